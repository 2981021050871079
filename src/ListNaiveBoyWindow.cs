/*
 * Lists the player's invite tasks with their progress and gift rewards, and lets the player claim
 * a finished task. OnInit and OnDestroy add and remove the handlers for the task-info and claim
 * responses. OnOpen binds the buttons, builds the scroll table and sends an info request.
 * onInfoRes turns the reply into _inviteTaskInfos and refills the table, with setCell filling each
 * row and setItem filling each reward icon. A successful claim in onGetRes sends a new info
 * request, so the list is always rebuilt from server data.
 */
using BELROREN;
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using TableView;
using System;


public class ListNaiveBoyWindow : UIWindow
{
    /// <summary>
    /// Pairs a configured task entry with the progress value the server reported for it.
    /// </summary>
    class DataDef
    {
        public InviteTaskInfo _info;
        public int _curvalue;
    }

    UILabel _myinviteCodelab;
    TableView.TableScrollView<TableView.ElementBase> _table;
    /// <summary>
    /// Stays null until the first info response arrives, and OnClose checks for that case.
    /// </summary>
    private List<DataDef> _inviteTaskInfos;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_TASK_INFO, onInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_TASK_GET, onGetRes);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_TASK_INFO, onInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_INVITE_TASK_GET, onGetRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _myinviteCodelab = GetChildComponent<UILabel>("mask/Invitecode");
        _myinviteCodelab.text = RoleManager.Instance.inviteMask;

        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("mask/ButtonDump")).onClick = onCopyClick;
        UIEventListener.Get(GetChild("mask/ButtonInvite")).onClick = onShareInviteClick;
        UIEventListener.Get(GetChild("mask/ButtonNaive")).onClick = onInviteResClick;
        _table = new TableView.TableScrollView<TableView.ElementBase>(GetChildComponent<UIScrollView>("mask/Board/Scroll View"),
            GetChildComponent<UIWidget>("mask/Board/Scroll View/Container"),
            GetChildComponent<UIWidget>("mask/Board/Scroll View/Container/Item"), ChatUpdateHelper.GetInstance(_root));
        setMsg();
    }
    protected override void OnClose()
    {
        base.OnClose();
        if (null != _inviteTaskInfos)
        {
            foreach(DataDef def in _inviteTaskInfos)
            {
                // Any task whose progress has reached its target returns at once, skipping both
                // the red-dot hide and the dispatch below. For example, with progress 3/5 and 5/5
                // the loop returns on the second task. When the list is still null, the hide is
                // skipped but the dispatch still runs.
                if(def._curvalue >= def._info.val1)
                {
                    return;
                }
            }
            Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_INVITE);
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Invite, MsgAction.MA_RedDot);
    }
    private void setMsg()
    {
        // Asks the server for the current task ids and progress, and onInfoRes handles the reply.
        CS_PacketInviteMaskTaskInfoReq packet = new CS_PacketInviteMaskTaskInfoReq();
        packet.id1 = PacketID.SOCIAL_PROTOCOL;
        packet.id2 = PacketID2.SOCIAL_INVITE_TASK_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketInviteMaskTaskInfoReq>(packet);
    }
    private void setData(bool save = false)
    {
        // Reads the scroll position before setData rebuilds the rows, so it can be put back when
        // save is true. onInfoRes always passes true, which keeps the view in place after a claim
        // refresh.
        TableView.TableScrollView<TableView.ElementBase>.Progress progress = _table.GetProgress();
        // Creates one element per task, and setCell uses each element's slot as the index into
        // _inviteTaskInfos.
        _table.setData(_inviteTaskInfos.Count, new Action<ElementBase>(setCell));
        if (save)
        {
            _table.SetProgress(progress);
        }
    }
    private void setItem(int slot, GameObject a, int itemid,int itemcnt)
    {
        UISprite m_KuangSprite = Helper.GetElement<UISprite>(a, "SprBg");
        UITexture m_icon = Helper.GetElement<UITexture>(a, "Texture");
        UISprite m_sprVip = Helper.GetElement<UISprite>(a, "sprVip");
        UILabel time = Helper.GetElement<UILabel>(a, "timeLab");
        UILabel m_NumLabel = Helper.GetElement<UILabel>(a, "numLab");
        UISprite m_QualitySprite = Helper.GetElement<UISprite>(a, "qualitySpr");
        UISprite frag = Helper.GetElement<UISprite>(a, "spr_fragment");

        Item reward = ItemDataManager.Instance.GetItem(itemid);
        // The fragment marker is hidden first, so only the fragment branch below turns it on for
        // this icon.
        frag.gameObject.SetActive(false);

        // A stamp reward shows a fixed logo. A fragment shows the avatar of the item the fragment
        // belongs to, found through the fragment data. Any other item shows its own avatar.
        if (reward.Type == (int)ResourceType.STAMP)
        {
            //Texture
            m_icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/jingpin_logo")+".png");
            // Reuses an existing UITextureAlpha or adds one, so filling the same icon again does
            // not add a second component.
            UITextureAlpha ua = m_icon.gameObject.GetComponent<UITextureAlpha>();
            if (ua == null)
            {
                ua = m_icon.gameObject.AddComponent<UITextureAlpha>();
            }
            ua.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/jingpin_logo.png")));
        }
        else if(reward.Type == (int)ResourceType.FRAGMENTED)
        {
            FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(reward.ID);
            Item rewardfrag = ItemDataManager.Instance.GetItem(fragInfo.targetid);

            m_icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + rewardfrag.Avatar) + ".png");
            UITextureAlpha uia = m_icon.gameObject.GetComponent<UITextureAlpha>();
            if (uia == null)
            {
                uia = m_icon.gameObject.AddComponent<UITextureAlpha>();
            }
            uia.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + rewardfrag.Avatar + ".png")));
            frag.gameObject.SetActive(true);
        }
        else
        {
            m_icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + reward.Avatar) + ".png");
            UITextureAlpha uia = m_icon.gameObject.GetComponent<UITextureAlpha>();
            if (uia == null)
            {
                uia = m_icon.gameObject.AddComponent<UITextureAlpha>();
            }
            uia.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + reward.Avatar +".png")));
        }

        // The icon is first set to its native texture size and then shrunk to 60%.
        m_icon.MakePixelPerfect();
        m_icon.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);//调整图片大小

        //更新品质
        Helper.SetCommomItemQuality(m_QualitySprite, reward.Quality);
        //更新数量
        if (reward.BagType == (int)EBagType.BT_ResBag)
        {
            // For resource-bag items, -1 selects the permanent text. Any other count is shown with
            // the day suffix appended, so 7 becomes "7" followed by that text. For other bag types
            // the plain count is shown.
            if (itemcnt == -1)
            {
                m_NumLabel.text = Helper.GetLanguage(123);      //"永久";
            }
            else
            {
                m_NumLabel.text = itemcnt + Helper.GetLanguage(4113);   //"天";
            }
        }
        else
        {
            m_NumLabel.text = itemcnt.ToString();
        }

        a.GetComponent<SoundEffect>().soundID = (uint)EButtonSoundID.OnclickItemButton;
        // Clicking the icon passes the reward to Helper.OpenRoleDressing along with a callback
        // that opens ItemTipCenter with the reward's name and tip.
        UIEventListener.Get(a).onClick = delegate(GameObject _)
        {
            Helper.OpenRoleDressing(reward, delegate()
            {
                UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), reward.Name, reward.Tip, false, null);
            });
        };
    }
    private void setCell(ElementBase cell)
    {
        // cell.slot always lies within the list, because setData sized the table to
        // _inviteTaskInfos.Count.
        DataDef data = _inviteTaskInfos[cell.slot];
        UILabel tip = Helper.GetElement<UILabel>(cell.root, "tip");
        UILabel pro = Helper.GetElement<UILabel>(cell.root, "pro");
        UIButton okBtn = Helper.GetElement<UIButton>(cell.root, "ButtonOK");
        UISprite grayBtn = Helper.GetElement<UISprite>(cell.root, "ButtonGray");
        RewardDetail giftinfo = Singleton<DataManager>.Instance._giftDatas.GetUnit(data._info.giftid);

        List<int> itemid = new List<int>();
        List<int> itemcnt = new List<int>();

        // Keeps only the gift items meant for both genders or for the player's gender, and keeps
        // itemid and itemcnt parallel. For example, codes [A,B,C] with counts [1,2,3], where B is
        // for the other gender, give [A,C] and [1,3]. itemcnt must have at least as many entries
        // as itemcode.
        for (int i = 0; i < giftinfo.itemcode.Count; i++)
        {
            int item = giftinfo.itemcode[i];
            Item info = ItemDataManager.Instance.GetItem(item);
            if (info.Gender ==  Gender.Both || info.Gender == RoleManager.Instance.SelfData.Gender)
            {
                itemid.Add(item);
                itemcnt.Add(giftinfo.itemcnt[i]);
            }
        }

        // TableUISet calls back with the index and the row object, and the index selects from the
        // filtered lists.
        TableUISet itemtable = new TableUISet(Helper.GetGo(cell.root, "Grid"), (a, b) =>
        {
            setItem(a, b, itemid[a], itemcnt[a]);
        });
        itemtable.setData(itemid.Count);
        

		tip.text = data._info.content;
        // The shown progress is capped at the target, so a value of 7 against a target of 5
        // displays as 5 of 5.
        pro.text = string.Format(Helper.GetLanguage(4333), data._curvalue <= data._info.val1 ? data._curvalue : data._info.val1, data._info.val1);

        // An unfinished task shows the gray button, and a finished one shows the active claim
        // button.
        if (data._curvalue < data._info.val1)
        {
            okBtn.gameObject.SetActive(false);
            grayBtn.gameObject.SetActive(true);
        }
        else
        {
            okBtn.gameObject.SetActive(true);
            grayBtn.gameObject.SetActive(false);
        }
        // The click list is cleared before adding, so filling the same cell again does not stack
        // handlers from earlier fills and send several claim requests.
        okBtn.onClick.Clear();
        EventDelegate.Add(okBtn.onClick, () =>
        {
            // The closure captures this row's DataDef, so the claim is checked again against its
            // values at click time.
            if (data._curvalue < data._info.val1)
            {
                return;
            }

            CS_PacketInviteMaskTaskGetReq packet = new CS_PacketInviteMaskTaskGetReq();
            packet.id1 = PacketID.SOCIAL_PROTOCOL;
            packet.id2 = PacketID2.SOCIAL_INVITE_TASK_GET;
            // The claim is identified by the configured task id, not by the row index.
            packet.taskid = data._info.id;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketInviteMaskTaskGetReq>(packet);
        });
    }
    private void onCloseClick(GameObject a)
    {
        UIManager.CloseWindow(_configData.winName, true);
    }
    private void onCopyClick(GameObject a)
    {
		ClipBoardOp.CopyTo(RoleManager.Instance.inviteMask);
        TopUI.Instance.ShowTip(Helper.GetLanguage(4334), 0.5f);
    }
    private void onShareInviteClick(GameObject a)
    {
        UIManager.OpenWindow("InviteNaiveBoyWindow", true);
    }
    private void onInviteResClick(GameObject a)
    {
        // This window closes before the social window opens, with PreOpenType set to 7 beforehand.
        UIManager.CloseWindow(_configData.winName, true);
        SocialSystemMgr.Ins.PreOpenType = 7;
        UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());
    }

    //Response message
    private void onInfoRes(MemoryStream ms)
    {
        CS_PacketInviteMaskTaskInfoRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketInviteMaskTaskInfoRes>(ms);
        // A new list replaces the old one on every reply. taskid and process are paired by index,
        // so process needs at least as many entries as taskid.
        _inviteTaskInfos = new List<DataDef>();

        for(int i=0;i<packet.taskid.Count;i++)
        {
            int id = packet.taskid[i];
            int val = packet.process[i];
            DataDef def = new DataDef();
            // Each server task id is matched to its configured entry by a linear search over all
            // configured units.
            def._info = Singleton<DataManager>.Instance._inviteTaskInfo.GetUnits().Find(a => { return a.id == id; });
            def._curvalue = val;
            _inviteTaskInfos.Add(def);
        }
        setData(true);
    }
    private void onGetRes(MemoryStream ms)
    {
        CS_PacketInviteMaskTaskGetRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketInviteMaskTaskGetRes>(ms);
        // Only a successful claim sends a fresh info request, whose reply refreshes the rows while
        // keeping the scroll position.
        if (Helper.CheckServerErrorCode(packet.res))
        {
            setMsg();
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f);
        }
    }
}
