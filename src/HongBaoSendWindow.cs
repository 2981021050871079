/*
 * Shows the configured red-bag kinds in a grid of rows of three, lets the player pick one kind and
 * a count, and sends the request through HongBaoMgr. OnOpen loads the list from DataManager,
 * selects the first kind and builds the grid. Selection and count live in _selectslot and
 * _selectnum, which the click handlers change and SetNumUI shows. The response handler is
 * registered in OnInit and removed in OnDestroy. A success response closes the window, and closing
 * always opens HongBaoListWindow.
 */
using BELROREN;
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class HongBaoSendWindow : UIWindow
{
    private TableUISet _alllineUI;
    private UILabel _numLabel;
    private UILabel _peopleNumLabel;
    private List<BELROREN.RedBag> _RedBags;
    private int _selectslot;
    private int _selectnum;

    public HongBaoSendWindow()
    {
        // Stays -1 until OnOpen picks a kind, the same value GetCurDefaultNum returns for an
        // out-of-range slot.
        _selectnum = -1;
    }

    protected override void OnInit()
    {
        base.OnInit();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, onHongBaoSendRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_SEND, onHongBaoSendRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _alllineUI = new TableUISet(GetChild("mask/Grid"), setAllItemInfo);

        _numLabel = GetChildComponent<UILabel>("mask/Num");
        _peopleNumLabel = GetChildComponent<UILabel>("mask/PeopleNum");

        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("mask/ButtonOK")).onClick = onSendClick;

        UIEventListener.Get(GetChild("mask/ButtonDel")).onClick = onDelClick;
        UIEventListener.Get(GetChild("mask/ButtonAdd")).onClick = onAddClick;

        // 获取数据
        _RedBags = Singleton<DataManager>.Instance._RedBag_info.GetUnits();
        _selectslot = 0;
        // The count starts at the selected kind's num field, before the min/max limits of the add
        // and delete buttons apply.
        _selectnum = GetCurDefaultNum();

        // 数据重排
        setData();
        SetNumUI();
    }

    protected override void OnClose()
    {
        base.OnClose();

        UIManager.OpenWindow("HongBaoListWindow");   
    }

    int GetCurDefaultNum()
    {
        if(_selectslot < _RedBags.Count && _selectslot >= 0)
            return _RedBags[_selectslot].num;

        return -1;
    }

    void setData()
    {
        // Row count is a ceiling division by three: 7 bags give (6)/3+1 = 3 rows. With no bags,
        // -1/3 truncates to 0, so one empty row is built.
        _alllineUI.setData((_RedBags.Count-1)/3+1);  
    }

    void setAllItemInfo(int slot, GameObject go)
    {
        TableUISet item_tableUI = new TableUISet(go, setItemInfo);

        // The row index is stored as the row's name so that setItemInfo can read it back from the
        // parent.
        go.name = slot.ToString();
        // The last row holds only the remainder: with 7 bags, row 2 gets Min(7-6, 3) = 1 item.
        item_tableUI.setData(Math.Min(_RedBags.Count-3*slot, 3));
    }

    void setItemInfo(int slot, GameObject go)
    {
        go.name = slot.ToString();
        UIEventListener.Get(go).onClick = onItemClick;

        GameObject Seleck = Helper.GetGo(go, "select");
        UILabel value = Helper.GetElement<UILabel>(go, "num");
        UISprite icon = Helper.GetElement<UISprite>(go, "icon");

        int lineSlot = System.Convert.ToInt32(go.transform.parent.name);
        // Turns row and column into a list index, e.g. row 2, column 0 gives 6. The index becomes
        // the item's name, which onItemClick parses back.
        int realSlot = lineSlot*3 + slot;
        go.name = realSlot.ToString();
        BELROREN.RedBag iteminfo = _RedBags[realSlot];

        // Only the item at the selected index shows its selection marker. Because of this, setData
        // must run again after the selection changes.
        Seleck.SetActive(_selectslot == realSlot);
        value.text = iteminfo.value.ToString();

        if(iteminfo.Type == 3)
            icon.spriteName = "pic_hongbao3";
        else if(iteminfo.Type == 2)
            icon.spriteName = "pic_hongbao2";
        else
            icon.spriteName = "pic_hongbao1";

        icon.MakePixelPerfect();
    }

    void SetNumUI()
    {
        _numLabel.text = _selectnum.ToString();
        _peopleNumLabel.text = _selectnum.ToString();
    }

    void onCloseClick(GameObject a)
    { 
        UIManager.CloseWindow(_configData.winName, true);
    }

    void onDelClick(GameObject a)
    {
        BELROREN.RedBag iteminfo = _RedBags[_selectslot];

        // The count goes down only while above the kind's min, so a count within min..max stays
        // within it.
        if(_selectnum > iteminfo.min)
        {
            _selectnum --;
            SetNumUI();
        }
    }

    void onAddClick(GameObject a)
    {
        BELROREN.RedBag iteminfo = _RedBags[_selectslot];

        if (_selectnum < iteminfo.max) 
        {
            _selectnum ++ ;
            SetNumUI();
        }
    }

    void onSendClick(GameObject a)
    {
        // Requests are sent only while HongBaoMgr's _hongbaostep is 0. Otherwise the click is
        // ignored.
        if(Singleton<HongBaoMgr>.Instance._hongbaostep != 0)
            return;

        BELROREN.RedBag redBag = _RedBags[_selectslot];
        Singleton<HongBaoMgr>.Instance.HongBaoSendReq(redBag.value, _selectnum);
    }

    void onItemClick(GameObject go)
    {
        int slot = System.Convert.ToInt32(go.name);

        // Clicking the item that is already selected keeps the count the player set. Choosing
        // another item resets the count to that kind's default.
        if(slot == _selectslot)
            return;

        _selectslot = slot;
        _selectnum = GetCurDefaultNum();

        SetNumUI();

        // Rebuilds the grid so that the selection marker moves to the new item.
        setData();
    }

    private void onHongBaoSendRes(MemoryStream ms)
    {
        CS_PacketHongbaoSendRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketHongbaoSendRes>(ms);

        if(packet.res == BELROREN.ret_error_code.RET_SUCCEED)
            UIManager.CloseWindow(_configData.winName, true);
        else if(packet.res == BELROREN.ret_error_code.ERROR_HONGBAO_SEND_NOTICE)
        {

        }
    }
}
