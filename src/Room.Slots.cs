/*
 * Keeps the client's copy of a room's seats, KTV positions and song queue in step with the server.
 * The static ...Req methods build a room-protocol packet and send it on the TCP channel. The
 * matching private ...Res handlers deserialize the server's reply or notice with protobuf, update
 * _playerInfos, _roomInfo.ktvpos or the paired _songOwners/_songIds lists, then call UpdateRoles
 * and dispatch MH_Room refresh and chat messages. Several handlers also stop or restart the
 * WaitRoomMasterStart coroutine depending on whether every player is present and ready. Every
 * method first hands the call to its __Hitfix0_ delegate when one is set and skips its own body.
 */
using System.Collections.Generic;
using UnityEngine;
using Common;
using BELROREN;

public partial class Room{
	/// <summary>
	/// OperateSlotRes passes this as the ChangeScene callback, and it reads sLastRoomKind, so that
	/// field must be set before the scene change starts.
	/// </summary>
	public static void LeaveRoomeSceneFinish()
	{
	 	if (__Hitfix0_LeaveRoomeSceneFinish != null)
        {
            __Hitfix0_LeaveRoomeSceneFinish();
            return;
        }
		UIManager.OpenWindow("EmptyWindowForReOpen" );
		// While the newbie guide step is below 2, leaving a MAX, EXTRA, NEW or HTJ room opens the
		// main panel and moves the guide to step 2 instead of that kind's usual hall; NORMAL rooms
		// are not in this set.
		if((sLastRoomKind == ROOMKIND.ROOMKIND_MAX || sLastRoomKind == ROOMKIND.ROOMKIND_EXTRA || sLastRoomKind == ROOMKIND.ROOMKIND_NEW || sLastRoomKind == ROOMKIND.ROOMKIND_HTJ) && NewPlayerGuideModel.NewPlayerGuideStep < 2)
		{
			TopBottomUI.Instance.OpenMainPanel();
			NewPlayerGuideModel.NewPlayerGuide(2);
		}else{
			if(sLastRoomKind == ROOMKIND.ROOMKIND_NORMAL || sLastRoomKind == ROOMKIND.ROOMKIND_MAX || sLastRoomKind == ROOMKIND.ROOMKIND_EXTRA || sLastRoomKind == ROOMKIND.ROOMKIND_HTJ)
        	    UIManager.OpenWindow("DanceHallWindow");
			else if(sLastRoomKind == ROOMKIND.ROOMKIND_NEW)
				SceneManager.Instance.ChangeScene("Comm_Newbie");
			else if(sLastRoomKind == ROOMKIND.ROOMKIND_WEDDING || sLastRoomKind == ROOMKIND.ROOMKIND_VIP_WEDDING){
				// Only the room's owner goes back to LoversTreeWindow with background track 16;
				// other guests get the main panel.
				if (sLastRoomOwner)
				{
					SoundController.Instance.PlayBackground(16);
					UIManager.OpenWindow("LoversTreeWindow");
				}
				else {
					TopBottomUI.Instance.OpenMainPanel();
				}
			}
			else if(sLastRoomKind == ROOMKIND.ROOMKIND_KTV){
				// KTV and anchor rooms both end the chat record's ktv state, restore background
				// track 1 and return to SingHallWindow.
				Singleton<ChatRecord>.Instance.ktvend();
				// The room's song picker and a song's window, left open by a leave, go with the room.
				UIManager.CloseWindow("SingSelectSongWindow");
				UIManager.CloseWindow("SingGameWindow", true);
				SoundController.Instance.PlayBackground(1, true);
				UIManager.OpenWindow("SingHallWindow");
			}

			else if(sLastRoomKind == ROOMKIND.ROOMKIND_SNS){
				UIManager.OpenWindow("CarnivalHallWindow");
			}
				
			else if(sLastRoomKind == ROOMKIND.ROOMKIND_ANCHOR || sLastRoomKind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
			{
				Singleton<ChatRecord>.Instance.ktvend();
				SoundController.Instance.PlayBackground(1, true);
				UIManager.OpenWindow("SingHallWindow");
			}
			else if(sLastRoomKind == ROOMKIND.ROOMKIND_LADDER)
			{
				UIManager.OpenWindow("DanceGame1v1Window");
			}
			else if(sLastRoomKind == ROOMKIND.ROOMKIND_GUILDBATTLE)
			{
				UIManager.OpenWindow("GuildBattleBatDetailWindow");
			}
		}
	}


	//内部通知 注，进入房间的来源
	//玩家查看房间别的玩家数据是通过一下包，只到某玩家进入房间才会收到
	private void EnterRoomNoticeRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_EnterRoomNoticeRes != null)
        {
            __Hitfix0_EnterRoomNoticeRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
		// Notices that arrive before the slot list exists are dropped.
		if(_playerInfos == null)
			return;
		CS_PacketEnterRoomNoticeRes s = ProtoBuf.Serializer.Deserialize<CS_PacketEnterRoomNoticeRes>(ms);
		// slotidx is used directly as the list index, replacing whatever info that slot held.
		_playerInfos[s.slotidx] = s.userinfo; // slot start at 0

		// Seats are rebuilt for KTV, SNS and wedding rooms in any state, and for NORMAL, MAX,
		// EXTRA, HTJ, NEW and anchor rooms only while the room is in FIELD_STATE_WAIT.
		if(roomkind == ROOMKIND.ROOMKIND_KTV || roomkind == ROOMKIND.ROOMKIND_SNS || (roomkind == ROOMKIND.ROOMKIND_NORMAL && _roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT) || (roomkind == ROOMKIND.ROOMKIND_MAX && _roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)||
		   (roomkind == ROOMKIND.ROOMKIND_EXTRA && _roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)||
		   (roomkind == ROOMKIND.ROOMKIND_HTJ && _roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)||
		   (roomkind == ROOMKIND.ROOMKIND_NEW && _roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT) || (roomkind == ROOMKIND.ROOMKIND_WEDDING || roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING) ||
		   (roomkind == ROOMKIND.ROOMKIND_ANCHOR || roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR) && _roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT)
			UpdateRoles();
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_EnterRoom, UserNameLabelClick.FixUserName(s.userinfo.baseinfo.usersn, s.userinfo.baseinfo.nick));

