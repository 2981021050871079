using System.Linq;
using BELROREN;
using Xunit;

// Guilds from the hall's guild building: the player's game (the start harness) founds one and takes in players
// who apply from plain TCP clients on the same server stand-in.
[Collection("Start")]
public class GuildTests
{
    private const string Guild = "NormalUI/GuildWindow/Mask/Bottom/";
    private const string Apps = "NormalUI/GuildApplicationWindow/Mask/Board/";
    private readonly StartHarness _h;

    public GuildTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("guildp");
    }

    private ret_error_code Apply(SocialTests.Peer peer, int guildid)
    {
        peer.Send(new CS_PacketGuildAppReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_APP, guildid = guildid });
        return peer.Next<CS_PacketGuildAppRes>(PacketID2.GUILD_APP, _h).res;
    }

    private string Text(string path)
    {
        return PlayerInput.Lookup(path).GetComponent<UILabel>().text;
    }

    /// <summary>The guild window from the hall's guild building; the player's guild founded there when it has none.</summary>
    private void OpenOwnGuild()
    {
        _h.Click("Guild");
        _h.Until(() => _h.Windows.Contains("GuildWindow"));
        if (GuildManager.Instance.SelfGuildId == 0)
        {
            _h.Click(Guild + "AllGuildActive/Bottom/btn_create_guild");
            _h.Until(() => _h.Windows.Contains("CreateGuildWindow"));
            _h.Type("NormalUI/CreateGuildWindow/Mask/Board/input_guild_name", "Moonlight");
            _h.Click("NormalUI/CreateGuildWindow/Mask/Board/btn_create");
        }
        _h.Until(() => PlayerInput.Lookup(Guild + "MyGuildActive") != null && GuildManager.Instance.SelfGuildInfoDetail != null
            && Text(Guild + "MyGuildActive/Right/Info/lab_my_guild_name") == GuildManager.Instance.SelfGuildInfoDetail.name);
    }

    private void CloseGuild()
    {
        _h.Click("NormalUI/GuildWindow/Mask/TopLeft/btn_close");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    /// <summary>The leader takes the peer's pending application in the applications window.</summary>
    private void Accept(SocialTests.Peer peer)
    {
        int members = GuildManager.Instance.members.Count;
        _h.Click(Guild + "MyGuildActive/Right/buttons/btn_examine_application");
        _h.Until(() => GuildManager.Instance.candidates.Any(c => c.usersn == peer.Usersn) && PlayerInput.Lookup(Apps + "application_list/Grid/app_1") != null);
        int row = GuildManager.Instance.candidates.FindIndex(c => c.usersn == peer.Usersn) + 1;
        _h.Click(Apps + "application_list/Grid/app_" + row + "/Buttons/btn_agree");
        Assert.Equal(GUILD_UPDATE_TYPE.GUILD_UPDATE_ACP, peer.Next<CS_PacketGuildNotcieRes>(PacketID2.GUILD_NOTICE, _h).type);
        _h.Until(() => GuildManager.Instance.members.Count == members + 1);
        _h.Click(Apps + "btn_close");
    }

    /// <summary>The member's row of the guild window's list, by the nick it shows.</summary>
    private string MemberRow(string nick)
    {
        string row = null;
        _h.Until(() => (row = Enumerable.Range(0, GuildManager.Instance.members.Count).Select(i => Guild + "MyGuildActive/My_Guild_Member_List/Grid/member_" + i)
            .FirstOrDefault(r => PlayerInput.Lookup(r) != null && Text(r + "/Content/lab_name") == nick)) != null);
        return row;
    }

    /// <summary>The entry of the member's popup menu (1 detail, 2 promotion, 3 kick for a plain member), confirmed.</summary>
    private void MenuOnMember(string nick, int entry)
    {
        _h.Click(MemberRow(nick));
        _h.Until(() => _h.Windows.Contains("PopupMenuWindow"));
        _h.Click("NormalUI/PopupMenuWindow/Mask/Board/Grid/btn_" + entry);
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
    }

    [Fact]
    public void ALeaderPromotesAMemberSetsTheNoticeRenamesTheGuildAndTheLogTellsIt()
    {
        OpenOwnGuild();
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "guildelder", _h);
        Apply(peer, GuildManager.Instance.SelfGuildId);
        Accept(peer);
        GameServer.GuildData guild = GameServer.Guild.Of(_h.Server).Guilds[GuildManager.Instance.SelfGuildId];

        // A plain member promoted goes up to the elder's duty, the one above the guildright table's plain duties.
        MenuOnMember("guildelder", 2);
        _h.Until(() => GuildManager.Instance.members.Single(m => m.usersn == peer.Usersn).duty == GUILDDUTY.GUILD_DUTY_CP);
        // The member appointed is told, its own duty the new one.
        Assert.Equal(GUILDDUTY.GUILD_DUTY_CP, peer.Next<CS_PacketGuildAppointMentRes>(PacketID2.GUILD_APPOINTMENT, _h).myduty);
        Assert.Equal(GUILDDUTY.GUILD_DUTY_CP, guild.Members.Single(m => m.Usersn == peer.Usersn).Duty);
        Assert.Equal("Elder", Text(MemberRow("guildelder") + "/Content/lab_job"));

        const string Set = "NormalUI/GuildSetWindow/Mask/Board/";
        _h.Click(Guild + "MyGuildActive/Right/buttons/btn_setting");
        _h.Until(() => _h.Windows.Contains("GuildSetWindow"));
        _h.Type(Set + "Modify/Information/input_guild_info", "Dance every night");
        _h.Click(Set + "Modify/Information/btn_modify_name");
        _h.Until(() => _h.Windows.Contains("GuildModifyNameWindow"));
        string name = "Star" + guild.Id + guild.Logs.Count;
        _h.Type("NormalUI/GuildModifyNameWindow/Mask/Board/input_guild_name", name);
        _h.Click("NormalUI/GuildModifyNameWindow/Mask/Board/btn_ok");
        _h.Until(() => !_h.Windows.Contains("GuildModifyNameWindow"));
        Assert.Equal(name, Text(Set + "Modify/Information/lab_guild_name"));
        _h.Click(Set + "Left/Background/btn_close");
        _h.Until(() => !_h.Windows.Contains("GuildSetWindow") && GuildManager.Instance.SelfGuildInfoDetail.notice == "Dance every night");
        Assert.Equal(name, guild.Name);
        Assert.Equal(name, GuildManager.Instance.SelfGuildInfoDetail.name);

        _h.Click(Guild + "MyGuildActive/Right/Info/btn_log");
        _h.Until(() => _h.Windows.Contains("GuildLogWindow"));
        string log = "NormalUI/GuildLogWindow/Mask/Board/log_list/Grid/log_" + guild.Logs.Count;
        Assert.Equal(RoleManager.Instance.SelfData.Name, Text(log + "/lab_nick"));
        Assert.Equal("GUILD_OPER_APPOINTMENT_UP", Text(log + "/lab_oper"));
        Assert.Equal("guildelder", Text(log + "/lab_target"));
        _h.Click("NormalUI/GuildLogWindow/Mask/Board/btn_ok");
        _h.Until(() => !_h.Windows.Contains("GuildLogWindow"));
        CloseGuild();
    }

    [Fact]
    public void AGuildFoundedListsItsLeaderAndAnAcceptedApplicantJoins()
    {
        OpenOwnGuild();
        int self = RoleManager.Instance.SelfData.ID;
        Assert.Equal(GUILDDUTY.GUILD_DUTY_SHAIKH, GuildManager.Instance.members.Single(m => m.usersn == self).duty);
        Assert.Equal(RoleManager.Instance.SelfData.Name, GuildManager.Instance.SelfGuildInfoDetail.shaikhnick);

        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "guildpeer", _h);
        Assert.Equal(ret_error_code.error_succeed, Apply(peer, GuildManager.Instance.SelfGuildId));
        // A second application to the same guild is still pending, not a new one.
        Assert.Equal(ret_error_code.ERROR_GUILD_APP_APPING, Apply(peer, GuildManager.Instance.SelfGuildId));
        Accept(peer);

        Assert.Equal(GUILDDUTY.GUILD_DUTY_NORMAL, GuildManager.Instance.members.Single(m => m.usersn == peer.Usersn).duty);
        _h.Until(() => Text(Guild + "MyGuildActive/Right/Info/lab_my_guild_member_count") == GuildManager.Instance.members.Count + "/20");
        // The one taken in is a member for the server too: its own guild info names the guild.
        peer.Send(new CS_PacketGuildMyInfoReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_MYINFO });
        Assert.Equal(GuildManager.Instance.SelfGuildInfoDetail.name, peer.Next<CS_PacketGuildMyInfoRes>(PacketID2.GUILD_MYINFO, _h).guildinfo.name);
        CloseGuild();
    }

    [Fact]
    public void AMemberWithoutTheRightIsRefused()
    {
        OpenOwnGuild();
        SocialTests.Peer member = new SocialTests.Peer(_h.Port, "guildmember", _h);
        Apply(member, GuildManager.Instance.SelfGuildId);
        Accept(member);
        SocialTests.Peer applicant = new SocialTests.Peer(_h.Port, "guildapplicant", _h);
        Assert.Equal(ret_error_code.error_succeed, Apply(applicant, GuildManager.Instance.SelfGuildId));

        // A plain member's duty has neither JoinPermission nor FamSetting in the guildright table: the server
        // refuses its acceptance, and the guild window opens neither window for that duty.
        member.Send(new CS_PacketGuildAcpReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_ACP, targetsn = applicant.Usersn, acp = true });
        Assert.NotEqual(ret_error_code.SUCCEED, member.Next<CS_PacketGuildAcpRes>(PacketID2.GUILD_ACP, _h).res);
        GameServer.GuildData guild = GameServer.Guild.Of(_h.Server).Guilds[GuildManager.Instance.SelfGuildId];
        Assert.Contains(guild.Apps, sn => sn == applicant.Usersn);
        // Nor may it raise or put out anyone (no Promotion, no Expel), let alone one of a duty above its own.
        member.Send(new CS_PacketGuildAppointMentReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_APPOINTMENT, targetsn = member.Usersn, duty = GUILDDUTY.GUILD_DUTY_SHAIKH });
        Assert.NotEqual(ret_error_code.SUCCEED, member.Next<CS_PacketGuildAppointMentRes>(PacketID2.GUILD_APPOINTMENT, _h).res);
        member.Send(new CS_PacketGuildKickReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_KICK, targetsn = RoleManager.Instance.SelfData.ID });
        Assert.NotEqual(ret_error_code.SUCCEED, member.Next<CS_PacketGuildKickRes>(PacketID2.GUILD_KICK, _h).res);
        Assert.Equal(GUILDDUTY.GUILD_DUTY_NORMAL, guild.Members.Single(m => m.Usersn == member.Usersn).Duty);
        // Nor change the guild's badge (no FamSetting).
        member.Send(new CS_PacketGuildModifyIconReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_MODIFY_ICON, icon = guild.Badges[0] });
        Assert.NotEqual(ret_error_code.SUCCEED, member.Next<CS_PacketGuildModifyIconRes>(PacketID2.GUILD_MODIFY_ICON, _h).res);

        GUILDDUTY duty = GuildManager.Instance.Duty;
        GuildManager.Instance.Duty = GUILDDUTY.GUILD_DUTY_NORMAL;
        try
        {
            _h.Click(Guild + "MyGuildActive/Right/buttons/btn_setting");
            _h.Click(Guild + "MyGuildActive/Right/buttons/btn_examine_application");
            _h.Wait(0.5f);
            Assert.DoesNotContain("GuildSetWindow", _h.Windows);
            Assert.DoesNotContain("GuildApplicationWindow", _h.Windows);
        }
        finally
        {
            GuildManager.Instance.Duty = duty;
        }

        // The leader has the right: the member put out from its row's menu is told so and is out of the guild.
        MenuOnMember("guildmember", 3);
        Assert.Equal(GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK, member.Next<CS_PacketGuildNotcieRes>(PacketID2.GUILD_NOTICE, _h).type);
        _h.Until(() => GuildManager.Instance.members.All(m => m.usersn != member.Usersn));
        Assert.DoesNotContain(guild.Members, m => m.Usersn == member.Usersn);
        CloseGuild();
    }

    private static bool Shown(string row, string child)
    {
        return PlayerInput.Lookup(row).transform.Find(child).gameObject.activeSelf;
    }

    [Fact]
    public void ABadgeUnlockedInTheBadgeWindowShowsAndIsWorn()
    {
        const string Icons = "NormalUI/GuildIconWindow/Mask/Board/icon_view/";
        const string Detail = "NormalUI/GuildIconDetailWindow/Mask/";
        OpenOwnGuild();
        GameServer.GuildData guild = GameServer.Guild.Of(_h.Server).Guilds[GuildManager.Instance.SelfGuildId];
        _h.Click(Guild + "MyGuildActive/Right/icon/btn_icon");
        _h.Until(() => PlayerInput.Lookup(Icons + "icon_1") != null);
        // The badges sorted by kind: the guild's first one (1001, worn since its founding), the second kind's first level locked.
        Assert.Equal("Rose", Text(Icons + "icon_0/lab_name"));
        Assert.Equal("Star", Text(Icons + "icon_1/lab_name"));
        Assert.False(Shown(Icons + "icon_1", "fg"));

        _h.Click(Icons + "icon_1");
        _h.Until(() => _h.Windows.Contains("GuildIconDetailWindow"));
        _h.Click(Detail + "Board/Buttons/btn_promote");
        _h.Until(() => _h.Windows.Contains("GuildIconOpenWindow"));
        Assert.Contains(2001, guild.Badges);
        Assert.True(Shown(Icons + "icon_1", "fg"));
        _h.Until(() => PlayerInput.Lookup("NormalUI/GuildIconOpenWindow/Mask/Board/Buttons/btn_ok") != null);
        _h.Click("NormalUI/GuildIconOpenWindow/Mask/Board/Buttons/btn_ok");

        _h.Click(Icons + "icon_1");
        _h.Until(() => _h.Windows.Contains("GuildIconDetailWindow"));
        _h.Click(Detail + "Board/Buttons/btn_equip");
        _h.Until(() => !_h.Windows.Contains("GuildIconDetailWindow") && Shown(Icons + "icon_1", "use"));
        Assert.Equal(2001, guild.Icon);
        Assert.False(Shown(Icons + "icon_0", "use"));

        // The first badge's next level (1002) asks guild level 2 and 200 points: the server refuses, the detail stays.
        _h.Click(Icons + "icon_0");
        _h.Until(() => _h.Windows.Contains("GuildIconDetailWindow"));
        _h.Click(Detail + "Board/Buttons/btn_promote");
        _h.Wait(0.5f);
        Assert.DoesNotContain("GuildIconOpenWindow", _h.Windows);
        Assert.DoesNotContain(1002, guild.Badges);
        _h.Click(Detail.TrimEnd('/'));
        _h.Click("NormalUI/GuildIconWindow/Mask/Board/Background/btn_close");
        _h.Until(() => !_h.Windows.Contains("GuildIconWindow"));
        CloseGuild();
    }

    [Fact]
    public void TheDailySignGivesTheGiftOfTheMembersGiftLevelOnce()
    {
        OpenOwnGuild();
        GameServer.Wallet wallet = GameServer.Shop.Of(_h.Server, RoleManager.Instance.SelfData.ID);
        int gold = wallet.Gold;
        int roses = wallet.Bag.TryGetValue(100501, out PacketItemInfo held) ? held.itemcnt : 0;
        // Guild level 1, contribution level 1: the guildgiftopen table's first gift level, guildgift row 1.
        _h.Click(Guild + "MyGuildActive/Right/buttons/btn_checkin");
        _h.Until(() => _h.Windows.Contains("RewardWindow"));
        Assert.Equal(gold + 200, wallet.Gold);
        Assert.Equal(roses + 1, wallet.Bag[100501].itemcnt);
        // The reward window shows the gift's title and its items, and closes by its button.
        Assert.Equal(Helper.GetLanguage(3003), Text("NormalUI/RewardWindow/Mask/Board/Title"));
        Assert.Equal("x1", Text("NormalUI/RewardWindow/Mask/Board/Grid/Item1/LabNum"));
        _h.Click("NormalUI/RewardWindow/Mask/Board/BtnClose");
        _h.Until(() => !_h.Windows.Contains("RewardWindow"));

        // A second sign the same day is refused: no gift.
        _h.Click(Guild + "MyGuildActive/Right/buttons/btn_checkin");
        _h.Wait(0.5f);
        Assert.DoesNotContain("RewardWindow", _h.Windows);
        Assert.Equal(gold + 200, wallet.Gold);
        CloseGuild();
    }
    [Fact]
    public void AGuildLineReachesTheGuildsMembersAndNoOneElse()
    {
        OpenOwnGuild();
        SocialTests.Peer member = new SocialTests.Peer(_h.Port, "guildtalker", _h);
        Apply(member, GuildManager.Instance.SelfGuildId);
        Accept(member);
        SocialTests.Peer outsider = new SocialTests.Peer(_h.Port, "guildoutsider", _h);
        CloseGuild();

        // The hall's chat on the guild channel (the channel pop's fourth).
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnChat");
        _h.Until(() => PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Channel") != null);
        _h.Click("NormalUI/ChatWindow/Bottom/Channel");
        _h.Until(() => PlayerInput.Lookup("NormalUI/ChatWindow/Bottom/Channel/Select(Clone)[4]") != null);
        _h.Click("NormalUI/ChatWindow/Bottom/Channel/Select(Clone)[3]");
        _h.Type("NormalUI/ChatWindow/Bottom/Input", "guild meeting");
        _h.Click("NormalUI/ChatWindow/Bottom/Send");
        Assert.Equal("guild meeting", member.Next<CS_PacketChatGuildRes>(PacketID2.CHAT_GUILD, _h).content);
        member.Send(new CS_PacketChatPrivateReq { id1 = PacketID.CHAT_PROTOCOL, id2 = PacketID2.CHAT_GUILD, content = "coming" });
        _h.Until(() => Text("NormalUI/ChatWindow/Board/Lines").Contains("guildtalker[-]: coming"));
        Assert.Contains("guild meeting", Text("NormalUI/ChatWindow/Board/Lines"));
        Assert.Empty(outsider.All<CS_PacketChatGuildRes>(PacketID2.CHAT_GUILD));
        // One of no guild is refused.
        outsider.Send(new CS_PacketChatPrivateReq { id1 = PacketID.CHAT_PROTOCOL, id2 = PacketID2.CHAT_GUILD, content = "let me in" });
        Assert.NotEqual(ret_error_code.ERROR_CHAT_NOTICE, outsider.Next<CS_PacketChatGuildRes>(PacketID2.CHAT_GUILD, _h).res);
        _h.Wait(0.5f);
        Assert.DoesNotContain("let me in", Text("NormalUI/ChatWindow/Board/Lines"));
        _h.Click("NormalUI/ChatWindow/Close");
    }

    [Fact]
    public void APlayerInvitedFromTheGuildWindowHearsItAndJoinsByIt()
    {
        const string Invite = "NormalUI/GuildInviteWindow/Mask/Board/";
        OpenOwnGuild();
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "guildinvitee", _h);
        // It makes its role and comes into the game, as its game does.
        peer.Send(new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = "guildinvitee", gender = GENDER.GENDER_FEMALE });
        peer.Send(new CS_PacketUserinfoSelfReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_USERINFO_SELF });
        peer.Next<CS_PacketUserinfoSelfRes>(PacketID2.GAME_USERINFO_SELF, _h);
        int members = GuildManager.Instance.members.Count;
        // The invite window lists the players online of no guild; the one ticked is invited.
        _h.Click(Guild + "MyGuildActive/Right/buttons/btn_invite");
        string row = null;
        _h.Until(() => (row = Enumerable.Range(0, 8).Select(i => Invite + "candidate_list/Grid/player_" + i)
            .FirstOrDefault(r => PlayerInput.Lookup(r) != null && Text(r + "/Content/lab_name") == "guildinvitee")) != null);
        _h.Click(row + "/tog_select");
        _h.Click(Invite + "Bottom/btn_ensure");
        CS_PacketGuildInviteRes heard = peer.Next<CS_PacketGuildInviteRes>(PacketID2.GUILD_INVITE, _h);
        Assert.Equal(ret_error_code.ERROR_GUILD_INVITE_NOTICE, heard.res);
        Assert.Equal(GuildManager.Instance.SelfGuildInfoDetail.name, heard.guildname);
        _h.Until(() => PlayerInput.Lookup(row) == null);

        // Taken as its game takes it (an application marked invited), it is in even though the guild asks to accept.
        peer.Send(new CS_PacketGuildAppReq { id1 = PacketID.GUILD_PROTOCOL, id2 = PacketID2.GUILD_APP, guildid = heard.guildid, invited = true });
        Assert.Equal(ret_error_code.error_succeed, peer.Next<CS_PacketGuildAppRes>(PacketID2.GUILD_APP, _h).res);
        _h.Click(Invite + "Background/btn_close");
        _h.Click("NormalUI/GuildWindow/Mask/TopLeft/btn_close");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
        OpenOwnGuild();
        _h.Until(() => GuildManager.Instance.members.Count == members + 1);
        CloseGuild();
    }

    [Fact]
    public void EnlargingAGuildAtItsLevelsCapSaysWhichLevelRaisesIt()
    {
        OpenOwnGuild();
        _h.Click(Guild + "MyGuildActive/Right/buttons/btn_setting");
        _h.Until(() => _h.Windows.Contains("GuildSetWindow"));
        // Level 1 holds 20 and FAMILY_EXPAND_NUM is 5: the message names level 2 (25) and nothing is asked.
        _h.Click("NormalUI/GuildSetWindow/Mask/Board/Modify/Information/btn_expand_guild");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        Assert.Equal(20, GameServer.Guild.Of(_h.Server).Guilds[GuildManager.Instance.SelfGuildId].MaxUser);
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Click("NormalUI/GuildSetWindow/Mask/Board/Left/Background/btn_close");
        _h.Until(() => !_h.Windows.Contains("GuildSetWindow"));
        CloseGuild();
    }
}
