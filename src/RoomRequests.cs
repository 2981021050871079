using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;

/// <summary>
/// The rest of Room that its pieces call: the slot list, the music, stage and mode changes (picked
/// or rolled), the UDP address of the sing rooms, leaving the room, and the room's client messages.
/// Each method lets its xLua hotfix run instead, like the others of the class.
/// </summary>
public partial class Room
{
    // Hotfix hooks of the methods in Room.SocialRoles.cs; they stay null unless a script binds them.
    private static System.Action<XLua.LuaTable, bool> __Hitfix0_StopSing, __Hitfix0_StopPut, __Hitfix0_StopDice;
    private static System.Action<XLua.LuaTable, object[]> __Hitfix0_onQieHouTai;
    private static System.Func<int, string> __Hitfix0_getLuaNickName;
    private static System.Func<string, string> __Hitfix0_nickHandler, __Hitfix0_messageNickHandler;
    private static System.Func<WEDDING_STAFF, RoleData> __Hitfix0_getServant;

    /// <summary>
    /// Asked by LeaveRoomReq, run once the room is left.
    /// </summary>
    private static MethodCallback1 sLeaveCallback;

    private ROOMKIND roomkind
    {
        get { return _roomInfo.roomkind; }
    }

    /// <summary>
    /// Every player seat (the first 4 slots) is taken, and everyone but the master is ready.
    /// </summary>
    public bool AllPlayerExistAndReady()
    {
        if (__Hitfix0_AllPlayerExistAndReady != null)
        {
            return __Hitfix0_AllPlayerExistAndReady(__Hitfix_xluaStateTable);
        }
        return GetDancePlayerNum() == 4 && AllPlayerReady();
    }

    /// <summary>
    /// Outside team mode always; in team mode each team has a player.
    /// </summary>
    public bool PlayerTeamOk()
    {
        if (__Hitfix0_PlayerTeamOk != null)
        {
            return __Hitfix0_PlayerTeamOk(__Hitfix_xluaStateTable);
        }
        if (_roomInfo.teammode == 0)
        {
            return true;
        }
        int red = 0;
        int blue = 0;
        for (int i = 0; i < 4; i++)
        {
            PacketSlotUserInfo user = _playerInfos[i];
            if (user.slotstate == SLOT_STATE.STATE_EXIST)
            {
                if (user.teamidx == TEAMIDX.TEAM_RED) red++;
                else if (user.teamidx == TEAMIDX.TEAM_BLUE) blue++;
            }
        }
        return red > 0 && blue > 0;
    }

