/*
 * Shows the comments on one media item in a scrolling list and lets the player post a new one.
 * Comment pages are requested from the server by RequestReViewLog and arrive in OnGotMediaLogRes,
 * which passes them to reViewBags. The scroll view reads its rows, and measures their varying
 * heights, straight from reViewBags.data. Reaching the bottom of the list calls
 * reViewBags.SendMsg, and a successful post in OnSendCommentRes inserts a locally built comment at
 * the top. Both packet handlers are registered in OnInit and removed in OnDestroy, and OnOpen must
 * receive the media id before InitElement runs.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using ProtoBuf;
using System.IO;

public class CommentPhotoWindow : UIWindow, ChatInfo.ChatWindowUpdate
{
    GameObject btnSend;
    GameObject btnClose;
    UIButton privateExpressionButton;
    UIInput privateInput;
    /// <summary>
    /// Set from the first open argument and used by both the page requests and the posted comments.
    /// </summary>
    private UInt64 mediaId;
    private MEDIA_RECORD_TYPE CurMediaType = MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT;

    private ChatInfo.UpdateHelp updateHelp;

    TableView.TableScrollView<CommentAndPraiseLogWindow.PraiseRecord> reViewScrollView;

    CommentAndPraiseLogWindow.CalcHeight reViewHeight;

    AdditiveMediaBag<MediaComment> reViewBags;

    /// <summary>
    /// Measured row heights keyed by each comment's GetHashCode, so each comment is measured once
    /// per opening. Comments with equal hash codes share one entry.
    /// </summary>
    Dictionary<int, int> cellheightcash;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE, OnSendCommentRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET, OnGotMediaLogRes);

        base.OnInit();
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE, OnSendCommentRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.MEDIA_PROTOCOL, BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET, OnGotMediaLogRes);

        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // The unboxing cast needs the first argument to be a boxed UInt64 exactly; any other boxed
        // numeric type throws InvalidCastException.
        mediaId = (UInt64)(pars[0]);

        // The cache and the update helper are rebuilt on every open, before InitElement builds the
        // list.
        cellheightcash = new Dictionary<int, int>();

        updateHelp = new ChatInfo.UpdateHelp();
        InitElement();
        base.OnOpen(pars);
    }

    private void InitElement()
    {
        btnSend = Helper.GetGo(_root, "PrivateUI/ButtonSend");
        btnClose = Helper.GetGo(_root, "Mask/BtnClose");
        privateExpressionButton = GetChildComponent<UIButton>("PrivateUI/ButtonExpression");
        privateInput = GetChildComponent<UIInput>("PrivateUI/InputChat");
        EventDelegate.Add(privateInput.onChange, PrivateInputOnChange);
        UIEventListener.Get(privateExpressionButton.gameObject).onClick = OnExpressionButtonClick;
        UIEventListener.Get(btnSend).onClick = OnClickSendComment;
        UIEventListener.Get(btnClose).onClick = OnClickCloseUI;

        reViewScrollView = new TableView.TableScrollView<CommentAndPraiseLogWindow.PraiseRecord>(
                this.GetChildComponent<UIScrollView>("Mask/Board/pinglun/pinglun"),
                this.GetChildComponent<UIWidget>("Mask/Board/pinglun/pinglun/board"),
                this.GetChildComponent<UIWidget>("Mask/Board/pinglun/pinglun/board/element"),
                this);
        reViewScrollView.setCellType(TableView.TableScrollView<CommentAndPraiseLogWindow.PraiseRecord>.CellType.DiffHeight, GetreViewCellHeight);
        reViewScrollView.setProgressBar(this.GetChildComponent<UIProgressBar>("Mask/Board/pinglun/Scroll Bar"));
        reViewHeight = new CommentAndPraiseLogWindow.CalcHeight(this.GetChildComponent<UIWidget>("Mask/Board/pinglun/pinglun/board/element"));
        // The bag is given RequestReViewLog as its page request callback; the replies come back
        // through OnGotMediaLogRes.
        reViewBags = new AdditiveMediaBag<MediaComment>(RequestReViewLog);
        reViewScrollView.enterbottomdownEvent = reViewScrollToEnd;
        // The first fill uses whatever the bag holds at this point.
        setreViewScrollView();
    }

    private int GetreViewCellHeight(int slot)
    {
        // Heights are measured from the same text that getreViewContent puts into the cell, so the
        // measured and displayed content match.
        if (!cellheightcash.ContainsKey(reViewBags.data[slot].GetHashCode()))
        {
            cellheightcash[reViewBags.data[slot].GetHashCode()] = reViewHeight.getHeight(getreViewContent(reViewBags.data[slot]));
        }
        return cellheightcash[reViewBags.data[slot].GetHashCode()];
    }
    private void reViewScrollToEnd()
    {
        reViewBags.SendMsg();
    }
    private void setreViewScrollView(bool save = true)
    {
        // Progress is captured before setData and restored afterwards, which keeps the scroll
        // position when a page is appended. Passing false skips the restore, as after a new
        // comment is placed at the top.
        TableView.TableScrollView<CommentAndPraiseLogWindow.PraiseRecord>.Progress prre = reViewScrollView.GetProgress();

        reViewScrollView.setData(reViewBags.data.Count, new Action<int, CommentAndPraiseLogWindow.PraiseRecord>(updatereViewCell));

        if (save)
            reViewScrollView.SetProgress(prre);
    }

    private void updatereViewCell(int slot, CommentAndPraiseLogWindow.PraiseRecord cell)
    {
        cell._name.text = reViewBags.data[slot].name;
        cell._content.text = getreViewContent(reViewBags.data[slot]);
        // The time line repeats the name just written to _name, followed by the formatted date in
        // full-width parentheses.
        cell._time.text = string.Format("[00]{0}[-a]", cell._name.text) + string.Format("（{0}）", CommentAndPraiseLogWindow.GetTimeText(reViewBags.data[slot].date));
        cell.reset();
    }

    private string getreViewContent(MediaComment info)
    {
        return string.Format("[00]{0}[-a] \n{1}", info.name, info.content);
    }
    private void RequestReViewLog(int page)
    {
        BELROREN.CS_PacketMediaRecordReq query = new BELROREN.CS_PacketMediaRecordReq();
        query.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        query.id2 = BELROREN.PacketID2.MEDIA_MEDIACOMMENT_GET;
        query.type = MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT;
        // The request field is signed, so the unsigned id is cast to Int64.
        query.media_id = (Int64)mediaId;
        query.pageno = page;
        Singleton<Client>.Instance._tcpClient.Channel.Send(query);
    }

    void OnClickCloseUI(GameObject go)
    {
        UIManager.CloseWindow(UINames.CommentPhotoWindow.ToString(), true);
    }

    void OnClickSendComment(GameObject go)
    {
        // Empty input shows a tip and sends nothing.
        if(string.IsNullOrEmpty(privateInput.value))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2314), 0.5f);
            return;
        }
        var msg = new BELROREN.CS_PacketEvaluateMediaReq();
        msg.id1 = BELROREN.PacketID.MEDIA_PROTOCOL;
        msg.id2 = BELROREN.PacketID2.MEDIA_MEDIA_EVALUATE;
        msg.type = BELROREN.EVALUATE_TYPE.EVALUATE_COMMENT;
        msg.mediaid = mediaId;
        // The text is passed through ChatManager.Instance.ValidateText before it is sent.
        msg.content = ChatManager.Instance.ValidateText(privateInput.value);
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketEvaluateMediaReq>(msg);

        // The input is cleared right after sending, without waiting for OnSendCommentRes.
        privateInput.value = string.Empty;
    }

    void OnExpressionButtonClick(GameObject _ob)
    {
        UIManager.OpenWindow("InputExpression", new MethodCallback2(InsertExpression));
    }

    void PrivateInputOnChange()
    {
        if (string.IsNullOrEmpty(privateInput.value))
        {
            return;
        }
        // Non-empty input is replaced by whatever CheckMessageLength returns for the input's
        // label.
        privateInput.value = ChatManager.Instance.CheckMessageLength(privateInput.label as MyUILabel);
    }

    void InsertExpression(object _ob)
    {
        Debugger.Log(_ob as string);
        var str = _ob as string;
        var ui = privateInput;
        // The expression string is appended to the end of the input; null or empty payloads are
        // ignored.
        if(!string.IsNullOrEmpty(str) && ui != null)
        {
            ui.value = ui.value + str;
        }
    }

    void OnSendCommentRes(System.IO.MemoryStream res)
    {
        var result = Serializer.Deserialize<BELROREN.CS_PacketEvaluateMediaRes>(res);
        if(result.res == ret_error_code.SUCCESS)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2315), 0.5f);
            var _res = new MediaComment();
            _res.content = result.content;
            // The date is in Unix seconds from the UTC clock: ticks since the epoch divided by
            // TicksPerSecond. For example, 900000000 ticks / 10000000 = 90 seconds.
            _res.date = (int)((DateTime.UtcNow - new DateTime(1970, 1, 1)).Ticks / TimeSpan.TicksPerSecond);
            // The local copy stores 0 for time and id. The author fields come from the player's
            // own role data.
            _res.time = 0;
            _res.id = 0;
            _res.usersn = RoleManager.Instance.SelfData.ID;
            _res.name = RoleManager.Instance.SelfData.Name;
            _res.type = MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT;
            reViewBags.AddDataToBegin(_res);
            // The list is rebuilt without restoring the old progress.
            setreViewScrollView(false);
        }
    }

    void OnGotMediaLogRes(System.IO.MemoryStream res)
    {
        // The stream is rewound so that parsing starts from its first byte, wherever the
        // dispatcher left it.
        res.Position = 0;
        var data = Serializer.Deserialize<BELROREN.CS_PacketMediaRecordRes>(res);
        if (!Helper.CheckServerErrorCode(data.res))
            return;

        // Replies for other record types are ignored.
        if (data.type != MEDIA_RECORD_TYPE.MEDIA_RECORD_COMMENT)
            return;

        // Every page that passes the checks goes to the bag, even an empty one, but the list is
        // rebuilt only when the page holds comments.
        reViewBags.NewPageReach(data.info, data.pageno);
        if (data.info.Count > 0)
        {
            setreViewScrollView();
        }
    }

    /// <summary>
    /// Attaching also calls StartUpdate, so OnUpdate runs and forwards frame times to updateHelp.
    /// </summary>
    public void AttachUpdate(MethodCallback2 _m)
    {
        updateHelp.AttachUpdate(_m);
        StartUpdate();
    }

    public void DettachUpdate(MethodCallback2 _m)
    {
        updateHelp.DettachUpdate(_m);
    }

    /// <summary>
    /// Returns whatever updateHelp.OnUpdate reports.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        return updateHelp.OnUpdate(time);
    }
}
