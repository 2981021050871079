/*
 * Partial Room class that carries the social-room network exchanges. Static request methods fill a
 * protobuf packet tagged with ROOM_PROTOCOL and a sub id and send it on the client's TCP channel.
 * The instance handlers deserialize the matching response from a MemoryStream and update shared
 * room state (player slots, KTV seats, the anchor's song queue, price and info, swing speeds),
 * then often raise an MA_Refresh for MH_Room. Many handlers return early while IsGaming is true.
 * SendRoomEnterPos and OnRoomEnterPos share iswaitingenterposres so that only one position request
 * is in flight. The interaction helpers keep per-role positions in rolePos and roleAngles until
 * ClearInteractData empties them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ProtoBuf;

public partial class Room
{
    //更改房间名和密码
	public static void RoomModifyReq(string name,string passwd)
    {
        BELROREN.CS_PacketRoomModifyReq req = new BELROREN.CS_PacketRoomModifyReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_MODIFY;
        req.name = name;
        req.passwd = passwd;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// Applies the new name and password without checking any result code, then raises a room
    /// refresh so views reread RoomInfo.
    /// </summary>
    void RoomModifyRes(MemoryStream ms)
    {
        BELROREN.CS_PacketRoomModifyRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomModifyRes>(ms);
        CurrentRoom.RoomInfo.roomname = res.name;
        CurrentRoom.RoomInfo.passwdstr = res.passwd;

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    /// <summary>
    /// On a zero result, moves a wedding staff role to the user in res.usersn: first the existing
    /// player currently holding that role loses it, then the target player gets it. STAFF_NONE
    /// skips the clearing step, so it only strips the target's role. A nonzero result changes
    /// nothing.
    /// </summary>
    void WeddingStaffRes(MemoryStream ms)
    {
        BELROREN.CS_PacketRoomWeddingStaffRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomWeddingStaffRes>(ms);

        if (res.res == 0)
        {
            if (res.staff != BELROREN.WEDDING_STAFF.STAFF_NONE)
            {
                // Only the first existing slot whose staff matches is cleared, because List.Find
                // stops at the first hit.
                BELROREN.PacketSlotUserInfo player = CurrentRoom.Players.Find((BELROREN.PacketSlotUserInfo userInfo) =>
                {
                    return userInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && userInfo.staff == res.staff;
                });
                if (player != null)
                {
                    player.staff = BELROREN.WEDDING_STAFF.STAFF_NONE;
                }
            }

            BELROREN.PacketSlotUserInfo player2 = CurrentRoom.Players.Find((BELROREN.PacketSlotUserInfo userInfo) =>
            {
                return userInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == res.usersn;
            });
            if (player2 != null)
            {
                player2.staff = res.staff;
            }
        }
    }

    ///房间里是否设置了隐身，在飞行状态专用啊。
    public static void SendRoomFlyState(BELROREN.FLY_STATE state)
    {
        BELROREN.CS_PacketRoomFlyStateReq req = new BELROREN.CS_PacketRoomFlyStateReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_FLY_STATE;
        req.state = state;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// Responses for the local user are skipped here; only other players' fly state is switched
    /// through SwitchFly.
    /// </summary>
    public void OnRoomFlyState(MemoryStream ms)
    {
        if (IsGaming())
        {
            return;
        }

        BELROREN.CS_PacketRoomFlyStateRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomFlyStateRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_SUCCESS)
        {
            int usersn = res.usersn;
            if (usersn != RoleManager.Instance.UID)
            {
                SwitchFly(usersn, res.state);
            }
        }
    }

    ///请求改变房间坐标
    public static void SendRoomEnterPos(BELROREN.SOCIAL_ROOM_POS pos, int point, Vector3 position, Vector3 dir)
    {
        // A request is already pending, so repeated calls are dropped until OnRoomEnterPos clears
        // the flag on a reply.
        if (iswaitingenterposres)
        {
            return;
        }

        // Swimming needs the role to pass CheckCanSwim; otherwise a message box is shown and
        // nothing is sent or flagged.
        if (pos == BELROREN.SOCIAL_ROOM_POS.POS_SWIM && !CurrentRoom.GetMyRole().CheckCanSwim())
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow",Helper.GetLanguage(8048));
            return;
        }

        BELROREN.CS_PacketRoomEnterPosReq req = new BELROREN.CS_PacketRoomEnterPosReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ENTER_POS;
        req.pos = pos;
        req.point = point;
        // Coordinates and direction are filled in only for swimming; other positions send just pos
        // and point.
        if (pos == BELROREN.SOCIAL_ROOM_POS.POS_SWIM)
        {
			req.posx = position.x;
			req.posy = position.y;
			req.posz = position.z;
			req.dirx = dir.x;
			req.diry = dir.y;
			req.dirz = dir.z;
        }
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        // Set after Send, so a request that was not sent by an early return leaves the flag
        // untouched.
        iswaitingenterposres = true;
    }
    /// <summary>
    /// 处理玩家改你为别的坐标动作
    /// </summary>
    public void OnRoomEnterPos(MemoryStream ms)
    {

        if (IsGaming())
        {
            return;
        }

        BELROREN.CS_PacketRoomEnterPosRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomEnterPosRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_SUCCESS)
        {
            int usersn = res.usersn;

            if (usersn == RoleManager.Instance.UID)
            {
                iswaitingenterposres = false;
            }

            //获得动作的新坐标
            BELROREN.SOCIAL_ROOM_POS posnew = res.pos;
            Debugger.Log("playerpos "+posnew);
            int pointnew = res.point;

            Role role = GetRole(usersn);
            // A missing Role also stops the slot update, so Players keeps the old pos and point
            // for that user.
            if (!role)
            {
                //role is deallocate!
                return;
            }

            int idx = IDSlot(usersn);
            BELROREN.PacketSlotUserInfo player = Players[idx];
            if (player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST)
            {
                // The old values are saved before overwriting, because the swing re-sync below
                // needs the point that was left.
                BELROREN.SOCIAL_ROOM_POS posold = player.pos;
                int pointold = player.point;

                player.pos = posnew;
                player.point = pointnew;

                Vector3 vpos = Vector3.zero;
                Vector3 vdir = Vector3.zero;
                // POS_NONE means standing up, and the server's coordinates give the place and
                // facing to stand at.
                if (posnew == BELROREN.SOCIAL_ROOM_POS.POS_NONE)
                {
                    vpos.x = res.posx;
                    vpos.y = res.posy;
                    vpos.z = res.posz;
                    vdir.x = res.dirx;
                    vdir.y = res.diry;
                    vdir.z = res.dirz;
                    role.StandUp(vpos, vdir);
                }
                else
                {
                    //ハンモック、泳げる

                    if (posnew == BELROREN.SOCIAL_ROOM_POS.POS_SWIM)
                    {
                        vpos.x = res.posx;
                        vpos.y = res.posy;
                        vpos.z = res.posz;
                        vdir.x = res.dirx;
                        vdir.y = res.diry;
                        vdir.z = res.dirz;
                    }

                    //動作実行
                    role.UseObject(posnew, pointnew, vpos, vdir);
                    Debugger.Log("UseObject "+posnew);
                }

                //若果是秋千位置改变。玩家位置需要修正。
                if (posold == BELROREN.SOCIAL_ROOM_POS.POS_SWING)
                {
                    UpdateQiuqianPlayers(pointold/2);
                }
                else if (posnew == BELROREN.SOCIAL_ROOM_POS.POS_SWING)
                {
                    UpdateQiuqianPlayers(pointnew/2);
                }
            }
        }
        else
        {
            iswaitingenterposres = false;
            Helper.CheckServerErrorCode(res.res);
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
    }

    //请求秋千和马的速度
    public static void SendRoomPosSpeedReq()
    {
        BELROREN.CS_PacketRoomPosSpeedReq req = new BELROREN.CS_PacketRoomPosSpeedReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_POS_SPEED;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// Applies a batch of speeds. A swing entry goes through SetQiuqianSpeed. A horse entry
    /// restarts the controller's MumaStart or MumaStop coroutine by name. Nothing happens while
    /// gaming or when the scene has no current controller.
    /// </summary>
    public void OnRoomPosSpeedRes(MemoryStream ms)
    {
        if (IsGaming() || !SceneManager.Instance.CurrentController)
        {
            return;
        }

        BELROREN.CS_PacketRoomPosSpeedRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomPosSpeedRes>(ms);
        List<BELROREN.sPosSpeed> speeds = res.speeds;
        foreach (BELROREN.sPosSpeed sp in speeds)
        {
            if (sp.pos == BELROREN.SOCIAL_ROOM_POS.POS_SWING)
            {
                SetQiuqianSpeed(sp.point, sp.speed);
            }
            else if (sp.pos == BELROREN.SOCIAL_ROOM_POS.POS_HORSE)
            {
                // Both coroutines are stopped first so that a start and a stop never run together
                // on the same controller.
                SceneManager.Instance.CurrentController.StopCoroutine("MumaStart");
                SceneManager.Instance.CurrentController.StopCoroutine("MumaStop");

                // Only a speed of exactly 1 starts the horse; any other value, 0 included, stops
                // it.
                if (sp.speed == 1)
                {
                    SceneManager.Instance.CurrentController.StartCoroutine("MumaStart");
                }
                else
                {
                    SceneManager.Instance.CurrentController.StartCoroutine("MumaStop");
                }
            }
        }
    }


    //推秋千
    public static void SendRoomPushSwing(int point)
    {
        BELROREN.CS_PacketRoomPushSwingReq req = new BELROREN.CS_PacketRoomPushSwingReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_PUSH_SWING;
        req.point = point;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// A successful push feeds the new speed for that swing into the same path the speed sync uses.
    /// </summary>
    public void OnRoomPushSwing(MemoryStream ms)
    {
        if (IsGaming())
        {
            return;
        }

        BELROREN.CS_PacketRoomPushSwingRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomPushSwingRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_SUCCESS)
        {
            SetQiuqianSpeed(res.point, res.speed);
        }
    }


    //伸出手
	public static void SendRoomTakePos(int action)
    {
        BELROREN.CS_PacketRoomSnsActionReq req = new BELROREN.CS_PacketRoomSnsActionReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_SNS_ACTION;
        req.action = action;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// Another player's action is written into their slot while that slot exists, then played on
    /// their Role if it is loaded; the local user's echo is ignored.
    /// </summary>
    public void OnRoomTakePosRes(MemoryStream ms)
    {
        if (IsGaming())
        {
            return;
        }

        BELROREN.CS_PacketRoomSnsActionRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomSnsActionRes>(ms);
        if (res.usersn == RoleManager.Instance.UID)
        {
            return;
        }

        BELROREN.PacketSlotUserInfo player = Players[IDSlot(res.usersn)];
        if (player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST)
        {
            player.action = res.action;
        }

        Role role = GetRole(res.usersn);
        if (role)
        {
            role.TakeAction(res.action);
        }
    }


    //左右推手
    public static void SendRoomAction(int action)
    {
        BELROREN.CS_PacketRoomPushWaterReq req = new BELROREN.CS_PacketRoomPushWaterReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_PUSH_WATER;
        req.op = action;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// Plays another player's op on their current position. It is skipped for the local user, for
    /// an unloaded role, and while the role's controller is moving.
    /// </summary>
    public void OnRoomAction(MemoryStream ms)
    {
        if (IsGaming())
        {
            return;
        }

        BELROREN.CS_PacketRoomPushWaterRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomPushWaterRes>(ms);
        if (res.usersn == RoleManager.Instance.UID)
        {
            return;
        }
        Role role = CurrentRoom.GetRole(res.usersn);
        if (!role || role.mController.mMoving)
            return;
        role.TakeActionOnPos(res.op);
    }


    /// <summary>
    /// Applies experience gain to the local player's data and Role. The old level is read before
    /// UpdateData so a level-up can be detected.
    /// </summary>
    public void OnRoomAddExpRes(MemoryStream ms)
    {
        BELROREN.CS_PacketRoomAddExpRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomAddExpRes>(ms);

        int addexp = res.exp;
        int addcouplexp = res.coupleexp;
        int addactivity = res.babyactivity;
        int newlevel = res.newlevel;

        int oldlevel = RoleManager.Instance.SelfData.Level;

        RoleManager.Instance.SelfData.UpdateData(addexp, newlevel);

        GetMyRole().AddExp(addexp, addcouplexp, addactivity);

        // oldlevel > 0 keeps an unset level from counting as a level-up. For example, old 4 and
        // new 5 dispatches MA_RoleLevelUp with 5, unless a game is running.
        if (oldlevel > 0 && newlevel > oldlevel && !IsGaming())
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, new object[] { newlevel });
        }

        // Any couple experience triggers a fresh self user info request, so the couple data is
        // reloaded from the server.
        if (addcouplexp > 0)
        {
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        }
    }

    public static void GetAnchorSongListReq()
    {
        BELROREN.CS_PacketAchorSonglistReq req = new BELROREN.CS_PacketAchorSonglistReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_SONGLIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// Replaces the whole queue with the server's list, then runs the download check against the
    /// new list.
    /// </summary>
    void GetAnchorSongListRes(MemoryStream ms)
    {
        BELROREN.CS_PacketAchorSonglistRes res = Serializer.Deserialize<BELROREN.CS_PacketAchorSonglistRes>(ms);
        anchorSongList = res.songlist;
        CheckDownloadSong();
    }

    //查看房间主播信息
    public  static void GetAnchorRoomInfoReq()
    {
        BELROREN.CS_PacketRoomAnchorMucicReq req = new BELROREN.CS_PacketRoomAnchorMucicReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_MUSIC;
        req.anchor_sn = anchorsn;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// The request asked about anchorsn, so a reply for any other anchor is logged and dropped.
    /// </summary>
    void GetAnchorRoomInfoRes(MemoryStream ms)
    {
        BELROREN.CS_PacketRoomAnchorMucicRes res = Serializer.Deserialize<BELROREN.CS_PacketRoomAnchorMucicRes>(ms);
        if (res.anchor_sn != anchorsn)
        {
            Debugger.LogError("The AnchorInfo is not the master's !");
            return;
        }

        anchorInfo = res.anchorinfo;
        // musicid and cnt are parallel lists: musicid [5,9] with cnt [2,1] stores 5→2 and 9→1. Ids
        // not in the reply keep their earlier counts.
        for (int i = 0; i < res.musicid.Count; i++)
        {
            anchorSingTimes[res.musicid[i]] = res.cnt[i];
        }

        anchorPhoto_url = res.photo_url;
        anchorPhoto_md5 = res.photo_md5;
    }

    //选歌
    public static void AnchorSelectSongReq(int musicid)
    {
        BELROREN.CS_PacketAchorAddsongReq req = new BELROREN.CS_PacketAchorAddsongReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_ADD_SONG;
        req.musicid = musicid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// On success the song is appended locally rather than refetching the list. Its mcash is the
    /// anchor's current price for other users and 0 when the anchor queued it.
    /// </summary>
    void AnchorSelectSongRes(MemoryStream ms)
    {
        BELROREN.CS_PacketAchorAddsongRes res = Serializer.Deserialize<BELROREN.CS_PacketAchorAddsongRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            //插入队列
            BELROREN.AnchorSong song = new BELROREN.AnchorSong();
            song.musicid = res.musicid;
            song.usersn = res.usersn;
            song.nick = res.nick;
            song.mcash = res.usersn != anchorInfo.usersn ? anchorInfo.mcash : 0;

            anchorSongList.Add(song);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
            CheckDownloadSong();
        }
    }

    //删歌
    public static void AnchorDeleteSongReq(int usersn, int musicid)
    {
        BELROREN.CS_PacketAchorDelsongReq req = new BELROREN.CS_PacketAchorDelsongReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_DEL_SONG;
        req.usersn = usersn;
        req.musicid = musicid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// Removes only the first entry matching both usersn and musicid, so a song queued twice by the
    /// same user leaves one copy.
    /// </summary>
    void AnchorDeleteSongRes(MemoryStream ms)
    {
        BELROREN.CS_PacketAchorDelsongRes res = Serializer.Deserialize<BELROREN.CS_PacketAchorDelsongRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            //删除队列。
            for (int i = 0; i < anchorSongList.Count; i++)
            {
                if (anchorSongList[i].usersn == res.usersn && anchorSongList[i].musicid == res.musicid)
                {
                    anchorSongList.RemoveAt(i);
                    break;
                }
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
            CheckDownloadSong();
        }
    }

    //主播自己的金给你别人让其设置金额（0金免费）
    public static void AnchorSetPriceReq(int price)
    {
        BELROREN.CS_PacketAchorSetPriceReq req = new BELROREN.CS_PacketAchorSetPriceReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_SETPRICE;
        req.mcash = price;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// The notice code is treated like success and stores the new price. Other codes only go
    /// through CheckServerErrorCode and leave anchorInfo.mcash unchanged.
    /// </summary>
    void AnchorSetPriceRes(MemoryStream ms)
    {
        BELROREN.CS_PacketAchorSetPriceRes res = Serializer.Deserialize<BELROREN.CS_PacketAchorSetPriceRes>(ms);

        if (res.res == BELROREN.ret_error_code.ERROR_SUCCESS || res.res == BELROREN.ret_error_code.ERROR_ANCHOR_SET_PRICE_NOTICE)
        {
            anchorInfo.mcash = res.mcash;
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// 一键出场
    /// </summary>
	public void AnchorInviteShow(int id)
    {
        // Seats are scanned from E_LEFT to E_RIGHT and the first empty one is used. E_OBSERVE
        // stays as the value meaning no seat was found.
        int slot = IDSlot(id);
        //寻找空座位。这里改变成是在左边那个座位上插入。
        BELROREN.EPOS emptypos = BELROREN.EPOS.E_OBSERVE;
        for (int i = (int)BELROREN.EPOS.E_LEFT; i <= (int)BELROREN.EPOS.E_RIGHT; i++)
        {
            if (_roomInfo.ktvpos[i] == KTV_POS_EMPTY)
            {
                emptypos = (BELROREN.EPOS)i ;
                break;
            }
        }
        if (emptypos == BELROREN.EPOS.E_OBSERVE)
        {
            //没有空座位
            string str = Helper.GetLanguage(483);
            TopUI.Instance.ShowTip(str, 0.5f);
            return;
        }

        AnchorSetShowReq(slot, emptypos);
    }

    /// <summary>
    /// ktvpos[index] holds a slot number unless it is marked empty or closed. A filled seat sends
    /// that slot back to E_OBSERVE, which frees the seat when the response arrives.
    /// </summary>
    public void AnchorClickShow(int index)
    {
        if (_roomInfo.ktvpos[index] == KTV_POS_EMPTY || _roomInfo.ktvpos[index] == KTV_POS_CLOSE)
        {
            return;
        }

        AnchorSetShowReq(_roomInfo.ktvpos[index], BELROREN.EPOS.E_OBSERVE);
    }

    //设置卡拉OK主唱或伴唱。会触发下面RES的二个操作。SLOT位置的玩家设置为主伴唱，如果其他几个位置有此位置玩家的位置被设置为关闭
    public static void AnchorSetShowReq(int slot, BELROREN.EPOS pos)
    {
        BELROREN.CS_PacketAchorShowReq req = new BELROREN.CS_PacketAchorShowReq();
        req.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ROOM_ANCHOR_SHOW;
        req.slot = slot;
        req.pos = pos;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// E_OBSERVE empties whichever seat holds res.slot, and nothing changes when GetKtvIndex gives
    /// -1. Any other pos writes res.slot into that seat index. Role placement is then refreshed
    /// through UpdateRoles.
    /// </summary>
    void AnchorSetShowRes(MemoryStream ms)
    {
        BELROREN.CS_PacketAchorShowRes res = Serializer.Deserialize<BELROREN.CS_PacketAchorShowRes>(ms);
        if (res.pos == BELROREN.EPOS.E_OBSERVE)
        {
            int ktvidx = GetKtvIndex(res.slot);
            if (ktvidx != -1)
            {
                _roomInfo.ktvpos[ktvidx] = KTV_POS_EMPTY;
            }
        }
        else
        {
            _roomInfo.ktvpos[(int)res.pos] = res.slot;
        }

        UpdateRoles();
    }


    /// <summary>
    /// The requested speed is always stored in nextqiuqianspeed, but it is applied at once only
    /// when the swing is not moving and the speed differs. For example, current 0 and new 2 applies
    /// 2 and starts UpdateSwing1 for point 0. Current 1 and new 2 only stores the 2 until
    /// UpdateQiuQian runs again.
    /// </summary>
    void SetQiuqianSpeed(int point, int speed)
    {
        nextqiuqianspeed[point] = speed;
        // 以前不在摇
        if (currentqiuqianspeed[point] <= 0 && speed != currentqiuqianspeed[point])
        {
            UpdateQiuQian(point);
            if (point == 0)
            {
                SceneManager.Instance.CurrentController.StartCoroutine("UpdateSwing1");
            }
            if (point == 1)
            {
                SceneManager.Instance.CurrentController.StartCoroutine("UpdateSwing2");
            }
        }
    }

    /// <summary>
    /// Restarts the swing's timing at Time.time and adopts any pending speed. Speed s crossfades
    /// the child qiuqian{id+1} to clip qiuqian_0{s+1} over one second, so speed 0 gives qiuqian_01.
    /// The riders are then re-synced. Speed 0 stops that swing's update coroutine, and any other
    /// speed plays the swing's AudioSource.
    /// </summary>
    public void UpdateQiuQian(int id)
    {
        SwingStartTime[id] = Time.time;
        if (currentqiuqianspeed[id] != nextqiuqianspeed[id])
        {
            currentqiuqianspeed[id] = nextqiuqianspeed[id];
            GameObject swingobj = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("qiuqian/qiuqian{0}", id + 1)).gameObject;
            swingobj.GetComponent<Animator>().CrossFadeInFixedTime(string.Format("qiuqian_0{0}", currentqiuqianspeed[id] + 1), 1.0f);
            UpdateQiuqianPlayers(id);
        }

        //如果已经停止摇了，删除消息
        if (currentqiuqianspeed[id] == 0)
        {
            if (id == 0)
            {
                SceneManager.Instance.CurrentController.StopCoroutine("UpdateSwing1");
            }
            if (id == 1)
            {
                SceneManager.Instance.CurrentController.StopCoroutine("UpdateSwing2");
            }
        }
        else
        {
            GameObject swingobj = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("qiuqian/qiuqian{0}", id + 1)).gameObject;
            swingobj.GetComponent<AudioSource>().Play();
        }
    }

    /// <summary>
    /// Finds loaded riders on swing id: point id*2 is the left seat and id*2+1 the right. They are
    /// re-synced to the swing's speed clip, offset by the time since SwingStartTime so the loop
    /// matches the swing. One rider plays the solo clip; two play the L_ and R_ clips, so speed 1
    /// gives L_qiuqian_02 and R_qiuqian_02.
    /// </summary>
    void UpdateQiuqianPlayers(int id)
    {
        Role leftrole = null;
        Role rightrole = null;
        int playercount = 0;
        foreach (BELROREN.PacketSlotUserInfo player in Players)
        {
            if (player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && player.pos == BELROREN.SOCIAL_ROOM_POS.POS_SWING && player.point / 2 == id)
            {
                Role r = GetRole(player.baseinfo.usersn);
                if (r)
                {
                    playercount++;

                    if (player.point % 2 == 0)
                    {
                        leftrole = r;
                    }
                    else
                    {
                        rightrole = r;
                    }
                }
            }
        }

        float startTime = Time.time - SwingStartTime[id];

        if (playercount == 1)
        {
            Role role = leftrole ? leftrole : rightrole;

            role.PlayAnimation(string.Format("qiuqian_0{0}", currentqiuqianspeed[id] + 1), true, startTime);
        }

        if (playercount == 2)
        {
            leftrole.PlayAnimation(string.Format("L_qiuqian_0{0}", currentqiuqianspeed[id] + 1), true, startTime);
            rightrole.PlayAnimation(string.Format("R_qiuqian_0{0}", currentqiuqianspeed[id] + 1), true, startTime);
        }
    }


    /// <summary>
    /// Wedding room kinds report the room's iswedding flag. Other rooms count as gaming whenever
    /// their state is not FIELD_STATE_WAIT. With no current room, only a replay counts.
    /// </summary>
    public static bool IsGaming()
    {
        if (Room.CurrentRoom != null)
        {
            if (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_WEDDING || Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_VIP_WEDDING)
            {
                return Room.CurrentRoom.iswedding;
            }
            else
            {
                if (Room.CurrentRoom.RoomInfo.state != BELROREN.FIELD_STATE.FIELD_STATE_WAIT)
                {
                    return true;
                }
            }
        }
        else
        {
            if (Singleton<GameRecordManager>.Instance.IsReplay)
            {
                return true;
            }
        }

        return false;
    }
    //自动配对
    public static void WaitingRoomAutoReady()
    {
    }

    /// <summary>
    /// The item's Halo text holds the source and target clip names split by '#': "a#b" gives source
    /// a and target b. Any other number of parts gives empty names. Both roles must be loaded
    /// before they are posed and animated.
    /// </summary>
    public void playInteractAnim(int itemCode, int sourcesn, int targetsn)
    {
        Item item = ItemDataManager.Instance.GetItem(itemCode);
        float time = item.Value / 10000.0f;
        string sourceAnim, targetAnim;
        string[] strs = item.Halo.Split('#');
        if (strs.Length == 2)
        {
            sourceAnim = strs[0];
            targetAnim = strs[1];
        }
        else
        {
            sourceAnim = string.Empty;
            targetAnim = string.Empty;
        }
        Role sourceRole = GetRole(sourcesn);
        Role targetRole = GetRole(targetsn);
        if (sourceRole && targetRole)
        {
            SetInteractivePos(sourceRole, targetRole);
            sourceRole.PlayAnimation(sourceAnim, false, 0);
            targetRole.PlayAnimation(targetAnim, false, 0);
            if (itemCode == 100060)//如果是摸摸
            {
                int fxindex = sourceRole.AddHangings("Shouchi_R", "Avatar/shouchi_529");
            }
        }
    }

    /// <summary>
    /// Drops all saved interaction positions and angles for every role.
    /// </summary>
    void ClearInteractData()
    {
        rolePos.Clear();
        roleAngles.Clear();
    }

    /// <summary>
    /// Roles not already frozen are first restored with RecoverRolePos, then each is frozen. The
    /// source's position and rotation and the target's position are appended to their lists.
    /// Finally the target's rotation is zeroed, and the source is moved onto the target's position
    /// and copies its rotation.
    /// </summary>
    void SetInteractivePos(Role sc, Role tg)
    {
        //抱抱优化
        if (!sc.frozen)
        {
            RecoverRolePos(sc);
        }
        sc.Frozen(0f);

        if (!tg.frozen)
        {
            RecoverRolePos(tg);
        }
        tg.Frozen(0f);
        //将技能的源头角色和目标角色的位置和朝向存起来
        if (!rolePos.ContainsKey(sc))
        {
            rolePos.Add(sc, new List<Vector3>());
        }
        rolePos[sc].Add(sc.GetPosition());
        if (!roleAngles.ContainsKey(sc))
        {
            roleAngles.Add(sc, new List<Vector3>());
        }
        roleAngles[sc].Add(sc.GetRotation());

        if (!rolePos.ContainsKey(tg))
        {
            rolePos.Add(tg, new List<Vector3>());
        }
        rolePos[tg].Add(tg.GetPosition());

        tg.setRotation(Vector3.zero);
         
        sc.SetPosition(tg.GetPosition());
        sc.setRotation(tg.GetRotation());
    }
}
