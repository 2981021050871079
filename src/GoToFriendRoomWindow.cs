using System.IO;
using BELROREN;
using UnityEngine;

/// <summary>
/// Going to a friend's room, opened by name (GameNetHandler.GoToPlayerRoom) with the friends' usersn and, for a room that
/// asks one, whether it has a password: asks the server where the first of them is and enters that room, with the
/// password typed; while this window is open the enter answer's handler tells a wrong password and leaves it open. It
/// closes once the room is entered.
/// </summary>
public class GoToFriendRoomWindow : UIWindow
{
    private int[] _usersn;
    private UIInput _password;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _usersn = pars[0] as int[];
        _password = GetChildComponent<UIInput>("Mask/Board/InputPassword");
        _password.value = string.Empty;
        _password.gameObject.SetActive(pars.Length > 1 && (bool)pars[1]);
        UIEventListener.Get(GetChild("Mask/Board/BtnOK")).onClick = OnGoClick;
        UIEventListener.Get(GetChild("Mask/Board/BtnClose")).onClick = go => UIManager.CloseWindow(_configData.winName);
        StartUpdate();
        if (!_password.gameObject.activeSelf)
        {
            OnGoClick(null);
        }
    }

    protected override bool OnUpdate(float time)
    {
        if (Room.CurrentRoom != null)
        {
            UIManager.CloseWindow(_configData.winName);
        }
        return false;
    }

    void OnGoClick(GameObject go)
    {
        CS_PacketGetUserStatusReq req = new CS_PacketGetUserStatusReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
        req.usersn.Add(_usersn[0]);
        AddTempMsgHandle.AddMsg(req, delegate (object o)
        {
            MemoryStream ms = o as MemoryStream;
            if (ms == null)
            {
                return;
            }
            ms.Position = 0;
            CS_PacketGetUserStatusRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms);
            UserStatusInfo info = res.info.Find(i => i.usersn == _usersn[0]);
            if (info != null && info.roomno != 0)
            {
                GameNetHandler.EnterRoomReq(info.roomno, _password.value, info.roomkind);
            }
        });
    }
}
