/*
 * Shows a hall lobby for one room kind, keeps its room list in step with server pushes, and lets
 * the player filter, search, fast-join or create rooms. OnInit registers the packet and
 * client-message handlers that OnDestroy removes. OnOpen builds the UI, requests the room list and
 * marks the player as in the lobby, and OnClose undoes that. Room list, update and delete packets
 * edit _roomInfoDatas, and RefreshRooms redraws pooled RoomInfoItem rows at most once per half
 * second, using _waitRefesh, _needRefesh and WaitRefeshFinish. OnUpdate keeps the top card button
 * and its countdown in step with the player's top card expiry.
 */
using System;
using System.IO;
using System.Collections.Generic;

using UnityEngine;

using ProtoBuf;

using BELROREN;

public class HallWindow : UIWindow
{
    private UILabel _title;
    private UILabel _labChanel;
    /// <summary>
    /// One toggle per dance-mode filter. Index 0 means all modes and indexes 1 to 4 pick a mode;
    /// OnOpen fills these only for halls that are neither KTV nor SNS.
    /// </summary>
    private UIToggle[] _toggleModle = new UIToggle[5];

    protected UIGrid _grid;
    protected UIScrollView _scrollview;

    protected GameObject _roomInfoPfb;
    private UIToggle _toggleWaiting;

    private GameObject _taskRedDot;

    private GameObject _FastJoin;
    private GameObject _myRoom;

    private UIToggle _toggleKTV;
    private UIToggle _toggleAnchor;

    /// <summary>
    /// Room kind this window lists. OnOpen reads it to choose the title, toggles and buttons, and
    /// OnSelectKTVToggle or OnSelectAnchorToggle may switch it later.
    /// </summary>
    protected ROOMKIND _roomkind;
    /// <summary>
    /// Mode filter applied by RefreshRooms; it starts at the enum default and is replaced from the
    /// toggles in OnSelectToggleMode.
    /// </summary>
    private GAMEMODE _gamemode;
    /// <summary>
    /// Server room data in arrival order; rows in _roomInfos are matched to it by index.
    /// </summary>
    protected List<PacketRoomInfo> _roomInfoDatas = new List<PacketRoomInfo>();
    /// <summary>
    /// Pool of row widgets. It only grows, and rows beyond the current data count are closed rather
    /// than destroyed.
    /// </summary>
    private List<RoomInfoItem> _roomInfos = new List<RoomInfoItem>();

    /// <summary>
    /// True during the half second after a redraw; updates arriving then only set _needRefesh, so
    /// WaitRefeshFinish redraws once for all of them.
    /// </summary>
    protected bool _waitRefesh;
    protected bool _needRefesh;

    // top room card
    protected UIButton _btnTop;
    protected UISprite _btnTopSprite;
    protected GameObject _spriteTopTime;
    protected UILabel _labelTopTime;
    /// <summary>
    /// Real time at which the countdown badge was last shown; OnUpdate shrinks it away 2 seconds
    /// later.
    /// </summary>
    protected float _topTimeShowTime;
    protected bool _isShowTopTime;

    /// <summary>
    /// Static, so it outlives the window: once the players list has been opened, the next OnOpen
    /// opens it again.
    /// </summary>
    public static bool playerlistopen = false;

