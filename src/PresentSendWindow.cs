using BELROREN;

/// <summary>
/// PresentWindow's send step for the picked present: type 0 a bag item (BagData), type 1 a shop item (ShopItem), then
/// the target's usersn. It hands the item code, and for a shop item its price, to PresentWindow (MA_SetItem) as
/// InteractSendWindow does; the count typed goes with the send: in a room to PresentWindow with the target
/// (MA_PresentSetTarget), which sends it, or to the player chooser, which hands it on; out of a room (a friend's present from the
/// social menu) it sends the present to the target itself.
/// </summary>
public class PresentSendWindow : UIWindow
{
    private int _itemcode;
    private int _targetSn;
    private UIInput _count;

    protected override void OnInit()
    {
        base.OnInit();
        _count = GetChildComponent<UIInput>("Mask/Board/Count_Input");
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Board/btn_send").onClick, OnSend);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Board/btn_close").onClick, () => UIManager.CloseWindow(ConfigData.winName));
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _targetSn = (int)pars[2];
        if ((int)pars[0] == 0)
        {
            _itemcode = ((BagData)pars[1]).ID;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_SetItem, _itemcode);
        }
        else
        {
            ShopItem shopItem = (ShopItem)pars[1];
            _itemcode = shopItem.ID;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_SetItem, shopItem.ID, (byte)shopItem.CostType, shopItem.Cost);
        }
        GetChildComponent<UILabel>("Mask/Board/lab_name").text = ItemDataManager.Instance.GetItem(_itemcode).Name;
        _count.value = "1";
    }

    private void OnSend()
    {
        int count;
        if (!int.TryParse(_count.value, out count) || count <= 0)
        {
            return;
        }
        PacketSlotUserInfo target = Room.CurrentRoom == null ? null : Room.CurrentRoom.Players.Find(player => player.slotstate == SLOT_STATE.STATE_EXIST && player.baseinfo.usersn == _targetSn);
        if (target != null)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, target, true, count);
        }
        else if (Room.CurrentRoom == null && _targetSn != 0)
        {
            CS_PacketItemSendPresentReq req = new CS_PacketItemSendPresentReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_SEND_PRESENT;
            req.itemcode = _itemcode;
            req.itemcnt = count;
            req.targetsn = _targetSn;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
        else
        {
            UIManager.OpenWindow("PresentChoosePlayerWindow", 1, count);
        }
        UIManager.CloseWindow(ConfigData.winName);
    }
}
