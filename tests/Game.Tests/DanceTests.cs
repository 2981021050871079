using System;
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using Xunit;

// The dance game's rules as the server stand-in holds them (start, sync, the judgements' score, the end's
// places, experience and money), seen by plain clients that speak TCPClient's framing.
public class DanceTests
{
	private sealed class Dancer : RoomTests.Player
	{
		public Dancer(string name) : base(name)
		{
		}

		public void Send(PacketID2 id2, dynamic msg)
		{
			msg.id1 = PacketID.ROOM_PROTOCOL;
			msg.id2 = id2;
			Send((object)msg);
		}

		public bool Got(PacketID2 id2)
		{
			try { Expect<CS_PacketGameSyncReq>(id2, 300); return true; } catch (TimeoutException) { return false; }
		}

		public void Judge(params int[] scores)
		{
			PacketInGameEcho echo = new PacketInGameEcho();
			foreach (int s in scores) echo.panding.Add((PANJUNG)s);
			echo.ismiss = scores.Length > 0 && scores[0] == 0;
			Send(PacketID2.ROOM_GAME_INGAME, new CS_PacketGameInGameReq { echo = echo });
		}
	}

	/// <summary>A master and a second player in a classic room.</summary>
	private static Dancer[] Room(string a, string b)
	{
		Dancer master = new Dancer(a), other = new Dancer(b);
		master.Send(PacketID2.ROOM_CREATE, new CS_PacketRoomCreateReq { roomname = "d", roomkind = ROOMKIND.ROOMKIND_NORMAL, gamemode = GAMEMODE.GAMEMODE_CLASSICS, musicid = 10004, musicdiff = 1, stage = 1 });
		int roomno = master.Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER).roominfo.roomno;
		other.Send(PacketID2.ROOM_ENTER, new CS_PacketRoomEtnerReq { roomno = roomno, passwd = "" });
		other.Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER);
		return new[] { master, other };
	}

	[Fact]
	public void TheGameStartsOnlyFromTheMasterWhenTheOthersAreReady()
	{
		Dancer[] d = Room("danceA1", "danceB1");
		d[0].Send(PacketID2.ROOM_GAME_START, new CS_PacketGameStartReq());
		Assert.NotEqual(ret_error_code.SUCCEED, d[0].Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START).res);
		d[1].Send(PacketID2.ROOM_READY, new CS_PacketRoomReadyReq { ready = true });
		d[1].Send(PacketID2.ROOM_GAME_START, new CS_PacketGameStartReq());
		Assert.NotEqual(ret_error_code.SUCCEED, d[1].Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START).res);

		d[0].Send(PacketID2.ROOM_GAME_START, new CS_PacketGameStartReq());
		CS_PacketGameStartRes started = d[0].Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START);
		Assert.Equal(ret_error_code.SUCCEED, started.res);
		Assert.Equal(GAMEMODE.GAMEMODE_CLASSICS, started.gamemode);
		Assert.Equal(ret_error_code.SUCCEED, d[1].Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START).res);

		// The music starts for both when the last of them has loaded the stage.
		d[0].Send(PacketID2.ROOM_SYNC, new CS_PacketGameSyncReq());
		Assert.False(d[0].Got(PacketID2.ROOM_SYNC));
		d[1].Send(PacketID2.ROOM_SYNC, new CS_PacketGameSyncReq());
		Assert.True(d[0].Got(PacketID2.ROOM_SYNC));
		Assert.True(d[1].Got(PacketID2.ROOM_SYNC));
	}

	[Fact]
	public void TheJudgementsMakeTheScoresAndTheEndRanksThemWithExperienceAndMoney()
	{
		Dancer[] d = Room("danceA2", "danceB2");
		d[1].Send(PacketID2.ROOM_READY, new CS_PacketRoomReadyReq { ready = true });
		d[0].Expect<CS_PacketRoomReadyRes>(PacketID2.ROOM_READY);
		d[0].Send(PacketID2.ROOM_GAME_START, new CS_PacketGameStartReq());
		d[0].Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START);

		// Perfect, great, miss: the combo breaks on the miss; the other player sees the score.
		d[1].Judge(4);
		d[1].Judge(3);
		d[1].Judge(0);
		CS_PacketGameInGameRes seen = null;
		for (int i = 0; i < 3; i++) seen = d[0].Expect<CS_PacketGameInGameRes>(PacketID2.ROOM_GAME_INGAME);
		Assert.Equal(1, seen.slot);
		Assert.Equal(700, seen.echo.score);
		Assert.Equal(0, seen.echo.combo);
		d[0].Judge(1);

		// The end waits for every seated player.
		d[0].Send(PacketID2.ROOM_GAMEEND, new CS_PacketGameEndReq { score = 100 });
		Assert.False(d[0].Got(PacketID2.ROOM_GAMEEND));
		d[1].Send(PacketID2.ROOM_GAMEEND, new CS_PacketGameEndReq { score = 100 });
		List<PacketRecord> records = d[0].Expect<CS_PacketGameEndRes>(PacketID2.ROOM_GAMEEND).record;
		Assert.Equal(records.Count, d[1].Expect<CS_PacketGameEndRes>(PacketID2.ROOM_GAMEEND).record.Count);
		Assert.Equal(new[] { "danceB2", "danceA2" }, records.ConvertAll(r => r.nick));
		Assert.Equal(new[] { 700, 100 }, records.ConvertAll(r => r.score));
		Assert.Equal(2, records[0].combo);
		Assert.Equal(1, records[0].miss);
		Assert.Equal(RANK_PANDING.RANK_B, records[0].rank_panding);
		Assert.Equal(RANK_PANDING.RANK_S, records[1].rank_panding);
		Assert.True(records[0].base_exp + records[0].bonus_exp > records[1].base_exp + records[1].bonus_exp);
		Assert.True(records[0].base_gcash > 0);

		// The room waits again and the next game's money starts from what this one gave.
		d[1].Send(PacketID2.ROOM_READY, new CS_PacketRoomReadyReq { ready = true });
		d[0].Expect<CS_PacketRoomReadyRes>(PacketID2.ROOM_READY);
		d[0].Send(PacketID2.ROOM_GAME_START, new CS_PacketGameStartReq());
		Assert.Equal(ret_error_code.SUCCEED, d[0].Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START).res);
		d[0].Send(PacketID2.ROOM_GAMEEND, new CS_PacketGameEndReq());
		d[1].Send(PacketID2.ROOM_GAMEEND, new CS_PacketGameEndReq());
		PacketRecord again = d[1].Expect<CS_PacketGameEndRes>(PacketID2.ROOM_GAMEEND).record.Find(r => r.nick == "danceB2");
		Assert.Equal(records[0].base_gcash + records[0].bonus_gcash, again.before_gcash);
	}
}

