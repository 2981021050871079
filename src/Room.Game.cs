/*
 * Runs the room's game phase: starting a game, syncing, in-game events, and the end of a game.
 * Static methods build request packets and send them on the client's TCP channel. Instance methods
 * deserialize the matching server responses from a MemoryStream. StartGame branches on room kind.
 * Dance kinds change scene with a layout index and finish in EnterDanceGameFinish, which places
 * roles and opens the mode's window. KTV and anchor kinds open their sing windows directly. The
 * handlers share _roomInfo (mode, state, stage), enterRoomFinish, _scene, _roles and _danceGame.
 */
using UnityEngine;
using System; 
using System.Collections.Generic; 
using BELROREN; 
using System.IO; 

public partial class Room
{
    private void StartGameRes(MemoryStream ms)
    {
        // Stops the room-master wait coroutine by its string name, before any branch runs.
        GameUpdater.Instance.StopCoroutine("WaitRoomMasterStart");

        // Rewinds the stream so the protobuf deserializer below reads the response from its start.
        ms.Position = 0;
        // In a normal room that has not finished entering, the response is not parsed; only
        // gameHasStart is set.
        if (!enterRoomFinish && _roomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL)
        {
            gameHasStart = true;
        } 
        else 
        {
            CS_PacketGameStartRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGameStartRes>(ms);
            // Mode, random seed, notes and START state are copied only on a success code; on a
            // failure code the room is left unchanged and no game starts.
            if (Helper.CheckServerErrorCode(res.res))
            {
                _roomInfo.gamemode = (GAMEMODE)res.gamemode;
                _roomInfo.randseed = res.randseed;
                _roomInfo.randnotes = res.randnotes;
                _roomInfo.state = FIELD_STATE.FIELD_STATE_START;

                // StartGame runs after the room's state is set to START and its mode is copied,
                // since its scene choice reads _roomInfo.gamemode.
                StartGame();
                AliCollection.startActivity(_roomInfo.gamemode.ToString());
                // The start time is captured here and the delegate closes over it; when the
                // delegate runs it reports the elapsed real time truncated to whole seconds, so
                // 95.7 seconds is reported as 95.
                float begintime = Time.realtimeSinceStartup;
                Singleton<AliCollection>.Instance.Push("dancegame", delegate {
                    AliCollection.finishActivity(_roomInfo.gamemode.ToString(), true, (int)(Time.realtimeSinceStartup - begintime));
                });
            }

        }
    }

    /// <summary>The room's waiting scene: its waiting stage (wutai), else its stage.</summary>
    public string WaitingScene()
    {
        SceneWaiting waiting = DataManager.Instance._sceneWaitingRooms.GetUnit(_roomInfo.wutai, true);
        // If no waiting-stage unit is found for the room's wutai, the model of the room's stage
        // scene is used instead.
        return waiting != null ? waiting.model : DataManager.Instance._sceneDatas.GetUnit(_roomInfo.stageid, true).model;
    }

    /// <summary>The KTV stage's seats (SingRoomPosition) as the room's positions, each told its index.</summary>
    public void TakeSeats()
    {
        // The true argument includes inactive seats. The loop stops at the shorter of seats and
        // _positions, so extra seats are ignored and extra positions keep their earlier values.
        SingRoomPosition[] seats = SceneManager.Instance.CurrentController.GetComponentsInChildren<SingRoomPosition>(true);
        for (int i = 0; i < seats.Length && i < _positions.Length; i++)
        {
            seats[i].Init(i);
            _positions[i] = seats[i];
        }
    }

