/*
 * Runs the dance waiting-room screen. OnOpen caches its widgets, wires the click handlers and then
 * calls UpdateUI, which rebuilds the labels, buttons, team toggles and member list from
 * Room.CurrentRoom. UpdateUI runs again each time a room refresh message arrives through
 * UpdateRoomUI. Message and packet handlers are added in OnInit and removed with the same methods
 * in OnDestroy. Most buttons only send a request to the server and leave the visible change to the
 * next refresh. The static _isExit flag, cleared in OnOpen and set in OnClose, stops refreshes
 * from touching the UI while the window is closed.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using UnityEngine;
using XLua;

public class DanceWaitingWindow : UIWindow
{
    private GameObject _start;
    private GameObject _ready;
    private GameObject _cancel;
    private GameObject _enter;
    private GameObject _watch;
    private GameObject _invite;
    private GameObject _interact;
    private UIButton flyBtn;
    private GameObject notFlySpr;
    private GameObject _taskRedDot;
    private UIGrid _btnlist;
    /// <summary>
    /// Rebuilt on every OnOpen. The position of each Transform in this list sets its ordering in
    /// SortButton.
    /// </summary>
    private List<Transform> _defaultButtonSort;
    private UILabel _roomName;
    private UILabel _songName;
    private UILabel _modeName;
    private UILabel _sceneName;
    private UILabel _labelBpm;
    private UILabel _labelDiff;
    private GameObject _playerList;
    private GameObject _controller;
    private UIToggle _danceSlot;
    private UIToggle _watchSlot;
    private UIScrollView _scrollView;
    private UIGrid _grid;
    private GameObject _memberItemPfb;
    private DanceSongData mSongData;
    /// <summary>
    /// Pool of member rows. The row at index i shows Room.CurrentRoom.Players[i]. The pool grows in
    /// UpdateMemberList but is never shrunk; unused rows are closed instead.
    /// </summary>
    private List<RoomPlayerItem> _MemberList;
    /// <summary>
    /// Cached result of PlayerInSofa for the local UID, set in UpdateUI. OnReady, OnWatch and the
    /// button visibility rules read this cached value, so it is only as fresh as the last UpdateUI.
    /// </summary>
    private bool _inSofa;
    /// <summary>
    /// Set by a slot toggle change so that the next UpdateMemberList resets the scroll view once,
    /// then clears it.
    /// </summary>
    private bool _needRepos;
    private EffectWindow effWindow;
    /// <summary>
    /// Only read and written through the public present-target getters and setters below; nothing
    /// else in this class uses it.
    /// </summary>
    private int presentTargetSn;
    private string presentTargetName;
    /// <summary>
    /// Static, so the value is shared by every instance of this window.
    /// </summary>
    private static bool _isExit;
    private GameObject leftGO;
    private GameObject topRightGO;
    private GameObject bottomRightGO;
    private GameObject btnMenu;
    private UISprite _teamMode;
    private UIToggle _teamRed;
    private UIToggle _teamBlue;
    private GameObject doubleredDot;
    private UILabel _MountBtnLabel;
    /// <summary>
    /// True from the moment a start request is sent until any ROOM_GAME_START response arrives. It
    /// blocks repeated start requests in between.
    /// </summary>
    private bool _isStart;
    /// <summary>
    /// Time.realtimeSinceStartup of the last ready request that was sent. It starts at 0, so the
    /// first click is accepted once the app has run for more than one second.
    /// </summary>
    private float _lastClickTime;
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public DanceWaitingWindow()
    {
        // Created here rather than in OnOpen, so pooled member rows survive across repeated opens
        // of the same instance.
        _MemberList = new List<RoomPlayerItem>();
        presentTargetName = string.Empty;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnInit()
    {
        // Each handler registered here is removed in OnDestroy with a delegate over the same
        // method. If a registration is added, its matching removal must be added there too.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, new ClinetMessage(UpdateRoomUI));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, new HandleMsgCallback(onItemSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, new HandleMsgCallback(onInteractSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, new HandleMsgCallback(StartGameRes));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation, new ClinetMessage(GuideSpecialOperation));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, new ClinetMessage(UpdateRoomUI));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, new HandleMsgCallback(onItemSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, new HandleMsgCallback(onInteractSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_GAME_START, new HandleMsgCallback(StartGameRes));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guide, MsgAction.MA_GuideSpecialOperation, new ClinetMessage(GuideSpecialOperation));
        // Closes the side windows this screen can open, so none of them stay on screen after the
        // room screen is destroyed.
        UIManager.CloseWindow("EffectWindow", true);
        UIWindow presentWindow = UIManager.GetWindow("PresentWindow");
        if (presentWindow != null)
        {
            UIManager.CloseWindow("PresentWindow", true);
        }
        InteractWindow interactWindow = UIManager.GetWindow("InteractWindow") as InteractWindow;
        if (interactWindow != null)
        {
            UIManager.CloseWindow("InteractWindow", true);
        }
        MountWindow mountWindow = UIManager.GetWindow("MountWindow") as MountWindow;
        if (mountWindow != null)
        {
            UIManager.CloseWindow("MountWindow", true);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnOpen(params object[] pars)
    {
        // Recreated rather than cleared, so repeated opens do not stack duplicate Transforms into
        // the sort list.
        _defaultButtonSort = new List<Transform>();
        _start = GetChild("Container/BottomRight/Begin");
        _ready = GetChild("Container/BottomRight/Ready");
        _cancel = GetChild("Container/BottomRight/Cancel");
        _enter = GetChild("Container/BottomRight/Enter");
        _watch = GetChild("Container/BottomRight/Watch");
        _invite = GetChild("Container/BottomRight/Grid/Invite");
        _interact = GetChild("Container/BottomRight/Grid/Interact");
        _controller = GetChild("Container/Left/Controller");
        _playerList = GetChild("Container/TopRight/PlayersContainer");
        _memberItemPfb = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/Grid/PlayerItem");
        // The row under the grid is only a template. UpdateMemberList clones it, and the template
        // itself stays hidden.
        _memberItemPfb.SetActive(false);
        EventDelegate.Add(this.GetChildComponent<UIButton>("Container/TopRight/ButtonMount").onClick, new EventDelegate.Callback(onBtnMountClicked));
        _MountBtnLabel = this.GetChildComponent<UILabel>("Container/TopRight/ButtonMount/Label_zi");
        flyBtn = this.GetChildComponent<UIButton>("Container/TopRight/ButtonFly");
        EventDelegate.Add(flyBtn.onClick, new EventDelegate.Callback(onBtnFlyClicked));
        notFlySpr = GetChild("Container/TopRight/ButtonFly/spr_not_fly");
        _songName = this.GetChildComponent<UILabel>("Container/Top/Clip/LabelSongName");
        _modeName = this.GetChildComponent<UILabel>("Container/Top/LabelModeName");
        _sceneName = this.GetChildComponent<UILabel>("Container/Top/LabelSceneName");
        _roomName = this.GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");
        _labelBpm = this.GetChildComponent<UILabel>("Container/Top/LabelBpm");
        _labelDiff = this.GetChildComponent<UILabel>("Container/Top/LabelDiff");
        _scrollView = this.GetChildComponent<UIScrollView>("Container/TopRight/PlayersContainer/BG/Scroll View");
        _grid = this.GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/Grid");
        _danceSlot = this.GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/ToggleWuChi");
        _watchSlot = this.GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/TogglePangGuan");
        _taskRedDot = GetChild("Container/TopLeft/ButtonMenu/RedDot");
        _taskRedDot.SetActive(false);
        _btnlist = this.GetChildComponent<UIGrid>("Container/BottomRight/Grid");
        // From here on, the bottom-right grid orders its buttons with SortButton instead of its
        // default ordering.
        _btnlist.onCustomSort = SortButton;
        // The order of these six Adds is the sort priority used by SortButton. Reordering them
        // changes the button layout.
        _defaultButtonSort.Add(this.GetChildComponent<Transform>("Container/BottomRight/Grid/Invite"));
        _defaultButtonSort.Add(this.GetChildComponent<Transform>("Container/BottomRight/Grid/Watch"));
        _defaultButtonSort.Add(this.GetChildComponent<Transform>("Container/BottomRight/Grid/Item"));
        _defaultButtonSort.Add(this.GetChildComponent<Transform>("Container/BottomRight/Grid/Gift"));
        _defaultButtonSort.Add(this.GetChildComponent<Transform>("Container/BottomRight/Grid/Interact"));
        _defaultButtonSort.Add(this.GetChildComponent<Transform>("Container/BottomRight/Grid/Setting"));
        leftGO = GetChild("Container/Left");
        topRightGO = GetChild("Container/TopRight");
        bottomRightGO = GetChild("Container/BottomRight");
        btnMenu = GetChild("Container/TopLeft/ButtonMenu");
        _teamMode = this.GetChildComponent<UISprite>("Container/TopLeft/TeamMode");
        _teamRed = this.GetChildComponent<UIToggle>("Container/TopRight/ToggleTeamRed");
        _teamBlue = this.GetChildComponent<UIToggle>("Container/TopRight/ToggleTeamBlue");
        UIEventListener.Get(_teamRed.gameObject).onClick = OnTeamRed;
        UIEventListener.Get(_teamBlue.gameObject).onClick = OnTeamBlue;
        UIEventListener.Get(_start).onClick = OnBegin;
        UIEventListener.Get(_ready).onClick = OnReady;
        UIEventListener.Get(_cancel).onClick = OnCancel;
        UIEventListener.Get(_enter).onClick = OnEnter;
        UIEventListener.Get(_watch).onClick = OnWatch;
        UIEventListener.Get(_interact).onClick = OnInteract;
        UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnReturn;
        UIEventListener.Get(GetChild("Container/TopLeft/BG")).onClick = OnRoomSet;
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonMenu")).onClick = OnMenu;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Setting")).onClick = OnHostSetting;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Item")).onClick = OnItem;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Gift")).onClick = OnGift;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Invite")).onClick = OnInvite;
        UIEventListener.Get(GetChild("Container/TopRight/ButtonPlayers")).onClick = OnSwitchRoleList;
        UIEventListener.Get(GetChild("Container/Top/SpriteBG")).onClick = OnHostSetting;
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonItems")).onClick = OnRoomItem;
        doubleredDot = GetChild("Container/TopLeft/ButtonItems/RedDot");
        // Both slot toggles share one handler. A change on either one (switching on or off)
        // rebuilds the list and requests a scroll reset.
        EventDelegate.Add(_danceSlot.onChange, new EventDelegate.Callback(OnSwitchPlayerSlot));
        EventDelegate.Add(_watchSlot.onChange, new EventDelegate.Callback(OnSwitchPlayerSlot));
        SceneManager.Instance.SetCurrentScene(Scene.DanceWait);
        ChatManager.Instance.SetCurrentChannel(new ChatChannel[] { ChatChannel.Room });
        TopUI.Instance.Show(new TopName[] { TopName.Chat2, TopName.MusicBox, TopName.Riches });
        TopUI.Instance.HideHorseLamp();
        Helper.GetElement<Riches>(TopUI.Instance.gameObject, "Riches/Riches").ShowOnlyPhysicalIcon();
        // UpdateUI dereferences almost every field cached above, so it must stay after all the
        // lookups.
        UpdateUI();
        // Read back with an "as" cast, so it is null when no EffectWindow is open. It is only
        // handed on to showNormalPresentEff.
        effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, new object[] { false });
        // Re-enables refresh handling, which OnClose turned off.
        _isExit = false;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_WorkLead, MsgAction.MA_WorkLead, new object[] { WorkLead.Step.Enter_NormalWaitRoom });
        CheckPropRedState();
        // The menu red dot is shown when either the quest or the grow-task red point is active.
        _taskRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST) || Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void OnClose()
    {
        // The handlers stay registered until OnDestroy. This flag is what makes UpdateRoomUI
        // ignore refreshes arriving while the window is closed.
        _isExit = true;
        Helper.GetElement<Riches>(TopUI.Instance.gameObject, "Riches/Riches").RevertPhysicalIcon();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GuideSpecialOperation(object[] pars)
    {
        // pars[0] must be a boxed int, or the unboxing cast throws. Only operation 3 is acted on;
        // any other value is ignored.
        int operation = (int)pars[0];
        if (operation == 3)
        {
            Singleton<DanceMovieMgr>.Instance._isqiangzhiyindao = true;
            Singleton<DanceMovieMgr>.Instance.gamemovietype = DanceMovieConfigCell.GameType.dance;
            Singleton<DanceMovieMgr>.Instance.ConverLocalRecordData();
            // This window is closed by its configured name before the movie starts playing.
            UIManager.CloseWindow(_configData.winName, true);
            Singleton<MuseumMgr>.Instance.PlayDanceMovie(Singleton<DanceMovieMgr>.Instance.gamemovietype);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateRoomUI(object[] pars)
    {
        if (_isExit)
        {
            return;
        }
        UpdateUI();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSwitchRoleList(GameObject go)
    {
        // Flips the list's visibility. The rows are rebuilt only when the list becomes visible,
        // because UpdateUI skips the rebuild while it is hidden.
        bool show = !_playerList.activeSelf;
        _playerList.SetActive(show);
        if (show)
        {
            UpdateMemberList();
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private int SortButton(Transform a, Transform b)
    {
        // The first list entry matching either argument decides the result: 1 if it is a, -1 if it
        // is b. A positive result sorts a after b, so entries added later in OnOpen come first.
        // Example: a=Watch, b=Invite; Invite is checked first and equals b, so -1 is returned and
        // Watch precedes Invite. Transforms not in the list get 0 from each other and sort before
        // listed ones.
        foreach (Transform button in _defaultButtonSort)
        {
            if (a == button)
            {
                return 1;
            }
            if (b == button)
            {
                return -1;
            }
        }
        return 0;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void UpdateUI()
    {
        // The room number is zero-padded to three digits; room 7 with name "Fun" shows as "007
        // Fun".
        _roomName.text = string.Concat(Room.CurrentRoom.RoomInfo.roomno.ToString("000"), " ", Room.CurrentRoom.RoomInfo.roomname);
        mSongData = MusicManager.Instance.GetDanceSongData((uint)Room.CurrentRoom.RoomInfo.musicid);
        // mSongData is fetched even in random-music mode, but its fields are only shown when the
        // music is not random.
        _songName.text = !Room.CurrentRoom.RoomInfo.randmusic ? mSongData.Name : Helper.GetLanguage(310);
        // Only the last two decimal digits of gamemode select the label. For example, gamemode 205
        // gives 5 and language id 385.
        int mode = (int)Room.CurrentRoom.RoomInfo.gamemode % 100;
        _modeName.text = !Room.CurrentRoom.RoomInfo.randmode ? Helper.GetLanguage(mode + 380) : Helper.GetLanguage(312);
        _sceneName.text = !Room.CurrentRoom.RoomInfo.randstage ? Singleton<DataManager>.Instance._sceneDatas.GetUnit(Room.CurrentRoom.RoomInfo.stageid, true).name : Helper.GetLanguage(311);
        _labelBpm.text = !Room.CurrentRoom.RoomInfo.randmusic ? string.Format("Bpm {0}", mSongData.BPM) : "Bpm ??";
        // The difficulty text id is offset from 123; diff 2 reads language id 125.
        _labelDiff.text = Helper.GetLanguage(123 + Room.CurrentRoom.RoomInfo.diff);
        _inSofa = Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID);
        // The room master always gets the start button instead of ready, cancel or enter. The
        // watch label uses the same text as for a player already seated.
        if (Room.CurrentRoom.RoomInfo.mastersn == RoleManager.Instance.UID)
        {
            _start.SetActive(true);
            _ready.SetActive(false);
            _cancel.SetActive(false);
            _enter.SetActive(false);
            _watch.GetComponentInChildren<UILabel>().text = Helper.GetLanguage(1015);
        }
        else
        {
            _start.SetActive(false);
            // For a seated non-master, ready and cancel are mutually exclusive, depending on
            // PlayerReady. Someone who is not seated sees only the enter button.
            _ready.SetActive(_inSofa && !Room.CurrentRoom.PlayerReady(RoleManager.Instance.UID));
            _cancel.SetActive(_inSofa && Room.CurrentRoom.PlayerReady(RoleManager.Instance.UID));
            _enter.SetActive(!_inSofa);
            _watch.GetComponentInChildren<UILabel>().text = !_inSofa ? Helper.GetLanguage(215) : Helper.GetLanguage(1015);
        }
        _invite.SetActive(_inSofa);
        // Relays out the button grid, since the invite visibility above may have changed.
        _btnlist.Reposition();
        if (_inSofa)
        {
            // The joystick drives the local role only while the player is seated. Otherwise its
            // role is cleared so it moves nothing.
            _controller.GetComponentInChildren<Stick>().mRole = Room.CurrentRoom.GetRole(RoleManager.Instance.UID);
        }
        else
        {
            _controller.GetComponentInChildren<Stick>().mRole = null;
        }
        if (_playerList.activeSelf)
        {
            UpdateMemberList();
        }
        // The fly button appears only when the local role has a wing. notFlySpr is shown whenever
        // the player is not flying.
        bool hasWing = Room.CurrentRoom.RoleHasWing(RoleManager.Instance.UID);
        flyBtn.gameObject.SetActive(hasWing);
        if (Room.CurrentRoom.IsPlayerFly(RoleManager.Instance.UID))
        {
            notFlySpr.SetActive(false);
        }
        else
        {
            notFlySpr.SetActive(true);
        }
        // Any positive teammode shows both team toggles and sets them from PlayerTeam. Only values
        // 1 and 2 change the sprite; other positive values keep the sprite already set. A player
        // on neither team sees both toggles off.
        if (Room.CurrentRoom.RoomInfo.teammode > 0)
        {
            if (Room.CurrentRoom.RoomInfo.teammode == 2)
            {
                _teamMode.spriteName = "pic_xingdong_fangjianmoshi";
            }
            else if (Room.CurrentRoom.RoomInfo.teammode == 1)
            {
                _teamMode.spriteName = "pic_zuduifangjian_zudui";
            }
            _teamRed.gameObject.SetActive(true);
            _teamBlue.gameObject.SetActive(true);
            if (Room.CurrentRoom.PlayerTeam(RoleManager.Instance.UID) == TEAMIDX.TEAM_RED)
            {
                _teamRed.value = true;
                _teamBlue.value = false;
            }
            else if (Room.CurrentRoom.PlayerTeam(RoleManager.Instance.UID) == TEAMIDX.TEAM_BLUE)
            {
                _teamRed.value = false;
                _teamBlue.value = true;
            }
            else
            {
                _teamRed.value = false;
                _teamBlue.value = false;
            }
        }
        else
        {
            _teamMode.spriteName = "pic_zuduifangjian_putong";
            _teamRed.value = false;
            _teamBlue.value = false;
            _teamRed.gameObject.SetActive(false);
            _teamBlue.gameObject.SetActive(false);
        }
        // A nonzero driversn makes the mount button show the other label, and onBtnMountClicked
        // then offers to get off instead of opening MountWindow.
        if (Room.CurrentRoom.GetMyPlayer().driversn != 0)
        {
            _MountBtnLabel.text = Helper.GetLanguage(8401);
        }
        else
        {
            _MountBtnLabel.text = Helper.GetLanguage(8057);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void UpdateMemberList()
    {
        // The index carries over into the second loop. The first loop fills or grows rows for
        // every player entry, and the second closes pooled rows past the end. Example: 6 players
        // and 8 pooled rows leave rows 6 and 7 closed.
        int index = 0;
        for (; index < Room.CurrentRoom.Players.Count; index++)
        {
            if (_MemberList.Count <= index)
            {
                GameObject itemGo = PrefabManager.Instantiate(_memberItemPfb, _grid.transform);
                RoomPlayerItem item = new RoomPlayerItem(itemGo);
                _MemberList.Add(item);
            }
            PacketSlotUserInfo player = Room.CurrentRoom.Players[index];
            if (player.slotstate == SLOT_STATE.STATE_EXIST)
            {
                // The master row is named "player_0_00" and others "player_1_" plus a two-digit
                // index. Index 5 gives "player_1_05", so under an ordinal name sort the master's
                // row comes first.
                _MemberList[index].m_Root.name = !player.ismaster ? string.Format("player_1_{0}", index.ToString("00")) : "player_0_00";
                _MemberList[index].SetInfo(player, index, true);
                // Indices 0 to 3 are shown under the dance toggle and indices 4 and up under the
                // watch toggle. Empty slots are always closed.
                if ((_danceSlot.value && index < 4) || (_watchSlot.value && index >= 4))
                {
                    _MemberList[index].Open();
                }
                else
                {
                    _MemberList[index].Close();
                }
            }
            else
            {
                _MemberList[index].Close();
            }
        }
        for (; index < _MemberList.Count; index++)
        {
            _MemberList[index].Close();
        }
        _grid.Reposition();
        // The scroll view resets only after a toggle switch, so ordinary refreshes keep the user's
        // scroll position.
        if (_needRepos)
        {
            _needRepos = false;
            _scrollView.ResetPosition();
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnSwitchPlayerSlot()
    {
        _needRepos = true;
        UpdateMemberList();
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnReturn(GameObject go)
    {
        LeaveCallBack(true);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LeaveCallBack(bool b)
    {
        // Only a true argument sends the leave request; OnReturn always passes true.
        if (b)
        {
            Room.LeaveRoomReq(null);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRoomSet(GameObject go)
    {
        // Non-masters get no feedback here, unlike OnHostSetting, which shows a tip.
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            return;
        }
        UIManager.OpenWindow("ModifyRoomName", new object[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnHostSetting(GameObject go)
    {
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(259), 0.5f, null);
            return;
        }
        UIManager.OpenWindow(UINames.DanceSettingWindow.ToString(), new object[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnBegin(GameObject go)
    {
        // The checks run in order: all ready, then team validity, then the in-flight guard. A
        // failing check shows its tip even while a start request is pending. The tip text depends
        // on whether teammode is 2.
        if (!Room.CurrentRoom.AllPlayerReady())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(260), 0.5f, null);
            return;
        }
        if (!Room.CurrentRoom.PlayerTeamOk())
        {
            if (Room.CurrentRoom.RoomInfo.teammode == 2)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(8062), 0.5f, null);
            }
            else
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(8098), 0.5f, null);
            }
            return;
        }
        if (_isStart)
        {
            return;
        }
        _isStart = true;
        // The master check here compares against SelfData.ID, not UID.
        if (Room.CurrentRoom.RoomInfo.mastersn == RoleManager.Instance.SelfData.ID)
        {
            Room.SetRoomRandomType();
        }
        Room.StartGameReq(0);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void StartGameRes(MemoryStream ms)
    {
        // Any response clears the flag without reading the stream, so the next OnBegin can send
        // again.
        _isStart = false;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnReady(GameObject go)
    {
        if (!_inSofa)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(261), 0.5f, null);
            return;
        }
        // Accepts at most one ready request per second. Rejected clicks do not move the timestamp.
        // Example: clicks at 10.0, 10.6 and 11.2 seconds send, tip and send.
        float now = Time.realtimeSinceStartup;
        if (now - _lastClickTime > 1f)
        {
            Room.ReadyGameReq(true);
            _lastClickTime = now;
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(367), 0.5f, null);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnCancel(GameObject go)
    {
        // Cancel is sent without the one-second throttle that OnReady applies.
        Room.ReadyGameReq(false);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnWatch(GameObject go)
    {
        // A master who is the only dancer cannot move to the audience. Someone who is not seated
        // is refused with a different tip.
        if (Room.CurrentRoom.GetDancePlayerNum() == 1 && RoleManager.Instance.UID == Room.CurrentRoom.RoomInfo.mastersn)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(258), 0.5f, null);
            return;
        }
        if (!_inSofa)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(313), 0.5f, null);
            return;
        }
        // Only the request is sent. The slot change shows up when the server's room refresh
        // arrives.
        CS_PacketEnterAudienceSlotReq req = new CS_PacketEnterAudienceSlotReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SLOT_ENTER_AUDIENCE;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketEnterAudienceSlotReq>(req);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnInteract(GameObject go)
    {
        // An existing InteractWindow is reshown rather than opened again.
        InteractWindow interactWindow = UIManager.GetWindow("InteractWindow") as InteractWindow;
        if (interactWindow == null)
        {
            UIManager.OpenWindow("InteractWindow", new object[0]);
        }
        else
        {
            interactWindow.showWin();
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnEnter(GameObject go)
    {
        // Sent without checking the current seat; the server's reply decides the outcome.
        CS_PacketEnterUserSlotReq req = new CS_PacketEnterUserSlotReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_SLOT_ENTER_USER;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketEnterUserSlotReq>(req);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnTeamRed(GameObject go)
    {
        // Sends only when team mode is on and the player is not already red. The toggle state is
        // then reset from the room data by the next UpdateUI.
        if (Room.CurrentRoom.RoomInfo.teammode > 0 && Room.CurrentRoom.PlayerTeam(RoleManager.Instance.UID) != TEAMIDX.TEAM_RED)
        {
            CS_PacketChangeTeamReq req = new CS_PacketChangeTeamReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_CHANGE_TEAM;
            req.team = TEAMIDX.TEAM_RED;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketChangeTeamReq>(req);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnTeamBlue(GameObject go)
    {
        if (Room.CurrentRoom.RoomInfo.teammode > 0 && Room.CurrentRoom.PlayerTeam(RoleManager.Instance.UID) != TEAMIDX.TEAM_BLUE)
        {
            CS_PacketChangeTeamReq req = new CS_PacketChangeTeamReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_CHANGE_TEAM;
            req.team = TEAMIDX.TEAM_BLUE;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketChangeTeamReq>(req);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnInvite(GameObject go)
    {
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(362), 0.5f, null);
            return;
        }
        UIManager.OpenWindow("RoomInviteWindow", new object[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnGift(GameObject go)
    {
        UIManager.OpenWindow("PresentWindow", new object[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnItem(GameObject go)
    {
        UIManager.OpenWindow(UINames.BagWindow.ToString(), new object[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void CheckPropRedState()
    {
        List<Item> propItems = ItemDataManager.Instance.GetPropItems();
        // Hidden first. Among owned prop items, the first one marked used hides the dot and ends
        // the scan; each owned, unused item shown before that turns it on. Example: A owned and
        // unused, then B owned and used, leaves the dot hidden.
        doubleredDot.SetActive(false);
        foreach (Item item in propItems)
        {
            if (BagDataManager.Instance.GetBagItem(item.ID).Number > 0L)
            {
                bool used = RoleManager.Instance.SelfData.GetItemUsedStates(item.ID);
                if (used)
                {
                    doubleredDot.SetActive(false);
                    return;
                }
                doubleredDot.SetActive(true);
            }
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnRoomItem(GameObject go)
    {
        // CheckPropRedState is passed in so UsePropWindow can call it back and the red dot is
        // recomputed.
        UIManager.OpenWindow("UsePropWindow", new object[] { new VoidCallBack(CheckPropRedState) });
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnMenu(GameObject go)
    {
        UIManager.OpenWindow("HallMenuWindow", new object[0]);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void onItemSendRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts from the first byte, whatever has already
        // read it.
        ms.Position = 0L;
        CS_PacketItemSendPresentRes res = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        // Only the notice result plays the present effect; every other result is ignored here.
        if (res.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE)
        {
            ItemDataManager.Instance.showNormalPresentEff(res.itemcode, res.itemcnt, effWindow);
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void onBtnMountClicked()
    {
        // When mounted, a confirmation box is shown and GetOffMount receives the answer; otherwise
        // the mount window is opened or reshown.
        if (Room.CurrentRoom.GetMyPlayer().driversn != 0)
        {
            UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(8425), new OnBoolChange(GetOffMount) });
            return;
        }
        MountWindow mountWindow = UIManager.GetWindow("MountWindow") as MountWindow;
        if (mountWindow == null)
        {
            UIManager.OpenWindow("MountWindow", new object[0]);
        }
        else
        {
            mountWindow.showWin();
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void GetOffMount(bool b)
    {
        if (b)
        {
            Room.CurrentRoom.PassengerOff();
        }
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void onBtnFlyClicked()
    {
        // Flips the local fly state and the sprite at once, then sends the flystate read back from
        // GetMyPlayer, so the sent value is whatever SwitchFly stored.
        if (Room.CurrentRoom.IsPlayerFly(RoleManager.Instance.UID))
        {
            Room.CurrentRoom.SwitchFly(RoleManager.Instance.UID, FLY_STATE.STATE_WALK);
            notFlySpr.SetActive(true);
        }
        else
        {
            Room.CurrentRoom.SwitchFly(RoleManager.Instance.UID, FLY_STATE.STATE_FLY);
            notFlySpr.SetActive(false);
        }
        Room.SendRoomFlyState(Room.CurrentRoom.GetMyPlayer().flystate);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public int getPresentTargetSn()
    {
        return presentTargetSn;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string getPresentTargetName()
    {
        return presentTargetName;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void setPresentTargetSn(int targetSn)
    {
        presentTargetSn = targetSn;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void setPresentTargetName(string targetName)
    {
        presentTargetName = targetName;
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void onInteractSendRes(MemoryStream ms)
    {
        CS_PacketRoomActionRes res = Serializer.Deserialize<CS_PacketRoomActionRes>(ms);
        // A result of 0 means success: the animation plays, then a timer restores both roles'
        // positions. Any other code goes to CheckServerErrorCode.
        if (res.res == 0)
        {
            Room.CurrentRoom.playInteractAnim(res.itemcode, res.sourcesn, res.targetsn);
            Role source = Room.CurrentRoom.GetRole(res.sourcesn);
            Role target = Room.CurrentRoom.GetRole(res.targetsn);
            Item item = ItemDataManager.Instance.GetItem(res.itemcode);
            // item.Value is scaled down by 10000 to give seconds; a Value of 25000 waits 2.5
            // seconds.
            float delay = item.Value / 10000f;
            Singleton<TimerManager>.Instance.AddTimer(delay, new TimerFinish(args =>
            {
                // Unity's bool conversion is false for destroyed objects, so a role removed during
                // the delay is skipped.
                if (source)
                {
                    Room.CurrentRoom.RecoverRolePos(source);
                }
                if (target)
                {
                    Room.CurrentRoom.RecoverRolePos(target);
                }
            }), new object[0]);
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }
}
