using System.IO;
using BELROREN;

/// <summary>
/// Follows a player into the room they are in: asks the server where the player is and, when
/// that is a room, enters it (a room with a password asks for it as usual).
/// </summary>
public static class QuicklyEnterRoom
{
    public static void EnterRoom(int usersn)
    {
        CS_PacketGetUserStatusReq req = new CS_PacketGetUserStatusReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_USERSTATUS_GET;
        req.usersn.Add(usersn);
        AddTempMsgHandle.AddMsg(req, delegate (object o)
        {
            MemoryStream ms = o as MemoryStream;
            if (ms == null)
            {
                return;
            }
            ms.Position = 0;
            CS_PacketGetUserStatusRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGetUserStatusRes>(ms);
            if (res.res != ret_error_code.SUCCESS || res.info == null)
            {
                return;
            }
            foreach (UserStatusInfo info in res.info)
            {
                if (info.usersn == usersn && info.roomno != 0)
                {
                    GameNetHandler.EnterRoomReq(info.roomno, string.Empty, info.roomkind);
                    break;
                }
            }
        });
    }
}
