using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BELROREN;
using GameServer;
using ProtoBuf;
using UnityEngine;
using Xunit;

// Tasks, the daily sign, the rankings and the badges: each job from the hall through the start harness, then their rules on
// the server stand-in, asked by a session of its own (a second player).
[Collection("Start")]
public class TaskTests
{
    private const string Task = "NormalUI/TaskWindow/Mask/TaskWidget/background/";
    private const string Sign = "NormalUI/DailySign/mask/";
    private const string Rank = "NormalUI/RankingWindow/Mask/BottomRight/";
    private readonly StartHarness _h;

    public TaskTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("taskp");
    }

    private TaskData Mine
    {
        get { lock (_h.Server) return Tasks.Of(_h.Server, RoleManager.Instance.SelfData.ID); }
    }

    private int Gold
    {
        get { lock (_h.Server) return Shop.Of(_h.Server, RoleManager.Instance.SelfData.ID).Gold; }
    }

    private void OpenDailyTasks()
    {
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => _h.Windows.Contains("HallMenuWindow"));
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/BtnTask");
        _h.Until(() => _h.Windows.Contains("TaskWindow"));
        _h.Click(Task + "Title/DailyTog");
        _h.Until(() => PlayerInput.Lookup(Task + "DailyTaskBoard/DragablePanel/Grid/71003") != null);
    }

    // Each window closed in turn, as far as it is open, back to the hall.
    private void BackToHall(params string[] closes)
    {
        foreach (string close in closes)
        {
            _h.Until(() => PlayerInput.Lookup(close) != null || _h.Windows.Contains("CommunityWindow"));
            if (PlayerInput.Lookup(close) != null) _h.Click(close);
        }
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    [Fact]
    public void FinishedTaskRewardLandsOnce()
    {
        OpenDailyTasks();
        string login = Task + "DailyTaskBoard/DragablePanel/Grid/71001";
        Assert.Equal("1/1", PlayerInput.Lookup(login + "/background/Progress/LabProgress").GetComponent<UILabel>().text);
        int gold = Gold;
        _h.Click(login + "/background/btnGetTaskReward");
        // The list comes again with the quest taken and the points it gave; its gold is the role's.
        _h.Until(() => PlayerInput.Lookup(Task + "DailyTaskBoard/CurJiFen/LabJiFen").GetComponent<UILabel>().text == "30");
        Assert.Equal(new List<int> { 71001 }, Mine.Done);
        Assert.Equal(new[] { new KeyValuePair<int, int>(700001, 200) }, Mine.Rewards.FindAll(r => r.Value == 200));
        Assert.Equal(gold + 200, Gold);
        _h.Until(() => RoleManager.Instance.SelfData.Gold == gold + 200);
        // The 30 points reach the first chest (REWARD_POINT1), which is taken: marked, its gift (500 gold) given and shown.
        _h.Click(Task + "DailyTaskBoard/JiFen/30");
        _h.Until(() => PlayerInput.Lookup(Task + "DailyTaskBoard/JiFen/30/libaoSpr")?.GetComponent<UISprite>().spriteName == "pic_richang_libao1_2");
        Assert.Equal(new List<int> { 30 }, Mine.GotPoints);
        Assert.Equal(gold + 200 + 500, Gold);
        Assert.Equal("500", PlayerInput.Lookup("NormalUI/CommonRewardWindow/Mask/DragablePanel/Grid/RewardItem(Clone)/_lab").GetComponent<UILabel>().text);
        _h.Click("NormalUI/CommonRewardWindow/Mask/BtnOk");
        // The second chest is out of reach: a tap shows what it holds.
        _h.Click(Task + "DailyTaskBoard/JiFen/60");
        _h.Until(() => _h.Windows.Contains("RewardWindow"));
        Assert.Equal("x1000", PlayerInput.Lookup("NormalUI/RewardWindow/Mask/Board/Grid/Item/LabNum").GetComponent<UILabel>().text);
        _h.Click("NormalUI/RewardWindow/Mask/Board/BtnClose");
        BackToHall("NormalUI/TaskWindow/Mask/TopLeft/btnClose");
        // Opened again, the window shows its one set of chests, the first still taken.
        OpenDailyTasks();
        _h.Until(() => PlayerInput.Lookup(Task + "DailyTaskBoard/JiFen/30/libaoSpr").GetComponent<UISprite>().spriteName == "pic_richang_libao1_2");
        Assert.Equal(new[] { "30", "60", "90", "120" }, Array.ConvertAll(PlayerInput.Lookup(Task + "DailyTaskBoard/JiFen").GetComponentsInChildren<UILabel>(), l => l.text));
        BackToHall("NormalUI/TaskWindow/Mask/TopLeft/btnClose");
    }

    [Fact]
    public void SigningTheDayMarksItsCell()
    {
        _h.Click("NormalUI/CommunityWindow/FunctionTR/BtnCheck");
        _h.Until(() => PlayerInput.Lookup(Sign + "Board/Scroll View/Container/Day/bg") != null);
        _h.Click(Sign + "Board/Scroll View/Container/Day/bg");
        _h.Until(() => PlayerInput.Lookup(Sign + "Board/Scroll View/Container/Day/get") != null);
        Assert.Equal(DateTime.Today, Mine.LastSign);
        Assert.Null(PlayerInput.Lookup(Sign + "Board/Scroll View/Container/Day1/get"));
        // The signed day's gold is no garment: a tap shows its tip, not a dressing.
        _h.Click(Sign + "Board/Scroll View/Container/Day/gray");
        _h.Until(() => _h.Windows.Contains("ItemTipCenter"));
        Assert.Equal("Gold", PlayerInput.Lookup("NormalUI/ItemTipCenter/Tip/Sprite/LabName").GetComponent<UILabel>().text);
        Assert.DoesNotContain("RoleDressingWindow", _h.Windows);
        BackToHall("NormalUI/ItemTipCenter/Tip/Sprite/BtnOk", Sign + "ButtonClose");
    }

    [Fact]
    public void RankingListsRolesInTheServersOrder()
    {
        Peer other = new Peer(_h.Server, "rankp");
        OpenDailyTasks();
        _h.Click(Task + "DailyTaskBoard/DragablePanel/Grid/71003/background/btnGetTaskReward");
        _h.Until(() => _h.Windows.Contains("RankingWindow"));
        _h.Click(Rank + "FirstClassification/ToggleAll");
        _h.Click(Rank + "SecondClassification/ScrollView/Grid/ToggleLv");
        _h.Until(() => Mine.SawRanking);
        CS_PacketRankInfoRes server = other.Ask<CS_PacketRankInfoRes>(new CS_PacketRankInfoReq { type = RANK_TYPE.RANK_TYPE_LEVEL }, PacketID2.QUEST_RANK_INFO);
        int mine = server.rankinfo.FindIndex(r => r.usersn == RoleManager.Instance.SelfData.ID) + 1;
        _h.Until(() => PlayerInput.Lookup(Rank + "Title/LabMyRankLv").GetComponent<UILabel>().text == mine.ToString());
        Assert.True(mine < server.myrank);

        // The other player dances a classic song without a miss: its three stars are its row's on the dance list, which
        // the server orders by the stars.
        lock (_h.Server) other.Dance(4, 4);
        _h.Click(Rank + "SecondClassification/ScrollView/Grid/ToggleDance");
        _h.Until(() => Array.Exists(PlayerInput.Lookup(Rank + "Board/DragablePanel/Grid").GetComponentsInChildren<UILabel>(), l => l.text == "rankp" && RowOf(l).Find("labNum").GetComponent<UILabel>().text == "3"));
        List<int> stars = other.Ask<CS_PacketRankInfoRes>(new CS_PacketRankInfoReq { type = RANK_TYPE.RANK_TYPE_DANCE }, PacketID2.QUEST_RANK_INFO).rankinfo.ConvertAll(r => r.classic + r.vos + r.taiko);
        Assert.Equal(stars.OrderByDescending(n => n), stars);
        // A song recording of the other player's, uploaded to the media server as the game uploads one (UpMediaFileInfo):
        // the sing list's row shows its song, and the selected row's play asks the server for it and plays it (a play of
        // another's recording counts).
        _h.WebServer();
        int sn = _h.Server.Accounts["rankp"].Usersn;
        using (System.Net.Http.HttpClient http = new System.Net.Http.HttpClient())
        {
            // (Each name quoted, as the game's form writes it.)
            System.Net.Http.MultipartFormDataContent form = new System.Net.Http.MultipartFormDataContent();
            form.Add(new System.Net.Http.StringContent(httpconfuse.converToRc4(sn.ToString())), "\"usersn\"");
            form.Add(new System.Net.Http.StringContent("Little Lantern"), "\"name\"");
            form.Add(new System.Net.Http.StringContent(httpconfuse.converToRc4(((int)MEDIA_TYPE.MEDIA_KTV).ToString())), "\"type\"");
            form.Add(new System.Net.Http.ByteArrayContent(new byte[] { 1, 2, 3 }), "\"upfile\"", "\"song.ktv\"");
            Assert.True(http.PostAsync(Web.Address + "upload.php", form).Result.IsSuccessStatusCode);
        }
        MEDIA_INFO song;
        lock (_h.Server) song = Media.Of(_h.Server, sn).Last();
        _h.Click(Rank + "SecondClassification/ScrollView/Grid/ToggleSing");
        UILabel singer = null;
        _h.Until(() => (singer = Array.Find(PlayerInput.Lookup(Rank + "Board/DragablePanel/Grid").GetComponentsInChildren<UILabel>(), l => l.text == "rankp" && RowOf(l).Find("SingRank/singName").GetComponent<UILabel>().text == "<<Little Lantern>>")) != null);
        _h.Click(PlayerInput.PathOf(RowOf(singer)));
        _h.Click(PlayerInput.PathOf(RowOf(singer)) + "/SingRank/btnPlay");
        _h.Until(() => { lock (_h.Server) return song.plays == 1; });
        // Its download (the recording and its song), cancelled.
        _h.Until(() => PlayerInput.Lookup("NormalUI/SongDownTip/mask/Cancel") != null);
        _h.Click("NormalUI/SongDownTip/mask/Cancel");
        _h.Until(() => !_h.Windows.Contains("SongDownTip"));
        // The rankings' rewards: a row per RankRewardInfo row, and a close.
        _h.Click(Rank + "Board/btnReward");
        _h.Until(() => _h.Windows.Contains("RankRewardWindow"));
        Assert.Equal("Dance", PlayerInput.Lookup("NormalUI/RankRewardWindow/Mask/Board/Grid/Row1/rankName").GetComponent<UILabel>().text);
        _h.Click("NormalUI/RankRewardWindow/Mask/Board/btn_close");
        _h.Until(() => !_h.Windows.Contains("RankRewardWindow"));

        // The couples' list holds two other players' couple: its row's blessing, written, is the couple's.
        Peer lover = new Peer(_h.Server, "rankq");
        int asn, bsn;
        lock (_h.Server)
        {
            asn = _h.Server.Accounts["rankp"].Usersn;
            bsn = _h.Server.Accounts["rankq"].Usersn;
            other.Ask<CS_PacketCoupleConfessionRes>(new CS_PacketCoupleConfessionReq { targetsn = bsn, content = "hi" }, PacketID2.SOCIAL_COUPLE_CONFESSION);
            lover.Ask<CS_PacketCoupleReplynRes>(new CS_PacketCoupleReplyReq { sourcesn = asn, accept = true, couplename = "Pair" }, PacketID2.SOCIAL_COUPLE_REPLY);
        }
        _h.Click(Rank + "SecondClassification/ScrollView/Grid/ToggleLover");
        UILabel couple = null;
        _h.Until(() => (couple = Array.Find(PlayerInput.Lookup(Rank + "Board/DragablePanel/Grid").GetComponentsInChildren<UILabel>(), l => Array.IndexOf(l.text.Split('\n'), "rankq") >= 0)) != null);
        _h.Click(PlayerInput.PathOf(RowOf(couple)));
        const string Bless = "NormalUI/SocialSystemMenu/Mask/BottomLeft/Container/Anchor/Bless/Button";
        _h.Until(() => PlayerInput.Lookup(Bless) != null);
        _h.Click(Bless);
        _h.Until(() => _h.Windows.Contains("SendCoupleBlessWindow"));
        _h.Type("NormalUI/SendCoupleBlessWindow/mask/Input", "Joy to you both");
        _h.Click("NormalUI/SendCoupleBlessWindow/mask/ButtonOK");
        _h.Until(() => { lock (_h.Server) return GameServer.Couple.Find(_h.Server, asn).Blesses.Exists(b => b.usersn == RoleManager.Instance.SelfData.ID && b.content == "Joy to you both"); });

        // Back on the task list, the ranking's quest is done: the server told it when the ranking was looked at.
        _h.Click("NormalUI/RankingWindow/Mask/TopLeft/ButtonBack");
        _h.Until(() => PlayerInput.Lookup(Task + "DailyTaskBoard/DragablePanel/Grid/71003/background/Progress/LabProgress") != null);
        _h.Until(() => PlayerInput.Lookup(Task + "DailyTaskBoard/DragablePanel/Grid/71003/background/Progress/LabProgress").GetComponent<UILabel>().text == "1/1");
        Assert.Contains(71003, Singleton<TaskManager>.Instance.canGetTasks);
        BackToHall("NormalUI/TaskWindow/Mask/TopLeft/btnClose");
    }

    // A ranking list's row, the grid's child that holds the label.
    private static Transform RowOf(UILabel label)
    {
        Transform row = label.transform;
        while (row.parent.name != "Grid") row = row.parent;
        return row;
    }

    [Fact]
    public void ActivityTierTakenFromTheTaskTrace()
    {
        const string Board = "NormalUI/ActivityNewWindow/Mask/BoardRight/BoardOnLine/DragablePanel/Grid/";
        OpenDailyTasks();
        _h.Click(Task + "DailyTaskBoard/DragablePanel/Grid/71004/background/btnGetTaskReward");
        string entry = "NormalUI/ActivityNewWindow/Mask/BoardLeft/DragablePanel/Grid/2001";
        _h.Until(() => PlayerInput.Lookup(entry) != null);
        // The list's first entry is on without its board; a tap turns it off, the next shows the level activity.
        _h.Click(entry);
        _h.Click(entry);
        _h.Until(() => PlayerInput.Lookup(Board + "1/BtnGet") != null);
        Assert.NotNull(PlayerInput.Lookup(Board + "2/BtnGoto"));
        int gold = Gold;
        _h.Click(Board + "1/BtnGet");
        _h.Until(() => PlayerInput.Lookup(Board + "1/SprFinish") != null);
        lock (_h.Server) Assert.Equal(1, Activities.Of(_h.Server, RoleManager.Instance.SelfData.ID).GotMask[2001]);
        Assert.Equal(gold + 500, Gold);
        _h.Until(() => RoleManager.Instance.SelfData.Gold == gold + 500);
        // The unfinished tier's go-to leaves for the window before, the task list.
        _h.Click(Board + "2/BtnGoto");
        _h.Until(() => _h.Windows.Contains("TaskWindow") && !_h.Windows.Contains("ActivityNewWindow"));
        BackToHall("NormalUI/TaskWindow/Mask/TopLeft/btnClose");
    }

    [Fact]
    public void ActivityTiersAreTakenOnceAndAtTheirGoal()
    {
        Peer p = new Peer(new State(), "actp");
        Assert.Equal(ret_error_code.NONE, p.Ask<CS_PacketQuestGetRes>(new CS_PacketQuestGetReq { questid = 71004 }, PacketID2.QUEST_GET).res);
        // Level 1: the second tier (level 5) is refused, the first taken once.
        Assert.Equal(ret_error_code.NONE, p.Ask<CS_PacketActivityGetRes>(new CS_PacketActivityGetReq { id = 2001, getid = 2 }, PacketID2.GAME_ACTIVITY_GET).res);
        CS_PacketActivityGetRes got = p.Ask<CS_PacketActivityGetRes>(new CS_PacketActivityGetReq { id = 2001, getid = 1 }, PacketID2.GAME_ACTIVITY_GET);
        Assert.Equal(ret_error_code.SUCCEED, got.res);
        Assert.Equal(1, got.gotmask);
        Assert.Equal(ret_error_code.NONE, p.Ask<CS_PacketActivityGetRes>(new CS_PacketActivityGetReq { id = 2001, getid = 1 }, PacketID2.GAME_ACTIVITY_GET).res);
        Activity_Process process = p.Ask<CS_PacketActivityInfoRes>(new CS_PacketActivityInfoReq(), PacketID2.GAME_ACTIVITY_INFO).activityprocess.Find(a => a.id == 2001);
        Assert.Equal(1, process.gotmask);
        Assert.Equal(1, process.process);
        // The day's activity quest is done now.
        Assert.Equal(ret_error_code.SUCCEED, p.Ask<CS_PacketQuestGetRes>(new CS_PacketQuestGetReq { questid = 71004 }, PacketID2.QUEST_GET).res);
    }

    // A player on the server stand-in through a session of its own: registered, logged in, its role made.
    private sealed class Peer
    {
        private readonly Session _session;

        public Peer(State state, string name)
        {
            _session = new Session(state);
            Ask<CS_PacketLoginRegisterRes>(new CS_PacketLoginRegisterReq { username = name, passwd = "pw" }, PacketID2.LOGIN_REGISTER);
            Ask<CS_PacketLoginLoginRes>(new CS_PacketLoginLoginReq { username = name, passwd = "pw" }, PacketID2.LOGIN_LOGIN);
            Ask<CS_PacketCreateCharRes>(new CS_PacketCreateCharReq { nick = name, gender = GENDER.GENDER_FEMALE }, PacketID2.GAME_CREATE_CHAR);
        }

        // A classic dance of a room of its own, alone: the judgements sent, then its end; the room left.
        public void Dance(params int[] judgements)
        {
            Ask<CS_PacketRoomCreateRes>(new CS_PacketRoomCreateReq { roomname = "d", roomkind = ROOMKIND.ROOMKIND_NORMAL, gamemode = GAMEMODE.GAMEMODE_CLASSICS, musicid = 10004, musicdiff = 1 }, PacketID2.ROOM_CREATE);
            Ask<CS_PacketGameStartRes>(new CS_PacketGameStartReq(), PacketID2.ROOM_GAME_START);
            PacketInGameEcho echo = new PacketInGameEcho();
            foreach (int j in judgements) echo.panding.Add((PANJUNG)j);
            Answer(new CS_PacketGameInGameReq { echo = echo }, PacketID2.ROOM_GAME_INGAME);
            Answer(new CS_PacketGameEndReq(), PacketID2.ROOM_GAMEEND);
            Ask<CS_PacketRoomLeaveRes>(new CS_PacketRoomLeaveReq(), PacketID2.ROOM_LEAVE);
        }

        private object Answer(object req, PacketID2 id2)
        {
            MemoryStream ms = new MemoryStream();
            Serializer.NonGeneric.Serialize(ms, req);
            return _session.Answer(0, (int)id2, ms.ToArray());
        }

        public T Ask<T>(object req, PacketID2 id2)
        {
            object res = Answer(req, id2);
            MemoryStream ms = new MemoryStream();
            Serializer.NonGeneric.Serialize(ms, res);
            ms.Position = 0;
            return Serializer.Deserialize<T>(ms);
        }
    }

    [Fact]
    public void SigningIsOnceADayAndGrowthTasksFollowTheDaysSigned()
    {
        Peer p = new Peer(new State(), "signp");
        Assert.Equal(ret_error_code.NONE, p.Ask<CS_PacketGrowTaskGetRes>(new CS_PacketGrowTaskGetReq { taskid = 80001 }, PacketID2.GAME_GROWTASK_GET).res);
        Assert.Equal(ret_error_code.SUCCEED, p.Ask<CS_PacketSignGetRes>(new CS_PacketSignGetReq(), PacketID2.GAME_SIGN_GET).res);
        Assert.Equal(ret_error_code.NONE, p.Ask<CS_PacketSignGetRes>(new CS_PacketSignGetReq(), PacketID2.GAME_SIGN_GET).res);
        CS_PacketSignInfoRes info = p.Ask<CS_PacketSignInfoRes>(new CS_PacketSignInfoReq(), PacketID2.GAME_SIGN_INFO);
        Assert.Equal(1, info.signday);
        Assert.True(info.signed_today);
        // One day signed: the first growth task is taken, its next one waits for three.
        Assert.Equal(ret_error_code.SUCCEED, p.Ask<CS_PacketGrowTaskGetRes>(new CS_PacketGrowTaskGetReq { taskid = 80001 }, PacketID2.GAME_GROWTASK_GET).res);
        Assert.Equal(ret_error_code.NONE, p.Ask<CS_PacketGrowTaskGetRes>(new CS_PacketGrowTaskGetReq { taskid = 80002 }, PacketID2.GAME_GROWTASK_GET).res);
        CS_PacketGrowTaskInfoRes grow = p.Ask<CS_PacketGrowTaskInfoRes>(new CS_PacketGrowTaskInfoReq(), PacketID2.GAME_GROWTASK_INFO);
        Assert.Equal(new List<int> { 80002 }, grow.taskid);
        Assert.Equal(new List<int> { 1 }, grow.process);
    }

    [Fact]
    public void QuestsAreTakenOnceAndOnlyWhenDone()
    {
        Peer p = new Peer(new State(), "questp");
        // Not looked at a ranking yet: that quest is refused; the login quest is taken once.
        Assert.Equal(ret_error_code.NONE, p.Ask<CS_PacketQuestGetRes>(new CS_PacketQuestGetReq { questid = 71003 }, PacketID2.QUEST_GET).res);
        Assert.Equal(ret_error_code.SUCCEED, p.Ask<CS_PacketQuestGetRes>(new CS_PacketQuestGetReq { questid = 71001 }, PacketID2.QUEST_GET).res);
        Assert.Equal(ret_error_code.NONE, p.Ask<CS_PacketQuestGetRes>(new CS_PacketQuestGetReq { questid = 71001 }, PacketID2.QUEST_GET).res);
        p.Ask<CS_PacketRankInfoRes>(new CS_PacketRankInfoReq { type = RANK_TYPE.RANK_TYPE_LEVEL }, PacketID2.QUEST_RANK_INFO);
        Assert.Equal(ret_error_code.SUCCEED, p.Ask<CS_PacketQuestGetRes>(new CS_PacketQuestGetReq { questid = 71003 }, PacketID2.QUEST_GET).res);
        CS_PacketQuestInfoRes info = p.Ask<CS_PacketQuestInfoRes>(new CS_PacketQuestInfoReq(), PacketID2.QUEST_INFO);
        Assert.Equal(new List<int> { 71001, 71003 }, info.done_id);
        Assert.Equal(70, info.activitypoint);
        Assert.Equal(new List<int> { 71002, 71004, 71005, 71006, 71007, 71008 }, info.process_info.ConvertAll(q => q.id));
    }

    // The badge factory from the daily task's trace: the lucky-hand achievement shows the items drawn against its five
    // and only a way to the lottery while fewer; at five it is taken once and gives its badge.
    [Fact]
    public void AnAchievementAtItsGoalIsTakenOnceForItsBadge()
    {
        const string Factory = "NormalUI/BadgeFactoryWindow/Mask/Container/background/Board/DragablePanel/Grid/";
        const string Row = "NormalUI/BadgeTaskWindow/Mask/TaskWidget/background/DailyTaskBoard/DragablePanel/Grid/72002/";
        Wallet wallet;
        lock (_h.Server)
        {
            wallet = Shop.Of(_h.Server, RoleManager.Instance.SelfData.ID);
            wallet.Draws = new List<LotteryLog> { new LotteryLog(), new LotteryLog(), new LotteryLog(), new LotteryLog() };
        }
        OpenDailyTasks();
        _h.Click(Task + "DailyTaskBoard/DragablePanel/Grid/71006/background/btnGetTaskReward");
        _h.Until(() => PlayerInput.Lookup(Factory + "3") != null);
        _h.Click(Factory + "3");
        _h.Until(() => PlayerInput.Lookup(Row + "btnGoto") != null);
        Assert.Equal("4/5", PlayerInput.Lookup(Row + "Progress/LabProgress").GetComponent<UILabel>().text);
        Assert.Null(PlayerInput.Lookup(Row + "btnGet"));

        lock (_h.Server) wallet.Draws.Add(new LotteryLog());
        _h.Click("NormalUI/BadgeTaskWindow/Mask/TopLeft/btnClose");
        _h.Until(() => PlayerInput.Lookup(Factory + "3") != null);
        _h.Click(Factory + "3");
        _h.Until(() => PlayerInput.Lookup(Row + "btnGet") != null);
        _h.Click(Row + "btnGet");
        _h.Until(() => PlayerInput.Lookup(Row + "hasFinish") != null);
        Assert.Equal(new List<int> { 3001 }, Mine.Badges);
        Assert.Contains(72002, Mine.AchDone);
        BackToHall("NormalUI/BadgeTaskWindow/Mask/TopLeft/btnClose", "NormalUI/BadgeFactoryWindow/Mask/TopLeft/btnClose", "NormalUI/TaskWindow/Mask/TopLeft/btnClose");
    }

    [Fact]
    public void TheMuseumFromItsTaskTraceListsTheServersSongsAndCountsAPlay()
    {
        const string Museum = "NormalUI/MuseumWindow/Container/";
        string song = "Moon " + Guid.NewGuid().ToString("N").Substring(0, 6);
        // A song recording of another player, kept by the server as its uploads are.
        SocialTests.Peer peer = new SocialTests.Peer(_h.Port, "museump" + song.Substring(5), _h);
        MEDIA_INFO recording = new MEDIA_INFO { usersn = peer.Usersn, nick = "museump", type = MEDIA_TYPE.MEDIA_KTV, name = song, mediaid = (ulong)peer.Usersn << 20, date = "1700000000" };
        lock (_h.Server) Media.Of(_h.Server, peer.Usersn).Add(recording);
        OpenDailyTasks();
        _h.Click(Task + "DailyTaskBoard/DragablePanel/Grid/71007/background/btnGetTaskReward");
        _h.Until(() => PlayerInput.Lookup(Museum + "Center/tab/ToggleKtv") != null);
        _h.Click(Museum + "Center/tab/ToggleKtv");
        // The songs of every role, newest last, a page at a time; this one's title is in the list.
        UILabel title = null;
        _h.Until(() => (title = Array.Find(PlayerInput.Lookup(Museum + "Center/Board/Scroll View/Container").GetComponentsInChildren<UILabel>(), l => l.text == "\"" + song + "\"")) != null);
        // Played, it counts a play of the other player's recording.
        string cell = "";
        for (Transform t = title.transform.parent; t != null; t = t.parent) cell = "/" + t.name + cell;
        _h.Click(cell.Substring(1) + "/play");
        _h.Until(() => { lock (_h.Server) return recording.plays == 1; });
        BELROREN.UIManager.CloseWindow("PopupMenuWindow");
        BackToHall(Museum + "TopLeft/TitleArea/ButtonClose", "NormalUI/TaskWindow/Mask/TopLeft/btnClose");
    }

    [Fact]
    public void ASongsStarsTakeTheirStarRewardOnce()
    {
        const string Waiting = "NormalUI/SingWattingWindow/Container/";
        const string Select = "NormalUI/SingSelectSongWindow/";
        const string First = "NormalUI/StarRewardWindow/Scroll View/Grid/0/";
        _h.Click("SingHall");
        _h.Until(() => _h.Windows.Contains("SingHallWindow"));
        _h.Click("NormalUI/SingHallWindow/Mask/BR/Bottom/CreateRoom");
        _h.Until(() => _h.Windows.Contains("CreateKTVRoomWindow"));
        _h.Type("NormalUI/CreateKTVRoomWindow/Roomname", "Stars");
        _h.Click("NormalUI/CreateKTVRoomWindow/Ensure");
        _h.Until(() => _h.Windows.Contains("SingWattingWindow") && Room.CurrentRoom.Players.Count > 0);
        // A song sung on pitch for its first lines, then silent to its end: its end gives the singer stars.
        Microphone.Sing(0.1f);
        _h.Click(Waiting + "BottomRight/Normal/SelectSong");
        _h.Until(() => PlayerInput.Lookup(Select + "Scroll View/Grid/00_29996") != null);
        _h.Click(Select + "Scroll View/Grid/00_29996");
        _h.Click(Select + "OK");
        _h.Until(() => PlayerInput.Lookup("NormalUI/SingGameWindow/Container/LyricController") != null);
        SingController c = GameObject.Find("NormalUI/SingGameWindow/Container/LyricController").GetComponent<SingController>();
        _h.Until(() => c.musicTime > 12.5f);
        Microphone.Sing(0f);
        _h.Until(() => _h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("SingGameWindow"), 30f);
        int stars;
        lock (_h.Server) stars = Mine.Stars.Find(s => s.musicid == 20004 && s.gamemode == GAMEMODE.SINGLE_GAMEMODE_KSONG).star;
        Assert.InRange(stars, 1, 3);
        _h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
        BELROREN.UIManager.CloseWindow("DanceResultWindow", true);
        BELROREN.UIManager.CloseWindow("PamperKtvGiftWindow");

        // The first reward (one star) is taken once; the second (six) stays out of reach.
        _h.Click(Waiting + "BottomRight/Normal/SelectSong");
        _h.Until(() => PlayerInput.Lookup(Select + "StarGift") != null);
        _h.Click(Select + "StarGift");
        _h.Until(() => PlayerInput.Lookup(First + "Canget") != null);
        int gold = Gold;
        _h.Click(First.TrimEnd('/'));
        _h.Until(() => PlayerInput.Lookup(First + "HasGet") != null);
        Assert.Equal(gold + 300, Gold);
        Assert.Equal(new List<int> { 1 }, Mine.StarGot);
        Assert.Null(PlayerInput.Lookup(First + "Canget"));
        Assert.Null(PlayerInput.Lookup("NormalUI/StarRewardWindow/Scroll View/Grid/1/Canget"));

        _h.Click("NormalUI/StarRewardWindow/Mask");
        _h.Click(Select + "ButtonClose");
        _h.Click(Waiting + "TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("SingHallWindow") && Room.CurrentRoom == null);
        _h.Click("NormalUI/SingHallWindow/Mask/TL/Back");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    // A star reward is refused short of its stars and taken once; a song's stars are its best end, not their sum.
    [Fact]
    public void StarRewardsFollowTheBestStarsOfEachSong()
    {
        State state = new State();
        Peer p = new Peer(state, "starp");
        int usersn = state.Accounts["starp"].Usersn;
        Assert.Equal(Tasks.Refused, p.Ask<CS_PacketRoomStarGetRes>(new CS_PacketRoomStarGetReq { id = 1 }, PacketID2.ROOM_STAR_GET).res);
        // Misses above the hits: one star; skipped: none; no miss: three.
        Assert.Equal(1, Tasks.SongStar(state, usersn, GAMEMODE.SINGLE_GAMEMODE_KSONG, 20004, 0, new[] { 5, 0, 1, 1, 1 }, false));
        Assert.Equal(0, Tasks.SongStar(state, usersn, GAMEMODE.SINGLE_GAMEMODE_KSONG, 20004, 0, new[] { 0, 0, 0, 0, 9 }, true));
        Assert.Equal(ret_error_code.SUCCEED, p.Ask<CS_PacketRoomStarGetRes>(new CS_PacketRoomStarGetReq { id = 1 }, PacketID2.ROOM_STAR_GET).res);
        Assert.Equal(Tasks.Refused, p.Ask<CS_PacketRoomStarGetRes>(new CS_PacketRoomStarGetReq { id = 1 }, PacketID2.ROOM_STAR_GET).res);
        Assert.Equal(3, Tasks.SongStar(state, usersn, GAMEMODE.SINGLE_GAMEMODE_KSONG, 20004, 0, new[] { 0, 0, 0, 2, 7 }, false));
        Assert.Equal(3, Tasks.SongStar(state, usersn, GAMEMODE.SINGLE_GAMEMODE_KSONG, 20004, 0, new[] { 0, 0, 0, 2, 7 }, false));
        Assert.Equal(Tasks.Refused, p.Ask<CS_PacketRoomStarGetRes>(new CS_PacketRoomStarGetReq { id = 2 }, PacketID2.ROOM_STAR_GET).res);
        CS_PacketStarInfoRes info = p.Ask<CS_PacketStarInfoRes>(new CS_PacketStarInfoReq(), PacketID2.ROOM_STARINFO);
        Assert.Equal(3, Assert.Single(info.starinfo).star);
        Assert.Equal(new List<int> { 1 }, info.gotstarrewardid);
    }
}
