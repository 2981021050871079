using BELROREN;
using UnityEngine;

/// <summary>
/// An invitation into a room: who invites and to which room; Accept enters the room (its
/// password comes with the invitation), Refuse closes the window. pars: channel, PacketRoomInfo.
/// </summary>
public class RoomAcceptInviteWindow : UIWindow
{
    private PacketRoomInfo _roomInfo;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _roomInfo = pars[1] as PacketRoomInfo;
        GetChildComponent<UILabel>("Mask/Background/Label").text = string.Format("{0} : {1}", _roomInfo.masternick, _roomInfo.roomname);
        UIEventListener.Get(GetChild("Mask/Background/OK")).onClick = OnAcceptClick;
        UIEventListener.Get(GetChild("Mask/Background/Cancel")).onClick = OnRefuseClick;
    }

    void OnAcceptClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
        GameNetHandler.EnterRoomReq(_roomInfo.roomno, _roomInfo.passwdstr, _roomInfo.roomkind, _roomInfo.musicid);
    }

    void OnRefuseClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
