/*
 * Shows server-provided leaderboards for several categories (charm, popularity, couple, consume,
 * singing, dance, level, laba, friendship) over all-time, week, day and last-week periods, with a
 * header for the local player and a detail board for the selected row. Toggle changes resolve to
 * curRankType in OnSwicthSecondToggle, which sends RequestRankInfo; OnRankListRes stores the list
 * and the player's own totals, selects the first row, then calls UpdateLeftUI and UpdateUI.
 * UpdateUI hands the row count to the recycling table view, which calls UpdateCell and
 * SetRankInfoData for each visible slot. Clicking a row goes through OnSelectRankInfo, and player
 * or couple details are fetched on demand and cached in m_roleData and m_coupleData, whose reply
 * handlers re-run UpdateLeftUI. curRankType, curRankInfo, currentselectidx and curSelectGo are the
 * shared selection state that every path reads.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using BELROREN;
using TableView;
using Common;
using ProtoBuf;
using XLua;

/// <summary>
/// 今日之星窗口
/// </summary>
public class RankingWindow : UIWindow
{
	#region UnityFlag
	/// <summary>
	/// Widgets are resolved by child path in InitElement. togAll, togWeek, togDay and togLastWeek
	/// choose the period, and the remaining toggles choose the category; OnSwicthSecondToggle
	/// combines the two groups into one RANK_TYPE.
	/// </summary>
	UIButton btnBack;
	UIButton btnMyReward;
	UIButton btnRewardTips;
	UILabel labMyRankLv;
	UILabel labRankDesc;
	UIToggle togAll;
	UIToggle togWeek;
	UIToggle togDay;
	UIToggle togLastWeek;
	UIToggle togFans;
	UIToggle togMeiLi;
	UIToggle togLover;
	UIToggle togCost;
	UIToggle togSing;
	UIToggle togDance;
	UIToggle togLv;
	UIToggle togLaBa;
	UIToggle togFriendShip;
	UISprite sprBg1;
	UISprite sprBg2;
	UIPanel panel;
	UIPanel rootPanel;
	UIGrid togSecondGrid;
	#endregion

	/// <summary>
	/// rankRootGo is the window root, assigned in OnOpen before InitElement runs. curSelectGo is
	/// the row that is currently highlighted. rankItmePfb is the template row that InitElement
	/// hides.
	/// </summary>
	GameObject rankRootGo;
	GameObject curSelectGo;
	GameObject rankItmePfb;

	/// <summary>
	/// One header panel per category. UpdateMyRankInfo activates exactly one of them for the
	/// handled types and deactivates the rest, so a new category must be added to every case there.
	/// </summary>
	GameObject singRankTitleInfo;
	GameObject lvRankTitleInfo;
	GameObject danceRankTitleInfo;
	GameObject coupleRankTitleInfo;
	GameObject popularRankTitleInfo;
	GameObject charmRankTitleInfo;
	GameObject richRankTitleInfo;
	GameObject richRankDailyTitleInfo;
	GameObject labaRankTitleInfo;
    GameObject friendRankTitleInfo;
	/// <summary>
	/// Comes from the first OnOpen argument. The first toggle change uses it to preselect toggles,
	/// then resets it to NONE so later changes follow the toggles themselves.
	/// </summary>
	TraceWindowType traceType;
	/// <summary>
	/// The row whose detail board was last opened. UpdateLeftUI does nothing while this still
	/// equals curRankInfo, unless forced. Setting it to null makes the next UpdateLeftUI reopen the
	/// board.
	/// </summary>
	PacketRankInfo _preRankInfo = null;
    /// <summary>
    /// Type of the list being shown. It picks the header layout, the row layout, the value column
    /// and the throne, and it is sent in RequestRankInfo.
    /// </summary>
    BELROREN.RANK_TYPE curRankType = BELROREN.RANK_TYPE.RANK_TYPE_CHARM;
	
	/// <summary>
	/// The player's own consume totals per period, copied from each rank response. The header shows
	/// them for the non-all-time consume types.
	/// </summary>
	int MyConsumeWeek = 0;
	int MyConsumeDay = 0;
	int MyConsumeLastWeek = 0;

    /// <summary>
    /// The player's own popularity totals per period, refreshed by every rank response and shown in
    /// the popularity header for week, day and last week.
    /// </summary>
    int MyPopWeek = 0;
    int MyPopLastWeek = 0;
    int MyPopDay = 0;

    /// <summary>
    /// The player's own charm totals per period, refreshed by every rank response and shown in the
    /// charm header for week, day and last week.
    /// </summary>
    int MyCharmWeek = 0;
    int MyCharmDay = 0;
    int MyCharmLastWeek = 0;

    /// <summary>
    /// The player's own couple totals per period, refreshed by every rank response and shown in the
    /// couple header for the non-all-time types.
    /// </summary>
    int myCoupleWeek = 0;
    int myCoupleDay = 0;
    int myCoupleLastWeek = 0;

    /// <summary>
    /// myLv is taken from local role data and not from the response. The other three are the
    /// player's level gains for day, week and last week as reported by the server.
    /// </summary>
    int myLv = 0;
    int myDayLv = 0;
    int myWeekLv = 0;
    int myLastWeekLv = 0;

    /// <summary>
    /// myLaBa is set only when the response is for a laba type, and holds the count for that type's
    /// period. The friendship fields hold all-time and per-period friendship totals from the
    /// response.
    /// </summary>
    int myLaBa = 0;
    int myConsumeDaily = 0;
    int myFriendShip = 0;
    int myFriendShipWeek = 0;
    int myFriendShipDay = 0;
    int myFriendShipLastWeek = 0;
    /// <summary>
    /// The player's 1-based position, shown in the header. 0 means not ranked. Only values 1 to 99
    /// are printed as a number; anything else shows the fallback text.
    /// </summary>
    int iMyRank = 0;
	/// <summary>
	/// The selected row's data, used by UpdateLeftUI, ResetPanelDepth and OnReplayMusicVideo. It is
	/// null after an empty response.
	/// </summary>
	PacketRankInfo curRankInfo;
	/// <summary>
	/// Replaced wholesale by each rank response. Rows find their entry again through the hash code
	/// stored in the row GameObject's name.
	/// </summary>
	List<PacketRankInfo> rankInfoList;
	
	//角色数据
	Dictionary<int, RoleData> m_roleData = new Dictionary<int, RoleData>();
	//情侣数据
	Dictionary<int, CoupleInfo> m_coupleData = new Dictionary<int, CoupleInfo>();
	
	/// <summary>
	/// Fetched in OnOpen; onItemSendRes passes it to the present effect.
	/// </summary>
	EffectWindow effWindow = null;
	
    /// <summary>
    /// Reuses a limited set of row widgets for the whole list. Each reuse calls UpdateCell with the
    /// slot index, so row state from a previous slot must be overwritten.
    /// </summary>
    TableView.TableScrollView<ElementBase> tableScrollView;
	
	/// <summary>
	/// Zero-based slot of the highlighted row. SetRankInfoData highlights a row when its slot
	/// equals this value. It is reset to 0 on every response and set to rank - 1 on clicks.
	/// </summary>
	int currentselectidx = 0;
    public RankingWindow()
    {

    }

    /// <summary>
    /// The two main UI regions. OnShowInfo hides them while another panel reports itself shown.
    /// </summary>
    GameObject m_TopLeft = null;
    GameObject m_BottomRight = null;
    /// <summary>
    /// The last type requested. When a toggle change resolves to this same type, no new request is
    /// sent.
    /// </summary>
    BELROREN.RANK_TYPE preRankType;
    /// <summary>
    /// Every Register here has a matching Unregister in OnDestroy with the same ids and handler, so
    /// adding a handler means adding it in both places. The rank, user-detail and couple replies
    /// drive the list and the detail board; the item and media replies serve presents and song
    /// replays.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, OnRankListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIAINFO_GETBYID, onMediaInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
        base.OnInit();
    }
    /// <summary>
    /// Removes exactly the handlers added in OnInit before base teardown, then drops every image
    /// held by the shared LocalTextureCache.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL, PacketID2.QUEST_RANK_INFO, OnRankListRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_DETAIL, onUserInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_INFO, OnCoupleInfoRes);
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.MEDIA_PROTOCOL, PacketID2.MEDIA_MEDIAINFO_GETBYID, onMediaInfoRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_ShowInfo, OnShowInfo);
        base.OnDestroy();
        Singleton<LocalTextureCache>.Instance.CleanAllImage();
    }
	
    /// <summary>
    /// OnOpen sends no rank request itself. The first request comes from OnSwicthSecondToggle when
    /// a toggle's onChange fires.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
       if(pars!=null&&pars.Length > 0)
       {
		   // The double cast unboxes the argument as int before converting it to the enum. Without
		   // arguments traceType keeps its current value.
		   traceType = (TraceWindowType)(int)pars[0];
	   }
	   
        // InitElement resolves every widget relative to rankRootGo, so this assignment has to come
        // first.
        rankRootGo = _root;
        InitElement();
		
		// Opens the social menu and hides the main camera. OnClose closes that menu and dispatches
		// the camera hide message with false.
		TopUI.Instance.Show(TopName.RoleCamera);
        TopUI.Instance.HideHorseLamp();
		BELROREN.UIManager.OpenWindow("SocialSystemMenu");
		effWindow = BELROREN.UIManager.GetWindow("EffectWindow") as EffectWindow;
		
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
		
		// These are only read by OnShowInfo.
		m_TopLeft = GetChild("Mask/TopLeft");
		m_BottomRight = GetChild("Mask/BottomRight");
    }
	
	/// <summary>
	/// Maps an entry point to a period toggle, a category toggle and curRankType. For example,
	/// RankCoupleWeek turns on togWeek and togLover and selects RANK_TYPE_COUPLE_WEEK. togAll and
	/// togMeiLi are cleared first. A trace type not listed below leaves curRankType unchanged, with
	/// those two toggles off.
	/// </summary>
	void HandleTraceTogs(TraceWindowType traceType)
	{
		togAll.value = false;
		togMeiLi.value = false;
		switch(traceType)
		{
		case TraceWindowType.RankCharm:
			curRankType = RANK_TYPE.RANK_TYPE_CHARM;
			togAll.value = true;
			togMeiLi.value = true;
			break;
		case TraceWindowType.RankCharmWeek:
			curRankType = RANK_TYPE.RANK_TYPE_CHARM_WEEK;
			togWeek.value = true;
			togMeiLi.value = true;
			break;
		case TraceWindowType.RankCharmDay:
			curRankType = RANK_TYPE.RANK_TYPE_CHARM_DAY;
			togDay.value = true;
			togMeiLi.value = true;
			break;
		case TraceWindowType.RankCouple:
			curRankType = RANK_TYPE.RANK_TYPE_COUPLE;
			togAll.value = true;
			togLover.value = true;
			break;
		case TraceWindowType.RankCoupleWeek:
			curRankType = RANK_TYPE.RANK_TYPE_COUPLE_WEEK;
			togWeek.value = true;
			togLover.value = true;
			break;
		case TraceWindowType.RankCoupleDay:
			curRankType = RANK_TYPE.RANK_TYPE_COUPLE_DAY;
			togDay.value = true;
			togLover.value = true;
			break;
            case TraceWindowType.RankFriendShip:
                curRankType = RANK_TYPE.RANK_TYPE_FRIEND;
                togAll.value = true;
                togFriendShip.value = true;
                break;
            case TraceWindowType.RankFriendShipWeek:
                curRankType = RANK_TYPE.RANK_TYPE_FRIEND_WEEK;
                togWeek.value = true;
                togFriendShip.value = true;
                break;
            case TraceWindowType.RankFriendShipDay:
                curRankType = RANK_TYPE.RANK_TYPE_FRIEND_DAY;
                togDay.value = true;
                togFriendShip.value = true;
                break;
		case TraceWindowType.RankRich:
			curRankType = RANK_TYPE.RANK_TYPE_CONSUME;
			togAll.value = true;
			togCost.value = true;
			break;
		case TraceWindowType.RankRichWeek:
			curRankType = RANK_TYPE.RANK_TYPE_CONSUME_WEEK;
			togWeek.value = true;
			togCost.value = true;
			break;
		case TraceWindowType.RankRichDay:
			curRankType = RANK_TYPE.RANK_TYPE_CONSUME_DAY;
			togDay.value = true;
			togCost.value = true;
			break;
		case TraceWindowType.RankDance:
			curRankType = RANK_TYPE.RANK_TYPE_DANCE;
			togAll.value = true;
			togDance.value = true;
			break;
		case TraceWindowType.RankSing:
			curRankType = RANK_TYPE.RANK_TYPE_KSONG;
			togAll.value = true;
			togSing.value = true;
			break;
            case TraceWindowType.RankLaBa:
                curRankType = RANK_TYPE.RANK_TYPE_LABA;
                togAll.value = true;
                togLaBa.value = true;
                break;
            case TraceWindowType.RankLaBaWeek:
                curRankType = RANK_TYPE.RANK_TYPE_LABA_WEEK;
                togWeek.value = true;
                togLaBa.value = true;
                break;
            case TraceWindowType.RankLaBaDay:
                curRankType = RANK_TYPE.RANK_TYPE_LABA_DAY;
                togDay.value = true;
                togLaBa.value = true;
                break;
		case TraceWindowType.RankPopular:
			curRankType = RANK_TYPE.RANK_TYPE_POPULAR;
			togAll.value = true;
			togFans.value = true;
			break;
		case TraceWindowType.RankPopularWeek:
			curRankType = RANK_TYPE.RANK_TYPE_POPULAR_WEEK;
			togWeek.value = true;
			togFans.value = true;
			break;
		case TraceWindowType.RankPopularDay:
			curRankType = RANK_TYPE.RANK_TYPE_POPULAR_DAY;
			togDay.value = true;
			togFans.value = true;
			break;
            case TraceWindowType.RankLevel:
                curRankType = RANK_TYPE.RANK_TYPE_LEVEL;
                togAll.value = true;
                togLv.value = true;
                break;
		}
	}
	
    /// <summary>
    /// Every path here must match the window prefab's hierarchy. The scroll view, grid and template
    /// row passed to the table view are the same objects found by the paths above.
    /// </summary>
    void InitElement()
    {
        btnRewardTips = Helper.GetElement<UIButton>(rankRootGo, "Mask/BottomRight/Board/btnReward");
        btnBack = Helper.GetElement<UIButton>(rankRootGo, "Mask/TopLeft/ButtonBack");

        labMyRankLv = Helper.GetElement<UILabel>(rankRootGo, "Mask/BottomRight/Title/LabMyRankLv");
        labRankDesc = Helper.GetElement<UILabel>(rankRootGo, "Mask/BottomRight/Board/labRankDesc");

        togFans = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleFans");
        togMeiLi = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleMeiLi");
        togLover = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleLover");
        togCost = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleCost");
        togSing = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleSing");
        togDance = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleDance");
        togLv = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleLv");
        togLaBa = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleLaBa");
        togAll = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/FirstClassification/ToggleAll");
        togWeek = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/FirstClassification/ToggleWeek");
        togDay = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/FirstClassification/ToggleDay");
        togFriendShip = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid/ToggleFriendShip");
        togLastWeek = Helper.GetElement<UIToggle>(rankRootGo, "Mask/BottomRight/FirstClassification/ToggleLastWeek");
        togSecondGrid = Helper.GetElement<UIGrid>(rankRootGo, "Mask/BottomRight/SecondClassification/ScrollView/Grid");

        panel = Helper.GetElement<UIPanel>(rankRootGo, "Mask/BottomRight/Board/DragablePanel");
        rankItmePfb = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Board/DragablePanel/Grid/RankItemInfo");
        singRankTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/singRankInfo");
        danceRankTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/danceRankInfo");
        coupleRankTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/coupleRankInfo");
        popularRankTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/popularRankInfo");
        charmRankTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/charmRankInfo");
        richRankTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/richRankInfo");
        richRankDailyTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/richRankDailyInfoNoUse");
        lvRankTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/LvRankInfo");
        labaRankTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/LabaRankInfo");
		friendRankTitleInfo = Helper.GetGo(rankRootGo, @"Mask/BottomRight/Title/friendShipRankInfo");

		rootPanel = rankRootGo.GetComponent<UIPanel>();

        // The template row is hidden, and the table view uses the RankItemInfo widget as its cell.
        rankItmePfb.SetActive(false); 

        tableScrollView = new TableScrollView<ElementBase>(
						Helper.GetElement<UIScrollView>(rankRootGo,"Mask/BottomRight/Board/DragablePanel"),
						Helper.GetElement<UIWidget>(rankRootGo,"Mask/BottomRight/Board/DragablePanel/Grid"),
						Helper.GetElement<UIWidget>(rankRootGo,"Mask/BottomRight/Board/DragablePanel/Grid/RankItemInfo"),
                        ChatUpdateHelper.GetInstance(rankRootGo)
		);
		
        // All category toggles and all period toggles end in OnSwicthSecondToggle;
        // OnSwitchFirstTog only forwards to it.
        EventDelegate.Add(btnBack.onClick, OnReturn);
        EventDelegate.Add(btnRewardTips.onClick, OnClickRewardTips);
        EventDelegate.Add(togFans.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togMeiLi.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togLover.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togCost.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togSing.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togDance.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togLv.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togLaBa.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togFriendShip.onChange, OnSwicthSecondToggle);
        EventDelegate.Add(togAll.onChange, OnSwitchFirstTog);
        EventDelegate.Add(togWeek.onChange, OnSwitchFirstTog);
        EventDelegate.Add(togDay.onChange, OnSwitchFirstTog);
        EventDelegate.Add(togLastWeek.onChange, OnSwitchFirstTog);
    }

    /// <summary>
    /// Closes the social menu and both detail boards this window can open, re-shows the main
    /// camera, then unloads unused assets.
    /// </summary>
    protected override void OnClose()
    {
        BELROREN.UIManager.CloseWindow("SocialSystemMenu");
        BELROREN.UIManager.CloseWindow("RoleBoardWindow");
		BELROREN.UIManager.CloseWindow("CoupleBoardWindow");
		Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
		Common.ResourceManager.UnloadUnusedAssets();
    }
    //--------------更新数据
    void UpdateCell(ElementBase element)
    {
        // The row is renamed to its entry's GetHashCode value. OnSelectRankInfo parses this name
        // and GetRankInfoByHashCode compares the same value to find the entry again.
        GameObject rankItem = element.root;
        rankItem.name = rankInfoList[element.slot].GetHashCode().ToString();
		// The slot doubles as idx, so SetRankInfoData can compare it with currentselectidx to
		// decide the highlight.
		SetRankInfoData(rankItem,rankInfoList[element.slot],true,element.slot);
    }
    /// <summary>
    /// Fills the header rank text and the player panel, then resets the table, which calls
    /// UpdateCell once per visible slot. With iMyRank at 0 or 100 and above, localized text 2110 is
    /// shown instead of a number.
    /// </summary>
    void UpdateUI()
    {
        if (iMyRank < 100 && iMyRank > 0)
        { labMyRankLv.text = iMyRank.ToString(); }
        else
        { labMyRankLv.text = Helper.GetLanguage(2110);}

        UpdateMyRankInfo();

        tableScrollView.setData(rankInfoList.Count, new System.Action<ElementBase>(UpdateCell));
    }

    /// <summary>
    /// Builds the local player's header for curRankType from myRankInfo, which is the player's list
    /// entry or a row made from local data. Each handled case activates one title panel and
    /// deactivates the others. Types with no case leave the panels as they were.
    /// </summary>
    void UpdateMyRankInfo()
    {
        // exp and lvTotalExp start at 0 here. The popularity branch relies on this initial 0
        // because it does not reset them.
        UILabel labName;
        UILabel labExp;
        UILabel labFlag; 
        UISlider sliderExp;
        int lvTotalExp = 0;
        int exp = 0;
        List<int> list;
        int lev;
        int currexp;
        PacketRankInfo myRankInfo = GetRankInfoSelf(curRankType);
        switch (curRankType)
        {
            #region  charm
            case RANK_TYPE.RANK_TYPE_CHARM:
            case RANK_TYPE.RANK_TYPE_CHARM_WEEK:
			case RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_CHARM_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(true);
                // lev comes from the player's rank entry, while currexp comes from live role data.
                lev = myRankInfo.charmlevel;
                currexp = RoleManager.Instance.SelfData.Charm;
				list = Singleton<DataManager>.Instance._charmLevelExpDatas.GetUnits();
                lvTotalExp = 0;
                exp = 0;
                labName = Helper.GetElement<UILabel>(charmRankTitleInfo, "labLv");
                labName.text = myRankInfo.charmlevel.ToString();
                labExp = Helper.GetElement<UILabel>(charmRankTitleInfo, "LabelProgress");
                sliderExp = Helper.GetElement<UISlider>(charmRankTitleInfo, "Bar");
                labFlag = Helper.GetElement<UILabel>(charmRankTitleInfo, "Label_cheng");
                // Only the all-time charm list shows the progress bar. The period lists hide it
                // and show the stored period total instead.
                if (curRankType == RANK_TYPE.RANK_TYPE_CHARM)
                {
					labFlag.text = Helper.GetLanguage(9549);
                    labExp.gameObject.SetActive(true);
                    sliderExp.gameObject.SetActive(true);

                    // With optocurlv, opslottolv and optonextlv, exp sums list[0..lev-2] and
                    // lvTotalExp sums list[0..lev]. For example, lev 3, list [10,20,30,40,50] and
                    // currexp 5 give exp 10+20+5 = 35 and lvTotalExp 10+20+30+40 = 100, shown as
                    // "35/100". If lev is at or past the table's end, every entry is summed.
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (optocurlv(lev) > opslottolv(i))
                        {
                            exp += list[i];
                        }

                        lvTotalExp += list[i];
                        if (opslottolv(i) == optonextlv(lev))
                        {
                            break;
                        }
                    }

                    exp += currexp;

                    // Overwrites the bare level set above with the "Lv." form.
                    labName.text = string.Format("Lv.{0}", lev);
                    sliderExp.value = (float)exp / (float)lvTotalExp;
                    labExp.text = string.Format("{0}/{1}", exp, lvTotalExp);
                }
                else
                {
                    labExp.gameObject.SetActive(false);
                    sliderExp.gameObject.SetActive(false);
                    // The three period lists differ only in the localized caption and in which
                    // stored total is shown.
                    if (curRankType == RANK_TYPE.RANK_TYPE_CHARM_WEEK)
                    {
                        labFlag.text = Helper.GetLanguage(9612);
                        labName.text = this.MyCharmWeek.ToString();
                    }
                    else if (curRankType == RANK_TYPE.RANK_TYPE_CHARM_DAY)
                    {
                        labFlag.text = Helper.GetLanguage(9613);
                        labName.text = this.MyCharmDay.ToString();
                    }
					else if(curRankType == RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK)
					{
						labFlag.text = Helper.GetLanguage(9661);
                        labName.text = this.MyCharmLastWeek.ToString();
					}
                }
                break;
           #endregion

            #region   popular
            case RANK_TYPE.RANK_TYPE_POPULAR:
            case RANK_TYPE.RANK_TYPE_POPULAR_WEEK:
			case RANK_TYPE.RANK_TYPE_POPULAR_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_POPULAR_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(true);
                labName = Helper.GetElement<UILabel>(popularRankTitleInfo, "labLv");
                labExp = Helper.GetElement<UILabel>(popularRankTitleInfo, "LabelProgress");
                sliderExp = Helper.GetElement<UISlider>(popularRankTitleInfo, "Bar");
                labFlag = Helper.GetElement<UILabel>(popularRankTitleInfo, "Label_cheng");
                // Same cumulative calculation as the charm branch, using the popularity table and
                // the live popularity value.
                if (curRankType == RANK_TYPE.RANK_TYPE_POPULAR)
                {
                    labName.text = myRankInfo.popularlevel.ToString();
					labFlag.text = Helper.GetLanguage(9548);
                    labExp.gameObject.SetActive(true);
                    sliderExp.gameObject.SetActive(true);

                    lev = myRankInfo.popularlevel;
                    currexp = RoleManager.Instance.SelfData.Popularity;
                    list = Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits();
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (optocurlv(lev) > opslottolv(i))
                        {
                            exp += list[i];
                        }

                        lvTotalExp += list[i];
                        if (opslottolv(i) == optonextlv(lev))
                        {
                            break;
                        }
                    }

                    exp += currexp;

                    sliderExp.value = (float)exp / (float)lvTotalExp;
                    labExp.text = string.Format("{0}/{1}", exp, lvTotalExp);
                }
                else
                {
                    labExp.gameObject.SetActive(false);
                    sliderExp.gameObject.SetActive(false);
                    if (curRankType == RANK_TYPE.RANK_TYPE_POPULAR_WEEK)
                    {
                        labFlag.text = Helper.GetLanguage(9610);
                        labName.text = this.MyPopWeek.ToString();
                    }
                    else if (curRankType == RANK_TYPE.RANK_TYPE_POPULAR_DAY)
                    {
                        labFlag.text = Helper.GetLanguage(9611);
                        labName.text = this.MyPopDay.ToString();
                    }
                    else
                    {
						labFlag.text = Helper.GetLanguage(9660);
                        labName.text = this.MyPopLastWeek.ToString();
                    }
                }
                break;

            #endregion

            #region couple
            case RANK_TYPE.RANK_TYPE_COUPLE:
            case RANK_TYPE.RANK_TYPE_COUPLE_WEEK:
			case RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_COUPLE_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                // With no couple data for the local player, the couple header stays hidden for
                // every couple period.
                if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
                {
                    coupleRankTitleInfo.SetActive(true);
                    labName = Helper.GetElement<UILabel>(coupleRankTitleInfo, "labLv");
                    labExp = Helper.GetElement<UILabel>(coupleRankTitleInfo, "LabelProgress");
                    sliderExp = Helper.GetElement<UISlider>(coupleRankTitleInfo, "Bar");
                    labFlag = Helper.GetElement<UILabel>(coupleRankTitleInfo, "Label_cheng");

                    if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE)
                    {
                        labName.text = myRankInfo.closelevel.ToString();
                        labFlag.text = Helper.GetLanguage(9547);
                        labExp.gameObject.SetActive(true);
                        sliderExp.gameObject.SetActive(true);

                        // lvTotalExp defaults to the table's last entry and is replaced by the
                        // entry for the current close level when that level is within the table.
                        // For example, with 10 entries and closelevel 4, lvTotalExp is closelv[3].
                        List<int> closelv = Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits();
                        lvTotalExp = closelv[closelv.Count - 1];
                        if (Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel <= closelv.Count)
                        {
                            lvTotalExp = closelv[Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel - 1];
                        }
                        exp = Singleton<LoversTreeMgr>.Instance.coupleInfo.closeexp;

                        // A level one past the table's end counts as maximum. exp is then set to
                        // lvTotalExp, so the bar is full. For example, with 10 entries and
                        // closelevel 11, exp and lvTotalExp are both closelv[9].
                        bool isMaxLv = Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel == (closelv.Count + 1);
                        if (isMaxLv)
                        {
                            exp = lvTotalExp;
                        }

                        sliderExp.value = (float)exp / (float)lvTotalExp;
                        labExp.text = string.Format("{0}/{1}", exp, lvTotalExp);
                    }
                    else
                    {
                        labExp.gameObject.SetActive(false);
                        sliderExp.gameObject.SetActive(false);
                        if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
                        {
                            labFlag.text = Helper.GetLanguage(9614);
                            labName.text = this.myCoupleWeek.ToString();
                        }
                        else if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY)
                        {
                            labFlag.text = Helper.GetLanguage(9615);
                            labName.text = this.myCoupleDay.ToString();
                        }
                        else if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
                        {
                            labFlag.text = Helper.GetLanguage(9662);
                            labName.text = this.myCoupleLastWeek.ToString();
                        }
                    }
                }
                else
                {
                    coupleRankTitleInfo.SetActive(false);
                }
                break;
            #endregion

            #region  consume
            case RANK_TYPE.RANK_TYPE_CONSUME:
            case RANK_TYPE.RANK_TYPE_CONSUME_WEEK:
			case RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_CONSUME_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(true);
                richRankDailyTitleInfo.SetActive(false);
                labName = Helper.GetElement<UILabel>(richRankTitleInfo, "labLv");
                // The consume header has no caption or bar. Only labName changes.
                if (curRankType == RANK_TYPE.RANK_TYPE_CONSUME)
                {
                    lev = myRankInfo.consumelevel;
                    currexp = RoleManager.Instance.SelfData.ConsumeExp;
                    list = Singleton<DataManager>.Instance._consumeLevelExpDatas.GetUnits();
                    lvTotalExp = 0;
                    exp = 0;
                    // Same cumulative sum as the charm branch, using the consume table and live
                    // ConsumeExp.
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (optocurlv(lev) > opslottolv(i))
                        {
                            exp += list[i];
                        }

                        lvTotalExp += list[i];
                        if (opslottolv(i) == optonextlv(lev))
                        {
                            break;
                        }
                    }

                    exp += currexp;

                    // Integer division. For example, an exp of 37 displays as 7. SetRankInfoData
                    // applies the same /5 to other players' rows, so the header matches the list.
                    labName.text = string.Format("{0}", exp / 5);
                }
                else if (curRankType == RANK_TYPE.RANK_TYPE_CONSUME_WEEK)
                {
                    labName.text = this.MyConsumeWeek.ToString();
                }
                else if (curRankType == RANK_TYPE.RANK_TYPE_CONSUME_DAY)
                {
                    labName.text = this.MyConsumeDay.ToString();
                }
				else if(curRankType == RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK)
				{
					labName.text = this.MyConsumeLastWeek.ToString();
				}
                break;
            #endregion

            #region singer 
            case RANK_TYPE.RANK_TYPE_KSONG:
                // The song and its hotness are shown only when the player has a printed rank of 1
                // to 99. Otherwise the singing header is hidden.
                if (iMyRank < 100 && iMyRank > 0)
                {
                    singRankTitleInfo.SetActive(true);
                    labName = Helper.GetElement<UILabel>(singRankTitleInfo, "labSingName");
					labName.text ="<<"+ myRankInfo.musicname+">>";
					labName = Helper.GetElement<UILabel>(singRankTitleInfo, "labSingHot");
					labName.text = myRankInfo.ksong.ToString();
                }
                else
                {
                    singRankTitleInfo.SetActive(false);
                }
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                break;
            #endregion
            #region dance
            case RANK_TYPE.RANK_TYPE_DANCE:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(true);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labName = Helper.GetElement<UILabel>(danceRankTitleInfo, "labStarLevel");
                // Dance score is the star total across the three modes. In the synthesized self
                // row, taiko already includes paopao stars.
                labName.text = (myRankInfo.vos + myRankInfo.taiko + myRankInfo.classic).ToString();
                break;
            #endregion
            #region level
            case RANK_TYPE.RANK_TYPE_LEVEL:
            case RANK_TYPE.RANK_TYPE_LEVEL_WEEK:
            case RANK_TYPE.RANK_TYPE_LEVEL_DAY:
            case RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(true);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labName = Helper.GetElement<UILabel>(lvRankTitleInfo, "labLv");
                labExp = Helper.GetElement<UILabel>(lvRankTitleInfo, "LabelProgress");
                sliderExp = Helper.GetElement<UISlider>(lvRankTitleInfo, "Bar");
                labFlag = Helper.GetElement<UILabel>(lvRankTitleInfo, "Label_cheng");
                // The level header always reads live role data, even when the player has a list
                // entry.
                lev = RoleManager.Instance.SelfData.Level;
                currexp = RoleManager.Instance.SelfData.Exp;
                // Bar and progress text are shown only for the all-time level list.
                sliderExp.gameObject.SetActive(curRankType == RANK_TYPE.RANK_TYPE_LEVEL);
                labExp.gameObject.SetActive(curRankType == RANK_TYPE.RANK_TYPE_LEVEL);
                if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL)
                {
                    labFlag.text = Helper.GetLanguage(9333);
                    List<PlayerLevelInfo> lvs = Singleton<DataManager>.Instance._levelExpDatas.GetUnits();
					// Same clamp as the couple branch: the last entry's exp is the default, the
					// entry for the current level is used when within the table, and level ==
					// count + 1 fills the bar.
					lvTotalExp = lvs[lvs.Count - 1].exp;
                    if (RoleManager.Instance.SelfData.Level <= lvs.Count)
                    {
                        lvTotalExp = lvs[RoleManager.Instance.SelfData.Level - 1].exp;

                    }
                    exp = RoleManager.Instance.SelfData.Exp;
                    bool isMaxLv = RoleManager.Instance.SelfData.Level == lvs.Count + 1;
                    if (isMaxLv)
                    {
                        exp = lvTotalExp;
                    }
                    
                    labName.text = string.Format("Lv.{0}", lev);
                    sliderExp.value = (float)exp / (float)lvTotalExp;
                    labExp.text = string.Format("{0}/{1}", exp, lvTotalExp);
                }
                else if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL_WEEK)
                {
                    labFlag.text = Helper.GetLanguage(9655);
                    labName.text = this.myWeekLv.ToString();
                }
                else if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL_DAY)
                {
                    labFlag.text = Helper.GetLanguage(9656);
                    labName.text = this.myDayLv.ToString();
                }
                else if (curRankType == RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK)
                {
                    labFlag.text = Helper.GetLanguage(9663);
                    labName.text = this.myLastWeekLv.ToString();
                }
                break;
            #endregion
            #region laba
            case RANK_TYPE.RANK_TYPE_LABA:
            case RANK_TYPE.RANK_TYPE_LABA_WEEK:
            case RANK_TYPE.RANK_TYPE_LABA_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_LABA_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
                popularRankTitleInfo.SetActive(false);
                charmRankTitleInfo.SetActive(false);
                lvRankTitleInfo.SetActive(false);
                richRankTitleInfo.SetActive(false);
                richRankDailyTitleInfo.SetActive(false);
                friendRankTitleInfo.SetActive(false);
                labaRankTitleInfo.SetActive(true);
                labName = Helper.GetElement<UILabel>(labaRankTitleInfo, "labLv");
                // myLaBa was set by OnRankListRes for the period of the current laba type.
                labName.text = myLaBa.ToString();
                break;
            #endregion
            #region friendship
        case RANK_TYPE.RANK_TYPE_FRIEND:
        case RANK_TYPE.RANK_TYPE_FRIEND_WEEK:
        case RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK:
                                case RANK_TYPE.RANK_TYPE_FRIEND_DAY:
                singRankTitleInfo.SetActive(false);
                danceRankTitleInfo.SetActive(false);
                coupleRankTitleInfo.SetActive(false);
            popularRankTitleInfo.SetActive(false);
            charmRankTitleInfo.SetActive(false);
            lvRankTitleInfo.SetActive(false);
            labaRankTitleInfo.SetActive(false);
            richRankTitleInfo.SetActive(false);
            richRankDailyTitleInfo.SetActive(false);
            friendRankTitleInfo.SetActive(true);
            labName = Helper.GetElement<UILabel>(friendRankTitleInfo, "labLv");
			labFlag = Helper.GetElement<UILabel>(friendRankTitleInfo, "Label_cheng");
            // Each friendship period shows its localized caption and the matching stored total
            // from the last response.
            if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND)
            {
				labFlag.text = Helper.GetLanguage(9624);
				labName.text = myFriendShip.ToString();
            }
            else if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND_WEEK)
            {
                labFlag.text = Helper.GetLanguage(9625);
                labName.text = this.myFriendShipWeek.ToString();
            }
            else if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND_DAY)
            {
                labFlag.text = Helper.GetLanguage(9626);
                labName.text = this.myFriendShipDay.ToString();
            }
            else if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK)
            {
                labFlag.text = Helper.GetLanguage(9664);
                labName.text = this.myFriendShipLastWeek.ToString();
            }
            break;
            #endregion
            default:
                break;
        }
    }
	
	/// <summary>
	/// optocurlv, optonextlv and opslottolv map a level and a table slot into one scale: slot i
	/// corresponds to level i + 1. The cumulative loops in UpdateMyRankInfo depend on these
	/// offsets, so changing them shifts which table entries are counted.
	/// </summary>
	int optocurlv(int _lv)
	{
		return _lv;
	}
	
	int optonextlv(int _lv)
	{
		return _lv+1;
	}
	
	int opslottolv(int _k)
	{
		return _k+1;
	}
	
	/// <summary>
	/// Returns exp plus every table entry below level lv: for each i with lv &gt; i + 1 it adds
	/// exps[i], and stops at the first slot that fails. For example, exps [10,20,30], lv 3 and exp
	/// 5 give 10+20+5 = 35. A level of 1 or less returns exp unchanged.
	/// </summary>
	int getExp(List<int> exps,int lv,int exp)
	{
		int cexp = exp;
        for (int i = 0; i < exps.Count; i++)
		{
            if (lv > i+1)
			{
				cexp += exps[i];
			}
			else
			{
				break;
			}
		}
		
		return cexp;		
	}

    /// <summary>
    /// Fills one row widget for one entry. Because rows are reused, every state that one case turns
    /// on (highlight, play button, crown, rank label, layout block) is set explicitly in every
    /// other case too. idx is the row's slot, compared with currentselectidx.
    /// </summary>
    void SetRankInfoData(GameObject _rankGo,PacketRankInfo _rankInfo,bool init,int idx)
    {
        GameObject commonGo = Helper.GetGo( _rankGo, "CommonRank" );
        GameObject coupleGo = Helper.GetGo( _rankGo, "CoupleRank" );
        GameObject singGo = Helper.GetGo( _rankGo, "SingRank" );
        UISprite spriteBg1 = Helper.GetElement<UISprite>(_rankGo,"SpriteBg1");
        UISprite spriteBg2 = Helper.GetElement<UISprite>(_rankGo,"SpriteBg2");
        UISprite spriteVip = Helper.GetElement<UISprite>(commonGo, "SpriteVip");
        UISprite spriteCrown = Helper.GetElement<UISprite>(_rankGo,"SpriteCrown");
        UISprite titleImage = Helper.GetElement<UISprite>(_rankGo, "SpriteFans");
        UILabel labName = Helper.GetElement<UILabel>(commonGo, "LabelName");
        UILabel labLv = Helper.GetElement<UILabel>(commonGo, "Label_dengji");
        UILabel labRank = Helper.GetElement<UILabel>(_rankGo, "labNum");
        UITexture texHeadIcon = Helper.GetElement<UITexture>(commonGo, "IconHead");
        UISprite spriteHead = Helper.GetElement<UISprite>(_rankGo, "SpriteHead");
        // On couple lists a row gets the pic_t_2 background when its couple id equals the local
        // player's couple; on the other lists, when its usersn equals the local player's id.
        if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE
            || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK
            || curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY
			|| curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
        {
            if (_rankInfo.coupleid == Singleton<LoversTreeMgr>.Instance.couplesn)
            {//情侣排行榜，同是情侣成员，则高亮显示
                spriteBg2.spriteName = "pic_t_2";
            }
            else
            {//非情侣成员不高亮显示
                spriteBg2.spriteName = "pic_t_1";
            }
        }
        else
        {
            if (_rankInfo.usersn == RoleManager.Instance.SelfData.ID)
            {
                spriteBg2.spriteName = "pic_t_2";
            }
            else
            {
                spriteBg2.spriteName = "pic_t_1";
            }
        }

        // 默认选中第一个...
        if (idx == currentselectidx)
        {
            curSelectGo = spriteBg2.transform.parent.gameObject;
            spriteBg1.color = Color.white;
            // On the singing list the selected row swaps the SpriteFans value block for a play
            // button wired to OnReplayMusicVideo.
            if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
            { //演唱榜
                GameObject btnSing = Helper.GetGo(singGo, "btnPlay");
                GameObject txtCopy = Helper.GetGo(curSelectGo, "SpriteFans");
                GameObject txtMusic = Helper.GetGo(curSelectGo, "SpriteFans/Label_cheng");
                btnSing.SetActive(true);
                txtCopy.SetActive(false);

                UIEventListener.Get(btnSing).onClick = OnReplayMusicVideo;

            }
            else
            {
                // Filling the selected couple row also pushes that couple to the social menu. This
                // happens on every refill of that slot, not only on clicks.
                if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE ||
					curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK ||
					curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY ||
					curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
                {//情侣排行榜
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch( MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, new object[] { SocialSystemMenu.rankCoupleType, _rankInfo.usersn, _rankInfo.nick, _rankInfo.coupleid });
                }

                GameObject btnSing = Helper.GetGo(curSelectGo, "SingRank/btnPlay");
                btnSing.SetActive(false);

                GameObject txtCopy = Helper.GetGo(curSelectGo, "SpriteFans");
                txtCopy.SetActive(true);
            }
        }
        else
        {
            // Rows that are not selected lose the highlight and get the value block back in place
            // of the play button.
            spriteBg1.color = Color.clear;

            GameObject btnSing = Helper.GetGo(_rankGo, "SingRank/btnPlay");
            btnSing.SetActive(false);

            GameObject txtCopy = Helper.GetGo(_rankGo, "SpriteFans");
            txtCopy.SetActive(true);
        }

        // Ranks 1 to 3 get a crown and a matching head frame, and the numeric rank label is
        // hidden. Other ranks show the number with the plain frame.
        if (_rankInfo.rank <= 3)
        {
            spriteCrown.gameObject.SetActive(true);
            UILabel labRankTemp = Helper.GetElement<UILabel>(_rankGo,"RankLv");
            labRankTemp.text = _rankInfo.rank.ToString();

            switch (_rankInfo.rank)
            {
                case 1:
                    spriteCrown.spriteName = "pic_hg_1";
                    spriteHead.spriteName = "pic_txk_1";
                    break;
                case 2:
                    spriteCrown.spriteName = "pic_hg_2";
                    spriteHead.spriteName = "pic_txk_2";
                    break;
                case 3:
                    spriteCrown.spriteName = "pic_hg_3";
                    spriteHead.spriteName = "pic_txk_3";
                    break;
            }

            // The label looked up again here is the same RankLv child already used above.
            labRankTemp = Helper.GetElement<UILabel>(_rankGo, "RankLv");
            labRankTemp.gameObject.SetActive(false);
        }
        else
        {
            spriteHead.spriteName = "pic_txk_0";
            spriteCrown.gameObject.SetActive(false);
            UILabel labRankTemp = Helper.GetElement<UILabel>(_rankGo, "RankLv");
            labRankTemp.gameObject.SetActive(true);
            labRankTemp.text = _rankInfo.rank.ToString();
        }

        labName.text = _rankInfo.nick;
        labLv.text = "Lv." +_rankInfo.level.ToString();

        // Non-couple lists use the single-player block, and the singing list replaces it with the
        // singing block. Couple lists hide both and show the two-head couple block. The level,
        // laba and other branches below all end with the same state.
        if (curRankType != RANK_TYPE.RANK_TYPE_COUPLE
            && curRankType != RANK_TYPE.RANK_TYPE_COUPLE_WEEK
            && curRankType != RANK_TYPE.RANK_TYPE_COUPLE_DAY
			&& curRankType != RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
        {
            spriteHead.gameObject.SetActive(true);
            commonGo.SetActive(true);
            if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
            { //演唱榜
                singGo.SetActive(true);
                commonGo.SetActive(false);
            }
            else if(curRankType == RANK_TYPE.RANK_TYPE_LEVEL 
                || curRankType == RANK_TYPE.RANK_TYPE_LEVEL_WEEK 
                || curRankType == RANK_TYPE.RANK_TYPE_LEVEL_DAY
				|| curRankType == RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK)
            {
                singGo.SetActive(false);
                commonGo.SetActive(true);
            }
            else if(curRankType == RANK_TYPE.RANK_TYPE_LABA  
                || curRankType == RANK_TYPE.RANK_TYPE_LABA_WEEK 
                || curRankType == RANK_TYPE.RANK_TYPE_LABA_DAY
				|| curRankType == RANK_TYPE.RANK_TYPE_LABA_LASTWEEK)
            {
                singGo.SetActive(false);
                commonGo.SetActive(true);
            }
           else{
                singGo.SetActive(false);
                commonGo.SetActive(true);
            }

            coupleGo.SetActive(false);
		}
		else
		{
            spriteHead.gameObject.SetActive(false);
            commonGo.SetActive(false);
            coupleGo.SetActive(true);
            singGo.SetActive(false);
            UILabel labCoupleName = Helper.GetElement<UILabel>(coupleGo, "LabelName");
            // Both partner names are stacked on two lines, and each head, level and gender
            // background is filled from its own side of the entry.
            labCoupleName.text = string.Format("{0}\n{1}", _rankInfo.nick, _rankInfo.couplenick);
            UITexture texCoupleHeadIcon = Helper.GetElement<UITexture>(coupleGo, "head1/IconHead");
            RoleData.GetHeadIcon( _rankInfo.usersn, texCoupleHeadIcon, _rankInfo.icon, _rankInfo.url, _rankInfo.urlmd5);
            texCoupleHeadIcon = Helper.GetElement<UITexture>(coupleGo, "head2/IconHead");
            RoleData.GetHeadIcon( _rankInfo.couplesn, texCoupleHeadIcon, _rankInfo.coupleicon, _rankInfo.coupleurl, _rankInfo.coupleurlmd5);

            UILabel labCoupleLv = Helper.GetElement<UILabel>(coupleGo, "head1/Label_dengji");
            labCoupleLv.text = "Lv." +_rankInfo.level.ToString();
            labCoupleLv = Helper.GetElement<UILabel>(coupleGo, "head2/Label_dengji");
            labCoupleLv.text = "Lv." +_rankInfo.couplelevel.ToString();

            spriteHead = Helper.GetElement<UISprite>(coupleGo, "head1/SpriteIconBg");
            // Each head background is picked from the gender of that side: GENDER_MALE uses
            // pic_bg_touxiangbg2 and every other value uses pic_bg_touxiangbg.
            spriteHead.spriteName = (_rankInfo.gender == GENDER.GENDER_MALE) ? "pic_bg_touxiangbg2":"pic_bg_touxiangbg";
            UISprite spriteBg1_02 = Helper.GetElement<UISprite>(coupleGo, "head2/SpriteIconBg");
            spriteBg1_02.spriteName = (_rankInfo.couplegender == GENDER.GENDER_MALE) ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
        }

        // 是否vip
        spriteVip.spriteName = ("VIP" + _rankInfo.viplevel.ToString());
        // The VIP sprite name is "VIP" followed by the level; level 0 hides it.
        spriteVip.gameObject.SetActive(_rankInfo.viplevel > 0);
        // 头像
        RoleData.GetHeadIcon( _rankInfo.usersn, texHeadIcon, _rankInfo.icon, _rankInfo.url, _rankInfo.urlmd5);
        // Picks the icon and the value shown in the row's value column. All-time charm,
        // popularity, couple and consume values are cumulative through getExp, and consume is
        // divided by 5 as in the header. Period types show weekday_value. Types with no case keep
        // the row's previous icon and value.
        switch (curRankType)
        {
            #region friendship
        case RANK_TYPE.RANK_TYPE_FRIEND:
        case RANK_TYPE.RANK_TYPE_FRIEND_WEEK:
        case RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_FRIEND_DAY:
                titleImage.spriteName = "pic_jiaohu";
            if (curRankType == RANK_TYPE.RANK_TYPE_FRIEND)
            {
                labRank.text = _rankInfo.friendpoint.ToString();
            }
            else
            {
                labRank.text = _rankInfo.weekday_value.ToString();
            }
            break;
            #endregion
            #region laba
        case RANK_TYPE.RANK_TYPE_LABA:
        case RANK_TYPE.RANK_TYPE_LABA_WEEK:
        case RANK_TYPE.RANK_TYPE_LABA_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_LABA_DAY:
                titleImage.spriteName = "liaotian_laba";
                int labaVal = 0;
                if (curRankType == RANK_TYPE.RANK_TYPE_LABA)
            {
                labaVal = _rankInfo.labacnt;
            }
            else
            {
                labaVal = _rankInfo.weekday_value;
            }

            labRank.text = labaVal.ToString();
            break;
            #endregion
            #region level
        case RANK_TYPE.RANK_TYPE_LEVEL:
            titleImage.spriteName = "jingyan";
            labRank.text = _rankInfo.level.ToString();
            break;
        case RANK_TYPE.RANK_TYPE_LEVEL_WEEK:
        case RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_LEVEL_DAY:
            
                titleImage.spriteName = "pic_ui1_jingyan";
            labRank.text = _rankInfo.weekday_value.ToString(); ;
            break;
            #endregion
            #region charm
        case RANK_TYPE.RANK_TYPE_CHARM:
                titleImage.spriteName = "huangguan";
            labRank.text = getExp(Singleton<DataManager>.Instance._charmLevelExpDatas.GetUnits(), _rankInfo.charmlevel, _rankInfo.charmexp).ToString();
            break;
        case RANK_TYPE.RANK_TYPE_CHARM_WEEK:
        case RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_CHARM_DAY:
                titleImage.spriteName = "huangguan";
            labRank.text = _rankInfo.weekday_value.ToString();
            break;
            #endregion
            #region consume
        case RANK_TYPE.RANK_TYPE_CONSUME_WEEK:
        case RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_CONSUME_DAY:
                titleImage.spriteName = "pic_zuan_small";
            labRank.text = _rankInfo.weekday_value.ToString();
            break;
            #endregion
            #region popular 
        case RANK_TYPE.RANK_TYPE_POPULAR:
                titleImage.spriteName = "renqi";
            labRank.text = getExp(Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits(), _rankInfo.popularlevel, _rankInfo.popularexp).ToString();
            break;
        case RANK_TYPE.RANK_TYPE_POPULAR_WEEK:
        case RANK_TYPE.RANK_TYPE_POPULAR_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_POPULAR_DAY:
                titleImage.spriteName = "renqi";
            labRank.text = _rankInfo.weekday_value.ToString();
            break;
            #endregion
            #region 情侣榜
        case RANK_TYPE.RANK_TYPE_COUPLE:
                titleImage.spriteName = "qinglvIcon";
            labRank.text = getExp(Singleton<DataManager>.Instance._coupleLevelExpDatas.GetUnits(), _rankInfo.closelevel, _rankInfo.closelexp).ToString();
            break;
        case RANK_TYPE.RANK_TYPE_COUPLE_WEEK:
        case RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK:
            case RANK_TYPE.RANK_TYPE_COUPLE_DAY:
                titleImage.spriteName = "qinglvIcon";
            labRank.text = _rankInfo.weekday_value.ToString();
            break;
            #endregion
            #region consume
        case RANK_TYPE.RANK_TYPE_CONSUME:
                titleImage.spriteName = "pic_zuan_small";

            labRank.text = (getExp(Singleton<DataManager>.Instance._consumeLevelExpDatas.GetUnits(), _rankInfo.consumelevel, _rankInfo.consumeexp) / 5).ToString();
            break;
            #endregion

            #region dance
        case RANK_TYPE.RANK_TYPE_DANCE:

                titleImage.spriteName = "pic_xingxing";
                labRank.text = (_rankInfo.vos + _rankInfo.classic + _rankInfo.taiko).ToString();
                break;
            #endregion

            #region kSong
        case RANK_TYPE.RANK_TYPE_KSONG:
                titleImage.spriteName = "pic_redu_huo";
                labRank.text = _rankInfo.ksong.ToString();
                // 增加演唱数据
                UILabel music = Helper.GetElement<UILabel>(singGo, "singName");
                music.text = "<<" + _rankInfo.musicname + ">>";
                music = Helper.GetElement<UILabel>(singGo, "playerName");
                music.text = _rankInfo.nick;
                music = Helper.GetElement<UILabel>(singGo, "Label_dengji");
                music.text = "Lv."+ _rankInfo.level.ToString();
                UITexture head = Helper.GetElement<UITexture>(singGo, "IconHead");
                RoleData.GetHeadIcon( _rankInfo.usersn, head, _rankInfo.icon, _rankInfo.url, _rankInfo.urlmd5 );

                UISprite vip = Helper.GetElement<UISprite>(singGo, "SpriteVip");
                vip.spriteName = "VIP" + _rankInfo.viplevel.ToString();
                vip.gameObject.SetActive( _rankInfo.viplevel > 0 );

                // The play button was already set for the selected row above. This clears it on
                // every other singing row after the singing block is made visible.
                GameObject btnplay = Helper.GetGo(singGo, "btnPlay");
                // The play button set up above stays on only for the selected row when filling
                // singing rows.
                if ( idx != currentselectidx )
                {
                    btnplay.SetActive(false);
                }
                break;
            #endregion

            default:
                break;
        }
        // Resizes the icon to its sprite's native size. The level period icons are then scaled
        // down to 0.55.
        titleImage.MakePixelPerfect();
		
		if(curRankType==BELROREN.RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK
			||curRankType==RANK_TYPE.RANK_TYPE_LEVEL_DAY 
			||curRankType==RANK_TYPE.RANK_TYPE_LEVEL_WEEK)
		{
			titleImage.transform.localScale = Vector3.one*0.55F;
		}

        // The click handler is assigned, not added, so a reused row keeps exactly one handler.
        UIEventListener.Get(_rankGo).onClick = OnSelectRankInfo;
    }
    /// <summary>
    /// Total experience needed to reach level lv from the consume table. For example, lv 3 returns
    /// list[0] + list[1]. It matches getExp with exp 0, since the condition fails for every slot
    /// from lv - 1 onward.
    /// </summary>
    int ConsumeExp(int lv)
    {
        List<int> list = Singleton<DataManager>.Instance._consumeLevelExpDatas.GetUnits();
        int totalexp = 0;
        for (int i = 0; i < list.Count; i++)
        {
            if (lv > i+1)
            {
                totalexp += list[i];
            }
        }
        return totalexp;
    }

    /// <summary>
    /// Opens the left detail board for curRankInfo. Unless force is set, it does nothing when that
    /// row's board is already open. Both boards are closed first. If the needed data is not cached
    /// yet, it clears _preRankInfo and sends a request, and the reply handler calls this method
    /// again to open the board.
    /// </summary>
    void UpdateLeftUI( bool force = false )
    {
        if (!force && _preRankInfo == curRankInfo)
            return;
        BELROREN.UIManager.CloseWindow("RoleBoardWindow");
        BELROREN.UIManager.CloseWindow("CoupleBoardWindow");

        if (curRankInfo != null)
        {
            _preRankInfo = curRankInfo;

            if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE ||
                curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK ||
                curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY||
				curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK)
            {//情侣排行榜

                CoupleInfo resCoupleInfo = null;
                if (m_coupleData.TryGetValue(curRankInfo.coupleid, out resCoupleInfo))
                {
                    BELROREN.UIManager.OpenWindow("CoupleBoardWindow", new object[] { resCoupleInfo });
                    // The throne model is shown only for the first-ranked row, and only while the
                    // all-time toggle is on.
                    if (curRankInfo.rank == 1 && togAll.value)
                    {
                        ShowThrone();
                    }
                }
                else
                {
                    _preRankInfo = null;
                    SendCoupleInfoReq(curRankInfo.coupleid);
                }
            }
            else
            {
                RoleData resRoleData = null;
                if (m_roleData.TryGetValue(curRankInfo.usersn, out resRoleData))
                {
                    BELROREN.UIManager.OpenWindow("RoleBoardWindow", new object[] { resRoleData });
                    if (curRankInfo.rank == 1 && togAll.value)
                    {
                        ShowThrone();
                    }
                }
                else
                {
                    _preRankInfo = null;
                    SendUserInfoReq(curRankInfo.usersn);
                }
            }
        }
    }

    /// <summary>
    /// Handles a click on a row. A click on the row already selected is ignored. Otherwise the old
    /// row is unhighlighted, the new one highlighted, and the entry is found through the hash code
    /// in the row's name. Clearing _preRankInfo first makes the UpdateLeftUI call below reopen the
    /// detail board.
    /// </summary>
    void OnSelectRankInfo(GameObject go)
    {
		if(curSelectGo==go)
		{
			return;
		}
		
		_preRankInfo = null;
		
		if(curSelectGo!=null)
		{
			UISprite tempspriteBg1 = Helper.GetElement<UISprite>(curSelectGo, "SpriteBg1");
			tempspriteBg1.color = Color.clear;

            // On the singing list the previous row gets its value block back and loses the play
            // button.
            if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
            { //演唱榜
                GameObject btnSing = Helper.GetGo(curSelectGo, "SingRank/btnPlay");
                GameObject txtCopy = Helper.GetGo(curSelectGo, "SpriteFans");
                GameObject txtMusic = Helper.GetGo(curSelectGo, "SpriteFans/Label_cheng");
                btnSing.SetActive(false);
                txtCopy.SetActive(true);
            }
        }
        curSelectGo = go;
        UISprite spriteBg1 = Helper.GetElement<UISprite>(curSelectGo, "SpriteBg1");
        spriteBg1.color = Color.white;

        if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
        { //演唱榜
            GameObject btnSing = Helper.GetGo(curSelectGo, "SingRank/btnPlay");
            GameObject txtCopy = Helper.GetGo(curSelectGo, "SpriteFans");
            GameObject txtMusic = Helper.GetGo(curSelectGo, "SpriteFans/Label_cheng");
            btnSing.SetActive(true);
            txtCopy.SetActive(false);

            UIEventListener.Get(btnSing).onClick = OnReplayMusicVideo;

        }
        
        // The name was set by UpdateCell. A row that was never filled would not parse.
        int hashcode = int.Parse(go.name);
        // The player's own row sends the social menu only the rank type, with no target player.
        // Only the couple branch here moves currentselectidx, to rank - 1.
        if (GetRankInfoByHashCode(hashcode).usersn == RoleManager.Instance.SelfData.ID)
        {
            BELROREN.UIManager.CloseWindow("RoleBoardWindow");

            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, new object[] { SocialSystemMenu.rankType });

            if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE ||
                curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY ||
				curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK ||
				curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
            {
                curRankInfo = GetRankInfoByHashCode(hashcode);
                currentselectidx = curRankInfo.rank - 1;
                if (curRankInfo.rank == 1 && togAll.value)
                {
                    ShowThrone();
                }
            }
            else
            {
                curRankInfo = GetRankInfoByHashCode(hashcode);
            }
            UpdateLeftUI();
        }
        else
        {
            curRankInfo = GetRankInfoByHashCode(hashcode);
            // rank - 1 is used as the slot index, which matches the row only when ranks are
            // consecutive from 1 in list order.
            currentselectidx = curRankInfo.rank - 1;
            if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE ||
                curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY ||
				curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK ||
				curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch( MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, new object[] { SocialSystemMenu.rankCoupleType, curRankInfo.usersn, curRankInfo.nick, curRankInfo.coupleid });
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, new object[] { SocialSystemMenu.rankType, curRankInfo.usersn, curRankInfo.nick });

            }
            UpdateLeftUI();
        }
		// Runs after curRankInfo is set, because ResetPanelDepth reads its rank.
		ResetPanelDepth();
    }
	
	/// <summary>
	/// Depth 2 is set when the selected entry is first, and 0 otherwise. curRankInfo must not be
	/// null here.
	/// </summary>
	void ResetPanelDepth()
	{
		if(curRankInfo.rank==1)
		{
			rootPanel.depth = 2;
		}
		else
		{
			rootPanel.depth = 0;
		}
	}

    /// <summary>
    /// Linear scan that returns the first entry with this usersn, or null.
    /// </summary>
    PacketRankInfo GetRankInfoBySn(int _sn)
    {
        PacketRankInfo info = null;
        for (int i = 0; i < rankInfoList.Count; i++)
        {
            if (_sn == rankInfoList[i].usersn)
            {
                info = rankInfoList[i];
                break;
            }
        }

        return info;
    }

    /// <summary>
    /// Returns the player's own list entry when present. Otherwise it builds a rank-0 row from
    /// local role, couple and music data, so the header can still be drawn when the player is not
    /// on the list. Couple fields are filled only when couple data exists.
    /// </summary>
    PacketRankInfo GetRankInfoSelf(BELROREN.RANK_TYPE ranktype=RANK_TYPE.RANK_TYPE_CHARM)
    {
        PacketRankInfo info = GetRankInfoBySn(RoleManager.Instance.SelfData.ID);
        if (info != null)
        {
            return info;
        }
        
        info = new PacketRankInfo();
        info.rank = 0;
        info.usersn = RoleManager.Instance.SelfData.ID;
        info.nick = RoleManager.Instance.SelfData.Name;
        info.icon = RoleManager.Instance.SelfData.HeadIcon;
        info.url = RoleManager.Instance.SelfData.HeadIconUrl;
        info.urlmd5 = RoleManager.Instance.SelfData.HeadIconMd5;
        info.level = RoleManager.Instance.SelfData.Level;
        info.viplevel = RoleManager.Instance.SelfData.VIPLevel;
        if (Singleton<LoversTreeMgr>.Instance.coupleInfo != null)
        {
            info.closelevel = Singleton<LoversTreeMgr>.Instance.coupleInfo.closelevel;
            info.closelexp = Singleton<LoversTreeMgr>.Instance.coupleInfo.closeexp;
        }


        info.charmlevel = RoleManager.Instance.SelfData.CharmLevel;
        info.charmexp = RoleManager.Instance.SelfData.Charm;

        info.popularlevel = RoleManager.Instance.SelfData.PopularLevel;
        info.popularexp = RoleManager.Instance.SelfData.Popularity;

        info.consumelevel = RoleManager.Instance.SelfData.ConsumeLevel;
        info.consumeexp = RoleManager.Instance.SelfData.ConsumeExp;
        info.classic = (int)MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_CLASSIC);
        info.vos = (int)MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_VOS);
        info.taiko = (int)MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_TAIKO);
        info.ksong = (int)MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_KSONG);
        // Paopao stars are added to taiko, so the dance sum in the header includes them.
        info.taiko += (int)MusicManager.Instance.GetModeSongStars(GAMEMODE.SINGLE_GAMEMODE_PAOPAO);
        return info;
    }

    /// <summary>
    /// The argument is a hash code, not a user id. Returns the first entry whose GetHashCode equals
    /// it, or null.
    /// </summary>
    PacketRankInfo GetRankInfoByHashCode(int _sn)
    {
        PacketRankInfo info = null;
        for (int i = 0; i < rankInfoList.Count; i++)
        {
            if (_sn == rankInfoList[i].GetHashCode())
            {
                info = rankInfoList[i];
                break;
            }
        }

        return info;
    }
	
	void OnClickRewardTips()
	{
		BELROREN.UIManager.OpenWindow(UINames.RankRewardWindow.ToString());
	}

    /// <summary>
    /// Closes the role board before returning to the window that was open before this one.
    /// </summary>
    void OnReturn()
    {
        BELROREN.UIManager.CloseWindow( "RoleBoardWindow" );
        BELROREN.UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// Requests media info for curRankInfo's mediaid. The play button is active only on the
    /// selected row, so curRankInfo is the row whose button was pressed. onMediaInfoRes plays the
    /// result.
    /// </summary>
    void OnReplayMusicVideo(GameObject go)
    {
        CS_PacketMediaGetByIDReq req = new CS_PacketMediaGetByIDReq();
        req.id1 = PacketID.MEDIA_PROTOCOL;
        req.id2 = PacketID2.MEDIA_MEDIAINFO_GETBYID;
        req.mediaid = (long)curRankInfo.mediaid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketMediaGetByIDReq>(req);
    }

    /// <summary>
    /// Period changes take the same path as category changes, because the type depends on both
    /// groups together.
    /// </summary>
    void OnSwitchFirstTog()
    {
        OnSwicthSecondToggle();
    }

    /// <summary>
    /// A pending traceType wins once and is then cleared. Otherwise the period is tested in the
    /// order All, Week, LastWeek, Day, and within it each on category overwrites the previous one,
    /// so the last matching check wins. Singing and dance have only all-time lists: picking them
    /// under another period selects the all-time type and turns togAll on.
    /// </summary>
    void OnSwicthSecondToggle()
    {
        if (traceType != TraceWindowType.NONE)
        {
                HandleTraceTogs(traceType);
                traceType = TraceWindowType.NONE;
        }
        else
        {
            if (togAll.value)
            {
                if (togFans.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_POPULAR;
                }
                if (togMeiLi.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_CHARM;
                }
                if (togLover.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_COUPLE;
                }
                if (togCost.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_CONSUME;
                }
                if (togSing.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_KSONG;
                }
                if (togDance.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_DANCE;
                }
                if (togLv.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_LEVEL;
                }
                if (togLaBa.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_LABA;
                }
                if (togFriendShip.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_FRIEND;
                }
            }
            else if (togWeek.value)
            {
                if (togFans.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_POPULAR_WEEK;
                }
                if (togMeiLi.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_CHARM_WEEK;
                }
                if (togLover.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_COUPLE_WEEK;
                }
                if (togCost.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_CONSUME_WEEK;
                }
                if (togLv.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_LEVEL_WEEK;
                }
                if (togLaBa.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_LABA_WEEK;
                }
                if (togFriendShip.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_FRIEND_WEEK;
                }
                if (togSing.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_KSONG;
                    togAll.value = true;
                }
                if (togDance.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_DANCE;
                    togAll.value = true;
                }
            }
			else if(togLastWeek.value)
			{
				 if (togFans.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_POPULAR_LASTWEEK;
                }
                if (togMeiLi.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_CHARM_LASTWEEK;
                }
                if (togLover.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK;
                }
                if (togCost.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_CONSUME_LASTWEEK;
                }
                if (togLv.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_LEVEL_LASTWEEK;
                }
                if (togLaBa.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_LABA_LASTWEEK;
                }
                if (togFriendShip.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_FRIEND_LASTWEEK;
                }
                if (togSing.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_KSONG;
                    togAll.value = true;
                }
                if (togDance.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_DANCE;
                    togAll.value = true;
                }
			}
            else if (togDay.value)
            {
                if (togFans.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_POPULAR_DAY;
                }
                if (togMeiLi.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_CHARM_DAY;
                }
                if (togLover.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_COUPLE_DAY;
                }
                if (togCost.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_CONSUME_DAY;
                }
                if (togLv.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_LEVEL_DAY;
                }
                if (togLaBa.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_LABA_DAY;
                }
                if (togFriendShip.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_FRIEND_DAY;
                }
                if (togSing.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_KSONG;
                    togAll.value = true;
                }
                if (togDance.value)
                {
                    curRankType = RANK_TYPE.RANK_TYPE_DANCE;
                    togAll.value = true;
                }
            }
        }

        // The period toggles other than All are hidden while singing or dance is selected.
        togWeek.gameObject.SetActive(!(togSing.value || togDance.value));
        togDay.gameObject.SetActive(!(togSing.value || togDance.value));
        togLastWeek.gameObject.SetActive(!(togSing.value || togDance.value));
        // When the toggles resolve to the type already requested, such as from several onChange
        // events in a row, no request is sent.
        if (preRankType == curRankType)
            return;
        preRankType = curRankType;
        FillRankDesc();
        RequestRankInfo(curRankType);
    }

    /// <summary>
    /// Sets the description text for curRankType. All-time, week and day variants of a category
    /// share one text. Last-week types and any type without a case fall to the default text.
    /// </summary>
    void FillRankDesc()
    {
        switch (curRankType)
        {
            case RANK_TYPE.RANK_TYPE_CHARM://魅力榜
            case RANK_TYPE.RANK_TYPE_CHARM_WEEK:
            case RANK_TYPE.RANK_TYPE_CHARM_DAY:
                labRankDesc.text = Helper.GetLanguage(2260);
                break;
            case RANK_TYPE.RANK_TYPE_CONSUME://土豪榜
            case RANK_TYPE.RANK_TYPE_CONSUME_WEEK:
            case RANK_TYPE.RANK_TYPE_CONSUME_DAY:
                labRankDesc.text = Helper.GetLanguage(2264);
                break;
            case RANK_TYPE.RANK_TYPE_COUPLE://情侣榜
            case RANK_TYPE.RANK_TYPE_COUPLE_WEEK:
            case RANK_TYPE.RANK_TYPE_COUPLE_DAY:
                labRankDesc.text = Helper.GetLanguage(2262);
                break;
            case RANK_TYPE.RANK_TYPE_DANCE://舞力
                labRankDesc.text = Helper.GetLanguage(2261);
                break;
            case RANK_TYPE.RANK_TYPE_KSONG://歌神
                labRankDesc.text = Helper.GetLanguage(2259);
                break;
            case RANK_TYPE.RANK_TYPE_POPULAR:
            case RANK_TYPE.RANK_TYPE_POPULAR_WEEK:
            case RANK_TYPE.RANK_TYPE_POPULAR_DAY://人气榜
                labRankDesc.text = Helper.GetLanguage(2263);
                break;
            case RANK_TYPE.RANK_TYPE_LEVEL:
            case RANK_TYPE.RANK_TYPE_LEVEL_WEEK:
            case RANK_TYPE.RANK_TYPE_LEVEL_DAY:
                labRankDesc.text = Helper.GetLanguage(9334);
                break;
            case RANK_TYPE.RANK_TYPE_LABA:
            case RANK_TYPE.RANK_TYPE_LABA_WEEK:
            case RANK_TYPE.RANK_TYPE_LABA_DAY:
                labRankDesc.text = Helper.GetLanguage(9335);
                break;
            case RANK_TYPE.RANK_TYPE_FRIEND:
            case RANK_TYPE.RANK_TYPE_FRIEND_WEEK:
            case RANK_TYPE.RANK_TYPE_FRIEND_DAY:
                labRankDesc.text = Helper.GetLanguage(9623);
                break;
            default:
                labRankDesc.text =Helper.GetLanguage(9659);
                break;
        }
    }
	
    /// <summary>
    /// The reply comes back to OnRankListRes through the QUEST_RANK_INFO registration in OnInit.
    /// </summary>
    void RequestRankInfo(RANK_TYPE _rankType)
    {
        CS_PacketRankInfoReq req = new CS_PacketRankInfoReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_RANK_INFO;
        req.type = _rankType;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketRankInfoReq>(req);
    }
	/// <summary>
	/// The reply arrives at onUserInfoRes, which caches the role by id.
	/// </summary>
	public void SendUserInfoReq(int _id)
    {
		CS_PacketUserinfoDetailReq req = new CS_PacketUserinfoDetailReq();
		req.id1 = PacketID.GAME_PROTOCOL;
		req.id2 = PacketID2.GAME_USERINFO_DETAIL;
		req.targetsn = _id;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketUserinfoDetailReq>(req);
	}

    /// <summary>
    /// The reply arrives at OnCoupleInfoRes, which caches the couple by id.
    /// </summary>
    public void SendCoupleInfoReq(int _coupleid)
    {
        CS_PacketCoupleInfoReq req = new CS_PacketCoupleInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_INFO;
        req.coupleid = _coupleid;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketCoupleInfoReq>(req); 
    }
    /// <summary>
    /// Replaces the list and every stored personal total, works out iMyRank, then selects the first
    /// row. All of this runs before UpdateUI, because the header and the rows read this state.
    /// </summary>
    void OnRankListRes(MemoryStream ms)
    {
        CS_PacketRankInfoRes res = Serializer.Deserialize<CS_PacketRankInfoRes>(ms);

        // The old list is emptied before the field points to the new one.
        if (rankInfoList != null)
            rankInfoList.Clear();
        rankInfoList = res.rankinfo;

        iMyRank = 0;//排行盒子
        // The all-time list uses the server's own rank. Period lists count the player's 1-based
        // position in the received list, matching couple periods by CoupleID. For example, if the
        // player's entry is third, the result is 3; if it is absent, 0.
        if (togAll.value)
        {
            iMyRank = res.myrank;
        }
        else if (togWeek.value || togDay.value || togLastWeek.value)
        {
            bool bExist = false;
            iMyRank = 0;
            foreach (PacketRankInfo info in rankInfoList)
            {
                iMyRank++;
                if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK ||
                    curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY ||
                    curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
                {
                    if (info.coupleid == RoleManager.Instance.SelfData.CoupleID)
                    {
                        bExist = true;
                        break;
                    }
                }
                else if (info.usersn == RoleManager.Instance.SelfData.ID)
                {
                    bExist = true;
                    break;
                }
            }

            if (false == bExist)
            {
                iMyRank = 0;
            }
        }
        

        // Only the count for the current laba period is kept.
        if (curRankType == RANK_TYPE.RANK_TYPE_LABA)
        {
            myLaBa = res.mylabacnt;
        }
        else if (curRankType == RANK_TYPE.RANK_TYPE_LABA_WEEK)
        {
            myLaBa = res.my_week_laba;
        }
        else if (curRankType == RANK_TYPE.RANK_TYPE_LABA_DAY)
        {
            myLaBa = res.my_day_laba;
        }
		else if(curRankType == RANK_TYPE.RANK_TYPE_LABA_LASTWEEK)
		{
			myLaBa = res.my_lastweek_laba;
		}

        this.MyConsumeWeek = res.my_week_consume;
        this.MyConsumeDay = res.my_day_consume;
		this.MyConsumeLastWeek = res.my_lastweek_consume;
        this.MyPopWeek = res.my_week_pop;
        this.MyPopDay = res.my_day_pop;
		this.MyPopLastWeek = res.my_lastweek_pop;
        this.MyCharmWeek = res.my_week_charm;
        this.MyCharmDay = res.my_day_charm;
		this.MyCharmLastWeek = res.my_lastweek_charm;
        this.myCoupleWeek = res.my_week_couple;
        this.myCoupleDay = res.my_day_couple;
		this.myCoupleLastWeek = res.my_lastweek_couple;
        #region

        this.myLv = RoleManager.Instance.SelfData.Level;
        this.myDayLv = res.my_day_level;
        this.myWeekLv = res.my_week_level;
		this.myLastWeekLv = res.my_lastweek_level;
        this.myFriendShip = res.myfriendpoint;
        this.myFriendShipWeek = res.my_week_friend;
        this.myFriendShipDay = res.my_day_friend;
        this.myFriendShipLastWeek = res.my_lastweek_friend;
        #endregion

        // Every response starts with slot 0 selected. A non-empty list selects its first row,
        // pushes it to the social menu, and opens its detail board; only the non-couple path
        // adjusts panel depth here.
        currentselectidx = 0;
		if(rankInfoList.Count>0)
		{
			curRankInfo = rankInfoList[0];

            if (curRankType == RANK_TYPE.RANK_TYPE_COUPLE ||
                curRankType == RANK_TYPE.RANK_TYPE_COUPLE_DAY ||
				curRankType == RANK_TYPE.RANK_TYPE_COUPLE_LASTWEEK ||
				curRankType == RANK_TYPE.RANK_TYPE_COUPLE_WEEK)
            {//情侣排行榜
                Singleton<ClientMsgDispatcher>.Instance.Dispatch( MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, new object[] { SocialSystemMenu.rankCoupleType, curRankInfo.usersn, curRankInfo.nick, curRankInfo.coupleid });
            }
            else
            {
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu, new object[] { SocialSystemMenu.rankType, curRankInfo.usersn, curRankInfo.nick });
			
				ResetPanelDepth();
            }
            UpdateLeftUI();

            UpdateUI();
        }
        else
        {
            // For an empty list the social menu gets no target, the table is emptied and the
            // header falls back to the placeholder text. UpdateLeftUI closes the boards unless
            // _preRankInfo was already null.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch( MsgHandle.MH_SOCIAL, MsgAction.MA_UserMenu);
            tableScrollView.setData(rankInfoList.Count, new System.Action<ElementBase>(UpdateCell));
            curRankInfo = null;
            labMyRankLv.text = Helper.GetLanguage(2110);
            UpdateLeftUI();
			UpdateMyRankInfo();
        }
    }
	/// <summary>
	/// Reply to SendUserInfoReq. The stream is rewound before parsing. Each role is cached by id,
	/// replacing older data. The detail board opens only if the role is still the selected row's
	/// player.
	/// </summary>
	void onUserInfoRes(MemoryStream ms)
	{
		ms.Position = 0;
		CS_PacketUserinfoDetailRes res = Serializer.Deserialize<CS_PacketUserinfoDetailRes>(ms);
		
		RoleData role = new RoleData();
		role.UpdateData(res);
		
		m_roleData[role.ID] = role;
		
		if(curRankInfo != null && role.ID == curRankInfo.usersn)
		{
			UpdateLeftUI();
		}
	}
	/// <summary>
	/// Reply to SendCoupleInfoReq. A reply without couple data is ignored. Otherwise the couple is
	/// cached by id, and the board opens only if it is still the selected row's couple.
	/// </summary>
	void OnCoupleInfoRes(MemoryStream ms)
	{
		ms.Position = 0;
		CS_PacketCoupleInfoRes res = Serializer.Deserialize<CS_PacketCoupleInfoRes>(ms);
		
		if(res.coupleinfo == null)
			return;
		
		CoupleInfo coupleInfo = res.coupleinfo;
		m_coupleData[coupleInfo.coupleid] = coupleInfo;
		
		if(curRankInfo != null && coupleInfo.coupleid == curRankInfo.coupleid)
		{
			UpdateLeftUI();
		}
	}
    /// <summary>
    /// Success and "already a friend" both show the same confirmation tip. Any other code goes to
    /// the shared error check.
    /// </summary>
    void onAddFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendAddRes res = Serializer.Deserialize<CS_PacketFriendAddRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_OK || res.res == BELROREN.ret_error_code.ERROR_SOCIAL_FRIEND_ALREADY)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4020), 0.5f);
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }

    }
    /// <summary>
    /// The tip is shown only when CheckServerErrorCode returns true for the result.
    /// </summary>
    void onDelFriendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketFriendDelRes res = Serializer.Deserialize<CS_PacketFriendDelRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(4025), 0.5f);
        }
    }
	/// <summary>
	/// Maps curRankType to a throne config key and shows that throne on the role preview. Types
	/// without a key, including every period type except weekly consume, get -1 and nothing is
	/// shown.
	/// </summary>
	void ShowThrone()
	{
		int throneIds = 0;
		
		switch(curRankType)
		{
		case RANK_TYPE.RANK_TYPE_CHARM:
			throneIds = 2;
			break;
		case RANK_TYPE.RANK_TYPE_POPULAR:
			throneIds = 1;
			break;
		case RANK_TYPE.RANK_TYPE_CONSUME_WEEK:
			throneIds = 4;
			break;
		case RANK_TYPE.RANK_TYPE_COUPLE:
			throneIds = 3;
			break;
		case RANK_TYPE.RANK_TYPE_CONSUME:
			throneIds = 5;
			break;
		case RANK_TYPE.RANK_TYPE_KSONG:
			throneIds = 6;
			break;
		case RANK_TYPE.RANK_TYPE_DANCE:
			throneIds = 7;
			break;
		case RANK_TYPE.RANK_TYPE_LEVEL:
			throneIds = 8;
			break;
        case RANK_TYPE.RANK_TYPE_LABA:
            throneIds = 10;
            break;
		case RANK_TYPE.RANK_TYPE_FRIEND:
			throneIds = 15;
			break;
		default:
			throneIds = -1;
			break;
		}
		
		if(throneIds != -1)
		{
			Throne throneCfgs = Singleton<DataManager>.Instance._throneDatas.GetUnit(throneIds);
			int itemId = throneCfgs.id;
			
			Item item = ItemDataManager.Instance.GetItem(itemId);
			
			// The couple throne is sent to the role camera as a message with the item and its
			// action. The other thrones are applied directly to the preview model.
			if(curRankType == RANK_TYPE.RANK_TYPE_COUPLE)
			{
				Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RoleCamera,MsgAction.MA_Baozuo,item,throneCfgs.action);
			}
			else
			{
                // Mount and the other attachment slot are cleared before the throne part is put
                // on. The model stays at full scale for singing and is scaled to 0.75 for the
                // rest.
                RoleManager.Instance.Extra.ChangeMount(0, false);
                RoleManager.Instance.Extra.ChangeBaozuo(0);
                if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
                {
                    RoleManager.Instance.Extra.transform.localScale = new Vector3(1f, 1f, 1f);
                }
                else
                { 
                    RoleManager.Instance.Extra.transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);
                }
                RoleManager.Instance.Extra.ChangePart(item.Site, item.ID);
                // Singing loops two clips with their timing arguments, and every other throne
                // loops its configured action.
                if (curRankType == RANK_TYPE.RANK_TYPE_KSONG)
                {
                    RoleManager.Instance.Extra.PlayAnimationRandTimeLoop(new AnimRandTimeCell[]{new AnimRandTimeCell("sing_phb_01",3,3),
                        new AnimRandTimeCell("sing_phb_03",4,2)} );
                }
                else
                {
                    RoleManager.Instance.Extra.PlayAnimation(throneCfgs.action,true);
                }
			}
		}
	}

    /// <summary>
    /// On a successful present reply, plays the present effect with the item code and count in the
    /// EffectWindow fetched in OnOpen.
    /// </summary>
    void onItemSendRes(MemoryStream ms)
    {
		ms.Position = 0;
			
		CS_PacketItemSendPresentRes res = Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
		
		if(res.res == ret_error_code.ERROR_OK)
		{
			ItemDataManager.Instance.showNormalPresentEff(res.itemcode,res.itemcnt,effWindow);
		}
    }

    /// <summary>
    /// Plays the recording only when the server code passes the check and media info is present.
    /// </summary>
    void onMediaInfoRes(MemoryStream ms)
    {
		CS_PacketMediaGetByIDRes data = Serializer.Deserialize<CS_PacketMediaGetByIDRes>(ms);
		if (Helper.CheckServerErrorCode(data.res))
		{
			if (data.info != null)
			{
                Singleton<MuseumMgr>.Instance.PlayRecord(data.info);
            }
        }
    }

    /// <summary>
    /// pars[0] is a bool: true hides both main regions, false shows them again. On false the detail
    /// board is forced open again, even though the selection has not changed.
    /// </summary>
    void OnShowInfo(params object[] pars)
    {
        bool bShow = (bool)pars[0];

        m_TopLeft.SetActive(!bShow);
        m_BottomRight.SetActive(!bShow);

        if (!bShow)
            UpdateLeftUI( true );
    }
}
