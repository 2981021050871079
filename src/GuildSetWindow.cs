/*
 * Drives a four-tab guild settings window: the guild's join approval and notice, the member list,
 * join applications and player invitations. OnOpen binds the widgets, copies member data from
 * GuildManager and asks the server for a user list. onTogsChange switches panels and fills the
 * chosen tab. Server replies arrive through the handlers registered in OnInit, which update local
 * lists and redraw rows from pooled objects. Closing goes through saveModify, which sends only
 * changed settings and closes once every sent request has succeeded, while static flags and scroll
 * positions outlive the window so a reopened window can return to its last tab.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Common;
using BELROREN;
using ProtoBuf;

public class GuildSetWindow : UIWindow
{
    /// <summary>
    /// Indexed 0 to 3 as settings, members, applications and invite; panelGOs uses the same order,
    /// and onTogsChange relies on that pairing.
    /// </summary>
    UIToggle[] togs = new UIToggle[4];
    GameObject[] panelGOs = new GameObject[4];
    UIButton closeBtn;

    GuildRight guildRightCfg;
    UILabel labMyGuildMemberCount;
    UIButton expandGuildBtn;//家族增员按钮
    UIButton iconBtn; //Icon按钮
    UILabel guildNameLab; //家族名
    UIInput guildInfoInput; //家族宣言输入栏
    UITexture modifyIconTex;
    int iconIndex = 1;
    UIToggle joinExamineTog;
    UILabel guildIdLab;
    UIButton modifyNameBtn;
    int enlargeCost;
    UIButton maskAcpBtn;
    UIButton maskNoticeBtn;
    /// <summary>
    /// Completion flags for the two requests saveModify can send: index 0 for join approval, index
    /// 1 for the notice. A flag drops to false when its request is sent and returns to true only on
    /// a successful reply, and the window closes once both are true.
    /// </summary>
    bool[] receiveOks = new bool[] { true, true };

    /*********成员**********/
    public UIScrollView memberView;
    public UIGrid memberGrid;
    public GameObject memberGO;
    /// <summary>
    /// Maps each member row's button to its row so OnBtnGuildMemberInfoClicked can find the row
    /// from UIButton.current; cleared and refilled on every showMembers call.
    /// </summary>
    private Dictionary<UIButton, GuildMemberInfo> membersDict = new Dictionary<UIButton, GuildMemberInfo>();
    /// <summary>
    /// Pool of member rows; rows beyond the current member count are hidden rather than destroyed.
    /// </summary>
    private List<GuildMemberInfo> membersList = new List<GuildMemberInfo>();
    /// <summary>
    /// Local copy of GuildManager's member list, sorted here without reordering the manager's own
    /// list.
    /// </summary>
    private List<BELROREN.GuildMemberInfo> members = new List<BELROREN.GuildMemberInfo>();
    /*********入会申请**********/
    GameObject applicateItemGO;
    UIGrid applicateItemGrid;
    UIScrollView applicateItemView;
    List<InvitationUserInfo> applicationList = new List<InvitationUserInfo>();
    Dictionary<UIButton, InvitationUserInfo> applicationDict = new Dictionary<UIButton, InvitationUserInfo>();
    GameObject redDot;
    /*********邀请加入家族**********/
    GameObject inviteItemGO;
    UIGrid inviteItemGrid;
    UIScrollView inviteItemView;
    List<FriendInfo> friends = new List<FriendInfo>();
    int joinGuildLevel;
    /// <summary>
    /// Pool of invite rows, reused the same way as membersList.
    /// </summary>
    List<GuildInviteInfoNew> inviteList = new List<GuildInviteInfoNew>();
    /// <summary>
    /// Invite candidates: eligible friends first, then eligible non-friends from the server user
    /// list.
    /// </summary>
    List<InviteUser> inviteUsers = new List<InviteUser>();
    /// <summary>
    /// Set by OnInvite; onGuildInviteRes removes this entry once the server accepts the invite.
    /// </summary>
    InviteUser currentInviteUser;
    /// <summary>
    /// Common shape for invite candidates from both the friend list and the server user list;
    /// isFriend records which source an entry came from.
    /// </summary>
    public class InviteUser
    {
        public int sn;
        public string name;
        public int level;
        public bool isFriend;
        public int icon;
        public string url;
        public string urlmd5;
        public InviteUser(int sn, string name, int level, bool isFriend, int icon,string url,string urlmd5)
        {
            this.sn = sn;
            this.name = name;
            this.level = level;
            this.isFriend = isFriend;
            this.icon = icon;
            this.url = url;
            this.urlmd5 = urlmd5;
        }
    }

    /// <summary>
    /// List for the applications tab: showApplications gives it a cell count and
    /// setInvitationUserInfoCell fills each cell it asks for.
    /// </summary>
    TableView.TableScrollView<TableView.ElementBase> tableview;

    protected override void OnInit()
    {
        // Each handler registered here has a matching Unregister in OnDestroy; keep the two lists
        // in step when adding a reply type.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NEEDACP, new HandleMsgCallback(onModifyAcpRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NOTICE, new HandleMsgCallback(onModifyNoticeRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ENLARGE, new HandleMsgCallback(onGuildEnlargeRes));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_SetName, setGuildName);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, selectIcon);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APPOINTMENT, new HandleMsgCallback(onGuildAppointmentRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, new HandleMsgCallback(onGuildMyInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, new HandleMsgCallback(onUserListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_INVITE, new HandleMsgCallback(onGuildInviteRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ACP, new HandleMsgCallback(onGuildAcpRes));
    }

    protected override void OnDestroy()
    {
        // Delegates built from the same instance method compare equal in C#, so these new
        // HandleMsgCallback objects match the ones passed to Register.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NEEDACP, new HandleMsgCallback(onModifyAcpRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MODIFY_NOTICE, new HandleMsgCallback(onModifyNoticeRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ENLARGE, new HandleMsgCallback(onGuildEnlargeRes));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_SetName, setGuildName);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Guild, MsgAction.MA_SetIcon, selectIcon);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APPOINTMENT, new HandleMsgCallback(onGuildAppointmentRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_MYINFO, new HandleMsgCallback(onGuildMyInfoRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, new HandleMsgCallback(onUserListRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_INVITE, new HandleMsgCallback(onGuildInviteRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GUILD_PROTOCOL, PacketID2.GUILD_ACP, new HandleMsgCallback(onGuildAcpRes));
    }

    protected override void OnOpen(params object[] pars)
    {
        //基础设置
        togs[0] = GetChildComponent<UIToggle>("Mask/Board/Left/Buttons/tog_modify");
        togs[1] = GetChildComponent<UIToggle>("Mask/Board/Left/Buttons/tog_member");
        togs[2] = GetChildComponent<UIToggle>("Mask/Board/Left/Buttons/tog_application");
        togs[3] = GetChildComponent<UIToggle>("Mask/Board/Left/Buttons/tog_invite");
        // Every toggle change calls onTogsChange, which uses showtype to ignore repeat calls for
        // the same tab.
        for (int i = 0; i < togs.Length; i++)
        {
            EventDelegate.Add(togs[i].onChange, onTogsChange);
        }
        panelGOs[0] = GetChild("Mask/Board/Modify");
        panelGOs[1] = GetChild("Mask/Board/Member");
        panelGOs[2] = GetChild("Mask/Board/Application");
        panelGOs[3] = GetChild("Mask/Board/Invite");
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Left/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        //基础信息
        labMyGuildMemberCount = GetChildComponent<UILabel>("Mask/Board/Modify/Information/lab_my_guild_member_count");
        expandGuildBtn = GetChildComponent<UIButton>("Mask/Board/Modify/Information/btn_expand_guild");
        EventDelegate.Add(expandGuildBtn.onClick, onBtnExpandGuildClicked);
        iconBtn = GetChildComponent<UIButton>("Mask/Board/Modify/Information/icon/btn_icon");
        EventDelegate.Add(iconBtn.onClick, onBtnIconClicked);
        guildNameLab = GetChildComponent<UILabel>("Mask/Board/Modify/Information/lab_guild_name");
        guildInfoInput = GetChildComponent<UIInput>("Mask/Board/Modify/Information/input_guild_info");
        EventDelegate.Add(guildInfoInput.onChange, onInputChange);
        guildIdLab = GetChildComponent<UILabel>("Mask/Board/Modify/Information/LabelID/lab_guild_id");
        joinExamineTog = GetChildComponent<UIToggle>("Mask/Board/Modify/Information/tog_examine_join");
        modifyIconTex = GetChildComponent<UITexture>("Mask/Board/Modify/Information/icon");
        modifyNameBtn = GetChildComponent<UIButton>("Mask/Board/Modify/Information/btn_modify_name");
        EventDelegate.Add(modifyNameBtn.onClick, onBtnModifyNameClicked);
        maskAcpBtn = GetChildComponent<UIButton>("Mask/Board/Modify/Information/btn_mask_acp");
        EventDelegate.Add(maskAcpBtn.onClick, onBtnMaskClicked);
        maskNoticeBtn = GetChildComponent<UIButton>("Mask/Board/Modify/Information/btn_mask_notice");
        EventDelegate.Add(maskNoticeBtn.onClick, onBtnMaskClicked);

        // Rights row for the player's current duty; it decides below which mask buttons are shown,
        // and later whether renaming is allowed.
        guildRightCfg = Singleton<DataManager>.Instance._guildRightDatas.GetUnit((int)GuildManager.Instance.Duty);
        // The toggle is the inverse of needacp: ticked means players can join without approval.
        // saveModify relies on this inversion to detect a change.
        joinExamineTog.value = !GuildManager.Instance.SelfGuildInfoDetail.needacp;
        // The mask button is shown when the duty lacks the right; clicking it only shows a tip.
        if (guildRightCfg.nochecked)
            maskAcpBtn.gameObject.SetActive(false);
        else
            maskAcpBtn.gameObject.SetActive(true);
        if (guildRightCfg.notice)
            maskNoticeBtn.gameObject.SetActive(false);
        else
            maskNoticeBtn.gameObject.SetActive(true);
        showModify();

        //成员
        memberGO = GetChild("Mask/Board/Member/member_list/Grid/MemberInfo");
        memberGrid = GetChildComponent<UIGrid>("Mask/Board/Member/member_list/Grid");
        memberView = GetChildComponent<UIScrollView>("Mask/Board/Member/member_list");
        // Copied item by item so showMembers can sort this list without touching GuildManager's
        // order.
        foreach (var info in GuildManager.Instance.members)
        {
            members.Add(info);
        }

        //入会申请
        applicateItemGO = GetChild("Mask/Board/Application/application_list/Grid/InvitationUserInfo");
        applicateItemGrid = GetChildComponent<UIGrid>("Mask/Board/Application/application_list/Grid");
        applicateItemView = GetChildComponent<UIScrollView>("Mask/Board/Application/application_list");
        redDot = GetChild("Mask/Board/Left/Buttons/tog_application/RedDot");
        // The red dot shows whether applications are pending and is refreshed again in
        // onGuildAcpRes after one is handled.
        redDot.SetActive(GuildManager.Instance.candidates.Count > 0);

        //邀请加入家族
        inviteItemGO = GetChild("Mask/Board/Invite/candidate_list/Grid/InviteInfo");
        inviteItemGrid = GetChildComponent<UIGrid>("Mask/Board/Invite/candidate_list/Grid");
        inviteItemView = GetChildComponent<UIScrollView>("Mask/Board/Invite/candidate_list");
        // This local shadows the field and is the value the FindAll lambda captures; the field
        // copy serves onUserListRes.
        int joinGuildLevel = Helper.GetGlobalConfig("JOIN_GUILD_LEVEL");
        this.joinGuildLevel = joinGuildLevel;
        friends = SocialSystemMgr.Ins.FriendList;
        // Keeps friends who are in no guild (guildid 0), not offline and at or above the join
        // level. Example: with a join level of 10, an online level-12 friend with guildid 0 stays,
        // while a level-8 one is dropped.
        friends = friends.FindAll(info => { return info.guildid == 0 && info.status != USER_STATUS.USER_STATUS_OFFLINE && info.level >= joinGuildLevel; });
        for (int i = 0; i < friends.Count; ++i)
        {
            inviteUsers.Add(new InviteUser(friends[i].usersn, friends[i].name, friends[i].level, true,friends[i].headicon, friends[i].headiconurl, friends[i].md5));
        }
        // The reply goes to onUserListRes, which rebuilds inviteUsers and draws the invite rows;
        // until a reply arrives, the invite grid gets no rows from this window.
        Singleton<GameNetHandler>.Instance.GetUserListReq();
        tableview = new TableView.TableScrollView<TableView.ElementBase>(
                            Helper.GetElement<UIScrollView>(this._root, "Mask/Board/Application/application_list"),
                            Helper.GetElement<UIWidget>(this._root, "Mask/Board/Application/application_list/Grid"),
                            Helper.GetElement<UIWidget>(this._root, "Mask/Board/Application/application_list/Grid/InvitationUserInfo"),
                            ChatUpdateHelper.GetInstance(_root)
                        );

        //根据配置打开界面，通常是为了记录上次关闭的位置
        if (showmember == true)
        {
            // The static flags survive from the previous window, so these toggle values pick the
            // tab it was on; the onChange handlers added above route them into onTogsChange. With
            // no flag set, the toggle values are left untouched.
            togs[0].value = false;
            togs[1].value = true;
            togs[2].value = false;
            togs[3].value = false;
        }
        else if (showapplication == true)
        {
            togs[0].value = false;
            togs[1].value = false;
            togs[2].value = true;
            togs[3].value = false;
        }
        else if (showinvite == true)
        {
            togs[0].value = false;
            togs[1].value = false;
            togs[2].value = false;
            togs[3].value = true;
        }
    }

    int showtype = -1;
    /// <summary>
    /// Finds the last toggle that is on and acts only when that differs from showtype, so repeat
    /// calls for the same tab do no work. Each branch activates one panel, fills it and updates the
    /// static flags that record the open tab.
    /// </summary>
    void onTogsChange()
    {
        // With no toggle on, t stays -1 and no branch below matches.
        int t = -1;
        for (int i = 0; i < 4; ++i)
        {
            if (togs[i].value)
            {
                t = i;
            }
        }
        if (t != showtype)
        {
            showtype = t;

            if (togs[0].value)
            {
                panelGOs[0].SetActive(true);
                panelGOs[1].SetActive(false);
                panelGOs[2].SetActive(false);
                panelGOs[3].SetActive(false);
                showmember = false;
                showapplication = false;
                showinvite = false;
            }
            else if (togs[1].value)
            {
                panelGOs[0].SetActive(false);
                panelGOs[1].SetActive(true);
                panelGOs[2].SetActive(false);
                panelGOs[3].SetActive(false);
                showMembers();
                // showmember can only still be true here when the window was reopened on this tab,
                // since every other branch clears it. In that case, the offsets saved by
                // OnClickMenuBtnLook or OnClickMenuBtnChat are put back; otherwise the list starts
                // at the top.
                if (showmember == true)
                {
                    memberView.transform.localPosition = new Vector3(memberView.transform.localPosition.x, memberviewposy, memberView.transform.localPosition.z);
                    // NGUI scrolling moves the panel's transform and its clipOffset together, so
                    // both saved values are restored as a pair.
                    memberView.GetComponent<UIPanel>().clipOffset = new Vector2(memberView.GetComponent<UIPanel>().clipOffset.x, memberviewclipy);
                }
                else
                {
                    memberView.ResetPosition();
                }
                showmember = true;
                showapplication = false;
                showinvite = false;
            }
            else if (togs[2].value)
            {
                panelGOs[0].SetActive(false);
                panelGOs[1].SetActive(false);
                panelGOs[2].SetActive(true);
                panelGOs[3].SetActive(false);
                showApplications();
                if (showapplication == true)
                {
                    // Same restore rule for the applications list, using the progress saved by the
                    // menu callbacks.
                    tableview.SetProgress(applicationpos);
                }
                showmember = false;
                showapplication = true;
                showinvite = false;
            }
            else if (togs[3].value)
            {
                panelGOs[0].SetActive(false);
                panelGOs[1].SetActive(false);
                panelGOs[2].SetActive(false);
                panelGOs[3].SetActive(true);
                // Invite rows are drawn by showCandidates when server replies arrive; here the
                // grid is only laid out again.
                inviteItemGrid.Reposition();
                if (showinvite == true)
                {
                }
                else
                {
                    inviteItemView.ResetPosition();
                }
                showmember = false;
                showapplication = false;
                showinvite = true;
            }
        }
    }

    void onBtnCloseClicked()
    {
        // Closing may not be immediate: saveModify can wait for server replies before closing the
        // window.
        saveModify();
    }

    void showModify()
    {
        // Fills the settings panel from GuildManager's cached guild detail. Example: curuser 18
        // and maxuser 30 show as "18/30".
        GuildInfoDetail guildDetail = GuildManager.Instance.SelfGuildInfoDetail;
        this.iconIndex = guildDetail.icon;
        guildNameLab.text = guildDetail.name;
        guildInfoInput.value = guildDetail.notice;
        guildIdLab.text = guildDetail.guildid.ToString();
        labMyGuildMemberCount.text = String.Format("{0}/{1}",guildDetail.curuser,guildDetail.maxuser);
        GuildBadge guildBadgeCfg = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(guildDetail.icon);
        // The badge table maps the icon id to a model name, used for both the preview texture and
        // its separate alpha texture.
        modifyIconTex.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" +guildBadgeCfg.model + ".png");
        UITextureAlpha tex = modifyIconTex.gameObject.GetComponent<UITextureAlpha>();
        // UITextureAlpha is added on first use and reused afterwards, so repeated calls do not
        // stack components.
        if(tex == null)
        {
            tex = modifyIconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        tex.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + guildBadgeCfg.model + ".png")));
    }

    void onInputChange()
    {
        // Writes the validated text back into the input, so the notice field only holds what
        // Helper.ValidateText returns.
        string t = Helper.ValidateText(UIInput.current.value, false);
        UIInput.current.value = t;
    }

    void saveModify()
    {
        // With SelfGuildId 0 no request is sent, and the window closes below if no earlier request
        // is still pending.
        if (GuildManager.Instance.SelfGuildId != 0)
        {
            // Because the toggle is the inverse of needacp, equality here means the player changed
            // it. Example: needacp true shows the toggle off; ticking it makes it true, equal to
            // needacp, so needacp = false is sent.
            if (joinExamineTog.value == GuildManager.Instance.SelfGuildInfoDetail.needacp)
            {
                receiveOks[0] = false;
                //修改入会验证
                CS_PacketGuildModifyNeedAcpReq val = new CS_PacketGuildModifyNeedAcpReq();
                val.id1 = PacketID.GUILD_PROTOCOL;
                val.id2 = PacketID2.GUILD_MODIFY_NEEDACP;
                val.needacp = !joinExamineTog.value;
                Singleton<Client>.Instance._tcpClient.Channel.Send(val);
            }

            //修改家族宣言
            string notice = guildInfoInput.value;
            // An empty notice is replaced by the language-1104 text formatted with the guild name,
            // and that text is what gets compared and sent.
            if (string.IsNullOrEmpty(notice))
                notice = string.Format(Helper.GetLanguage(1104), guildNameLab.text);
            if (!notice.Equals(GuildManager.Instance.SelfGuildInfoDetail.notice))
            {
                receiveOks[1] = false;
                CS_PacketGuildSettingReq val3 = new CS_PacketGuildSettingReq();
                val3.id1 = PacketID.GUILD_PROTOCOL;
                val3.id2 = PacketID2.GUILD_MODIFY_NOTICE;
                val3.notice = notice;
                Singleton<Client>.Instance._tcpClient.Channel.Send(val3);
            }
        }
        // Both flags are true here only if nothing was sent or earlier requests have already
        // succeeded; otherwise the reply handlers close the window when the last reply succeeds.
        // Clearing the flags stops the next open from returning to the member or application tab.
        if (receiveOks[0] && receiveOks[1])
        {
            UIManager.CloseWindow(ConfigData.winName);
            GuildWindow.settingopen = false;
            showmember = false;
            showapplication = false;
        }
    }

    void onBtnMaskClicked()
    {
        TopUI.Instance.ShowTip(Helper.GetLanguage(3041));
    }

    void onBtnModifyNameClicked()
    {
        // guildRightCfg reflects the duty read at OnOpen; without the rename right, only a tip is
        // shown.
        if (guildRightCfg.rename)
        {
            UIManager.OpenWindow("GuildModifyNameWindow");
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(3041));
        }
    }

    /// <summary>
    /// A failed reply leaves receiveOks[0] false, so the window stays open, and the next close
    /// click resends the change if the toggle still differs.
    /// </summary>
    void onModifyAcpRes(MemoryStream ms)
    {
        CS_PacketGuildModifyNeedAcpRes response = Serializer.Deserialize<CS_PacketGuildModifyNeedAcpRes>(ms);
        if(Helper.CheckServerErrorCode(response.res))
        {
            receiveOks[0] = true;
        }
        // Only the reply that completes the pair requests fresh guild info and closes the window;
        // if the notice request is still pending, its handler does this instead.
        if (receiveOks[0] && receiveOks[1])
        {
            CS_PacketGuildMyInfoReq val2 = new CS_PacketGuildMyInfoReq();
            val2.id1 = PacketID.GUILD_PROTOCOL;
            val2.id2 = PacketID2.GUILD_MYINFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(val2);
            UIManager.CloseWindow(ConfigData.winName);
            GuildWindow.settingopen = false;
            showmember = false;
            showapplication = false;
        }
    }

    void onModifyNoticeRes(MemoryStream ms)
    {
        CS_PacketGuildSettingRes response = Serializer.Deserialize<CS_PacketGuildSettingRes>(ms);
        if (Helper.CheckServerErrorCode(response.res))
        {
            receiveOks[1] = true;
        }
        if (receiveOks[0] && receiveOks[1])
        {
            CS_PacketGuildMyInfoReq val2 = new CS_PacketGuildMyInfoReq();
            val2.id1 = PacketID.GUILD_PROTOCOL;
            val2.id2 = PacketID2.GUILD_MYINFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(val2);
            UIManager.CloseWindow(ConfigData.winName);
            GuildWindow.settingopen = false;
            showmember = false;
            showapplication = false;
        }
    }

    /// <summary>
    /// The new name is read back from GuildManager rather than from pars.
    /// </summary>
    void setGuildName(object[] pars)
    {
        this.guildNameLab.text = GuildManager.Instance.SelfGuildInfoDetail.name;
    }

    void selectIcon(object[] pars)
    {
        // pars[0] must be a boxed int badge id; this only updates the preview texture and sends
        // nothing.
        int val = (int)pars[0];
        GuildBadge guildBadgeCfg = Singleton<DataManager>.Instance._guildBadgeDatas.GetUnit(val);
        modifyIconTex.mainTexture = ResourceManager.Load<Texture>("UI/LD/GuildIconPreview/" + guildBadgeCfg.model + ".png");
        UITextureAlpha tex = modifyIconTex.gameObject.GetComponent<UITextureAlpha>();
        if (tex == null)
        {
            tex = modifyIconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        tex.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + guildBadgeCfg.model + ".png")));
    }

    void onBtnExpandGuildClicked()
    {
        //家族扩员
        int GUILD_EXPAND_COST = Helper.GetGlobalConfig("GUILD_EXPAND_COST");
        int FAMILY_EXPAND_NUM = Helper.GetGlobalConfig("FAMILY_EXPAND_NUM");
        int GUILD_EXPAND_GROW = Helper.GetGlobalConfig("GUILD_EXPAND_GROW");
        // Level table rows are looked up by level - 1, and row 0 holds the starting member limit.
        GuildLevellist conCfg = Singleton<DataManager>.Instance._guildLevelDatas.GetUnit(GuildManager.Instance.SelfGuildInfoDetail.level-1);
        GuildLevellist orgCfg = Singleton<DataManager>.Instance._guildLevelDatas.GetUnit(0);
        int orgMemberLimit = orgCfg.maxuser;
        // If another step would pass the current level's cap, the player is told which level
        // raises it instead. Example: a cap of 40, maxuser 38 and a step of 5 give 43 > 40.
        if (GuildManager.Instance.SelfGuildInfoDetail.maxuser + FAMILY_EXPAND_NUM > conCfg.maxuser)
        {
            int nextMemberLimitLevel = GuildManager.Instance.getNextMemberLimitLevel();
            GuildLevellist cfg = Singleton<DataManager>.Instance._guildLevelDatas.GetUnit(nextMemberLimitLevel-1);
            // No row for the next level means no higher cap exists, so nothing is shown.
            if (cfg == null)
                return;
            string msgBoxContext = string.Format(Helper.GetLanguage(5001), nextMemberLimitLevel, cfg.maxuser);
            object[] pars = { msgBoxContext };
            UIManager.OpenWindow("MessageBoxWindow",pars);
        }
        else 
        {
            // Counts expansions already bought. Example: a starting limit of 20, maxuser 30 and a
            // step of 5 give 2, so with a base cost of 100 and growth of 50 the cost is 100 + 2 *
            // 50 = 200.
            int level = (GuildManager.Instance.SelfGuildInfoDetail.maxuser - orgMemberLimit) / FAMILY_EXPAND_NUM;
            // Kept in a field because onSetCostOk, pushed on the next line, reads this value
            // later.
            enlargeCost = GUILD_EXPAND_COST + level * GUILD_EXPAND_GROW; ;
            Singleton<AliCollection>.Instance.Push("jiazukuojian", onSetCostOk);
            string msgBoxContext = string.Format(Helper.GetLanguage(2369),enlargeCost, FAMILY_EXPAND_NUM);
            // The request is sent only if the player confirms the dialog; the new count is shown
            // in onGuildEnlargeRes.
            object[] pars = { msgBoxContext, (OnBoolChange)(isConfirm => 
            {
                if (isConfirm)
                {
                    CS_PacketGuildEnlargeReq val = new CS_PacketGuildEnlargeReq();
                    val.id1 = PacketID.GUILD_PROTOCOL;
                    val.id2 = PacketID2.GUILD_ENLARGE;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(val);
                }
            })};
            UIManager.OpenWindow("MessageBoxWindow", pars);
        }
    }

    void onSetCostOk()
    {
        AliCollection.consumeCoins("家族组扩建", "家族贡献度", enlargeCost);
    }

    void onGuildEnlargeRes(MemoryStream ms)
    {
        CS_PacketGuildEnlargeRes response = Serializer.Deserialize<CS_PacketGuildEnlargeRes>(ms);
        if (Helper.CheckServerErrorCode(response.res))
        {
            // The count is read from GuildManager, not from the response.
            this.labMyGuildMemberCount.text = GuildManager.Instance.SelfGuildInfoDetail.curuser.ToString() + "/" + GuildManager.Instance.SelfGuildInfoDetail.maxuser.ToString();
        }
    }

    void onBtnIconClicked()
    {
        UIManager.OpenWindow("GuildIconWindow");
    }

    /// <summary>
    /// Reuses pooled rows: row i shows member i, rows are created only when the pool is short, and
    /// surplus rows are hidden. The click handler is added only when a row is created, so reuse
    /// never adds it twice.
    /// </summary>
    void showMembers()
    {
        membersDict.Clear();
        // Order comes from memberSort: higher duty first, then higher contribution, then lower
        // usersn.
        members.Sort(memberSort);
        int len1 = members.Count;
        int loop1 = 0;
        while (loop1 < len1)
        {
            BELROREN.GuildMemberInfo info = members[loop1];
            if (loop1 < membersList.Count)
            {
                membersList[loop1].gameObject.SetActive(true);
            }
            else
            {
                GameObject go = PrefabManager.Instantiate(memberGO, memberGrid.transform);
                go.name = "member_" + loop1;
                go.SetActive(true);
                GuildMemberInfo item = new GuildMemberInfo(go);
                membersList.Add(item);
                EventDelegate.Add(item.btn.onClick, OnBtnGuildMemberInfoClicked);
            }
            membersList[loop1].SetData(info);
            // Dictionary.Add throws on a duplicate key, which is why membersDict is cleared at the
            // top of this method.
            membersDict.Add(membersList[loop1].btn, membersList[loop1]);
            loop1 += 1;
        }
        int len2 = membersList.Count;
        int loop2 = members.Count;
        while (loop2 < len2)
        {
            membersList[loop2].gameObject.SetActive(false);
            loop2 += 1;
        }
        memberGrid.Reposition();
    }

    public void OnBtnGuildMemberInfoClicked()
    {
        GuildMemberInfo info;
        membersDict.TryGetValue(UIButton.current, out info);
        // Clicking your own row opens no menu.
        if (info.Data.usersn == RoleManager.Instance.UID)
        {
            return;
        }
        Vector2 rootPos;
        if (Helper.TryGetClickButtonPosition(UIButton.current.gameObject, out rootPos))
        {
            List<MenuButton> buttons = new List<MenuButton>();
            MenuButton menuBtn = new MenuButton(Helper.GetLanguage(1153), OnClickMenuBtnLook);
            buttons.Add(menuBtn);
            menuBtn = new MenuButton(Helper.GetLanguage(4011), OnClickMenuBtnChat);
            buttons.Add(menuBtn);
            // The add-friend entry appears only for players who are neither friends nor
            // blacklisted.
            if (!SocialSystemMgr.Ins.IsFriend(info.Data.usersn) && !SocialSystemMgr.Ins.IsBlack(info.Data.usersn))
            {
                menuBtn = new MenuButton(Helper.GetLanguage(4010), OnClickMenuBtnAddFriend);
                buttons.Add(menuBtn);
            }
            // The usersn passed here is the object the menu callbacks cast back to int.
            UIManager.OpenWindow("PopupMenuWindow", rootPos, buttons, info.Data.usersn);
        }
    }

    void OnClickMenuBtnLook(object obj)
    {
        int sn = (int)obj;
        SocialSystemMgr.Ins.GoLookPlayer(sn);
        // Before closing, the open tab's scroll position is saved in static fields, and the tab
        // flags stay set, so a reopened window returns to the same place.
        if (showmember == true)
        {
            memberviewposy = memberView.transform.localPosition.y;
            memberviewclipy = memberView.GetComponent<UIPanel>().clipOffset.y;
        }
        if (showapplication == true)
        {
            applicationpos = tableview.GetProgress();
        }
        UIManager.CloseWindow("GuildSetWindow");
    }

    void OnClickMenuBtnChat(object obj)
    {
        int sn = (int)obj;
        SocialSystemMgr.Ins.PrivateChatPlayer(sn);
        if (showmember == true)
        {
            memberviewposy = memberView.transform.localPosition.y;
            memberviewclipy = memberView.GetComponent<UIPanel>().clipOffset.y;
        }
        if (showapplication == true)
        {
            applicationpos = tableview.GetProgress();
        }
        UIManager.CloseWindow("GuildSetWindow");
        // Unlike OnClickMenuBtnLook, this also clears GuildWindow.settingopen.
        GuildWindow.settingopen = false;
    }

    void OnClickMenuBtnAddFriend(object obj)
    {
        int sn = (int)obj;
        SocialSystemMgr.Ins.AddFriend(sn);
    }

    void onGuildAppointmentRes(MemoryStream ms)
    {
        CS_PacketGuildAppointMentRes response = Serializer.Deserialize<CS_PacketGuildAppointMentRes>(ms);
        if (Helper.CheckServerErrorCode(response.res))
        {
            // Both entries are found in the local members list; the changed duties re-sort the
            // list when showMembers runs.
            BELROREN.GuildMemberInfo targetInfo = members.Find((BELROREN.GuildMemberInfo info) => { return info.usersn == response.targetsn; });
            targetInfo.duty = response.targetduty;
            BELROREN.GuildMemberInfo myInfo = members.Find(info => info.usersn == RoleManager.Instance.UID);
            GuildManager.Instance.Duty = response.myduty;
            myInfo.duty = response.myduty;
            showMembers();
        }
        else
        {
            Helper.CheckServerErrorCode(response.res);
        }
    }

    void onGuildMyInfoRes(MemoryStream ms)
    {
        // Ignores the stream, rebuilds the local list from GuildManager.Instance.members, then
        // redraws.
        members.Clear();
        foreach (var info in GuildManager.Instance.members)
        {
            members.Add(info);
        }
        showMembers();
    }

    void showApplications()
    {
        // The cell count is the candidate count; each cell's slot passed to
        // setInvitationUserInfoCell indexes into candidates.
        tableview.setData(GuildManager.Instance.candidates.Count,new System.Action<TableView.ElementBase>(setInvitationUserInfoCell));
    }


    void setInvitationUserInfoCell(TableView.ElementBase cell)
    {
        BELROREN.GuildMemberInfo info = GuildManager.Instance.candidates[cell.slot];
        InvitationUserInfo invitationInfo = new InvitationUserInfo(cell.root);
        // Assigning onClick, rather than adding to it, replaces any handler from an earlier fill
        // of this cell, so a reused cell never opens two menus.
        UIEventListener.Get(invitationInfo.btn.gameObject).onClick = (b) => { OnBtnGuildApplicationInfoClicked(b,invitationInfo); };
        invitationInfo.SetData(info);
    }

    void onGuildAcpRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at its beginning, whatever its position was
        // on arrival.
        ms.Position = 0;
        CS_PacketGuildAcpRes response = Serializer.Deserialize<CS_PacketGuildAcpRes>(ms);
        if (Helper.CheckServerErrorCode(response.res))
        {
            GuildManager.Instance.removeCandidate(response.targetsn);
            // The progress is kept across the refresh so removing one application does not jump
            // the list back to the start.
            var pro = tableview.GetProgress();
            showApplications();
            tableview.SetProgress(pro);
            redDot.SetActive(GuildManager.Instance.candidates.Count > 0);
            // The member list is then refreshed through onGuildMyInfoRes.
            CS_PacketGuildMyInfoReq val = new CS_PacketGuildMyInfoReq();
            val.id1 = PacketID.GUILD_PROTOCOL;
            val.id2 = PacketID2.GUILD_MYINFO;
            Singleton<Client>.Instance._tcpClient.Channel.Send(val);
        }
    }

    /// <summary>
    /// Static so they outlive one window instance: OnOpen reads them to reopen the last tab, and
    /// onTogsChange uses them with the saved scroll values below.
    /// </summary>
    static bool showmember = false;
    static bool showapplication = false;
    static bool showinvite = false;
    static float memberviewposy;
    static float memberviewclipy;
    static TableView.TableScrollView<TableView.ElementBase>.Progress applicationpos;

    /// <summary>
    /// Comparison for List.Sort. Example: duties 3 and 1 put the duty-3 member first; equal duties
    /// with contributions 500 and 200 put 500 first; if both tie, usersn 10 comes before 20. It
    /// returns 0 only for equal usersn.
    /// </summary>
    static int memberSort(BELROREN.GuildMemberInfo info1, BELROREN.GuildMemberInfo info2)
    {
        if (info1.duty != info2.duty)
        {
            return info1.duty >= info2.duty ? -1 : 1;
        }
        if (info1.contribute_point != info2.contribute_point)
        {
            return info1.contribute_point >= info2.contribute_point ? -1 : 1;
        }
        if (info1.usersn != info2.usersn)
        {
            return info1.usersn <= info2.usersn ? -1 : 1;
        }
        return 0;
    }

    /// <summary>
    /// Builds the same menu as member rows, for an application cell; the cell is passed in by the
    /// onClick lambda set in setInvitationUserInfoCell.
    /// </summary>
    public void OnBtnGuildApplicationInfoClicked(GameObject btn1, InvitationUserInfo guildApplicationInfo)
    {
        if (guildApplicationInfo.Data.usersn == RoleManager.Instance.UID)
        {
            return;
        }
        Vector2 rootPos;
        if (Helper.TryGetClickButtonPosition(btn1, out rootPos))
        {
            List<MenuButton> buttons = new List<MenuButton>();
            MenuButton menuBtn = new MenuButton(Helper.GetLanguage(1153), OnClickMenuBtnLook);
            buttons.Add(menuBtn);
            menuBtn = new MenuButton(Helper.GetLanguage(4011), OnClickMenuBtnChat);
            buttons.Add(menuBtn);
            if (!SocialSystemMgr.Ins.IsFriend(guildApplicationInfo.Data.usersn) && !SocialSystemMgr.Ins.IsBlack(guildApplicationInfo.Data.usersn))
            {
                menuBtn = new MenuButton(Helper.GetLanguage(4010), OnClickMenuBtnAddFriend);
                buttons.Add(menuBtn);
            }
            UIManager.OpenWindow("PopupMenuWindow", rootPos, buttons, guildApplicationInfo.Data.usersn);
        }
    }

    /// <summary>
    /// Same pooling as showMembers: row i shows inviteUsers[i], rows are created when the pool is
    /// short, and surplus rows are hidden; the scroll view then returns to the top.
    /// </summary>
    void showCandidates()
    {
        for (int i = 0, iMax = inviteUsers.Count; i < iMax; i++)
        {
            if (i >= inviteList.Count)
            {
                GameObject item = PrefabManager.Instantiate(inviteItemGO, inviteItemGrid.transform);
                item.name = "player_" + i;
                item.SetActive(true);
                GuildInviteInfoNew invite = new GuildInviteInfoNew(item);
                inviteList.Add(invite);
            }
            else { inviteList[i].gameObject.SetActive(true); }
            // Each row gets OnInvite as its callback, which records the chosen user for
            // onGuildInviteRes.
            inviteList[i].SetData(inviteUsers[i], OnInvite);
        }
        for (int i = inviteUsers.Count, iMax = inviteList.Count; i < iMax; i++)
        {
            inviteList[i].gameObject.SetActive(false);
        }
        inviteItemGrid.Reposition();
        inviteItemView.ResetPosition();
    }

    void OnInvite(object par)
    {
        currentInviteUser = par as InviteUser;
    }

    void onUserListRes(MemoryStream ms)
    {
        CS_PacketUserlistRes response = Serializer.Deserialize<CS_PacketUserlistRes>(ms);
        List<UserListInfo> userInfos = response.userinfo;
        // An empty or missing user list leaves inviteUsers as it was.
        if (userInfos != null && userInfos.Count > 0)
        {
            // Rebuilt from scratch so repeated replies do not add entries twice: friends first,
            // then non-friends.
            inviteUsers.Clear();
            for (int i = 0; i < friends.Count; ++i)
            {
                inviteUsers.Add(new InviteUser(friends[i].usersn, friends[i].name, friends[i].level, true, friends[i].headicon, friends[i].headiconurl, friends[i].md5));
            }
            for (int i = 0; i < userInfos.Count; ++i)
            {
                // Unlike the friend filter in OnOpen, online status is not checked here; only
                // guildid 0 and the join level are.
                if (userInfos[i].guildid == 0 && userInfos[i].level >= joinGuildLevel)
                {
                    // Skips players already added as friends. Example: if usersn 7 is a friend, it
                    // was added above and is not added again.
                    bool isFriend = friends.Exists(friendInfo=> { return friendInfo.usersn == userInfos[i].usersn; });
                    if (!isFriend)
                        inviteUsers.Add(new InviteUser(userInfos[i].usersn, userInfos[i].nick, userInfos[i].level, false, userInfos[i].icon,userInfos[i].head_url,userInfos[i].head_md5));
                }
            }
        }
        // With no candidates, the grid is left as it is.
        if (inviteUsers.Count > 0)
        {
            showCandidates();
        }
    }

    void onGuildInviteRes(MemoryStream ms)
    {
        CS_PacketGuildInviteRes response = Serializer.Deserialize<CS_PacketGuildInviteRes>(ms);
        // Compares res directly with ERR_SUCCEED rather than calling Helper.CheckServerErrorCode,
        // so a failure is only logged.
        if (response.res == ErrorCode.ERR_SUCCEED)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2370));
            // Removes the user recorded by OnInvite, then redraws, which also returns the invite
            // list to the top.
            inviteUsers.Remove(currentInviteUser);
            showCandidates();
        }
        else
        {
            Debugger.LogError(response.res);
        }
    }
}