		// Only occupied slots add the newcomer to the recent-users list.
		if (s.userinfo != null && s.userinfo.slotstate == SLOT_STATE.STATE_EXIST)
			SocialSystemMgr.Ins.AddRecentlyUser(s.userinfo.baseinfo);

		if (roomkind == ROOMKIND.ROOMKIND_ANCHOR || roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
		{
			// In anchor rooms audio reception starts when the anchor enters while the room waits;
			// LeaveRoomNoticeRes stops it the same way when the anchor leaves.
			if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT && anchorInfo.usersn == s.userinfo.baseinfo.usersn)
				roomAudioController.StartRecive();
		}
	}


	
	private void LeaveRoomNoticeRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_LeaveRoomNoticeRes != null)
        {
            __Hitfix0_LeaveRoomNoticeRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
		CS_PacketRoomLeaveNoticeRes s = ProtoBuf.Serializer.Deserialize<CS_PacketRoomLeaveNoticeRes>(ms);
		if(_playerInfos == null || _playerInfos.Count == 0)
			return;
		// The uid is read before the slot is marked empty so it can still drive the tumbler,
		// anchor audio and chat updates below; the entry itself stays in place with only its
		// slotstate changed.
		int existUid = _playerInfos[(int)s.slot].baseinfo.usersn;
		_playerInfos[(int)s.slot].slotstate = SLOT_STATE.STATE_EMPTY;

		//server dont have send tumble to me. just send to the other. but i delete him(UID) when he left room.
		if (_tumblersLst.Contains(existUid))
		{
			// The entry is zeroed rather than removed so the other entries keep their positions in
			// _tumblersLst; only SNS rooms are told to redraw.
			_tumblersLst[_tumblersLst.IndexOf(existUid)] = 0;
			if (roomkind == ROOMKIND.ROOMKIND_SNS)
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Tumblers, MsgAction.MA_Tumblers);
		}

		// A leaver who held a KTV or anchor position frees it; GetKtvIndex returns -1 when the
		// slot holds none.
		if(roomkind == ROOMKIND.ROOMKIND_KTV  || roomkind == ROOMKIND.ROOMKIND_ANCHOR || roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
		{
			int ktvIndex = GetKtvIndex(s.slot);
			if (ktvIndex != -1)
				this._roomInfo.ktvpos[ktvIndex] = KTV_POS_EMPTY; //makeup ktv
		}
		// Any room kind in FIELD_STATE_WAIT rebuilds seats, and MAX, EXTRA, HTJ and NEW rooms do
		// so in every state.
		if(roomkind == ROOMKIND.ROOMKIND_MAX || roomkind == ROOMKIND.ROOMKIND_EXTRA || roomkind == ROOMKIND.ROOMKIND_HTJ|| roomkind == ROOMKIND.ROOMKIND_NEW ||_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT) 
			UpdateRoles();

		if (roomkind == ROOMKIND.ROOMKIND_ANCHOR || roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
		{
			if (_roomInfo.state == FIELD_STATE.FIELD_STATE_WAIT && anchorInfo.usersn == existUid)
				roomAudioController.StopRecive();
		}

		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, existUid);
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
		// kickOutName is set by KickOutRoomRes. When the leaver is that kicked player, the leave
		// chat line is skipped because the kick already posted one. The name is then cleared so a
		// later leave with the same nick is announced.
		if (kickOutName.Equals(s.nick) == false)
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_LeaveRoom, UserNameLabelClick.FixUserName(existUid, s.nick));
		}
		else
		{
			kickOutName = string.Empty;
		}
		// Any leave that breaks the all-present-and-ready condition cancels a pending master-start
		// countdown.
		if (!AllPlayerExistAndReady())
		{
			GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
		}
	}



	private void ChangeTeamRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_ChangeTeamRes != null)
        {
            __Hitfix0_ChangeTeamRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
		CS_PacketChangeTeamRes s = ProtoBuf.Serializer.Deserialize<CS_PacketChangeTeamRes> (ms);
		// Server teams are 1-based and TEAMIDX is 0-based, so team 1 becomes 0 and team 2 becomes
		// 1.
		_playerInfos[(int)s.slot].teamidx = (TEAMIDX)((int)s.team - 1); // 1=A 2=B
		UpdateRoles();
		if (!AllPlayerExistAndReady())
		{
			GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
		}
	}
	
	/// <summary>
	/// Sends this player's ready flag; ReadyGameRes then updates the slot named in the reply.
	/// </summary>
	public static void ReadyGameReq(bool ready)
	{
		if (__Hitfix0_ReadyGameReq != null)
        {
            __Hitfix0_ReadyGameReq(ready);
            return;
        }	
		CS_PacketRoomReadyReq a = new CS_PacketRoomReadyReq();
		a.id1 = PacketID.ROOM_PROTOCOL;
		a.id2 = PacketID2.ROOM_READY;
		a.ready = ready;
		
		Client.Instance._tcpClient.Channel.Send(a);
	}
	
	private void ReadyGameRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_ReadyGameRes != null)
        {
            __Hitfix0_ReadyGameRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
		CS_PacketRoomReadyRes s = ProtoBuf.Serializer.Deserialize<CS_PacketRoomReadyRes> (ms);
		if(_playerInfos == null)
			return;
		// Failed replies change nothing; CheckServerErrorCode decides success.
		if (  	Helper.CheckServerErrorCode(s.res) )
		{
			_playerInfos[(int)s.slot].ready = s.ready;

			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
			
			if (AllPlayerExistAndReady())
			{
				// After a NotStartGameRes, ready changes do not restart the countdown until
				// ROOM_START_TIME_4 minus ROOM_START_TIME_1 seconds have passed. With values 10
				// and 3, a refusal at 100s blocks restarts until 107s: a ready change at 105s
				// starts nothing, while one at 108s restarts the countdown with argument 3.
				if (Time.realtimeSinceStartup - lastNotStartTime >= Helper.GetGlobalConfig("ROOM_START_TIME_4") - Helper.GetGlobalConfig("ROOM_START_TIME_1"))
				{
					// Stopping before starting keeps a single WaitRoomMasterStart coroutine
					// running.
					GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
					GameUpdater.Instance.StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_1"));
				}
			}
			else
			{
				GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
			}
		}
		
	}
	
	/// <summary>
	/// The server's answer is handled by NotStartGameRes.
	/// </summary>
	public static void NotStartGameReq()
	{
		if (__Hitfix0_NotStartGameReq != null)
        {
            __Hitfix0_NotStartGameReq();
            return;
        }	
		CS_PacketRoomDonotStartReq a = new CS_PacketRoomDonotStartReq();
		a.id1 = PacketID.ROOM_PROTOCOL;
		a.id2 = PacketID2.ROOM_DONOT_START;
		Client.Instance._tcpClient.Channel.Send(a);
	}

	/// h取消匹配
	private void NotStartGameRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_NotStartGameRes != null)
        {
            __Hitfix0_NotStartGameRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		// Recorded so ReadyGameRes can hold off restarting the countdown; here the countdown is
 		// restarted with ROOM_START_TIME_5 as its argument.
 		lastNotStartTime = Time.realtimeSinceStartup;
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomMasterNotStart);
		GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
		GameUpdater.Instance.StartCoroutine("WaitRoomMasterStart", Helper.GetGlobalConfig("ROOM_START_TIME_5"));
	}

	//Ktv房间屏幕演示
	private void OperateDisplayReq(EPOS slot, bool open)
	{
		if (__Hitfix0_OperateDisplayReq != null)
        {
            __Hitfix0_OperateDisplayReq(__Hitfix_xluaStateTable, slot, open);
            return;
        }	
 		// Opens or closes the KTV position given by slot; the new state arrives in
 		// OperateDisplayRes.
 		CS_PacketOperateDisplayReq req = new CS_PacketOperateDisplayReq();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_ROOM_DISPLAY_OPER;
		req.ktvpos = slot;
		req.open = open;
		Client.Instance._tcpClient.Channel.Send(req);
	}
	
	private void OperateDisplayRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_OperateDisplayRes != null)
        {
            __Hitfix0_OperateDisplayRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		CS_PacketOperateDisplayRes res = ProtoBuf.Serializer.Deserialize<CS_PacketOperateDisplayRes> (ms);
		// The reply's ktvpos is the array index; an opened position becomes KTV_POS_EMPTY and a
		// closed one KTV_POS_CLOSE.
		_roomInfo.ktvpos[(int)res.ktvpos] = res.open?KTV_POS_EMPTY:KTV_POS_CLOSE;
		UpdateRoles();
	}
	
	
	private void SetRoomPosReq (EPOS index)
	{
		if (__Hitfix0_SetRoomPosReq != null)
        {
            __Hitfix0_SetRoomPosReq(__Hitfix_xluaStateTable, index);
            return;
        }	
		// Asks to move this player to a KTV position, or to E_OBSERVE to step off one.
		CS_PacketRoomSetPosReq a = new CS_PacketRoomSetPosReq();
		a.id1 = PacketID.ROOM_PROTOCOL;
		a.id2 = PacketID2.ROOM_SET_POS;
		a.pos = index;
		Client.Instance._tcpClient.Channel.Send(a);
	}
	
	private void SetRoomPosRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_SetRoomPosRes != null)
        {
            __Hitfix0_SetRoomPosRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		CS_PacketRoomSetPosRes s = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSetPosRes> (ms);
		if(Helper.CheckServerErrorCode(s.res))
		{
			// E_OBSERVE clears whichever position held the slot; any other pos stores the slot
			// number at index pos of ktvpos.
			if(s.pos == EPOS.E_OBSERVE)
			{
				int ktvindex = GetKtvIndex(s.slot);
				if (ktvindex != -1)
					this._roomInfo.ktvpos[ktvindex] = KTV_POS_EMPTY;
			}
			else
			{
				_roomInfo.ktvpos[(int)s.pos] = s.slot;
			}
			
			UpdateRoles();
		}
	}
	
	public static void GetRoomSongListReq()
	{
		if (__Hitfix0_GetRoomSongListReq != null)
        {
            __Hitfix0_GetRoomSongListReq();
            return;
        }	
 		// The whole queue arrives in GetRoomSongListRes.
 		CS_PacketRoomSonglistReq a = new CS_PacketRoomSonglistReq();
		a.id1 = PacketID.ROOM_PROTOCOL;
		a.id2 = PacketID2.ROOM_SONG_LIST;
		Client.Instance._tcpClient.Channel.Send(a);		
	}
	
	private void GetRoomSongListRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_GetRoomSongListRes != null)
        {
            __Hitfix0_GetRoomSongListRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		CS_PacketRoomSonglistRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSonglistRes>(ms);
		// The reply's usersn and musicid lists become the queue, where index i of both lists
		// describes one queued song.
		_songOwners = res.usersn;
		_songIds = res.musicid;
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
		// Called after each queue change so the files of the song at the head start downloading.
		CheckDownloadSong();
	}
	
	public static void SelectSongReq(int song)
	{
		if (__Hitfix0_SelectSongReq != null)
        {
            __Hitfix0_SelectSongReq(song);
            return;
        }	
 		CS_PacketRoomSelectSongReq a = new CS_PacketRoomSelectSongReq();
		a.id1 = PacketID.ROOM_PROTOCOL;
		a.id2 = PacketID2.ROOM_SELECT_SONG;
		a.song = song;
		Client.Instance._tcpClient.Channel.Send(a);	
	}
	
	private void SelectSongRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_SelectSongRes != null)
        {
            __Hitfix0_SelectSongRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		CS_PacketRoomSelectSongRes s = ProtoBuf.Serializer.Deserialize<CS_PacketRoomSelectSongRes>(ms);
		// A reply whose song is 10000 leaves the queue unchanged; any other song is appended at
		// the end together with its owner.
		if (s.song != 10000 )
		{
			_songOwners.Add(s.usersn);
			_songIds.Add(s.song);
		
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
			CheckDownloadSong();
		}
	}

	public static void DeleteSongReq(int owner, bool self)
	{
		if (__Hitfix0_DeleteSongReq != null)
        {
            __Hitfix0_DeleteSongReq(owner, self);
            return;
        }	
 		CS_PacketRoomDeleteSongReq req = new CS_PacketRoomDeleteSongReq();
		req.id1 = PacketID.ROOM_PROTOCOL;
		req.id2 = PacketID2.ROOM_DELETE_SONG;
		// With self true, usersn is left unset and owner is ignored.
		if(!self)
			req.usersn = owner;
		Client.Instance._tcpClient.Channel.Send(req);
	}

	private void DeleteSongRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_DeleteSongRes != null)
        {
            __Hitfix0_DeleteSongRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		CS_PacketRoomDeleteSongRes s = ProtoBuf.Serializer.Deserialize<CS_PacketRoomDeleteSongRes>(ms);
		int index = -1;
		// Only the first entry owned by usersn is removed, at the same index from both lists so
		// they stay paired.
		for (int i = 0; i < _songOwners.Count; i++)
		{
			if (s.usersn == _songOwners[i]) { index = i; break; }
		}
		if (index != -1)
		{
			_songOwners.RemoveAt(index);
			_songIds.RemoveAt(index);
			
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
			// A chat line is posted only when someone other than the owner deleted the song.
			if (s.operte_usersn != s.usersn)
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_DeleteSong, s.usersn);
		}
		else 
		{
			Debugger.LogError("Can't find singer: " + s.usersn);
		}

		// Runs even when no entry matched, so the head of the queue is checked again.
		CheckDownloadSong();
	}

	/// <summary>
	/// Prefetches the files of the song at the head of the queue: _songIds[0] in KTV rooms and
	/// anchorSongList[0].musicid in every other room kind. An empty queue does nothing.
	/// </summary>
	public void CheckDownloadSong()
	{
		if (__Hitfix0_CheckDownloadSong != null)
        {
            __Hitfix0_CheckDownloadSong(__Hitfix_xluaStateTable);
            return;
        }	
 		int songid;

		if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
		{
			if (_songIds.Count == 0)
			{
				return;
			}
		}
		else
		{
			if (anchorSongList.Count == 0)
			{
				return;
			}
		}

		if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
			songid = _songIds[0];
		else
			songid = anchorSongList[0].musicid;

		// downloadSong holds the song being fetched, so repeated calls for the same head start
		// nothing new; it stays set even when no file turns out to be needed.
		if (songid == downloadSong)
			return;
		downloadSong = songid;
		List<string> files = new List<string>();
		// Each song has four files, e.g. song 57 gives 57.txt, 57-lrc.txt, 57.mp3 and 57-inst.mp3
		// under Optional/SingSongs.
		files.Add(string.Format("Optional/SingSongs/{0}.txt", songid));
		files.Add(string.Format("Optional/SingSongs/{0}-lrc.txt", songid));
		files.Add(string.Format("Optional/SingSongs/{0}.mp3", songid));
		files.Add(string.Format("Optional/SingSongs/{0}-inst.mp3", songid));
		
		// NeedDownloadFiles keeps only the files still to fetch; when none remain nothing is
		// downloaded.
		List<DownloadFile> downloadFiles = ResourceManager.NeedDownloadFiles(files);
		if (downloadFiles.Count == 0)
			return;
		
		// songid is passed as a tag so the callbacks can tell which song's download they belong
		// to.
		tResourceDownloader.DowloadFiles(downloadFiles.ToArray(), OnDownloadFinish, OnDownloadProgress,null, songid);
	}


	
	private void OnDownloadFinish(object obj)
	{
		if (__Hitfix0_OnDownloadFinish != null)
        {
            __Hitfix0_OnDownloadFinish(__Hitfix_xluaStateTable, obj);
            return;
        }	
 		// The first element carries the songid tag. Completions for a song other than downloadSong
 		// are ignored, and a match resets downloadSong to 0 so the same song can be requested
 		// again.
 		object[] objs = (object[])obj;
		int songid = (int)objs[0];
		if (songid == downloadSong)
		{
			downloadSong = 0;
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish);
		}
	}
	private void OnDownloadProgress(object obj)
	{
		if (__Hitfix0_OnDownloadProgress != null)
        {
            __Hitfix0_OnDownloadProgress(__Hitfix_xluaStateTable, obj);
            return;
        }	
 		// Progress is objs[0] and the tag array is objs[2]; only the current song's progress is
 		// forwarded to MH_Sing listeners.
 		object[] objs = (object[])obj;
		float progress = (float)objs[0];
		object[] tags = (object[])objs[2];
		int songid = (int)tags[0];
		if (songid == downloadSong)
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, progress);
	}
	
				
	/// <summary>
	/// operate holds a SLOT_STATE value as an int; OperateSlotRes applies the result.
	/// </summary>
	public static void OperateSlotReq(int slot, int operate)
	{
		if (__Hitfix0_OperateSlotReq != null)
        {
            __Hitfix0_OperateSlotReq(slot, operate);
            return;
        }	
 			
		CS_PacketOperateSlotReq s = new CS_PacketOperateSlotReq();
		s.id1 = PacketID.ROOM_PROTOCOL;
		s.id2 = PacketID2.ROOM_SLOT_OPERATE;
		s.slot = slot;
		s.operate = operate;
		Client.Instance._tcpClient.Channel.Send (s);
	}
	
	private void OperateSlotRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_OperateSlotRes != null)
        {
            __Hitfix0_OperateSlotRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		CS_PacketOperateSlotRes s = ProtoBuf.Serializer.Deserialize<CS_PacketOperateSlotRes>(ms);
		if(Helper.CheckServerErrorCode(s.res))
		{
			// Closing the slot this player sits in removes them from the room. sLastRoomKind is
			// saved before CurrentRoom is cleared so LeaveRoomeSceneFinish can reopen the right
			// screen after the change to Community, and a message box with language 320 is shown.
			if (s.operate == (int)SLOT_STATE.STATE_CLOSE && _playerInfos[s.slot].baseinfo.usersn == RoleManager.Instance.UID)
			{
				sLastRoomKind = _roomInfo.roomkind;
				CurrentRoom = null;
				SceneManager.Instance.ChangeScene("Community", LeaveRoomeSceneFinish);
				UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(320));
			}
			else
			{
				// STATE_OPEN is stored as is; every other operate value stores the SLOT_STATE
				// whose value is 0.
				_playerInfos[s.slot].slotstate = (SLOT_STATE)(s.operate == (int)SLOT_STATE.STATE_OPEN ? s.operate : 0);
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
			}
		}
	}

	private void KickOutRoomRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_KickOutRoomRes != null)
        {
            __Hitfix0_KickOutRoomRes(__Hitfix_xluaStateTable, ms);
            return;
        }	

 		CS_PacketKickOutRoomRes s = ProtoBuf.Serializer.Deserialize<CS_PacketKickOutRoomRes>(ms);
		// Remembered so LeaveRoomNoticeRes can skip its own chat line for this player.
		kickOutName = s.nick;
		Debugger.Log("Room KickOutRoomRes:" + s.nick);
		// Only the kicked player sees a notice. Wedding rooms show a short tip for system kicks;
		// ladder rooms with a nonzero flag show language 4200 plus flag (flag 3 gives 4203); all
		// other cases show language 463.
		if (CurrentRoom.GetRoleData(SlotID(s.slot)).usersn == RoleManager.Instance.UID)
		{
			if ((CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_WEDDING || CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_VIP_WEDDING)  && s.bySystem == true)
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(4139), 0.5f);
			}else if(CurrentRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER && s.flag != 0)
			{
				UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4200 + s.flag));
			}else
			{
				UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(463));
			}
		}
		
		// The kick is posted to chat on every client that receives this packet, kicked or not.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_KickOut, s.bySystem, s.nick);
	}

	/// <summary>
	/// Asks to hand the master role to slot; ChangeMasterRes applies the change.
	/// </summary>
	public void ChangeMasterReq(int slot)
	{
		if (__Hitfix0_ChangeMasterReq != null)
        {
            __Hitfix0_ChangeMasterReq(__Hitfix_xluaStateTable, slot);
            return;
        }	
 			CS_PacketChangeMasterReq s = new CS_PacketChangeMasterReq();
		s.id1 = PacketID.ROOM_PROTOCOL;
		s.id2 = PacketID2.ROOM_SLOT_CHANGE_MASTER;
		s.slot = slot;
		Client.Instance._tcpClient.Channel.Send (s);
	}
	
	private void ChangeMasterRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_ChangeMasterRes != null)
        {
            __Hitfix0_ChangeMasterRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		CS_PacketChangeMasterRes s = ProtoBuf.Serializer.Deserialize<CS_PacketChangeMasterRes>(ms);
		if(Helper.CheckServerErrorCode(s.res))
		{
			// The old master's slot is looked up from mastersn. A result of -1 means no slot holds
			// it, and the chat line then names only the new master.
			int oldIndex = IDSlot(_roomInfo.mastersn);
			if(oldIndex != -1)
			{
				_playerInfos[oldIndex].ismaster = false;
				_playerInfos[oldIndex].ready = false;
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_ChangeMaster,UserNameLabelClick.FixUserName(_playerInfos[oldIndex].baseinfo.usersn, _playerInfos[oldIndex].baseinfo.nick), UserNameLabelClick.FixUserName(_playerInfos[s.slot].baseinfo.usersn, _playerInfos[s.slot].baseinfo.nick));
			}
			else
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_ChangeMaster, UserNameLabelClick.FixUserName(_playerInfos[s.slot].baseinfo.usersn, _playerInfos[s.slot].baseinfo.nick));
			
			// mastersn takes the uid of the new slot; both the old and the new master lose their
			// ready flag.
			_roomInfo.mastersn = SlotID(s.slot);
			_playerInfos[s.slot].ismaster = true;
			_playerInfos[s.slot].ready = false;
			
			if(_roomInfo.mastersn == RoleManager.Instance.UID && _roomInfo.roomkind != ROOMKIND.ROOMKIND_LADDER)
			{
				if(_roomInfo.state != FIELD_STATE.FIELD_STATE_PLAYING)
					TopUI.Instance.ShowTip(Helper.GetLanguage(277), 0.5f);
				else
					TopUI.Instance.ShowTip(Helper.GetLanguage(277), 0.5f);
			}
			
			// In KTV rooms the new master takes position 0, and their previous position is freed
			// first so they never hold two.
			if(_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
			{
				int ktvindex = GetKtvIndex(s.slot);
				if (ktvindex != -1)
					this._roomInfo.ktvpos[ktvindex] = KTV_POS_EMPTY;
				_roomInfo.ktvpos[0] = s.slot;
				UpdateRoles();
			}
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
		}
		// Runs whether or not the reply succeeded.
		if (!AllPlayerExistAndReady())
		{
			GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
		}
	}

	private void EnterUserSlotRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_EnterUserSlotRes != null)
        {
            __Hitfix0_EnterUserSlotRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		CS_PacketEnterUserSlotRes s = ProtoBuf.Serializer.Deserialize<CS_PacketEnterUserSlotRes>(ms);
		if(Helper.CheckServerErrorCode(s.res))
		{
			// The user's entry moves to newslot and oldslot gets a fresh empty PacketSlotUserInfo
			// rather than a changed entry, since both indices would otherwise refer to the same
			// moved entry.
			_playerInfos[(int)s.newslot] = _playerInfos[(int)s.oldslot];
			PacketSlotUserInfo slot = new PacketSlotUserInfo();
			slot.slotstate = SLOT_STATE.STATE_EMPTY;
			_playerInfos[s.oldslot] = slot;//原始位置强制为空
			// The camera is reset only when this player is the one who moved.
			if(SlotID((int)s.newslot) == RoleManager.Instance.UID)
				CameraControl.Instance.Reset();

			UpdateRoles();
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
		}
	}

	private void EnterAudienceSlotRes(System.IO.MemoryStream ms)
	{
		if (__Hitfix0_EnterAudienceSlotRes != null)
        {
            __Hitfix0_EnterAudienceSlotRes(__Hitfix_xluaStateTable, ms);
            return;
        }	
 		CS_PacketEnterAudienceSlotRes s = ProtoBuf.Serializer.Deserialize<CS_PacketEnterAudienceSlotRes>(ms);
		if(Helper.CheckServerErrorCode(s.res))
		{
			// Moving to an audience slot clears the moved entry's ready and master flags before
			// the old slot is emptied.
			_playerInfos[(int)s.newslot] = _playerInfos[(int)s.oldslot];
			_playerInfos[(int)s.newslot].ready = false;
			_playerInfos[(int)s.newslot].ismaster = false;
			PacketSlotUserInfo slot = new PacketSlotUserInfo();
			slot.slotstate = SLOT_STATE.STATE_EMPTY;
			_playerInfos[s.oldslot] = slot;//原始位置强制为空
			UpdateRoles();//观众空出座位
			if(SlotID((int)s.newslot) == RoleManager.Instance.UID)
				CameraControl.Instance.Reset();
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Refresh);
			// The moved entry is sent with MA_Audience so listeners learn of the new audience
			// member.
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Audience, _playerInfos[(int)s.newslot]);
			
			if (!AllPlayerExistAndReady())
			{
				GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
			}
		}
	}

	/// <summary>
	/// guildsongid defaults to 0 and goes into guildbattle_songid; the pending WaitRoomMasterStart
	/// countdown is stopped once the request is sent.
	/// </summary>
	public static void StartGameReq(int guildsongid = 0)
	{
		if (__Hitfix0_StartGameReq != null)
        {
            __Hitfix0_StartGameReq(guildsongid);
            return;
        }	
 			CS_PacketGameStartReq a = new CS_PacketGameStartReq();
		a.id1 = PacketID.ROOM_PROTOCOL;
		a.id2 = PacketID2.ROOM_GAME_START;
		a.guildbattle_songid = guildsongid;
		Client.Instance._tcpClient.Channel.Send(a);
		GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");
	}
	
}