    /// <summary>
    /// The audience: taken slots after the 4 player seats.
    /// </summary>
    public int GetWatchPlayerCount()
    {
        if (__Hitfix0_GetWatchPlayerCount != null)
        {
            return __Hitfix0_GetWatchPlayerCount(__Hitfix_xluaStateTable);
        }
        int count = 0;
        for (int i = 4; i < _playerInfos.Count; i++)
        {
            if (_playerInfos[i].slotstate == SLOT_STATE.STATE_EXIST)
            {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// The room's slots asked again: their answer (GetRoomSlotlistRes) takes them and draws the roles from them.
    /// </summary>
    public static void GetRoomSlotReq(bool sendinfo = true)
    {
        if (__Hitfix0_GetRoomSlotReq != null)
        {
            __Hitfix0_GetRoomSlotReq(sendinfo);
            return;
        }
        CS_PacketRoomSlotlistReq req = new CS_PacketRoomSlotlistReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SLOT_LIST;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    private void GetRoomSlotlistRes(MemoryStream ms)
    {
        if (__Hitfix0_GetRoomSlotlistRes != null)
        {
            __Hitfix0_GetRoomSlotlistRes(__Hitfix_xluaStateTable, ms);
            return;
        }
        ms.Position = 0;
        CS_PacketRoomSlotlistRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSlotlistRes>(ms);
        _playerInfos = res.slotinfo;
        UpdateRoles();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// The room's scene is loaded: its stage is the room's, its roles are placed from the slot list, and the
    /// room's waiting window opens.
    /// </summary>
    public void EnterRoomSceneFinish()
    {
        if (__Hitfix0_EnterRoomSceneFinish != null)
        {
            __Hitfix0_EnterRoomSceneFinish(__Hitfix_xluaStateTable);
            return;
        }
        _scene = SceneManager.Instance.CurrentController;
        // The room's voice, in the room's scene: the microphone its singer sings into, the player of what is sung.
        _micRecord = MicRecord.Init();
        _receiveAudioBuffer = new ReceiveAudioBuffer();
        enterRoomFinish = true;
        GetRoomSlotReq(true);
        if (roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            UIManager.OpenWindow("SingWattingWindow");
        }
        else if (roomkind == ROOMKIND.ROOMKIND_SNS)
        {
            UIManager.OpenWindow("CarnivalWindow");
        }
        else if (roomkind == ROOMKIND.ROOMKIND_WEDDING || roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)
        {
            UIManager.OpenWindow("WeddingWaitingWindow");
        }
        else
        {
            UIManager.OpenWindow("DanceWaitingWindow");
        }
    }

    /// <summary>
    /// A random song of the mode at the room's difficulty.
    /// </summary>
    public static void RandMusicReq(GAMEMODE mode)
    {
        if (__Hitfix0_RandMusicReq != null)
        {
            __Hitfix0_RandMusicReq(mode);
            return;
        }
        PacketRoomInfo info = CurrentRoom.RoomInfo;
        ChangeMusicReq(MusicManager.Instance.RandDanceSong(mode, info.diff), info.diff, info.speed, true);
    }

    public static void ChangeMusicReq(int musicid, int diff, int speed, bool randmusic)
    {
        if (__Hitfix0_ChangeMusicReq != null)
        {
            __Hitfix0_ChangeMusicReq(musicid, diff, speed, randmusic);
            return;
        }
        CS_PacketChangeMusicReq req = new CS_PacketChangeMusicReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_CHANGE_MUSIC;
        req.musicid = musicid;
        req.diff = diff;
        req.speed = speed;
        req.randmusic = randmusic;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// After a KTV song: the room waits again, with its slots asked anew.
    /// </summary>
    public void ResetSingRoom()
    {
        if (__Hitfix0_ResetSingRoom != null)
        {
            __Hitfix0_ResetSingRoom(__Hitfix_xluaStateTable);
            return;
        }
        _roomInfo.state = FIELD_STATE.FIELD_STATE_WAIT;
        GetRoomSlotReq(true);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    private void ChangeMusicRes(MemoryStream ms)
    {
        if (__Hitfix0_ChangeMusicRes != null)
        {
            __Hitfix0_ChangeMusicRes(__Hitfix_xluaStateTable, ms);
            return;
        }
        ms.Position = 0;
        CS_PacketChangeMusicRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChangeMusicRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            _roomInfo.musicid = res.musicid;
            _roomInfo.diff = res.diff;
            _roomInfo.speed = res.speed;
            _roomInfo.randmusic = res.randmusic;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
        }
    }

    /// <summary>
    /// A random stage among those open to everyone (jurisdiction 0).
    /// </summary>
    public static void RandStageReq()
    {
        if (__Hitfix0_RandStageReq != null)
        {
            __Hitfix0_RandStageReq();
            return;
        }
        List<int> stageIds = new List<int>();
        foreach (SceneInfo scene in Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values)
        {
            if (scene.jurisdiction == 0)
                stageIds.Add(scene.id);
        }
        if (stageIds.Count > 0)
        {
            ChangeStageReq(stageIds[Random.Range(0, stageIds.Count)], true);
        }
    }

    public static void ChangeStageReq(int stageid, bool isrand)
    {
        if (__Hitfix0_ChangeStageReq != null)
        {
            __Hitfix0_ChangeStageReq(stageid, isrand);
            return;
        }
        CS_PacketChangeStageReq req = new CS_PacketChangeStageReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_CHANGE_STAGE;
        req.stageid = stageid;
        req.isrand = isrand;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    private void ChangeStageRes(MemoryStream ms)
    {
        if (__Hitfix0_ChangeStageRes != null)
        {
            __Hitfix0_ChangeStageRes(__Hitfix_xluaStateTable, ms);
            return;
        }
        ms.Position = 0;
        CS_PacketChangeStageRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChangeStageRes>(ms);
        _roomInfo.stageid = res.stageid;
        _roomInfo.randstage = res.isrand != 0;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// Rolls one of the four base modes (keeping the room's team mode) and asks for it when it
    /// differs; the rolled base mode is returned at once.
    /// </summary>
    public static GAMEMODE RandModeReq()
    {
        if (__Hitfix0_RandModeReq != null)
        {
            return __Hitfix0_RandModeReq();
        }
        GAMEMODE mode = (GAMEMODE)(1 + Random.Range(0, 4));
        PacketRoomInfo info = CurrentRoom.RoomInfo;
        if ((GAMEMODE)((int)info.gamemode % 100) != mode)
        {
            ChangeModeReq((GAMEMODE)(mode + info.teammode * 100), true);
        }
        return mode;
    }

    public static void ChangeModeReq(GAMEMODE mode, bool isrand)
    {
        if (__Hitfix0_ChangeModeReq != null)
        {
            __Hitfix0_ChangeModeReq(mode, isrand);
            return;
        }
        CS_PacketChangeGamemodeReq req = new CS_PacketChangeGamemodeReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_CHANGE_GAMEMODE;
        req.gamemode = mode;
        req.randgamemode = isrand;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    private void ChangeModeRes(MemoryStream ms)
    {
        if (__Hitfix0_ChangeModeRes != null)
        {
            __Hitfix0_ChangeModeRes(__Hitfix_xluaStateTable, ms);
            return;
        }
        ms.Position = 0;
        CS_PacketChangeGamemodeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChangeGamemodeRes>(ms);
        _roomInfo.gamemode = (GAMEMODE)res.gamemode;
        _roomInfo.randmode = res.randgamemode;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// Asks where the room's voice goes over UDP.
    /// </summary>
    public static void GetUdpAddrReq()
    {
        if (__Hitfix0_GetUdpAddrReq != null)
        {
            __Hitfix0_GetUdpAddrReq();
            return;
        }
        CS_PacketRoomGetUdpAddrReq req = new CS_PacketRoomGetUdpAddrReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_GET_UDP_ADDR;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    private void GetUdpAddrssRes(MemoryStream ms)
    {
        if (__Hitfix0_GetUdpAddrssRes != null)
        {
            __Hitfix0_GetUdpAddrssRes(__Hitfix_xluaStateTable, ms);
            return;
        }
        ms.Position = 0;
        CS_PacketRoomGetUdpAddrRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomGetUdpAddrRes>(ms);
        _udpClient.Connect(res.ip, res.port);
    }

    /// <summary>
    /// Two frames after an anchor's song ends, with the waiting window open: the turn passes on.
    /// The room info, song list and slots asked just before bring the next anchor, so nothing is
    /// left to do here.
    /// </summary>
    private void TimeExchange(object[] pars)
    {
    }

    /// <summary>
    /// The sing game lost its UDP link: ask the address again.
    /// </summary>
    public void RegetUdpAddr()
    {
        if (__Hitfix0_RegetUdpAddr != null)
        {
            __Hitfix0_RegetUdpAddr(__Hitfix_xluaStateTable);
            return;
        }
        GetUdpAddrReq();
    }

    /// <summary>
    /// A position of the room was clicked: the player asks to take it.
    /// </summary>
    private void OnClickRoomPos(params object[] pars)
    {
        if (__Hitfix0_OnClickRoomPos != null)
        {
            __Hitfix0_OnClickRoomPos(__Hitfix_xluaStateTable, pars);
            return;
        }
        SetRoomPosReq((EPOS)(int)pars[0]);
    }

    /// <summary>
    /// Back from the background with the link renewed: the room's slots and roles are asked again.
    /// </summary>
    private void OnReconnect(params object[] pars)
    {
        if (__Hitfix0_OnReconnect != null)
        {
            __Hitfix0_OnReconnect(__Hitfix_xluaStateTable, pars);
            return;
        }
        GetRoomSlotReq(true);
    }

    /// <summary>
    /// The game starts over (new account): the room is dropped.
    /// </summary>
    private void AppReset(params object[] pars)
    {
        if (__Hitfix0_AppReset != null)
        {
            __Hitfix0_AppReset(__Hitfix_xluaStateTable, pars);
            return;
        }
        CurrentRoom = null;
    }

    public static void LeaveRoomReq(MethodCallback1 callback = null)
    {
        if (__Hitfix0_LeaveRoomReq != null)
        {
            __Hitfix0_LeaveRoomReq(callback);
            return;
        }
        sLeaveCallback = callback;
        CS_PacketRoomLeaveReq req = new CS_PacketRoomLeaveReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_LEAVE;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// The room is left: the lobby scene of its kind is loaded (LeaveRoomeSceneFinish), then the
    /// caller's callback runs.
    /// </summary>
    private void LeaveRoomRes(MemoryStream ms)
    {
        if (__Hitfix0_LeaveRoomRes != null)
        {
            __Hitfix0_LeaveRoomRes(__Hitfix_xluaStateTable, ms);
            return;
        }
        ms.Position = 0;
        CS_PacketRoomLeaveRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomLeaveRes>(ms);
        if (!Helper.CheckServerErrorCode(res.res))
        {
            return;
        }
        sIsLeave = true;
        sLastRoomKind = _roomInfo.roomkind;
        sLastRoomOwner = _roomInfo.mastersn == RoleManager.Instance.UID;
        CurrentRoom = null;
        SceneManager.Instance.ChangeScene("Community", LeaveRoomeSceneFinish);
        MethodCallback1 callback = sLeaveCallback;
        sLeaveCallback = null;
        if (callback != null)
        {
            callback();
        }
    }
}
