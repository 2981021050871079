/*
 * Drives a three-tab couple ranking window: a paged bless list, a paged friend bless list and a
 * wedding room list. The bless and friend tabs fill AdditiveMediaBag collections page by page
 * through SOCIAL_COUPLE_BLESS_LIST requests, and onBlessListRes routes each reply by its type
 * field. The wedding room tab reads LoversTreeMgr's list, which a throttled per-tick request keeps
 * refreshing. Static fields keep the shown tab, scroll positions and selected slots across window
 * instances, so OnOpen can restore them by dispatching MA_SetCurrent back to this window's own
 * handler.
 */
using BELROREN;
using System;
using TableView;
using UnityEngine;

class CoupleRankWindow : MoveInterface
{
    UILabel _letternumLabel;
    GameObject _blessPanel;
    GameObject _weddingRoomPanel;
    GameObject _friendPanel;
    UIToggle _zhufuselect;
    UIToggle _xingfuselect;
    UIToggle _haoyouselect;
    /// <summary>
    /// Paged bless data for the bless tab; its callback sends type 1 requests and the reply's page
    /// is appended by NewPageReach.
    /// </summary>
    AdditiveMediaBag<CoupleBlessInfo> _coupleBlessInfos;
    /// <summary>
    /// Paged bless data for the friend tab; its callback sends type 0 requests.
    /// </summary>
    AdditiveMediaBag<CoupleBlessInfo> _friendBlessInfos;
    TableScrollView<BlessCell> _blesscells;
    TableScrollView<FriendCell> _friendcells;
    TableScrollView<WeddingRoomCell> _weddingRoomcells;
    /// <summary>
    /// Static, so it outlives this instance: true once the user picks a different slot in any list,
    /// telling setBlessUI, setFriendUI and setWeddingRoomUI to restore the saved scroll position
    /// and selection.
    /// </summary>
    public static bool holdpos = false;
    /// <summary>
    /// Only one of the three flags is true after a tab is selected; OnOpen checks them in bless,
    /// wedding, friend order to pick the tab to restore.
    /// </summary>
    static bool showcouple = false;
    static bool showwedding = false;
    static bool showfriend = false;
    /// <summary>
    /// Scroll positions captured when a slot was last clicked; null means nothing to restore for
    /// that list.
    /// </summary>
    public static TableScrollView<BlessCell>.Progress curcouplePos = null;
    public static TableScrollView<FriendCell>.Progress curfriendPos = null;
    public static TableScrollView<WeddingRoomCell>.Progress curweddingPos = null;
    GameObject _noweddingRoom;
    /// <summary>
    /// Room number of the last clicked wedding room; 0 means none, which lets onCoupleChange
    /// auto-select the first room.
    /// </summary>
    int _weddingroomselectid = 0;
    /// <summary>
    /// Realtime second at which sendRoomListMsg may next request the room list; starting at 0 makes
    /// the first tick send at once.
    /// </summary>
    float _nextsendtime = 0.0f;
    /// <summary>
    /// Handlers are registered and the room-list poller attached here rather than in OnOpen, so
    /// they stay live for the whole object lifetime until Destroy removes them.
    /// </summary>
    public CoupleRankWindow(GameObject go, ChatInfo.ChatWindowUpdate update)
        : base(go, update)
    {
        _blessPanel = GetChild("br/boardzhufu");
        _weddingRoomPanel = GetChild("br/boardxingfu");
        _friendPanel = GetChild("br/boardhaoyou");
        _letternumLabel = this.GetChildComponent<UILabel>("br/bottom/ButtonLoveLetter/LabelNum");
        _blesscells = new TableScrollView<BlessCell>(
                    this.GetChildComponent<UIScrollView>("br/boardzhufu/Scroll View"),
                    this.GetChildComponent<UIWidget>("br/boardzhufu/Scroll View/Container"),
                    this.GetChildComponent<UIWidget>("br/boardzhufu/Scroll View/Container/element"), _update);
        _blesscells.setProgressBar(this.GetChildComponent<UIProgressBar>("br/boardzhufu/Scroll Bar"));
        // Reaching the bottom of the bless or friend list asks its bag for the next page; the
        // wedding room view gets no such hook because its list comes whole from LoversTreeMgr.
        _blesscells.enterbottomdownEvent = BlessBoardEnterBottom;
        _friendcells = new TableScrollView<FriendCell>(
                    this.GetChildComponent<UIScrollView>("br/boardhaoyou/Scroll View"),
                    this.GetChildComponent<UIWidget>("br/boardhaoyou/Scroll View/Container"),
                    this.GetChildComponent<UIWidget>("br/boardhaoyou/Scroll View/Container/element"), _update);
        _friendcells.setProgressBar(this.GetChildComponent<UIProgressBar>("br/boardhaoyou/Scroll Bar"));
        _friendcells.enterbottomdownEvent = FriendBoardEnterBottom;
        _weddingRoomcells = new TableScrollView<WeddingRoomCell>(
                    this.GetChildComponent<UIScrollView>("br/boardxingfu/Scroll View"),
                    this.GetChildComponent<UIWidget>("br/boardxingfu/Scroll View/Container"),
                    this.GetChildComponent<UIWidget>("br/boardxingfu/Scroll View/Container/element"), _update);
        _weddingRoomcells.setProgressBar(this.GetChildComponent<UIProgressBar>("br/boardxingfu/Scroll Bar"));
        _coupleBlessInfos = new AdditiveMediaBag<CoupleBlessInfo>(SendBlessMsg, null);
        _friendBlessInfos = new AdditiveMediaBag<CoupleBlessInfo>(SendFriendMsg, null);
        _zhufuselect = this.GetChildComponent<UIToggle>("br/top/Togglezhufu"); 
        EventDelegate.Add(_zhufuselect.onChange, onBlessSelect);
        _haoyouselect = this.GetChildComponent<UIToggle>("br/top/Togglehaoyou");
        EventDelegate.Add(_haoyouselect.onChange, onFriendSelect);
        _xingfuselect = this.GetChildComponent<UIToggle>("br/top/Togglexingfu");
        _noweddingRoom = this.GetChild("br/boardxingfu/no");
        EventDelegate.Add(_xingfuselect.onChange, onWeddingRoomSelect);
        UIEventListener.Get(GetChild("br/bottom/ButtonLoveLetter")).onClick = onMyLetterClick;
        UIEventListener.Get(GetChild("br/bottom/ButtonConfess")).onClick = onConfessionClick;
        UIEventListener.Get(GetChild("br/bottom/ButtonToMyLoveTree")).onClick = onGoMyCoupleClick;
        UIEventListener.Get(GetChild("br/bottom/ButtonToMyLoveTree2")).onClick = onGoMyCoupleClick;
        regionMsg();
        // All three panels stay active; the tab handlers show one by setting its scale to one and
        // the others to zero.
        _blessPanel.SetActive(true);
        _weddingRoomPanel.SetActive(true);
        _friendPanel.SetActive(true);
        _update.AttachUpdate(sendRoomListMsg);
    }
    /// <summary>
    /// Undoes everything the constructor attached: network and client-message handlers, the three
    /// scroll views and the room-list poller.
    /// </summary>
    public override void Destroy()
    {
        base.Destroy();
        unRegionMsg();
        _blesscells.Destroy();
        _weddingRoomcells.Destroy();
        _friendcells.Destroy();
        _update.DettachUpdate(sendRoomListMsg);
    }
    /// <summary>
    /// When a position is held, dispatches MA_SetCurrent with 0 for bless, 1 for wedding room or 2
    /// for friend, which onSwitchPanel of this window receives to reselect that tab.
    /// </summary>
    public override void OnOpen()
    {
        base.OnOpen();
        OnRefresh();
        if (holdpos)
        {
            if (showcouple)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, 0);
            }
            else if (showwedding)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, 1);
            }
            else if (showfriend)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, 2);
            }
        }
    }
    public override void OnClose()
    {
        base.OnClose();
    }
    public override void OnRefresh()
    {
        base.OnRefresh();
        setConfessNum();
    }
    private void setConfessNum()
    {
        // The count of received confessions is shown on the love letter button and the badge is
        // hidden when the count is 0.
        _letternumLabel.text = Singleton<LoversTreeMgr>.Instance.coufessInfo.Count.ToString();
        _letternumLabel.gameObject.SetActive(Singleton<LoversTreeMgr>.Instance.coufessInfo.Count != 0);
    }
    #region event
    /// <summary>
    /// Attached to every update tick; requests the room list at most once per weddingRoomFreshTime
    /// seconds of real time, e.g. a send at 3.2 with a fresh time of 10 blocks further sends until
    /// 13.2.
    /// </summary>
    void sendRoomListMsg(object a)
    { 
        float now = Time.realtimeSinceStartup;
        if (now >= _nextsendtime)
        {
            Singleton<LoversTreeMgr>.Instance.SendWeddingRoomListReq();
            _nextsendtime = now + Singleton<LoversTreeMgr>.Instance.weddingRoomFreshTime;
        }
    }
    //message response event
    void regionMsg()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_LIST, onBlessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS, onCoupleBlessRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, onSwitchPanel);        
    }

    void unRegionMsg()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS_LIST, onBlessListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BLESS, onCoupleBlessRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_CoupleChange, onCoupleChange);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_LoversTree, MsgAction.MA_SetCurrent, onSwitchPanel);
    }
    /// <summary>
    /// Reply with type 0 belongs to the friend list, any other type to the bless list, matching the
    /// type each send method sets.
    /// </summary>
    void onBlessListRes(System.IO.MemoryStream ms)
    {
        CS_PacketBlessListRes res = ProtoBuf.Serializer.Deserialize<CS_PacketBlessListRes>(ms);
        if (res.type == 0)
        {
            // True when this reply is the first page after a reset, which is the only time the
            // first entry's couple is auto-selected.
            bool start = _friendBlessInfos.data.Count == 0;
            _friendBlessInfos.NewPageReach(res.couplebless, res.page);
            if (!_moveHelper.ismove)//如果发生了移动会自动刷新
            {
                // Selects the first friend couple only if the friend tab is shown and that couple
                // is not already selected, so a later page never moves the selection.
                if (start && _friendBlessInfos.data.Count > 0 && CoupleAvatar.getSelectCoupleId() != _friendBlessInfos.data[0].coupleid && _haoyouselect.value)
                {
                    CoupleAvatar.selectCoupleId(_friendBlessInfos.data[0].coupleid);
                }
            }
            if (!_moveHelper.ismove)
            {
                // save is true so the scroll position survives the data growing by a page.
                setFriendUI(true);
            }
        }
        else
        {
            bool start = _coupleBlessInfos.data.Count == 0;
            _coupleBlessInfos.NewPageReach(res.couplebless, res.page);
            if (!_moveHelper.ismove)//如果发生了移动会自动刷新
            {
                if (start && _coupleBlessInfos.data.Count > 0 && CoupleAvatar.getSelectCoupleId() != _coupleBlessInfos.data[0].coupleid && _zhufuselect.value)
                {
                    CoupleAvatar.selectCoupleId(_coupleBlessInfos.data[0].coupleid);
                }
            }
            if (!_moveHelper.ismove)
            {
                setBlessUI(true);
            }
        }
    }
    /// <summary>
    /// On success, adds the BLESS_GOT config amount to the matching couple's bless count in both
    /// lists and redraws whichever of those tabs is shown; each loop stops at the first match.
    /// </summary>
    void onCoupleBlessRes(System.IO.MemoryStream ms)
    {
        CS_PacketBlessRes res = ProtoBuf.Serializer.Deserialize<CS_PacketBlessRes>(ms);
        if (res.res == BELROREN.ret_error_code.SUCCESS)
        {
            foreach (var v in _coupleBlessInfos.data)
            {
                if (v.coupleid == res.coupleid)
                {
                    v.bless += Helper.GetGlobalConfig("BLESS_GOT");
                    if (_zhufuselect.value)
                    {
                        setBlessUI(true);
                    }
                    break;
                }
            }
            foreach (var v in _friendBlessInfos.data)
            {
                if (v.coupleid == res.coupleid)
                {
                    v.bless += Helper.GetGlobalConfig("BLESS_GOT");
                    if (_haoyouselect.value)
                    {
                        setFriendUI(true);
                    }
                    break;
                }
            }
            Singleton<AliCollection>.Instance.Pop("bless");
        }
    }
    /// <summary>
    /// The first argument is read as an int code: 0 or no argument does nothing, 1 refreshes the
    /// confession badge, 8 refreshes the wedding room list, and 2 to 7, 10 and 11 are accepted with
    /// no action.
    /// </summary>
    void onCoupleChange(params object[] b)
    {
        if (b.Length == 0 || (int)b[0] == 0) return;
        else if ((int)b[0] == 1)
        {
            setConfessNum();
        }
        else if ((int)b[0] == 3
            || (int)b[0] == 2
            || (int)b[0] == 4
            || (int)b[0] == 5
            || (int)b[0] == 6
            || (int)b[0] == 7
            || (int)b[0] == 10
            || (int)b[0] == 11
        )
        { }
        else if ((int)b[0] == 8)
        {
            if (_xingfuselect.value)
            {
                setWeddingRoomUI(true);
                // Auto-selects the first room's couple only while still, with rooms present and no
                // room clicked yet since the last bless or friend tab selection.
                if (!_moveHelper.ismove && Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count > 0 && _weddingroomselectid == 0)
                {
                    CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[0].coupleid);
                }
            }
        }
    }
    /// <summary>
    /// Code 0 means the bless tab, 2 the friend tab and any other value the wedding room tab; the
    /// toggle is set on the next update tick through a one-shot callback rather than at once.
    /// </summary>
    void onSwitchPanel(params object[] b)
    {
        if (b.Length > 0)
        {
            if ((int)b[0] == 0)
            {
                _update.AttachUpdate(setBlessSelect);
            }
            else if ((int)b[0] == 2)
            {
                _update.AttachUpdate(setFriendSelect);
            }
            else
            {
                _update.AttachUpdate(setWeddingRoomSelect);
            }
        }
    }
    /// <summary>
    /// Each of these one-shot callbacks sets its toggle, whose onChange then runs the tab handler,
    /// and detaches itself so it runs only once.
    /// </summary>
    void setBlessSelect(object a)
    {
        _zhufuselect.value = true;
        _update.DettachUpdate(setBlessSelect);
    }
    void setWeddingRoomSelect(object a)
    {
        _xingfuselect.value = true;
        _update.DettachUpdate(setWeddingRoomSelect);
    }
    void setFriendSelect(object a)
    {
        _haoyouselect.value = true;
        _update.DettachUpdate(setFriendSelect);
    }
    /// <summary>
    /// Runs on every toggle change, so it acts only when the bless toggle turns on: the bag is
    /// reset, the list is drawn from the reset data and a page request is sent, whose reply fills
    /// the view.
    /// </summary>
    void onBlessSelect()
    {
        if (_zhufuselect.value)
        {
            _blessPanel.transform.localScale = Vector3.one;
            _weddingRoomPanel.transform.localScale = Vector3.zero;
            _friendPanel.transform.localScale = Vector3.zero;
            _coupleBlessInfos.reset();
            CoupleAvatar.selectCoupleId(0);
            setBlessUI();
            _coupleBlessInfos.SendMsg();
            _weddingroomselectid = 0;
            showcouple = true;
            showwedding = false;
            showfriend = false;
        }
    }
    /// <summary>
    /// Ignored while the window is moving; endMoveWork calls it again when the move-in ends.
    /// </summary>
    void onWeddingRoomSelect()
    {
        if (_moveHelper.ismove)
            return;
        if (_xingfuselect.value)
        {
            _blessPanel.transform.localScale = Vector3.zero;
            _weddingRoomPanel.transform.localScale = Vector3.one;
            _friendPanel.transform.localScale = Vector3.zero;
            // Unlike the paged tabs this sends no request, relying on the poller; the first room's
            // couple is selected, or 0 when there are no rooms.
            if (Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count > 0)
            {
                CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[0].coupleid);
            }
            else
            {
                CoupleAvatar.selectCoupleId(0);
            }
            setWeddingRoomUI();
            showcouple = false;
            showwedding = true;
            showfriend = false;
        }     
    }
    void onFriendSelect()
    {
        if (_haoyouselect.value)
        {
            _blessPanel.transform.localScale = Vector3.zero;
            _weddingRoomPanel.transform.localScale = Vector3.zero;
            _friendPanel.transform.localScale = Vector3.one;
            _friendBlessInfos.reset();
            CoupleAvatar.selectCoupleId(0);
            setFriendUI();
            _friendBlessInfos.SendMsg();
            _weddingroomselectid = 0;
            showcouple = false;
            showwedding = false;
            showfriend = true;
        }
    }
    void onMyLetterClick(GameObject a)
    {
        UIManager.OpenWindow("MyRecvLoveLetter", Singleton<LoversTreeMgr>.Instance.coufessInfo);
    }

    /// <summary>
    /// Clears every kept position and selected slot before opening the social window, so the next
    /// OnOpen restores nothing.
    /// </summary>
    void onConfessionClick(GameObject a)
    {
        holdpos = false;
        curcouplePos = null;
        curweddingPos = null;
        curfriendPos = null;
        BlessCell._selectslot = 0;
        FriendCell._friendselectslot = 0;
        WeddingRoomCell._selectslot = 0;
        UIManager.OpenWindow(UINames.SocialSystemWindow.ToString());
    }

    void onGoMyCoupleClick(GameObject a)
    {
        // Without a coupleInfo the player has no couple, so a tip is shown for half a second
        // instead of dispatching MA_Show.
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LoversTree, MsgAction.MA_Show, 1);
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2482), 0.5f, null);
        }
    }
    #endregion

    #region celldata
    /// <summary>
    /// The progress is read before setData replaces the rows; a held position takes priority,
    /// otherwise save restores the pre-refresh progress.
    /// </summary>
    void setBlessUI(bool save = false)
    {
        var progress = _blesscells.GetProgress();
        _blesscells.setData(_coupleBlessInfos.data.Count, updateBlessCell, BlessClick);
        if (holdpos && curcouplePos != null)
        {
            _blesscells.SetProgress(curcouplePos);
            // The saved slot is re-clicked only if it still exists; since it equals the stored
            // slot, BlessClick only reselects the avatar and keeps the saved position.
            if (BlessCell._selectslot < _coupleBlessInfos.data.Count)
            {
                BlessClick(BlessCell._selectslot);
            }
        }
        else if (save)
        {
            _blesscells.SetProgress(progress);
        }
    }

    void setFriendUI(bool save = false)
    {
        var progress = _friendcells.GetProgress();
        _friendcells.setData(_friendBlessInfos.data.Count, updateFriendCell, FriendClick);
        if (holdpos && curfriendPos != null)
        {
            _friendcells.SetProgress(curfriendPos);
            if (FriendCell._friendselectslot < _friendBlessInfos.data.Count)
            {
                FriendClick(FriendCell._friendselectslot);
            }
        }
        else if (save)
        {
            _friendcells.SetProgress(progress);
        }
    }
    /// <summary>
    /// Row provider for the table view; slot must be below the count passed to setData.
    /// </summary>
    CoupleBlessInfo updateBlessCell(int slot)
    {
        return _coupleBlessInfos.data[slot];
    }
    CoupleBlessInfo updateFriendCell(int slot)
    {
        return _friendBlessInfos.data[slot];
    }
    /// <summary>
    /// Always selects the couple; only a change of slot updates the static slot, redraws each
    /// cell's selection mark and records the current scroll position for restoring.
    /// </summary>
    void BlessClick(int slot)
    {
        CoupleAvatar.selectCoupleId(_coupleBlessInfos.data[slot].coupleid);
        if (BlessCell._selectslot != slot)
        {
            BlessCell._selectslot = slot;
            foreach (var c in _blesscells.GetAllElement())
            {
                c.setSelect();
            }
            holdpos = true;
            curcouplePos = _blesscells.GetProgress();
        }
    }

    void FriendClick(int slot)
    {
        CoupleAvatar.selectCoupleId(_friendBlessInfos.data[slot].coupleid);
        if (FriendCell._friendselectslot != slot)
        {
            FriendCell._friendselectslot = slot;
            foreach (var c in _friendcells.GetAllElement())
            {
                c.setSelect();
            }
            holdpos = true;
            curfriendPos = _friendcells.GetProgress();
        }
    }

    /// <summary>
    /// Type 1 marks a bless-list request, the type onBlessListRes routes to the bless tab.
    /// </summary>
    void SendBlessMsg(int page)
    {
        CS_PacketBlessListReq req = new CS_PacketBlessListReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BLESS_LIST;
        req.page = page;
        req.type = 1;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Type 0 marks a friend-list request.
    /// </summary>
    void SendFriendMsg(int page)
    {
        CS_PacketBlessListReq req = new CS_PacketBlessListReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BLESS_LIST;
        req.page = page;
        req.type = 0;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void BlessBoardEnterBottom()
    {
        _coupleBlessInfos.SendMsg();
    }

    void FriendBoardEnterBottom()
    {
        _friendBlessInfos.SendMsg();
    }
    #endregion

    /// <summary>
    /// Same restore rules as setBlessUI, with the row count taken from LoversTreeMgr's room list;
    /// the empty-list marker is shown when the list has no rooms.
    /// </summary>
    void setWeddingRoomUI(bool save = false)
    {
        var progress = _weddingRoomcells.GetProgress();
        _weddingRoomcells.setData(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count, updateWeddingRoomCell, WeddingRoomClick, WeddingRoomEnter);
        if (holdpos && curweddingPos != null)
        {
            _weddingRoomcells.SetProgress(curweddingPos);
            if (WeddingRoomCell._selectslot < Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count)
            {
                WeddingRoomClick(WeddingRoomCell._selectslot);
            }
        }
        else if (save)
        {
            _weddingRoomcells.SetProgress(progress);
        }
        _noweddingRoom.SetActive(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList.Count == 0);
    }

    PacketWeddingRoomInfo updateWeddingRoomCell(int slot)
    {
        return Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot];
    }
    /// <summary>
    /// Records the room number so onCoupleChange stops auto-selecting the first room, then behaves
    /// like BlessClick.
    /// </summary>
    void WeddingRoomClick(int slot)
    {
        _weddingroomselectid = Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].roomno;
        CoupleAvatar.selectCoupleId(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].coupleid);
        if (WeddingRoomCell._selectslot != slot)
        {
            WeddingRoomCell._selectslot = slot;
            foreach (var c in _weddingRoomcells.GetAllElement())
            {
                c.setSelect();
            }
            holdpos = true;
            curweddingPos = _weddingRoomcells.GetProgress();
        }
    }
    /// <summary>
    /// Entering a room resets all kept positions and slots first, then travels using the room's
    /// password and the creator and couple ids from the same entry.
    /// </summary>
    void WeddingRoomEnter(int slot)
    {
        holdpos = false;
        curcouplePos = null;
        curweddingPos = null;
        curfriendPos = null;
        BlessCell._selectslot = 0;
        WeddingRoomCell._selectslot = 0;
        FriendCell._friendselectslot = 0;
        Singleton<GameNetHandler>.Instance.GoToPlayerRoom(Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].passwd, new int[]{
            Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].creatersn,
            Singleton<LoversTreeMgr>.Instance.weddingRoomInfoList[slot].couplesn});
    }
    /// <summary>
    /// Clears the avatar selection when the window moves out.
    /// </summary>
    protected override void beginMoveWork()
    {
        base.beginMoveWork();
        if (!_isenter)
        {
            CoupleAvatar.selectCoupleId(0);
        }
    }
    /// <summary>
    /// Calls the handler for the toggle that is on; when neither the wedding nor the friend toggle
    /// is on, onBlessSelect still does nothing unless the bless toggle is on.
    /// </summary>
    protected override void endMoveWork()
    {
        base.endMoveWork();
        // When moving in, rebuild the current tab.
        if (_isenter)
        {
            if (_xingfuselect.value)
            {
                onWeddingRoomSelect();
            }
            else if (_haoyouselect.value)
            {
                onFriendSelect();
            }
            else
            {
                onBlessSelect();
            }
        }
    }
}
