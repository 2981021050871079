/*
 * Lists the player's blessings and lets each one be deleted through the server. OnOpen builds a
 * variable-height table scroll view and requests the list, and onBlessListRes replaces
 * _UserBlessInfos and fills the table. A cell's delete button calls BlessClick through the table's
 * extra parameters, and BlessClick sends a delete request. onBlessDelRes then removes the
 * confirmed ids and redraws, keeping the scroll position. Both reply handlers are registered in
 * OnInit and removed in OnDestroy.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using BELROREN;
using System.IO;
using System.Linq;

public class BlessListViewWindow : UIWindow
{
	ChatInfo.ChatWindowUpdate _updateHelp = null;
    TableView.TableScrollView<SelfBlessCell> _blesscells;
    List<UserBlessInfo> _UserBlessInfos;

    private CommentAndPraiseLogWindow.CalcHeight reViewHeight = null;

    //CN: 输入事件回调，会在UI创建完毕后触发
    protected override void OnInit()
    {
        base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_INFO, onBlessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_DEL, onBlessDelRes);
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_INFO, onBlessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_DEL, onBlessDelRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _updateHelp = ChatUpdateHelper.GetInstance(_root);
        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick = onOKClick;
        _blesscells = new TableView.TableScrollView<SelfBlessCell>(GetChildComponent<UIScrollView>("mask/sc"), GetChildComponent<UIWidget>("mask/sc/board"), GetChildComponent<UIWidget>("mask/sc/board/element"), _updateHelp);
        _blesscells.setProgressBar(GetChildComponent<UIProgressBar>("mask/Scroll Bar"));
        // DiffHeight makes the table ask GetreViewCellHeight for each slot's height instead of
        // using one fixed size.
        _blesscells.setCellType(TableView.TableScrollView<SelfBlessCell>.CellType.DiffHeight, GetreViewCellHeight);
        reViewHeight = new CommentAndPraiseLogWindow.CalcHeight(GetChildComponent<UIWidget>("mask/sc/board/element"));

        // The table is filled only when the server reply arrives; until then _UserBlessInfos is
        // null.
        SendMsg();
        
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void SendMsg()
    {
        CS_PacketBlessInfoReq req = new CS_PacketBlessInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BLESS_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void onOKClick(UnityEngine.GameObject o)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
    }

    void setBlessUI(bool save=false)
    {
		// Progress is read before setData replaces the rows and is restored only when save is
		// true, so a deletion keeps the scroll position while a freshly loaded list does not.
		TableView.TableScrollView<SelfBlessCell>.Progress p = _blesscells.GetProgress();
		// Argument order matters: SelfBlessCell reads extParam[0] as the row getter and
		// extParam[1] as the delete action.
		_blesscells.setData(_UserBlessInfos.Count, new Func<int, UserBlessInfo>(updateBlessCell), new Action<int>(BlessClick));
		if (save) {
			_blesscells.SetProgress (p);
		}
	}
    UserBlessInfo updateBlessCell(int slot)
    {
        return _UserBlessInfos[slot];
    }
    void BlessClick(int slot)
    {
        CS_PacketBlessDelReq del = new CS_PacketBlessDelReq();
        del.id1 = PacketID.SOCIAL_PROTOCOL;
        del.id2 = PacketID2.SOCIAL_COUPLE_BLESS_DEL;
        // One id is sent per click; the local list changes only when the delete reply confirms it.
        del.id.Add(_UserBlessInfos[slot].id);
        Singleton<Client>.Instance._tcpClient.Channel.Send(del);
    }
    
    void onBlessListRes(MemoryStream ms)
    {
        CS_PacketBlessInfoRes res = Serializer.Deserialize<CS_PacketBlessInfoRes>(ms);
        _UserBlessInfos = res.blessinfo;
        setBlessUI();
	}
    void onBlessDelRes(MemoryStream ms)
    {
        CS_PacketBlessDelRes res = Serializer.Deserialize<CS_PacketBlessDelRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Each confirmed id is removed if it is still present; ids that are not found are
            // skipped.
            foreach (int id in res.id)
            {
                UserBlessInfo info = _UserBlessInfos.Find((UserBlessInfo a) => { return a.id == id; });
                if (info != null)
                {
                    _UserBlessInfos.Remove(info);
                }
            }
            setBlessUI(true);
        }
    }
    int GetreViewCellHeight(int slot)
    {
        // Measures the cell from the greeting text followed by the time in full-width brackets,
        // using the element widget's layout.
        return reViewHeight.getHeight(SelfBlessCell.gethotContent(_UserBlessInfos[slot])+string.Format("（{0}）",CommentAndPraiseLogWindow.GetTimeText(_UserBlessInfos[slot].date)));
    }
}

/// <summary>
/// Table cell for one blessing; it binds its labels and delete button once, then reads its row data
/// and delete action from extParam.
/// </summary>
class SelfBlessCell : TableView.ElementBase
{
    public UILabel _name;
    public UILabel _content;
    public UILabel _time;
	public UIButton _del;
    List<UIRect> _all;
    public override void setObject(UnityEngine.GameObject _o)
    {
        base.setObject(_o);
        _name = Helper.GetGo(root, "nameLabel").GetComponent<UILabel>();
        _content = Helper.GetGo(root, "contentLabel").GetComponent<UILabel>();
        _time = Helper.GetGo(root, "timeLabel").GetComponent<UILabel>();
        _del = Helper.GetGo(root, "right/delButton").GetComponent<UIButton>();

        EventDelegate.Add(_del.onClick, delClick);
        _all = new List<UIRect>();
        // Collects every UIRect under the cell plus the root's own, so reset can re-run anchoring
        // whenever a recycled cell is reused.
        root.transform.GetComponentsInChildren<UIRect>(_all);
        _all.Add(root.transform.GetComponent<UIRect>());
        reset();
    }
    public override void reset()
    {
        base.reset();
        foreach (UIRect r in _all)
        {
            r.UpdateAnchors();
        }
    }
    public static string gethotContent(UserBlessInfo info)
    {
        return string.Format(Helper.GetLanguage(9186), info.nick, info.content);
    }
    public override void update()
    {
        var func_getdata = extParam[0] as Func<int, UserBlessInfo>;
        UserBlessInfo info = func_getdata(_slot);
        _name.text = info.nick;
        _content.text = gethotContent(info);
        // The time label repeats the greeting text followed by the bracketed time, with colour
        // markup around each part.
        _time.text = string.Format("[00]{0}[-a]（[EACE12]{1}[-]）",_content.text,CommentAndPraiseLogWindow.GetTimeText(info.date));
    }
    
    void delClick()
    {
        var func_del = extParam[1] as Action<int>;
        func_del(_slot);
    }
}
