/*
 * Runs the in-room singing screen, both for a live game and for replaying a recorded one;
 * `GameRecordManager.IsReplay` picks the branch throughout. `OnInit` registers network packet
 * handlers and client-message handlers, and `OnDestroy` unregisters the same set and resets the
 * two music tracks. `OnOpen` looks up every widget by child path, wires click and toggle handlers,
 * and decides whether the local user counts as the singer. It then applies the voice and
 * accompaniment mix from saved preferences (singer, who also sends it to the server), from a
 * server request (audience) or from the recording (replay). After that, server packets drive the
 * score, life bar, like and dislike counters and song settings, while client messages drive
 * download progress, score refresh and the result screen. The handlers share `_room`, `_isSinger`,
 * the like counters and the like/dislike cooldown flag.
 */
using BELROREN;
using Common;
using ProtoBuf;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// A `UIWindow` subclass that fills in the `OnInit`, `OnOpen`, `OnClose` and `OnDestroy` overrides;
/// widget fields stay unset until `OnOpen` has run.
/// </summary>
public class SingGameWindow : UIWindow
{
    #region Public UI
    private UIToggle _toggleMode;
    private UIToggle _hideScene;
    private UIToggle _fixCamera;
    private UIToggle _togglePlayer;
    private UIToggle _toggleSongs;
    private UIButton _exit;
    private UIButton _btnPlayerMenu;
    private GameObject _playerContainerGo;
    #endregion

    private GameObject _roomNameBg;
    private UILabel _roomName;
    private UILabel _songName;
    private UILabel _sceneName;
    private UILabel _modleName;

    private UILabel _labelTip;

    // 下载相关
    private GameObject _downloadRoot;
    private UIProgressBar _downloadBar;
    private UILabel _downloadProgress;

    #region 玩家列表相关UI
    private GameObject _plyerItem;
    private GameObject _songItem;
    #endregion

    #region 按钮区
    private GameObject _normalRoot;
    private GameObject _mixerBtn;
    private GameObject _replayRoot;
    #endregion
    private GameObject _selectSong;
    private GameObject _stopSong;

    #region 菜单区
    private GameObject _menuBg;
    private UIButton _menuBtn;
    private GameObject _danmuBtn;

    /// <summary>
    /// Holds the tweens of the exit, hide-scene and fix-camera toggles, in that order, filled in
    /// `OnOpen`; `OnMenuBtnClick` plays all three together, forward or in reverse.
    /// </summary>
    private TweenPosition[] _tweenPosArr = new TweenPosition[3];

    private UIScrollView _scrollView;
    private UIGrid _gridPlayer;
    private UIGrid _gridSongs;
    #endregion

    #region 计分相关
    private UILabel labLikeNum;
    private UILabel labDislikeNum;
    private UILabel _score;
    private UILabel _combo;
    #endregion

    #region 头像挂件
    private UITexture _head;
    private UISprite _sprVip;
    #endregion

    // 生命值条
    private UIProgressBar _lifeBar;

    private GameObject _like;
    private GameObject _dislike;
    private EffectTarget _likeEffect;
    private EffectTarget _dislikeEffect;

    private UILabel _countDown1;
    private UILabel _countDown2;

    /// <summary>
    /// Pool of player rows built from the hidden `_plyerItem` template. Rows are added only when
    /// the room has more slots than the pool, and are never removed; surplus rows are closed
    /// instead.
    /// </summary>
    private List<RoomPlayerItem> _MemberList = new List<RoomPlayerItem>();
    /// <summary>
    /// Pool of queue rows for `UpdateSongList`, grown and closed the same way as `_MemberList`.
    /// </summary>
    private List<RoomSongItem> _songItems = new List<RoomSongItem>();

    private SingController _controller;

    private EffectWindow effWindow;

    /// <summary>
    /// True when the user switched list tabs, so the scroll view jumps back to its start.
    /// `UpdateUI` clears it before a room refresh so the list keeps its scroll position.
    /// </summary>
    private bool _repos;

    private Room _room;

    private int _curScore = 0;

    /// <summary>
    /// Counts like responses the server accepted, not clicks; `LikeRes` increments it and redraws
    /// `labLikeNum`.
    /// </summary>
    private int _likeNum = 0;
    /// <summary>
    /// Dislike counterpart of `_likeNum`, incremented only in `DislikeRes`.
    /// </summary>
    private int _diskLikeNum = 0;

    /// <summary>
    /// True in replay, or when the first entry of the room's singer list is the local UID; it
    /// decides which buttons `OnOpen` shows and how chat tips name the singer.
    /// </summary>
    private bool _isSinger = false;
    private bool _showResult = false;

    /// <summary>
    /// Cooldown gate for the danmu button, built in `OnOpen` with `cd` set to 10. `OnClickDanmu`
    /// ignores clicks until `IsCool()` returns true.
    /// </summary>
    WatchVideoReviewWindow.skill _reviewskill;

