/*
 * Adds to the Room class its social and interaction logic. It restores frozen roles' saved poses,
 * keeps fly state, finds the local role and player, and reacts to singer or anchor background
 * events and claw-toy broadcasts. It also handles riding requests, and the nickname helpers for
 * weddings. Most methods read the shared Players slot list and _roles array. The ride methods
 * check distance, CheckCanDrive and a cooldown before sending a packet over the TCP channel. The
 * response handlers record server times in passengerInviteRejectTime and passengerKickTime, keyed
 * by user sn, which later requests read as cooldowns. Every method first defers to its delegate
 * field when set.
 */
using UnityEngine;
using System;
using System.IO;
using BELROREN;

public partial class Room
{
	/// <summary>
	/// 角色拥有的一次性状态序列执行完毕后,不应该返回到之前的状态,一次性状态需要依赖角色动画事件机制执行,由角色动画事件调用
	/// 坐标恢复，并不是所有状态恢复都会调用到
	/// </summary>
	public void RecoverRolePos(Role role)
	{
		if (__Hitfix0_RecoverRolePos != null) {
			__Hitfix0_RecoverRolePos(__Hitfix_xluaStateTable, role);
			return;
		}

		// Only a frozen role, or a null or destroyed one, gets past here; a live role that is not
		// frozen keeps its saved entries untouched.
		if (role && !role.frozen) {

			return;
		}
		// The stored rotation applied is the first entry, saved before the first of the role's
		// interactions, and every saved entry is dropped with it.
		if (roleAngles.ContainsKey(role) && roleAngles[role].Count > 0) {
			if (role) {
				role.setRotation(roleAngles[role] [0]);
			}
			roleAngles[role].Clear();

		}

		
		// Position is restored after rotation, and unfreezing and dropping hangings only happen
		// when a saved position exists; a destroyed role still has its saved entries dropped.
		if (rolePos.ContainsKey(role) && rolePos[role].Count > 0) {
            if (role) {
				role.SetPosition(rolePos[role] [0]);
				role.UnFrozen();
				role.DelAllHangings();
			}
			rolePos[role].Clear();
		}
	}
	public void SwitchFly(int userSn, FLY_STATE state)
	{
		if (__Hitfix0_SwitchFly != null) {
			__Hitfix0_SwitchFly(__Hitfix_xluaStateTable, userSn, state);
			return;
		}

		// The slot index comes from IDSlot. The slot's fly state changes only when it holds an
		// existing player, while a spawned role is updated regardless.
		PacketSlotUserInfo player = Players [IDSlot(userSn)];
		if (player.slotstate == SLOT_STATE.STATE_EXIST) {
			player.flystate = state;
		}
		Role r=GetRole(userSn);
		if(r)
		{
			r.Data.mFlyState=state;
			// The idle animation is replayed only when IsRolePlayIdleAnim allows it, so the new
			// fly state shows at once only then.
			if(IsRolePlayIdleAnim(r))
			{
				RolePlayIdleAnim(r);
			}
		}
	}
	public bool RoleHasWing(int userSn)
	{
		if (__Hitfix0_RoleHasWing != null) {
			return __Hitfix0_RoleHasWing(__Hitfix_xluaStateTable, userSn);
		}

		bool hasWing = false;
		// Stops at the first role with this ID. A wing avatar value other than 0 gives true, and
		// no matching role gives false.
		for (int i = 0; i < _roles.Length; i++) {
			if (_roles [i] != null && _roles [i].Data.ID == userSn) {
				if (_roles [i].Data.GetAvatar(IndependentPart.Wing) != 0) {
					hasWing = true;
				} else {
					hasWing = false;
				}
				break;
			}
		}
		return hasWing;
	}
	public Role GetMyRole()
	{
		if (__Hitfix0_GetMyRole != null) {
			return __Hitfix0_GetMyRole(__Hitfix_xluaStateTable);
		}

		Role myMole = null;
		// The loop does not stop at a match, so if several roles carry the local UID the last one
		// wins; null when none does.
		for (int i = 0; i < _roles.Length; i++) {
			if (_roles [i] != null && _roles [i].Data.ID == RoleManager.Instance.UID) {
				myMole = _roles [i];
			}
		}
		return myMole;
	}
	public PacketSlotUserInfo GetMyPlayer()
	{
		if (__Hitfix0_GetMyPlayer != null) {
			return __Hitfix0_GetMyPlayer(__Hitfix_xluaStateTable);
		}

		// Only slots in STATE_EXIST count, so a vacated slot still holding the local UID is
		// skipped; null when nothing matches.
		for (int i = 0; i < Players.Count; i++) {
			if (Players [i].slotstate == SLOT_STATE.STATE_EXIST && Players [i].baseinfo.usersn == RoleManager.Instance.UID) {
				return Players [i];
			}
		}
		return null;
	}
	public bool IsPlayerFly(int usersn)
	{
		if (__Hitfix0_IsPlayerFly != null) {
			return __Hitfix0_IsPlayerFly(__Hitfix_xluaStateTable, usersn);
		}

		PacketSlotUserInfo player = Players [IDSlot(usersn)];
		if (player.slotstate == SLOT_STATE.STATE_EXIST
			&& player.flystate == FLY_STATE.STATE_FLY) {
			return true;
		}
		return false;
	}
	public bool PlayerInPos(SOCIAL_ROOM_POS pos, int point)
	{
		if (__Hitfix0_PlayerInPos != null) {
			return __Hitfix0_PlayerInPos(__Hitfix_xluaStateTable, pos, point);
		}

		foreach (PacketSlotUserInfo userInfo in Players) {
			// True only when one existing player matches both the position kind and the point
			// index.
			if (userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.pos == pos && userInfo.point == point) {
				return true;
			}
		}
		return false;
	}

