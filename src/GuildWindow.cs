/*
 * Drives the guild screen, which has three tabs: the list of all guilds, the player's own guild
 * with its member table, and the player's pending applications. OnInit ties each guild and
 * friend-add server packet and each local guild message to a handler, and OnDestroy removes every
 * one of them. OnOpen binds the widgets, and checkPanel2Show then picks a tab one frame later by
 * sending a simulated click to a tab button. Each tab click sends requests, and each response
 * handler reads the protobuf packet and rebuilds the rows from the shared lists otherGuilds,
 * otherAppliedGuilds and members. A click on a row or a member sets currentGuildInfo or
 * currentMember, and later callbacks read that field.
 */
using UnityEngine;
using Common;
using ProtoBuf;
using System.IO;
using System.Collections.Generic;
using BELROREN;
using System.Text;

/// <summary>
/// A UIWindow subclass whose state lives in instance fields between OnOpen and OnDestroy. Three
/// statics (settingopen, holdviewpos, memberviewpos) carry state across separate openings of the
/// window.
/// </summary>
public class GuildWindow : UIWindow
{
    /// <summary>
    /// Row wrappers for the all-guilds tab, in display order. guildsDict maps the same rows by
    /// their cloned GameObject so a click's UIButton.current can be turned back into its wrapper.
    /// showGuildList always clears and refills the two together.
    /// </summary>
    List<GuildInfo> allGuildList;

    Dictionary<GameObject, GuildInfo> guildsDict;

    /// <summary>
    /// Index 0 is the all-guilds tab, 1 is my guild and 2 is my applications. CallBack111 takes
    /// these same indexes as its timer parameter.
    /// </summary>
    UIButton[] topSelectBtns;

    /// <summary>
    /// Shares indexes with topSelectBtns. Each tab handler hides the overlay of the chosen tab and
    /// shows the other two, so exactly one tab looks selected.
    /// </summary>
    Transform[] unactiveTrs = new Transform[3];

    GameObject myGuildActiveGO;

    GameObject allGuildActiveGO;

    UIButton closeBtn;
    public UIScrollView memberView;
    /// <summary>
    /// Recycling table for the member list. It knows only a row count, and updateMemberCell fills
    /// each visible cell by using its slot as an index into members.
    /// </summary>
    private TableView.TableScrollView<TableView.ElementBase> memberscrollview;
    private UIProgressBar myGuildExp;

    /// <summary>
    /// Set to the row last clicked in either the all-guilds list or the applications list, right
    /// before its detail request is sent.
    /// </summary>
    GuildInfo currentGuildInfo;

    /// <summary>
    /// Data of the member last clicked in the table. The popup menu callbacks and onAddFriendRes
    /// read it later, when the user picks an action or the server answers.
    /// </summary>
    BELROREN.GuildMemberInfo currentMember;

    UIButton guildContributionBtn;
    UIButton inviteBtn;
    UIButton checkinBtn;
    UIButton examineApplicationBtn;
    UIButton settingBtn;
    UIButton quitBtn;
    UIButton guildShopBtn;
    UIButton iconBtn;
    UITexture myGuildIconTex;
    /// <summary>
    /// Effect object parented under the guild icon texture. It is destroyed and replaced whenever
    /// the icon is drawn again, so only one effect is shown at a time.
    /// </summary>
    GameObject lastEff;

    UIButton logBtn;

    UILabel labMyGuildLevel;
    UILabel labMyGuildMemberCount;
    UILabel labMyGuildExp;
    UILabel labMyGuildName;
    UILabel labMyGuildId;
    UILabel labMyGuildInfo;

    /// <summary>
    /// Local copy of GuildManager.Instance.members, sorted by the current header mode. It is null
    /// before the first showMyGuild and again after quitting. OnBtnTopSelectClicked treats null as
    /// a sign that the member data must be requested.
    /// </summary>
    List<BELROREN.GuildMemberInfo> members;

    //------Layout1-------
    GuildInfo sentAppliedGuildInfo;
    /// <summary>
    /// Red dot on the application review button. OnOpen sets it from RedDotManager, and opening the
    /// my-guild tab hides it.
    /// </summary>
    UISprite redDotSpr;
    //--memberList2Head--
    UIButton nicktableBtn;
    UIButton dutytableBtn;
    UIButton gxtableBtn;
    UIButton statetableBtn;

    /// <summary>
    /// Arrow sprites next to the four member table headers. Their flip shows which header sorts the
    /// table and in which direction.
    /// </summary>
    UISprite nicktablesp;
    UISprite dutytablesp;
    UISprite gxtablesp;
    UISprite statetablesp;

    //--guild_list--
    UIScrollView guildView;
    UIGrid guildGrid;
    /// <summary>
    /// Hidden template row. showGuildList clones it once per guild under guildGrid.
    /// </summary>
    GameObject guildInfoGO;

    UIButton createGuildBtn;
    UIButton searchGuildBtn;//查找公会


    //--Information--
    UILabel guildNameLab;
    UILabel guildMasterLab;
    UILabel guildMemberLab;
    UILabel guildAnnouncementLab;
    UITexture texGuildIcon;
    UILabel guildIdLab;

    /// <summary>
    /// Null until the first guild list response arrives, so null means the list was never fetched.
    /// After that it holds the sorted list from the latest response.
    /// </summary>
    List<BELROREN.GuildLiteInfo> otherGuilds = null;

    UIGrid appliedGrid;
    UIScrollView appliedView;

    /// <summary>
    /// Guilds the player has a pending application with. onGuildMyAppListRes fills it, and the
    /// apply and cancel responses also add or remove entries locally. refreshGuildInfoBtns compares
    /// its entries to the rows by guildid.
    /// </summary>
    List<BELROREN.GuildLiteInfo> otherAppliedGuilds = new List<BELROREN.GuildLiteInfo>();
    List<GuildInfo> myAppliedGuildList;
    Dictionary<GameObject, GuildInfo> myAppliedGuildsDict;
    /// <summary>
    /// Hidden template row for the applications list. Its clones are named app_guild_N, and
    /// onGuildCancelAppRes depends on that prefix.
    /// </summary>
    GameObject appGuildGO;

    //-----Info-----
    Transform searchTr;
    UIButton applyBtn;
    UIInput guildIdInput;
    /// <summary>
    /// Guild id typed into the search panel. onGuildAppRes uses it to find the matching row when no
    /// row click started the request, then resets it to 0.
    /// </summary>
    int searchSentGuildId;
    UIButton searchCancelBtn;
    //--------------
    Camera nCamera;

    /// <summary>
    /// Set when guild data has changed. The next my-guild tab click then asks for member info again
    /// even though members already exists, and clears the flag.
    /// </summary>
    bool forceRefresh = false;
    /// <summary>
    /// Set by onGuildNotice. It makes onGuildMyInfoRes pick the tab again before it redraws the
    /// guild.
    /// </summary>
    bool needCheckPanel = false;

    /// <summary>
    /// Each handler here is keyed by a PacketID and PacketID2 pair or by a MsgHandle and MsgAction
    /// pair. OnDestroy must remove each one with the same method, or a destroyed window keeps
    /// getting callbacks. Add or remove registrations in both places together.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_LIST, onGuildListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_INFO, onGuildInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_APP, onGuildAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_CANCEL_MYAPP, onGuildCancelAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_KICK, onGuildKickRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_APPOINTMENT, onGuildAppointmentRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_SIGN, onGuildSignRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_QUIT, onGuildQuitRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_MY_APPLIST, onGuildMyAppListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_ENLARGE, onGuildEnlargeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_NOTICE, onGuildNotice);

        // The friend-add response is watched so the member table can be sorted again and a tip
        // shown after onBtnAddFriendClicked.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);

        // MA_SetCurrent stores the row whose apply or cancel was pressed. MA_Refresh carries a
        // command string. MA_SetIcon carries a badge id to preview.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_SetCurrent, setAppliedGuildInfo);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_Refresh, refreshWindow);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, selectIcon);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_LIST, onGuildListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_INFO, onGuildInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_APP, onGuildAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_CANCEL_MYAPP, onGuildCancelAppRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_MYINFO, onGuildMyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_KICK, onGuildKickRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_APPOINTMENT, onGuildAppointmentRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_SIGN, onGuildSignRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_QUIT, onGuildQuitRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_MY_APPLIST, onGuildMyAppListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_ENLARGE, onGuildEnlargeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.GUILD_PROTOCOL, BELROREN.PacketID2.GUILD_NOTICE, onGuildNotice);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.SOCIAL_PROTOCOL, BELROREN.PacketID2.SOCIAL_FRIEND_ADD, onAddFriendRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_SetCurrent, setAppliedGuildInfo);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_Refresh, refreshWindow);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, selectIcon);