    /// <summary>
    /// Shared teardown runs first: loading start is dispatched, top UI and hover windows are
    /// closed, interaction data and roles are cleared. Then each room kind either changes scene or
    /// opens its own window. For a KTV replay, StartGame calls itself once more from the
    /// scene-change callback.
    /// </summary>
    public void StartGame(bool replay = false)
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Loading, MsgAction.MA_Start);
        TopUI.Instance.HideAll();
        if (!GuideManager.Instance.IsForceGuiding)
            UIManager.CloseAllHoverWindow();
        ClearInteractData();

        ClearRoles();

        if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL || _roomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE)
        {
            SceneInfo scene = DataManager.Instance._sceneDatas.GetUnit(_roomInfo.stageid);
            Debugger.Log(scene.model);
            // Stays 999 when no mode below matches. It is passed as ChangeScene's third argument.
            int idx = 999;
            // The couple classic mode is compared on the full value. The other modes are compared
            // after % 100, which strips the hundreds added for team mode in SetRoomRandomType, so
            // a value such as 203 is tested as 3.
            if( _roomInfo.gamemode == GAMEMODE.COUPLE_GAMEMODE_CLASSIC  )
            {
                idx = 10 ;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_CLASSICS)
            {
                idx = 6;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_RECORDER)
            {
                idx = 7;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_CHALLENGE )
            {
                idx = 8;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_BUBLLE)
            {
                idx = 9;
            }
            SceneManager.Instance.ChangeScene(scene.model, EnterDanceGameFinish, idx);
        }
        else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            // A replay plays on the room's stage, as the song did: its scene loaded first (as entering the room loads
            // it), whose seats the room takes as the waiting window gives them; the song recorded is the room's song, its
            // singer the player of the slot its result names.
            if (replay && _scene == null)
            {
                // The cast requires the current recorder to be a SingGameRecorder. The first
                // result's slot indexes _playerInfos to find the singer's usersn.
                KTVGameRecord record = ((SingGameRecorder)GameRecordManager.Instance.CurRecorder)._ktvGameRecord;
                _songIds.Add(record.songId);
                _songOwners.Add(_playerInfos[record.results[0].slot].baseinfo.usersn);
                // Once the scene loads, _scene is set, so the recursive StartGame(true) skips this
                // branch and goes on to update roles and open the windows.
                SceneManager.Instance.ChangeScene(WaitingScene(), () =>
                {
                    _scene = SceneManager.Instance.CurrentController;
                    TakeSeats();
                    StartGame(true);
                });
                return;
            }
            // Captured before enterRoomFinish is set, so it is true only on the first call after
            // entering.
            bool isFristEnter = !enterRoomFinish;
            enterRoomFinish = true;
            UpdateRoles();
            // Reduces to replay || isFristEnter: the sing window opens on a replay or on the first
            // entry, not on later songs.
            if (replay || (!replay && isFristEnter))
			{
				UIManager.OpenWindow("SingGameWindow");
			}
            if (GameRecordManager.Instance.IsReplay)
            {
                Debugger.LogWarning("DanceMovieMgr.Instance.IsPlaying = {0}", DanceMovieMgr.Instance.IsPlaying);
                if (DanceMovieMgr.Instance.IsPlaying)
                    UIManager.OpenWindow("DanceMovieWindow");
                else 
                    UIManager.OpenWindow("WatchVideoReviewWindow");
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_KSong, MsgAction.MA_Start);
        }
        else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || _roomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
        {
            if (roomAudioController != null)
            {
                // Destroyed immediately, not at the end of the frame, before the roles are updated
                // and the anchor window opens.
                GameObject.DestroyImmediate(roomAudioController.gameObject);
            }

            bool isFristEnter = !enterRoomFinish;
            enterRoomFinish = true;
            UpdateRoles();
            UIManager.OpenWindow("AnchorSingWindow");
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_KSong, MsgAction.MA_Start);
        }
		else if( _roomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
		{
			 // Ladder rooms use indices 11 to 14 and have no couple-classic case; the guild battle
			 // branch below uses the same mapping.
			 SceneInfo scene = DataManager.Instance._sceneDatas.GetUnit(_roomInfo.stageid);
            Debugger.Log(scene.model);
            int idx = 999;
            if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_CLASSICS)
            {
                idx = 11;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_RECORDER)
            {
                idx = 12;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_CHALLENGE )
            {
                idx = 13;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_BUBLLE)
            {
                idx = 14;
            }
            SceneManager.Instance.ChangeScene(scene.model, EnterDanceGameFinish, idx);
		}
        else if( _roomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE)
        {
            SceneInfo scene = DataManager.Instance._sceneDatas.GetUnit(_roomInfo.stageid);
            Debugger.Log(scene.model);
            int idx = 999;
            if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_CLASSICS)
            {
                idx = 11;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_RECORDER)
            {
                idx = 12;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_CHALLENGE )
            {
                idx = 13;
            }
            else if( (int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_BUBLLE)
            {
                idx = 14;
            }
            SceneManager.Instance.ChangeScene(scene.model, EnterDanceGameFinish, idx);
        }
    }

    void SelectDanceGameMode()
    {
        // Modes are compared after % 100, so team variants open the same window as their base
        // mode; an unmatched mode only logs an error.
        if ((int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_CLASSICS)
        {
            UIManager.OpenWindow(UINames.ClassicsDanceWindow.ToString());
        }
        else if ((int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_RECORDER)
        {
            UIManager.OpenWindow(UINames.DanceControllerWindow.ToString());
        }
        else if ((int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_CHALLENGE)
        {
            UIManager.OpenWindow(UINames.TaiguDanceWindow.ToString());
        }
        else if ((int)_roomInfo.gamemode%100 == (int)GAMEMODE.GAMEMODE_BUBLLE)
        {
            UIManager.OpenWindow(UINames.BubbleDanceWindow.ToString());
        }
        else
        { 
            Debugger.LogError("TODO:");
        }
    }

    /// <summary>
    /// Runs as the ChangeScene callback for dance rooms. _scene is taken from the newly current
    /// controller before UpdateRoles and UpdateChallenger, since UpdateChallenger reads
    /// _scene.positions.
    /// </summary>
    void EnterDanceGameFinish()
    {
        enterRoomFinish = true;
        _scene = SceneManager.Instance.CurrentController;
        UpdateRoles();
        if(_roomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE)
        {
            UpdateChallenger();
        }

        SelectDanceGameMode();
        
		if( _roomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
		{
			UIManager.OpenWindow("DanceGame1v1FightBegin");
		}
        // During a replay an extra window opens on top: the guide window while a dance movie
        // plays, otherwise the video review window.
        if (GameRecordManager.Instance.IsReplay)
        {
            Debugger.LogWarning("DanceMovieMgr.Instance.IsPlaying = {0}", DanceMovieMgr.Instance.IsPlaying);
            if (DanceMovieMgr.Instance.IsPlaying)
                UIManager.OpenWindow("DanceGuideWindow");
            else 
                UIManager.OpenWindow("WatchVideoReviewWindow");
        }
    }

    public static void SetRoomRandomType()
    {
        // m starts as the room's base mode, with the team hundreds removed.
        GAMEMODE m = (GAMEMODE)((int)CurrentRoom.RoomInfo.gamemode%100);
        if (CurrentRoom.RoomInfo.randmode)
        {
            // The integer Range excludes its upper bound, so index is 0 to 3 and go is base mode 1
            // to 4. goid adds teammode * 100; for example, teammode 1 and index 2 give go 3 and
            // goid 103.
            int index = UnityEngine.Random.Range(0, 4);
            GAMEMODE go = (GAMEMODE)(1 + index);
			GAMEMODE goid = (GAMEMODE)( go + CurrentRoom.RoomInfo.teammode*100 );

            if (m != go)
                ChangeModeReq(goid, CurrentRoom.RoomInfo.randmode);
            // m takes the random mode even when no change request was sent, so the random song
            // below is picked for that mode.
            m = go;

        }

        if (CurrentRoom.RoomInfo.randmusic)
        {
            // A mode change is only requested above, so the song is drawn for m with the room's
            // current difficulty. A change request is sent only when the drawn id differs from the
            // current music.
            int id = MusicManager.Instance.RandDanceSong(m, CurrentRoom.RoomInfo.diff);
            if (id != CurrentRoom.RoomInfo.musicid)
                ChangeMusicReq(id, CurrentRoom.RoomInfo.diff, CurrentRoom.RoomInfo.speed, CurrentRoom.RoomInfo.randmusic);
        }
        if (CurrentRoom.RoomInfo.randstage)
        {
            // Only stages whose jurisdiction is 0 are candidates; one is drawn uniformly and a
            // request is sent only if it differs from the current stage.
            List<SceneInfo> sceneinfos = new List<SceneInfo>(Singleton<DataManager>.Instance._sceneDatas.GetUnits().Values);
            List<int> stageIds = new List<int>();
            for (int i = 0; i < sceneinfos.Count; i++)
            {
                if ((sceneinfos[i] as SceneInfo).jurisdiction == 0)
                    stageIds.Add(sceneinfos[i].id);
            }
            int index = UnityEngine.Random.Range(0, stageIds.Count);
            int stageId = stageIds[index];
            if (CurrentRoom.RoomInfo.stageid != stageId)
                ChangeStageReq(stageId, CurrentRoom.RoomInfo.randstage);
        }
    }

    public static void SendGameSyncReq()
    {
        CS_PacketGameSyncReq req = new CS_PacketGameSyncReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SYNC;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    private void GetGameSyncRes(MemoryStream ms)
    {
        // The response body is not read; receiving it marks the room PLAYING.
        _roomInfo.state = FIELD_STATE.FIELD_STATE_PLAYING;
        // && binds tighter than ||, so a ladder room counts only with more than one dancing
        // player, while normal, challenge and guild battle rooms always reach OnAllPlayerReady.
        if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL || _roomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE  ||
		    (_roomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER && GetDancePlayerNum() > 1 || _roomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE))
        {
            _danceGame.OnAllPlayerReady();
        }
        else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_Start);
        }
    }

    public static void SendGameScore(List<PANJUNG> rates,bool miss ,bool showTime, bool isoriginal=false)
    {
        CS_PacketGameInGameReq req = new CS_PacketGameInGameReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_GAME_INGAME;
        PacketInGameEcho echo = new PacketInGameEcho();
        echo.panding.AddRange(rates);
        echo.ismiss = miss;
        echo.isshowtime = showTime;
        // Server time is truncated to int before it is sent.
        echo.servertime = (int)Singleton<Client>.Instance.ServerTime;
        echo.isoriginal = isoriginal;
        req.echo = echo;
		
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    public void GetGameScoreRes(MemoryStream ms)
    {
        // The slot is mapped through SlotID and the result is compared with the local UID. A miss
        // is shown only for other players' echoes that are neither isadd nor showtime. The score
        // is applied for every player, the local one included.
        CS_PacketGameInGameRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGameInGameRes>(ms);

        if (_danceGame != null)
        { 
            int s = SlotID( res.slot); 
            if (s != RoleManager.Instance.UID && !res.echo.isadd)
            {
                if(!res.echo.isshowtime)
                { 
                    _danceGame.OnPlayerMissed(s, res.echo.ismiss);
                }
            }
            _danceGame.GetScore(s, res.echo.score, true);
			PacketSlotUserInfo info = Players[res.slot];
        }
    }
    void GetGameNotesSameTriggerRes(MemoryStream ms)
    { 
        CS_PacketRoomNotesSameTriggerRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomNotesSameTriggerRes>(ms);
        int s1 = res.preusersn;
        int s2 = res.backusersn;
        PANJUNG s3 = res.panding;
        
        // Passes the two users' serial numbers and the shared judgment straight to the dance game.
        _danceGame.GetSameNotesTrigger(s1, s2, s3);
    }

    //发送combo数量
    public static void SendGameCombo(int combo)
    {
        CS_PacketSendComboReq req = new CS_PacketSendComboReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SEND_COMBO;
        req.num = combo; 
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    void GetGameComboRes(MemoryStream ms)
    {
        CS_PacketSendComboRes res = ProtoBuf.Serializer.Deserialize<CS_PacketSendComboRes>(ms);

        if (_danceGame != null)
        {
            int s = res.usersn;
            int num = res.num;
            // The local player's own combo is not shown again from the server's echo.
            if (s != RoleManager.Instance.UID)
            {
                _danceGame.ShowCombo(s, num);
            }
        }
    }

    /// <summary>
    /// Sends two packets in order. The first is an in-game echo flagged as showtime, with no
    /// judgments and ismiss = !isok; GetGameScoreRes skips the miss display for such echoes. The
    /// second is the showtime packet carrying the order index and whether it is the final one.
    /// </summary>
    public static void SendGameShowTime(int index,bool isok,bool isfinal)
    {
        CS_PacketGameInGameReq req = new CS_PacketGameInGameReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_GAME_INGAME;

        PacketInGameEcho echo = new PacketInGameEcho();

        echo.ismiss = !isok;
        echo.isshowtime = true;
        echo.servertime = (int)Singleton<Client>.Instance.ServerTime;
        req.echo = echo;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req); 

        CS_PacketSendShowtimeReq showreq = new CS_PacketSendShowtimeReq();
        showreq.id1 = PacketID.ROOM_PROTOCOL;
        showreq.id2 = PacketID2.ROOM_SEND_SHOWTIME;
        showreq.isok = isok;
        showreq.isfinal = isfinal;
        showreq.order = index;
        Singleton<Client>.Instance._tcpClient.Channel.Send(showreq); 
    }
    void GetGameShowTimeRes(MemoryStream ms)
    {
        CS_PacketSendShowtimeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketSendShowtimeRes>(ms);

        if (_danceGame != null)
        {
            int s = res.usersn;
            bool isok = res.isok;
            bool isfinal=res.isfinal;
            // Only other players' showtime results are shown; the local player's own echo is
            // ignored.
            if (s != RoleManager.Instance.UID)
            {
                _danceGame.OnShowTime(s, res.order,isok,isfinal);
            }
        }
    } 
    //发送表情
    public static void SendGameExpression(int expression)
    {
        CS_PacketSendFaceReq req = new CS_PacketSendFaceReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SEND_FACE;
        req.faceid = expression;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    void GetGameExpressionRes(MemoryStream ms)
    {
        CS_PacketSendFaceRes res = ProtoBuf.Serializer.Deserialize<CS_PacketSendFaceRes>(ms);

        if (_danceGame != null)
        {
            int s = res.usersn;
            int faceid = res.faceid;
            // Only other players' expressions are shown; the local player's own echo is ignored.
            if (s != RoleManager.Instance.UID)
            {
                _danceGame.OnExpression(s, faceid);
            }
        }
    }

    public static void GameEndReq(int score)
    {
        Debugger.Log("Send GameEndReq, score : " + score);
        CS_PacketGameEndReq req = new CS_PacketGameEndReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_GAMEEND;

        req.score = score;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void GameEndRes(MemoryStream ms)
    {
        Debugger.Log("Recive GameEndRes, sIsLeave : " + sIsLeave);
        // For ladder rooms the end flag is set before the sIsLeave check, so it is recorded even
        // when the player is leaving and the result is not parsed.
        if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
        {
            serverMsgGameEnd = true;
        }
        if (sIsLeave)
            return;
        CS_PacketGameEndRes res = ProtoBuf.Serializer.Deserialize<CS_PacketGameEndRes>(ms);
        if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_NORMAL)
        {
            if (_danceGame != null)
            {
                _danceGame.GetResult(res.record);
            }
        }
        else if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            // Only the first record is checked for a skipped song. The skip message names the
            // first song owner.
            if (res.record[0].skipsong)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SkipSong,
                    UserNameLabelClick.FixUserName(GetRoleData(_songOwners[0]).usersn, GetRoleData(_songOwners[0]).nick));
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_ShowResult, res.record);
            Singleton<ChatRecord>.Instance.ktvend();
        }
        else if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR || RoomInfo.roomkind == ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
        {
            if (res.record[0].skipsong)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_SkipSong,
                    UserNameLabelClick.FixUserName(
                        anchorInfo.usersn, GetRoleData(anchorInfo.usersn).nick)
                    );
            }
            else if (RoleManager.Instance.UID == anchorInfo.usersn)
            {
                //主播端支付奖励
                int rate = Helper.GetGlobalConfig("SING_MONEY_POPULAR");
                // The anchor's reward is the first song's mcash times the configured rate; for
                // example, mcash 5 and rate 10 give 50. The tip is shown only when the product is
                // positive.
                int singMoney = anchorSongList[0].mcash * rate;
                if (singMoney > 0)
                {
                    TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(481), singMoney), 0.5f);
                }
            }
            
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_ShowResult, res.record);

            // After the result, the anchor room resets for the next song: role 0 is removed, state
            // goes back to WAIT, room info, song list and slots are requested again, and the
            // waiting window opens. TimeExchange is scheduled through a frame timer with argument
            // 2.
            TryRemoveRole(0);
            _roomInfo.state = FIELD_STATE.FIELD_STATE_WAIT;
            GetAnchorRoomInfoReq();
            GetAnchorSongListReq();
            GetRoomSlotReq(false);
            UIManager.OpenWindow("AnchorWaittingWindow");

            Singleton<TimerManager>.Instance.AddFarmeTimer(2, TimeExchange);
        }
        else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
        {
            if (_danceGame != null)
            {
                _danceGame.GetResult(res.record);
            }
        }
        else if (_roomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE)
        {
            if (_danceGame != null)
            {
                _danceGame.GetResult(res.record);
            }
        }
    }

    bool IsRolePlayIdleAnim(Role role)
    {
        if (role == null)
            return false;
        // Counts as idle if the role is playing any flying, walking or standing clip, or the empty
        // clip name.
        return role.IsPlayingAnim("flying") ||
               role.IsPlayingAnim("walk") ||
               role.IsPlayingAnim("fly") ||
               role.IsPlayingAnim("daiji001") ||
               role.IsPlayingAnim(string.Empty);
    }

    void RolePlayIdleAnim(Role role)
    {
        if (role == null)
            return;

        // The flying branch needs a role that can fly and whose player is in the fly state. For
        // the local player, its own data's mFlyState must also be fly.
        if (role.Data.CanFly() && role.player.flystate == FLY_STATE.STATE_FLY &&
            (role.Data.ID != RoleManager.Instance.UID || 
                (role.Data.ID == RoleManager.Instance.UID && role.Data.mFlyState == FLY_STATE.STATE_FLY)))
        {
            // A moving role keeps a moving clip in the matching form: for example, a flying role
            // playing "walk" switches to "flying". A role that is not moving gets the idle clip
            // ("fly" or "daiji001").
            if (role.IsPlayingAnim("flying") || role.IsPlayingAnim("walk"))
            {
                role.PlayAnimation("flying", true);
            }
            else
            {
                role.PlayAnimation("fly", true);
            }
        }
        else
        {
            if (role.IsPlayingAnim("flying") || role.IsPlayingAnim("walk"))
            {
                role.PlayAnimation("walk", true);
            }
            else
            {
                role.PlayAnimation("daiji001", true);
            }
        }
    }

    void UpdateChallenger()
    { 
        // Creates the challenge NPC at role index 1 and moves it to the scene's second position
        // only when it was created.
        if (TryCreateNpcRole(1, 1))
        {
            _roles[1].SetPosition(_scene.positions[1].position);
        }
    }


    bool TryCreateNpcRole(int index, int slot)
    {
        // Indices 4 and above are rejected. A new NPC is created only when the index is empty;
        // otherwise the method returns false.
        if (index >= 4)
            return false;
        if (_roles[index] == null)
        {
            if (_roles[index] != null)
            {
                GameObject.Destroy(_roles[index].gameObject);
            }
		
			RoleData data = null;
        	if (RoomInfo.roomkind == ROOMKIND.ROOMKIND_CHALLENGE)
        	{
           		// In a challenge room the role data comes from the challenge manager; null data
           		// logs a warning and no role is created.
           		data = ChallengeDaceMgr.Ins.TryCreateNpcRole();
				if (data == null)
				{
					Debugger.LogWarning("ChallengeDaceMgr.Ins.TryCreateNpcRole() == null.");
					return false;
				}
       		}

            // The prefab named by the data is loaded under the role root. A Role component is
            // added and given the data, and the new role gets a chat bubble and a visible name
            // before it is stored at the index.
            GameObject obj = PrefabManager.Load<GameObject>(data.Name,
                                                            "Avatar/Role",
                                                            RoleManager.Instance.RoleRoot.transform);

            Role new_npc_role = obj.AddComponent<Role>();
            new_npc_role.SetData(data, false);
            WaitingRoomChatBubble.ShowBubble(new_npc_role);
            new_npc_role.ShowName(true);
            _roles[index] = new_npc_role; 
            return true;
        } 
        return false;
    }
}
