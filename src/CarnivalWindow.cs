/*
 * Runs a room window over a 3D social scene. It wires the buttons, turns touches into camera
 * rotation, zoom or a walk to a touched scene object, and keeps labels and buttons in step with
 * Room.CurrentRoom. OnInit registers local-message and packet handlers that OnDestroy removes, and
 * OnOpen looks up the UI, the scene objects and the config counts that later code indexes into.
 * Tumblers are placed from a seed held by the room and knocked down through ROOM_BUDAOWENG
 * replies. Yanhuo slots are fired through ROOM_FIRE replies, which take away a role's mount, seat
 * and hand item for a few seconds and then put them back. Coroutines and timers run the delayed
 * half of both flows, so several fields carry state from a reply to its later clean-up.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using System;

public class CarnivalWindow : DanceWaitingWindow
{
    /// <summary>
    /// OnOpen assigns this twice, first by "qianbi" and then by "QianBi", and the second lookup is
    /// the one that stays. UpdateUI shows the sprite only to the room master.
    /// </summary>
    UISprite _qianBi;
    UIButton flyBtn;
    GameObject notFlySpr;
    GameObject _taskRedDot;
    GameObject leaveBtn;
    GameObject waterBtn;
    GameObject swingBtn;
    GameObject actionBtn;
    UILabel _roomName;
    UILabel _bottomUserNum;
    GameObject _playerList;
    Stick _controller;
    UIScrollView _scrollView;
    UIGrid _grid;

    GameObject _memberItemPfb;
    GameObject _tumblerGo;
    GameObject _selectTumblerGo;
    GameObject _fireworkSmall;
    GameObject _fireworkBig;
    /// <summary>
    /// Countdown label under the tumbler panel. OnGetTumblerRes starts it with _tumbleTimeCnt, but
    /// only when every tumbler is down and the local user is among the collectors.
    /// </summary>
    TumblerTimeCount _tumblerTime;
    GameObject _tumblerFlyEffect;
    /// <summary>
    /// Pool of player rows. UpdateMemberList adds a row when the room has more players than rows,
    /// and it closes spare rows instead of destroying them, so the pool only grows.
    /// </summary>
    List<RoomPlayerItem> _MemberList = new List<RoomPlayerItem>();
    bool _needRepos = false;

    EffectWindow effWindow;
    int normalYanhuoCnt;
    int superYanhuoCnt;
    Item normalMatch;
    Item superMatch;

    int normalMatchid;
    int superMatchid;
    int presentTargetSn;
   
    GameObject yanHuoGo;

    /// <summary>
    /// Read once in OnOpen: how many tumblers to place (0 turns the whole tumbler feature off), the
    /// countdown length, and the cap on the local user's TumblerPlayCnt.
    /// </summary>
    int _tumbleCfgCnt;
    int _tumbleTimeCnt;
    /// <summary>
    /// Number of nonzero entries in TumblersUsnLst. It is rebuilt from that list each time, never
    /// kept as a running total.
    /// </summary>
    int _tumbleGetCnt;
    int _tumblePlayLimitCnt;
    UIButton btnTumblerTips;
    EffectTarget _tumbleEffect;
    string presentTargetName = string.Empty;
    /// <summary>
    /// Static, so its value is shared by every instance of the window. OnOpen clears it and OnClose
    /// sets it, and once it is set UpdateRoomUI stops refreshing labels.
    /// </summary>
    static bool _isExit = false;


    GameObject tumblerPfb;
    GameObject leftGO;
    GameObject topRightGO;
    GameObject bottomRightGO;
    GameObject btnMenu;
    /// <summary>
    /// Slot numbers (0 to 19) that RandomTumblers picked, in placing order. A slot's position in
    /// this list is the index that TumblersUsnLst and the server's idx use for that tumbler.
    /// </summary>
    List<int> tumblerRandomIdx = new List<int>();
    /// <summary>
    /// The "budaoweng" child of each placed tumbler, in the same order as tumblerRandomIdx. Its
    /// parent is the placed prefab instance, and that parent is what gets hidden when the tumbler
    /// is knocked down.
    /// </summary>
    public List<GameObject> tumblerGoLst = new List<GameObject>();
    /// <summary>
    /// Twenty anchors found under "budaoweng/pos1" to "pos20". The array length also bounds the
    /// random roll in RandomTumblers.
    /// </summary>
    GameObject[] tumblerPos = new GameObject[20];
    GameObject[] yizi = new GameObject[4];
    GameObject[] muma = new GameObject[16];
    GameObject[] tangyi = new GameObject[10];
    GameObject[] qiuqian = new GameObject[2];
    /// <summary>
    /// Sized normalYanhuoCnt + superYanhuoCnt in OnOpen. Indices below normalYanhuoCnt use the
    /// normal match item and the small firework, and the rest use the super ones. For example, 3
    /// normal and 2 super give slots 0 to 2 as normal and 3 to 4 as super.
    /// </summary>
    public GameObject[] yanhuo;
    /// <summary>
    /// One busy flag per yanhuo slot. OnYanHuoRes sets it and ResetYanHuoStatus clears it 5 s
    /// later; OnIfUseMatch and OnYanHuoRes both refuse a slot while its flag is set.
    /// </summary>
    bool[] yanhuoStatus;
    GameObject qie;
    GameObject[] swimmingpool = new GameObject[4];
    GameObject wishpool;
    GameObject[] wawaji = new GameObject[3];
    GameObject christmastree;

    Role myRole;
    GameObject _buttonbg;
    UIGrid _bottomrightgrid;
    UISprite _hidebuttonsprite;
    Material _MaterialNormal;
    Material _MaterialHighLight;
    Material _MaterialNormalWWJ;
    Material _MaterialHighLightWWJ;
    Material _MaterialNormalCTree;
    Material _MaterialHighLightCTree;
    /// <summary>
    /// The scene object last passed to SelectObj. UnSelectObj reads it to know which material to
    /// put back.
    /// </summary>
    GameObject m_CurrentHitObj = null;
    /// <summary>
    /// 1 means the bottom-right buttons are shown and -1 means hidden. 2 and -2 mean growing back
    /// and shrinking. OnHide flips the sign, and OnUpdate steps the 2 and -2 states until they
    /// settle on 1 or -1.
    /// </summary>
    int hidestate = 1;


    UILabel _MountBtnLabel;
    /// <summary>
    /// Per-finger class. A finger that lands on a UI collider is left alone. TOUCH_EMPTY fingers
    /// are the only ones that rotate, zoom or pick scene objects.
    /// </summary>
    enum LocalTouchState
    {
        TOUCH_NONE      = 0,
        TOUCH_UI        = 1,
        TOUCH_EMPTY     = 2,
    }

    /// <summary>
    /// The gesture in progress is kept across frames. The first frame of a gesture only records a
    /// start value, and later frames send the difference from it.
    /// </summary>
    enum TOUCHSTATE
    {
        TOUCHSTATE_NONE = 0,
        TOUCHSTATE_ROTATING = 1,
        TOUCHSTATE_SCALING = 2,
    }

    private TOUCHSTATE touchstate = TOUCHSTATE.TOUCHSTATE_NONE;
    private Vector2 lasttouchpos = Vector2.zero;
    /// <summary>
    /// -1 means no two-finger distance has been recorded yet.
    /// </summary>
    private float lastdistance = -1.0f;
    /// <summary>
    /// Keyed by Touch.fingerId. TouchPhase.Ended sets a finger back to TOUCH_NONE, but its entry is
    /// never removed.
    /// </summary>
    Dictionary<int, LocalTouchState> touchStates = new Dictionary<int, LocalTouchState>();
    /// <summary>
    /// Who knocked the last tumbler, plus the mount id, seat id and wing taken off that role for
    /// the celebration. RefreshAvatar puts them back and clears them.
    /// </summary>
    Role _tumblerGoter;
    int _tumblerQiChongId;
    int _tumblerBaoZuoId;
    Item _tumblerWing;

    /// <summary>
    /// Each Register here has a matching Unregister in OnDestroy, so adding a handler means adding
    /// both calls.
    /// </summary>
    protected override void OnInit()
	{
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Refresh, this.UpdateRoomUI);
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_YanHuaZuoJi, MsgAction.MA_YanHuaZuoJi, OnRefreshYanHuaZuoJi);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Tumblers, MsgAction.MA_Tumblers, RefreshTumblers);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, OnRefreshCoupleLv);


        // Packet handlers for the replies this window reacts to: shop buys, present sends, holiday
        // reward get and info, tumbler knocks and firings.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, OnBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_HOLIDAY_REWARD_GET, onItemHolidayRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_HOLIDAY_REWARD_INFO, onItemHolidayRewardInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_FIRE, OnYanHuoRes);
    }

    /// <summary>
    /// Besides unregistering, this closes the effect window and, when GetWindow finds them, the
    /// present, interact and mount windows opened from this room.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Tumblers, MsgAction.MA_Tumblers, this.RefreshTumblers);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Refresh, this.UpdateRoomUI);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, this.OnRefreshCoupleLv);
		Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_YanHuaZuoJi, MsgAction.MA_YanHuaZuoJi, OnRefreshYanHuaZuoJi);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, OnBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_HOLIDAY_REWARD_GET, onItemHolidayRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_HOLIDAY_REWARD_INFO, onItemHolidayRewardInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_FIRE, OnYanHuoRes);


        BELROREN.UIManager.CloseWindow("EffectWindow", true);

        UIWindow presentWin = BELROREN.UIManager.GetWindow("PresentWindow");
        if (presentWin != null)
            BELROREN.UIManager.CloseWindow("PresentWindow", true);

        InteractWindow interactWindow = BELROREN.UIManager.GetWindow("InteractWindow") as InteractWindow;
        if (interactWindow != null)
            BELROREN.UIManager.CloseWindow("InteractWindow", true);

		MountWindow mountWin = BELROREN.UIManager.GetWindow("MountWindow") as MountWindow;
		if (mountWin != null) {
			BELROREN.UIManager.CloseWindow ("MountWindow", true);
		}



    }


    
    protected override void OnOpen(params object[] pars)
    {
        _qianBi = GetChildComponent<UISprite>("Container/TopLeft/qianbi");
        _tumblerGo = GetChild("Container/Toptumbler");
        // Hidden until the end of OnOpen, which shows it only when BUDAOWENG_CNT is nonzero.
        _tumblerGo.SetActive(false);
        _controller = GetChildComponent<Stick>("Container/Left/Controller");
        _controller.AlwaysShow = true;
        _playerList = GetChild("Container/TopRight/PlayersContainer");
        _memberItemPfb = GetChild("Container/TopRight/PlayersContainer/BG/Scroll View/Grid/PlayerItem");
        // The row already inside the grid is a template. It is switched off here and cloned by
        // UpdateMemberList.
        _memberItemPfb.SetActive(false);

		// The mount button is wired through EventDelegate on UIButton.onClick. Most other buttons
		// use UIEventListener.onClick, which passes the clicked GameObject.
		EventDelegate.Add (GetChildComponent<UIButton> ("Container/TopRight/ButtonMount").onClick, onBtnMountClicked);



		_MountBtnLabel = GetChildComponent<UILabel> ("Container/TopRight/ButtonMount/Label_zi");

        // Effect that flies from a knocked tumbler to the panel. OnGetTumblerRes instantiates it
        // only for the local collector.
        _tumblerFlyEffect = Common.ResourceManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_budaoweng_getline.prefab");

        flyBtn = GetChildComponent<UIButton>("Container/TopRight/ButtonFly");
        EventDelegate.Add(flyBtn.onClick, onBtnFlyClicked);
        notFlySpr = GetChild("Container/TopRight/ButtonFly/spr_not_fly");
        _taskRedDot = GetChild("Container/TopLeft/ButtonMenu/RedDot");
        _taskRedDot.SetActive(false);
        tumblerPfb = Common.ResourceManager.Load<GameObject>("wawaji/budaoweng.prefab");

        _fireworkSmall = Common.ResourceManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_firework_small.prefab");
        _fireworkBig = Common.ResourceManager.Load<GameObject>("Effect/fx_p/fx_3d/fx_firework_big.prefab");
        _qianBi = GetChildComponent<UISprite>("Container/TopLeft/QianBi");
        _roomName = GetChildComponent<UILabel>("Container/TopLeft/LabelRoomName");
        _scrollView = GetChildComponent<UIScrollView>("Container/TopRight/PlayersContainer/BG/Scroll View");
        _grid = GetChildComponent<UIGrid>("Container/TopRight/PlayersContainer/BG/Scroll View/Grid");
        _bottomUserNum = GetChild("Container/TopRight/PlayersContainer/BG/bottom/LabelTip").GetComponent<UILabel>();
        leftGO = GetChild("Container/Left");
        topRightGO = GetChild("Container/TopRight");
        bottomRightGO = GetChild("Container/BottomRight");
        btnMenu = GetChild("Container/TopLeft/ButtonMenu");

        // The two counts fix the size and split of the yanhuo arrays below, and the "yanhua" scene
        // node stays active only when at least one count is nonzero.
        normalYanhuoCnt = Helper.GetGlobalConfig("NORMAL_FIRECNT");      
        superYanhuoCnt = Helper.GetGlobalConfig("SENIOR_FIRECNT");
        yanHuoGo = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("yanhua")).gameObject;
        yanHuoGo.SetActive(normalYanhuoCnt != 0 || superYanhuoCnt != 0);
        yanhuo = new GameObject[normalYanhuoCnt + superYanhuoCnt];
        yanhuoStatus = new bool[normalYanhuoCnt + superYanhuoCnt];

        _buttonbg = GetChild("Container/BottomRight/Background");
        _bottomrightgrid = GetChildComponent<UIGrid>("Container/BottomRight/Grid");
        _hidebuttonsprite = GetChildComponent<UISprite>("Container/BottomRight/Hide/Sprite");

        _tumbleCfgCnt = Helper.GetGlobalConfig("BUDAOWENG_CNT");
        _tumbleTimeCnt = Helper.GetGlobalConfig("BUDAOWENG_CD");
        _tumblePlayLimitCnt = Helper.GetGlobalConfig("BUDAOWENG_TIMELIMIT");

        UIEventListener.Get(GetChild("Container/BottomRight/Hide")).onClick = OnHide;
        UIEventListener.Get(GetChild("Container/TopLeft/Return")).onClick = OnReturn;
        UIEventListener.Get(GetChild("Container/TopLeft/BG")).onClick = OnRoomSet;
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonMenu")).onClick = OnMenu;
        UIEventListener.Get(GetChild("Container/TopRight/ButtonPlayers")).onClick = OnSwitchRoleList;

        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Invite")).onClick = OnInvite;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Item")).onClick = OnItem;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Gift")).onClick = OnGift;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/Pos")).onClick = OnPos;
        UIEventListener.Get(GetChild("Container/BottomRight/Grid/TakePhoto")).onClick = OnTakePhoto;
        UIEventListener.Get(GetChild("Container/TopLeft/ButtonItems")).onClick = OnRoomItemClick;



        // Passes the TakePhoto button to the global switch manager with a list of region keys and
        // 0. That manager decides the button's active state.
        Singleton<GlobalSwitchManager>.Instance.SetGameObjActiveSelf("taiguo,vtc,english", 0, GetChild("Container/BottomRight/Grid/TakePhoto"));

        leaveBtn = GetChild("Container/BottomRight/Leave");
        waterBtn = GetChild("Container/BottomRight/Water");
        swingBtn = GetChild("Container/BottomRight/Swing");
        actionBtn = GetChild("Container/BottomRight/Action");
        btnTumblerTips = Helper.GetElement<UIButton>(Root, "Container/Toptumbler/tumblers");
        UIEventListener.Get(GetChild("Container/BottomRight/Leave")).onClick = OnLeave;
        UIEventListener.Get(GetChild("Container/BottomRight/Water")).onClick = OnAction;
        UIEventListener.Get(GetChild("Container/BottomRight/Swing")).onClick = OnSwing;
        UIEventListener.Get(GetChild("Container/BottomRight/Action")).onClick = OnAction;
        EventDelegate.Add(btnTumblerTips.onClick, OnClickShowTumblerRewardTips);
		
        // Scene, chat channel and top bar are set before UpdateUI reads the room and positions
        // labels.
        SceneManager.Instance.SetCurrentScene(Scene.DanceWait);
        ChatManager.Instance.SetCurrentChannel(ChatChannel.Room);
        TopUI.Instance.Show(TopName.Chat2);
        TopUI.Instance.HideHorseLamp();
        // Kept in a field. OnPos and UseCarnivalObj look the role up again instead of using it.
        myRole = Room.CurrentRoom.GetMyRole();
        UpdateUI();

		effWindow = BELROREN.UIManager.GetWindow ("EffectWindow") as EffectWindow;

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Sing, MsgAction.MA_SetBgSurround, false);

        _isExit = false;

        for (int i = 0; i < yanhuoStatus.Length; i++)
        {
            yanhuoStatus[i] = false;
        }
        // Scene objects are found by fixed child paths under the current scene controller. These
        // groups number from 1, while yanhuo below numbers from 0. A missing child makes FindChild
        // return null, and the .gameObject read then throws.
        for (int i = 0; i < yizi.Length; i++)
        {
            yizi[i] = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("yizi/yizi{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < tangyi.Length; i++)
        {
            tangyi[i] = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("tangyi/tangyi{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < muma.Length; i++)
        {
            // The horses sit under the rotating "muma1/xuanzhuan" node. UseCarnivalObj walks to
            // that node's centre rather than to a horse.
            muma[i] = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("muma1/xuanzhuan/muma{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < qiuqian.Length; i++)
        {
            // The hit target is a mesh on a bone inside each swing rig. UseCarnivalObj walks the
            // role to the rig root "qiuqian/qiuqianN" instead.
            qiuqian[i] = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("qiuqian/qiuqian{0}/Bip01/Bone01/objqiuqian1", i + 1)).gameObject;
        }
        qie = SceneManager.Instance.CurrentController.transform.FindChild("qie").gameObject;
        for (int i = 0; i < swimmingpool.Length; i++)
        {
            swimmingpool[i] = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("yongchi/pengzhuang{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < wawaji.Length; i++)
        {
            wawaji[i] = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("wawaji/wawaji{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < tumblerPos.Length; i++)
        {
            tumblerPos[i] = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("budaoweng/pos{0}", i + 1)).gameObject;
        }
        for (int i = 0; i < yanhuo.Length; i++)
        {
            yanhuo[i] = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("yanhua/yanhuo{0}", i)).gameObject;
        }
        wishpool = SceneManager.Instance.CurrentController.transform.FindChild("penquan").gameObject;
        christmastree = SceneManager.Instance.CurrentController.transform.FindChild("holiday reward").gameObject;
        // Normal and highlight materials, in pairs: a general pair, a pair for the wawaji frames
        // and a pair for the holiday tree. SelectObj and UnSelectObj swap between them.
        _MaterialNormal = Common.ResourceManager.Load<Material>("Texture/Materials/yizi.mat");
        _MaterialHighLight = Common.ResourceManager.Load<Material>("Texture/Materials/yizi01.mat");
        _MaterialNormalWWJ = Common.ResourceManager.Load<Material>("Texture/Materials/wawaji.mat");
        _MaterialHighLightWWJ = Common.ResourceManager.Load<Material>("Texture/Materials/wawaji 1.mat");
        _MaterialNormalCTree = Common.ResourceManager.Load<Material>("Texture/Materials/ctree.mat");
        _MaterialHighLightCTree = Common.ResourceManager.Load<Material>("Texture/Materials/ctree 1.mat");
        _taskRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST) || Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));

        // The holiday tree is visible only when HOLIDAY_BUILDING_SHOW is exactly 1.
        christmastree.gameObject.SetActive(Helper.GetGlobalConfig("HOLIDAY_BUILDING_SHOW") == 1);

        // Item codes for the two match types. RequestFireYanHuo counts them in the bag and
        // RequestFire sends them to the server.
        normalMatchid = Helper.GetGlobalConfig("MATCH_ITEMCODE1");
        superMatchid = Helper.GetGlobalConfig("MATCH_ITEMCODE2");
        normalMatch = ItemDataManager.Instance.GetItem(normalMatchid);
        superMatch = ItemDataManager.Instance.GetItem(superMatchid);

        StartUpdate();

        // Tumbler setup runs only when the feature is configured. The padding loop below has to
        // run before RandomTumblers, which reads TumblersUsnLst[i] for every i below
        // _tumbleCfgCnt.
        if (_tumbleCfgCnt != 0)
        {
            _tumblerGo.SetActive(true);
            _tumblerTime = Helper.GetElement<TumblerTimeCount>(_tumblerGo, "labCount");
            // The room's tumblers, one an entry by placing order, none knocked down (0) until a knock is told.
            while (Room.CurrentRoom.TumblersUsnLst.Count < _tumbleCfgCnt)
                Room.CurrentRoom.TumblersUsnLst.Add(0);
            RandomTumblers();
        }

    }

    /// <summary>
    /// Destroys the listed tumbler objects and clears the list. It then sets _isExit so that a
    /// later MA_Refresh message leaves the UI alone.
    /// </summary>
    protected override void OnClose()
	{
        for (int i = tumblerGoLst.Count - 1; i >= 0; i--)
        {
            GameObject.DestroyImmediate(tumblerGoLst[i]);
        }
        tumblerGoLst.Clear();
        _isExit = true;
    }

    /// <summary>
    /// Runs touch handling, then moves the hide or show animation one step per call. It returns
    /// false on every path.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
		CheckInput();
		if (hidestate == 2)
		{
			_buttonbg.SetActive(true);
			_bottomrightgrid.gameObject.SetActive(true);

			if (_tumbleCfgCnt != 0)
			{
				_tumblerGo.SetActive(true);
			}

			// Growing back from 0 in steps of 10 takes nine calls: 10, 20, and so on up to 80,
			// then 90. At 90 the width is clamped to 85, x is set to -160, the state becomes 1 and
			// the top bars come back.
			if (_bottomrightgrid.cellWidth < 85.0f)
			{
				_bottomrightgrid.cellWidth += 10f;
				_bottomrightgrid.gameObject.transform.localPosition += new Vector3(-10f, 0f);

				if (_bottomrightgrid.cellWidth >= 85.0f)
				{
					_bottomrightgrid.cellWidth = 85.0f;
					_bottomrightgrid.gameObject.transform.localPosition = new Vector3(-160f, _bottomrightgrid.gameObject.transform.localPosition.y, _bottomrightgrid.gameObject.transform.localPosition.z);
					hidestate = 1;
					_hidebuttonsprite.flip = UIBasicSprite.Flip.Horizontally;
                    TopUI.Instance.Show(TopName.Chat2);
					GetChild("Container/TopLeft").gameObject.SetActive(true);
					GetChild("Container/TopRight").gameObject.SetActive(true);
				}
			}
			_bottomrightgrid.Reposition();
		}
		else if (hidestate == -2)
		{
			if (_tumbleCfgCnt != 0)
			{
				_tumblerGo.SetActive(false);
			}
			// Shrinking from 85 in steps of 10 goes 75, 65, and so on down to 5, then -5. At -5
			// the width is clamped to 0 and x to -75, the grid, background and top panels are
			// hidden, and the state becomes -1.
			if (_bottomrightgrid.cellWidth > 0f)
			{
				_bottomrightgrid.cellWidth -= 10f;
				_bottomrightgrid.gameObject.transform.localPosition += new Vector3(10f, 0f);

				if (_bottomrightgrid.cellWidth <= 0f)
				{
					_bottomrightgrid.cellWidth = 0f;
					_bottomrightgrid.gameObject.transform.localPosition = new Vector3(-75f, _bottomrightgrid.gameObject.transform.localPosition.y, _bottomrightgrid.gameObject.transform.localPosition.z);
					hidestate = -1;
					_hidebuttonsprite.flip = UIBasicSprite.Flip.Nothing;
					_bottomrightgrid.gameObject.SetActive(false);
					_buttonbg.SetActive(false);
                    // When hidden, TopUI.Show is called with no name, where the shown state uses
                    // TopName.Chat2.
                    TopUI.Instance.Show();
                    GetChild("Container/TopLeft").gameObject.SetActive(false);
					GetChild("Container/TopRight").gameObject.SetActive(false);
				}
				_bottomrightgrid.Reposition();
			}
		}
        return false;
    }

    /// <summary>
    /// Classifies each finger by what it first landed on, counts the fingers that landed on the
    /// scene, and then picks a gesture. None resets everything, one rotates the camera or uses a
    /// touched object, and two or more zoom using the first two such fingers.
    /// </summary>
    private void CheckInput()
    {
        if (Room.CurrentRoom == null)
            return;
        if (Input.touchCount > 0)
        {
			//遍历所有触摸点
            for (int i = 0; i < Input.touches.Length; i++)
            {
                Touch t = Input.touches[i];
                if (t.phase == TouchPhase.Began)
                {
                    if (!touchStates.ContainsKey(t.fingerId))
                    {
                        touchStates.Add(t.fingerId, LocalTouchState.TOUCH_NONE);
                    }
                    // A UI hit counts as a UI touch unless the hit collider carries TouchCheck. A
                    // finger on a collider with TouchCheck, like one on bare scene, counts as
                    // TOUCH_EMPTY.
                    if (UICamera.Raycast(t.position) && UICamera.lastHit.collider.gameObject.GetComponent<TouchCheck>() == null)
                    {
                        touchStates[t.fingerId] = LocalTouchState.TOUCH_UI;
                    }
                    else
                    {
                        touchStates[t.fingerId] = LocalTouchState.TOUCH_EMPTY;
                    }
                }
                else if (t.phase == TouchPhase.Moved)
                {                    
                    // Moved classifies only fingers with no class yet, or those reset to NONE,
                    // such as a finger whose Began was not seen. A finger already classed keeps
                    // its class while it moves.
                    if(!touchStates.ContainsKey(t.fingerId) || touchStates[t.fingerId] == LocalTouchState.TOUCH_NONE)
                    {
                        if (!touchStates.ContainsKey(t.fingerId))
                        {
                            touchStates.Add(t.fingerId, LocalTouchState.TOUCH_NONE);
                        }
                        if (UICamera.Raycast(t.position) && UICamera.lastHit.collider.gameObject.GetComponent<TouchCheck>() == null)
                        {
                            touchStates[t.fingerId] = LocalTouchState.TOUCH_UI;
                        }
                        else
                        {
                            touchStates[t.fingerId] = LocalTouchState.TOUCH_EMPTY;
                        }
                    }
                }
                else if (t.phase == TouchPhase.Ended)
                {
                    if (!touchStates.ContainsKey(t.fingerId))
                    {
                        touchStates.Add(t.fingerId, LocalTouchState.TOUCH_NONE);
                    }
                    else
                    {
                        touchStates[t.fingerId] = LocalTouchState.TOUCH_NONE;
                    }
                }
            }

			//把未触发到UI元素的触摸点分类列出
            int emptycnt = 0;
            int empty0 = -1;
            int empty1 = -1;
            foreach(int key in touchStates.Keys)
            {
                if(touchStates[key] == LocalTouchState.TOUCH_EMPTY)
                {
                    emptycnt++;
                    if(empty0 < 0)
                    {
                        empty0 = key;
                    }
                    else if(empty0 >= 0 && empty1 < 0)
                    {
                        empty1 = key;
                    }
                }
            }
			
			//根据未触发到UI元素的触摸点的数量执行相应操作
            if (emptycnt == 0)
            {
                touchstate = TOUCHSTATE.TOUCHSTATE_NONE;
                lasttouchpos = Vector2.zero;
                lastdistance = -1.0f;
                UnSelectObj();
            }			
            else if (emptycnt == 1 && empty0 >= 0)//单点触控 旋转场景
            {
                for (int i = 0; i < Input.touches.Length; i++)
                {
                    Touch t = Input.touches[i];
                    if (t.fingerId == empty0)
                    {
                        lastdistance = -1.0f;
                        if (touchstate == TOUCHSTATE.TOUCHSTATE_ROTATING)
                        {
                            Vector2 diff = t.position - lasttouchpos;
                            lasttouchpos = t.position;
                            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_RotateCamera, diff);
                        }
                        else if (t.phase == TouchPhase.Began && SelectObj(HitTest(t.position)))
                        {
                            UseCarnivalObj(m_CurrentHitObj);
                        }
                        else
                        {
                            // Also reached when SelectObj finds nothing. SelectObj has already
                            // cleared the old highlight by then.
                            touchstate = TOUCHSTATE.TOUCHSTATE_ROTATING;
                            lasttouchpos = t.position;
                        }
                    }
                }               
            }
            else if (emptycnt >= 2 && empty0 >= 0 && empty1 >= 0)//多点触控 缩放摄像头
            {
                // Both start as touches[0]. The fingerId check below lets the zoom go ahead only
                // when both scene fingers were found in this frame's touch array.
                Touch t1 = Input.touches[0];
                Touch t2 = Input.touches[0];
                for (int i = 0; i < Input.touches.Length; i++)
                {
                    Touch t = Input.touches[i];
                    if (t.fingerId == empty0)
                    {
                        t1 = t;
                    }
                    if (t.fingerId == empty1)
                    {
                        t2 = t;
                    }
                }
                if (t1.fingerId == empty0 && t2.fingerId == empty1)
                {
                    float distance = Vector2.Distance(t1.position, t2.position);
                    // The first two-finger frame only stores the distance. After that, each frame
                    // sends the change, for example fingers moving from 200 px to 230 px apart
                    // send +30 to MA_ScaleCamera.
                    if (touchstate == TOUCHSTATE.TOUCHSTATE_SCALING)
                    {
                        float diff = distance - lastdistance;
                        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Room, MsgAction.MA_ScaleCamera, diff);
                    }
                    else
                    {
                        touchstate = TOUCHSTATE.TOUCHSTATE_SCALING;
                    }
                    lastdistance = distance;
                }
            }
        }
    }

    /// <summary>
    /// Casts one physics ray from the main camera and compares the hit object with each registered
    /// group in a fixed order. It returns null when nothing is hit or the hit object is in no
    /// group. A tumbler hit also records _selectTumblerGo, which SelectObj, UnSelectObj and
    /// UseCarnivalObj compare against.
    /// </summary>
    private GameObject HitTest(Vector3 touchpos)
    {
        GameObject hitobj = null;
        Ray ray = CameraControl.Instance.MainCamera.ScreenPointToRay(touchpos);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit))
        {
            Debugger.Log(hit.transform.name);
            for (int i = 0; i < yizi.Length; i++)
            {
                if (hit.transform.gameObject == yizi[i])
                {
                    hitobj = yizi[i];
                    return hitobj;
                }
            }
            for (int i = 0; i < muma.Length; i++)
            {
                if (hit.transform.gameObject == muma[i])
                {
                    hitobj = muma[i];
                    return hitobj;
                }
            }
            for (int i = 0; i < tangyi.Length; i++)
            {
                if (hit.transform.gameObject == tangyi[i])
                {
                    hitobj = tangyi[i];
                    return hitobj;
                }
            }
            for (int i = 0; i < qiuqian.Length; i++)
            {
                if (hit.transform.gameObject == qiuqian[i])
                {
                    hitobj = qiuqian[i];
                    return hitobj;
                }
            }
            if (hit.transform.gameObject == qie)
            {
                hitobj = qie;
                return hitobj;
            }
            for (int i = 0; i < swimmingpool.Length; i++)
            {
                if (hit.transform.gameObject == swimmingpool[i])
                {
                    hitobj = swimmingpool[i];
                    return hitobj;
                }
            }
            for (int i = 0; i < tumblerGoLst.Count; i++)
            {
                if (hit.transform.gameObject == tumblerGoLst[i])
                {
                    hitobj = tumblerGoLst[i];
                    _selectTumblerGo = tumblerGoLst[i];
                    return hitobj;
                }
            }
            if (hit.transform.gameObject == wishpool)
            {
                hitobj = wishpool;
                return hitobj;
            }
            if (hit.transform.gameObject == christmastree)
            {
                hitobj = christmastree;
                return christmastree;
            }
            for (int i = 0; i < wawaji.Length; i++)
            {
                if (hit.transform.gameObject == wawaji[i])
                {
                    hitobj = wawaji[i];
                    return hitobj;
                }
            }
            for (int i = 0; i < yanhuo.Length; i++)
            {
                if (hit.transform.gameObject == yanhuo[i])
                {
                    hitobj = yanhuo[i];
                    return hitobj;
                }
            }
        }
        return hitobj;
    }

    /// <summary>
    /// Clears the previous highlight, stores the new object and highlights it. It returns true for
    /// any non-null object, including ones that get no material change, and false for null.
    /// </summary>
    private bool SelectObj(GameObject go)
    {
        UnSelectObj();
        m_CurrentHitObj = go;
        if (m_CurrentHitObj)
        {
            // A wawaji is highlighted through its "Line008" child, found by the same 1-based index
            // that built the array.
            for (int i = 0; i < wawaji.Length; i++)
            {
                if (m_CurrentHitObj == wawaji[i])
                {
                    GameObject childObj = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("wawaji/wawaji{0}/Line008", i + 1)).gameObject;
                    MeshRenderer renderer = childObj.GetComponent<MeshRenderer>();
                    renderer.material = _MaterialHighLightWWJ;
                    return true;
                }
            }
            for (int i = 0; i < swimmingpool.Length; i++)
            {
                if (m_CurrentHitObj == swimmingpool[i])
                {
                    // All four pool colliders highlight the one shared mesh "daqu/yongchi1".
                    GameObject childObj = SceneManager.Instance.CurrentController.transform.FindChild("daqu/yongchi1").gameObject;
                    MeshRenderer renderer = childObj.GetComponent<MeshRenderer>();
                    renderer.material = _MaterialHighLight;
                    return true;
                }
            }
            // Yanhuo slots and the selected tumbler count as selected but keep their look.
            for (int i = 0; i < yanhuo.Length; i++)
            {
                if (m_CurrentHitObj == yanhuo[i])
                {
                    return true;
                }
            }
            if (_selectTumblerGo == m_CurrentHitObj)
            {
                return true;
            }
            // Every other object swaps the material on its own MeshRenderer (the holiday tree uses
            // its own pair) or, when it has none, on its SkinnedMeshRenderer.
            MeshRenderer meshRenderer = m_CurrentHitObj.GetComponent<MeshRenderer>();
            if (meshRenderer)
            {
                if (m_CurrentHitObj == christmastree)
                {
                    meshRenderer.material = _MaterialHighLightCTree;
                }
                else
                {
                    meshRenderer.material = _MaterialHighLight;
                }
            }
            else
            {
                SkinnedMeshRenderer skinRenderer = m_CurrentHitObj.GetComponent<SkinnedMeshRenderer>();
                if (skinRenderer)
                {
                    skinRenderer.material = _MaterialHighLight;
                }
            }
            return true;
        }
        return false;
    }
    /// <summary>
    /// Mirrors SelectObj, putting back the normal material of each kind. It leaves m_CurrentHitObj
    /// set; the next SelectObj overwrites it.
    /// </summary>
    public void UnSelectObj()
    {
        if (m_CurrentHitObj)
        {
            for (int i = 0; i < wawaji.Length; i++)
            {
                if (m_CurrentHitObj == wawaji[i])
                {
                    GameObject childObj = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("wawaji/wawaji{0}/Line008",i + 1)).gameObject;
                    MeshRenderer renderer = childObj.GetComponent<MeshRenderer>();
                    renderer.material = _MaterialNormalWWJ;
                    return;
                }
            }
            for (int i = 0; i < swimmingpool.Length; i++)
            {
                if (m_CurrentHitObj == swimmingpool[i])
                {
                    GameObject childObj = SceneManager.Instance.CurrentController.transform.FindChild("daqu/yongchi1").gameObject;
                    MeshRenderer renderer = childObj.GetComponent<MeshRenderer>();
                    renderer.material = _MaterialNormal;
                }
            }
            for (int i = 0; i < yanhuo.Length; i++)
            {
                if (m_CurrentHitObj == yanhuo[i])
                {
                    return;
                }
            }
            if (_selectTumblerGo == m_CurrentHitObj)
            {
                return;
            }

            MeshRenderer meshRenderer = m_CurrentHitObj.GetComponent<MeshRenderer>();
            if (meshRenderer)
            {
                if (m_CurrentHitObj == christmastree)
                {
                    meshRenderer.material = _MaterialNormalCTree;
                }
                else
                {                    
                    meshRenderer.material = _MaterialNormal;
                }
            }

            else
            {
                SkinnedMeshRenderer skinRenderer = m_CurrentHitObj.GetComponent<SkinnedMeshRenderer>();
                if (skinRenderer)
                {
                    skinRenderer.material = _MaterialNormal;
                }
            }
        }
    }

    /// <summary>
    /// Walks the local role to the chosen object and tries to use it. With null, it instead takes
    /// the role out of its current room position. Either way, nothing happens while the role is
    /// driving or carrying passengers.
    /// </summary>
    private void UseCarnivalObj(GameObject go)
    {
        int usn = RoleManager.Instance.SelfData.ID;
        Role role = Room.CurrentRoom.GetRole(usn);
        if (role.Data.mDriver != 0 || (role.Data.mPassengers != null && role.Data.mPassengers.Count > 0))
        {
			TopUI.Instance.ShowTip(8414, 0.5f);
            return;
        }
        if (go)
        {
            for (int i = 0; i < yizi.Length; i++)
            {
                if (go == yizi[i])
                {
                    // Arguments are the object, its position kind, the index within its group, the
                    // walk target and a float. The float is 1.0 for most kinds, 3.5 for horses,
                    // 2.0 for the wish pool and the tree, and 0.3 for yanhuo slots and tumblers.
                    role.MoveAndTryToUseObj(go,SOCIAL_ROOM_POS.POS_CHAIR,i,go.transform.position,1.0f);
                    return;
                }
            }
            for (int i = 0; i < muma.Length; i++)
            {
                if (go == muma[i])
                {
                    // The target is the carousel centre with y flattened to 0, not the moving
                    // horse itself.
                    Vector3 pos = SceneManager.Instance.CurrentController.transform.FindChild("muma1/xuanzhuan").position;
                    pos.y = 0.0f;
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_HORSE, i, pos, 3.5f);
                    return;
                }
            }
            for (int i = 0; i < tangyi.Length; i++)
            {
                if (go == tangyi[i])
                {
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_DECK, i, go.transform.position,1.0f);
                    return;
                }
            }
            for (int i = 0; i < qiuqian.Length; i++)
            {
                if (go == qiuqian[i])
                {
                    Vector3 pos = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("qiuqian/qiuqian{0}", i + 1)).position;
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_SWING, i, pos, 1.0f);
                    return;
                }
            }
            if (go == qie)
            {
                // The side is picked by x alone. For example, a role at x = 5 with the object at x
                // = 3 gets index 0, and a role at x = 3 gets index 1.
                Vector3 sourcePos = role.transform.position;
                if (sourcePos.x > go.transform.position.x)
                {
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_DOLL, 0, go.transform.position, 1.0f);
                }
                else
                {
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_DOLL, 1, go.transform.position, 1.0f);
                }
                return;
            }
            for (int i = 0; i < swimmingpool.Length; i++)
            {
                if (go == swimmingpool[i])
                {
                    // Pool entries pass index -1, so the four colliders are not told apart here.
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_SWIM, -1, go.transform.position, 1.0f);
                    return;
                }
            }
            if (go == wishpool)
            {
                role.MoveAndTryToUseObj(wishpool, SOCIAL_ROOM_POS.POS_NONE, 0, wishpool.transform.position,2.0f);
                return;
            }
            if (go == christmastree)
            {
                role.MoveAndTryToUseObj(christmastree, SOCIAL_ROOM_POS.POS_NONE, 0, christmastree.transform.position, 2.0f);
                return;
            }
            for (int i = 0; i < wawaji.Length; i++)
            {
                if (go == wawaji[i])
                {
                    // The claw machines need DOLL_MACHINE_OPEN above 0. Otherwise a tip is shown
                    // and the role does not move.
                    if (Helper.GetGlobalConfig("DOLL_MACHINE_OPEN") > 0)
                    {
                        role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_CLAWTOY, i, go.transform.position,1.0f);                        
                    }
					else
					{
						TopUI.Instance.ShowTip(Helper.GetLanguage(8066),0.5f);
					}
                    return;
                }
            }
            for (int i = 0; i < yanhuo.Length; i++)
            {
                if (go == yanhuo[i])
                {
                    role.MoveAndTryToUseObj(go, SOCIAL_ROOM_POS.POS_NONE, i, go.transform.position,0.3f);
                    return;
                }
            }
            // Compares m_CurrentHitObj rather than go. From CheckInput the two are the same
            // object, because UseCarnivalObj is called with m_CurrentHitObj.
            if (_selectTumblerGo == m_CurrentHitObj)
            {
                role.MoveAndTryToUseObj(_selectTumblerGo, SOCIAL_ROOM_POS.POS_NONE, 0, _selectTumblerGo.transform.position, 0.3f);
            }
        }
        else if (role.player.pos != SOCIAL_ROOM_POS.POS_NONE)
        {
            if (role.isMoving)
                role.EndMoving();
            Room.SendRoomEnterPos(SOCIAL_ROOM_POS.POS_NONE, 0, Vector3.zero, Vector3.forward);
        }
    }

    /// <summary>
    /// Handler for MA_Refresh. It does nothing once OnClose has set _isExit.
    /// </summary>
    void UpdateRoomUI(params object[] pars)
    {
        if (_isExit)
            return;
        UpdateUI();
    }
    /// <summary>
    /// Rebuilds the player rows only when the list is being opened, and UpdateUI refreshes them
    /// only while the list is open.
    /// </summary>
    void OnSwitchRoleList(GameObject go)
    {
        bool isActive = !_playerList.activeSelf;
        _playerList.SetActive(isActive);
        if (isActive)
            UpdateMemberList();
    }

    /// <summary>
    /// Rebuilds the room labels and the movement, fly and position buttons from Room.CurrentRoom.
    /// It is called from OnOpen and on every MA_Refresh.
    /// </summary>
    public void UpdateUI()
    {
		// The room number is padded to three digits, so room 7 named "Fun" shows as "007 Fun".
		_roomName.text = Room.CurrentRoom.RoomInfo.roomno.ToString("000") + " " + Room.CurrentRoom.RoomInfo.roomname;
		if (Room.CurrentRoom.RoomInfo.mastersn == RoleManager.Instance.UID)
		{
			// Puts the master icon just right of the room name: x is the label's x plus the label
			// width plus the icon width, and y is fixed at -35.
			_qianBi.transform.localPosition = new Vector3(_roomName.transform.localPosition.x + _roomName.width + _qianBi.width, -35.0f);
			_qianBi.gameObject.SetActive(true);
		}
		else
		{
			_qianBi.gameObject.SetActive(false);
		}

        _controller.mRole = Room.CurrentRoom.GetRole(RoleManager.Instance.UID);
        if (_playerList.activeSelf)
            UpdateMemberList();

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

        // In any position, the stick is hidden and Leave is shown. Swing adds the swing button,
        // swimming adds the water button and brings the stick back, and chair, deck or horse add
        // the action button.
        if (Room.CurrentRoom.GetMyPlayer().pos != SOCIAL_ROOM_POS.POS_NONE)
        {
            _controller.gameObject.SetActive(false);
            leaveBtn.SetActive(true);
            if (Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_SWING)
            {
                swingBtn.SetActive(true);
            }

            if (Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_SWIM)
            {
                waterBtn.SetActive(true);
                _controller.gameObject.SetActive(true);
            }

            if (Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_CHAIR || Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_DECK || Room.CurrentRoom.GetMyPlayer().pos == SOCIAL_ROOM_POS.POS_HORSE)
            {
                actionBtn.SetActive(true);
            }

        }
        else
        {
            _controller.gameObject.SetActive(true);
            leaveBtn.SetActive(false);
            swingBtn.SetActive(false);
            waterBtn.SetActive(false);
            actionBtn.SetActive(false);
        }
        _bottomUserNum.text = Room.CurrentRoom.GetSNSPlayerNum().ToString();
		// The label depends on whether the local player has a driver; the same test decides what
		// onBtnMountClicked does.
		if (Room.CurrentRoom.GetMyPlayer().driversn != 0) {
			_MountBtnLabel.text = Helper.GetLanguage(8401);
		} else
		{
			_MountBtnLabel.text = Helper.GetLanguage(8057);
		}


    }

    /// <summary>
    /// Walks Room.CurrentRoom.Players by index, reusing or cloning one row per slot. Occupied slots
    /// are opened and filled, and the rest are closed.
    /// </summary>
    private void UpdateMemberList()
    {
        int i = 0;
        for (; i < Room.CurrentRoom.Players.Count; ++i)
        {
            if (_MemberList.Count <= i)
            {
                GameObject go = PrefabManager.Instantiate(_memberItemPfb, _grid.transform);
                RoomPlayerItem item = new RoomPlayerItem(go);
                _MemberList.Add(item);
            }

            PacketSlotUserInfo info = Room.CurrentRoom.Players[i];
            if (info.slotstate == BELROREN.SLOT_STATE.STATE_EXIST)
            {
                // The master's row is named "player_0_00", and every other row "player_1_" plus a
                // two-digit index. The master's name therefore sorts before all the others.
                _MemberList[i].m_Root.name = info.ismaster ? "player_0_00" : string.Format("player_1_{0}", i.ToString("00"));
                _MemberList[i].SetInfo(info, i, true);
                _MemberList[i].Open();
            }
            else
            {
                _MemberList[i].Close();
            }
        }

        // Closes rows left over from a time when the room had more players.
        for (; i < _MemberList.Count; ++i)
        {
            _MemberList[i].Close();
        }

        _grid.Reposition();
        if (_needRepos)
        {
            _needRepos = false;
            _scrollView.ResetPosition();
        }
    }

	/// <summary>
	/// Flips the direction even mid-animation. Pressing while shrinking at width 40 makes OnUpdate
	/// grow back from 40.
	/// </summary>
	void OnHide(GameObject go)
	{
		if (hidestate > 0)
		{
			hidestate = -2;
		}
		else if (hidestate < 0) 
		{
			hidestate = 2;
		}
		
	}
    void OnReturn(GameObject go)
    {
        LeaveCallBack(true);
    }
    /// <summary>
    /// Takes a bool like the message-box callbacks. OnReturn calls it with true to send the leave
    /// request.
    /// </summary>
    void LeaveCallBack(bool b)
    {
        if (b)
            Room.LeaveRoomReq(null);
    }

    void OnRoomSet(GameObject go)
    {
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
            return;
        UIManager.OpenWindow("ModifyRoomName");
    }

    /// <summary>
    /// Reuses an open InteractWindow through showWin rather than opening a second one.
    /// </summary>
    void OnInteract(GameObject go)
    {
        InteractWindow window = UIManager.GetWindow("InteractWindow") as InteractWindow;
         
        if (window == null)
            UIManager.OpenWindow("InteractWindow");
        else
        {
            window.showWin();
        }
             
    }
    /// <summary>
    /// Only the room master may invite. Anyone else gets a tip.
    /// </summary>
    void OnInvite(GameObject go)
    {
        if (RoleManager.Instance.UID != Room.CurrentRoom.RoomInfo.mastersn)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(362),0.5f);
            return;
        }
        BELROREN.UIManager.OpenWindow("RoomInviteWindow");
    }

    void OnGift(GameObject go)
    {
        BELROREN.UIManager.OpenWindow("PresentWindow");
    }
    /// <summary>
    /// The bag cannot be opened while the player sits in a room position.
    /// </summary>
    void OnItem(GameObject go)
    {
        if (Room.CurrentRoom.GetMyPlayer().pos != BELROREN.SOCIAL_ROOM_POS.POS_NONE)
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8049));
            return;
        }
        UIManager.OpenWindow(UINames.BagWindow.ToString());
    }

	void OnRoomItemClick(GameObject a)
	{
		UIManager.OpenWindow("UsePropWindow");
	}

    /// <summary>
    /// Refused while driving or carrying passengers, while in a room position, or while on a mount,
    /// each with its own tip. It then does nothing while walking or while an enter-position reply
    /// is awaited.
    /// </summary>
    void OnPos(GameObject go)
    {
        Role myRole = Room.CurrentRoom.GetMyRole();
        if (myRole.Data.mDriver != 0 || (myRole.Data.mPassengers != null && myRole.Data.mPassengers.Count > 0))
        {
			TopUI.Instance.ShowTip(8413,0.5f);
            return;
        }
        if (Room.CurrentRoom.GetMyPlayer().pos != BELROREN.SOCIAL_ROOM_POS.POS_NONE)
        {
			TopUI.Instance.ShowTip(8052,0.5f);
            return;
        }

        if (myRole.MountID != 0)
        {
			TopUI.Instance.ShowTip(8058,0.5f);
            return;
        }
        if (myRole.isMoving || Room.iswaitingenterposres) return;
        // Moves to the next action id present in _PhotoAnimations and wraps to 0 once the id
        // passes the table's count. With keys 1 to 5, action 5 becomes 6, which is missing and
        // above 5, so it becomes 0. The next press gives 1.
        Room.CurrentRoom.GetMyPlayer().action += 1;
		while (!Singleton<DataManager>.Instance._PhotoAnimations.ContainsKey(Room.CurrentRoom.GetMyPlayer().action))
        {
            if (Room.CurrentRoom.GetMyPlayer().action > Singleton<DataManager>.Instance._PhotoAnimations.Count)
            {  
                Room.CurrentRoom.GetMyPlayer().action = 0;
                break;
            }
            Room.CurrentRoom.GetMyPlayer().action += 1;
        }
        Room.CurrentRoom.GetMyRole().TakeAction(Room.CurrentRoom.GetMyPlayer().action);
        Room.SendRoomTakePos(Room.CurrentRoom.GetMyPlayer().action);
    }

    /// <summary>
    /// Hides this window and the touch-effect layer, shows the default top bar, and waits one frame
    /// timer before starting the capture, so the hiding is applied before the shot is taken.
    /// </summary>
    void OnTakePhoto(GameObject go)
    {
        Root.SetActive(false);
		TopUI.Instance.Show();
        TopTouchEffect.Instance.transform.parent.gameObject.SetActive(false);
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, waite);
    }

    /// <summary>
    /// Starts the coroutine by its string name, "ScreenSnapshot", on GameUpdater, with the fixed
    /// file name "test.jpg".
    /// </summary>
    void waite(params object[] args)
    {
        string filename = "test.jpg";
        GameUpdater.Instance.StartCoroutine("ScreenSnapshot", filename);
    }

    void OnLeave(GameObject go)
    {
        UseCarnivalObj(null);
    }

    /// <summary>
    /// Shared by the Water and Action buttons. The server is told only when TakeActionOnPos(1)
    /// succeeds locally.
    /// </summary>
    void OnAction(GameObject go)
    {
        if (Room.CurrentRoom.GetMyRole().isMoving || Room.iswaitingenterposres)
            return;
        if (Room.CurrentRoom.GetMyRole().TakeActionOnPos(1))
        {
            Room.SendRoomAction(1);
        }
    }

    /// <summary>
    /// Sends half the current swing point using integer division, so a point of 7 sends 3.
    /// </summary>
    void OnSwing(GameObject go)
    {
        if (Room.CurrentRoom.GetMyPlayer().pos == BELROREN.SOCIAL_ROOM_POS.POS_SWING)
        {
            Room.SendRoomPushSwing(Room.CurrentRoom.GetMyPlayer().point / 2);
        }
    }
    void OnMenu(GameObject go)
    {
        if (Room.CurrentRoom.GetMyPlayer().pos != BELROREN.SOCIAL_ROOM_POS.POS_NONE)
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8051));
            return;
        }
        BELROREN.UIManager.OpenWindow("HallMenuWindow");
    }

    /// <summary>
    /// Plays the present effect only for the ERROR_SEND_PRESENT_NOTICE result, using the
    /// EffectWindow found in OnOpen.
    /// </summary>
    void onItemSendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemSendPresentRes _res = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        if (_res.res == ret_error_code.ERROR_SEND_PRESENT_NOTICE)//显示赠送成功时的特效
            ItemDataManager.Instance.showNormalPresentEff(_res.itemcode, _res.itemcnt, effWindow);

    }

    /// <summary>
    /// Reply to the info request sent in onItemHolidayRewardRes. A negative sec shows nothing.
    /// </summary>
    void onItemHolidayRewardInfoRes(MemoryStream ms)
    {
        CS_PacketHolidayRewardInfoRes _res = Serializer.Deserialize<CS_PacketHolidayRewardInfoRes>(ms);
        if (_res.sec >= 0)
            TopUI.Instance.ShowTip(GetTimeGapString(_res.sec) + Helper.GetLanguage(4347),0.5f);
    }


    /// <summary>
    /// 获取当前可领取圣诞大奖的时间文本
    /// </summary>
    /// <param name="sec"></param>
    /// <returns></returns>
    public string GetTimeGapString(int sec)
    {

        // Each band divides down to whole units and uses its own text. 59 gives 1 with 4343, 7200
        // gives 2 with 4344, and 90000 gives 1 with 4345 (25 hours, divided by 24). The last band
        // starts at 365 days.
        if (sec < 60)
            return string.Format(Helper.GetLanguage(4343), 1);
        else if (sec < 3600)
            return string.Format(Helper.GetLanguage(4343), sec / 60);
        else if (sec < 86400)
            return string.Format(Helper.GetLanguage(4344), sec / 3600);
        else if (sec < 31536000)
            return string.Format(Helper.GetLanguage(4345), sec / 3600 / 24);
        else//年
            return string.Format(Helper.GetLanguage(4346), sec / 3600 / 24 / 365);
    }
    /// <summary>
    /// On success, the reward window gets the item codes and counts as two parallel lists. The
    /// cooldown error asks the server for the remaining time instead, and the reply to that shows
    /// it as a tip.
    /// </summary>
    void onItemHolidayRewardRes(MemoryStream ms)
    {
        CS_PacketHolidayRewardGetRes _res = Serializer.Deserialize<CS_PacketHolidayRewardGetRes>(ms);
        if (_res.res == ret_error_code.ERROR_SUCCEED)
        {

            ShopUnzippedInfo rewardInfo = _res.unzippedinfo;
            if (rewardInfo == null)
                return;
            List<ItemDetail> iteminfo = rewardInfo.iteminfo;
            // Built to line up with rewardInfo.itemcnt entry for entry, so entry i of both lists
            // describes the same item.
            List<int> itemids = new List<int>();
            List<int> itemcnts = rewardInfo.itemcnt;
            for (int i = 0; i < iteminfo.Count; i++)
            {
                itemids.Add(iteminfo[i].itemcode);
            }
            BELROREN.UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), itemids, itemcnts, Helper.GetLanguage(4349));
        }
        else if (_res.res == ret_error_code.ERROR_HOLIDAY_CD)
        {
            CS_PacketHolidayRewardInfoReq _req = new CS_PacketHolidayRewardInfoReq();
            _req.id1 = PacketID.ITEM_PROTOCOL;
            _req.id2 = PacketID2.ITEM_HOLIDAY_REWARD_INFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(_req);
        }
        else
        {
            Helper.CheckServerErrorCode(_res.res);
        }
    }

	//点击骑宠buttton
	void onBtnMountClicked()
	{
		// With a driver, asks for confirmation and lets GetOffMount leave the ride. Otherwise it
		// opens or reshows the mount window and stops any walk in progress; the early return means
		// the walk is stopped only on that path.
		if (Room.CurrentRoom.GetMyPlayer().driversn != 0) {
			UIManager.OpenWindow ("MessageBoxWindow", Helper.GetLanguage(8425), GetOffMount);
			return;
		} else {
			MountWindow window = UIManager.GetWindow ("MountWindow") as MountWindow;

			if (window == null)
				UIManager.OpenWindow ("MountWindow");
			else {
				window.showWin ();
			}
		}
		if (Room.CurrentRoom.GetMyRole ().isMoving) {
			Room.CurrentRoom.GetMyRole ().EndMoving ();
		}
		
	}

	void GetOffMount(bool b)
	{
		if (b) {
			Room.CurrentRoom.PassengerOff ();
		}
	}
    /// <summary>
    /// A running photo action is reset to 0 and sent first. Then fly and walk are swapped, and the
    /// flystate that SwitchFly has just changed is sent.
    /// </summary>
    void onBtnFlyClicked()
    {
        if (Room.CurrentRoom.GetMyPlayer().action != 0)
        {
            Room.CurrentRoom.GetMyPlayer().action = 0;
            Room.SendRoomTakePos(Room.CurrentRoom.GetMyPlayer().action);
        }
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

    /// <summary>
    /// After a successful interaction, plays it and starts a timer of itemcfg.Value / 10000 seconds
    /// (a Value of 25000 gives 2.5 s). When the timer ends, both roles go back to their positions,
    /// skipping any that has been destroyed.
    /// </summary>
    void onInteractSendRes(MemoryStream ms)
    {

        CS_PacketRoomActionRes _res = Serializer.Deserialize<CS_PacketRoomActionRes>(ms);
        if (_res.res == ret_error_code.ERROR_SUCCEED)
        {
            Room.CurrentRoom.playInteractAnim(_res.itemcode, _res.sourcesn, _res.targetsn);
            Role sc = Room.CurrentRoom.GetRole(_res.sourcesn);
            Role tg = Room.CurrentRoom.GetRole(_res.targetsn);
            Item itemcfg = ItemDataManager.Instance.GetItem(_res.itemcode);
            float time = itemcfg.Value / 10000f;
            Singleton<TimerManager>.Instance.AddTimer(time, (args) =>
            {
                if (sc)
                {
                    Room.CurrentRoom.RecoverRolePos(sc);
                }
                if (tg)
                {
                    Room.CurrentRoom.RecoverRolePos(tg);
                }
            });

        }
        else
        {
            Helper.CheckServerErrorCode(_res.res);
        }
    }

    /// <summary>
    /// pars[0] must be an int. It is shown in the tip only when positive.
    /// </summary>
    void OnRefreshCoupleLv(params object[] pars)
    {
        int usn = (int)pars[0];
        if (usn > 0)
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2722), usn),0.5f);
        }
    }


    /// <summary>
    /// Rebuilds every tumbler from Room.CurrentRoom.TumblerRandSeed, so the same seed gives the
    /// same slots in the same order. It destroys the previous set first and hides any tumbler whose
    /// TumblersUsnLst entry is already nonzero.
    /// </summary>
    void RandomTumblers()
    {
        int seed = Room.CurrentRoom.TumblerRandSeed;
        System.Random random = new System.Random(seed);
        tumblerRandomIdx.Clear();
        //销毁上次的布
        for (int i = tumblerGoLst.Count - 1; i >= 0; i--)
        {
            GameObject.DestroyImmediate(tumblerGoLst[i]);
        }
        tumblerGoLst.Clear();
        int tgcnt = 0;
        for (int i = 0; i < _tumbleCfgCnt; i++)
        {
            // Each roll lands in 0..20 and is then shifted down by one, floored at 0. Raw 0 and 1
            // both map to slot 0, and raw 20 maps to 19. A slot already taken is rolled again.
            int rd = random.Next() % (tumblerPos.Length + 1);
            rd = rd <= 0 ? 0 : rd - 1;
            
            // A slot that is already taken repeats the same i by stepping it back, so the loop
            // runs until _tumbleCfgCnt distinct slots are found.
            if (tumblerRandomIdx.Contains(rd))
            {
                i = i - 1;
                continue;
            }
            else
            {
                tumblerRandomIdx.Add(rd);
                GameObject p = PrefabManager.Instantiate(tumblerPfb, tumblerPos[rd].transform.parent);
                GameObject bd = Helper.GetGo(p, "budaoweng");
                tumblerGoLst.Add(bd);
                p.SetActive(true);

                if (Room.CurrentRoom.TumblersUsnLst[i] != 0)
                {
                    p.SetActive(false);
                }
                // Both objects are named after the slot number. RequestGetTumblers parses the name
                // back to find the placing index.
                p.name = rd.ToString();
                bd.name = rd.ToString();
                p.transform.position = tumblerPos[rd].transform.position;
                tgcnt ++;
            }
        }


        UpdateTumbler();
    }

    /// <summary>
    /// Recounts the knocked tumblers and sets the bar to count / (cfgCnt - 1) - 0.02. With 5
    /// tumblers and 2 down, that is 2 / 4 - 0.02 = 0.48.
    /// </summary>
    void UpdateTumbler()
    {
        _tumbleGetCnt = 0;
        for (int i = 0; i < Room.CurrentRoom.TumblersUsnLst.Count; i++)
        {
            if (Room.CurrentRoom.TumblersUsnLst[i] != 0)
            {

                _tumbleGetCnt ++;
            }
        }
        UISlider sd = Helper.GetElement<UISlider>(_tumblerGo, "ProgressBar");
        sd.value = _tumbleGetCnt * 1.0f / (_tumbleCfgCnt - 1) - 0.02f;
        UpdateTumblerSliderBar();
    }


    /// <summary>
    /// Sprites "tumblers/1" to "tumblers/N-1" light up while their number is at most the collected
    /// count. The last sprite lights up, with its effect, only when all N are down. For example, N
    /// = 5 with 3 down lights 1 to 3 and leaves 4 and 5 dark.
    /// </summary>
    void UpdateTumblerSliderBar()
    {
        UISprite[] labs = new UISprite[_tumbleCfgCnt];
        for (int i = 1; i <= _tumbleCfgCnt; i ++)
        {
            labs[i - 1] = Helper.GetElement<UISprite>(_tumblerGo,"tumblers/" + i);
            if (i < _tumbleCfgCnt)
            {
                if (i <= _tumbleGetCnt)
                {
                    labs[i - 1].spriteName = "pic_sdamo_1";
                }
                else
                {
                    labs[i - 1].spriteName = "pic_sdamo_0";
                }
            }
            else
            {
                
                _tumbleEffect = labs[i - 1].GetComponent<EffectTarget>();
                if (_tumbleGetCnt == _tumbleCfgCnt)
                {
                    labs[i - 1].spriteName = "pic_damo_1";
                    _tumbleEffect.ShowEffect();
                }
                else
                {
                    _tumbleEffect.HideEffect();
                    labs[i - 1].spriteName = "pic_damo_0";
                }
            }
        }
    }
    /// <summary>
    /// Refused when the local play count has reached the limit, or when the user already has an
    /// entry in TumblersUsnLst.
    /// </summary>
    public void RequestGetTumblers()
    {
        if (RoleManager.Instance.SelfData.TumblerPlayCnt >= _tumblePlayLimitCnt)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9635), 0.5f);
            return;
        }

        if (Room.CurrentRoom.TumblersUsnLst.Contains(RoleManager.Instance.SelfData.ID))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9636), 0.5f);
            return;
        }

        // Maps the clicked slot back to the placing index. For example, with slots [7, 2, 15] and
        // a clicked tumbler named "2", idx is 1.
        int idx = tumblerRandomIdx.IndexOf(int.Parse(_selectTumblerGo.name));

        CS_PacketBudaowenReq _req = new CS_PacketBudaowenReq();
        _req.id1 = PacketID.ROOM_PROTOCOL;
        _req.id2 = PacketID2.ROOM_BUDAOWENG;
        _req.idx = idx;
        Singleton<Client>.Instance._tcpClient.Channel.Send(_req);

    }




    /// <summary>
    /// Handles a knock by any player. It records the collector, hides the collector's mount and
    /// seat, and once the collector's walk ends runs the celebration and hides the tumbler. It then
    /// updates the list, fires the fly effect for the local collector and handles completion.
    /// </summary>
    void OnGetTumblerRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketBudaowenRes _res = Serializer.Deserialize<CS_PacketBudaowenRes>(ms);
        if (Helper.CheckServerErrorCode(_res.res))
        {
            // The collector can be another player. The local-only steps below check usersn against
            // SelfData.ID.
            _tumblerGoter = Room.CurrentRoom.GetRole(_res.usersn);
            if (_res.usersn == RoleManager.Instance.SelfData.ID)
            {
                EffectTarget et = _selectTumblerGo.GetComponent<EffectTarget>();
                et.ShowEffect(0.6f);
                RoleManager.Instance.SelfData.TumblerPlayCnt += 1;
                TopUI.Instance.ShowTip(Helper.GetLanguage(9637), 0.5f);
            }
            // Mount and seat ids are stored in shared fields so RefreshAvatar can put them back
            // 3.5 s later.
            if (_tumblerGoter.Data.MountID != 0)
            {
                _tumblerQiChongId = _tumblerGoter.Data.MountID;
                _tumblerGoter.Data.MountID = 0;
                _tumblerGoter.ShowMount();
            }
            if (_tumblerGoter.Data.BaozuoID != 0)
            {
                _tumblerBaoZuoId = _tumblerGoter.Data.BaozuoID;
                _tumblerGoter.Data.BaozuoID = 0;
                _tumblerGoter.ShowBaozuo();
            }
            // Runs when the collector's move finishes. It hides tumbler _res.idx after 0.3 s,
            // takes off the wing for the "qingzhu" animation and starts RefreshAvatar. It returns
            // 3.5f, the same delay RefreshAvatar waits before putting things back.
            ActionCallBack callback = () =>
            {
                Role role = _tumblerGoter;
                Game.Instance.StartCoroutine(DispearTubmer(_res.idx));
                
                Item wing = _tumblerWing = role.GetIndepentPart(IndependentPart.Wing);
                if (wing != null)
                {
                    role.ChangePart(wing.Site, 0);
                }
                role.PlayAnimation("qingzhu", true, 0f, 1f);
                Game.Instance.StartCoroutine(RefreshAvatar(_res.usersn));
                return 3.5f;
            };
            _tumblerGoter.Controller.AddMoveFinishAction(callback);

            if (!Room.CurrentRoom.TumblersUsnLst.Contains(_res.usersn))
            {
                // The entry is set only for a collector not already in the list. It overwrites
                // the one at _res.idx.
                Room.CurrentRoom.TumblersUsnLst[_res.idx] = _res.usersn;
            }

            // The collected count is rebuilt from the list instead of incremented. That way the
            // completion test below sees the state after the update.
            _tumbleGetCnt = 0;
            for (int i = 0; i < Room.CurrentRoom.TumblersUsnLst.Count; i++)
            {
                if (Room.CurrentRoom.TumblersUsnLst[i] != 0)
                {
                    _tumbleGetCnt ++;
                }
            }
            // Turns the first panel sprite's screen point into a world point 1 unit in front of
            // the main camera, in the effect parent's local space. The effect then tweens there
            // over 3 s and is destroyed after 4 s.
            if (_res.usersn == RoleManager.Instance.SelfData.ID)
            {
                GameObject rlt = SceneManager.Instance.CurrentController.transform.FindChild(string.Format("budaoweng")).gameObject;
                GameObject fsp = Helper.GetGo(_tumblerGo, "tumblers/" + 1);
                GameObject clonePfb = PrefabManager.Instantiate(_tumblerFlyEffect, rlt.transform);
                Vector3 sp = fsp.transform.GetComponentInParent<Camera>().WorldToScreenPoint(fsp.transform.position);
                sp = CameraControl.Instance.MainCamera.ScreenToWorldPoint(new Vector3(sp.x, sp.y, 1.0f));
                clonePfb.transform.position = _selectTumblerGo.transform.position;

                Vector3 rlp = clonePfb.transform.parent.InverseTransformPoint(sp);
                iTween.moveTo(clonePfb, 3f, 0f, rlp);
                GameObject.Destroy(clonePfb, 4f);
            }

            // When all tumblers are down, the next seed from the reply is stored for the next
            // RandomTumblers. Only a collector who took part starts the countdown and sees the
            // reward.
            if (_tumbleGetCnt == _tumbleCfgCnt)
            {
                Room.CurrentRoom.TumblerRandSeed = _res.randseed;

                if (Room.CurrentRoom.TumblersUsnLst.Contains(RoleManager.Instance.SelfData.ID))
                {
                    _tumblerTime.RefeshTime(_tumbleTimeCnt);                  
                    ShopUnzippedInfo reward = _res.unzippedinfo;
                    Helper.ShowReard(reward);
                }
            }
            UpdateTumbler();
        }
    }

	/// <summary>
	/// Runs 3.5 s after the celebration starts. It puts the wing back (and the fly animation when
	/// the role is flying), restores the mount and seat when any were stored, and clears all four
	/// shared fields.
	/// </summary>
	IEnumerator RefreshAvatar(int usn)
    {
        yield return new WaitForSeconds(3.5f);
        if (_tumblerWing != null && _tumblerGoter != null)
        {
            _tumblerGoter.ChangePart(_tumblerWing.Site, _tumblerWing.ID);
            if (_tumblerGoter.Data.CanFly() && Room.CurrentRoom.IsPlayerFly(usn))
            {
                _tumblerGoter.PlayAnimation("fly", true, 0f, 1f);
            }
        }
        if (_tumblerQiChongId != 0)
        {
            _tumblerGoter.Data.MountID = _tumblerQiChongId;
            _tumblerGoter.ShowMount();
        }
        if (_tumblerBaoZuoId != 0)
        {
            _tumblerGoter.Data.BaozuoID = _tumblerBaoZuoId;
            _tumblerGoter.ShowBaozuo();
        }
        _tumblerQiChongId = 0;
        _tumblerBaoZuoId = 0;
        _tumblerGoter = null;
        _tumblerWing = null;
    }
    /// <summary>
    /// Hides the prefab parent of tumbler _idx after 0.3 s, and also the locally clicked tumbler
    /// when there is one. It then clears _selectTumblerGo.
    /// </summary>
    IEnumerator DispearTubmer(int _idx)
    {
        yield return new WaitForSeconds(0.3f);
        if (tumblerGoLst.Count > 0)
        {
            tumblerGoLst[_idx].transform.parent.gameObject.SetActive(false);

            if (_selectTumblerGo != null)
            {
                _selectTumblerGo.transform.parent.gameObject.SetActive(false);
            }
            _selectTumblerGo = null;
        }
    }
    void OnClickShowTumblerRewardTips()
    {
        TopUI.Instance.ShowTip(Helper.GetLanguage(9653), 0.5f);
    }

    /// <summary>
    /// Handler for MA_Tumblers. It re-lays all tumblers from the room's current seed and knock
    /// list.
    /// </summary>
    void RefreshTumblers(params object[] ars)
    {
        RandomTumblers();
    }


    /// <summary>
    /// Remembers the slot for the confirm callbacks, then counts the matching match item in the
    /// bag. With none, it offers to buy one at the shop price, with the text chosen by cost type.
    /// Otherwise it asks to use one and shows how many are held.
    /// </summary>
    public void RequestFireYanHuo(int _idx)
    {
        _curYanhuoIdx = _idx;
        string text;
        int has = 0;
        if (_idx < normalYanhuoCnt)
        {
            has = BagDataManager.Instance.GetItemNum(normalMatchid);
        }
        else
        {
            has = BagDataManager.Instance.GetItemNum(superMatchid);
        }
        if (has == 0)
        {
            ShopItem shopItem;
            if (_idx < normalYanhuoCnt)
            {
                shopItem = ShopDataManager.Instance.GetItemByItemId(normalMatchid);
                if (shopItem.CostType == CostType.Diamond)
                {
                    text = string.Format(Helper.GetLanguage(9640), shopItem.Cost);
                }
                else
                {
                    text = string.Format(Helper.GetLanguage(9647), shopItem.Cost);
                }
            }
            else
            {
                shopItem = ShopDataManager.Instance.GetItemByItemId(superMatchid);
                if (shopItem.CostType == CostType.Diamond)
                {
                    text = string.Format(Helper.GetLanguage(9641), shopItem.Cost);
                }
                else
                {
                    text = string.Format(Helper.GetLanguage(9648), shopItem.Cost);
                }
            }
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", text, OnIfBuyMatch);
        }
        else
        {
            if (_idx < normalYanhuoCnt)
            {
                text = string.Format(Helper.GetLanguage(9638), has);
            }
            else
            {
                text = string.Format(Helper.GetLanguage(9639), has);
            }
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", text, OnIfUseMatch);
        }
    }

    /// <summary>
    /// Buying checks diamonds or gold against the shop cost, then sends a batch for one unit.
    /// Firing is not started from here; OnBuyRes only shows a tip.
    /// </summary>
    void OnIfBuyMatch(bool b)
    {
        if (b)
        {
            ShopItem shop;
            if (_curYanhuoIdx < normalYanhuoCnt)
            {
                shop = ShopDataManager.Instance.GetItemByItemId(normalMatchid);
            }
            else
            {
                shop = ShopDataManager.Instance.GetItemByItemId(superMatchid);
            }
            if (shop.CostType == CostType.Diamond)
            {
                if (RoleManager.Instance.SelfData.Diamond < shop.Cost)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
                    return;
                }
            }
            else
            {
                if (RoleManager.Instance.SelfData.Gold < shop.Cost)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2397), 0.5f);
                    return;
                }
            }
            CS_PacketItemShopBuyReq _req = new CS_PacketItemShopBuyReq();
            _req.id1 = PacketID.ITEM_PROTOCOL;
            _req.id2 = PacketID2.ITEM_SHOP_BUY;
            ShopBatch _data = new ShopBatch();
            _data.shopid.Add(shop.ShopID);
            _data.buycnt.Add(1);
            _req.shopbatch = _data;
            Singleton<Client>.Instance._tcpClient.Channel.Send(_req);
        }
    }
    void OnBuyRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemShopBuyRes _res = Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
        if (Helper.CheckServerErrorCode(_res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1146), 0.5f);
        }
    }


    /// <summary>
    /// Refuses a slot still marked busy from an earlier firing before sending the request.
    /// </summary>
    void OnIfUseMatch(bool b)
    {
        if (b)
        {
            if (yanhuoStatus[_curYanhuoIdx])
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9642), 0.5f);
                return;
            }
            RequestFire();
        }
    }

    /// <summary>
    /// The slot index decides the match type: indices below normalYanhuoCnt send the normal match
    /// code, and the rest send the super code.
    /// </summary>
    void RequestFire()
    {
        int matchid = 0;
        if (_curYanhuoIdx < normalYanhuoCnt)
        {
            matchid = normalMatchid;
        }
        else
        {
            matchid = superMatchid;
        }

        CS_PacketFireReq _req = new CS_PacketFireReq();
        _req.id1 = PacketID.ROOM_PROTOCOL;
        _req.id2 = PacketID2.ROOM_FIRE;
        _req.pos = _curYanhuoIdx;
        _req.matchid = matchid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(_req);
    }


    /// <summary>
    /// Handles a firing by any player. It marks the slot busy, takes off the firer's mount and
    /// seat, puts item 1471 in the hand with the "dianhuo_01" animation, and starts the effect
    /// coroutine (1.8 s) and the reset coroutine (5 s).
    /// </summary>
    void OnYanHuoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFireRes _res = Serializer.Deserialize<CS_PacketFireRes>(ms);

        if (Helper.CheckServerErrorCode(_res.res))
        {
            if (yanhuoStatus[_res.pos])
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9642), 0.5f);
                return;
            }
            yanhuoStatus[_res.pos] = true;

            _yanHuoPlayer = Room.CurrentRoom.GetRole(_res.usersn);
            // The mount and seat stashes are zeroed on every fire and written only when one
            // exists. ResetYanHuoStatus zeroes both afterwards.
            _preQiChongId = 0;
            _preBaoZuoId = 0;
            if (_yanHuoPlayer.Data.MountID != 0)
            {
                _preQiChongId = _yanHuoPlayer.Data.MountID;
                _yanHuoPlayer.Data.MountID = 0;
                _yanHuoPlayer.ShowMount();
            }
            if (_yanHuoPlayer.Data.BaozuoID != 0)
            {
                _preBaoZuoId = _yanHuoPlayer.Data.BaozuoID;
                _yanHuoPlayer.Data.BaozuoID = 0;
                _yanHuoPlayer.ShowBaozuo();
            }

            // The item already held in that hand site is kept, so ResetYanHuoStatus can put it
            // back after removing 1471.
            _preHandTake = _yanHuoPlayer.GetIndepentPart(IndependentPart.HandTake);
            _match = ItemDataManager.Instance.GetItem(1471);
            _yanHuoPlayer.ChangePart(_match.Site, 1471);
            _yanHuoPlayer.PlayAnimation("dianhuo_01", true, 0f, 1f);
            Game.Instance.StartCoroutine(PlayOpenYanHua(_res.pos));
            Game.Instance.StartCoroutine(ResetYanHuoStatus(_res.pos, _res.unzippedinfo,_res.usersn));
        }
    }

    private int _curYanhuoIdx;
    int _preBaoZuoId;
    int _preQiChongId;
    Item _preHandTake;
    Item _match;
    Role _yanHuoPlayer;
    /// <summary>
    /// After 1.8 s, adds the small or big firework as a child of the slot, tilted 90 degrees about
    /// x, and plays sound 2078.
    /// </summary>
    IEnumerator PlayOpenYanHua(int _pos)
    {
        yield return new WaitForSeconds(1.8f);

        GameObject p = yanhuo[_pos];

        GameObject fsp = null;
        if (_pos < normalYanhuoCnt)
        {
            fsp = PrefabManager.Instantiate(_fireworkSmall, p.transform);
        }
        else
        {
            fsp = PrefabManager.Instantiate(_fireworkBig, p.transform);
        }
        fsp.transform.localRotation = Quaternion.Euler(new Vector3(90, 0, 0));
        fsp.SetActive(true);
        SoundController.Instance.PlaySoundEffect(2078);
    }
    /// <summary>
    /// After 5 s, frees the slot. For the local firer it also removes the slot's first child and
    /// shows the rewards. For any firer it puts back the fly animation, the seat, the mount and the
    /// earlier hand item.
    /// </summary>
    IEnumerator ResetYanHuoStatus(int idx, ShopUnzippedInfo rewards,int usn)
    {
        // This firing's state is copied before the wait, since a later firing reuses the fields.
        Role player = _yanHuoPlayer;
        int preBaoZuoId = _preBaoZuoId;
        int preQiChongId = _preQiChongId;
        Item preHandTake = _preHandTake;
        Item match = _match;
        yield return new WaitForSeconds(5f);
        // When no newer firing has replaced the role, the mount id is read again. That picks up
        // any change OnRefreshYanHuaZuoJi made during the wait.
        if (_yanHuoPlayer == player)
        {
            preQiChongId = _preQiChongId;
        }
        yanhuoStatus[idx] = false;
        if (usn == RoleManager.Instance.SelfData.ID)
        {
            //清理烟花效果
            
            Transform fireworkgo = yanhuo[idx].transform.GetChild(0);
            if (fireworkgo != null)
            {
                GameObject.Destroy(fireworkgo.gameObject);
            }
            Helper.ShowReard(rewards);
        }

        if (player.Data.CanFly() && Room.CurrentRoom.IsPlayerFly(usn))
        {
            player.PlayAnimation("fly", true, 0f, 1f);
        }

        // Site value 0 removes the match from the hand before the old hand item, if any, goes back
        // into its site.
        player.ChangePart(match.Site, 0);
        if (preBaoZuoId != 0)
        {
            player.Data.BaozuoID = preBaoZuoId;
            player.ShowBaozuo();
        }
        if(preQiChongId != 0)
        {
            player.Data.MountID = preQiChongId;
            player.ShowMount();
        }
        if (preHandTake != null)
        {
            player.ChangePart(preHandTake.Site, preHandTake.ID);
        }

        // The shared fields are cleared only when they still describe this firing, so a newer
        // firing's stored state is kept.
        if (_yanHuoPlayer == player)
        {
            _yanHuoPlayer = null;
            _preQiChongId = 0;
            _preBaoZuoId = 0;
        }
    }


    /// <summary>
    /// Acts only while a firing is in progress. false drops the stored mount and clears it on the
    /// role. true stores pars[1] as the new mount and shows it at once, and ResetYanHuoStatus
    /// restores that one.
    /// </summary>
    void OnRefreshYanHuaZuoJi(params object[] pars)
    {
		if (_yanHuoPlayer == null)
			return;
        bool b = (bool)pars[0];
        if (!b)
        {
            _preQiChongId = 0;
            _yanHuoPlayer.Data.MountID = 0;
            _yanHuoPlayer.ShowMount();
        }
        else
        {
			int birdID = (int)pars [1];
			_preQiChongId = birdID;
			_yanHuoPlayer.Data.MountID = birdID;
			_yanHuoPlayer.ShowMount();
        }
    }
}
