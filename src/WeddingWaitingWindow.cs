/*
 * Runs the waiting screen of a wedding room. It shows the room header, the member list, the role
 * buttons and the red-envelope badges, and it places the 3D avatars of the five wedding staff on
 * their stage spots. OnInit and OnDestroy register and unregister the same set of local-message
 * and TCP packet handlers. OnOpen builds the scene rings first, then wires up the UI and asks the
 * managers for fresh data. Room refreshes, staff changes and slot lists all lead back to UpdateUI,
 * UpdateMemberList or ReflashAvatar. Those methods read Room.CurrentRoom, and the staff methods
 * share the index-aligned arrays _partyPos, _lightRing, _lightRingClose and _Partymembers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WeddingWaitingWindow : UIWindow
{
    GameObject		_start;
    UILabel			_roomName;
    GameObject		_playerList;
    GameObject		_controller;
    UIToggle			_danceSlot;
    UIToggle			_watchSlot;
	UIScrollView		_scrollView;
    UIGrid               _grid;
    GameObject			_memberItemPfb;
    DanceSongData mSongData;
    /// <summary>
    /// Pool of list rows, reused by position. UpdateMemberList only adds rows when the list grows,
    /// and it closes leftover rows instead of destroying them.
    /// </summary>
    List<WeddingRoomPlayerItem>	_MemberList = new List<WeddingRoomPlayerItem>();
    /// <summary>
    /// Whether the local player sits on one of the room's sofa slots. UpdateUI sets it, and it
    /// controls the invite, setting, background, controller and start buttons.
    /// </summary>
    bool					_inSofa;
    UISprite _qianBi;

    GameObject			_invite;
    GameObject			_gift;
    GameObject			_setting;
    GameObject			_changeName;
    GameObject			_background;
	/// <summary>
	/// When true, the next UpdateMemberList also resets the scroll view to the top. It clears
	/// itself after one use, so later server refreshes keep the user's scroll offset.
	/// </summary>
	bool	_needRepos = true;
    UIGrid _btngrid;
    GameObject _hongbao;
    UILabel _hongbaoNum;
    /// <summary>
    /// Effect component on this window's root. OnRedPacketsRes uses it to play the red-envelope
    /// effect.
    /// </summary>
    EffectTarget eff;
    UISprite _hongbaoNumbg1;
    UISprite _hongbaoNumbg2;

    /// <summary>
    /// Looked up in OnOpen and passed to the present effect when a send-present notice arrives.
    /// </summary>
    private EffectWindow effWindow;

    /// <summary>
    /// Present target id and name, set and read only through the public accessors below.
    /// </summary>
    private int presentTargetSn = 0;
    private string presentTargetName = string.Empty;

    /// <summary>
    /// Each registration here has a matching Unregister in OnDestroy. Any handler added here must
    /// also be removed there, or the dispatchers keep calling into a destroyed window.
    /// </summary>
    protected override void OnInit()
    {
        base.OnInit();
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, UpdateRoomUI);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_HongBao, MsgAction.MA_Refresh, HongBaoRefresh);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO, OnRedPacketsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);//进入房间通知
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);//离开房间通知
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_WEDDING_STAFF, WeddingStaffRes);//变更婚宴职员响应
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, UpdateRoomUI);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_HongBao, MsgAction.MA_Refresh, HongBaoRefresh);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_COUPLE_HONGBAO, OnRedPacketsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_ENTER_NOTICE, EnterRoomNoticeRes);//进入房间通知
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_LEAVE_NOTICE, LeaveRoomNoticeRes);//离开房间通知
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_WEDDING_STAFF, WeddingStaffRes);//变更婚宴职员响应
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_SLOT_LIST, GetRoomSlotlistRes);
        // Closes the effect window, and the present window if one is open, together with this
        // window.
        BELROREN.UIManager.CloseWindow("EffectWindow", true);
        UIWindow sendWindow = BELROREN.UIManager.GetWindow("PresentWindow");
        if (sendWindow != null)
        {
            BELROREN.UIManager.CloseWindow("PresentWindow", true);
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        // Runs before any UI lookup. It saves the camera pose and creates the ring and avatar
        // arrays that ReflashAvatar later in this method depends on.
        RoomSceneInit();
        base.OnOpen(pars);
        eff = _root.GetComponent<EffectTarget>();
        _start = GetChild("Container/BottomRight/Begin");
        _controller = GetChild("Container/Left/Controller");
        _playerList = GetChild("Container/TopRight/PlayersContainer");
        _memberItemPfb = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/Grid/PlayerItem");
        // The template row stays hidden; rows are cloned from it under the grid.
        _memberItemPfb.SetActive(false);
        _qianBi = GetChildComponent<UISprite>("Container/TopLeft/QianBi");
        _roomName = GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");
        _scrollView = GetChildComponent<UIScrollView>("Container/TopRight/PlayersContainer/BG/Scroll View");
		_grid = GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/Grid");
        _danceSlot = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/ToggleWuChi");
        _watchSlot = GetChildComponent<UIToggle>("Container/TopRight/PlayersContainer/BG/TogglePangGuan");

        // Both toggles share one handler, so a change to either tab triggers a full list rebuild
        // with a scroll reset.
        EventDelegate.Add(_danceSlot.onChange,new EventDelegate.Callback(OnSwitchPlayerSlot));
        EventDelegate.Add(_watchSlot.onChange, new EventDelegate.Callback(OnSwitchPlayerSlot));
        _qianBi.gameObject.SetActive(false);
        UIEventListener.Get(_start).onClick = OnBegin;

        _btngrid = GetChild("Container/BottomRight/Grid").GetComponent<UIGrid>();
        _invite = GetChild("Container/BottomRight/Grid/Invite");
        _gift = GetChild("Container/BottomRight/Grid/Gift");
        _setting = GetChild("Container/BottomRight/Grid/Setting");
        _hongbao = GetChild("Container/BottomRight/Grid/HB");
        _hongbaoNum = GetChildComponent<UILabel>("Container/BottomRight/Grid/HB/num");
        _hongbaoNumbg1 = GetChildComponent<UISprite>("Container/BottomRight/Grid/HB/num/bg1");
        _hongbaoNumbg2 = GetChildComponent<UISprite>("Container/BottomRight/Grid/HB/num/bg2");
        _hongbaoNum.gameObject.SetActive(false);

        _changeName = GetChild("Container/TopLeft/BG");
        _background = GetChild("Container/BottomRight/Background");
        UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnReturn;
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonMenu")).onClick = OnMenu;
        UIEventListener.Get(_setting).onClick = OnHostSetting;
        UIEventListener.Get(_gift).onClick = OnGift;
        UIEventListener.Get(_invite).onClick = OnInvite;
        UIEventListener.Get(GetChild("Container/TopRight/ButtonPlayers")).onClick = OnSwitchRoleList;
        UIEventListener.Get(_hongbao).onClick = OnHongBaoCheck;

        _recvRedPacket = GetChild("Container/Left/ButtonRed").GetComponent<UIButton>();
        UIEventListener.Get(_recvRedPacket.gameObject).onClick = onRecvRedPacketClick;
        _recvRedPacket.gameObject.SetActive(false);
        _recvRedPacketNum = GetChild("Container/Left/ButtonRed/Label").GetComponent<UILabel>();
        _bottomUserNum = GetChild("Container/TopRight/PlayersContainer/BG/bottom/LabelTip").GetComponent<UILabel>();
        _topSceneName = GetChild("Container/Top/LabelSceneName").GetComponent<UILabel>();
        _topBpm = GetChild("Container/Top/LabelBpm").GetComponent<UILabel>();
        _topSongName = GetChild("Container/Top/Clip/LabelSongName").GetComponent<UILabel>();
        _topModeName = GetChild("Container/Top/LabelModeName").GetComponent<UILabel>();
        SceneManager.Instance.SetCurrentScene(Scene.WeddingRoom);

        // With no arguments, or a first argument of false, the chat switches to the room channel.
        // A non-bool first argument would make the cast throw.
        if ((pars.Length == 0 || !(bool)pars[0])) 
            ChatManager.Instance.SetCurrentChannel(ChatChannel.Room);

        TopUI.Instance.Show(TopName.Chat2);
        TopUI.Instance.HideHorseLamp();
        UpdateUI();
        effWindow = BELROREN.UIManager.GetWindow("EffectWindow") as EffectWindow;

        // These steps fill in the UI from current data and request fresh data. The couple-change
        // dispatch with the RedPacket tag makes onCoupleChange show the red-packet button from the
        // cached gains. The HongBao and wedding-room-list requests refresh the badge and the top
        // labels when their replies arrive.
        StartUpdate();
        ReflashAvatar();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, LoversTreeMgr.UITag.RedPacket);
        Singleton<HongBaoMgr>.Instance.HongBaoInfoReq();
        setTopUI();
        Singleton<LoversTreeMgr>.Instance.SendWeddingRoomListReq();
    }

    protected override void OnClose()
    {
        // Scene cleanup runs before the related popups close and before the base close.
        RoomSceneReset();
        RoomSceneClean();
        BELROREN.UIManager.CloseWindow("HongBaoDetailWindow", true);
        BELROREN.UIManager.CloseWindow("HongBaoListWindow", true);
        BELROREN.UIManager.CloseWindow("HongBaoSendWindow", true);
        BELROREN.UIManager.CloseWindow("WeddingBeginAnim", true);
        base.OnClose();
    }

    /// <summary>
    /// Finds the current room in the manager's wedding room list by room number. A positive
    /// startsec counts as started. A room missing from the list is treated as not started.
    /// </summary>
    void setTopUI()
    {
        bool isStart = false;
        foreach (var item in Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList)
        {
            if (Room.CurrentRoom.RoomInfo.roomno== item.roomno)
            {
                if (item.startsec > 0)
                    isStart = true;
                break;
            }
        }
        if (isStart)
            _topSongName.text= Helper.GetLanguage(2446);
        else
            _topSongName.text = Helper.GetLanguage(2447);

        // VIP wedding rooms use one pair of labels and the MARRIAGE_ROOM_NUM_VIP config value in
        // the scene-name format. Every other room kind uses the other pair and
        // MARRIAGE_ROOM_NUM_N.
        if (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_VIP_WEDDING)
        {
            _topBpm.text = Helper.GetLanguage(2448);
            _topModeName.text = Helper.GetLanguage(2449);

            _topSceneName.text= string.Format(Helper.GetLanguage(2452), Helper.GetGlobalConfig("MARRIAGE_ROOM_NUM_VIP"));
        }
        else
        {
            _topBpm.text = Helper.GetLanguage(2450);
            _topModeName.text = Helper.GetLanguage(2451);
            _topSceneName.text = string.Format(Helper.GetLanguage(2452), Helper.GetGlobalConfig("MARRIAGE_ROOM_NUM_N"));
        }
    }

    protected override bool OnUpdate(float time)
    {
        if (Input.GetButtonDown("Fire1"))
        {
        }
        return false;
    }

    void UpdateRoomUI(params object[] pars)
    {
        UpdateUI();
    }

    /// <summary>
    /// The first parameter is a LoversTreeMgr.UITag. The LoversNumGet tag is received but changes
    /// nothing, WeddingSetting refreshes the top labels, and RedPacket updates the receive button.
    /// Calls without parameters are ignored.
    /// </summary>
    void onCoupleChange(params object[] pars)
    {
        if (pars.Length > 0 && (int)pars[0] == (int)LoversTreeMgr.UITag.LoversNumGet)
        {
            
        }
        else if (pars.Length > 0 && (int)pars[0] == (int)LoversTreeMgr.UITag.WeddingSetting)
        {
            setTopUI();
        }
        else if (pars.Length > 0 && (int)pars[0] == (int)LoversTreeMgr.UITag.RedPacket)
        {
            // The button shows only while there are unclaimed red packets, and its label shows how
            // many.
            _recvRedPacket.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.redPacketGains.Count > 0);
            _recvRedPacketNum.text = Singleton<LoversTreeMgr>.Instance.redPacketGains.Count.ToString();
        }
    }

    /// <summary>
    /// Badge for new red envelopes. Zero hides it, 1 to 9 uses the first background, and 10 or more
    /// uses the second. Counts above 99 display as 99, so 150 shows "99" on the second background.
    /// </summary>
    void HongBaoRefresh(params object[] pars)
    {
        int num = Singleton<HongBaoMgr>.Instance.GetNewHongBaoNum();
        _hongbaoNum.gameObject.SetActive(num > 0);
        if (num > 0)
        {
            if (num < 10)
            {
                _hongbaoNum.text = num.ToString();
                _hongbaoNumbg1.gameObject.SetActive(true);
                _hongbaoNumbg2.gameObject.SetActive(false);
            }
            else
            {
                if (num > 99)
                    num = 99; 
                _hongbaoNum.text = num.ToString();
                _hongbaoNumbg1.gameObject.SetActive(false);
                _hongbaoNumbg2.gameObject.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Toggles the player panel. The list is rebuilt only when the panel opens, and UpdateUI keeps
    /// it current while it stays open.
    /// </summary>
    void OnSwitchRoleList(GameObject go)
    {
        bool open = !_playerList.activeSelf;
        _playerList.SetActive(open);
        if (open) UpdateMemberList();
    }

    UIButton _recvRedPacket;
    UILabel _recvRedPacketNum;
    UILabel _bottomUserNum;
    UILabel _topSceneName;
    UILabel _topBpm;
    UILabel _topSongName;
    UILabel _topModeName;
    /// <summary>
    /// Does nothing when there are no unclaimed red packets, even if the button is still shown.
    /// </summary>
    void onRecvRedPacketClick(GameObject a)
    {
        if (Singleton<LoversTreeMgr>.Instance.redPacketGains.Count > 0)
        {
            BELROREN.UIManager.OpenWindow("RecvRedPacketsTip");
        }
    }

    void OnHongBaoCheck(GameObject a)
    {
        BELROREN.UIManager.OpenWindow("HongBaoListWindow");
    }

    /// <summary>
    /// Rebuilds the header and the role-dependent buttons from Room.CurrentRoom. It runs on open
    /// and on every MH_Room refresh.
    /// </summary>
    public void UpdateUI()
    {
        // The room number is padded to three digits, so room 7 named "Hall" shows as "007 Hall".
        // An empty or null name falls back to a language string.
        _roomName.text = Room.CurrentRoom.RoomInfo.roomno.ToString("000") + " "+ (!string.IsNullOrEmpty(Room.CurrentRoom.RoomInfo.roomname) ? Room.CurrentRoom.RoomInfo.roomname : Helper.GetLanguage(221));
        // Places the pencil sprite to the right of the name label: label x plus label width plus
        // the sprite's own width, at a fixed y of -35.
        _qianBi.transform.localPosition = new Vector3(_roomName.transform.localPosition.x + _roomName.width+_qianBi.width, -35, 0);
        _inSofa = Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID);
        _invite.SetActive(_inSofa);
		_gift.SetActive(true);
        _setting.SetActive(_inSofa);
        _background.SetActive(_inSofa);
        // The button grid is repositioned after toggling its children, so hidden buttons leave no
        // gaps.
        _btngrid.Reposition();
        // The room master always sees the start button. Other players see it only while seated on
        // a sofa slot.
        if (Room.CurrentRoom.RoomInfo.mastersn == RoleManager.Instance.UID)
        {
            _start.SetActive(true);
        }
        else
        {
            _start.SetActive(_inSofa);
        }
        _controller.SetActive(_inSofa);
        // The joystick drives the local player's role, and it is only bound while the controller
        // is shown.
        if (_controller.activeSelf)
        {
            _controller.GetComponentInChildren<Stick>().mRole = Room.CurrentRoom.GetRole(RoleManager.Instance.UID);
        }

        if (_playerList.activeSelf) UpdateMemberList();
        // Total head count is watchers plus dancers, shown at the bottom of the player panel.
        _bottomUserNum.text = (Room.CurrentRoom.GetWatchPlayerCount() + Room.CurrentRoom.GetDancePlayerNum()).ToString();

    }

    /// <summary>
    /// Builds the list order first. The first four slots stay at the front in their original order.
    /// The remaining slots are sorted with staff holders first, in ascending staff enum order, and
    /// all others after them in their original Players order. Players must hold at least four
    /// entries, or GetRange throws.
    /// </summary>
    void UpdateMemberList()
    {
        var tempList = new List<BELROREN.PacketSlotUserInfo>();
        tempList.AddRange(Room.CurrentRoom.Players.GetRange(4, Room.CurrentRoom.Players.Count - 4));
        tempList.Sort((a, b) => 
                      {
                        if (a.staff != BELROREN.WEDDING_STAFF.STAFF_NONE && b.staff != BELROREN.WEDDING_STAFF.STAFF_NONE)
                        {
                            return a.staff >= b.staff ? 1 : -1;
                        }
                        else if(a.staff == BELROREN.WEDDING_STAFF.STAFF_NONE && b.staff == BELROREN.WEDDING_STAFF.STAFF_NONE)
                        {
                            return Room.CurrentRoom.Players.IndexOf(a) >= Room.CurrentRoom.Players.IndexOf(b) ? 1 : -1;
                        }
                        else 
                        {
                            return a.staff != BELROREN.WEDDING_STAFF.STAFF_NONE ? -1 : 1;
                        }
                      });
        // The first four slots are put back in front after sorting, so the rest of the method
        // treats indices 0 and 1 as the two lead slots.
        tempList.InsertRange(0, Room.CurrentRoom.Players.GetRange(0, 4));

        int i = 0;
        for (; i < tempList.Count; i++)
        {
            GameObject item;
            WeddingRoomPlayerItem playerItem;
            // Grows the row pool only when the list is longer than any previous one.
            if (_MemberList.Count <= i)
            {
                item = PrefabManager.Instantiate<GameObject>(_memberItemPfb, _grid.transform);
                playerItem = new WeddingRoomPlayerItem(item);
                _MemberList.Add(playerItem);
            }
            BELROREN.PacketSlotUserInfo info = tempList[i];
            if (info.slotstate == BELROREN.SLOT_STATE.STATE_EXIST)
            {
                // The master's row is named "player_0_00". Every other row gets "player_1_" plus
                // its two-digit list index, for example "player_1_05" at index 5.
                _MemberList[i].m_Root.name = !info.ismaster ? string.Format("player_1_{0}",i.ToString ("00")) : "player_0_00";
                _MemberList[i].SetInfo(info, i);

                // The dance tab shows the first two entries and any staff holder. The watch tab
                // shows entries from index 2 on that hold no staff. For example, a non-staff
                // player at index 3 appears only under the watch tab. Empty slots are always
                // hidden.
                if ((_danceSlot.value && (i <2 || info.staff != BELROREN.WEDDING_STAFF.STAFF_NONE))
                    || (_watchSlot.value && i >= 2 && info.staff == BELROREN.WEDDING_STAFF.STAFF_NONE))
                    _MemberList[i].Open();
                else _MemberList[i].Close();
            }
            else _MemberList[i].Close();
        }
        // Rows beyond the current list length stay pooled but hidden.
        for (; i < _MemberList.Count; i++) _MemberList[i].Close();
		_grid.Reposition ();
		if (_needRepos)
		{
			_needRepos = false;
			_scrollView.ResetPosition ();
		}
    }

    /// <summary>
    /// Called on either toggle's change and forces a scroll reset with the rebuild.
    /// </summary>
    void OnSwitchPlayerSlot()
    {
        _needRepos = true;
        UpdateMemberList();
    }

    /// <summary>
    /// Asks for confirmation only when the local player is on a sofa and either of the first two
    /// slot IDs is zero. Otherwise the player leaves at once.
    /// </summary>
    void OnReturn(GameObject go)
    {
        int mcSwitchR = Room.CurrentRoom.SlotID(0);
        int dancerR = Room.CurrentRoom.SlotID(1);
        if ((mcSwitchR == 0 || dancerR == 0) && (Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID)))
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2453), new OnBoolChange(LeaveCallBack));
        }
        else
        {
            LeaveCallBack(true);
        }
    }

    /// <summary>
    /// Sends the leave request only on a positive answer; a negative answer leaves the player in
    /// the room.
    /// </summary>
    void LeaveCallBack(bool b)
    {
        if (b) Room.LeaveRoomReq(null);
    }

    void OnHostSetting(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("ModifyRoomName");
    }

    void OnChangeRoomName(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("ModifyRoomName");
    }

    /// <summary>
    /// Checks run in order, and each stops with its own tip: no couple info, a couple already in
    /// marriage status, then either of the first two slots empty. Only after a confirmation is the
    /// start-wedding request sent. Its reply is not handled in this class.
    /// </summary>
    void OnBegin(GameObject go)
    {
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo == null)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2454), 0.5f);
            return;
        }
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo.couplestatus == BELROREN.COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2455), 0.5f);
            return;
        }
        if (Room.CurrentRoom.Players[0].slotstate != BELROREN.SLOT_STATE.STATE_EXIST)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2456), 0.5f);
            return;
        }
        if (Room.CurrentRoom.Players[1].slotstate != BELROREN.SLOT_STATE.STATE_EXIST)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2456), 0.5f);
            return;
        }

        BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2457), new OnBoolChange((ok) =>
        {
            if (ok)
            {
                BELROREN.CS_PacketCoupleStartWeddingReq req = new BELROREN.CS_PacketCoupleStartWeddingReq();
                req.id1 = BELROREN.PacketID.SOCIAL_PROTOCOL;
                req.id2 = BELROREN.PacketID2.SOCIAL_COUPLE_START_WEDDING;
                Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketCoupleStartWeddingReq>(req);
            }
        }));
    }


    /// <summary>
    /// Only the players whose UID matches slot 0 or slot 1 may open the invite window. Everyone
    /// else gets a tip.
    /// </summary>
    void OnInvite(GameObject go)
    {
        int mc = Room.CurrentRoom.SlotID(0);
        int dancer = Room.CurrentRoom.SlotID(1);
         if (RoleManager.Instance.UID != mc && RoleManager.Instance.UID != dancer)
         {
             TopUI.Instance.ShowTip(Helper.GetLanguage(362), 0.5f);
             return;
         }
        BELROREN.UIManager.OpenWindow("RoomInviteWindow");
    }

    void OnGift(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("PresentWindow");
    }

    void OnMenu(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("HallMenuWindow");
    }

    /// <summary>
    /// Rewinds the stream so deserialization starts at the beginning, whatever position the
    /// dispatcher left it at.
    /// </summary>
    void onItemSendRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketItemSendPresentRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemSendPresentRes>(ms);
        // Only the present-notice code plays the present effect. Every other result code is
        // ignored here.
        if (res.res == BELROREN.ret_error_code.ERROR_SEND_PRESENT_NOTICE)
        {
            ItemDataManager.Instance.showNormalPresentEff(res.itemcode, res.itemcnt, effWindow);
        }
    }

    void OnRedPacketsRes(System.IO.MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketCoupleHongBaoRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketCoupleHongBaoRes>(ms);
        // On success, plays effect 67 on the window root for two seconds.
        if (res.res == BELROREN.ret_error_code.ERROR_SUCCESS)
        {
            eff.setEffectId(67);
            eff.ShowEffect(2f);
        }
    }

    void EnterRoomNoticeRes(System.IO.MemoryStream ms)
    {
        var res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketEnterRoomNoticeRes>(ms);
    }

    /// <summary>
    /// Any leave notice refreshes all five staff avatars, so a staff member who left loses their
    /// avatar.
    /// </summary>
    void LeaveRoomNoticeRes(System.IO.MemoryStream ms)
    {
        var res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomLeaveNoticeRes>(ms);
        ReflashAvatar();
    }
    /// <summary>
    /// On a successful staff change, both the list and the stage avatars are rebuilt from the
    /// updated Room.CurrentRoom.
    /// </summary>
    void WeddingStaffRes(System.IO.MemoryStream ms)
    {
        var res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomWeddingStaffRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            UpdateMemberList();
            ReflashAvatar();
        }
    }
    /// <summary>
    /// A new slot list only rebuilds the staff avatars; the header and list follow the room refresh
    /// message.
    /// </summary>
    void GetRoomSlotlistRes(System.IO.MemoryStream ms)
    {
        ReflashAvatar();
    }

    public int getPresentTargetSn()
    {
        return this.presentTargetSn;
    }
    public string getPresentTargetName() 
    {
        return this.presentTargetName;
    }
    public void setPresentTargetSn(int targetSn) 
    {
        this.presentTargetSn = targetSn;
    }
    public void setPresentTargetName(string targetName) 
    {
        this.presentTargetName = targetName;
    }


    #region RoomScene

    /// <summary>
    /// Click handler for the five stage rings. The clicked object is matched by reference to a ring
    /// index. Index 0 maps to MC, 1 and 2 to the best men, and 3 and 4 to the bridesmaids, the same
    /// mapping ReflashAvatar uses. Clicks on anything else are ignored.
    /// </summary>
    void LightRingClick(object a)
    {
        GameObject clickobj = a as GameObject;

        if (clickobj != null)
        {
            int point = -1;
            for (int i = 0; i < _lightRing.Length; i++)
            {
                if (clickobj == _lightRing[i])
                {
                    point = i;
                    break;
                }
            }

            if (point == -1)
            {
                return;
            }

            Debugger.Log(string.Empty + point);

            BELROREN.WEDDING_STAFF staff = BELROREN.WEDDING_STAFF.STAFF_MC;

            if (point == 1)
            {
                staff = BELROREN.WEDDING_STAFF.STAFF_BESTMAN;
            }
            else if (point == 2)
            {
                staff = BELROREN.WEDDING_STAFF.STAFF_BESTMAN2;
            }
            else if (point == 3)
            {
                staff = BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID;
            }
            else if (point == 4)
            {
                staff = BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID2;
            }

            // If the role is taken by the local player, clicking again sends a request to give it
            // up (STAFF_NONE). If another player holds it, nothing is sent.
            if (GetUserInfoByStaff(staff) != null)
            {
                BELROREN.PacketSlotUserInfo puinfo = GetUserInfoByStaff(staff);
                if (puinfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && puinfo.baseinfo.usersn == RoleManager.Instance.SelfData.ID)
                {
                    BELROREN.CS_PacketRoomWeddingStaffReq pchat = new BELROREN.CS_PacketRoomWeddingStaffReq();
                    pchat.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
                    pchat.id2 = BELROREN.PacketID2.ROOM_WEDDING_STAFF;
                    pchat.usersn = RoleManager.Instance.SelfData.ID;
                    pchat.staff = BELROREN.WEDDING_STAFF.STAFF_NONE;

                    Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketRoomWeddingStaffReq>(pchat);
                }
                return;
            }

            // A free role is requested for the local player. The server's answer arrives in
            // WeddingStaffRes, which redraws the list and the avatars.
            BELROREN.CS_PacketRoomWeddingStaffReq pchat2 = new BELROREN.CS_PacketRoomWeddingStaffReq();
            pchat2.id1 = BELROREN.PacketID.ROOM_PROTOCOL;
            pchat2.id2 = BELROREN.PacketID2.ROOM_WEDDING_STAFF;
            pchat2.usersn = RoleManager.Instance.SelfData.ID;
            pchat2.staff = staff;

            Singleton<Client>.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketRoomWeddingStaffReq>(pchat2);

            return;
        }
    }

    /// <summary>
    /// Destroys every child of the five stage spots, so reopening the window does not stack rings.
    /// Unity's Destroy runs at the end of the frame, so childCount stays stable during the loop.
    /// </summary>
    void RemoveAllLightRing()
    {
        foreach (var item in _partyPos)
        {
            for (int i = 0; i < item.childCount; i++)
            {
                GameObject.Destroy(item.GetChild(i).gameObject);
            }
        }
    }


    #region 5个特效

    /// <summary>
    /// These arrays all have five entries, indexed 0 to 4 in the staff order MC, best man, best man
    /// 2, bridesmaid, bridesmaid 2.
    /// </summary>
    Transform[] _partyPos;
    GameObject[] _lightRing;
    GameObject[] _lightRingClose;

    Role[] _Partymembers;

    RuntimeAnimatorController camanimctrl;

	/// <summary>
	/// Saves the camera pose in LoversTreeMgr so RoomSceneClean can restore it. Stage spots 0 to 4
	/// come from scene wedding positions 2 to 6. Old rings are cleared and one ring effect is
	/// loaded per spot: index 0 uses one effect, 1 and 2 share a second, 3 and 4 share a third.
	/// </summary>
	void RoomSceneInit()
    {
        Singleton<LoversTreeMgr>.Instance.campos = CameraControl.Instance.transform.position;
        Singleton<LoversTreeMgr>.Instance.camrotation = CameraControl.Instance.transform.rotation;

        var con = SceneManager.Instance.CurrentController;
        _partyPos = new Transform[] { con.weddingPositions[2], con.weddingPositions[3], con.weddingPositions[4]
            ,con.weddingPositions[5], con.weddingPositions[6]};

        _lightRing = new GameObject[5];
        _lightRingClose = new GameObject[5];

        _Partymembers = new Role[5];

        WeddingSceneBuild.Ins.taizi.gameObject.SetActive(false);

        RemoveAllLightRing();

        GameObject lightobj;

        // Each loaded ring is reset to identity rotation, reports clicks to LightRingClick, and
        // has its "guanbi" child cached for ReflashAvatar to toggle. A ring that fails to load
        // leaves its array entries null.
        if ((lightobj = Helper.LoadEffect(86, _partyPos[0])))
        {
            lightobj.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[0] = lightobj;
            var ch = lightobj.GetComponent<WeddingLightRingPos>();
            ch.setHandle(LightRingClick);
            _lightRingClose[0] = Helper.GetGo(lightobj, "guanbi");
        }

        if ((lightobj = Helper.LoadEffect(84, _partyPos[1])))
        {
            lightobj.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[1] = lightobj;
            var ch = lightobj.GetComponent<WeddingLightRingPos>();
            ch.setHandle(LightRingClick);
            _lightRingClose[1] = Helper.GetGo(lightobj, "guanbi");
        }

        if ((lightobj = Helper.LoadEffect(84, _partyPos[2])))
        {
            lightobj.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[2] = lightobj;
            var ch = lightobj.GetComponent<WeddingLightRingPos>();
            ch.setHandle(LightRingClick);
            _lightRingClose[2] = Helper.GetGo(lightobj, "guanbi");
        }

        if ((lightobj = Helper.LoadEffect(85, _partyPos[3])))
        {
            lightobj.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[3] = lightobj;
            var ch = lightobj.GetComponent<WeddingLightRingPos>();
            ch.setHandle(LightRingClick);
            _lightRingClose[3] = Helper.GetGo(lightobj, "guanbi");
        }

        if ((lightobj = Helper.LoadEffect(85, _partyPos[4])))
        {
            lightobj.transform.rotation = Quaternion.Euler(0, 0, 0);
            _lightRing[4] = lightobj;
            var ch = lightobj.GetComponent<WeddingLightRingPos>();
            ch.setHandle(LightRingClick);
            _lightRingClose[4] = Helper.GetGo(lightobj, "guanbi");

        }

        // Players not on a sofa get the camera moved to the spectator camera object's pose, and
        // that object is then hidden. Sofa players just have it hidden.
        if (!Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.SelfData.ID))
        {
            if (lightobj = WeddingSceneBuild.Ins.pangguancam.gameObject)
            {
                CameraControl.Instance.transform.position = lightobj.transform.position;
                CameraControl.Instance.transform.rotation = lightobj.transform.rotation;

                lightobj.SetActive(false);
            }
        }
        else
        {
            WeddingSceneBuild.Ins.pangguancam.gameObject.SetActive(false);
        }

        if (WeddingSceneBuild.Ins.ef)
        {
            WeddingSceneBuild.Ins.ef.SetActive(false);
        }
    }

    void RoomSceneReset()
    {
    }

    /// <summary>
    /// Hides the close markers, destroys the spawned staff avatars and restores the saved camera
    /// pose. The pose is restored only while a current room still exists. The rings themselves stay
    /// until the next RemoveAllLightRing.
    /// </summary>
    void RoomSceneClean()
    {
        foreach (var item in _lightRingClose)
        {
            if (item)
            {
                item.SetActive(false);
            }
        }

        foreach (var item in _Partymembers)
        {
            if (item) GameObject.Destroy(item.gameObject);
        }

        if (Room.CurrentRoom != null)
        {
            CameraControl.Instance.transform.position = Singleton<LoversTreeMgr>.Instance.campos;
            CameraControl.Instance.transform.rotation = Singleton<LoversTreeMgr>.Instance.camrotation;
        }
    }

    /// <summary>
    /// Returns the first occupied slot holding the given staff role, or null when none does.
    /// </summary>
    BELROREN.PacketSlotUserInfo GetUserInfoByStaff(BELROREN.WEDDING_STAFF staff)
    {
        return Room.CurrentRoom.Players.Find(userInfo => { return userInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && userInfo.staff == staff; });
    }

    /// <summary>
    /// Syncs one stage spot with the room data. STAFF_NONE returns at once. STAFF_MC matches no
    /// branch and keeps index 0.
    /// </summary>
    void ReflashAvatar(BELROREN.WEDDING_STAFF staff)
    {
        int num = 0;
        if (staff == BELROREN.WEDDING_STAFF.STAFF_NONE)
        {
            return;
        }
        else if (staff == BELROREN.WEDDING_STAFF.STAFF_BESTMAN)
        {
            num = 1;
        }
        else if (staff == BELROREN.WEDDING_STAFF.STAFF_BESTMAN2)
        {
            num = 2;
        }
        else if (staff == BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID)
        {
            num = 3;
        }
        else if (staff == BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID2)
        {
            num = 4;
        }

        BELROREN.PacketSlotUserInfo right = GetUserInfoByStaff(staff);

        // With nobody in the role, any old avatar and its chat bubble are removed and the ring's
        // close marker is shown.
        if (right == null || right.slotstate != BELROREN.SLOT_STATE.STATE_EXIST)
        {
			if (_Partymembers[num] != null)
			{ 
				WaitingRoomChatBubble.HideBubble(_Partymembers[num]);
				GameObject.Destroy(_Partymembers [num].gameObject);
				_Partymembers[num] = null;
			}
            _lightRingClose[num].SetActive(true);
            return;
        }
		
		_lightRingClose[num].SetActive(false);

		// A different user now holds the role, so the old avatar is destroyed and the code falls
		// through to spawn a new one. The same user goes to the else branch and is updated in
		// place.
		if (_Partymembers[num] == null || _Partymembers [num].Data.ID != right.baseinfo.usersn) {
			if (_Partymembers [num] != null) {
				WaitingRoomChatBubble.HideBubble (_Partymembers [num]);
				GameObject.Destroy (_Partymembers [num].gameObject);
				_Partymembers [num] = null;
			}
		} else {
			RoleData data = RoleData.GetRoleData (right);
			RoleData membersData = _Partymembers[num].Data;
			// The avatar is reloaded only when the appearance arrays differ in length or in any
			// element. Otherwise only the name label is refreshed.
			if (data.Avatar.Length != membersData.Avatar.Length)
			{
				_Partymembers[num].SetData(data,true);
				return;
			}

			for (int i = 0; i < data.Avatar.Length; i++)
			{
				if (data.Avatar[i] != membersData.Avatar[i])
				{
					_Partymembers[num].SetData(data,true);
					return;
				}
			}
			_Partymembers[num].ShowName(true, false);
			return;
		}

        // Spawns the role's model under the role root, attaches a Role, shows its chat bubble and
        // name, and places it on the stage spot. Flying roles loop the "fly" animation; all others
        // loop "daiji001".
        RoleData roleData = RoleData.GetRoleData(right);

        GameObject partymember = PrefabManager.Load<GameObject>(roleData.Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
        Role role = partymember.AddComponent<Role>();
        role.SetData(roleData, true);
        WaitingRoomChatBubble.ShowBubble(role);
        role.ShowName(true, false);

        _Partymembers[num] = role;

        partymember.transform.position = _partyPos[num].position;
        partymember.transform.rotation = _partyPos[num].rotation;

        if (role.Data.isFlying())
        {
            role.PlayAnimation("fly", true, 0, 1);
        }
        else
        {
            role.PlayAnimation("daiji001", true, 0, 1);
        }
    }

    /// <summary>
    /// Refreshes all five staff spots. It runs on open, on leave notices, on slot lists and after
    /// staff changes.
    /// </summary>
    void ReflashAvatar()
    {
        ReflashAvatar(BELROREN.WEDDING_STAFF.STAFF_MC);
        ReflashAvatar(BELROREN.WEDDING_STAFF.STAFF_BESTMAN);
        ReflashAvatar(BELROREN.WEDDING_STAFF.STAFF_BESTMAN2);
        ReflashAvatar(BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID);
        ReflashAvatar(BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID2);
    }

    #endregion 5个特效

    #endregion RoomScene
}