    /// <summary>
    /// Each registration here has a matching Unregister in OnDestroy with the same ids and handler;
    /// keep both lists in step when adding a handler.
    /// </summary>
    protected override void OnInit()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ROOM_LIST, GetRoomListRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CREATE, CreateRoomRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ROOM_UPDATE, GetRoomUpdateRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_DELETE_ROOM, GetRoomDeleteRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_INFO, GetAchorRoomListRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_SearchRoom, OnSearchRoom);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_FastJoin, OnFastJoinEnter);
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ROOM_LIST, GetRoomListRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_CREATE, CreateRoomRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ROOM_UPDATE, GetRoomUpdateRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_DELETE_ROOM, GetRoomDeleteRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ANCHOR_INFO, GetAchorRoomListRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_SearchRoom, OnSearchRoom);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, OnReconnect);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_FastJoin, OnFastJoinEnter);
    }

    protected override void OnOpen(params object[] pars)
    {
        // Title depends on the room kind: KTV and SNS each have their own string, and every other
        // kind shares one.
        _title = GetChildComponent<UILabel>("Mask/TL/LabelTitle");
        _labChanel = GetChildComponent<UILabel>("Mask/TL/LabChanel");
        if (_roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            _title.text = Helper.GetLanguage(275);
        }
        else if(_roomkind == ROOMKIND.ROOMKIND_SNS)
		{
            _title.text = Helper.GetLanguage(8040);
        }
        else
        {
            _title.text = Helper.GetLanguage(276);
        }
        _labChanel.text = RoleManager.Instance.ChannelName;

        UIGrid _gridDance = GetChildComponent<UIGrid>("Mask/BR/Top/GridDance");
        UIGrid _gridSing = GetChildComponent<UIGrid>("Mask/BR/Top/GridSing");
        // KTV and SNS halls show the sing grid, all other kinds the dance grid with mode toggles.
        if (_roomkind == ROOMKIND.ROOMKIND_KTV || _roomkind == ROOMKIND.ROOMKIND_SNS)
        {
            _gridDance.gameObject.SetActive(false);
            _gridSing.gameObject.SetActive(true);
            if (_roomkind == ROOMKIND.ROOMKIND_KTV)
            {
                // The template toggle is hidden and a clone named Toggle0 is used instead, checked
                // by default, so the onChange handler added below is bound only to the clone.
                var origToggle = GetChild("Mask/BR/Top/GridSing/Toggle0");
                origToggle.SetActive(false);
                var toggleGO = PrefabManager.Instantiate(origToggle, origToggle.transform.parent);
                toggleGO.name = "Toggle0";
                toggleGO.SetActive(true);
                _toggleKTV = toggleGO.GetComponent<UIToggle>();
                _toggleKTV.value = true;
                EventDelegate.Add(_toggleKTV.onChange, OnSelectKTVToggle);
                UILabel[] labels = _toggleKTV.GetComponentsInChildren<UILabel>();
                foreach (var l in labels)
                {
                    l.text = Helper.GetLanguage(470);
                }
            }
        }
        else
        {
            _gridDance.gameObject.SetActive(true);
            _gridSing.gameObject.SetActive(false);
            // Labels use language ids 8000 to 8004, one per toggle index.
            for (int i = 0; i < _toggleModle.Length; i++)
            {
                _toggleModle[i] = GetChildComponent<UIToggle>(string.Format("Mask/BR/Top/GridDance/Toggle{0}", i));
                EventDelegate.Add(_toggleModle[i].onChange, OnSelectToggleMode);
                UILabel[] labels = _toggleModle[i].GetComponentsInChildren<UILabel>();
                foreach (var l in labels)
                {
                    l.text = Helper.GetLanguage(8000 + i);
                }
            }
        }


        _grid = GetChildComponent<UIGrid>("Mask/BR/Scroll View/Grid");
        _scrollview = GetChildComponent<UIScrollView>("Mask/BR/Scroll View");
        // Row template, kept inactive; RefreshRooms and RefreshAchorRoomlist clone it under the
        // grid.
        _roomInfoPfb = GetChild("Mask/BR/Scroll View/Grid/RoomInfo");
        _roomInfoPfb.SetActive(false);
        _toggleWaiting = GetChildComponent<UIToggle>("Mask/BR/Bottom/ToggleWait");

        _taskRedDot = GetChild("Mask/L/ButtonMenu/RedDot");
        // Red dot shows if either the quest or the growth task red point is set.
        _taskRedDot.SetActive(RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST) ||
            RedDotManager.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));

        _FastJoin = GetChild("Mask/BR/Bottom/FastJoin");
        _myRoom = GetChild("Mask/BR/Bottom/MyRoom");
        // Fast join starts visible and my room hidden; nothing in this class changes them
        // afterwards.
        _FastJoin.SetActive(true);
        _myRoom.SetActive(false);

        UIEventListener.Get(GetChild("Mask/TL/Back")).onClick = OnClickRetrun;
        UIEventListener.Get(GetChild("Mask/BR/Bottom/CreateRoom")).onClick = OnClickCreate;
        UIEventListener.Get(GetChild("Mask/BR/Bottom/SearchRoom")).onClick = OnClickSearch;
        UIEventListener.Get(_FastJoin).onClick = OnClickFastJoin;
        UIEventListener.Get(_myRoom).onClick = OnClickMyRoom;
        UIEventListener.Get(GetChild("Mask/L/ButtonMenu")).onClick = OnClickMenu;
        UIEventListener.Get(GetChild("Mask/L/ButtonPlayers")).onClick = OnClickPlayers;
        UIEventListener.Get(GetChild("Mask/L/ButtonMovie")).onClick = OnClickDanceMovie;
        // The movie button appears only in halls that are neither KTV nor SNS, for players below
        // level 10. When it is hidden, btn_Dt moves up 80 units.
        bool onlylock = this._roomkind != ROOMKIND.ROOMKIND_KTV && this._roomkind != ROOMKIND.ROOMKIND_SNS && RoleManager.Instance.SelfData.Level < 10;
        GetChild("Mask/L/ButtonMovie").SetActive(onlylock);
        if (!onlylock)
        {
            GameObject btndt = GetChild("Mask/L/btn_Dt");
            btndt.transform.localPosition += 80f * Vector3.up;
        }

        EventDelegate.Add(_toggleWaiting.onChange, OnSelectToggleWating);
        // Only sends the request; rows are built when GetRoomListRes arrives.
        GetRoomListReq(_roomkind);
        TopUI.Instance.Show(new TopName[] { TopName.Riches, TopName.Chat });
        // The background window receives the room kind; both side windows are closed again in
        // OnClose.
        BELROREN.UIManager.OpenWindow("HallBackgroundWindow", _roomkind);
        BELROREN.UIManager.OpenWindow("RoleBoardWindow");


        _btnTop = GetChildComponent<UIButton>("Mask/BR/ButtonTop");
        EventDelegate.Add(_btnTop.onClick, OnRoomTopClicked);
        _btnTopSprite = GetChildComponent<UISprite>("Mask/BR/ButtonTop/Background");
        _spriteTopTime = GetChild("Mask/BR/ButtonTop/Sprite");
        _labelTopTime = GetChildComponent<UILabel>("Mask/BR/ButtonTop/Sprite/Label");
        // Badge starts visible; OnUpdate hides it after 2 seconds.
        _topTimeShowTime = Time.realtimeSinceStartup;
        _isShowTopTime = true;
        // The button shows only while a top card code is set and its expiry is later than server
        // time. Codes 100063 and 100064 pick different sprites, and any other code keeps the
        // current sprite.
        if (RoleManager.Instance.SelfData.mRoomTopCode != 0 && RoleManager.Instance.SelfData.mRoomTopTime > Client.Instance.ServerTime)
        {
            _btnTop.gameObject.SetActive(true);
            if (RoleManager.Instance.SelfData.mRoomTopCode == 100063)
            {
                _btnTopSprite.spriteName = "pic_putongzhidingka";
            }
            else if (RoleManager.Instance.SelfData.mRoomTopCode == 100064)
            {
                _btnTopSprite.spriteName = "pic_haohuazhidingka";
            }

            // Remaining seconds are split into hours, minutes and seconds, each padded to two
            // digits. For 3725 s: hour 1, remainder 125, min 2, sec 5, giving 01:02:05. Hours
            // above 99 print with more digits.
            int t = (int)((int)RoleManager.Instance.SelfData.mRoomTopTime - Client.Instance.ServerTime);
            int hour = (int)t / 3600;
            t = t % 3600;
            int min = (int)t / 60;
            int sec = (int)t % 60;
            _labelTopTime.text = string.Format("{0}:{1}:{2}", hour.ToString("00"), min.ToString("00"), sec.ToString("00"));
        }
        else
        {
            _btnTop.gameObject.SetActive(false);
        }

        // Tells the server the player is in the lobby; OnClose sends false, and OnReconnect sends
        // true again.
        SetInLobbyReq(true);
        // Main camera stays hidden while the hall is open; OnClose dispatches false to show it
        // again.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
        StartUpdate();

        // Reopens the players window if it was opened during an earlier visit.
        if (playerlistopen)
            OnClickPlayers(null);
    }

    protected override void OnClose()
    {
        BELROREN.UIManager.CloseWindow("HallBackgroundWindow", true);
        BELROREN.UIManager.CloseWindow("RoleBoardWindow", true);

        SetInLobbyReq(false);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);

        // Drops the pending throttle timer so WaitRefeshFinish does not run after close;
        // WaitRefeshFinish also checks _root in case it still fires.
        Singleton<TimerManager>.Instance.DelTimer(WaitRefeshFinish);
    }

    /// <summary>
    /// Repeats the OnOpen top card logic each update, so the countdown ticks down and the button
    /// hides once the expiry is no longer later than server time.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        if (RoleManager.Instance.SelfData.mRoomTopCode != 0 && RoleManager.Instance.SelfData.mRoomTopTime > Client.Instance.ServerTime)
        {
            _btnTop.gameObject.SetActive(true);
            if (RoleManager.Instance.SelfData.mRoomTopCode == 100063)
            {
                _btnTopSprite.spriteName = "pic_putongzhidingka";
            }
            else if (RoleManager.Instance.SelfData.mRoomTopCode == 100064)
            {
                _btnTopSprite.spriteName = "pic_haohuazhidingka";
            }

            int t = (int)((int)RoleManager.Instance.SelfData.mRoomTopTime - Client.Instance.ServerTime);
            int hour = (int)t / 3600;
            t = t % 3600;
            int min = (int)t / 60;
            int sec = (int)t % 60;
            _labelTopTime.text = string.Format("{0}:{1}:{2}", hour.ToString("00"), min.ToString("00"), sec.ToString("00"));

            // Once 2 real seconds have passed since the badge was shown, it shrinks to zero width
            // over 0.3 s; clearing the flag stops this from restarting every frame.
            if (_isShowTopTime && (Time.realtimeSinceStartup >= _topTimeShowTime + 2f))
            {
                iTween.stop(_spriteTopTime);
                iTween.scaleTo(_spriteTopTime, 0.3f, 0f, new Vector3(0, 1, 1));
                _isShowTopTime = false;
            }
        }
        else
        {
            _btnTop.gameObject.SetActive(false);
        }

        return false;
    }

    /// <summary>
    /// Clicking the top button scales the badge back to full size and restarts the 2 second delay
    /// that OnUpdate checks.
    /// </summary>
    protected void OnRoomTopClicked()
    {
        iTween.stop(_spriteTopTime);
        iTween.scaleTo(_spriteTopTime, 0.3f, 0f, new Vector3(1, 1, 1));
        _topTimeShowTime = Time.realtimeSinceStartup;
        _isShowTopTime = true;
    }

    protected void SetInLobbyReq(bool inLobby)
    {
        var req = new CS_PacketSetInLobbyReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_SETINLOBBY;
        req.inLobby = inLobby;
        Client.Instance._tcpClient.Channel.Send<CS_PacketSetInLobbyReq>(req);
    }

    #region Net

    /// <summary>
    /// After a reconnect, the room list for the current kind is fetched again and the lobby flag is
    /// sent again.
    /// </summary>
    void OnReconnect(params object[] pars)
    {
        GetRoomListReq(_roomkind);
        SetInLobbyReq(true);
    }

    protected void GetRoomListReq(ROOMKIND roomkind)
    {
        var req = new CS_PacketRoomlistReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_ROOM_LIST;
        req.roomkind = roomkind;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Replaces the whole local list with the server list and redraws at once, even inside a
    /// throttle window.
    /// </summary>
    void GetRoomListRes(MemoryStream ms)
    {
        CS_PacketRoomlistRes res = Serializer.Deserialize<CS_PacketRoomlistRes>(ms);
        _roomInfoDatas = res.roominfo;
        RefreshRooms();
    }

    void CreateRoomRes(MemoryStream ms)
    {
        var res = Serializer.Deserialize<CS_PacketRoomCreateRes>(ms);
    }

    /// <summary>
    /// Pushed change for a single room; UpdateRoom drops it if it belongs to another kind.
    /// </summary>
    void GetRoomUpdateRes(MemoryStream ms)
    {
        var res = Serializer.Deserialize<CS_PacketRoomUpdateRes>(ms);
        UpdateRoom(res.roominfo);
    }

    void GetRoomDeleteRes(MemoryStream ms)
    {
        var res = Serializer.Deserialize<CS_PacketDeleteRoomRes>(ms);
        DeleteRoom(res.roomno);
    }

    void GetAchorRoomListReq()
    {
        var req = new CS_PacketAchorInfoReq();
        req.id1 = PacketID.ROOM_PROTOCOL;
        req.id2 = PacketID2.ROOM_ANCHOR_INFO;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    void GetAchorRoomListRes(MemoryStream ms)
    {
        var res = Serializer.Deserialize<CS_PacketAchorInfoRes>(ms);
        RefreshAchorRoomlist(res.anchorinfo);
    }

    /// <summary>
    /// Fills rows from anchor data the same way RefreshRooms does, with three differences. Rows are
    /// named by the ismaster flag (0 for master, 1 otherwise) plus a three-digit index. The scroll
    /// view is always reset. No throttle is applied.
    /// </summary>
    void RefreshAchorRoomlist(List<AnchorInfo> list)
    {
        int num = 0;
        for (; num < list.Count; ++num)
        {
            // Grows the pool with clones of the row template until index num exists.
            while (_roomInfos.Count <= num)
            {
                var go = PrefabManager.Instantiate(_roomInfoPfb, _grid.transform);
                var item = new RoomInfoItem(go);
                _roomInfos.Add(item);
            }
            var roomItem = _roomInfos[num];
            roomItem.SetInfo(list[num]);
            roomItem.m_Root.name = string.Format("room_{0}_{1}", list[num].ismaster ? 0 : 1, num.ToString("000"));
            roomItem.Open();
        }
        _scrollview.ForceZero();
        // num continues from the data count, so this loop closes only the surplus pooled rows.
        for (; num < _roomInfos.Count; ++num)
        {
            _roomInfos[num].Close();
        }
        _grid.Reposition();
    }

    /// <summary>
    /// Replaces an existing entry with the same roomno or appends a new one. It then redraws at
    /// once, or marks a redraw if a throttle window is open.
    /// </summary>
    protected void UpdateRoom(PacketRoomInfo room)
    {
        if (room.roomkind != _roomkind)
        {
            return;
        }
        bool bfind = false;
        for (int i = 0; i < _roomInfoDatas.Count; i++)
        {
            if (_roomInfoDatas[i].roomno == room.roomno)
            {
                _roomInfoDatas[i] = room;
                bfind = true;
                break;
            }
        }
        if (!bfind)
        {
            _roomInfoDatas.Add(room);
        }
        if (_waitRefesh)
        {
            _needRefesh = true;
        }
        else
        {
            RefreshRooms();
        }
    }

    /// <summary>
    /// Unknown room numbers are ignored and cause no redraw.
    /// </summary>
    protected void DeleteRoom(int roomno)
    {
        var roomInfo = _roomInfoDatas.Find(find => find.roomno == roomno);
        if (roomInfo != null)
        {
            _roomInfoDatas.Remove(roomInfo);
            if (_waitRefesh)
            {
                _needRefesh = true;
            }
            else
            {
                RefreshRooms();
            }
        }
    }

    #endregion

    /// <summary>
    /// Redraws rows from _roomInfoDatas. The anchor kind is skipped here because its rows come from
    /// RefreshAchorRoomlist. forcezere resets the scroll view; the filter toggles pass true.
    /// </summary>
    protected virtual void RefreshRooms(bool forcezere = false)
    {
        if (_roomkind == ROOMKIND.ROOMKIND_ANCHOR)
        {
            return;
        }
        int num = 0;
        for (; num < _roomInfoDatas.Count; ++num)
        {
            while (_roomInfos.Count <= num)
            {
                var go = PrefabManager.Instantiate(_roomInfoPfb, _grid.transform);
                var item = new RoomInfoItem(go);
                _roomInfos.Add(item);
            }
            var roomItem = _roomInfos[num];
            // The filter is compared with the room's gamemode modulo 100, so a filter of 52 shows
            // a room of mode 152. GAMEMODE_ALL shows every mode.
            if (_gamemode == GAMEMODE.GAMEMODE_ALL || _gamemode == (GAMEMODE)((int)_roomInfoDatas[num].gamemode % 100))
            {
                roomItem.SetInfo(_roomInfoDatas[num]);
                // Row names combine a rank and the room number. The rank is 9 by default, 8 for
                // top code 100063 and 7 for 100064, so room 5 with code 100064 becomes room_7_05.
                // Room numbers above 99 print in full.
                int roomIndex = 9;
                if (_roomInfoDatas[num].roomtopcode == 100063)
                {
                    roomIndex = 8;
                }
                else if (_roomInfoDatas[num].roomtopcode == 100064)
                {
                    roomIndex = 7;
                }
                roomItem.m_Root.name = string.Format("room_{0}_{1}", roomIndex, _roomInfoDatas[num].roomno.ToString("00"));
                roomItem.Open();
                // With the waiting toggle on, rooms not in the wait state are opened and then
                // closed, so they stay hidden.
                if (_toggleWaiting.value && _roomInfoDatas[num].state != FIELD_STATE.FIELD_STATE_WAIT)
                {
                    roomItem.Close();
                }
            }
            else
            {
                roomItem.Close();
            }
        }
        if (forcezere)
        {
            _scrollview.ForceZero();
        }
        for (; num < _roomInfos.Count; ++num)
        {
            _roomInfos[num].Close();
        }
        _grid.Reposition();

        // Starts the half-second throttle window; updates that arrive before WaitRefeshFinish only
        // set _needRefesh.
        _waitRefesh = true;
        _needRefesh = false;
        Singleton<TimerManager>.Instance.AddTimer(0.5f, WaitRefeshFinish);
    }

    /// <summary>
    /// Ends the throttle window and redraws once if updates came in meanwhile; that redraw opens a
    /// new window.
    /// </summary>
    protected void WaitRefeshFinish(params object[] pars)
    {
        // The timer can fire after the window has been destroyed.
        if (!_root)
        {
            return; //already destroy
        }
        _waitRefesh = false;
        if (_needRefesh)
        {
            RefreshRooms();
        }
    }

    void OnClickRetrun(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("CommunityWindow");
    }

    /// <summary>
    /// The creation window depends on the kind. An anchor hall opens the KTV creation window and
    /// passes the KTV kind.
    /// </summary>
    protected void OnClickCreate(GameObject go)
    {
        if (_roomkind == ROOMKIND.ROOMKIND_NORMAL)
            UIManager.OpenWindow("CreateDanceRoomWindow", _roomkind);
        else if (_roomkind == ROOMKIND.ROOMKIND_KTV)
            UIManager.OpenWindow("CreateKTVRoomWindow", _roomkind);
        else if (_roomkind == ROOMKIND.ROOMKIND_SNS)
            UIManager.OpenWindow("CreateCarnivalRoomWindow", _roomkind);
        else if (_roomkind == ROOMKIND.ROOMKIND_ANCHOR)
            UIManager.OpenWindow("CreateKTVRoomWindow", ROOMKIND.ROOMKIND_KTV);
    }

    protected void OnClickSearch(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("SearchRoomWindow");
    }

    /// <summary>
    /// Handles MA_SearchRoom with a room number in par[0]; only rooms already in the local list can
    /// be found. A normal room must be waiting, otherwise a message box opens and the search window
    /// stays open. Rooms with a password use the overload that takes the extra true flag.
    /// </summary>
    protected void OnSearchRoom(params object[] par)
    {
        int roomid = (int)par[0];
        var preroom = _roomInfoDatas.Find(room => room.roomno == roomid);
        if (preroom != null)
        {
            if (_roomkind == ROOMKIND.ROOMKIND_NORMAL)
            {
                if (preroom.state != FIELD_STATE.FIELD_STATE_WAIT)
                {
                    BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(293));
                    return;
                }
            }
            BELROREN.UIManager.CloseWindow("SearchRoomWindow", true);
            if (string.IsNullOrEmpty(preroom.passwdstr))
            {
                GameNetHandler.EnterRoomReq(roomid, preroom.passwdstr, preroom.roomkind, preroom.musicid);
            }
            else
            {
                GameNetHandler.EnterRoomReq(preroom.roomno, preroom.passwdstr, true, preroom.roomkind, preroom.musicid);
            }
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(292), 0.5f);
        }
    }

    /// <summary>
    /// Normal halls hand over to FastJoinWindow. Other kinds join the first room in list order that
    /// has a free seat and no password, whatever its state, or show a tip if none qualifies.
    /// </summary>
    protected void OnClickFastJoin(GameObject go)
    {
        if (_roomkind == ROOMKIND.ROOMKIND_NORMAL)
        {
            BELROREN.UIManager.OpenWindow("FastJoinWindow");
            return;
        }
        foreach (var nowRoom in _roomInfoDatas)
        {
            if (nowRoom.curmaleuser + nowRoom.curfemaleuser < nowRoom.maxuser
                && string.IsNullOrEmpty(nowRoom.passwdstr))
            {
                GameNetHandler.EnterRoomReq(nowRoom.roomno, nowRoom.passwdstr, nowRoom.roomkind, nowRoom.musicid);
                return;
            }
        }

        TopUI.Instance.ShowTip(Helper.GetLanguage(303), 0.5f);
    }

    void OnClickMyRoom(GameObject go)
    {
        // anchorsn is set before the window opens.
        Room.anchorsn = RoleManager.Instance.mMyAnchorInfo.usersn;
        BELROREN.UIManager.OpenWindow("EnterAnchorRoomWindow", RoleManager.Instance.mMyAnchorInfo);
    }

    /// <summary>
    /// Handles MA_FastJoin with a mode in pars[0]. A room qualifies if it is waiting, not full and
    /// has no password. Its mode must also equal the requested mode, or the requested mode must be
    /// a multiple of 100 with the same hundreds as the room's mode, so a request of 200 matches
    /// room 203. If no room matches, nothing happens.
    /// </summary>
    protected void OnFastJoinEnter(params object[] pars)
    {
        int roommodle = (int)pars[0];
        GAMEMODE gamemode = (GAMEMODE)roommodle;
        foreach (var nowRoom in _roomInfoDatas)
        {
            if (nowRoom.state == FIELD_STATE.FIELD_STATE_WAIT
                && nowRoom.curmaleuser + nowRoom.curfemaleuser < nowRoom.maxuser
                && string.IsNullOrEmpty(nowRoom.passwdstr))
            {
                if (gamemode == nowRoom.gamemode || ((int)gamemode % 100 == 0) && (int)nowRoom.gamemode / 100 == (int)gamemode / 100)
                {
                    BELROREN.UIManager.CloseWindow("FastJoinWindow", true);
                    GameNetHandler.EnterRoomReq(nowRoom.roomno, nowRoom.passwdstr, nowRoom.roomkind, nowRoom.musicid);
                    return;
                }
            }
        }
    }

    void OnClickMenu(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("HallMenuWindow");
    }

    void OnClickPlayers(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("HallPlayersWindow");
        playerlistopen = true;
    }

    void OnClickDanceMovie(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("DanceMovieSelWindow");
    }

    void OnSelectToggleWating()
    {
        RefreshRooms(true);
    }

    /// <summary>
    /// The first checked toggle decides; index 0, or no toggle checked, means all modes. In a KTV
    /// hall, index w maps to 49 + w, so w = 2 gives 51; in any other hall it maps to w itself.
    /// </summary>
    void OnSelectToggleMode()
    {
        int w = 0;
        for (int i = 0; i < 5; i++)
        {
            if (_toggleModle[i].value == true)
            {
                w = i;
                break;
            }
        }
        if (w == 0)
        {
            _gamemode = GAMEMODE.GAMEMODE_ALL;
        }
        else
        {
            if (_roomkind == ROOMKIND.ROOMKIND_KTV)
                _gamemode = (GAMEMODE)(50 - 1 + w);
            else
                _gamemode = (GAMEMODE)(w);
        }
        RefreshRooms(true);
    }

    /// <summary>
    /// Ignores an uncheck and a reselection of the current kind. Otherwise it switches to KTV and
    /// requests that list, which GetRoomListRes then draws.
    /// </summary>
    void OnSelectKTVToggle()
    {
        if (!_toggleKTV.value || _roomkind == ROOMKIND.ROOMKIND_KTV)
        {
            return;
        }
        _roomkind = ROOMKIND.ROOMKIND_KTV;
        GetRoomListReq(_roomkind);
    }

    /// <summary>
    /// Same pattern for the anchor kind; its list arrives through GetAchorRoomListRes.
    /// </summary>
    void OnSelectAnchorToggle()
    {
        if (!_toggleAnchor.value || _roomkind == ROOMKIND.ROOMKIND_ANCHOR)
        {
            return;
        }
        _roomkind = ROOMKIND.ROOMKIND_ANCHOR;
        GetAchorRoomListReq();
    }
}