    #region 打招呼

	void StopSing(bool isReady)
	{
		if (__Hitfix0_StopSing != null) {
			__Hitfix0_StopSing(__Hitfix_xluaStateTable, isReady);
			return;
		}

		// StopSing, StopPut and StopDice share this body: changeready is always cleared, and a
		// ready request with true is sent only when isReady is set.
		changeready = false;
		if (isReady) {
            ReadyGameReq(true);
		}
	}

	void StopPut(bool isReady)
	{
		if (__Hitfix0_StopPut != null) {
			__Hitfix0_StopPut(__Hitfix_xluaStateTable, isReady);
			return;
		}

		changeready = false;
		if (isReady) {
            ReadyGameReq(true);
		}
	}

	void StopDice(bool isReady)
	{
		if (__Hitfix0_StopDice != null) {
			__Hitfix0_StopDice(__Hitfix_xluaStateTable, isReady);
			return;
		}

		changeready = false;
		if (isReady) {
            ReadyGameReq(true);
		}
	}

	void onQieHouTai(object[] args)
	{
		if (__Hitfix0_onQieHouTai != null) {
			__Hitfix0_onQieHouTai(__Hitfix_xluaStateTable, args);
			return;
		}

		// A new controller object is created on every call, replacing the previous one, which is
		// destroyed at once so that its OnDestroy stops the shared microphone and buffer before the
		// new one starts them; the local anchor sends audio, everyone else receives.
		if (roomAudioController != null) {
			GameObject.DestroyImmediate (roomAudioController.gameObject);
		}
		GameObject go = new GameObject ("RoomAudioController");
		roomAudioController = go.AddComponent<RoomAudioController> ();
		if (anchorInfo.usersn == RoleManager.Instance.UID) {
			roomAudioController.StartSing ();
		} else {
			roomAudioController.StartRecive ();
		}
	}

