/*
 * Entry button to the wedding room list, shown only while LoversTreeMgr reports a wedding room.
 * OnOpen wires the button and sets its visibility. A couple-change message with the relieve-info
 * step updates that visibility again. A click either shows a tip or dispatches a request to show
 * the list.
 */
using UnityEngine;
using BELROREN;
using ChatInfo;
using XLua;

[Hotfix]
public class WeddingRoomListEnter : UIWindow
{
    GameObject _robRedPacket;
    bool _rankdlgopen;
    public WeddingRoomListEnter()
    {

    }

    protected override void OnInit()
    {
        base.OnInit();

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        _robRedPacket = GetChild("robRedPacket");
        EventDelegate.Add( GetChild("robRedPacket/BottomLeft/Button").GetComponent<UIButton>().onClick, OnRobRedPacketClick);
        _robRedPacket.SetActive(Singleton<LoversTreeMgr>.Instance.hasWeddingRoom());
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void onCoupleChange(params object[] b)
    {
        if (b.Length == 0 || (int)b[0] == (int)COUPLE_STEP.COUPLE_STEP_NONE)
            return;

        // Only the relieve-info step re-checks for a wedding room. Other steps leave the button as
        // it is.
        if ((int)b[0] == (int)COUPLE_STEP.COUPLE_STEP_RELIEVE_INFO)
        {
            if (!_rankdlgopen)
                _robRedPacket.SetActive(Singleton<LoversTreeMgr>.Instance.hasWeddingRoom());
        }
    }

    void OnRobRedPacketClick()
    {
        // The room is checked again on click, and without one a tip from language entry 9177 is
        // shown and nothing is dispatched.
        if (!Singleton<LoversTreeMgr>.Instance.hasWeddingRoom())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9177), 0.5f, null);
            return;
        }
        // Asks the lovers tree handlers to show the WEDDING_ROOM_LIST view, passing 1 as the extra
        // argument.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, (int)LoversUiType.WEDDING_ROOM_LIST, 1);
    }
}