    /// <summary>
    /// Shared cooldown for like and dislike: set by either click, cleared only by the `FinishCD`
    /// timer callback.
    /// </summary>
    private bool _isCD;
    /// <summary>
    /// Seconds still shown on the countdown labels; `CountDown` decrements it once per second.
    /// </summary>
    private int cdTime;
    /// <summary>
    /// Every registration here has a matching `Unregister` in `OnDestroy`, with the same protocol
    /// IDs, message keys and handler methods; a handler added here needs its pair there too.
    /// </summary>
    protected override void OnInit()
    {
        // Starts with the original vocal track muted and the accompaniment audible;
        // `OnSwitchToggle` swaps these two mute flags.
        SoundController.Instance.MusicAudioOrigin.mute = true;
        SoundController.Instance.MusicAudioAccompany.mute = false;
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, new HandleMsgCallback(onItemSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, new HandleMsgCallback(GetGameScoreRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PRAISE, new HandleMsgCallback(LikeRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_NEGATIVE, new HandleMsgCallback(DislikeRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_SONG, new HandleMsgCallback(OnGetSongSettings));

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_ShowResult, new ClinetMessage(ShowResult));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_Refresh, new ClinetMessage(RefreshScore));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, new ClinetMessage(OnSingDownloadFinish));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, new ClinetMessage(OnSingDownladProgress));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, new ClinetMessage(OnUpdateUI));
    }

    /// <summary>
    /// Stops both music tracks, unmutes them and puts their volume back to 1, so the next screen
    /// does not inherit this window's mix; it also turns background surround off.
    /// </summary>
    protected override void OnDestroy()
    {
        SoundController.Instance.MusicAudioAccompany.Stop();
        SoundController.Instance.MusicAudioOrigin.Stop();
        SoundController.Instance.MusicAudioAccompany.mute = false;
        SoundController.Instance.MusicAudioOrigin.mute = false;
        SoundController.Instance.MusicAudioAccompany.volume = 1f;
        SoundController.Instance.MusicAudioOrigin.volume = 1f;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, new object[] { false });
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, new ClinetMessage(OnUpdateUI));

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, new HandleMsgCallback(onItemSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_INGAME, new HandleMsgCallback(GetGameScoreRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_PRAISE, new HandleMsgCallback(LikeRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_NEGATIVE, new HandleMsgCallback(DislikeRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_SONG, new HandleMsgCallback(OnGetSongSettings));

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_ShowResult, new ClinetMessage(ShowResult));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_Refresh, new ClinetMessage(RefreshScore));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadFinish, new ClinetMessage(OnSingDownloadFinish));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Sing, MsgAction.MA_DownloadProgress, new ClinetMessage(OnSingDownladProgress));
    }

    /// <summary>
    /// The order of steps matters: widgets are looked up before handlers are attached, and `_room`
    /// must be set before room info, song data and singer checks are read. Replay and forced-guide
    /// checks hide controls after the generic setup has shown them.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        #region 公共主界面元素
        //Public
        _toggleMode = GetChildComponent<UIToggle>("Container/Modes");
        _hideScene = GetChildComponent<UIToggle>("Container/TopRight/ToggleHideScene");
        _fixCamera = GetChildComponent<UIToggle>("Container/TopRight/ToggleFixCamera");
        _exit = GetChildComponent<UIButton>("Container/TopRight/ToggleExit");
        _btnPlayerMenu = GetChildComponent<UIButton>("Container/TopRight/ButtonMenu");
        // The player-list menu button exists only in live rooms; `OnMenuBtnClick` later restores
        // it with the same replay test.
        _btnPlayerMenu.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        _playerContainerGo = GetChild("Container/TopRight/PlayersContainer");
        _score = this.GetChildComponent<UILabel>("Container/ScoreLabel/Label");
        _combo = this.GetChildComponent<UILabel>("Container/ComboLabel/ComboLabel");
        _lifeBar = GetChildComponent<UIProgressBar>("Container/LifeBg/LifeBar");
        _like = GetChild("Container/LifeBg/ButtonLike");
        _dislike = GetChild("Container/LifeBg/ButtonDislike");
        _controller = GetChildComponent<SingController>("Container/LyricController");
        _roomNameBg = GetChild("Container/TopLeft/BG");
        _roomName = this.GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");
        _songName = this.GetChildComponent<UILabel>("Container/Top/Clip/LabelSongName");
        _sceneName = this.GetChildComponent<UILabel>("Container/Top/LabelSceneName");
        _modleName = this.GetChildComponent<UILabel>("Container/Top/LabelModeName");
        if(Singleton<GameRecordManager>.Instance.IsReplay)
        {
            // In replay the like counter is moved 1500 units up, out of view, instead of being
            // deactivated; later the parent of `labLikeNum` is activated because `_isSinger` is
            // true in replay.
            GetChild("Container/Top/Like").transform.localPosition = Vector3.up * 1500;
        }
        labLikeNum = this.GetChildComponent<UILabel>("Container/Top/Like/LikeNum");
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            GetChild("Container/Top/DisLike").transform.localPosition = Vector3.up * 1500;
        }
        labDislikeNum = this.GetChildComponent<UILabel>("Container/Top/DisLike/LikeNum");
        _stopSong = GetChild("Container/BottomRight/Normal/StopSong");
        _selectSong = GetChild("Container/BottomRight/Normal/SelectSong");
        _normalRoot = GetChild("Container/BottomRight/Normal");
        _replayRoot = GetChild("Container/BottomRight/Replay");
        _downloadRoot = GetChild("Container/Top/DownloadInfo");
        _downloadProgress = this.GetChildComponent<UILabel>("Container/Top/DownloadInfo/LabelProgress");
        _downloadBar = this.GetChildComponent<UIProgressBar>("Container/Top/DownloadInfo/DownloadBar");
        _likeEffect = this.GetChildComponent<EffectTarget>("Container/LifeBg/LikeEffect");
        _dislikeEffect = this.GetChildComponent<EffectTarget>("Container/LifeBg/DislikeEffect");
        _countDown1 = this.GetChildComponent<UILabel>("Container/LifeBg/CountDown1");
        _countDown2 = this.GetChildComponent<UILabel>("Container/LifeBg/CountDown2");
        // `TopRight` and `TopRight1` are mutually exclusive. Replay shows only `TopRight1`, whose
        // close button goes through `OnClickUI` to the replay exit path, the same path the live
        // exit button uses.
        GetChild("Container/TopRight").SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        GetChild("Container/TopRight1").SetActive(Singleton<GameRecordManager>.Instance.IsReplay);
        EventDelegate.Add(GetChildComponent<UIButton>("Container/TopRight1/ButtonClose").onClick, OnClickUI);

        _tweenPosArr[0] = GetChildComponent<TweenPosition>("Container/TopRight/ToggleExit");
        _tweenPosArr[1] = GetChildComponent<TweenPosition>("Container/TopRight/ToggleHideScene");
        _tweenPosArr[2] = GetChildComponent<TweenPosition>("Container/TopRight/ToggleFixCamera");

        // 头像区
        _head = GetChildComponent<UITexture>("Container/TopLeft/Head/Texture");
        _sprVip = GetChildComponent<UISprite>("Container/TopLeft/Head/vip");
        UIEventListener.Get(GetChild("Container/TopLeft/Head/btn")).onClick = onHeadClick;
        #endregion

        #region 菜单区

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

        // The row templates stay hidden; only the clones made by `UpdatePlayerList` and
        // `UpdateSongList` are opened.
        _plyerItem.SetActive(false);
        _songItem.SetActive(false);

        #endregion

        #region 按钮区
        _mixerBtn = GetChild("Container/BottomRight/Normal/Mixer");        
        _danmuBtn = GetChild("Container/BottomRight/Normal/Danmu");
        #endregion

        // Matches the initial zero of `_likeNum` and `_diskLikeNum`.
        labDislikeNum.text = labLikeNum.text = "0";

        #region 添加组件
        EventDelegate.Add(_btnPlayerMenu.onClick, OnClickPlayerMenu);
        EventDelegate.Add(_menuBtn.onClick, OnMenuBtnClick);

        EventDelegate.Add(_toggleMode.onChange, this.OnSwitchToggle);
        EventDelegate.Add(_hideScene.onChange, this.OnSwitchHideScene);
        EventDelegate.Add(_fixCamera.onChange, this.OnSwitchFixCamera);
        EventDelegate.Add(_exit.onClick, OnClickUI);

        UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnClickReturn;

        UIEventListener.Get(_stopSong).onClick = OnStopSong;
        UIEventListener.Get(_selectSong).onClick = OnSelectSong;

        UIEventListener.Get(_mixerBtn).onClick = OnClickMixer;
        UIEventListener.Get(GetChild("Container/BottomRight/Replay/Mixer")).onClick = OnClickMixer;

        UIEventListener.Get(GetChild("Container/BottomRight/Normal/Item")).onClick = OnClickItem;
        UIEventListener.Get(GetChild("Container/BottomRight/Normal/Gift")).onClick = OnClickGift;
        UIEventListener.Get(GetChild("Container/BottomRight/Normal/Invite")).onClick = OnClickInvite;
        UIEventListener.Get(GetChild("Container/BottomRight/Normal/Danmu")).onClick = OnClickDanmu;

        // The gray sprite under the danmu button is handed to the cooldown helper together with
        // the chat helper for this window's root.
        _reviewskill = new WatchVideoReviewWindow.skill(ChatUpdateHelper.GetInstance(_root),this.GetChildComponent<UISprite>("Container/BottomRight/Normal/Danmu/gray"));
        _reviewskill.cd = 10;

        UIEventListener.Get(_like).onClick = OnClickLike;
        UIEventListener.Get(_dislike).onClick = OnClickDislike;

        EventDelegate.Add(_togglePlayer.onChange, OnSwithPlayerList);
        EventDelegate.Add(_toggleSongs.onChange, OnSwithPlayerList);
        #endregion

        // During a forced guide, the gift, item, invite, menu, player-menu, hide-scene, fix-camera
        // and exit controls are hidden, leaving only the core singing controls.
        if(Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            GetChild("Container/BottomRight/Normal/Gift").SetActive(false);
            GetChild("Container/BottomRight/Normal/Item").SetActive(false);
            GetChild("Container/BottomRight/Normal/Invite").SetActive(false);
            _menuBtn.gameObject.SetActive(false);
            _btnPlayerMenu.gameObject.SetActive(false);
            _hideScene.gameObject.SetActive(false);
            _fixCamera.gameObject.SetActive(false);
            _exit.gameObject.SetActive(false);
        }

        #region 初始化界面信息
        // Live games read the shared current room, and replays read the room stored with the
        // recording; the later handlers that use `_room` work in both modes.
        _room = !Singleton<GameRecordManager>.Instance.IsReplay ? Room.CurrentRoom : Singleton<GameRecordManager>.Instance.Room;

        
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            _roomNameBg.SetActive(false);
            _roomName.gameObject.SetActive(false);
            _normalRoot.SetActive(false);
        }

        _roomName.text = _room.RoomInfo.roomname;
        SceneInfo scene = Singleton<DataManager>.Instance._sceneDatas.GetUnit(_room.RoomInfo.stageid, true);
        _sceneName.text = scene.name;
        // Assumes the room has at least one song queued; only the first song's data and name are
        // shown.
        SingSongData songData = MusicManager.Instance.GetSingSongData((uint)_room.Songs[0]);
        _songName.text = songData.Name;
        // The room number is zero-padded to three digits, so room 7 shows as "007" after the
        // language prefix.
        _modleName.text = Helper.GetLanguage(456) + _room.RoomInfo.roomno.ToString("000");


        // In replay the `||` short-circuits, so `Room.CurrentRoom` is not read, and the viewer
        // gets the singer's layout.
        _isSinger = Singleton<GameRecordManager>.Instance.IsReplay || Room.CurrentRoom.Singers[0] == RoleManager.Instance.UID;
        // The singer gets stop-song, mixer and the like/dislike totals; the audience gets
        // select-song and the like/dislike buttons.
        _selectSong.SetActive(!_isSinger);
        _stopSong.SetActive(_isSinger);
        _like.SetActive(!_isSinger);
        _dislike.SetActive(!_isSinger);
        _lifeBar.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        _score.transform.parent.gameObject.SetActive(!Singleton<GameRecordManager>.Instance.IsReplay);
        _mixerBtn.SetActive(_isSinger);
        if (!_isSinger)
        {
            // With the mixer hidden for the audience, the danmu button moves into the mixer's slot
            // so no gap is left.
            _danmuBtn.transform.localPosition = _mixerBtn.transform.localPosition;
        }
        labDislikeNum.transform.parent.gameObject.SetActive(_isSinger);
        labLikeNum.transform.parent.gameObject.SetActive(_isSinger);

        _combo.text = "0";
        // The score starts from a configured base value, not 0. RefreshScore redraws this stored
        // value, with the life bar, once the controller has loaded the lyric (MA_Refresh): the bar
        // is scaled by its line count. Live scores from GetGameScoreRes are not saved back into it.
        _curScore = Helper.GetGlobalConfig("SING_SCORE");

        _score.text = _curScore.ToString();

        // The song needs both its vocal file and its "-inst" accompaniment file. The download
        // panel shows only if at least one still has to be fetched, and the `MA_DownloadProgress`
        // and `MA_DownloadFinish` handlers then update and hide it.
        List<string> songPaths = new List<string>();
        songPaths.Add(string.Format("Optional/SingSongs/{0}.mp3", _room.Songs[0]));
        songPaths.Add(string.Format("Optional/SingSongs/{0}-inst.mp3", _room.Songs[0]));
        var files = ResourceManager.NeedDownloadFiles(songPaths);
        _downloadRoot.SetActive(files.Count != 0);
        _downloadBar.value = 0;
        _downloadProgress.text = string.Format("{0}%", 0);
        if (!Singleton<GameRecordManager>.Instance.IsReplay)
        {
            TopUI.Instance.HideAll();
            _toggleMode.gameObject.SetActive(_isSinger);
            if (_isSinger)
            {
	            //全局的设置歌曲信息
	            VideoSoundSet set = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num", true);
	            // `InverseLerp` maps the configured default into the 0..1 range between min and
	            // max; for example min 0, max 200 and default 50 give 0.25. Values outside the
	            // range clamp to 0 or 1.
	            float outAdvantage = Mathf.InverseLerp(set.mini_val, set.max_val, set.default_val);
	            set = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_type", true);
	            int outQuality = (int)set.default_val;
	            set = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("voice_volume", true);
	            float voiceV = Mathf.InverseLerp(set.mini_val, set.max_val, set.default_val);
	            set = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("accompany_volume", true);
	            float bgV = Mathf.InverseLerp(set.mini_val, set.max_val, set.default_val);
	            set = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("surround_switch", true);
	            // Surround is on by default only when the configured default is exactly 1.
	            bool increaseSurround = set.default_val == 1;

                // A saved preference overrides each configured default, and every value is written
                // back right away. The next game therefore starts from the stored choice, even
                // when that choice is still the default.
                int soundEffect =
                    PlayerPrefs.HasKey("SingReverb") ? PlayerPrefs.GetInt("SingReverb") : outQuality;
	            // Reverb type 0 means no reverb: only the level is set to 0. Any other type is
	            // applied first, followed by the configured default level, which is never taken
	            // from preferences.
	            if (soundEffect == 0)
	            {
		            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, new object[] { 0f });
	            }
	            else
	            {
		            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, new object[]{soundEffect} );
		            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, new object[] { outAdvantage });
	            }
	            PlayerPrefs.SetInt("SingReverb", soundEffect);
	            // The same accompaniment volume goes to both tracks, so switching the
	            // original/accompaniment toggle does not change loudness.
	            float bgVolume = !PlayerPrefs.HasKey("SingBgVolume") ? bgV : PlayerPrefs.GetFloat("SingBgVolume");
	            SoundController.Instance.MusicAudioOrigin.volume = bgVolume;
	            SoundController.Instance.MusicAudioAccompany.volume = bgVolume;
	            PlayerPrefs.SetFloat("SingBgVolume", bgVolume);

	            float volume = !PlayerPrefs.HasKey("SingMicVolume") ? voiceV : PlayerPrefs.GetFloat("SingMicVolume");
	            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, new object[] { volume });
	            PlayerPrefs.SetFloat("SingMicVolume", volume);
	            
	            bool bgSurround = (!PlayerPrefs.HasKey("SingBgMixer")) ? increaseSurround : (PlayerPrefs.GetInt("SingBgMixer") == 1) && true;
	            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, new object[] { bgSurround });
	            PlayerPrefs.SetInt("SingBgMixer", bgSurround ? 1 : 0);

                //向服务器同步信息
	            CS_PacketSetSongReq packetSetSong = new CS_PacketSetSongReq();
                packetSetSong.id1 = PacketID.ROOM_PROTOCOL;
                packetSetSong.id2 = PacketID2.ROOM_SET_SONG;
                packetSetSong.song_info = new PacketSongInfo();
                packetSetSong.song_info.voice_volume = volume;
                packetSetSong.song_info.accompany_volume = bgVolume;
                packetSetSong.song_info.arround_increase = bgSurround;
                packetSetSong.song_info.sound_effect = soundEffect;
	            Singleton<Client>.Instance._tcpClient.Channel.Send(packetSetSong);
            }
            else
            {
                // The audience sends an empty `ROOM_GET_SONG` request instead of applying local
                // preferences, so its mix comes from the singer's settings.
                CS_PacketSetSongRes packetGetSong = new CS_PacketSetSongRes();
                packetGetSong.id1 = PacketID.ROOM_PROTOCOL;
                packetGetSong.id2 = PacketID2.ROOM_GET_SONG;
                Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketSetSongRes>(packetGetSong);
            }
            //没有设置过，设成默认
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, new object[] { false });
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, new object[] { 0 });//不采用变声
        }
        else
        {//观看模式
            _toggleMode.gameObject.SetActive(false);
            // Replay rebuilds the mix from the recorded values; the `as` cast assumes the current
            // recorder is a `SingGameRecorder`. Reverb follows the same 0-means-off rule, but uses
            // the recorded level.
            SingGameRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, new object[] { recorder._ktvGameRecord.voice });
            SoundController.Instance.MusicAudioOrigin.volume = recorder._ktvGameRecord.accompany;
            SoundController.Instance.MusicAudioAccompany.volume = recorder._ktvGameRecord.accompany;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, new object[] { recorder._ktvGameRecord.surround });
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceSfx, new object[] { recorder._ktvGameRecord.embellish });
            if (recorder._ktvGameRecord.reverb == 0)
            {
	            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, new object[] { 0f });
            }
            else
            {
	            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, new object[] { recorder._ktvGameRecord.reverb });
	            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, new object[] { recorder._ktvGameRecord.reverbNum });
            }
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceChangePitch, new object[] { recorder._ktvGameRecord.voiceChange });
            TopUI.Instance.HideAll();
        }

        #endregion        

        // Kept for `onItemSendRes`, which plays present effects in this window.
        effWindow = BELROREN.UIManager.GetWindow("EffectWindow") as EffectWindow;

        ShowHead();

        BELROREN.UIManager.CloseWindow("ChatWindow");

        // Paired with `ktvend()` in `OnClose`.
        Singleton<ChatRecord>.Instance.ktvbegin();

        if (!Singleton<GameRecordManager>.Instance.IsReplay)
        {
            // The review overlay opens only for live games, and `OnClose` closes it again.
            BELROREN.UIManager.OpenWindow("WatchGameReviewWindow");
        }
    }

    /// <summary>
    /// Applies the server's copy of the singer's mix, mirroring the singer's own setup in `OnOpen`.
    /// The reverb level still comes from the configured default and not from the packet; sound
    /// effect 0 switches reverb off.
    /// </summary>
    private void OnGetSongSettings(MemoryStream ms)
    {
        CS_PacketSetSongReq packetSetSong = Serializer.Deserialize<CS_PacketSetSongReq>(ms);
        VideoSoundSet set = Singleton<DataManager>.Instance._videoSoundSets.GetUnit("reverb_num", true);
        float outAdvantage = Mathf.InverseLerp(set.mini_val, set.max_val, set.default_val);
        if (packetSetSong.song_info.sound_effect == 0)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, new object[] { 0f });
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverb, new object[] { packetSetSong.song_info.sound_effect });
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVoiceReverbNum, new object[] { outAdvantage });
        }
        SoundController.Instance.MusicAudioOrigin.volume = packetSetSong.song_info.accompany_volume;
        SoundController.Instance.MusicAudioAccompany.volume = packetSetSong.song_info.accompany_volume;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetVolume, new object[] { packetSetSong.song_info.voice_volume });
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, new object[] { packetSetSong.song_info.arround_increase });
    }

    /// <summary>
    /// Uses the live room when there is one and falls back to the recorded room; only the first
    /// singer's avatar and VIP badge are drawn. When no one is singing, the avatar block is hidden.
    /// </summary>
    private void ShowHead()
    {
        Room room = Room.CurrentRoom == null ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
        if (room.Singers.Count > 0)
        {
            _head.transform.parent.gameObject.SetActive(true);
            int id = room.Singers[0];
            PacketBaseInfo data = room.GetRoleData(id);
            if (data == null)
            {
                Debugger.LogError("Can't find the player:" + id + " in the room");
            }
            else
            {
                // The sprite name is "VIP" plus the level, so VIP level 3 selects "VIP3".
                _sprVip.spriteName = "VIP" + data.vip;
                RoleData.GetHeadIcon(data.usersn, _head, data.icon, data.headurl, data.headmd5);
            }
        }
        else
        {
            _head.transform.parent.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Handles the room refresh message registered in `OnInit`.
    /// </summary>
    void OnUpdateUI(params object[] pars)
    {
        UpdateUI();
    }

    void UpdateUI()
    {
        // Replaces the room name set in `OnOpen` with a fixed prefix plus the zero-padded room
        // number.
        _roomName.text = "房间" + _room.RoomInfo.roomno.ToString("000");

        // The lists are rebuilt only while the player panel is open. `_repos` is cleared so a
        // background refresh keeps the user's scroll position.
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
    /// Closes the overlays this window may have opened and ends the chat session started in
    /// `OnOpen`; stopping audio and unregistering handlers happen in `OnDestroy`.
    /// </summary>
    protected override void OnClose()
    {
        BELROREN.UIManager.CloseWindow("WatchGameReviewWindow");
        TopUI.Instance.HideAll();
        BELROREN.UIManager.CloseWindow("WatchVideoReviewWindow");
        BELROREN.UIManager.CloseWindow("DanceMovieWindow");
        Singleton<ChatRecord>.Instance.ktvend();
    }

    /// <summary>
    /// Shared by the live exit toggle and the replay close button, which both take the same path as
    /// the return arrow.
    /// </summary>
    void OnClickUI()
    {
        OnClickReturn(null);
    }

    /// <summary>
    /// Replay exits immediately: it drops the recorder and current room, clears both tracks,
    /// restarts background music and loads the `Community` scene, reopening the previous window
    /// once loaded. Live play asks for confirmation first; on yes it stops recording and receiving,
    /// clears both tracks, sends the leave-room request, refreshes the player's own info and
    /// restarts background music.
    /// </summary>
    void OnClickReturn(GameObject go)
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

            SceneManager.Instance.ChangeScene("Community", () =>
            {
                BELROREN.UIManager.ReturnOpenWindow();
            }
            , 1);
        }
        else
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(268), new OnBoolChange((bool b) =>
            {
                if (b)
                {

                    Room.CurrentRoom._micRecord.StopRecord();
                    Room.CurrentRoom._receiveAudioBuffer.StopReceive();
                    SoundController.Instance.MusicAudioOrigin.Stop();
                    SoundController.Instance.MusicAudioAccompany.Stop();
                    SoundController.Instance.MusicAudioOrigin.clip = null;
                    SoundController.Instance.MusicAudioAccompany.clip = null;
                    Room.LeaveRoomReq(null);
                    Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                    SoundController.Instance.PlayBackground(1);
                }
            }));
        }
    }

    /// <summary>
    /// Only the live singer can stop the song. On confirmation, audio capture and playback stop
    /// before `GameEndReq(0)` is sent.
    /// </summary>
    void OnStopSong(GameObject go)
    {
        if (Singleton<GameRecordManager>.Instance.IsReplay || !_isSinger)
            return;

        BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(368), new OnBoolChange((bool b) =>
        {
            if (b)
            {
                Room.CurrentRoom._micRecord.StopRecord();
                Room.CurrentRoom._receiveAudioBuffer.StopReceive();
                SoundController.Instance.MusicAudioOrigin.Stop();
                SoundController.Instance.MusicAudioAccompany.Stop();
                SoundController.Instance.MusicAudioOrigin.clip = null;
                SoundController.Instance.MusicAudioAccompany.clip = null;
                Room.GameEndReq(0);
            }
        }));
    }

    void OnSelectSong(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("SingSelectSongWindow");
    }

    void OnClickMixer(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("SingMixerWindow");
    }

    void OnClickItem(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("UsePropWindow");
    }

    void OnClickGift(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("PresentWindow");
    }

    void OnClickInvite(GameObject go)
    {
        //邀请
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(362));
        }
        else
        {
            BELROREN.UIManager.OpenWindow("RoomInviteWindow");
        }
    }

    void OnClickDanmu(GameObject go)
    {
        // The cooldown starts inside the callback handed to the input window, not when the button
        // is clicked.
        if (!_reviewskill.IsCool())
            return;
        BELROREN.UIManager.OpenWindow("InputVideoReviewWindow", false, new MethodCallback1(()=>
        {
        _reviewskill.use();
        }));
    }

    /// <summary>
    /// Like and dislike share one cooldown. The request is sent before the flag is set, and the
    /// counter changes only when `LikeRes` reports success. The `COMMENT_CD` value both schedules
    /// `FinishCD` and seeds the visible countdown.
    /// </summary>
    void OnClickLike(GameObject go)
    {
        if (_isCD)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(355));
            return;
        }
        LikeReq();
        _isCD = true;
        int delay = Helper.GetGlobalConfig("COMMENT_CD");
        Singleton<TimerManager>.Instance.AddTimer(delay, FinishCD);
        cdTime = delay;
        // The coroutine runs on the countdown label's component, so it stops if that object is
        // disabled or destroyed.
        _countDown1.StartCoroutine(CountDown());
    }

    /// <summary>
    /// Same flow as `OnClickLike`, but sends the dislike request; the counter changes only in
    /// `DislikeRes`.
    /// </summary>
    void OnClickDislike(GameObject go)
    {
        if (_isCD)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(355));
            return;
        }
        DislikeReq();
        _isCD = true;
        int delay = Helper.GetGlobalConfig("COMMENT_CD");
        Singleton<TimerManager>.Instance.AddTimer(delay, FinishCD);
        cdTime = delay;
        _countDown1.StartCoroutine(CountDown());
    }

    /// <summary>
    /// With `cdTime` 3, both labels show 3, 2 and 1 for one second each and are then cleared. Only
    /// the display depends on this; `_isCD` is cleared by `FinishCD`.
    /// </summary>
    IEnumerator CountDown()
    {
        while (cdTime > 0)
        {
            _countDown1.text = cdTime.ToString();
            _countDown2.text = cdTime.ToString();
            yield return new WaitForSeconds(1);
            cdTime--;
        }
        _countDown1.text = string.Empty;
        _countDown2.text = string.Empty;
    }

    void FinishCD(params object[] pars)
    {
        // The timer can fire after the window is gone, so the flag is left alone when `Root` tests
        // false.
        if (!Root)
            return;
        _isCD = false;
    }

    private void onItemSendRes(MemoryStream ms)
    {
        // The stream is rewound before deserializing.
        ms.Position = 0;
        CS_PacketItemSendPresentRes resBody = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        // The effect plays for the default result code and for the present-notice code; any other
        // result shows nothing.
        if (resBody.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE || resBody.res == default(ret_error_code))
        {
            ItemDataManager.Instance.showNormalPresentEff(resBody.itemcode, resBody.itemcnt, effWindow);
        }
    }

    /// <summary>
    /// Live score packets update the labels and the life bar, but are not stored in `_curScore`.
    /// </summary>
    private void GetGameScoreRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketGameInGameRes resGame = Serializer.Deserialize<CS_PacketGameInGameRes>(ms);
        OnUpdateScores(resGame.echo.score);
        _combo.text = resGame.echo.combo.ToString();
    }

    /// <summary>
    /// The life bar fills against a full score of `SING_PERFECT2 * LyricNum * SING_RANK_S / 10000`.
    /// For example, 100 × 50 lines × 8000/10000 gives 4000, so a score of 2000 draws the bar at
    /// 0.5. With no lyric lines the divisor is 0, and the float division yields Infinity or NaN
    /// instead of throwing; the catch only logs thrown exceptions.
    /// </summary>
    void OnUpdateScores(int score)
    {
        try
        {
            int i = (int)(Helper.GetGlobalConfig("SING_PERFECT2") * _controller.LyricNum * (Helper.GetGlobalConfig("SING_RANK_S") / 10000f));
            float value = score / (float)i;
            _lifeBar.value = value;
            _score.text = score.ToString();
        }
        catch (Exception e)
        {
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Redraws the stored starting score once the lyric count is known.
    /// </summary>
    void RefreshScore(params object[] pars)
    {
        OnUpdateScores(_curScore);
    }

    /// <summary>
    /// The list of results arrives as the first message argument. Only the live singer appends it
    /// to the recording, so a replay carries the results. The method then closes the mixer and
    /// overlays, opens the result window, stops capture and both tracks, fixes the camera and makes
    /// the scene visible again.
    /// </summary>
    void ShowResult(params object[] pars)
    {
        List<PacketRecord> results = pars[0] as List<PacketRecord>;

        //记录数据
        if (!Singleton<GameRecordManager>.Instance.IsReplay && _isSinger)
        {
            (Singleton<GameRecordManager>.Instance.CurRecorder as SingGameRecorder)._ktvGameRecord.results.AddRange(results);
        }

        BELROREN.UIManager.CloseWindow("SingMixerWindow");
        BELROREN.UIManager.CloseWindow("WatchVideoReviewWindow");
        BELROREN.UIManager.CloseWindow("DanceMovieWindow");

        BELROREN.UIManager.OpenWindow("DanceResultWindow", results, 0);
        Room.CurrentRoom._micRecord.StopRecord();
        Room.CurrentRoom._receiveAudioBuffer.StopReceive();
        SoundController.Instance.MusicAudioOrigin.Stop();
        SoundController.Instance.MusicAudioOrigin.clip = null;
        SoundController.Instance.MusicAudioAccompany.Stop();
        SoundController.Instance.MusicAudioAccompany.clip = null;
        CameraControl.Instance.FixCamera();
        SceneManager.Instance.CurrentController.SetSceneVisible(true);
        _showResult = true;
    }

    void OnClickPlayerMenu()
    {
        // Flips the player panel open or closed; `UpdateUI` fills it only while it is open.
        _playerContainerGo.SetActive(!_playerContainerGo.activeSelf);
    }

    /// <summary>
    /// A true value plays the original vocal and mutes the accompaniment; a false value reverses
    /// that and shows a tip.
    /// </summary>
    void OnSwitchToggle()
    {
        if (!_toggleMode.value)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(462));
        }
        SoundController.Instance.MusicAudioOrigin.mute = !_toggleMode.value;
        SoundController.Instance.MusicAudioAccompany.mute = _toggleMode.value;
    }

    /// <summary>
    /// Both list tabs call this. `_repos` is set so a tab switch scrolls back to the start.
    /// </summary>
    void OnSwithPlayerList()
    {
        _repos = true;
        if (_togglePlayer.value)
        {
            UpdatePlayerList();
        }
        else if (_toggleSongs.value)
        {
            UpdateSongList();
        }
    }

    /// <summary>
    /// Rows line up with slot indices: an empty slot closes its row instead of being skipped, so
    /// row i always shows slot i. `nSum` counts only occupied slots for the tip text.
    /// </summary>
    void UpdatePlayerList()
    {
        _gridPlayer.gameObject.SetActive(true);
        _gridSongs.gameObject.SetActive(false);

        int i = 0;
        int nSum = 0;
        for (; i < Room.CurrentRoom.Players.Count; i++)
        {
            if (_MemberList.Count <= i)
            {
                GameObject go = PrefabManager.Instantiate(_plyerItem, _gridPlayer.transform);
                RoomPlayerItem item = new RoomPlayerItem(go);
                _MemberList.Add(item);
            }

            PacketSlotUserInfo data = Room.CurrentRoom.Players[i];
            if (data.slotstate == SLOT_STATE.STATE_EXIST)
            {
                // The master's row is named "player_0_00" and the others "player_1_NN", so the
                // master's name comes first in name order.
                _MemberList[i].m_Root.name = !data.ismaster ? "player_1_" + i.ToString("00") : "player_0_00";
                _MemberList[i].SetInfo(data, i);
                _MemberList[i].Open();
                nSum++;
            }
            else
            {
                _MemberList[i].Close();
            }
        }

        // Rows left over from a larger room are closed but kept for reuse.
        for (; i < _MemberList.Count; i++)
        {
            _MemberList[i].Close();
        }

        _gridPlayer.Reposition();
        if (_repos) _scrollView.ResetPosition();

        _labelTip.text = string.Format(Helper.GetLanguage(348), nSum);
    }

    /// <summary>
    /// Queue row i pairs `Singers[i]` with `Songs[i]` and shows the 1-based position i+1. The head
    /// block is redrawn too, since the first singer may have changed.
    /// </summary>
    void UpdateSongList()
    {
        ShowHead();
        _gridPlayer.gameObject.SetActive(false);
        _gridSongs.gameObject.SetActive(true);
        int i = 0;
        for (; i < Room.CurrentRoom.Singers.Count; i++)
        {
            if (_songItems.Count <= i)
            {
                GameObject go = PrefabManager.Instantiate(_songItem, _gridSongs.transform);
                go.name = i.ToString("00");
                RoomSongItem item = new RoomSongItem(go);
                _songItems.Add(item);
            }
            _songItems[i].SetData(i + 1, Room.CurrentRoom.Singers[i], Room.CurrentRoom.Songs[i]);
            _songItems[i].Open();
        }

        for (; i < _songItems.Count; i++)
        {
            _songItems[i].Close();
        }

        _gridSongs.Reposition();
        if (_repos) _scrollView.ResetPosition();

        // An empty queue gets its own tip; otherwise the tip is formatted with the queue length.
        if (Room.CurrentRoom.Singers.Count == 0)
            _labelTip.text = Helper.GetLanguage(349);
        else
            _labelTip.text = string.Format(Helper.GetLanguage(347), Room.CurrentRoom.Singers.Count);
    }

    void OnSwitchHideScene()
    {
        SceneManager.Instance.CurrentController.SetSceneVisible(!_hideScene.value);
    }


    /// <summary>
    /// The background's active state records whether the menu is open. Closing it plays the three
    /// tweens forward and brings the player-menu button back outside replay; opening reverses the
    /// tweens and hides both the player button and the player panel.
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
    /// Counts change notifications of the fix-camera toggle so the first one can be skipped.
    /// </summary>
    int invokeNum = 0;
    void OnSwitchFixCamera()
    {
        // The first call returns early, so the camera is left alone the first time the toggle
        // reports a change; only later changes fix or release it.
        if ((++invokeNum) <= 1)
            return;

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
    /// The request carries only the protocol IDs; the server's `ROOM_PRAISE` reply is handled in
    /// `LikeRes`.
    /// </summary>
    void LikeReq()
    {
        CS_PacketRoomPraiseReq req = new CS_PacketRoomPraiseReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_PRAISE;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomPraiseReq>(req);
    }

    /// <summary>
    /// On a successful result, bumps the counter, plays the sound and effect, and posts a chat tip
    /// naming who liked and whom. `resBody.slot` indexes the room's player list to find the liker.
    /// </summary>
    void LikeRes(MemoryStream ms)
    {
        CS_PacketRoomPraiseRes resBody = Serializer.Deserialize<CS_PacketRoomPraiseRes>(ms);
        if (Helper.CheckServerErrorCode(resBody.res))
        {
            _likeNum++;
            labLikeNum.text = _likeNum.ToString();
            SoundController.Instance.PlaySoundEffect(2017u);
            _likeEffect.ShowEffect(3);

            string content = Helper.GetLanguage(358);
            string sender = string.Empty;
            int id = 0;
            // When the local user is the singer, the tip uses a language string with id 0 as the
            // target; otherwise it uses the first singer's nick and id.
            if (_isSinger)
            {
                sender = Helper.GetLanguage(360);
            }
            else
            {
                sender = _room.GetRoleData(_room.Singers[0]).nick;
                id = _room.Singers[0];
            }
            // Format arguments in order: name color, liker's name, name color, singer's name.
            string text = string.Format(content, ItemDataManager.GetPlayerNameColorStr(), UserNameLabelClick.FixUserName(_room.Players[resBody.slot].baseinfo.usersn, _room.Players[resBody.slot].baseinfo.nick), ItemDataManager.GetPlayerNameColorStr(), UserNameLabelClick.FixUserName(id, sender));
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, text);
        }
    }

    void DislikeReq()
    {
        CS_PacketRoomNegativeReq req = new CS_PacketRoomNegativeReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_NEGATIVE;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRoomNegativeReq>(req);
    }

    /// <summary>
    /// Mirror of `LikeRes` for dislikes, with its own counter, sound, effect and tip text.
    /// </summary>
    void DislikeRes(MemoryStream ms)
    {
        CS_PacketRoomNegativeRes resBody = Serializer.Deserialize<CS_PacketRoomNegativeRes>(ms);
        if (Helper.CheckServerErrorCode(resBody.res))
        {
            _diskLikeNum++;
            labDislikeNum.text = _diskLikeNum.ToString();
            SoundController.Instance.PlaySoundEffect(2016u);
            _dislikeEffect.ShowEffect(3);

            string content = Helper.GetLanguage(359);
            string sender = string.Empty;
            int id = 0;
            if (_isSinger)
            {
                sender = Helper.GetLanguage(360);
            }
            else
            {
                sender = _room.GetRoleData(_room.Singers[0]).nick;
                id = _room.Singers[0];
            }
            string text = string.Format(content, ItemDataManager.GetPlayerNameColorStr(), UserNameLabelClick.FixUserName(_room.Players[resBody.slot].baseinfo.usersn, _room.Players[resBody.slot].baseinfo.nick), ItemDataManager.GetPlayerNameColorStr(), UserNameLabelClick.FixUserName(id, sender));
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, text);
        }
    }

    void OnSingDownloadFinish(params object[] pars)
    {
        _downloadRoot.SetActive(false);
    }

    /// <summary>
    /// Progress arrives as a 0..1 float and is shown as a truncated percentage, so 0.457 displays
    /// "45%".
    /// </summary>
    void OnSingDownladProgress(params object[] pars)
    {
        float progress = (float)pars[0];
        _downloadBar.value = progress;
        _downloadProgress.text = string.Format("{0}%", (int)(progress * 100));
    }

    /// <summary>
    /// Clicking your own avatar does nothing; any other singer opens their profile. The first
    /// singer is read without checking that the list is non-empty.
    /// </summary>
    void onHeadClick(GameObject go)
    {
        Room room = Room.CurrentRoom == null ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
        int singer = room.Singers[0];

        if (singer == RoleManager.Instance.SelfData.ID)
        {
            return;
        }

        BELROREN.UIManager.OpenWindow("PersonalBriefWindow", singer);
    }

}