	void OnQieHouTaiRes(MemoryStream ms)
	{
		if (__Hitfix0_OnQieHouTaiRes != null) {
			__Hitfix0_OnQieHouTaiRes(__Hitfix_xluaStateTable, ms);
			return;
		}

		// In a KTV room only the first singer's event is forwarded, and only while playing. In
		// either anchor room kind only the anchor's event counts. While playing it is forwarded;
		// otherwise houtai true starts receiving and false stops it, which needs
		// roomAudioController already created by onQieHouTai.
		CS_PacketHoutaiRes res = ProtoBuf.Serializer.Deserialize<CS_PacketHoutaiRes> (ms);
		if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV) {
			if (Singers [0] == res.usersn && RoomInfo.state == FIELD_STATE.FIELD_STATE_PLAYING) {
				Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, res.houtai);
			}
		} else if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR) {
			if (anchorInfo.usersn == res.usersn) {
				if (RoomInfo.state == FIELD_STATE.FIELD_STATE_PLAYING) {
					Singleton<ClientMsgDispatcher>.Instance.Dispatch (MsgHandle.MH_Sing, MsgAction.MA_SingerQiehoutai, res.houtai);
				} else {
					if (res.houtai) {
						roomAudioController.StartRecive ();
					} else {
						roomAudioController.StopRecive ();
					}
				}
			}
		}
	}

	void onClaWtoyBroadcast(MemoryStream ms)
	{
		if (__Hitfix0_onClaWtoyBroadcast != null) {
			__Hitfix0_onClaWtoyBroadcast(__Hitfix_xluaStateTable, ms);
			return;
		}

		CS_PacketClawToyBroadcastRes res = ProtoBuf.Serializer.Deserialize<CS_PacketClawToyBroadcastRes> (ms);

		// The nick is wrapped in color markup by messageNickHandler before FixUserName. The item
		// config must exist for res.itemid, since its Name is read without a check.
		Func<string, string> getNick = messageNickHandler;

		// 目标名字
		string targetNickName = UserNameLabelClick.FixUserName(res.usersn, getNick(res.nick));

		// 道具名字
		Item itemConfig = ItemDataManager.Instance.GetItem(res.itemid);
		string itemName = itemConfig.Name;

		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip,
			string.Format(Helper.GetLanguage(StringTable.STRING_ID.STR_USE_CLAW_DOLL_STING),
			targetNickName, itemName));
	}

	#endregion

	#region 载人   
	// 邀请
	public void InvitePassenger(int usersn)
	{
		// Checks run in order (distance, then CheckCanDrive, then the refusal cooldown), each
		// showing its own tip. The invite is sent only when all pass, with the invitee as
		// walkersn.
		if (__Hitfix0_InvitePassenger != null) {
			__Hitfix0_InvitePassenger(__Hitfix_xluaStateTable, usersn);
			return;
		}

        // 近距离限制
        if (GetDistance(usersn, RoleManager.Instance.UID) > Helper.GetGlobalConfig("MOUNT_INVITATION_DISTANCE"))
        {
            TopUI.Instance.ShowTip((int)StringTable.STRING_ID.STR_CAN_NOT_INVITE_FAR, 0.5f);
            return;
        }
		// 状态特殊限制
		if (!CheckCanDrive(usersn)) {
			return;
		}

		// 频繁时间在cd
		int refusecd = Helper.GetGlobalConfig ("REFUSE_INVITE_MOUNTS_CD");
		// The cooldown counts from the last refusal stored by OnRoomHideInviteRespRes. With
		// refusecd 30 and a refusal at server time 100, requests are blocked until 130, and at 112
		// the tip shows 18.
		if (passengerInviteRejectTime.ContainsKey (usersn) && Singleton<Client>.Instance.ServerTime - passengerInviteRejectTime [usersn] < refusecd) {
			TopUI.Instance.ShowTip (string.Format (Helper.GetLanguage (StringTable.STRING_ID.STR_INVITATION_COOLDOWN), refusecd - (Singleton<Client>.Instance.ServerTime - passengerInviteRejectTime [usersn])), 0.5f);
			return;
		}

		CS_PacketInviteHidemeReq req = new CS_PacketInviteHidemeReq ();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_INVITE_HIDE_ME;
		req.walkersn = usersn;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketInviteHidemeReq> (req);
	}

	public void KickPassenger(int usersn)
	{
		if (__Hitfix0_KickPassenger != null) {
			__Hitfix0_KickPassenger(__Hitfix_xluaStateTable, usersn);
			return;
		}

		// Sent with no distance, state or cooldown checks.
		CS_PacketHideKickReq req = new CS_PacketHideKickReq ();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_HIDE_KICK;
		req.usersn = usersn;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketHideKickReq> (req);
	}

	/// <summary>
	/// 获取距离，单位：米
	/// </summary>
	public float GetDistance(int usersn1, int usersn2)
	{ 
		if (__Hitfix0_GetDistance != null) {
			return __Hitfix0_GetDistance(__Hitfix_xluaStateTable, usersn1, usersn2);
		}

		var driver = GetRole(usersn1);
		var passenger = GetRole(usersn2);
		if (driver && passenger) {
			// Local-position distance is scaled by 5 to give meters; an offset of 2 units gives
			// 10. A missing role yields 0, which never exceeds a non-negative distance limit.
			return Vector3.Distance(driver.transform.localPosition, passenger.transform.localPosition) * 5f;
		}
		return 0f;
	}

	// 请求
	public void RequestPassenger(int usersn)
	{
		if (__Hitfix0_RequestPassenger != null) {
			__Hitfix0_RequestPassenger(__Hitfix_xluaStateTable, usersn);
			return;
		}


		// CheckCanDrive runs before the distance check here, the reverse of InvitePassenger. The
		// cooldown is keyed by this driver and set when that driver kicked the local user.
		if (!CheckCanDrive(usersn)) {
			return;
		}

        // 近距离限制
        if (GetDistance(usersn, RoleManager.Instance.UID) > Helper.GetGlobalConfig("MOUNT_INVITATION_DISTANCE"))
        {
            TopUI.Instance.ShowTip((int)StringTable.STRING_ID.STR_CAN_NOT_INVITE_FAR, 0.5f);
            return;
        }
        // 频繁时间在cd
        int kickcd = Helper.GetGlobalConfig ("KICK_MOUNTS_RIDE_CD");
		if (passengerKickTime.ContainsKey (usersn) && Singleton<Client>.Instance.ServerTime - passengerKickTime [usersn] < kickcd) {
			TopUI.Instance.ShowTip (string.Format (Helper.GetLanguage (StringTable.STRING_ID.STR_INVITATION_COOLDOWN), kickcd - (Singleton<Client>.Instance.ServerTime - passengerKickTime [usersn])), 0.5f);
			return;
		}

		CS_PacketHideAppReq req = new CS_PacketHideAppReq ();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_HIDE_APP;
		req.driversn = usersn;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketHideAppReq> (req);
	}



	/// <summary>
	/// 下车
	/// </summary>
	public void PassengerOff()
	{
		if (__Hitfix0_PassengerOff != null) {
			__Hitfix0_PassengerOff(__Hitfix_xluaStateTable);
			return;
		}

		CS_PacketHideOffReq req = new CS_PacketHideOffReq ();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_HIDE_OFF;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketHideOffReq> (req);
	}
		

	void OnRoomHideAppRes(MemoryStream ms)
	{
		if (__Hitfix0_OnRoomHideAppRes != null) {
			__Hitfix0_OnRoomHideAppRes(__Hitfix_xluaStateTable, ms);
			return;
		}

		CS_PacketHideAppRes res = ProtoBuf.Serializer.Deserialize<CS_PacketHideAppRes> (ms);
		// 0 is success and shows nothing; any other code goes to CheckServerErrorCode.
		if (res.res == 0) {
			// do nothing
		} else {
			Helper.CheckServerErrorCode(res.res);
		}
	}

	void OnRoomHideKickRes(MemoryStream ms)
	{
		if (__Hitfix0_OnRoomHideKickRes != null) {
			__Hitfix0_OnRoomHideKickRes(__Hitfix_xluaStateTable, ms);
			return;
		}

		CS_PacketHideKickRes res = ProtoBuf.Serializer.Deserialize<CS_PacketHideKickRes> (ms);
		// As the kicked passenger, a success shows the driver's nick and stamps the kick time for
		// that driver, which RequestPassenger reads. As the driver, any code, including 0, goes to
		// CheckServerErrorCode.
		if (res.walkersn == RoleManager.Instance.UID && res.res == 0) { // 自己收到踢的通知并且接受
			TopUI.Instance.ShowTip (string.Format (Helper.GetLanguage (StringTable.STRING_ID.STR_DRIVER_KICK_PASSENGER), res.drivernick), 0.5f);
			// 记录踢人时间
			if (!passengerKickTime.ContainsKey (res.driversn)) passengerKickTime.Add (res.driversn, Singleton<Client>.Instance.ServerTime);
			passengerKickTime [res.driversn] = Singleton<Client>.Instance.ServerTime;
		} else if (res.driversn == RoleManager.Instance.UID) { // 司机
			Helper.CheckServerErrorCode(res.res);
		} 
	}

	void OnRoomHideInviteRes(MemoryStream ms)
	{
		if (__Hitfix0_OnRoomHideInviteRes != null) {
			__Hitfix0_OnRoomHideInviteRes(__Hitfix_xluaStateTable, ms);
			return;
		}

		CS_PacketInviteHidemeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketInviteHidemeRes> (ms);
		if (res.walkersn == RoleManager.Instance.UID) { // 乘客
			// The answer waits for the message box. The drive and distance checks run again when
			// it is answered, and if they fail no response is sent, whichever button was pressed.
			UIManager.OpenWindow ("MessageBoxWindow", string.Format (Helper.GetLanguage (StringTable.STRING_ID.STR_INVITATION_TIP), res.inviternick), new OnBoolChange (ok => {
				if (!CheckCanDrive(res.driversn)) {
					return;
				}
                // 近距离限制
                if (GetDistance(res.driversn, res.walkersn) > Helper.GetGlobalConfig("MOUNT_INVITATION_DISTANCE"))
                {
                    TopUI.Instance.ShowTip((int)StringTable.STRING_ID.STR_CAN_NOT_INVITE_FAR, 0.5f);
                    return;
                }
				// 应答司机坐上我的摩托车/滑板车
				CS_PacketInviteHideResponsReq ci = new CS_PacketInviteHideResponsReq ();
				ci.id1 = PacketID.ROOM_PROTOCOL;
				ci.id2 = PacketID2.ROOM_INVITE_HIDE_RESP;
				// ok is the button result, so a refusal is also sent, as agree false.
				ci.agree = ok;
				ci.driversn = res.driversn;
				Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketInviteHideResponsReq> (ci);
			}));
		} else if (res.driversn == RoleManager.Instance.UID) { // 司机
			if (res.res!=0) {
				Helper.CheckServerErrorCode(res.res);
			}
		}
	}

	void OnRoomHideInviteRespRes(MemoryStream ms)
	{
		if (__Hitfix0_OnRoomHideInviteRespRes != null) {
			__Hitfix0_OnRoomHideInviteRespRes(__Hitfix_xluaStateTable, ms);
			return;
		}

		CS_PacketInviteHideResponsRes res = ProtoBuf.Serializer.Deserialize<CS_PacketInviteHideResponsRes> (ms);
		// Only a successful response with agree false counts as a refusal, which shows a tip and
		// stores the refusal time for InvitePassenger's cooldown. A passenger whose response
		// failed gets the error instead.
		if (res.driversn == RoleManager.Instance.UID && res.res == 0 && res.agree == false) {
			TopUI.Instance.ShowTip (string.Format (Helper.GetLanguage (StringTable.STRING_ID.STR_JOYRIDE_ACCEPTED), res.respnick), 0.5f);
			// 记录频繁邀请时间
			if (!passengerInviteRejectTime.ContainsKey (res.walkersn)) passengerInviteRejectTime.Add (res.walkersn, Singleton<Client>.Instance.ServerTime);
			passengerInviteRejectTime [res.walkersn] = Singleton<Client>.Instance.ServerTime;
		} else if (res.walkersn == RoleManager.Instance.UID && res.res != 0) {
			Helper.CheckServerErrorCode(res.res);
		}
	}

	public bool CheckCanDrive(int usersn)
	{
		if (__Hitfix0_CheckCanDrive != null) {
			return __Hitfix0_CheckCanDrive(__Hitfix_xluaStateTable, usersn);
		}

		// Checks the other user's role for frozen state, then for a social position other than
		// POS_NONE, and then does the same for the local role, each with its own tip. A missing
		// role skips its checks rather than failing.
		var dri = GetRole(usersn);
		if (dri && dri.frozen) {
			TopUI.Instance.ShowTip ((int)StringTable.STRING_ID.STR_MOUNTS_FROZEN_STATE, 0.5f);
			return false;
		}
		if (dri && dri.player != null && dri.player.pos != SOCIAL_ROOM_POS.POS_NONE) {
			TopUI.Instance.ShowTip ((int)StringTable.STRING_ID.STR_FRIEND_IN_STATE, 0.5f);
			return false;
		}
		var myrole = GetMyRole ();
		if (myrole && myrole.frozen) {
			TopUI.Instance.ShowTip ((int)StringTable.STRING_ID.STR_MY_MOUNTS_FROZEN_STATE, 0.5f);
			return false;
		}
		if (myrole && myrole.player != null && myrole.player.pos != SOCIAL_ROOM_POS.POS_NONE) {
			TopUI.Instance.ShowTip ((int)StringTable.STRING_ID.STR_MY_FRIEND_IN_STATE, 0.5f);
			return false;
		}
		return true;
	}
    #endregion

    #region Wedding

    private static string getLuaNickName(int sn)
    {
        if (__Hitfix0_getLuaNickName != null)
        {
            // These static helpers read CurrentRoom instead of an instance, so their delegates get
            // only the arguments, not a Lua table.
            return __Hitfix0_getLuaNickName(sn);
        }
        // Returns the nick of the first existing player with this sn, or an empty string when none
        // matches.
        for (int i = 0; i < CurrentRoom.Players.Count; ++i)
        {
            PacketSlotUserInfo userInfo = CurrentRoom.Players[i];
            if (userInfo.slotstate == SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == sn)
            {
                return userInfo.baseinfo.nick;
            }
        }

        return string.Empty;
    }

    private static string nickHandler(string name)
    {
        // The null test is reversed from the other methods, but a set delegate still replaces the
        // body. Without one the name is wrapped in color markup; with NICKCOLOR ff0000, name abc
        // becomes [ff0000]abc[-].
        if (__Hitfix0_nickHandler == null) {
			return string.Format("[{0}]{1}[-]", ChatManager.NICKCOLOR, name);
		}
        return __Hitfix0_nickHandler(name);

	}

	private static RoleData getServant(WEDDING_STAFF staff)
	{
		if (__Hitfix0_getServant != null) {
			return __Hitfix0_getServant(staff);
		}

		// Takes the first existing player assigned to this staff role and builds its RoleData;
		// null when nobody holds the role.
		PacketSlotUserInfo userInfo = CurrentRoom.Players.Find((PacketSlotUserInfo _userInfo) => {
			return _userInfo.slotstate == SLOT_STATE.STATE_EXIST && _userInfo.staff == staff;
		});

		if (userInfo == null) {
			return null;
		}
			
		return RoleData.GetRoleData(userInfo);
	}

    private static string messageNickHandler(string name)
    {
        // Same markup and delegate rule as nickHandler, kept as a separate hook for message text
        // such as the claw-toy broadcast.
        if (__Hitfix0_messageNickHandler == null) {
			return string.Format("[{0}]{1}[-]", ChatManager.NICKCOLOR, name);
		}
        return __Hitfix0_messageNickHandler(name);

	}    
    #endregion
}