// The dance modes as the user plays them from the hall (the start harness), with a second dancer as a plain client.
[Collection("Start")]
public class DanceJobTests
{
	private const string Waiting = "NormalUI/DanceWaitingWindow/Container/";
	private const string Keys = "NormalUI/ClassicsDanceWindow/m_Controller/";
	private readonly StartHarness _h;

	public DanceJobTests(StartHarness h)
	{
		_h = h;
		_h.EnterHall("dancejob");
	}

	/// <summary>The text of a label of the result window, shown or not yet (its rows show one after another).</summary>
	private static string Label(string path)
	{
		return BELROREN.UIManager.GetWindow("DanceResultWindow").Root.transform.Find(path).GetComponent<UILabel>().text;
	}

	/// <summary>The result taken (OK) and the dance's window gone, then out of the room and its hall to the community.</summary>
	private void ResultToHall(string danceWindow)
	{
		_h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
		_h.Until(() => !_h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains(danceWindow));
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	/// <summary>The other player in the room is ready, the master begins, and the other takes the start and syncs.</summary>
	private CS_PacketGameStartRes Begin(RoomTests.Player b)
	{
		b.Send(new CS_PacketRoomReadyReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_READY, ready = true });
		_h.Until(() => Room.CurrentRoom.Players[1].ready);
		_h.Click(Waiting + "BottomRight/Begin");
		CS_PacketGameStartRes start = b.Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START);
		b.Send(new CS_PacketGameSyncReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SYNC });
		return start;
	}

	[Fact]
	public void AClassicDanceWithItsNotesHitOutscoresTheMissesAndTheResultShowsTheServersAnswer()
	{
		_h.CreateRoom("Dance", "Steps");
		int exp = GameServer.Roles.Of(_h.Server, RoleManager.Instance.UID).Exp;
		RoomTests.Player b = new RoomTests.Player(_h.Port, "dancejobB");
		b.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
		Assert.Equal(ret_error_code.SUCCEED, Begin(b).res);
		_h.Until(() => PlayerInput.Lookup(Keys + "m_ButtonBeat") != null);
		DanceController dance = PlayerInput.Lookup("NormalUI/ClassicsDanceWindow/m_Controller").GetComponent<DanceController>();
		// The song's steps (music/Classic/10001-1): keys 1 and 2 on the first note's line, 3, 1 and 2 on the second's;
		// the keys are pressed as the notes show, the beat as the line reaches the note.
		int[][] steps = { new[] { 0, 1 }, new[] { 2, 0, 1 } };
		for (int i = 0; i < steps.Length; i++)
		{
			int line = (4 + (i + 1) * 8) * 8;
			_h.Until(() => dance.m_JudgeLine >= line - 16);
			foreach (int key in steps[i]) _h.Click(Keys + "m_ControlButtons/" + key);
			_h.Until(() => dance.m_JudgeLine >= line - 0.5f);
			_h.Click(Keys + "m_ButtonBeat");
		}
		// The other dancer misses both notes.
		for (int i = 0; i < 2; i++)
		{
			PacketInGameEcho miss = new PacketInGameEcho { ismiss = true };
			miss.panding.Add((PANJUNG)0);
			b.Send(new CS_PacketGameInGameReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_INGAME, echo = miss });
		}
		b.Send(new CS_PacketGameEndReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAMEEND });
		_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
		List<PacketRecord> records = b.Expect<CS_PacketGameEndRes>(PacketID2.ROOM_GAMEEND).record;

		// Two perfect notes: the hits outscore the misses, and the window shows the server's records in its order.
		PacketRecord self = records[0];
		Assert.Equal(RoleManager.Instance.SelfData.Name, self.nick);
		Assert.Equal(2, self.perfect);
		Assert.True(self.score > records[1].score);
		Assert.Equal(self.score.ToString(), Label("SelfResult/LabelScore"));
		Assert.Equal("+" + self.base_exp, Label("SelfResult/Grid/2exp/anim/LabelExp"));
		Assert.Equal("+" + self.base_gcash, Label("SelfResult/Grid/1coin/anim/LabelCoin"));
		Assert.Equal("2", Label("Grid/0/lab_combo"));
		// The dance's running ranking showed the player first with that score.
		Assert.Equal(self.score.ToString(), PlayerInput.Lookup("NormalUI/ClassicsDanceWindow/m_RankGridSingle/m_RankItem(Clone)/m_DanceScore").GetComponent<UILabel>().text);
		// The game's experience is the role's, told to its client.
		_h.Until(() => RoleManager.Instance.SelfData.Exp == GameServer.Roles.Of(_h.Server, RoleManager.Instance.UID).Exp);
		Assert.Equal(exp + self.base_exp + self.bonus_exp, RoleManager.Instance.SelfData.Exp);

		// OK closes the result and the game, the room waits again; the player leaves it for the hall.
		_h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
		_h.Until(() => !_h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("ClassicsDanceWindow"));
		Assert.Equal(FIELD_STATE.FIELD_STATE_WAIT, Room.CurrentRoom.RoomInfo.state);
		_h.Click("NormalUI/DanceWaitingWindow/Container/TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}
	[Fact]
	public void AWinnerWhoLeavesBeforeTheResultLeavesThePlayersOwnScoreInItsRowAndPanel()
	{
		_h.CreateRoom("Dance", "Left");
		RoomTests.Player b = new RoomTests.Player(_h.Port, "dancejobL");
		b.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
		Begin(b);
		// b hits a perfect note and wins; the player hits none.
		PacketInGameEcho hit = new PacketInGameEcho();
		hit.panding.Add((PANJUNG)4);
		b.Send(new CS_PacketGameInGameReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_INGAME, echo = hit });
		b.Send(new CS_PacketGameEndReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAMEEND });
		// The records are in; b leaves the room before the result window shows them.
		_h.Until(() => GameRecordManager.Instance.CurRecorder is DanceRecorder r && r.baseInfo.results.Count == 2, 60);
		b.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
		_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
		PacketRecord self = ((DanceRecorder)GameRecordManager.Instance.CurRecorder).baseInfo.results.Find(r => r.nick == RoleManager.Instance.SelfData.Name);
		Assert.Equal(0, self.score);
		// b's row is gone: the one row and the panel show the player's own record.
		Assert.Equal("0", Label("Grid/0/lab_score"));
		Assert.Equal("0", Label("SelfResult/LabelScore"));
		ResultToHall("ClassicsDanceWindow");
	}

	[Fact]
	public void ASongAndASceneChosenInTheRoomsSettingAreSeenByBothAndDanced()
	{
		_h.CreateRoom("Dance", "Chosen");
		RoomTests.Player b = new RoomTests.Player(_h.Port, "dancejobS");
		b.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
		// The setting lists the dance songs of the room's mode (classic: every open song, the random row first) and
		// the stages open to everyone; the master picks Quick Steps (10004, its row named by its order) and Neon Street.
		_h.Click(Waiting + "BottomRight/Grid/Setting");
		_h.Until(() => _h.Windows.Contains("DanceSettingWindow"));
		Assert.NotNull(PlayerInput.Lookup("NormalUI/DanceSettingWindow/Songs/Grid/00_00000"));
		Assert.Null(PlayerInput.Lookup("NormalUI/DanceSettingWindow/Scenes/Grid/4"));
		_h.Click("NormalUI/DanceSettingWindow/Songs/Grid/01_49996");
		_h.Click("NormalUI/DanceSettingWindow/Scenes/Grid/2");
		_h.Click("NormalUI/DanceSettingWindow/Close");
		Assert.Equal(10004, b.Expect<CS_PacketChangeMusicRes>(PacketID2.ROOM_CHANGE_MUSIC).musicid);
		Assert.Equal(2, b.Expect<CS_PacketChangeStageRes>(PacketID2.ROOM_CHANGE_STAGE).stageid);
		_h.Until(() => Room.CurrentRoom.RoomInfo.stageid == 2 && !Room.CurrentRoom.RoomInfo.randstage);
		UILabel song = PlayerInput.Lookup(Waiting + "Top/Clip/LabelSongName").GetComponent<UILabel>();
		_h.Until(() => song.text == "Quick Steps");
		Assert.Equal("Neon Street", PlayerInput.Lookup(Waiting + "Top/LabelSceneName").GetComponent<UILabel>().text);

		// The dance is that song on that stage.
		Begin(b);
		_h.Until(() => _h.Windows.Contains("ClassicsDanceWindow"));
		DanceGame game = PlayerInput.Lookup("NormalUI/ClassicsDanceWindow").GetComponent<DanceGame>();
		_h.Until(() => game.m_SongData != null);
		Assert.Equal(10004u, game.m_SongData.ID);
		Assert.Equal("Stage_Street", SceneManager.Instance.Current);
		b.Send(new CS_PacketGameEndReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAMEEND });
		_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
		_h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
		_h.Until(() => !_h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("ClassicsDanceWindow"));

		// A second song, Slow Waltz in Blue (three beats a bar), is danced to its result as well.
		_h.Click(Waiting + "BottomRight/Grid/Setting");
		_h.Until(() => _h.Windows.Contains("DanceSettingWindow"));
		_h.Click("NormalUI/DanceSettingWindow/Songs/Grid/01_49997");
		_h.Click("NormalUI/DanceSettingWindow/Close");
		_h.Until(() => song.text == "Slow Waltz in Blue");
		Begin(b);
		b.Send(new CS_PacketGameEndReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAMEEND });
		_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
		Assert.Equal("Slow Waltz in Blue-ClassicEasy", Label("SelfResult/gamemodetip"));
		_h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
		_h.Until(() => !_h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("ClassicsDanceWindow"));

		// Gone to watch, the player leaves b's next dance by its Back: the dance's window goes with the room.
		_h.Click(Waiting + "BottomRight/Watch");
		_h.Until(() => Room.CurrentRoom.RoomInfo.mastersn != RoleManager.Instance.UID);
		b.Send(new CS_PacketGameStartReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_START });
		_h.Until(() => PlayerInput.Lookup("NormalUI/ClassicsDanceWindow/m_Back") != null);
		_h.Click("NormalUI/ClassicsDanceWindow/m_Back");
		_h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		Assert.DoesNotContain("ClassicsDanceWindow", _h.Windows);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	[Fact]
	public void AWatcherOfALoneZeroScoreIsBackInTheRoomAndWatchesTheNextDanceToItsResult()
	{
		_h.CreateRoom("Dance", "Watched");
		RoomTests.Player b = new RoomTests.Player(_h.Port, "dancejobW");
		b.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
		_h.Until(() => Room.CurrentRoom.SlotID(1) != 0);
		_h.Click(Waiting + "BottomRight/Watch");
		_h.Until(() => Room.CurrentRoom.RoomInfo.mastersn != RoleManager.Instance.UID);
		// b dances alone, one judgement sent: its start, its stage loaded by the watcher, its end.
		void Round(int judgement)
		{
			b.Send(new CS_PacketGameStartReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_START });
			_h.Until(() => PlayerInput.Lookup("NormalUI/ClassicsDanceWindow") != null && PlayerInput.Lookup("NormalUI/ClassicsDanceWindow").GetComponent<DanceGame>().m_SongData != null);
			b.Send(new CS_PacketGameSyncReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SYNC });
			PacketInGameEcho echo = new PacketInGameEcho { ismiss = judgement == 0 };
			echo.panding.Add((PANJUNG)judgement);
			b.Send(new CS_PacketGameInGameReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_INGAME, echo = echo });
			b.Send(new CS_PacketGameEndReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAMEEND });
		}
		// A lone zero score is a round with no result: the watcher is back in the room, the dance's window gone.
		Round(0);
		_h.Until(() => !_h.Windows.Contains("ClassicsDanceWindow"));
		Assert.DoesNotContain("DanceResultWindow", _h.Windows);
		Assert.Contains(TopUI.Instance.GetComponentsInChildren<UILabel>(true), l => l.text == "This round has no result.");
		// b's next dance, a perfect note, is watched to its result.
		Round(4);
		_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
		Assert.Equal("400", Label("Grid/0/lab_score"));
		ResultToHall("ClassicsDanceWindow");
	}

	[Fact]
	public void ATaikoDanceChosenInTheRoomsSettingScoresItsDrumHitsAndReachesTheResult()
	{
		_h.CreateRoom("Dance", "Drums");
		// The master's setting: mode 3, the taiko.
		_h.Click(Waiting + "BottomRight/Grid/Setting");
		_h.Until(() => _h.Windows.Contains("DanceSettingWindow"));
		_h.Click("NormalUI/DanceSettingWindow/Mode/3");
		_h.Until(() => Room.CurrentRoom.RoomInfo.gamemode == GAMEMODE.GAMEMODE_CHALLENGE);
		RoomTests.Player b = new RoomTests.Player(_h.Port, "dancejobT");
		b.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
		Begin(b);
		const string drum = "NormalUI/TaiguDanceWindow/m_Controller/";
		_h.Until(() => PlayerInput.Lookup(drum + "m_LeftBtn") != null);
		DanceController dance = PlayerInput.Lookup("NormalUI/TaiguDanceWindow/m_Controller").GetComponent<DanceController>();
		// The song's drum notes (music/Taigu/10001-1.txt): left, right, right, left, each struck as the line reaches it.
		string[] keys = { "m_LeftBtn", "m_RightBtn", "m_RightBtn", "m_LeftBtn" };
		for (int i = 0; i < keys.Length; i++)
		{
			int line = 64 + i * 16;
			_h.Until(() => dance.m_JudgeLine >= line - 0.5f);
			_h.Click(drum + keys[i]);
		}
		PacketInGameEcho miss = new PacketInGameEcho { ismiss = true };
		miss.panding.Add((PANJUNG)0);
		b.Send(new CS_PacketGameInGameReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_INGAME, echo = miss });
		b.Send(new CS_PacketGameEndReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAMEEND });
		_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
		List<PacketRecord> records = b.Expect<CS_PacketGameEndRes>(PacketID2.ROOM_GAMEEND).record;
		Assert.Equal(RoleManager.Instance.SelfData.Name, records[0].nick);
		Assert.Equal(4, records[0].perfect + records[0].great + records[0].cool + records[0].bad);
		Assert.True(records[0].score > records[1].score);
		Assert.Equal(records[0].score.ToString(), Label("SelfResult/LabelScore"));

		ResultToHall("TaiguDanceWindow");
	}

	[Fact]
	public void AClassicDancesReadyIsGoneOnceItsGoHasShown()
	{
		_h.CreateRoom("Dance", "Ready");
		_h.Click(Waiting + "BottomRight/Begin");
		_h.Until(() => PlayerInput.Lookup("NormalUI/ClassicsDanceWindow/m_Go") != null);
		// The countdown's go shows and is gone a beat later: the ready shown before it is gone too.
		_h.Until(() => PlayerInput.Lookup("NormalUI/ClassicsDanceWindow/m_Go") == null);
		Assert.Null(PlayerInput.Lookup("NormalUI/ClassicsDanceWindow/m_Ready"));
		_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
		ResultToHall("ClassicsDanceWindow");
	}

	[Fact]
	public void AWatcherOfACoupleDanceOfOneSeesTheScoreOfTheGirlsPart()
	{
		// Another player's couple room (song 10004: its second step opens the girls' part) takes the player by invite;
		// the player goes to watch, and b, on the red side, dances alone.
		RoomTests.Player b = new RoomTests.Player(_h.Port, "dancejobC");
		b.Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomname = "c", roomkind = ROOMKIND.ROOMKIND_NORMAL, gamemode = GAMEMODE.GAMEMODE_CLASSICS, musicid = 10004, musicdiff = 1, stage = 1, teammode = 2 });
		b.Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER);
		b.Send(new CS_PacketInviteReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_INVITE, targetsn = { RoleManager.Instance.UID } });
		_h.Until(() => _h.Windows.Contains("RoomAcceptInviteWindow"));
		_h.Click("NormalUI/RoomAcceptInviteWindow/Mask/Background/OK");
		_h.Until(() => _h.Windows.Contains("DanceWaitingWindow") && Room.CurrentRoom.Players.Count > 0 && Room.CurrentRoom.SlotID(1) != 0);
		_h.Click(Waiting + "BottomRight/Watch");
		_h.Until(() => !Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID));
		b.Send(new CS_PacketChangeTeamReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CHANGE_TEAM, team = TEAMIDX.TEAM_RED });
		_h.Until(() => Room.CurrentRoom.Players[0].teamidx == TEAMIDX.TEAM_RED);
		b.Send(new CS_PacketGameStartReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_START });
		_h.Until(() => PlayerInput.Lookup("NormalUI/ClassicsDanceWindow") != null && PlayerInput.Lookup("NormalUI/ClassicsDanceWindow").GetComponent<DanceGame>().m_SongData != null);
		b.Send(new CS_PacketGameSyncReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SYNC });
		_h.Until(() => PlayerInput.Lookup("NormalUI/ClassicsDanceWindow/m_Go") == null);
		// The go shown and gone, the music plays; b's two perfect notes, the second in the girls' part: the red side's score counts both.
		PacketInGameEcho hit = new PacketInGameEcho();
		hit.panding.Add((PANJUNG)4);
		for (int i = 0; i < 2; i++) b.Send(new CS_PacketGameInGameReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAME_INGAME, echo = hit });
		_h.Until(() => PlayerInput.Lookup("NormalUI/ClassicsDanceWindow/m_ScoreCoupleRed").GetComponent<UILabel>().text == "800", 10);
		_h.Click("NormalUI/ClassicsDanceWindow/m_Back");
		_h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	/// <summary>The path of an object as the player names it, "name[i]" for the i-th active one of its name.</summary>
	private static string PathOf(UnityEngine.Transform t)
	{
		string path = "";
		for (; t != null; t = t.parent)
		{
			int k = 0;
			for (int c = 0; t.parent != null && c < t.GetSiblingIndex(); c++)
				if (t.parent.GetChild(c).name == t.name && t.parent.GetChild(c).gameObject.activeSelf) k++;
			path = "/" + t.name + (k > 0 ? "[" + k + "]" : "") + path;
		}
		return path.Substring(1);
	}

	[Fact]
	public void ABubbleAndAVosDanceChosenInTheRoomsSettingScoreTheirTouchedNotes()
	{
		_h.CreateRoom("Dance", "Modes");
		// The room's song first is Slow Waltz in Blue, charted for classic alone: the change to bubble leaves the room
		// a song of that mode, Neon Heartbeat, which both modes then play.
		_h.Click(Waiting + "BottomRight/Grid/Setting");
		_h.Until(() => _h.Windows.Contains("DanceSettingWindow"));
		_h.Click("NormalUI/DanceSettingWindow/Songs/Grid/01_49997");
		_h.Click("NormalUI/DanceSettingWindow/Close");
		UILabel song = PlayerInput.Lookup(Waiting + "Top/Clip/LabelSongName").GetComponent<UILabel>();
		_h.Until(() => song.text == "Slow Waltz in Blue");
		// Mode 4 plays in the bubble window, mode 2 in the VOS one; the master alone may start.
		foreach (KeyValuePair<int, string> mode in new Dictionary<int, string> { { 4, "BubbleDanceWindow" }, { 2, "DanceControllerWindow" } })
		{
			_h.Click(Waiting + "BottomRight/Grid/Setting");
			_h.Until(() => _h.Windows.Contains("DanceSettingWindow"));
			_h.Click("NormalUI/DanceSettingWindow/Mode/" + mode.Key);
			_h.Until(() => (int)Room.CurrentRoom.RoomInfo.gamemode == mode.Key && song.text == "Neon Heartbeat");
			_h.Click(Waiting + "BottomRight/Begin");
			_h.Until(() => _h.Windows.Contains(mode.Value));
			DanceController dance = PlayerInput.Lookup("NormalUI/" + mode.Value + "/m_Controller").GetComponent<DanceController>();
			_h.Until(() => dance.m_JudgeLine > 0);
			List<ShortNote> notes = new List<ShortNote>();
			foreach (List<ShortNote> key in ((Dictionary<DanceKeyIndex, List<ShortNote>>)typeof(DanceController)
				.GetField("m_AllShortNotes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dance)).Values)
				notes.AddRange(key);
			notes.Sort((x, y) => x.Line.CompareTo(y.Line));
			// Each note touched as the line reaches it: the bubble where it shows, the VOS key of its lane.
			foreach (ShortNote note in notes)
			{
				_h.Until(() => dance.m_JudgeLine >= note.Line - 0.5f && (mode.Key == 2 || note.NoteObject != null));
				_h.Touch(mode.Key == 4 ? PathOf(note.NoteObject.transform)
					: "NormalUI/" + mode.Value + "/m_Controller/m_Keys/" + System.Array.FindIndex(((VosDanceController)dance).m_Keys, k => k.m_KeyId == note.KeyIndex));
			}
			_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
			PacketRecord self = ((DanceRecorder)GameRecordManager.Instance.CurRecorder).baseInfo.results[0];
			Assert.Equal(RoleManager.Instance.SelfData.Name, self.nick);
			Assert.Equal(notes.Count, self.perfect + self.great + self.cool + self.bad);
			Assert.True(self.score > 0);
			_h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
			_h.Until(() => !_h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains(mode.Value));
		}
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	[Fact]
	public void AVosNoteLetPassBreaksTheComboTheWindowShows()
	{
		_h.CreateRoom("Dance", "Combo");
		_h.Click(Waiting + "BottomRight/Grid/Setting");
		_h.Until(() => _h.Windows.Contains("DanceSettingWindow"));
		_h.Click("NormalUI/DanceSettingWindow/Mode/2");
		UILabel song = PlayerInput.Lookup(Waiting + "Top/Clip/LabelSongName").GetComponent<UILabel>();
		_h.Until(() => Room.CurrentRoom.RoomInfo.gamemode == GAMEMODE.GAMEMODE_RECORDER && song.text == "Neon Heartbeat");
		_h.Click(Waiting + "BottomRight/Begin");
		_h.Until(() => _h.Windows.Contains("DanceControllerWindow"));
		VosDanceController dance = PlayerInput.Lookup("NormalUI/DanceControllerWindow/m_Controller").GetComponent<VosDanceController>();
		_h.Until(() => dance.m_JudgeLine > 0);
		List<ShortNote> notes = new List<ShortNote>();
		foreach (List<ShortNote> key in ((Dictionary<DanceKeyIndex, List<ShortNote>>)typeof(DanceController)
			.GetField("m_AllShortNotes", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dance)).Values)
			notes.AddRange(key.FindAll(n => n.notestate == NOTESTATE.NOTESTATE_UNJUDGED));
		notes.Sort((x, y) => x.Line.CompareTo(y.Line));
		// The song's four notes: the second is let pass, the others touched on their keys as the line reaches them.
		Assert.Equal(4, notes.Count);
		for (int i = 0; i < notes.Count; i++)
		{
			if (i == 1) continue;
			ShortNote note = notes[i];
			_h.Until(() => dance.m_JudgeLine >= note.Line - 0.5f);
			_h.Touch("NormalUI/DanceControllerWindow/m_Controller/m_Keys/" + System.Array.FindIndex(dance.m_Keys, k => k.m_KeyId == note.KeyIndex));
		}
		_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
		PacketRecord self = ((DanceRecorder)GameRecordManager.Instance.CurRecorder).baseInfo.results[0];
		Assert.Equal(1, self.miss);
		// The combo counts the two hits after the miss.
		Assert.Equal("2", PlayerInput.Lookup("NormalUI/DanceControllerWindow").GetComponent<DanceGame>().m_Combo.text);
		ResultToHall("DanceControllerWindow");
	}

	[Fact]
	public void ARoomVipUsedFromTheRoomsPropsPinsTheRoomInAnotherPlayersHall()
	{
		_h.CreateRoom("Dance", "Pinned");
		string props = "NormalUI/UsePropWindow/Mask/Board/item_list/Grid/item_0/";
		_h.Click(Waiting + "TopLeft/ButtonItems");
		_h.Until(() => PlayerInput.Lookup(props + "Buttons/btn_buy") != null);
		Assert.Equal("Room VIP", PlayerInput.Lookup(props + "lab_name").GetComponent<UILabel>().text);
		_h.Click(props + "Buttons/btn_buy");
		_h.Until(() => _h.Windows.Contains("BuyPropWindow"));
		_h.Click("NormalUI/BuyPropWindow/Mask/Board/btn_ok");
		_h.Until(() => PlayerInput.Lookup(props + "Buttons/btn_use") != null);
		_h.Click(props + "Buttons/btn_use");
		_h.Until(() => PlayerInput.Lookup(props + "Using") != null);
		// Another player's dance hall lists the room pinned by the master's Room VIP (room_8_.., pic_zhid_1).
		RoomTests.Player b = new RoomTests.Player(_h.Port, "dancejobV");
		b.Send(new CS_PacketRoomlistReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_ROOM_LIST, roomkind = ROOMKIND.ROOMKIND_NORMAL });
		int roomno = Room.CurrentRoom.RoomInfo.roomno;
		Assert.Equal(100063, b.Expect<CS_PacketRoomlistRes>(PacketID2.GAME_ROOM_LIST).roominfo.Find(r => r.roomno == roomno).roomtopcode);
		_h.Click("NormalUI/UsePropWindow/Mask/Board/Background/btn_close");
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	[Fact]
	public void APinnedRoomIsListedAboveAnUnpinnedOneInAnotherPlayersHall()
	{
		// One player's room, then a room of a player whose Room VIP (bought and used as above) pins it.
		RoomTests.Player plain = new RoomTests.Player(_h.Port, "dancejobW"), top = new RoomTests.Player(_h.Port, "dancejobX");
		int first = plain.Create("").roomno;
		RoomTests.Buy(top, 1100063);
		top.Send(new CS_PacketItemUseReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_USE, itemcode = 100063, itemcnt = 1 });
		top.Expect<CS_PacketItemUseRes>(PacketID2.ITEM_USE);
		int pinned = top.Create("").roomno;
		string rows = "NormalUI/DanceHallWindow/Mask/BR/Scroll View/Grid/";
		_h.Click("DanceHall");
		_h.Until(() => PlayerInput.Lookup(rows + "room_8_" + pinned.ToString("00")) != null);
		Assert.True(PlayerInput.Lookup(rows + "room_8_" + pinned.ToString("00")).transform.localPosition.y > PlayerInput.Lookup(rows + "room_9_" + first.ToString("00")).transform.localPosition.y);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}
}
