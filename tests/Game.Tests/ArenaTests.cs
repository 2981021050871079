using System.Collections.Generic;
using System.IO;
using BELROREN;
using UnityEngine;
using Xunit;

// The dance movies, the ladder and the crazy dance activity from the hall through the start harness.
[Collection("Start")]
public class ArenaTests
{
    private readonly StartHarness _h;

    public ArenaTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("arenap");
    }

    private static GameObject Find(string path)
    {
        return PlayerInput.Lookup(path);
    }

    [Fact]
    public void EachDanceMovieReplaysItsBundledDanceAsThePlayerWithItsHitsAndEndsInItsResult()
    {
        _h.Click("DanceHall");
        _h.Until(() => _h.Windows.Contains("DanceHallWindow"));
        // Each movie's bundled replay (a single dance of its mode, its notes all hit perfect) plays in its mode's window.
        foreach (var movie in new[] { ("dance", "ClassicsDanceWindow", 2u, 2323), ("music", "DanceControllerWindow", 4u, 2324), ("taigu", "TaiguDanceWindow", 4u, 2325), ("paopao", "BubbleDanceWindow", 4u, 2326) })
        {
            _h.Click("NormalUI/DanceHallWindow/Mask/L/ButtonMovie");
            _h.Until(() => _h.Windows.Contains("DanceMovieSelWindow"));
            _h.Click("NormalUI/DanceMovieSelWindow/bg/Grid/" + movie.Item1);
            _h.Until(() => _h.Windows.Contains("DanceMoviePrefixWindow"));
            Assert.Equal(Helper.GetLanguage(movie.Item4), Find("NormalUI/DanceMoviePrefixWindow/bg/talk/content").GetComponent<UILabel>().text);
            // The bundled replay is rewritten with the player as its master and played.
            string replay = DanceMovieMgr.Instance.getSavePath();
            Assert.Equal(RoleManager.Instance.SelfData.Name, GameRecordManager.Instance.GetRoomInfo(replay).roominfo.masternick);
            _h.Click("NormalUI/DanceMoviePrefixWindow/bg/ButtonOK");
            _h.Until(() => _h.Windows.Contains(movie.Item2) && _h.Windows.Contains("DanceGuideWindow"));
            Assert.True(GameRecordManager.Instance.IsReplay && DanceMovieMgr.Instance.IsPlaying);
            DanceController dance = Find("NormalUI/" + movie.Item2 + "/m_Controller").GetComponent<DanceController>();
            uint combo = 0;
            _h.Until(() => { combo = System.Math.Max(combo, dance.m_ComboNum); return _h.Windows.Contains("DanceResultWindow"); }, 60);
            Assert.Equal(movie.Item3, combo);
            Assert.Equal(RoleManager.Instance.SelfData.Name, Find("NormalUI/DanceResultWindow/Grid/0/lab_name").GetComponent<UILabel>().text);

            // The movie's end: its OK closes the result and the dance, back to the movies.
            _h.Until(() => _h.Windows.Contains("DanceMovieSuffixWindow"));
            _h.Click("NormalUI/DanceMovieSuffixWindow/bg/ButtonOK");
            _h.Until(() => _h.Windows.Contains("DanceMovieSelWindow") && !_h.Windows.Contains(movie.Item2) && !_h.Windows.Contains("DanceResultWindow"));
            Assert.False(GameRecordManager.Instance.IsReplay);
            _h.Click("NormalUI/DanceMovieSelWindow/bg/tl/TitleArea/ButtonClose");
            _h.Until(() => _h.Windows.Contains("DanceHallWindow"));
        }
        _h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    /// <summary>A 1v1 game in a ladder room between two players, the first hitting a perfect note, the other missing.</summary>
    private List<PacketRecord> LadderGame(RoomTests.Player a, RoomTests.Player b)
    {
        a.Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomname = "1v1", roomkind = ROOMKIND.ROOMKIND_LADDER, gamemode = GAMEMODE.GAMEMODE_CLASSICS, musicid = 10004, musicdiff = 1, stage = 1 });
        int roomno = a.Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER).roominfo.roomno;
        Assert.Equal(ret_error_code.SUCCEED, b.Enter(roomno, "").res);
        b.Send(new CS_PacketRoomReadyReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_READY, ready = true });
        // The start waits for the master to hear the other's ready (two connections, two server threads).
        a.Expect<CS_PacketRoomReadyRes>(PacketID2.ROOM_READY);
        a.Send(new CS_PacketGameStartReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_START });
        Assert.Equal(ret_error_code.SUCCEED, a.Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START).res);
        foreach (RoomTests.Player p in new[] { a, b })
            p.Send(new CS_PacketGameSyncReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SYNC });
        PacketInGameEcho hit = new PacketInGameEcho(), miss = new PacketInGameEcho { ismiss = true };
        hit.panding.Add((PANJUNG)4);
        miss.panding.Add((PANJUNG)0);
        a.Send(new CS_PacketGameInGameReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_INGAME, echo = hit });
        b.Send(new CS_PacketGameInGameReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_INGAME, echo = miss });
        foreach (RoomTests.Player p in new[] { a, b })
            p.Send(new CS_PacketGameEndReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAMEEND });
        List<PacketRecord> records = a.Expect<CS_PacketGameEndRes>(PacketID2.ROOM_GAMEEND).record;
        foreach (RoomTests.Player p in new[] { a, b })
            p.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
        return records;
    }

    [Fact]
    public void ALadderWinRaisesThePointsAndTheTitleTheLossTakesPointsButNoneBelowNone()
    {
        RoomTests.Player a = new RoomTests.Player(_h.Port, "ladderA"), b = new RoomTests.Player(_h.Port, "ladderB");
        List<PacketRecord> records = LadderGame(a, b);
        // The winner gains, the loser with no points loses none.
        Assert.Equal(new[] { 0, GameServer.Arena.WinPoints }, new[] { records[0].preladderpoint, records[0].ladderpoint });
        Assert.Equal(0, records[1].ladderpoint);
        // The title is the ladder level that the points reach (the game's own rule on the server's table).
        LadderMgr ladder = Singleton<LadderMgr>.Instance;
        Assert.Equal("Bronze Dancer", ladder.GetLadderLevelInfoByExp(records[0].preladderpoint).name);
        Assert.Equal("Silver Dancer", ladder.GetLadderLevelInfoByExp(records[0].preladderpoint + records[0].ladderpoint).name);

        // The next game shows the points in the base info; now the other wins and the first loses some.
        List<PacketRecord> next = LadderGame(b, a);
        Assert.Equal(GameServer.Arena.WinPoints, next.Find(r => r.nick == records[0].nick).preladderpoint);
        Assert.Equal(-GameServer.Arena.LossPoints, next.Find(r => r.nick == records[0].nick).ladderpoint);
        lock (_h.Server) Assert.Equal(GameServer.Arena.WinPoints - GameServer.Arena.LossPoints, GameServer.Arena.Points(_h.Server, records[0].usersn));
    }

    [Fact]
    public void TheCrazyDanceActivityLeadsToTheDanceHall()
    {
        const string Entry = "NormalUI/ActivityNewWindow/Mask/BoardLeft/DragablePanel/Grid/2002";
        const string Board = "NormalUI/ActivityNewWindow/Mask/BoardRight/BoardDanceParty/";
        // The activity window as the hall's activity banner opens it (ChargeBrocastWindow's goto): the day's activity task
        // leads there too, but only while it is not done, which the shared role's may be.
        BELROREN.UIManager.OpenWindow("ActivityNewWindow");
        _h.Until(() => Find(Entry) != null);
        _h.Click(Entry);
        if (Find(Board + "BtnDance") == null) _h.Click(Entry);
        _h.Until(() => Find(Board + "BtnDance") != null);
        _h.Click(Board + "BtnDance");
        _h.Until(() => _h.Windows.Contains("DanceHallWindow"));
        _h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }
}