        // These four collections are created in OnOpen and are cleared without a null check.
        // otherGuilds and otherAppliedGuilds are checked first, because otherGuilds stays null
        // until the first list response arrives.
        allGuildList.Clear();
        allGuildList = null;

        guildsDict.Clear();
        guildsDict = null;

        if (otherGuilds != null)
        {
            otherGuilds.Clear();
            otherGuilds = null;
        }

        myAppliedGuildList.Clear();
        myAppliedGuildList = null;

        myAppliedGuildsDict.Clear();
        myAppliedGuildsDict = null;

        if (otherAppliedGuilds != null)
        {
            otherAppliedGuilds.Clear();
            otherAppliedGuilds = null;
        }
    }

    /// <summary>
    /// Widgets are found by hierarchy path under the window root, so each path string must match
    /// the prefab layout exactly. The collections are created only after all widgets are bound, and
    /// checkPanel2Show comes last because its delayed click needs both.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        closeBtn = this.GetChildComponent<UIButton>("Mask/TopLeft/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        // All three tab buttons share one click handler, which uses UIButton.current to tell which
        // one fired.
        topSelectBtns = new UIButton[3];

        topSelectBtns[0] = this.GetChildComponent<UIButton>("Mask/Bottom/TopGuildButtons/All_Guild");
        EventDelegate.Add(topSelectBtns[0].onClick, OnBtnTopSelectClicked);

        topSelectBtns[1] = this.GetChildComponent<UIButton>("Mask/Bottom/TopGuildButtons/My_Guild");
        EventDelegate.Add(topSelectBtns[1].onClick, OnBtnTopSelectClicked);

        topSelectBtns[2] = this.GetChildComponent<UIButton>("Mask/Bottom/TopGuildButtons/My_App");
        EventDelegate.Add(topSelectBtns[2].onClick, OnBtnTopSelectClicked);

        myGuildActiveGO = GetChild("Mask/Bottom/MyGuildActive");
        allGuildActiveGO = GetChild("Mask/Bottom/AllGuildActive");

        unactiveTrs[0] = this.GetChildComponent<Transform>("Mask/Bottom/TopGuildButtons/All_Guild/Unactive");
        unactiveTrs[1] = this.GetChildComponent<Transform>("Mask/Bottom/TopGuildButtons/My_Guild/Unactive");
        unactiveTrs[2] = this.GetChildComponent<Transform>("Mask/Bottom/TopGuildButtons/My_App/Unactive");

        createGuildBtn = this.GetChildComponent<UIButton>("Mask/Bottom/AllGuildActive/Bottom/btn_create_guild");
        EventDelegate.Add(createGuildBtn.onClick, onBtnCreateGuildClicked);

        searchGuildBtn = this.GetChildComponent<UIButton>("Mask/Bottom/AllGuildActive/Bottom/btn_search_guild");
        EventDelegate.Add(searchGuildBtn.onClick, onBtnSearchGuildClicked);

        guildContributionBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_guild_contribution");
        EventDelegate.Add(guildContributionBtn.onClick, onBtnContributionClicked);

        inviteBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_invite");
        EventDelegate.Add(inviteBtn.onClick, onBtnInviteClicked);

        checkinBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_checkin");
        EventDelegate.Add(checkinBtn.onClick, onBtnCheckinClicked);

        examineApplicationBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_examine_application");
        EventDelegate.Add(examineApplicationBtn.onClick, onBtnExamineApplicationClicked);
        redDotSpr = this.GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Right/buttons/btn_examine_application/RedDot");

        settingBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_setting");
        EventDelegate.Add(settingBtn.onClick, onBtnSettingClicked);

        quitBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_quit");
        EventDelegate.Add(quitBtn.onClick, onBtnQuitClicked);

        guildShopBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/buttons/btn_guild_shop");
        EventDelegate.Add(guildShopBtn.onClick, onBtnGuildShopClicked);

        iconBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/icon/btn_icon");
        EventDelegate.Add(iconBtn.onClick, onBtnIconClicked);

        logBtn = this.GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Right/Info/btn_log");
        EventDelegate.Add(logBtn.onClick, onBtnLogClicked);

        memberView = this.GetChildComponent<UIScrollView>("Mask/Bottom/MyGuildActive/My_Guild_Member_List");
        // The TableScrollView receives the scroll view, the Grid widget and the GuildMemberInfo
        // child to use as the template cell. Its row count is set later through setData in
        // refreshMemberList.
        memberscrollview = new TableView.TableScrollView<TableView.ElementBase>(
            memberView,
            GetChildComponent<UIWidget>("Mask/Bottom/MyGuildActive/My_Guild_Member_List/Grid"),
            GetChildComponent<UIWidget>("Mask/Bottom/MyGuildActive/My_Guild_Member_List/Grid/GuildMemberInfo"),
            ChatUpdateHelper.GetInstance(_root)
        );

        //-------------------------

        guildView = this.GetChildComponent<UIScrollView>("Mask/Bottom/AllGuildActive/Right/guild_list");
        guildGrid = this.GetChildComponent<UIGrid>("Mask/Bottom/AllGuildActive/Right/guild_list/Grid");
        // Template row that showGuildList clones per guild.
        guildInfoGO = GetChild("Mask/Bottom/AllGuildActive/Right/guild_list/Grid/GuildInfo");

        //-------------------------    

        guildNameLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/Information/lab_guild_name");
        guildMasterLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/Information/GuildMasterName/lab_master_name");
        guildMemberLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/Information/GuildMembers/lab_members_num");
        guildAnnouncementLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/GuildAnnouncement/lab_guild_announcement");
        texGuildIcon = this.GetChildComponent<UITexture>("Mask/Bottom/AllGuildActive/Left/Information/Icon/tex_guild_icon");
        guildIdLab = this.GetChildComponent<UILabel>("Mask/Bottom/AllGuildActive/Left/Information/lab_guild_id");

        //--------------------------
        labMyGuildLevel = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/lab_my_Guild_Level");

        labMyGuildMemberCount = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/lab_my_guild_member_count");
        labMyGuildExp = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/my_guild_exp/lab_my_guild_exp"); ;
        myGuildExp = this.GetChildComponent<UIProgressBar>("Mask/Bottom/MyGuildActive/Right/Info/my_guild_exp");
        labMyGuildName = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/lab_my_guild_name");
        labMyGuildId = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/lab_my_guild_id");
        labMyGuildInfo = this.GetChildComponent<UILabel>("Mask/Bottom/MyGuildActive/Right/Info/guild_info/guild_info_label");
        myGuildIconTex = this.GetChildComponent<UITexture>("Mask/Bottom/MyGuildActive/Right/icon");
        //--------------------------
        searchTr = this.GetChildComponent<Transform>("Mask/Bottom/AllGuildActive/Center");

        // Apply button of the search panel. It sends an application for the id typed into
        // guildIdInput.
        applyBtn = this.GetChildComponent<UIButton>("Mask/Bottom/AllGuildActive/Center/Mask/btn_apply");
        EventDelegate.Add(applyBtn.onClick, onBtnApplyClicked);
        guildIdInput = this.GetChildComponent<UIInput>("Mask/Bottom/AllGuildActive/Center/Mask/input_guild_id");

        searchCancelBtn = this.GetChildComponent<UIButton>("Mask/Bottom/AllGuildActive/Center/Mask/btn_search_cancel");
        EventDelegate.Add(searchCancelBtn.onClick, onBtnSearchCancelClicked);

        //------------------------ 
        appliedView = this.GetChildComponent<UIScrollView>("Mask/Bottom/AllGuildActive/Right/my_app_list");
        appliedGrid = this.GetChildComponent<UIGrid>("Mask/Bottom/AllGuildActive/Right/my_app_list/Grid");
        appGuildGO = GetChild("Mask/Bottom/AllGuildActive/Right/my_app_list/Grid/AppGuildInfo");

        nicktableBtn = GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Title/nicktablebtn");
        // The sort headers use UIEventListener.onClick, which passes the clicked GameObject.
        // Assigning the field replaces any earlier handler instead of adding another one.
        UIEventListener.Get(nicktableBtn.gameObject).onClick = onNickTableBtnClick;
        nicktablesp = GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Title/nicktablesp");
        dutytableBtn = GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Title/dutytablebtn");
        UIEventListener.Get(dutytableBtn.gameObject).onClick = onDutyTableBtnClick;
        dutytablesp = GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Title/dutytablesp");
        gxtableBtn = GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Title/gxtablebtn");
        UIEventListener.Get(gxtableBtn.gameObject).onClick = onGxTableBtnClick;
        gxtablesp = GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Title/gxtablesp");
        statetableBtn = GetChildComponent<UIButton>("Mask/Bottom/MyGuildActive/Title/statetablebtn");
        UIEventListener.Get(statetableBtn.gameObject).onClick = onStateTableBtnClick;
        statetablesp = GetChildComponent<UISprite>("Mask/Bottom/MyGuildActive/Title/statetablesp");

        // The lists start empty on every open. Rows left from an earlier open are never in them,
        // so showGuildList only destroys rows that this open created.
        allGuildList = new List<GuildInfo>();
        guildsDict = new Dictionary<GameObject, GuildInfo>();
        currentGuildInfo = null;

        myAppliedGuildList = new List<GuildInfo>();
        myAppliedGuildsDict = new Dictionary<GameObject, GuildInfo>();

        // Picks the starting tab: all guilds when SelfGuildId is 0, my guild otherwise.
        checkPanel2Show();
        TopUI.Instance.Show(TopName.Riches);

        nCamera = this.GetParentComponent<Camera>();
        // Hides the main camera while the window is open. OnClose dispatches the same message with
        // false to show it again.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);

        redDotSpr.gameObject.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GUILD));

        // If settingopen is still true from an earlier setting window, that window is opened again
        // right away.
        if (settingopen)
        {
            onBtnSettingClicked();
        }
    }

    protected override void OnClose()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }

    /// <summary>
    /// holdviewpos and memberviewpos are static, so they survive from one window instance to the
    /// next. OnBtnGuildMemberInfoClicked saves the table progress, the next refreshMemberList
    /// restores it once and clears the flag, and onBtnCloseClicked drops it.
    /// </summary>
    public static bool settingopen = false;
    private static bool holdviewpos = false;
    private static TableView.TableScrollView<TableView.ElementBase>.Progress memberviewpos;

    /// <summary>
    /// pars[0] is cast with as, so an argument that is not a GuildInfo leaves the field null.
    /// </summary>
    private void setAppliedGuildInfo(object[] pars)
    {
        sentAppliedGuildInfo = pars[0] as GuildInfo;
    }

    /// <summary>
    /// With null pars the command stays empty and neither branch runs. "createGuild" fetches the
    /// guild list and own guild info and picks the tab again. "modifyGuild" only sets forceRefresh
    /// before picking the tab, so the my-guild tab's click handler sends the new info request
    /// itself.
    /// </summary>
    private void refreshWindow(object[] pars)
    {
        string cmd = string.Empty;

        if (pars != null)
            cmd = (string)pars[0];

        if ("createGuild".Equals(cmd))
        {
            sendGuildListRequest();
            sendGuildMyInfoRequest();
            checkPanel2Show();
        }
        else if ("modifyGuild".Equals(cmd))
        {
            forceRefresh = true;
            checkPanel2Show();
        }
    }

    /// <summary>
    /// Rebuilds the all-guilds rows from otherGuilds. It destroys the old row objects, clones the
    /// template once per entry, names the clones guild_1, guild_2 and so on, and passes the same
    /// 1-based number to SetData. For an empty list no rows are made, no detail is requested, and
    /// the left panel keeps its earlier text.
    /// </summary>
    private void showGuildList()
    {
        foreach (GuildInfo info in allGuildList)
        {
            GameObject.Destroy(info.gameObject);
        }
        allGuildList.Clear();
        guildsDict.Clear();
        int seqNum = 1;
        foreach (BELROREN.GuildLiteInfo glInfo in otherGuilds)
        {
            GameObject infoGO = PrefabManager.Instantiate(guildInfoGO.gameObject, guildGrid.transform);
            infoGO.name = "guild_" + seqNum;
            infoGO.SetActive(true);

            GuildInfo gInfo = new GuildInfo(infoGO);
            gInfo.SetData(glInfo, seqNum);

            // Every row gets the same handler. OnBtnGuildInfoClicked finds the row again through
            // guildsDict by UIButton.current.gameObject, so both collections must be filled as
            // each row is added.
            EventDelegate.Add(infoGO.GetComponent<UIButton>().onClick, OnBtnGuildInfoClicked);

            allGuildList.Add(gInfo);
            guildsDict.Add(infoGO, gInfo);
            seqNum++;
        }
        // The grid lays out its new children and the scroll view snaps back to the top before the
        // first row is selected.
        guildGrid.repositionNow = true;
        guildView.ResetPosition();
        if (allGuildList != null && allGuildList.Count > 0 && allGuildList[0] != null)
        {
            // SendMessage runs the button's own OnClick, so OnBtnGuildInfoClicked sees this row as
            // UIButton.current, just as after a real click. The first guild's detail therefore
            // loads without user input.
            allGuildList[0].btn.SendMessage("OnClick");
        }
    }

    /// <summary>
    /// Mirrors showGuildList for the applications list. The clones are named app_guild_N, and each
    /// row hides its apply button because these guilds are already applied to.
    /// </summary>
    private void showMyAppList()
    {
        foreach (GuildInfo info in myAppliedGuildList)
        {
            GameObject.Destroy(info.gameObject);
        }
        myAppliedGuildList.Clear();
        myAppliedGuildsDict.Clear();
        int seqNum = 1;
        foreach (BELROREN.GuildLiteInfo glInfo in otherAppliedGuilds)
        {
            GameObject infoGO = PrefabManager.Instantiate(appGuildGO.gameObject, appliedGrid.transform);
            infoGO.name = "app_guild_" + seqNum;
            infoGO.SetActive(true);

            GuildInfo gInfo = new GuildInfo(infoGO);
            gInfo.SetData(glInfo, seqNum);

            EventDelegate.Add(infoGO.GetComponent<UIButton>().onClick, OnBtnGuildInfoClicked);

            myAppliedGuildList.Add(gInfo);
            myAppliedGuildsDict.Add(infoGO, gInfo);
            // Rows in this list never offer apply, since every entry comes from the pending
            // applications.
            gInfo.showApplyBtn(false);
            seqNum++;
        }
        appliedGrid.repositionNow = true;
        appliedView.ResetPosition();
        if (myAppliedGuildList != null && myAppliedGuildList.Count > 0 && myAppliedGuildList[0] != null)
        {
            myAppliedGuildList[0].btn.SendMessage("OnClick");
        }
    }

    /// <summary>
    /// onGuildMyAppListRes answers this request and decides which view to refresh from the reply.
    /// </summary>
    private void sendGuildMyAppListRequest()
    {
        BELROREN.CS_PacketGuildMyAppListReq packet = new BELROREN.CS_PacketGuildMyAppListReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_MY_APPLIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// Each guild list request is followed by an applications request, so the apply buttons can be
    /// set against the current applications.
    /// </summary>
    private void sendGuildListRequest()
    {
        BELROREN.CS_PacketGuildListReq packet = new BELROREN.CS_PacketGuildListReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_LIST;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);

        sendGuildMyAppListRequest();

    }
    /// <summary>
    /// onGuildInfoRes answers this request and fills the Information panel on the left.
    /// </summary>
    private void sendGuildInfoRequest(int guildId)
    {
        BELROREN.CS_PacketGuildInfoReq packet = new BELROREN.CS_PacketGuildInfoReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_INFO;
        packet.guildid = guildId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// onGuildMyInfoRes reads no fields from the response stream. It redraws from
    /// GuildManager.Instance.members and SelfGuildInfoDetail.
    /// </summary>
    private void sendGuildMyInfoRequest()
    {
        BELROREN.CS_PacketGuildMyInfoReq packet = new BELROREN.CS_PacketGuildMyInfoReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_MYINFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// A SelfGuildId of 0 means the player is not in a guild. In that case tab 0 is chosen and the
    /// applications tab is shown. Otherwise tab 1 is chosen and the applications tab is hidden. The
    /// click itself goes through a one-frame timer that passes the tab index to CallBack111.
    /// </summary>
    private void checkPanel2Show()
    {
        if (GuildManager.Instance.SelfGuildId == 0)
        {
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, CallBack111, 0);
            topSelectBtns[2].gameObject.SetActive(true);
        }
        else
        {
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, CallBack111, 1);
            topSelectBtns[2].gameObject.SetActive(false);
        }
    }

    private void CallBack111(object[] pars)
    {
        // pars[0] is the boxed int index given to AddFarmeTimer, for example 1 for the my-guild
        // tab. The simulated click then runs OnBtnTopSelectClicked with that button as
        // UIButton.current.
        topSelectBtns[(int)pars[0]].SendMessage("OnClick");
    }

    private void setMemberInfo(TableView.ElementBase cell)
    {
    }

    /// <summary>
    /// Sorts members under the current myguildtableslot and resets the table to members.Count rows,
    /// and the table calls updateMemberCell for each visible cell. When holdviewpos is set, the
    /// saved scroll progress is applied after setData, so the view does not stay at the position
    /// the reset left it in.
    /// </summary>
    private void refreshMemberList()
    {
        members.Sort(memberSort);
        memberscrollview.setData(members.Count, new System.Action<TableView.ElementBase>(updateMemberCell));
        if (holdviewpos)
        {
            memberscrollview.SetProgress(memberviewpos);
            holdviewpos = false;
        }
    }

    /// <summary>
    /// Sort mode of the member table. 0 is the default order, 1 and 2 compare level, 3 and 4
    /// compare duty, 5 and 6 compare contribute_here, and 7 and 8 compare online state. In each
    /// pair the odd mode and the even mode run in opposite directions. Selecting the all-guilds tab
    /// sets it back to 0.
    /// </summary>
    private int myguildtableslot = 0;

    /// <summary>
    /// cell.slot indexes members directly, so members must be sorted before setData runs. The
    /// unqualified GuildMemberInfo is a wrapper for the row view. It is a different type from the
    /// BELROREN.GuildMemberInfo data.
    /// </summary>
    private void updateMemberCell(TableView.ElementBase cell)
    {
        BELROREN.GuildMemberInfo data = members[cell.slot];
        cell.root.name = "member_" + cell.slot;
        GuildMemberInfo gInfo = new GuildMemberInfo(cell.root);
        gInfo.SetData(data);

        // Cells are reused as the table scrolls, so old click handlers are cleared first. Without
        // that, one click would fire once for every earlier binding of the cell. The lambda
        // captures the wrapper built for this binding.
        gInfo.btn.onClick.Clear();
        EventDelegate.Add(gInfo.btn.onClick, () =>
        {
            OnBtnGuildMemberInfoClicked(gInfo);
        });
    }

    /// <summary>
    /// Comparer for List.Sort, where a negative result puts info1 first. Mode 1 puts higher levels
    /// first: levels 30 and 20 give 30 &lt;= 20 as false, so the result is -1 and 30 comes first.
    /// Mode 2 is the reverse. Modes 3 and 4 work the same way on duty, and modes 5 and 6 on
    /// contribute_here.
    /// </summary>
    private int memberSort(BELROREN.GuildMemberInfo info1, BELROREN.GuildMemberInfo info2)
    {
        if (myguildtableslot == 1)
        {
            if (info1.level != info2.level)
                return info1.level <= info2.level ? 1 : -1;
        }
        else if (myguildtableslot == 2)
        {
            if (info1.level != info2.level)
                return info1.level >= info2.level ? 1 : -1;
        }
        else if (myguildtableslot == 3)
        {
            if (info1.duty != info2.duty)
                return info1.duty <= info2.duty ? 1 : -1;
        }
        else if (myguildtableslot == 4)
        {
            if (info1.duty != info2.duty)
                return info1.duty >= info2.duty ? 1 : -1;
        }
        else if (myguildtableslot == 5)
        {
            if (info1.contribute_here != info2.contribute_here)
                return info1.contribute_here <= info2.contribute_here ? 1 : -1;
        }
        else if (myguildtableslot == 6)
        {
            if (info1.contribute_here != info2.contribute_here)
                return info1.contribute_here >= info2.contribute_here ? 1 : -1;
        }
        else if (myguildtableslot == 7)
        {
            // Mode 7 puts online members first. Two offline members are ordered by offlinesec,
            // smaller first: 60 against 3600 gives -1. When both are online the comparison falls
            // through to the usersn tie-break.
            if ((!info1.isonline)
            && (!info2.isonline))
            {
                return info1.offlinesec >= info2.offlinesec ? 1 : -1;
            }
            if (info1.isonline != info2.isonline)
            {
                return info1.isonline ? -1 : 1;
            }
        }
        else if (myguildtableslot == 8)
        {
            // Mode 8 reverses mode 7. Offline members come first with larger offlinesec first, and
            // online members go last.
            if ((!info1.isonline)
            && (!info2.isonline))
            {
                return info1.offlinesec <= info2.offlinesec ? 1 : -1;
            }
            if (info1.isonline != info2.isonline)
            {
                return info1.isonline ? 1 : -1;
            }
        }
        else
        {
            // The default order is higher duty first, then online before offline, then higher
            // total contribution, then lower usersn. The total adds GetUnit(i) for every level
            // below contribute_level, plus contribute_point. If the table gave 100 and 200 for
            // levels 0 and 1, a member at contribute_level 2 with 50 points would total 350.
            int totalContribute1 = 0;
            for (int i = 0; i < info1.contribute_level; i++)
            {
                totalContribute1 += Singleton<DataManager>.Instance._contributeLevelExpDatas.GetUnit(i);
            }
            totalContribute1 += info1.contribute_point;
            int totalContribute2 = 0;
            for (int i = 0; i < info2.contribute_level; i++)
            {
                totalContribute2 += Singleton<DataManager>.Instance._contributeLevelExpDatas.GetUnit(i);
            }
            totalContribute2 += info2.contribute_point;

            if (info1.duty != info2.duty)
                return info1.duty >= info2.duty ? -1 : 1;
            if (info1.isonline != info2.isonline)
            {
                if (info1.isonline)
                {
                    return -1;
                }
                return 1;
            }
            if (totalContribute1 != totalContribute2)
                return totalContribute1 >= totalContribute2 ? -1 : 1;
            if (info1.usersn != info2.usersn)
                return info1.usersn <= info2.usersn ? -1 : 1;
        }
        // Final tie-break for every mode: ascending usersn, with 0 only when the two usersn values
        // are equal. For example, 5 against 9 gives -1.
        return info1.usersn <= info2.usersn ? (info1.usersn != info2.usersn ? -1 : 0) : 1;
    }

    /// <summary>
    /// Orders the guild list with higher level first, then more free places (maxuser minus curuser)
    /// first. At equal level, a guild at 10/20 (10 free) comes before one at 18/20 (2 free). Guilds
    /// equal on both keys compare as 0.
    /// </summary>
    private static int guildSort(BELROREN.GuildLiteInfo info1, BELROREN.GuildLiteInfo info2)
    {
        if (info1.level != info2.level)
            return info1.level >= info2.level ? -1 : 1;
        if ((info1.maxuser - info1.curuser) != (info2.maxuser - info2.curuser))
            return (info1.maxuser - info1.curuser) >= (info2.maxuser - info2.curuser) ? -1 : 1;

        return 0;
    }

    /// <summary>
    /// Fills the my-guild info panel from GuildManager.Instance.SelfGuildInfoDetail. The bar value
    /// is exp divided by getTargetExp: 150 exp against a target of 600 gives 0.25, and the label
    /// reads "150/600".
    /// </summary>
    private void showMyGuildInfo()
    {
        BELROREN.GuildInfoDetail info = GuildManager.Instance.SelfGuildInfoDetail;
        labMyGuildLevel.text = "Lv." + info.level;
        labMyGuildMemberCount.text = info.curuser + "/" + info.maxuser;

        int targrtExp = GuildManager.Instance.getTargetExp();

        myGuildExp.value = info.exp / (float)GuildManager.Instance.getTargetExp();

        labMyGuildExp.text = info.exp + "/" + targrtExp;
        labMyGuildName.text = GuildManager.Instance.SelfGuildInfoDetail.name;
        labMyGuildId.text = GuildManager.Instance.SelfGuildId.ToString();
        labMyGuildInfo.text = GuildManager.Instance.SelfGuildInfoDetail.notice;

        // The badge row comes from the guild's icon id. Its model name builds two paths: the
        // colour texture is loaded straight from UI/LD/GuildIconPreview, and the alpha texture
        // goes through PathManager.GetUIPrefabPath. UITextureAlpha is added on first use and
        // reused after that.
        GuildBadge data = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(GuildManager.Instance.SelfGuildInfoDetail.icon, true);
        myGuildIconTex.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" + data.model + ".png");
        UITextureAlpha alph = myGuildIconTex.gameObject.GetComponent<UITextureAlpha>();
        if (alph == null)
        {
            alph = myGuildIconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alph.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + data.model + ".png")));

        // The previous effect is always destroyed first. A positive uieffect id creates a child
        // object renamed eff_<id> that carries an EffectTarget showing that effect. Any other id
        // leaves lastEff null.
        int effId = data.uieffect;
        delLastEff();
        if (effId > 0)
        {
            GameObject effGo = PrefabManager.CreateEmptyGameObject("SoundEffect", myGuildIconTex.transform, true);
            effGo.name = "eff_" + effId;
            lastEff = effGo;
            EffectTarget target = effGo.AddComponent<EffectTarget>();
            target.setEffectId(effId);
            target.ShowEffect();
        }
        else
            lastEff = null;
    }

    /// <summary>
    /// Destroys the object but does not clear the field. Both callers assign lastEff right
    /// afterwards on every path.
    /// </summary>
    private void delLastEff()
    {
        if (lastEff != null)
            GameObject.Destroy(lastEff.gameObject);
    }

    /// <summary>
    /// Draws the icon and effect the same way as showMyGuildInfo, but takes the badge id from
    /// pars[0] (a boxed int). It changes only the displayed texture and does not touch
    /// SelfGuildInfoDetail.
    /// </summary>
    private void selectIcon(object[] pars)
    {
        int selectIconId = (int)pars[0];
        GuildBadge data = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(selectIconId, true);
        myGuildIconTex.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" + data.model + ".png");
        UITextureAlpha alph = myGuildIconTex.gameObject.GetComponent<UITextureAlpha>();
        if (alph == null)
        {
            alph = myGuildIconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alph.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + data.model + ".png")));

        int effId = data.uieffect;
        delLastEff();
        if (effId > 0)
        {
            GameObject effGo = PrefabManager.CreateEmptyGameObject("SoundEffect", myGuildIconTex.transform, true);
            effGo.name = "eff_" + effId;
            lastEff = effGo;
            EffectTarget target = effGo.AddComponent<EffectTarget>();
            target.setEffectId(effId);
            target.ShowEffect();
        }
        else
            lastEff = null;
    }

    /// <summary>
    /// For each all-guilds row, the apply button is hidden when the row's guildid appears in
    /// otherAppliedGuilds and shown otherwise. Each row scans the whole application list, stopping
    /// at the first match.
    /// </summary>
    private void refreshGuildInfoBtns()
    {
        foreach (GuildInfo info in allGuildList)
        {
            bool applied = false;
            if (otherAppliedGuilds.Count > 0)
            {
                foreach (BELROREN.GuildLiteInfo appInfo in otherAppliedGuilds)
                {
                    if (info.Data.guildid == appInfo.guildid)
                    {
                        applied = true;
                        break;
                    }
                }
            }
            if (applied)
                info.showApplyBtn(false);
            else
                info.showApplyBtn(true);
        }
    }

    /// <summary>
    /// UIButton.current is set both by real clicks and by the SendMessage("OnClick") calls from
    /// CallBack111. A tab can therefore be picked from code and go through the same path as a user
    /// click.
    /// </summary>
    public void OnBtnTopSelectClicked()
    {
        if (UIButton.current == topSelectBtns[0])
        {
            unactiveTrs[0].gameObject.SetActive(false);
            unactiveTrs[1].gameObject.SetActive(true);
            unactiveTrs[2].gameObject.SetActive(true);
            bool needInitRefresh = false;
            // Only the first selection fetches the list. Later selections keep the existing rows
            // and only match their apply buttons to the applications.
            if (otherGuilds == null)
            {
                sendGuildListRequest();
            }
            else
                needInitRefresh = true;
            allGuildActiveGO.SetActive(true);
            myGuildActiveGO.SetActive(false);
            guildView.gameObject.SetActive(true);
            appliedView.gameObject.SetActive(false);

            // Leaving the my-guild view resets all four header arrows to the flipped state and the
            // sort mode to the default. The member table's next sort then uses the default order.
            nicktablesp.flip = UIBasicSprite.Flip.Both;
            dutytablesp.flip = UIBasicSprite.Flip.Both;
            gxtablesp.flip = UIBasicSprite.Flip.Both;
            statetablesp.flip = UIBasicSprite.Flip.Both;
            myguildtableslot = 0;

            if (needInitRefresh)
                refreshGuildInfoBtns();
        }
        else if (UIButton.current == topSelectBtns[1])
        {
            unactiveTrs[1].gameObject.SetActive(false);
            unactiveTrs[0].gameObject.SetActive(true);
            unactiveTrs[2].gameObject.SetActive(true);

            // A player without a guild gets a tip and is sent back to tab 0 one frame later.
            if (GuildManager.Instance.SelfGuildId == 0)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2338), 0.5f);
                Singleton<TimerManager>.Instance.AddFarmeTimer(1, CallBack111, 0);
            }
            else
            {
                // Member info is requested only the first time, or after forceRefresh was set.
                // Otherwise the existing table is shown as it was.
                if (members == null || forceRefresh)
                {
                    sendGuildMyInfoRequest();
                    forceRefresh = false;
                }
                allGuildActiveGO.SetActive(false);
                myGuildActiveGO.SetActive(true);
                // Opening the guild view hides both the local red dot and the one held by
                // RedDotManager.
                redDotSpr.gameObject.SetActive(false);
                Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_GUILD);
            }
        }
        else if (UIButton.current == topSelectBtns[2])
        {
            // This tab only swaps the two list views inside AllGuildActive, which stays active as
            // tab 0 left it.
            unactiveTrs[2].gameObject.SetActive(false);
            unactiveTrs[1].gameObject.SetActive(true);
            unactiveTrs[0].gameObject.SetActive(true);

            guildView.gameObject.SetActive(false);
            appliedView.gameObject.SetActive(true);

            // The application list is fetched every time. Its response rebuilds the rows because
            // appliedView is active by then.
            sendGuildMyAppListRequest();
        }
    }

    /// <summary>
    /// The target duty is the current duty plus 1. At MemberMaxNormalLevel it jumps to the value
    /// 254 instead: with a max of 3, duty 2 goes to 3 and duty 3 goes to 254. The new duty's
    /// GuildRight name goes into the confirmation text. targetLevel is fixed now, but currentMember
    /// is read again when the user confirms.
    /// </summary>
    public void onBtnPromotionClicked(object obj)
    {
        if (currentMember.duty == GUILDDUTY.GUILD_DUTY_SHAIKH)
            return;
        int targetLevel = 0;
        if ((int)currentMember.duty == GuildManager.Instance.MemberMaxNormalLevel)
        {
            targetLevel = 254;
        }
        else
        {
            targetLevel = (int)currentMember.duty + 1;
        }

        GuildRight info = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)currentMember.duty, true);
        GuildRight newinfo = Singleton<DataManager>.Instance._guildRightDatas.GetUnit(targetLevel, true);
        StringBuilder command = new StringBuilder(string.Format(Helper.GetLanguage(3009), currentMember.nick, newinfo.name));

        // The appointment packet is sent only after the message box confirms.
        // onGuildAppointmentRes updates the duty values held on the client.
        UIManager.OpenWindow("MessageBoxWindow", command.ToString(), new OnBoolChange((bool isConfirm) =>
        {
            if (isConfirm)
            {
                BELROREN.CS_PacketGuildAppointMentReq packet = new BELROREN.CS_PacketGuildAppointMentReq();
                packet.id1 = PacketID.GUILD_PROTOCOL;
                packet.id2 = PacketID2.GUILD_APPOINTMENT;
                packet.targetsn = currentMember.usersn;
                packet.duty = (GUILDDUTY)targetLevel;
                Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
            }
        }));
    }

    /// <summary>
    /// The mirror of promotion. GUILD_DUTY_CP drops to MemberMaxNormalLevel, any other duty drops
    /// by 1, and GUILD_DUTY_NORMAL returns right away.
    /// </summary>
    public void onBtnDemotionClicked(object obj)
    {
        if (currentMember.duty == GUILDDUTY.GUILD_DUTY_NORMAL)
            return;
        int targetLevel = 0;
        if (currentMember.duty == GUILDDUTY.GUILD_DUTY_CP)
        {
            targetLevel = GuildManager.Instance.MemberMaxNormalLevel;
        }
        else
        {
            targetLevel = (int)currentMember.duty - 1;
        }
        GuildRight info = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)currentMember.duty, true);
        GuildRight newinfo = Singleton<DataManager>.Instance._guildRightDatas.GetUnit(targetLevel, true);
        StringBuilder command = new StringBuilder(string.Format(Helper.GetLanguage(3010), currentMember.nick, newinfo.name));

        UIManager.OpenWindow("MessageBoxWindow", command.ToString(), new OnBoolChange((bool isConfirm) =>
        {
            if (isConfirm)
            {
                BELROREN.CS_PacketGuildAppointMentReq packet = new BELROREN.CS_PacketGuildAppointMentReq();
                packet.id1 = PacketID.GUILD_PROTOCOL;
                packet.id2 = PacketID2.GUILD_APPOINTMENT;
                packet.targetsn = currentMember.usersn;
                packet.duty = (GUILDDUTY)targetLevel;
                Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
            }
        }));
    }

    /// <summary>
    /// Clears the saved table position so a later open does not restore a stale scroll progress.
    /// </summary>
    public void onBtnCloseClicked()
    {
        holdviewpos = false;
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// Creation needs both no current guild and GuildManager.Instance.CanCreateGuild. When
    /// CanCreateGuild is false this method does nothing and shows no tip.
    /// </summary>
    public void onBtnCreateGuildClicked()
    {
        if (GuildManager.Instance.SelfGuildId == 0)
        {
            if (GuildManager.Instance.CanCreateGuild)
                UIManager.OpenWindow("CreateGuildWindow");
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2379), 0.5f);//你已加入公会，不能再创建新公会。           
        }
    }

    /// <summary>
    /// The kick is sent only on confirmation. A successful onGuildKickRes asks for member info
    /// again to redraw the table.
    /// </summary>
    public void onBtnKickOutClicked(object obj)
    {
        UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(2374), currentMember.nick), new OnBoolChange((bool isConfirm) =>
        {
            if (isConfirm)
            {
                BELROREN.CS_PacketGuildKickReq packet = new BELROREN.CS_PacketGuildKickReq();
                packet.id1 = PacketID.GUILD_PROTOCOL;
                packet.id2 = PacketID2.GUILD_KICK;
                packet.targetsn = currentMember.usersn;
                Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
            }
        }));
    }

    /// <summary>
    /// Permissions come from the GuildRight row for the player's own Duty cast to int. Opening the
    /// setting window also sets the static settingopen, which makes OnOpen reopen that window.
    /// </summary>
    public void onBtnSettingClicked()
    {
        BELROREN.GuildRight info = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty, true);
        if (info.FamSetting)
        {
            settingopen = true;
            UIManager.OpenWindow("GuildSetWindow");
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(3041), 0.5f);
        }
    }

    /// <summary>
    /// With JoinPermission, member info is refreshed before the application review window opens.
    /// </summary>
    public void onBtnExamineApplicationClicked()
    {
        BELROREN.GuildRight info = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty, true);
        if (info.JoinPermission)
        {
            sendGuildMyInfoRequest();
            UIManager.OpenWindow("GuildApplicationWindow");
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(3041), 0.5f);
        }
    }

    private void onBtnLogClicked()
    {
        UIManager.OpenWindow("GuildLogWindow");
    }

    public void onBtnContributionClicked()
    {
        UIManager.OpenWindow("GuildContributionWindowNew");
    }

    /// <summary>
    /// The visible list decides which dictionary maps the clicked object back to its row. The
    /// clicked row is highlighted and all other rows are not. The choice is then stored and its
    /// detail requested by guildid.
    /// </summary>
    public void OnBtnGuildInfoClicked()
    {

        GuildInfo nowGuildInfo;
        if (guildView.gameObject.activeInHierarchy)
        {
            guildsDict.TryGetValue(UIButton.current.gameObject, out nowGuildInfo);
            foreach (GuildInfo info in allGuildList)
            {
                if (info == nowGuildInfo)
                {
                    info.setActiveGO(true);
                }
                else
                {
                    info.setActiveGO(false);
                }
            }
        }
        else
        {
            myAppliedGuildsDict.TryGetValue(UIButton.current.gameObject, out nowGuildInfo);
            foreach (GuildInfo info in myAppliedGuildList)
            {
                if (info == nowGuildInfo)
                {
                    info.setActiveGO(true);
                }
                else
                {
                    info.setActiveGO(false);
                }
            }
        }
        currentGuildInfo = nowGuildInfo;
        sendGuildInfoRequest(nowGuildInfo.Data.guildid);
    }

    /// <summary>
    /// onGuildSignRes handles the reply and opens the reward window when rewards come back.
    /// </summary>
    public void onBtnCheckinClicked()
    {
        if (GuildManager.Instance.SelfGuildId == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2338), 0.5f);
            return;
        }
        BELROREN.CS_PacketGuildSignReq packet = new BELROREN.CS_PacketGuildSignReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_SIGN;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// A member with GUILD_DUTY_SHAIKH may leave only as the last member. With curuser above 1 only
    /// a tip is shown, and with exactly 1 a confirmation comes first. Every other duty gets a
    /// different confirmation text before the same quit packet is sent.
    /// </summary>
    public void onBtnQuitClicked()
    {
        if (GuildManager.Instance.Duty == GUILDDUTY.GUILD_DUTY_SHAIKH)
        {
            if (GuildManager.Instance.SelfGuildInfoDetail.curuser > 1)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2380), 0.5f);
            }
            else
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2381), new OnBoolChange((bool isConfirm) =>
                {
                    if (isConfirm)
                    {
                        BELROREN.CS_PacketGuildQuitReq packet = new BELROREN.CS_PacketGuildQuitReq();
                        packet.id1 = PacketID.GUILD_PROTOCOL;
                        packet.id2 = PacketID2.GUILD_QUIT;
                        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
                    }
                }));
        }
        else
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2382), new OnBoolChange((bool isConfirm) =>
            {
                if (isConfirm)
                {
                    BELROREN.CS_PacketGuildQuitReq packet = new BELROREN.CS_PacketGuildQuitReq();
                    packet.id1 = PacketID.GUILD_PROTOCOL;
                    packet.id2 = PacketID2.GUILD_QUIT;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
                }
            }));
    }

    /// <summary>
    /// Builds the popup menu from the player's own GuildRight and how the player relates to the
    /// clicked member. Clicking yourself adds no entries, so no menu opens. The table's scroll
    /// progress is saved in any case, so the refresh after an action can restore it.
    /// </summary>
    public void OnBtnGuildMemberInfoClicked(GuildMemberInfo guildMemberInfo)
    {
        currentMember = guildMemberInfo.Data;

        Vector2 vecBtn;
        if (Helper.TryGetClickButtonPosition(UIButton.current.gameObject, out vecBtn))
        {
            List<MenuButton> menuBtns = new List<MenuButton>();
            GuildRight rightInfo = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty, true);

            if (RoleManager.Instance.UID != currentMember.usersn)
            {
                MenuButton detailBtn = new MenuButton(Helper.GetLanguage(1153), onBtnMemberDetailClicked);
                menuBtns.Add(detailBtn);
            }
            // GUILDDUTY values are compared as numbers. Promotion and demotion are offered only
            // for members whose duty is below the player's own, and demotion is never offered for
            // GUILD_DUTY_NORMAL.
            if (rightInfo.Promotion && GuildManager.Instance.Duty > currentMember.duty && RoleManager.Instance.UID != currentMember.usersn)
            {
                MenuButton promotionBtn = new MenuButton(Helper.GetLanguage(3004), onBtnPromotionClicked);
                menuBtns.Add(promotionBtn);
            }
            if (rightInfo.Demotion && GuildManager.Instance.Duty > currentMember.duty && RoleManager.Instance.UID != currentMember.usersn && currentMember.duty != GUILDDUTY.GUILD_DUTY_NORMAL)
            {
                MenuButton demotionBtn = new MenuButton(Helper.GetLanguage(3005), onBtnDemotionClicked);
                menuBtns.Add(demotionBtn);
            }
            if (rightInfo.Expel && RoleManager.Instance.UID != currentMember.usersn)
            {
                MenuButton kickoutBtn = new MenuButton(Helper.GetLanguage(1055), onBtnKickOutClicked);
                menuBtns.Add(kickoutBtn);
            }
            if (rightInfo.PrivateChat && RoleManager.Instance.UID != currentMember.usersn)
            {
                MenuButton chatBtn = new MenuButton(Helper.GetLanguage(1152), onBtnChatClicked);
                menuBtns.Add(chatBtn);
            }
            // The friend entry is left out for members who are already friends or are blacklisted.
            if (rightInfo.MakeFriends && RoleManager.Instance.UID != currentMember.usersn && !SocialSystemMgr.Ins.IsFriend(currentMember.usersn) && !SocialSystemMgr.Ins.IsBlack(currentMember.usersn))
            {
                MenuButton addFriendBtn = new MenuButton(Helper.GetLanguage(1151), onBtnAddFriendClicked);
                menuBtns.Add(addFriendBtn);
            }
            if (menuBtns.Count > 0)
                UIManager.OpenWindow("PopupMenuWindow", vecBtn, menuBtns, guildMemberInfo.Data.usersn);

            holdviewpos = true;
            memberviewpos = memberscrollview.GetProgress();
        }
    }

    public void onBtnInviteClicked()
    {
        BELROREN.GuildRight info = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty, true);
        if (info.Invite)
        {
            UIManager.OpenWindow("GuildInviteWindow");
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(3041), 0.5f);
        }
    }

    public void onBtnGuildShopClicked()
    {
        UIManager.OpenWindow("GuildShopWindow");
    }

    private void onBtnIconClicked()
    {
        UIManager.OpenWindow("GuildIconWindow");
    }

    /// <summary>
    /// Opens the search panel and hides the top bar. Cancel or a successful search apply reverses
    /// both.
    /// </summary>
    public void onBtnSearchGuildClicked()
    {
        searchTr.gameObject.SetActive(true);
        TopUI.Instance.HideAll();
    }

    /// <summary>
    /// An empty field shows a tip and sends nothing. The parsed id is kept in searchSentGuildId so
    /// onGuildAppRes can match the response to an all-guilds row.
    /// </summary>
    public void onBtnApplyClicked()
    {
        if (string.IsNullOrEmpty(guildIdInput.value))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2383), 0.5f);
            return;
        }
        searchSentGuildId = System.Convert.ToInt32(guildIdInput.value);
        BELROREN.CS_PacketGuildAppReq packet = new BELROREN.CS_PacketGuildAppReq();
        packet.id1 = PacketID.GUILD_PROTOCOL;
        packet.id2 = PacketID2.GUILD_APP;
        packet.guildid = searchSentGuildId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    public void onBtnSearchCancelClicked()
    {
        searchTr.gameObject.SetActive(false);
        TopUI.Instance.Show(TopName.Riches);
    }

    /// <summary>
    /// currentMember is the member whose row opened the popup menu.
    /// </summary>
    public void onBtnChatClicked(object obj)
    {
        SocialSystemMgr.Ins.PrivateChatPlayer(currentMember.usersn);
    }

    public void onBtnAddFriendClicked(object obj)
    {
        SocialSystemMgr.Ins.SendAddFriendtReq(currentMember.usersn);
    }

    public void onBtnMemberDetailClicked(object obj)
    {
        SocialSystemMgr.Ins.GoLookPlayer(currentMember.usersn);
    }

    /// <summary>
    /// A first click on a header selects its odd mode and a second click switches to the even mode.
    /// From mode 0, nick gives 1 (higher level first) and then 2. Clicking a different header
    /// always starts at that header's odd mode. The odd mode flips the arrow both ways, the even
    /// mode shows it unflipped, and every other arrow is reset to flipped.
    /// </summary>
    private void onNickTableBtnClick(GameObject a)
    {
        if (myguildtableslot == 1 || myguildtableslot == 2)
        {
            myguildtableslot = (myguildtableslot == 1) ? 2 : 1;
        }
        else
        {
            myguildtableslot = 1;
        }
        nicktablesp.flip = (myguildtableslot == 1 ? (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically) : (UIBasicSprite.Flip.Nothing));
        dutytablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);
        gxtablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);
        statetablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);

        refreshMemberList();
    }

    /// <summary>
    /// Same toggle pattern for duty, using modes 3 and 4.
    /// </summary>
    private void onDutyTableBtnClick(GameObject a)
    {
        if (myguildtableslot == 3 || myguildtableslot == 4)
        {
            myguildtableslot = (myguildtableslot == 3) ? 4 : 3;
        }
        else
        {
            myguildtableslot = 3;
        }
        nicktablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);
        dutytablesp.flip = (myguildtableslot == 3 ? (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically) : (UIBasicSprite.Flip.Nothing));
        gxtablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);
        statetablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);

        refreshMemberList();
    }

    /// <summary>
    /// Same toggle pattern for contribute_here, using modes 5 and 6.
    /// </summary>
    private void onGxTableBtnClick(GameObject a)
    {
        if (myguildtableslot == 5 || myguildtableslot == 6)
        {
            myguildtableslot = (myguildtableslot == 5) ? 6 : 5;
        }
        else
        {
            myguildtableslot = 5;
        }
        nicktablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);
        dutytablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);
        gxtablesp.flip = (myguildtableslot == 5 ? (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically) : (UIBasicSprite.Flip.Nothing));
        statetablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);

        refreshMemberList();
    }

    /// <summary>
    /// Same toggle pattern for online state, using modes 7 and 8.
    /// </summary>
    private void onStateTableBtnClick(GameObject a)
    {
        if (myguildtableslot == 7 || myguildtableslot == 8)
        {
            myguildtableslot = (myguildtableslot == 7) ? 8 : 7;
        }
        else
        {
            myguildtableslot = 7;
        }
        nicktablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);
        dutytablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);
        gxtablesp.flip = (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically);
        statetablesp.flip = (myguildtableslot == 7 ? (UIBasicSprite.Flip.Horizontally | UIBasicSprite.Flip.Vertically) : (UIBasicSprite.Flip.Nothing));

        refreshMemberList();
    }

    /// <summary>
    /// A new list replaces otherGuilds, so after the first response a tab 0 click no longer sends a
    /// request. The list is sorted with guildSort before the rows are rebuilt.
    /// </summary>
    private void onGuildListRes(MemoryStream ms)
    {
        otherGuilds = new List<GuildLiteInfo>();
        BELROREN.CS_PacketGuildListRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildListRes>(ms);
        foreach (BELROREN.GuildLiteInfo info in res.guildinfo)
        {
            otherGuilds.Add(info);
        }
        otherGuilds.Sort(guildSort);
        showGuildList();
    }

    /// <summary>
    /// Fills the left Information panel for the requested guild. The colour icon path is built by
    /// passing "GuildIconPreview/&lt;model&gt;" through GetUIPrefabPath and adding ".png"
    /// afterwards. A missing guildinfo clears the name, id, announcement and master labels but
    /// leaves the member count and icon as they were.
    /// </summary>
    private void onGuildInfoRes(MemoryStream ms)
    {
        BELROREN.CS_PacketGuildInfoRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildInfoRes>(ms);
        if (res != null && res.guildinfo != null)
        {
            guildNameLab.text = res.guildinfo.name;
            guildMasterLab.text = res.guildinfo.shaikhnick;
            guildAnnouncementLab.text = res.guildinfo.notice;
            guildMemberLab.text = res.guildinfo.curuser + "/" + res.guildinfo.maxuser;

            GuildBadge data = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(res.guildinfo.icon, true);
            texGuildIcon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + data.model) + ".png");
            UITextureAlpha alph = texGuildIcon.gameObject.GetComponent<UITextureAlpha>();
            if (alph == null)
            {
                alph = texGuildIcon.gameObject.AddComponent<UITextureAlpha>();
            }
            alph.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + data.model + ".png")));

            guildIdLab.text = res.guildinfo.guildid.ToString();
        }
        else
        {
            guildNameLab.text = guildIdLab.text = guildAnnouncementLab.text = guildMasterLab.text = string.Empty;
        }
    }

    /// <summary>
    /// The stream is rewound before it is read. Only success and ERROR_GUILD_APP_APPING are
    /// handled, and any other code leaves the window unchanged.
    /// </summary>
    private void onGuildAppRes(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketGuildAppRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildAppRes>(ms);
        if (res.res == BELROREN.ret_error_code.error_succeed
            || res.res == BELROREN.ret_error_code.ERROR_GUILD_APP_APPING
            )
        {
            // A guildinfo in the reply is taken as having joined. SelfGuildId is set from it,
            // forceRefresh is set, and the tab is picked again, which moves to the my-guild tab.
            // Without guildinfo the application is pending, so its guild is added to
            // otherAppliedGuilds unless it is already there, and a tip is shown.
            if (res.guildinfo != null)
            {
                GuildManager.Instance.SelfGuildId = res.guildinfo.guildid;
                forceRefresh = true;
                checkPanel2Show();
                refreshGuildInfoBtns();
            }
            else
            {
                if (sentAppliedGuildInfo != null && !otherAppliedGuilds.Contains(sentAppliedGuildInfo.Data))
                    otherAppliedGuilds.Add(sentAppliedGuildInfo.Data);
                TopUI.Instance.ShowTip(Helper.GetLanguage(2384), 0.5f);
            }

            // A row click stored through MA_SetCurrent takes priority. Without one the request
            // came from the search panel: the row is found by searchSentGuildId, the id is reset,
            // and the panel is closed.
            if (sentAppliedGuildInfo != null)
            {
                sentAppliedGuildInfo.showApplyBtn(false);
                sentAppliedGuildInfo = null;
            }
            else
            {
                GuildInfo info = allGuildList.Find((GuildInfo guild) => { return guild.Data.guildid == searchSentGuildId; });
                if (info != null)
                {
                    info.showApplyBtn(false);
                }
                searchSentGuildId = 0;
                searchTr.gameObject.SetActive(false);
                TopUI.Instance.Show(TopName.Riches);
            }
        }
    }

    /// <summary>
    /// On success the cancelled guild leaves otherAppliedGuilds.
    /// </summary>
    private void onGuildCancelAppRes(MemoryStream ms)
    {
        BELROREN.CS_PacketGuildCancelMyAppListRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildCancelMyAppListRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            if (sentAppliedGuildInfo != null && otherAppliedGuilds.Contains(sentAppliedGuildInfo.Data))
                otherAppliedGuilds.Remove(sentAppliedGuildInfo.Data);

            // Rows from the applications list are named app_guild_N, so the first three characters
            // tell the two lists apart. "app_guild_2" gives "app", and that row is destroyed and
            // removed from both collections. "guild_2" gives "gui", and that all-guilds row only
            // shows its apply button again.
            if ("app".Equals(sentAppliedGuildInfo.gameObject.name.Substring(0, 3))) // 其实就是 "app_"
            {
                GuildInfo destroyInfo;
                myAppliedGuildsDict.TryGetValue(sentAppliedGuildInfo.gameObject, out destroyInfo);
                if (destroyInfo != null)
                {
                    myAppliedGuildsDict.Remove(destroyInfo.gameObject);
                    GameObject.Destroy(destroyInfo.gameObject);
                }

                myAppliedGuildList.Remove(sentAppliedGuildInfo);
            }
            else
            {
                sentAppliedGuildInfo.showApplyBtn(true);
            }

            // The stored row is released and the applications grid is laid out again to close the
            // gap.
            sentAppliedGuildInfo = null;
            appliedGrid.repositionNow = true;
            appliedView.ResetPosition();
        }
    }

    /// <summary>
    /// After a guild notice, the tab is picked again first, and the redraw waits one frame when the
    /// player is in a guild. With no notice pending, the guild is redrawn at once.
    /// </summary>
    private void onGuildMyInfoRes(MemoryStream ms)
    {
        if (needCheckPanel)
        {
            checkPanel2Show();
            if (GuildManager.Instance.SelfGuildId > 0)
                Singleton<TimerManager>.Instance.AddFarmeTimer(1, cbShowMyGuild);
        }
        else
            cbShowMyGuild(null);
    }

    private void cbShowMyGuild(object[] pars)
    {
        showMyGuild();
    }

    /// <summary>
    /// The member count label is updated from GuildManager.Instance.SelfGuildInfoDetail, not from
    /// the packet.
    /// </summary>
    private void onGuildEnlargeRes(MemoryStream ms)
    {
        BELROREN.CS_PacketGuildEnlargeRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildEnlargeRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            labMyGuildMemberCount.text = GuildManager.Instance.SelfGuildInfoDetail.curuser + "/" + GuildManager.Instance.SelfGuildInfoDetail.maxuser;
        }
    }

    /// <summary>
    /// members is a new list, so sorting it never reorders GuildManager.Instance.members. The table
    /// is redrawn first and the info panel second.
    /// </summary>
    private void showMyGuild()
    {
        members = new List<BELROREN.GuildMemberInfo>();
        foreach (BELROREN.GuildMemberInfo info in GuildManager.Instance.members)
        {
            members.Add(info);
        }
        refreshMemberList();
        showMyGuildInfo();
    }

    private void onGuildKickRes(MemoryStream ms)
    {
        BELROREN.CS_PacketGuildKickRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildKickRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            sendGuildMyInfoRequest();
        }
    }

    /// <summary>
    /// On success the target member takes targetduty and the player's own entry takes myduty.
    /// GuildManager.Instance.Duty is updated too, so permission checks use the new duty. The table
    /// is then sorted again.
    /// </summary>
    private void onGuildAppointmentRes(MemoryStream ms)
    {
        BELROREN.CS_PacketGuildAppointMentRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildAppointMentRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            BELROREN.GuildMemberInfo member = members.Find((BELROREN.GuildMemberInfo info) => { return info.usersn == res.targetsn; });
            member.duty = res.targetduty;
            BELROREN.GuildMemberInfo self = members.Find((BELROREN.GuildMemberInfo info) => { return info.usersn == RoleManager.Instance.UID; });
            GuildManager.Instance.Duty = res.myduty;
            self.duty = res.myduty;
            refreshMemberList();
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }
    }

    /// <summary>
    /// iteminfo and itemcnt are read in parallel by index, and so are rewardinfo and rewardcnt.
    /// Items A and B with counts 2 and 5 become BagData(A's itemcode, 2) and BagData(B's itemcode,
    /// 5), and rewards follow after the items. The window's appendix text is formatted with the
    /// current gift level.
    /// </summary>
    private void onGuildSignRes(MemoryStream ms)
    {
        BELROREN.CS_PacketGuildSignRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildSignRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            BELROREN.ShopUnzippedInfo uzInfo = res.unzippedinfo;
            if (uzInfo != null)
            {
                List<BagData> bagDatas = new List<BagData>();
                List<ItemDetail> itemInfos = uzInfo.iteminfo;
                List<int> itemCounts = uzInfo.itemcnt;
                List<RewardDetail> rewardInfos = uzInfo.rewardinfo;
                List<int> rewardCounts = uzInfo.rewardcnt;
                if (itemInfos != null)
                {
                    for (int i = 0; i < itemInfos.Count; i++)
                        bagDatas.Add(new BagData(itemInfos[i].itemcode, (uint)itemCounts[i]));
                }
                if (rewardInfos != null)
                {
                    for (int i = 0; i < rewardInfos.Count; i++)
                        bagDatas.Add(new BagData(rewardInfos[i].id, (uint)rewardCounts[i]));
                }
                string title = Helper.GetLanguage(3003);// 公会福利
                string appendix = string.Format(Helper.GetLanguage(3035), GuildManager.Instance.getCurrentGiftLevel());
                string content = Helper.GetLanguage(3036);
                UIManager.OpenWindow("RewardWindow", title, appendix, content, bagDatas);
            }
        }
    }

    /// <summary>
    /// After quitting, SelfGuildId becomes 0, the table drops to zero rows, and members becomes
    /// null so the next my-guild click requests again. The guild list is then fetched again, the
    /// tab picked again, and the apply buttons matched. The player's own user info is requested
    /// last.
    /// </summary>
    private void onGuildQuitRes(MemoryStream ms)
    {
        BELROREN.CS_PacketGuildQuitRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildQuitRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            GuildManager.Instance.SelfGuildId = 0;
            memberscrollview.setData(0);
            members.Clear();
            members = null;
            sendGuildListRequest();
            checkPanel2Show();
            refreshGuildInfoBtns();

            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        }
    }

    /// <summary>
    /// The list is cleared before it is refilled, so a reply with no entries empties it. Only the
    /// visible view is refreshed: the all-guilds view gets its apply buttons matched, and the
    /// applications view gets its rows rebuilt.
    /// </summary>
    private void onGuildMyAppListRes(MemoryStream ms)
    {
        otherAppliedGuilds.Clear();
        BELROREN.CS_PacketGuildMyAppListRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildMyAppListRes>(ms);
        List<BELROREN.GuildLiteInfo> apList = res.guildinfo;
        if (apList != null && apList.Count > 0)
        {
            foreach (BELROREN.GuildLiteInfo info in apList)
            {
                otherAppliedGuilds.Add(info);
            }
        }
        if (guildView.gameObject.activeInHierarchy)
        {
            refreshGuildInfoBtns();
        }
        else if (appliedView.gameObject.activeInHierarchy)
        {
            showMyAppList();
        }
    }

    /// <summary>
    /// GUILD_UPDATE_ACP and GUILD_UPDATE_KICK both set needCheckPanel for the next
    /// onGuildMyInfoRes. A kick also fetches the guild list and picks the tab again at once. Other
    /// notice types are ignored here.
    /// </summary>
    private void onGuildNotice(MemoryStream ms)
    {
        ms.Position = 0;
        BELROREN.CS_PacketGuildNotcieRes res = Serializer.Deserialize<BELROREN.CS_PacketGuildNotcieRes>(ms);
        if (res.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_ACP
        || res.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK)
        {
            needCheckPanel = true;
            if (res.type == GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK)
            {
                sendGuildListRequest();
                checkPanel2Show();
            }
        }
    }

    /// <summary>
    /// Skipped while GuildSetWindow is open. On success the table is sorted and redrawn, and the
    /// tip uses the nick of currentMember, the member whose menu sent the request.
    /// </summary>
    private void onAddFriendRes(MemoryStream ms)
    {
        if (UIManager.GetWindow("GuildSetWindow") != null)
        {
            return;
        }
        ms.Position = 0;
        BELROREN.CS_PacketFriendAddRes res = Serializer.Deserialize<BELROREN.CS_PacketFriendAddRes>(ms);
        if (res.res == BELROREN.ret_error_code.error_succeed)
        {
            refreshMemberList();
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2385), currentMember.nick), 0.5f);
        }
    }
}
