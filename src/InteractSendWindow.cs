using BELROREN;

/// <summary>
/// InteractWindow's send step for the picked item: type 0 is a bag item (BagData), type 1 a shop
/// item (ShopItem) paid on sending. It hands the item code, and for a shop item its price, to
/// InteractWindow (MA_SetItem); InteractWindow sends the room action when the target is set, so
/// a known target in the room is set again at once and otherwise the player chooser opens.
/// </summary>
public class InteractSendWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        setPars((int)pars[0], pars[1], (int)pars[2]);
    }

    public void setPars(int type, object info, int targetSn)
    {
        if (type == 0)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_SetItem, ((BagData)info).ID);
        }
        else
        {
            ShopItem shopItem = (ShopItem)info;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_SetItem, shopItem.ID, (byte)shopItem.CostType, shopItem.Cost);
        }
        PacketSlotUserInfo target = Room.CurrentRoom == null ? null : Room.CurrentRoom.Players.Find(player => player.slotstate == SLOT_STATE.STATE_EXIST && player.baseinfo.usersn == targetSn);
        if (targetSn != 0 && target != null)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, target, false, 0);
        }
        else
        {
            UIManager.OpenWindow("PresentChoosePlayerWindow", 2);
        }
        UIManager.CloseWindow(ConfigData.winName);
    }
}
