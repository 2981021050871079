/*
 * Connects the room to server packets and local client messages, and answers lookups about who
 * occupies the room's slots. Init subscribes handlers on the shared TCP client's dispatcher, keyed
 * by protocol and sub id, and three local messages on ClientMsgDispatcher. It also creates the UDP
 * client and clears the leave, entered and started flags. Releas removes the same subscriptions in
 * the same order, clears roles, stops UDP receiving and drops the dance game reference. Releas
 * uses the UDP client that Init creates, so the two are meant to run as a pair with Init first.
 * The lookup methods scan the shared _playerInfos slot list and read only slots whose state is
 * EXIST.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using BELROREN;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using XLua;

public partial class Room
{
#region recv_msg

    /// <summary>
    /// Subscribes every handler this room needs and resets its per-room state; until this runs,
    /// none of the handlers below receive packets.
    /// </summary>
    void Init()
    {
        // Each registration pairs a main protocol with a sub id and a handler; the matching
        // Unregister call in Releas must use the same three values, or the packet keeps reaching
        // this room after release.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_MUSIC, ChangeMusicRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_STAGE, ChangeStageRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_GAMEMODE, ChangeModeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE, LeaveRoomRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE,LeaveRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_TEAM, ChangeTeamRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_READY, ReadyGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, StartGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_DONOT_START, NotStartGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SYNC, GetGameSyncRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, GetGameScoreRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_COMBO, GetGameComboRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_SHOWTIME, GetGameShowTimeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_FACE, GetGameExpressionRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAMEEND, GameEndRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_KICK_OUT, KickOutRoomRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_OPERATE, OperateSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_CHANGE_MASTER, ChangeMasterRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_ENTER_USER, EnterUserSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_ENTER_AUDIENCE, EnterAudienceSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GET_UDP_ADDR, GetUdpAddrssRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WALK, RoomWalkRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ROOM_DISPLAY_OPER, OperateDisplayRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_POS, SetRoomPosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SONG_LIST, GetRoomSongListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SELECT_SONG, SelectSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_DELETE_SONG, DeleteSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_USER_UPDATE, OnNoticeUserUpdateRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_NOTES_SAME_TRIGGER, GetGameNotesSameTriggerRes);
        // These two social-protocol packets and the item-protocol packet below are routed into the
        // room as well, so they are handled here only while the room is subscribed.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO, OnRedPacketsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_START_WEDDING, OnStartWeddingRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MODIFY, RoomModifyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WEDDING_STAFF, WeddingStaffRes);
        // The fly state, enter position, position speed, swing and water packets update room
        // positions and interactions; PUSH_WATER is handled by the generically named OnRoomAction.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_FLY_STATE, OnRoomFlyState);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_POS, OnRoomEnterPos);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_POS_SPEED, OnRoomPosSpeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PUSH_SWING, OnRoomPushSwing);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PUSH_WATER, OnRoomAction);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL,PacketID2.ROOM_SNS_ACTION,OnRoomTakePosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SNS_ADDEXP, OnRoomAddExpRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SONGLIST, GetAnchorSongListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_MUSIC, GetAnchorRoomInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_ADD_SONG, AnchorSelectSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_DEL_SONG, AnchorDeleteSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SETPRICE, AnchorSetPriceRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SHOW, AnchorSetShowRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HOUTAI, OnQieHouTaiRes);
        // The claw toy broadcast is an item-protocol packet, but it is still tied to this room's
        // lifetime.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_BROADCAST, onClaWtoyBroadcast);

        //房间隐身和被隐身
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_APP, OnRoomHideAppRes);
        // Kick, invite and invite-response packets for the hidden mode each have their own
        // handler.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_KICK, OnRoomHideKickRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE_HIDE_ME, OnRoomHideInviteRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE_HIDE_RESP, OnRoomHideInviteRespRes);
        // ROOM_HIDE_UPDATE reuses OnNoticeUserUpdateRes, the same handler as ROOM_USER_UPDATE, so
        // a change to that handler affects both notices.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_UPDATE,OnNoticeUserUpdateRes);
   
        // Local client messages go through ClientMsgDispatcher rather than the TCP dispatcher;
        // they are keyed by handle and action instead of packet ids.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_RoomPos, OnClickRoomPos);
        // OnReconnect is registered for the reconnect refresh message, so it runs while the room
        // is subscribed.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
        // AppReset listens for the reset message, so a reset can reach the room while it is
        // active.
        Singleton<ClientMsgDispatcher>.Instance.Register (MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

        // A new UDP client is created on each Init; Releas later stops it receiving, so Releas
        // depends on this assignment having happened.
        _udpClient = new UDPClient();
        // The three flags are cleared together, so a newly initialised room starts as not left,
        // not fully entered and not in a game.
        sIsLeave = false;
        enterRoomFinish = false;
        gameHasStart = false;
    }

    /// <summary>
    /// Mirrors Init: it removes every subscription, then tears down roles, UDP receiving and the
    /// dance game. It must run after Init because it dereferences _udpClient.
    /// </summary>
    void Releas()
    {
        // This list has to stay in step with Init, one Unregister for each Register with identical
        // protocol, sub id and handler.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_MUSIC, ChangeMusicRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_STAGE, ChangeStageRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_GAMEMODE, ChangeModeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE, LeaveRoomRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CHANGE_TEAM, ChangeTeamRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_READY, ReadyGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, StartGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_DONOT_START, NotStartGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SYNC, GetGameSyncRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, GetGameScoreRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_COMBO, GetGameComboRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_SHOWTIME, GetGameShowTimeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SEND_FACE, GetGameExpressionRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAMEEND, GameEndRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_KICK_OUT, KickOutRoomRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_OPERATE, OperateSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_CHANGE_MASTER, ChangeMasterRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_ENTER_USER, EnterUserSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SLOT_ENTER_AUDIENCE, EnterAudienceSlotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GET_UDP_ADDR, GetUdpAddrssRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WALK, RoomWalkRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ROOM_DISPLAY_OPER, OperateDisplayRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_POS, SetRoomPosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SONG_LIST, GetRoomSongListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SELECT_SONG, SelectSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_DELETE_SONG, DeleteSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_USER_UPDATE, OnNoticeUserUpdateRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_NOTES_SAME_TRIGGER, GetGameNotesSameTriggerRes);
        // The social and item subscriptions are removed here as well, so those packets stop
        // reaching the room once it is released.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO, OnRedPacketsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_START_WEDDING, OnStartWeddingRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_MODIFY, RoomModifyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_WEDDING_STAFF, WeddingStaffRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_FLY_STATE, OnRoomFlyState);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER_POS, OnRoomEnterPos);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_POS_SPEED, OnRoomPosSpeedRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PUSH_SWING, OnRoomPushSwing);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PUSH_WATER, OnRoomAction);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL,PacketID2.ROOM_SNS_ACTION,OnRoomTakePosRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SNS_ADDEXP, OnRoomAddExpRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SONGLIST, GetAnchorSongListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_MUSIC, GetAnchorRoomInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_ADD_SONG, AnchorSelectSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_DEL_SONG, AnchorDeleteSongRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SETPRICE, AnchorSetPriceRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_SHOW, AnchorSetShowRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HOUTAI, OnQieHouTaiRes);
        // The claw toy broadcast subscription ends with the room, the same as the room-protocol
        // packets.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_CLAWTOY_BROADCAST, onClaWtoyBroadcast);

        //房间隐身和被隐身
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_APP, OnRoomHideAppRes);
        // These hidden-mode unsubscriptions mirror the block in Init and must be edited together
        // with it.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_KICK, OnRoomHideKickRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE_HIDE_ME, OnRoomHideInviteRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_INVITE_HIDE_RESP, OnRoomHideInviteRespRes);
        // HIDE_UPDATE is removed separately from USER_UPDATE even though both use the same
        // handler, because each subscription is keyed by its own sub id.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_HIDE_UPDATE, OnNoticeUserUpdateRes);

        // The local message subscriptions are removed with the same handle, action and handler
        // that Init used.
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_RoomPos, OnClickRoomPos);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
        Singleton<ClientMsgDispatcher>.Instance.Unregister (MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
        // Roles are cleared only after every packet and message subscription has been removed.
        ClearRoles();
        // Stops the UDP client created in Init; if Init never ran, _udpClient is null here and
        // this call throws.
        _udpClient.StopReceive();
        // Dropping the dance game reference leaves no game attached to a released room.
        _danceGame = null;
    }


#endregion

    /// <summary>
    /// Reports whether a user serial number occupies one of the seat slots. The scan covers more
    /// slots in SNS rooms than in other rooms.
    /// </summary>
    public bool PlayerInSofa(int id)
    {
        // SNS rooms check the first 20 slots, so in that room kind _playerInfos must hold at least
        // 20 entries.
        if(RoomInfo.roomkind == ROOMKIND.ROOMKIND_SNS)
        {
            // The scan stops at the first match; duplicates in later slots do not change the
            // result.
            for(int i = 0; i < 20; i ++)
            {
                PacketSlotUserInfo user=_playerInfos[i];
                // The state test comes first, so a stale usersn left in a slot that is not EXIST
                // is never matched.
                if (user.slotstate == SLOT_STATE.STATE_EXIST&&user.baseinfo.usersn==id)
                {
                    return true;
                }
            }
            // No occupied slot among the 20 carries this id.
            return false; 
        }
        else
        {
            // Other room kinds treat only slots 0 to 3 as seats; a user in slot 4 or later returns
            // false here.
            for (int i = 0; i < 4; i++)
            {
                PacketSlotUserInfo user = _playerInfos[i];
                if (user.slotstate == SLOT_STATE.STATE_EXIST && user.baseinfo.usersn == id)
                {
                    return true;
                }
            }
            return false; 
        }
    }

    /// <summary>
    /// Reads the ready flag of the given user among the four player slots; only occupied slots are
    /// considered.
    /// </summary>
    public bool PlayerReady(int id)
    {
        // Only slots 0 to 3 are read, whatever the room kind, so this lookup does not use the
        // 20-slot range of SNS rooms.
        for (int i = 0; i < 4; i++)
        {
            PacketSlotUserInfo user=_playerInfos[i];
            if (user.slotstate == SLOT_STATE.STATE_EXIST && user.baseinfo.usersn == id)
            {
                // The first occupied slot with a matching serial decides the answer.
                return user.ready;
            }
        }
        // A missing user and a present but unready user both give false, so callers cannot tell
        // the two apart from this value.
        return false;
    }

    /// <summary>
    /// Returns the team index of the given user from the first four occupied slots.
    /// </summary>
    public TEAMIDX PlayerTeam(int id)
    {
        for (int i = 0; i < 4; i++)
        {
            PacketSlotUserInfo user = _playerInfos[i];
            // The same occupied-slot and serial match as PlayerReady, over the same four slots.
            if (user.slotstate == SLOT_STATE.STATE_EXIST && user.baseinfo.usersn == id)
            {
                return user.teamidx;
            }
        }
        // When no slot matches, TEAM_SINGLE is returned, which looks the same as a user who really
        // is in the single team.
        return TEAMIDX.TEAM_SINGLE;
    }

    /// <summary>
    /// Decides whether the players in the four seat slots are all ready; empty slots and the master
    /// do not count.
    /// </summary>
    public bool AllPlayerReady()
    {
        bool result = true;
        // Example: master unready in slot 0, slot 1 ready, slot 2 empty and slot 3 ready gives
        // true; if slot 3 is unready, the loop returns false at i = 3.
        for (int i = 0; i < 4; i++)
        {
            PacketSlotUserInfo user = _playerInfos[i];
            // The master's ready flag is ignored, as the original comment says, because the master
            // is always treated as ready; non-existing slots are ignored as well.
            if (user.slotstate == SLOT_STATE.STATE_EXIST && !user.ready && !user.ismaster)//指挥官永远是ready状态
            {
                // A single unready non-master player is enough to end the scan with false.
                return false;
            }
        }
        // Reached when no occupied slot failed the check, which includes the case of four empty
        // slots or a master alone.
        return result;
    }

}
