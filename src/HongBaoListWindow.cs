/*
 * Shows the red packets that HongBaoMgr holds. Opening builds a TableUISet over the grid and fills
 * it, and each MH_HongBao/MA_Refresh message fetches the list again and rebuilds the rows. Each
 * row carries its slot so a tap can find its packet.
 */
using BELROREN;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The wedding room's red packets (HongBaoMgr): each row its sender, what it has left and how many grabs; a row's tap
/// grabs it. The send button opens HongBaoSendWindow, which reopens this list when it closes.
/// </summary>
public class HongBaoListWindow : UIWindow
{
    private TableUISet _lineUI;
    private List<HongbaoInfo> _hongbaos;

    protected override void OnInit()
    {
        base.OnInit();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_HongBao, MsgAction.MA_Refresh, onRefresh);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_HongBao, MsgAction.MA_Refresh, onRefresh);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        GetChild("mask/Grid/item"); // the row template, the grid's first child
        _lineUI = new TableUISet(GetChild("mask/Grid"), setItemInfo);
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = go => UIManager.CloseWindow(_configData.winName, true);
        UIEventListener.Get(GetChild("mask/ButtonSend")).onClick = onSendClick;
        setData();
    }

    void onRefresh(params object[] pars)
    {
        // _lineUI is null until the first OnOpen, so a refresh that arrives before then is
        // ignored.
        if (_lineUI != null)
            setData();
    }

    void setData()
    {
        // The list is kept so that setItemInfo and onItemClick index the same list that sized the
        // grid.
        _hongbaos = Singleton<HongBaoMgr>.Instance.GetHongBaos();
        _lineUI.setData(_hongbaos.Count);
    }

    void setItemInfo(int slot, GameObject go)
    {
        HongbaoInfo info = _hongbaos[slot];
        // The slot is stored as the row's name, and onItemClick parses it back: the third row is
        // named "2" and grabs _hongbaos[2].
        go.name = slot.ToString();
        // The sender is looked up only among the players present in the current room. With no
        // room, or once the sender has left, the name is blank.
        PacketSlotUserInfo sender = Room.CurrentRoom == null ? null : Room.CurrentRoom.Players.Find(p => p.slotstate == SLOT_STATE.STATE_EXIST && p.baseinfo.usersn == info.sourcesn);
        Helper.GetElement<UILabel>(go, "name").text = sender == null ? string.Empty : sender.baseinfo.nick;
        Helper.GetElement<UILabel>(go, "num").text = info.mcash.ToString();
        Helper.GetElement<UILabel>(go, "cnt").text = info.cnt.ToString();
        UIEventListener.Get(go).onClick = onItemClick;
    }

    void onItemClick(GameObject go)
    {
        Singleton<HongBaoMgr>.Instance.HongBaoGetReq(_hongbaos[System.Convert.ToInt32(go.name)].id);
    }

    void onSendClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName, true);
        UIManager.OpenWindow("HongBaoSendWindow");
    }
}
