/*
 * Runs the on-screen interface for a room's anchor singing session and for replays of recorded
 * sessions. OnOpen looks up the widgets by hierarchy path and wires their handlers. It then takes
 * the room from the live session or from the replay manager, and applies voice and music settings
 * from saved preferences, from the recording, or from server packets. Handlers registered in
 * OnInit then feed score, download progress, song settings and results into the window, and
 * OnDestroy removes them and resets the two music sources. The player and song lists share one
 * scroll view and rebuild their pooled rows when the room refreshes while the panel is open.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

/// <summary>
/// Most fields are widget references assigned in OnOpen, so handlers that touch them depend on
/// OnOpen having run first.
/// </summary>
public class AnchorSingWindow : UIWindow {
	private UIToggle _toggleMode;
	private UIToggle _hideScene;
	private UIToggle _fixCamera;
	private UIToggle _togglePlayer;  // 演唱者
	private UIToggle _toggleSongs;  // 排麦
	private UIButton _exit;
	private UIButton _btnPlayerMenu;

	private GameObject _playerContainerGo;

	private GameObject _roomNameBg;

	private UILabel _roomName;
	private UILabel _songName;
	private UILabel _sceneName;
	private UILabel _modleName;
	private UILabel _labelTip;

	private GameObject _downloadRoot;
	private UIProgressBar _downloadBar;
	private UILabel _downloadProgress;

	private GameObject _plyerItem;
	private GameObject _songItem;

	private GameObject _normalRoot;
	private GameObject _mixerBtn;
	private GameObject _replayRoot;

	private GameObject _selectSong;
	private GameObject _stopSong;

	private GameObject _menuBg;

	private UIButton _menuBtn;

	private UIScrollView _scrollView;
	private UIGrid _gridPlayer;
	private UIGrid _gridSongs;

	private UILabel labLikeNum;
	private UILabel labDislikeNum;
	private UILabel _score;
	private UILabel _combo;
	private UITexture _head;
	private UISprite _sprVip;

	private UIProgressBar _lifeBar;

	private GameObject _like;
	private GameObject _dislike;
	private EffectTarget _likeEffect;
	private EffectTarget _dislikeEffect;

	/// <summary>
	/// Tweens for the exit, hide-scene and fix-camera buttons, filled in that order in OnOpen;
	/// OnMenuBtnClick plays all three together.
	/// </summary>
	private TweenPosition[] _tweenPosArr = new TweenPosition[3];

	/// <summary>
	/// Pooled player rows indexed by room slot; rows are created on demand and closed, not
	/// destroyed, when the room shrinks.
	/// </summary>
	private List<RoomPlayerItem > _MemberList = new List<RoomPlayerItem>();
	/// <summary>
	/// Pooled song rows indexed by queue position, reused the same way as the player rows.
	/// </summary>
	private List<RoomSongItem > _songItems = new List<RoomSongItem >();

	private SingController _controller;

	private UILabel _countDown1;
	private UILabel _countDown2;

	private EffectWindow effWindow;

	/// <summary>
	/// True after a list toggle switch, telling the update methods to reset the scroll view;
	/// UpdateUI clears it so room refreshes keep the current scroll position.
	/// </summary>
	private bool _repos = false;

	private Room _room;

	/// <summary>
	/// Starting score read from the SING_SCORE global config in OnOpen and passed again by
	/// RefreshScore.
	/// </summary>
	private int _curScore = 0;
	private int _likeNum = 0;
	private int _diskLikeNum = 0;

	/// <summary>
	/// True in replay or when the local user is the room's anchor; it decides which buttons show
	/// and whether OnOpen sends settings or asks for them.
	/// </summary>
	private bool _isSinger = false;
	
	private bool _showResult = false;

	private bool _isCD = false;
	/// <summary>
	/// Seconds left for CountDown, which lowers it by one each second until it reaches zero.
	/// </summary>
	private int cdTime = 0;
	
	protected override void OnInit()
	{
		// The session starts on the accompaniment track with the original vocal source muted;
		// OnSwitchToggle swaps the two.
		SoundController.Instance.MusicAudioOrigin.mute = true;
		SoundController.Instance.MusicAudioAccompany.mute = false;

		// Server packets for gift notices, in-game score and song settings; each handler receives
		// the payload stream.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, new HandleMsgCallback(onItemSendRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, new HandleMsgCallback(GetGameScoreRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_SONG, new HandleMsgCallback(OnGetSongSettings));
		
		// Client messages for results, score refresh and song download state; OnDestroy
		// unregisters each of them.
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_ShowResult, new ClinetMessage(ShowResult));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_Refresh, new ClinetMessage(RefreshScore));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, new ClinetMessage(OnSingDownloadFinish));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, new ClinetMessage(OnSingDownladProgress));
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);
	}

	protected override void OnDestroy()
	{
		// Both music sources are stopped and put back to unmuted full volume, since OnOpen and the
		// settings handlers change their mute and volume.
		SoundController.Instance.MusicAudioAccompany.Stop();
		SoundController.Instance.MusicAudioOrigin.Stop();

		SoundController.Instance.MusicAudioAccompany.mute = false;
        SoundController.Instance.MusicAudioOrigin.mute = false;

		SoundController.Instance.MusicAudioAccompany.volume = 1;
		SoundController.Instance.MusicAudioOrigin.volume = 1;

		// Turns background surround off so the effect does not outlast the window.
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, false);

		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, OnUpdateUI);

		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, new HandleMsgCallback(onItemSendRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, new HandleMsgCallback(GetGameScoreRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_SONG, new HandleMsgCallback(OnGetSongSettings));

		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_ShowResult, ShowResult);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_Refresh, RefreshScore);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, OnSingDownloadFinish);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, OnSingDownladProgress);
	}

	protected override void OnOpen(params object [] pars)
	{
		// These lookups depend on the exact node paths in the window prefab, so renaming a node
		// there breaks them.
		_toggleMode = GetChildComponent<UIToggle>("Container/Modes");
		_hideScene = GetChildComponent<UIToggle>("Container/TopRight/ToggleHideScene");
		_fixCamera = GetChildComponent<UIToggle>("Container/TopRight/ToggleFixCamera");
		_exit = GetChildComponent<UIButton>("Container/TopRight/ToggleExit");

		_btnPlayerMenu = GetChildComponent<UIButton>("Container/TopRight/ButtonMenu");
		// The player-list button is hidden in replay; the lists read Room.CurrentRoom, the live
		// room.
		_btnPlayerMenu.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);

		_playerContainerGo = GetChild("Container/TopRight/PlayersContainer");

		_score = GetChildComponent<UILabel>("Container/ScoreLabel/Label");
		_combo = GetChildComponent<UILabel>("Container/ComboLabel/ComboLabel");
		_lifeBar = GetChildComponent<UIProgressBar>("Container/LifeBg/LifeBar");
		_like = GetChild("Container/LifeBg/ButtonLike");
		_dislike = GetChild("Container/LifeBg/ButtonDislike");
		_controller = GetChildComponent<SingController>("Container/LyricController");

		_roomNameBg = GetChild("Container/TopLeft/BG");

		_roomName = GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");
		_songName = GetChildComponent<UILabel>("Container/Top/Clip/LabelSongName");
		_sceneName = GetChildComponent<UILabel>("Container/Top/LabelSceneName");
		_modleName = GetChildComponent<UILabel>("Container/Top/LabelModeName");

		if (Singleton<GameRecordManager>.Instance.IsReplay)
		{
			// In replay the like counter is pushed 1500 units up, out of view, instead of being
			// deactivated; the dislike counter below gets the same treatment.
			GetChild("Container/Top/Like").transform.localPosition = Vector3.up * 1500;
		}

		labLikeNum = GetChildComponent<UILabel>("Container/Top/Like/LikeNum");

		if (Singleton<GameRecordManager>.Instance.IsReplay)
		{
			GetChild("Container/Top/DisLike").transform.localPosition = Vector3.up * 1500;
		}
		labDislikeNum = GetChildComponent<UILabel>("Container/Top/DisLike/LikeNum");
		labLikeNum.text = labDislikeNum.text = "0";

		_stopSong = GetChild("Container/BottomRight/Normal/StopSong");
		_selectSong = GetChild("Container/BottomRight/Normal/SelectSong");

		_normalRoot = GetChild("Container/BottomRight/Normal");
		_replayRoot = GetChild("Container/BottomRight/Replay");

		_downloadRoot = GetChild("Container/Top/DownloadInfo");
		_downloadProgress = GetChildComponent<UILabel>("Container/Top/DownloadInfo/LabelProgress");
		_downloadBar = GetChildComponent<UIProgressBar>("Container/Top/DownloadInfo/DownloadBar");

		_likeEffect = GetChildComponent<EffectTarget>("Container/LifeBg/LikeEffect");
		_dislikeEffect = GetChildComponent<EffectTarget>("Container/LifeBg/DislikeEffect");

		_countDown1 = GetChildComponent<UILabel>("Container/LifeBg/CountDown1");
		_countDown2 = GetChildComponent<UILabel>("Container/LifeBg/CountDown2");

		// Live sessions use the TopRight menu and replays use TopRight1, whose close button runs
		// the same return flow as the exit button.
		GetChild("Container/TopRight").SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
		GetChild("Container/TopRight1").SetActive(Singleton<GameRecordManager>.Instance.IsReplay);
		var btn = GetChildComponent<UIButton>("Container/TopRight1/ButtonClose");
		EventDelegate.Add(btn.onClick, OnClickUI);
		
		_tweenPosArr[0] = GetChildComponent<TweenPosition>("Container/TopRight/ToggleExit");
		_tweenPosArr[1] = GetChildComponent<TweenPosition>("Container/TopRight/ToggleHideScene");
		_tweenPosArr[2] = GetChildComponent<TweenPosition>("Container/TopRight/ToggleFixCamera");
		_menuBtn = GetChildComponent<UIButton>("Container/TopRight/MenuButton");

		_toggleSongs = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/TogglePaiMai");
		_togglePlayer = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/TogglePlayers");
		_menuBg = GetChild("Container/TopRight/spr_bg");

		_gridPlayer = GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/PlayerGrid");
		_gridSongs = GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/SongGrid");
		_scrollView = GetChildComponent<UIScrollView>("Container/TopRight/PlayersContainer/BG/Scroll View");

		_plyerItem = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/PlayerGrid/PlayerItem");
		_songItem = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/SongGrid/SongItem");

		_labelTip = GetChildComponent<UILabel>("Container/TopRight/PlayersContainer/BG/Sprite/LabelTip");
		
		_head = GetChildComponent<UITexture>("Container/TopLeft/Head/Texture");
		_sprVip = GetChildComponent<UISprite>("Container/TopLeft/Head/vip");
		UIEventListener.Get(GetChild("Container/TopLeft/Head/btn")).onClick = onHeadClick;
		

		// The template rows stay hidden; the list updates clone them for each entry.
		_plyerItem.SetActive(false);
		_songItem.SetActive(false);


		_mixerBtn = GetChild("Container/BottomRight/Normal/Mixer");

		EventDelegate.Add(_btnPlayerMenu.onClick, OnClickPlayerMenu);
		EventDelegate.Add(_menuBtn.onClick, OnMenuBtnClick);
		EventDelegate.Add(_toggleMode.onChange, OnSwitchToggle);
		EventDelegate.Add(_hideScene.onChange, OnSwitchHideScene);
		EventDelegate.Add(_fixCamera.onChange, OnSwitchFixCamera);
		EventDelegate.Add(_exit.onClick, OnClickUI);

		UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnClickReturn;
		

		UIEventListener.Get(_stopSong).onClick = OnStopSong;
		UIEventListener.Get(_selectSong).onClick = OnSelectSong;

		UIEventListener.Get(_mixerBtn).onClick = OnClickMixer;

		UIEventListener.Get(GetChild("Container/BottomRight/Replay/Mixer")).onClick = OnClickMixer;

		UIEventListener.Get(GetChild("Container/BottomRight/Normal/Item")).onClick = OnClickItem;
		UIEventListener.Get(GetChild("Container/BottomRight/Normal/Gift")).onClick = OnClickGift;
		UIEventListener.Get(GetChild("Container/BottomRight/Normal/Invite")).onClick = OnClickInvite;

		// Both list toggles share one handler, which checks which toggle is on.
		EventDelegate.Add(_togglePlayer.onChange, OnSwithPlayerList);
		EventDelegate.Add(_toggleSongs.onChange, OnSwithPlayerList);
		// Everything below reads _room, so it must be chosen before the song details are filled
		// in.
		if (!Singleton<GameRecordManager>.Instance.IsReplay)
		{
			_room = Room.CurrentRoom;
		}
		else
		{
			_room = Singleton<GameRecordManager>.Instance.Room;
		}
		if (Singleton<GameRecordManager>.Instance.IsReplay)
		{
			_roomNameBg.SetActive(false);
			_roomName.gameObject.SetActive(false);
			_normalRoot.SetActive(false);
		}

		// The first entry of anchorSongList is treated as the song being sung, so the list cannot
		// be empty when the window opens.
		_sceneName.text = _room.anchorSongList[0].nick;
		var song = MusicManager.Instance.GetSingSongData((uint)_room.anchorSongList[0].musicid);

		_songName.text = song.Name;
		// The room name label is reused to show the song's total length through
		// Helper.TimeCountMMSS.
		_roomName.text = Helper.TimeCountMMSS((int)song.Time);

		_modleName.text = Helper.TimeCountMMSS((int)song.Time);
		// The coroutine runs on the label's component, so it stops when that label's object is
		// destroyed or deactivated.
		_modleName.StartCoroutine(UpdateMusicTime());

		// Replay always counts as the singer's view, so the singer-only controls show there too.
		_isSinger = Singleton<GameRecordManager>.Instance.IsReplay || Room.CurrentRoom.anchorInfo.usersn == RoleManager.Instance.UID;

		_selectSong.SetActive(!_isSinger);
		_stopSong.SetActive(_isSinger);
		
		_like.SetActive(!_isSinger);
		_dislike.SetActive(!_isSinger);
		_lifeBar.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
		_score.transform.parent.gameObject.SetActive(false);
		_mixerBtn.SetActive(_isSinger);

		labDislikeNum.transform.parent.gameObject.SetActive(false);
		labLikeNum.transform.parent.gameObject.SetActive(false);
		_combo.text = "0";
		// The configured starting score is shown until score packets arrive.
		_curScore = Helper.GetGlobalConfig("SING_SCORE");
		_score.text = _curScore.ToString();
		OnUpdateScores(_curScore);

		// Checks the vocal and instrumental mp3 files of the current song; the download panel
		// shows only while at least one still needs downloading, and OnSingDownloadFinish hides
		// it.
		var paths = new List<string>();
		paths.Add(string.Format("Optional/SingSongs/{0}.mp3", _room.anchorSongList[0].musicid));
		paths.Add(string.Format("Optional/SingSongs/{0}-inst.mp3", _room.anchorSongList[0].musicid));
		var needDownloadsong = Common.ResourceManager.NeedDownloadFiles(paths);

		_downloadRoot.SetActive(needDownloadsong.Count != 0);
		_downloadBar.value = 0;
		_downloadProgress.text = string.Format("{0}%", 0);

		SceneManager.Instance.CurrentController.ShowAnchorSeet(false);
		SceneManager.Instance.CurrentController.StartSceneAnim(true);
		
		// Live session: the singer applies and sends their own settings, and a listener asks for
		// the singer's settings.
		if (!Singleton<GameRecordManager>.Instance.IsReplay)
		{
			TopUI.Instance.Show(TopName.Chat2);
			_toggleMode.gameObject.SetActive(_isSinger);
			if (_isSinger)
			{
				//读取人声相关信息
				var elem = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num");
				// Config defaults are normalized to 0..1 with InverseLerp; for example min 0, max
				// 10 and default 5 give 0.5.
				float defReverbVal = Mathf.InverseLerp(elem.mini_val, elem.max_val, elem.default_val);
				elem = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_type");
				int defSoundEffect = (int)elem.default_val;

				elem = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_volume");
				float defVoice = Mathf.InverseLerp(elem.mini_val, elem.max_val, elem.default_val);

				elem = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("accompany_volume");
				float defAccompany = Mathf.InverseLerp(elem.mini_val, elem.max_val, elem.default_val);

				elem = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("surround_switch");
				// Surround defaults to on only when the configured default is exactly 1.
				bool defBgSurround = elem.default_val == 1;

				// A saved preference takes priority over the config default, and the chosen value
				// is written back so the next session starts from it.
				var effect = !PlayerPrefs.HasKey("SingReverb") ? defSoundEffect : PlayerPrefs.GetInt("SingReverb");

				// Effect 0 means no reverb, so only the reverb amount is set to zero; any other
				// effect selects that reverb type with the normalized default amount, not a saved
				// amount.
				if (effect == 0) {
					Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0f);
				} else {
					Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, effect);
					Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, defReverbVal);
				}

				PlayerPrefs.SetInt("SingReverb", effect);

				// One saved volume drives both music sources, so switching between original and
				// accompaniment keeps the same loudness.
				var accVolume = !PlayerPrefs.HasKey("SingBgVolume") ? defAccompany : PlayerPrefs.GetFloat("SingBgVolume");
				SoundController.Instance.MusicAudioOrigin.volume = accVolume;
				SoundController.Instance.MusicAudioAccompany.volume = accVolume;
				PlayerPrefs.SetFloat("SingBgVolume", accVolume);

				var vocVolume = !PlayerPrefs.HasKey("SingMicVolume") ? defVoice : PlayerPrefs.GetFloat("SingMicVolume");
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, vocVolume);
				PlayerPrefs.SetFloat("SingMicVolume", vocVolume);
				
				// The saved surround flag is stored as an int, and only 1 counts as on.
				var isSurround = !PlayerPrefs.HasKey("SingBgMixer") ? defBgSurround : PlayerPrefs.GetInt("SingBgMixer") == 1 && true;

				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, isSurround);
				PlayerPrefs.SetInt("SingBgMixer", !isSurround ? 0 : 1);

				// The song_info fields sent here are the same ones OnGetSongSettings reads from
				// ROOM_SET_SONG packets.
				var req = new BELROREN.CS_PacketSetSongReq ();
				req.id1 = PacketID.ROOM_PROTOCOL;
				req.id2 = PacketID2.ROOM_SET_SONG;
				req.song_info = new BELROREN.PacketSongInfo();
				req.song_info.voice_volume = vocVolume;
				req.song_info.accompany_volume = accVolume;
				req.song_info.arround_increase = isSurround;
				req.song_info.sound_effect = effect;
				Singleton<Client>.Instance._tcpClient.Channel.Send(req);
				
			} else {
				//允许观众查看KTV演唱情况，获取演唱者设置情况
				var req = new BELROREN.CS_PacketSetSongRes ();
				// Only the packet ids are filled in; this ROOM_GET_SONG request carries no
				// settings.
				req.id1 = PacketID.ROOM_PROTOCOL;
				req.id2 = PacketID2.ROOM_GET_SONG;
				Singleton<Client>.Instance._tcpClient.Channel.Send(req);
			}

			// In live sessions voice effects are off and pitch change is zero; only replays
			// restore them from the recording.
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, false);
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, 0);
		}
		else
		{
			_toggleMode.gameObject.SetActive(false);
			// In replay the audio settings come from the recorded session, so the current recorder
			// must be a SingGameRecorder here.
			var recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
			
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, recorder._ktvGameRecord.voice);
			SoundController.Instance.MusicAudioOrigin.volume = recorder._ktvGameRecord.accompany;
			SoundController.Instance.MusicAudioAccompany.volume = recorder._ktvGameRecord.accompany;

			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, recorder._ktvGameRecord.surround);

			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, recorder._ktvGameRecord.embellish);
			
			// Same reverb rule as the live branch: 0 zeroes the amount, otherwise the recorded
			// type and amount are applied.
			if (recorder._ktvGameRecord.reverb == 0) {
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0f);
			} else {
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, recorder._ktvGameRecord.reverb);
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, recorder._ktvGameRecord.reverbNum);
			}

			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, recorder._ktvGameRecord.voiceChange);

			TopUI.Instance.HideAll();
		}
		
		// Cached for the gift effects played by onItemSendRes.
		effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;
		ShowHead();
		UIManager.CloseWindow("ChatWindow");
		// Paired with ktvend in OnClose.
		Singleton<ChatRecord>.Instance.ktvbegin();
	}

	/// <summary>
	/// Shows the remaining song time on _modleName once per frame for as long as the hosting label
	/// lives.
	/// </summary>
	IEnumerator UpdateMusicTime() {
		SingSongData singSongData = MusicManager.Instance.GetSingSongData((uint)_room.anchorSongList[0].musicid);
		float musicTotalTime = singSongData.Time;

		while (true)
		{
			// musicTime is treated as elapsed time: at zero or below the full length shows; for
			// example 200 s total and 50.7 s elapsed give 149.3, shown as 149 after the int cast.
			var musictime = _controller.musicTime <= 0 ? musicTotalTime : musicTotalTime - _controller.musicTime;
			
			_modleName.text = Helper.TimeCountMMSS((int)musictime);

			yield return 0;
		}
	}

	/// <summary>
	/// Applies song settings from a ROOM_SET_SONG packet. Reverb follows the same rule as OnOpen:
	/// effect 0 zeroes the amount, and any other effect uses the normalized config default amount,
	/// since the packet carries no amount.
	/// </summary>
	private void OnGetSongSettings(MemoryStream ms)
	{
		var req = Serializer.Deserialize<BELROREN.CS_PacketSetSongReq>(ms);

		var elem = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num");
		float defReverbVal = Mathf.InverseLerp(elem.mini_val, elem.max_val, elem.default_val);

		if (req.song_info.sound_effect == 0)
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, 0f);
		} else
		{
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, req.song_info.sound_effect);
			Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, defReverbVal);
		}

		SoundController.Instance.MusicAudioOrigin.volume = req.song_info.accompany_volume;
		SoundController.Instance.MusicAudioAccompany.volume = req.song_info.accompany_volume;
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, req.song_info.voice_volume);

		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, req.song_info.arround_increase);
	}
	
	/// <summary>
	/// Shows the anchor's head icon and VIP sprite from the room's role data; if the anchor is not
	/// in the room, only an error is logged and the previous icon stays.
	/// </summary>
	private void ShowHead()
	{
		_head.transform.parent.gameObject.SetActive(true);
		
		int anchorID = _room.anchorInfo.usersn;
		var roleData = _room.GetRoleData(anchorID);
		
		if (roleData == null) {
			Debugger.LogError("Can't find the player:" + anchorID + " in the room");
		} else {
			_sprVip.spriteName = "VIP" + roleData.vip;
			RoleData.GetHeadIcon(roleData.usersn, _head, roleData.icon, roleData.headurl, roleData.headmd5);
		}
	}

	/// <summary>
	/// Room refresh message; the arguments are ignored.
	/// </summary>
	private void OnUpdateUI(object[] pars)
	{
		UpdateUI();
	}
	
	/// <summary>
	/// Rebuilds the selected list tab only while the panel is open; with both toggles off nothing
	/// is rebuilt.
	/// </summary>
	private void UpdateUI()
	{
		if (_playerContainerGo.activeSelf)
		{
			_repos = false;
			if (_togglePlayer.value)
			{
				UpdatePlayerList();
			}
			else if (_toggleSongs.value)
			{
				UpdateSongList();
			}
		}
	}
	
	/// <summary>
	/// Closes helper windows opened during the session and pairs ktvend with ktvbegin from OnOpen.
	/// </summary>
	protected override void OnClose()
	{
		TopUI.Instance.HideAll();
		UIManager.CloseWindow("WatchVideoReviewWindow");

		UIManager.CloseWindow("DanceMovieWindow");

		Singleton<ChatRecord>.Instance.ktvend();
	}
	/// <summary>
	/// The exit button and the replay close button both go through OnClickReturn.
	/// </summary>
	private void OnClickUI()
	{
		OnClickReturn(null);
	}

	/// <summary>
	/// Replay returns straight to the Community scene after clearing the recorder and the room, so
	/// onHeadClick and other readers of Room.CurrentRoom see null afterwards. A live session asks
	/// for confirmation first.
	/// </summary>
	private void OnClickReturn(GameObject go)
	{
		if (Singleton<GameRecordManager>.Instance.IsReplay)
		{
			Singleton<GameRecordManager>.Instance.SetRecorder(null);
			Room.CurrentRoom = null;

			SoundController.Instance.MusicAudioOrigin.Stop();
			SoundController.Instance.MusicAudioAccompany.Stop();
			SoundController.Instance.MusicAudioOrigin.clip = null;
			SoundController.Instance.MusicAudioAccompany.clip = null;

			SoundController.Instance.PlayBackground(1);

			SceneManager.Instance.ChangeScene("Community", () => { UIManager.ReturnOpenWindow(); }, 1);

			return;
		}

		UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(268), new OnBoolChange((b) =>
		{
			if (b)
			{
				// Mic capture and received audio stop before the clips are cleared and the leave
				// request is sent.
				Room.CurrentRoom._micRecord.StopRecord();
				Room.CurrentRoom._receiveAudioBuffer.StopReceive();
				
				SoundController.Instance.MusicAudioOrigin.Stop();
				SoundController.Instance.MusicAudioAccompany.Stop();
				SoundController.Instance.MusicAudioOrigin.clip = null;
				SoundController.Instance.MusicAudioAccompany.clip = null;
				Room.LeaveRoomReq();
				Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();

				SoundController.Instance.PlayBackground(1);
			}
		}));
	}

	/// <summary>
	/// Only the live singer can stop the song; a listener sees the select-song button instead.
	/// </summary>
	private void OnStopSong(GameObject go)
	{
		if (Singleton<GameRecordManager>.Instance.IsReplay || !_isSinger)
			return;

		UIManager.OpenWindow("MessageBoxWindow", 
			Helper.GetLanguage(368), new OnBoolChange((b) =>
			{
				if (b)
				{
				
					Room.CurrentRoom._micRecord.StopRecord();
					Room.CurrentRoom._receiveAudioBuffer.StopReceive();
					SoundController.Instance.MusicAudioOrigin.Stop();
					SoundController.Instance.MusicAudioAccompany.Stop();
					SoundController.Instance.MusicAudioOrigin.clip = null;
					SoundController.Instance.MusicAudioAccompany.clip = null;

					// Sent only after confirmation and after local audio and recording have
					// stopped.
					Room.GameEndReq(0);
				}
			}));
	}

	private void OnSelectSong(GameObject go)
	{
		UIManager.OpenWindow("AnchorSelectSongWindow");
	}

	private void OnClickMixer(GameObject go)
	{
		UIManager.OpenWindow("SingMixerWindow");
	}

	private void OnClickItem(GameObject go)
	{
		UIManager.OpenWindow("UsePropWindow");
	}

	private void OnClickGift(GameObject go)
	{
		UIManager.OpenWindow("PresentWindow");
	}

	/// <summary>
	/// Only the room master can open the invite window; anyone else gets a tip instead.
	/// </summary>
	private void OnClickInvite(GameObject go)
	{
		if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage (362), 0.5f, null);
			return;
		}
		UIManager.OpenWindow("RoomInviteWindow");
	}
	
	/// <summary>
	/// Shows cdTime on both countdown labels with a one-second wait between decrements, then blanks
	/// them; for example cdTime 3 shows 3, 2, 1 over three seconds.
	/// </summary>
	IEnumerator CountDown() { 
		// With cdTime at zero or below, the loop is skipped and the labels are only cleared.
		while (cdTime > 0)
		{
			_countDown1.text = cdTime .ToString();
			_countDown2.text = cdTime.ToString();
			yield return new WaitForSeconds(1);
			cdTime--;
		}

		_countDown1.text = string.Empty;
		_countDown2.text = string.Empty;		
	}

	/// <summary>
	/// Does nothing once the window root is gone; otherwise clears the cooldown flag.
	/// </summary>
	private void FinishCD(object[] pars)
	{
		if (!Root)
			return;

		_isCD = false;
	}

	void onItemSendRes(MemoryStream ms) {
		// Rewinds the stream so deserialization starts at the beginning of the payload.
		ms.Position = 0;
		BELROREN.CS_PacketItemSendPresentRes t_req = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemSendPresentRes>(ms);
		// Only the notice result code plays a present effect, using the item code and count from
		// the packet.
		if (t_req.res == BELROREN.ret_error_code.ERROR_SEND_PRESENT_NOTICE)
		{
			//执行播放礼物显示
			ItemDataManager.Instance.showNormalPresentEff(t_req.itemcode, t_req.itemcnt, effWindow);
		}
	}

	/// <summary>
	/// Each score packet passes its score to OnUpdateScores and overwrites the combo label.
	/// </summary>
	private void GetGameScoreRes(MemoryStream ms)
	{
		ms.Position = 0;
		BELROREN.CS_PacketGameInGameRes getGameInfo = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketGameInGameRes>(ms);
		OnUpdateScores (getGameInfo.echo.score);
		_combo.text = getGameInfo.echo.combo.ToString();
	}

	private void OnUpdateScores(int score)
	{

	}

	/// <summary>
	/// Reapplies the starting score stored in OnOpen.
	/// </summary>
	private void RefreshScore(object[] pars)
	{
		OnUpdateScores(_curScore);
	}

	/// <summary>
	/// Handles the result message by closing helper windows and stopping recording and both music
	/// sources.
	/// </summary>
	private void ShowResult(object[] pars)
	{

		UIManager.CloseWindow("SingMixerWindow");
		UIManager.CloseWindow("WatchVideoReviewWindow");

		UIManager.CloseWindow("DanceMovieWindow");

		Room.CurrentRoom._micRecord.StopRecord();
		Room.CurrentRoom._receiveAudioBuffer.StopReceive();

		SoundController.Instance.MusicAudioOrigin.Stop();
		SoundController.Instance.MusicAudioOrigin.clip = null;
		SoundController.Instance.MusicAudioAccompany.Stop();
		SoundController.Instance.MusicAudioAccompany.clip = null;

		// The camera is fixed and the scene shown again, whatever the fix-camera and hide-scene
		// toggles say.
		CameraControl.Instance.FixCamera();

		SceneManager.Instance.CurrentController.SetSceneVisible(true);

		_showResult = true;
	}

	void OnClickPlayerMenu()
	{
		_playerContainerGo.SetActive(!_playerContainerGo.activeSelf);
	}

	/// <summary>
	/// With the mode toggle on, the original vocal track plays and the accompaniment is muted; off
	/// is the reverse, which matches the start state set in OnInit.
	/// </summary>
	void OnSwitchToggle()
	{
		SoundController.Instance.MusicAudioOrigin.mute = !_toggleMode.value;
		SoundController.Instance.MusicAudioAccompany.mute = _toggleMode.value;
	}

	/// <summary>
	/// A tab switch sets _repos so the scroll view resets for the newly shown list.
	/// </summary>
	void OnSwithPlayerList()
	{
		_repos = true;

		if (_togglePlayer.value)
		{
			UpdatePlayerList();
		}
		else  if (_toggleSongs.value)
		{
			UpdateSongList();
		}
	}

	/// <summary>
	/// Row i always mirrors Players[i]; for example with slots [master, empty, occupied] and five
	/// pooled rows, rows 0 and 2 open as player_0_00 and player_1_02, rows 1, 3 and 4 close, and
	/// the tip shows 2.
	/// </summary>
	private void UpdatePlayerList()
	{
		_gridPlayer.gameObject.SetActive(true);
		_gridSongs.gameObject.SetActive(false);

		int i = 0;
		int nPlayerNum = 0;
		for (; i < Room.CurrentRoom.Players.Count; ++i)
		{
			// A row is added only when the pool is shorter than the slot count, so the pool never
			// shrinks.
			if (_MemberList.Count <= i)
			{
				GameObject obj = PrefabManager.Instantiate(_plyerItem, _gridPlayer.transform);
				RoomPlayerItem data = new RoomPlayerItem(obj);
				_MemberList.Add(data);
			}

			var item = Room.CurrentRoom.Players[i];
			
			// Empty slots keep their row closed, so the grid reposition packs the gaps.
			if ( item.slotstate == SLOT_STATE.STATE_EXIST)
			{
				_MemberList[i].m_Root.name = item.ismaster ? "player_0_00" : string.Format("player_1_{0}", i.ToString("00"));
				_MemberList[i].SetInfo(item, i, false);
				_MemberList[i].Open();
				++nPlayerNum;
			}
			else
			{
				_MemberList[i].Close();
			}
		}

		// Closes pooled rows beyond the current slot count.
		for (; i < _MemberList.Count; ++i)
		{
			_MemberList[i].Close();
		}

		// Reposition runs after all rows are opened or closed, so the layout reflects the final
		// set.
		_gridPlayer.Reposition();

		if (_repos)
		{
			_scrollView.ResetPosition();
		}

		// The tip counts occupied slots, not pooled rows.
		_labelTip.text = string.Format(Helper.GetLanguage(348), nPlayerNum);
	}

	/// <summary>
	/// Also refreshes the anchor head. Song rows get 1-based queue positions, so the song being
	/// sung is shown as 1.
	/// </summary>
	private void UpdateSongList()
	{
		ShowHead();

		_gridPlayer.gameObject.SetActive(false);
		_gridSongs.gameObject.SetActive(true);

		int i = 0;
		for (; i < Room.CurrentRoom.anchorSongList.Count; ++i)
		{
			// New rows are named by index with two digits, for example 00, 01.
			if (_songItems.Count <= i)
			{
				GameObject obj = PrefabManager.Instantiate(_songItem, _gridSongs.transform);
				obj.name = i.ToString("00");
				RoomSongItem item = new RoomSongItem(obj);
				_songItems.Add(item);
			}

			var userinfo = Room.CurrentRoom.anchorSongList[i];

			_songItems[i].SetData(i + 1, userinfo.usersn, userinfo.nick, userinfo.musicid);
			_songItems[i].Open();
		}

		// Closes pooled rows left over from a longer queue.
		for (; i < _songItems.Count; ++i)
		{
			_songItems[i].Close();
		}

		_gridSongs.Reposition();
		if (_repos)
		{
			_scrollView.ResetPosition();
		}
		// An empty queue gets its own tip; otherwise the tip includes the song count.
		if (Room.CurrentRoom.anchorSongList.Count == 0)
		{
			_labelTip.text = Helper.GetLanguage(349);
		}
		else
		{
			_labelTip.text = string.Format(Helper.GetLanguage(347), Room.CurrentRoom.anchorSongList.Count);
		}

	}

	void OnSwitchHideScene()
	{
		SceneManager.Instance.CurrentController.SetSceneVisible(!_hideScene.value);
	}

	/// <summary>
	/// The menu state is read from _menuBg. Closing plays the tweens forward and brings back the
	/// player-list button outside replay; opening plays them in reverse and hides that button and
	/// the list panel.
	/// </summary>
	void OnMenuBtnClick()
	{
		if (_menuBg.activeInHierarchy)
		{
			_menuBg.SetActive(false);
			for (int i = 0; i < _tweenPosArr.Length; i++)
			{
				_tweenPosArr[i].PlayForward();
			}
			_btnPlayerMenu.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
		}
		else
		{
			_menuBg.SetActive(true);
			for (int i = 0; i < _tweenPosArr.Length; i++)
			{
                _tweenPosArr[i].PlayReverse();
			}
			_btnPlayerMenu.gameObject.SetActive(false);
			_playerContainerGo.SetActive(false);
		}
	}

	/// <summary>
	/// Counts OnSwitchFixCamera calls so that the first change event is ignored.
	/// </summary>
	private int invokeNum = 0;
	void OnSwitchFixCamera()
	{
        //屏蔽掉，因为_fixCamera.value要在 ShowView 之后才有反应
        if (++invokeNum <= 1) return;
		if (_fixCamera.value)
		{
			CameraControl.Instance.FixCamera();
		}
		else
		{
			CameraControl.Instance.CancelFixCamera();
		}
	}

	/// <summary>
	/// Hides the download panel shown in OnOpen.
	/// </summary>
	private void OnSingDownloadFinish(object[] pars)
	{
		_downloadRoot.SetActive(false);
	}

	private void OnSingDownladProgress(object[] pars)
	{
		// pars[0] must be a boxed float between 0 and 1; unboxing any other type throws.
		float progress = (float)pars[0];
		_downloadBar.value = progress;
		// The percentage is truncated, so 0.456 shows 45%.
		_downloadProgress.text = string.Format("{0}%", (int)(progress * 100));
	}
	
	/// <summary>
	/// Opens the anchor's profile unless the anchor is the local user.
	/// </summary>
	private void onHeadClick(GameObject go)
	{
		// Falls back to the replay room when no live room is set, as happens in replay.
		Room room = Room.CurrentRoom == null ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
		int anchorID = room.anchorInfo.usersn;
		if (anchorID == RoleManager.Instance.SelfData.ID)
			return;

		UIManager.OpenWindow("PersonalBriefWindow", anchorID);
	}

}
