/*
 * Runs the room rules end to end over real TCP. RoomTests starts one in-process GameServer on a
 * free loopback port and plays against it with Player clients that log in, frame protobuf messages
 * and wait for answers by id. RoomJobTests does the same room jobs through the game's UI on the
 * shared StartHarness, using Player clients as the other people in the room. Each Player's reader
 * thread fills a queue that Expect drains, so a test sends first and then expects the answer or
 * notice on whichever client should receive it. All tests of a class share one server's state, so
 * each test uses its own player names, and each UI test goes back to the community window before
 * it ends.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using BELROREN;
using ProtoBuf;
using Xunit;

// The rooms' rules as the server stand-in holds them, seen by plain clients that speak TCPClient's framing
// (the game's own frame loop is one a process, so the other players are these).
public class RoomTests
{
	/// <summary>
	/// Set once, when the class is first used. Every RoomTests test and every Player made without a
	/// port therefore talk to the same server, with its rooms and accounts shared, which is why
	/// each test uses distinct player names.
	/// </summary>
	internal static readonly int Port = StartServer();

	/// <summary>
	/// Port 0 lets the OS pick a free port, and the real one is read back from the listener's
	/// endpoint. Accept runs on a background thread so it never holds the test process open. It is
	/// handed the one fresh GameServer.State made here.
	/// </summary>
	private static int StartServer()
	{
		TcpListener listener = GameServer.Program.Start(0);
		Thread accept = new Thread(() => GameServer.Program.Accept(listener, new GameServer.State()));
		accept.IsBackground = true;
		accept.Start();
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	/// <summary>
	/// A scripted client with one TCP connection, a background reader that splits the stream into
	/// frames, and helpers that send a request and wait for its answer. A constructed Player is
	/// already logged in.
	/// </summary>
	internal class Player
	{
		private readonly NetworkStream _stream;
		/// <summary>
		/// Holds every frame body the reader has taken, in arrival order, and the collection is
		/// unbounded so the reader never blocks on Add. Expect takes frames out, so a frame skipped
		/// by one Expect is gone for later ones.
		/// </summary>
		private readonly BlockingCollection<byte[]> _got = new BlockingCollection<byte[]>();

		/// <summary>
		/// Connects to this class's own server.
		/// </summary>
		public Player(string name) : this(Port, name)
		{
		}

		/// <summary>
		/// Connects on the given port, which lets RoomJobTests reach the harness's server instead
		/// of this class's.
		/// </summary>
		public Player(int port, string name)
		{
			TcpClient tcp = new TcpClient();
			tcp.Connect(IPAddress.Loopback, port);
			_stream = tcp.GetStream();
			// The reader starts before the first Send, so no answer can arrive unread. It stops
			// when the stream ends part way through a head or a body.
			Thread reader = new Thread(() =>
			{
				byte[] head = new byte[4];
				while (Read(head))
				{
					// Each frame is a four-byte big-endian length followed by that many bytes of
					// body, so head bytes 0,0,1,2 give 258. A length of zero makes an empty body,
					// which Read accepts at once because its loop never runs.
					byte[] body = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
					if (!Read(body)) break;
					_got.Add(body);
				}
			});
			reader.IsBackground = true;
			reader.Start();
			// The register answer is never awaited on its own. The Expect for the login answer
			// below takes it and drops it along with any other id.
			Send(new CS_PacketLoginRegisterReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_REGISTER, username = name, passwd = "pw" });
			Send(new CS_PacketLoginLoginReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_LOGIN, username = name, passwd = "pw" });
			// Waiting here means the constructor returns only once the server has answered the
			// login. A request sent right after is then answered as this user's.
			Expect<CS_PacketLoginLoginRes>(PacketID2.LOGIN_LOGIN);
		}

		/// <summary>
		/// Fills buf completely, looping because one NetworkStream.Read may return fewer bytes than
		/// asked. It returns false as soon as a read reports the stream's end (0 or less) before
		/// buf is full.
		/// </summary>
		private bool Read(byte[] buf)
		{
			for (int got = 0, n; got < buf.Length; got += n)
			{
				if ((n = _stream.Read(buf, got, buf.Length - got)) <= 0) return false;
			}
			return true;
		}

		public void Send(object msg)
		{
			// Written through the server's own writer, so both ends use the same length prefix.
			GameServer.Rooms.Write(_stream, msg);
		}

		/// <summary>The next message of that id, skipping the others.</summary>
		public T Expect<T>(PacketID2 id2, int timeout = 5000)
		{
			// Each frame is deserialized twice: first as GameServer.Head only to read its id2,
			// then, if that matches, as T. Frames with other ids are dropped, not put back. The
			// timeout is in milliseconds and restarts with each TryTake, so a steady flow of other
			// frames can keep it waiting longer than timeout in total. After timeout ms with
			// nothing arriving, it throws TimeoutException, which the tests also use to show that
			// nothing came.
			byte[] body;
			while (_got.TryTake(out body, timeout))
			{
				if (Serializer.Deserialize<GameServer.Head>(new MemoryStream(body)).id2 == (int)id2) return Serializer.Deserialize<T>(new MemoryStream(body));
			}
			throw new TimeoutException("no " + id2);
		}

		public PacketRoomInfo Create(string passwd)
		{
			// The server answers a create with the same ROOM_ENTER answer an enter gets, so the
			// room info is read from that. Every room made here is named r, which the invite
			// window later shows.
			Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomname = "r", roomkind = ROOMKIND.ROOMKIND_NORMAL, passwd = passwd, stage = 1, wutai = 1 });
			return Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER).roominfo;
		}

		public CS_PacketRoomEnterRes Enter(int roomno, string passwd)
		{
			// An answer comes whether or not the entry succeeded, so callers check its res.
			Send(new CS_PacketRoomEtnerReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER, roomno = roomno, passwd = passwd });
			return Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER);
		}

		public List<PacketSlotUserInfo> Slots()
		{
			// Slots come in seat order. The tests read the master at index 0 and the next player
			// to enter at index 1.
			Send(new CS_PacketRoomSlotlistReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SLOT_LIST });
			return Expect<CS_PacketRoomSlotlistRes>(PacketID2.ROOM_SLOT_LIST).slotinfo;
		}
	}

	/// <summary>
	/// b asks for the list only after a's create has been answered, so the new room is already on
	/// it. b then tries a wrong password, a room number 1000 past a's, and the right password, and
	/// only the last gets in. a, already inside, is told that b took seat 1, since the master holds
	/// seat 0.
	/// </summary>
	[Fact]
	public void ARoomMadeShowsInAnotherClientsListAndItsPasswordIsChecked()
	{
		Player a = new Player("roomA1"), b = new Player("roomB1");
		PacketRoomInfo made = a.Create("123");
		b.Send(new CS_PacketRoomlistReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_ROOM_LIST, roomkind = ROOMKIND.ROOMKIND_NORMAL });
		// The dance hall's kind is the field's default: the room still reads as the dance hall's.
		Assert.Contains(b.Expect<CS_PacketRoomlistRes>(PacketID2.GAME_ROOM_LIST).roominfo, r => r.roomno == made.roomno && r.roomkind == ROOMKIND.ROOMKIND_NORMAL);

		Assert.Equal(ret_error_code.ERROR_ROOMENTER_PASSWORD_ERROR, b.Enter(made.roomno, "999").res);
		// Any refusal passes here; the exact code for an unknown room is not checked.
		Assert.NotEqual(ret_error_code.SUCCEED, b.Enter(made.roomno + 1000, "").res);
		Assert.Equal(ret_error_code.SUCCEED, b.Enter(made.roomno, "123").res);
		CS_PacketEnterRoomNoticeRes notice = a.Expect<CS_PacketEnterRoomNoticeRes>(PacketID2.ROOM_ENTER_NOTICE);
		Assert.Equal(1, notice.slotidx);
		Assert.Equal("roomB1", notice.userinfo.baseinfo.nick);
	}

	/// <summary>
	/// b gets its own ready answer, and a gets the same message type as a notice carrying b's seat.
	/// The master's own ready is refused. When the master leaves, b is told that seat 0 emptied,
	/// and b's seat 1 becomes the master's with its ready cleared while b stays in it.
	/// </summary>
	[Fact]
	public void APlayerGetsReadyTheMasterDoesNotAndALeavingMasterHandsTheRoomOn()
	{
		Player a = new Player("roomA2"), b = new Player("roomB2");
		PacketRoomInfo made = a.Create("");
		b.Enter(made.roomno, "");
		b.Send(new CS_PacketRoomReadyReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_READY, ready = true });
		Assert.Equal(ret_error_code.SUCCEED, b.Expect<CS_PacketRoomReadyRes>(PacketID2.ROOM_READY).res);
		CS_PacketRoomReadyRes seen = a.Expect<CS_PacketRoomReadyRes>(PacketID2.ROOM_READY);
		Assert.True(seen.ready);
		Assert.Equal(1, seen.slot);
		a.Send(new CS_PacketRoomReadyReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_READY, ready = true });
		Assert.NotEqual(ret_error_code.SUCCEED, a.Expect<CS_PacketRoomReadyRes>(PacketID2.ROOM_READY).res);

		a.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
		// The leave notice is taken before the slot list is asked for, so the list already
		// reflects the leave.
		Assert.Equal(0, b.Expect<CS_PacketRoomLeaveNoticeRes>(PacketID2.ROOM_LEAVE_NOTICE).slot);
		List<PacketSlotUserInfo> slots = b.Slots();
		Assert.Equal(SLOT_STATE.STATE_EXIST, slots[1].slotstate);
		Assert.True(slots[1].ismaster);
		Assert.False(slots[1].ready);
	}

	/// <summary>
	/// Music chosen by the master comes back to every player, the sender included. Closing seat 1
	/// while b sits there succeeds and tells b. A later entrant skips the closed seat and lands in
	/// seat 2, and the room's maxuser drops to 3.
	/// </summary>
	[Fact]
	public void TheMastersSongReachesTheRoomAndAClosedSeatPutsItsPlayerOutAndTakesNoOne()
	{
		Player a = new Player("roomA4"), b = new Player("roomB4");
		PacketRoomInfo made = a.Create("");
		b.Enter(made.roomno, "");
		a.Send(new CS_PacketChangeMusicReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CHANGE_MUSIC, musicid = 10002, diff = 1 });
		// b's copy is expected before a's. Each Player has its own queue, so the order between the
		// two clients does not matter.
		Assert.Equal(10002, b.Expect<CS_PacketChangeMusicRes>(PacketID2.ROOM_CHANGE_MUSIC).musicid);
		Assert.Equal(10002, a.Expect<CS_PacketChangeMusicRes>(PacketID2.ROOM_CHANGE_MUSIC).musicid);

		a.Send(new CS_PacketOperateSlotReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SLOT_OPERATE, slot = 1, operate = (int)SLOT_STATE.STATE_CLOSE });
		Assert.Equal(ret_error_code.SUCCEED, a.Expect<CS_PacketOperateSlotRes>(PacketID2.ROOM_SLOT_OPERATE).res);
		Assert.Equal(1, b.Expect<CS_PacketOperateSlotRes>(PacketID2.ROOM_SLOT_OPERATE).slot);
		// The room's entry says one player fewer, as the hall's list and fast join read it.
		Assert.Equal(3, new Player("roomC4").Enter(made.roomno, "").roominfo.maxuser);
		List<PacketSlotUserInfo> slots = a.Slots();
		Assert.Equal(SLOT_STATE.STATE_CLOSE, slots[1].slotstate);
		Assert.Equal("roomC4", slots[2].baseinfo.nick);
	}

	/// <summary>
	/// The room is made with teammode 1 by sending the create directly instead of calling Create.
	/// b, already seated, is refused a seat. b then moves from seat 1 to place 4 in the audience,
	/// and a second audience request is refused because b no longer sits.
	/// </summary>
	[Fact]
	public void OnlyASeatedPlayerGoesToWatchAndATeamRoomsSideIsToldToTheRoom()
	{
		Player a = new Player("roomA5"), b = new Player("roomB5");
		a.Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomname = "t", roomkind = ROOMKIND.ROOMKIND_NORMAL, teammode = 1, stage = 1 });
		int roomno = a.Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER).roominfo.roomno;
		b.Enter(roomno, "");
		b.Send(new CS_PacketEnterUserSlotReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SLOT_ENTER_USER });
		Assert.NotEqual(ret_error_code.SUCCEED, b.Expect<CS_PacketEnterUserSlotRes>(PacketID2.ROOM_SLOT_ENTER_USER).res);
		b.Send(new CS_PacketEnterAudienceSlotReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SLOT_ENTER_AUDIENCE });
		// a, the master, is told of the move with both the old and the new place.
		CS_PacketEnterAudienceSlotRes watched = a.Expect<CS_PacketEnterAudienceSlotRes>(PacketID2.ROOM_SLOT_ENTER_AUDIENCE);
		Assert.Equal(new[] { 1, 4 }, new[] { watched.oldslot, watched.newslot });
		Assert.Equal(ret_error_code.SUCCEED, b.Expect<CS_PacketEnterAudienceSlotRes>(PacketID2.ROOM_SLOT_ENTER_AUDIENCE).res);
		b.Send(new CS_PacketEnterAudienceSlotReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SLOT_ENTER_AUDIENCE });
		Assert.NotEqual(ret_error_code.SUCCEED, b.Expect<CS_PacketEnterAudienceSlotRes>(PacketID2.ROOM_SLOT_ENTER_AUDIENCE).res);

		// The side comes back one above its TEAMIDX, as the room's handler reads it.
		a.Send(new CS_PacketChangeTeamReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CHANGE_TEAM, team = TEAMIDX.TEAM_BLUE });
		// a, the master in seat 0, picks blue. b hears the team one above its TEAMIDX value, while
		// the slot list holds the plain TEAMIDX.
		CS_PacketChangeTeamRes side = b.Expect<CS_PacketChangeTeamRes>(PacketID2.ROOM_CHANGE_TEAM);
		Assert.Equal(0, side.slot);
		Assert.Equal(TEAMIDX.TEAM_BLUE, side.team - 1);
		Assert.Equal(TEAMIDX.TEAM_BLUE, b.Slots()[0].teamidx);
	}

	/// <summary>
	/// Sends one ROOM_ACTION and returns the answer the sender gets. The target's copy, if there is
	/// one, goes to the target's own queue.
	/// </summary>
	private static CS_PacketRoomActionRes Act(Player p, int itemcode, int targetsn)
	{
		p.Send(new CS_PacketRoomActionReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ACTION, itemcode = itemcode, targetsn = targetsn });
		return p.Expect<CS_PacketRoomActionRes>(PacketID2.ROOM_ACTION);
	}

	private static PacketBaseInfo Self(Player p)
	{
		// The sender's base info, read fresh from the server, is what the gold and room VIP checks
		// read.
		p.Send(new CS_PacketUserinfoSelfReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_USERINFO_SELF });
		return p.Expect<CS_PacketUserinfoSelfRes>(PacketID2.GAME_USERINFO_SELF).userinfo.baseinfo;
	}

	/// <summary>
	/// Buys one of a shop row and asserts that it went through. Item answers report success as
	/// SUCCESS, while room answers use SUCCEED.
	/// </summary>
	internal static void Buy(Player p, int shopid)
	{
		p.Send(new CS_PacketItemShopBuyReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_SHOP_BUY, shopbatch = new ShopBatch { shopid = { shopid }, buycnt = { 1 } } });
		Assert.Equal(ret_error_code.SUCCESS, p.Expect<CS_PacketItemShopBuyRes>(PacketID2.ITEM_SHOP_BUY).res);
	}

	/// <summary>
	/// Four actions are answered NONE: on oneself, on a user number nobody in the room has, with
	/// item 100501, and from c, who is in no room. b's queue is then watched for 500 ms to show
	/// none of them reached b. After a buys shop row 1100060, the same action on b succeeds and b
	/// is told a was its source. a's gold is unchanged, so the held item was spent rather than a
	/// purchase.
	/// </summary>
	[Fact]
	public void AnInteractionGoesOnlyToAnotherPlayerInTheRoomWithAnInteractionsItemAndAHeldOneIsUsedFirst()
	{
		Player a = new Player("roomA6"), b = new Player("roomB6"), c = new Player("roomC6");
		PacketRoomInfo made = a.Create("");
		b.Enter(made.roomno, "");
		int bsn = b.Slots()[1].baseinfo.usersn;
		int asn = a.Slots()[0].baseinfo.usersn;
		Assert.Equal(ret_error_code.NONE, Act(a, 100060, asn).res);
		Assert.Equal(ret_error_code.NONE, Act(a, 100060, bsn + 1000).res);
		Assert.Equal(ret_error_code.NONE, Act(a, 100501, bsn).res);
		Assert.Equal(ret_error_code.NONE, Act(c, 100060, bsn).res);
		Assert.Throws<TimeoutException>(() => b.Expect<CS_PacketRoomActionRes>(PacketID2.ROOM_ACTION, 500));

		// One held is used, not bought: the gold stays.
		Buy(a, 1100060);
		// Gold is read after the buy, so the buy's own cost is already taken and only a charge for
		// the action itself would show.
		int gold = Self(a).gcash;
		Assert.Equal(ret_error_code.SUCCESS, Act(a, 100060, bsn).res);
		Assert.Equal(asn, b.Expect<CS_PacketRoomActionRes>(PacketID2.ROOM_ACTION).sourcesn);
		Assert.Equal(gold, Self(a).gcash);
	}

	/// <summary>
	/// b is not the master, and a hears nothing of b's refusal within 500 ms. The master's refusal
	/// is relayed as the request message itself to every player, the master included.
	/// </summary>
	[Fact]
	public void OnlyTheMastersRefusalOfTheStartIsToldToTheRoom()
	{
		Player a = new Player("roomA7"), b = new Player("roomB7");
		b.Enter(a.Create("").roomno, "");
		b.Send(new CS_PacketRoomDonotStartReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_DONOT_START });
		Assert.Throws<TimeoutException>(() => a.Expect<CS_PacketRoomDonotStartReq>(PacketID2.ROOM_DONOT_START, 500));
		a.Send(new CS_PacketRoomDonotStartReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_DONOT_START });
		b.Expect<CS_PacketRoomDonotStartReq>(PacketID2.ROOM_DONOT_START);
		a.Expect<CS_PacketRoomDonotStartReq>(PacketID2.ROOM_DONOT_START);
	}

	/// <summary>
	/// Two uses of 100063 stack to two days from now, 2 × 86400 = 172800 seconds, with 5 seconds
	/// allowed for the test's own run. Using 100064 then replaces the code and restarts the time at
	/// one day from now instead of adding to the old end. A further 100064 with none left is
	/// refused and leaves roomtopsec unchanged.
	/// </summary>
	[Fact]
	public void ARoomVipUsedLastsItsHoursMoreForEachOfItsKindAndAnotherKindStartsAgain()
	{
		Player a = new Player("roomA8");
		Buy(a, 1100063);
		Buy(a, 1100063);
		Buy(a, 1100064);
		// Taken before the first use, so each end time can only be at or above now plus its
		// length.
		int now = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		foreach (int code in new[] { 100063, 100063 })
		{
			a.Send(new CS_PacketItemUseReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_USE, itemcode = code, itemcnt = 1 });
			Assert.Equal(ret_error_code.SUCCEED, a.Expect<CS_PacketItemUseRes>(PacketID2.ITEM_USE).res);
		}
		PacketBaseInfo top = Self(a);
		Assert.Equal(100063, top.roomtopcode);
		Assert.InRange(top.roomtopsec - now, 2 * 86400, 2 * 86400 + 5);
		a.Send(new CS_PacketItemUseReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_USE, itemcode = 100064, itemcnt = 1 });
		a.Expect<CS_PacketItemUseRes>(PacketID2.ITEM_USE);
		top = Self(a);
		Assert.Equal(100064, top.roomtopcode);
		Assert.InRange(top.roomtopsec - now, 86400, 86400 + 5);
		// None left: refused, the time stays.
		a.Send(new CS_PacketItemUseReq { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_USE, itemcode = 100064, itemcnt = 1 });
		Assert.NotEqual(ret_error_code.SUCCEED, a.Expect<CS_PacketItemUseRes>(PacketID2.ITEM_USE).res);
		Assert.Equal(top.roomtopsec, Self(a).roomtopsec);
	}

	/// <summary>
	/// The master plus seven entrants all get in, eight places in all, and the ninth is refused.
	/// </summary>
	[Fact]
	public void AFullRoomRefusesTheNextPlayer()
	{
		Player a = new Player("roomA3");
		PacketRoomInfo made = a.Create("");
		for (int i = 1; i < 8; i++)
		{
			// Each name differs by i, so each entrant is a new account with its own connection.
			Assert.Equal(ret_error_code.SUCCEED, new Player("roomF3" + i).Enter(made.roomno, "").res);
		}
		Assert.NotEqual(ret_error_code.SUCCEED, new Player("roomG3").Enter(made.roomno, "").res);
	}
}

// The rooms' jobs as the user does them from the hall (the start harness), with a second player as a plain client.
[Collection("Start")]
public class RoomJobTests
{
	/// <summary>
	/// Scene path of the waiting room window's container. Every waiting-room control these tests
	/// click or read is reached through it.
	/// </summary>
	private const string Waiting = "NormalUI/DanceWaitingWindow/Container/";
	/// <summary>
	/// One StartHarness is shared by every test of the Start collection, and xUnit runs the tests
	/// of one collection one at a time, which a single UI needs.
	/// </summary>
	private readonly StartHarness _h;

	public RoomJobTests(StartHarness h)
	{
		// xUnit makes a new instance for each test, so every test starts by entering the hall
		// afresh on the shared harness.
		_h = h;
		_h.EnterHall("roomjob");
	}

	private static string Label(string path)
	{
		// Reads the text of the UILabel at that scene path. Lookup gives null for a path that is
		// not shown, and this line would then throw, so callers wait for the path first.
		return PlayerInput.Lookup(path).GetComponent<UILabel>().text;
	}

	/// <summary>
	/// The room is made through the hall's create window. It shows its number padded to three
	/// digits before its name (room 7 gives 007 Lounge) and a default song. As master the user gets
	/// Begin, not Ready. b's entry fills row player_1_01, whose Ready mark appears only after b's
	/// ready. The rename goes through the server and reaches both clients. Leaving returns to the
	/// hall and then to the community window, where every test here ends.
	/// </summary>
	[Fact]
	public void ADanceRoomMadeInTheHallShowsItsPlayersAndWhoIsReady()
	{
		_h.Click("DanceHall");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow"));
		_h.Click("NormalUI/DanceHallWindow/Mask/BR/Bottom/CreateRoom");
		_h.Until(() => _h.Windows.Contains("CreateDanceRoomWindow"));
		_h.Type("NormalUI/CreateDanceRoomWindow/Roomname", "Lounge");
		_h.Click("NormalUI/CreateDanceRoomWindow/Ensure");
		_h.Until(() => _h.Windows.Contains("DanceWaitingWindow"));
		Assert.DoesNotContain("DanceHallWindow", _h.Windows);
		int roomno = Room.CurrentRoom.RoomInfo.roomno;
		Assert.Equal(roomno.ToString("000") + " Lounge", Label(Waiting + "TopLeft/LabelRoomName"));
		Assert.Equal("Neon Heartbeat", Label(Waiting + "Top/Clip/LabelSongName"));
		// The master starts the game; the others get ready.
		Assert.NotNull(PlayerInput.Lookup(Waiting + "BottomRight/Begin"));
		Assert.Null(PlayerInput.Lookup(Waiting + "BottomRight/Ready"));
		// The players' list is open as the window opens; its dancers' tab shows the 4 seats.
		_h.Click(Waiting + "TopRight/PlayersContainer/BG/ToggleWuChi");
		string grid = Waiting + "TopRight/PlayersContainer/BG/Scroll View/Grid/";
		// Seat 0 holds the user, who made the room.
		Assert.Equal(RoleManager.Instance.SelfData.Name, Label(grid + "player_0_00/Name"));

		RoomTests.Player b = new RoomTests.Player(_h.Port, "roomjobB");
		Assert.Equal(ret_error_code.SUCCEED, b.Enter(roomno, "").res);
		// b's arrival reaches the UI asynchronously, so the row is waited for before it is read.
		_h.Until(() => PlayerInput.Lookup(grid + "player_1_01") != null);
		Assert.Equal("roomjobB", Label(grid + "player_1_01/Name"));
		Assert.Null(PlayerInput.Lookup(grid + "player_1_01/Ready"));
		b.Send(new CS_PacketRoomReadyReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_READY, ready = true });
		_h.Until(() => PlayerInput.Lookup(grid + "player_1_01/Ready") != null);

		// The master renames the room; the name comes back from the server to both.
		_h.Click(Waiting + "TopLeft/BG");
		_h.Until(() => _h.Windows.Contains("ModifyRoomName"));
		_h.Type("NormalUI/ModifyRoomName/Mask/Background/InputName", "Ballroom");
		_h.Click("NormalUI/ModifyRoomName/Mask/Background/OK");
		_h.Until(() => Label(Waiting + "TopLeft/LabelRoomName") == roomno.ToString("000") + " Ballroom");
		// b's ROOM_MODIFY notice is taken only after the UI shows the new name; b's queue held it
		// in the meantime.
		Assert.Equal("Ballroom", b.Expect<CS_PacketRoomModifyRes>(PacketID2.ROOM_MODIFY).name);

		// Leaving goes back to the dance hall, where the room (now b's) is listed.
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		Assert.DoesNotContain("DanceWaitingWindow", _h.Windows);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	/// <summary>
	/// The master going to watch moves from seat 0 to place 4, and the room's master passes to seat
	/// 1, b. The UI then offers Enter. Taking a seat again moves the user from place 4 back to seat
	/// 0, and because the user is no longer master, Ready shows instead of Begin.
	/// </summary>
	[Fact]
	public void AMasterGoingToWatchHandsTheRoomOnAndTakesASeatAgain()
	{
		_h.Click("DanceHall");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow"));
		_h.Click("NormalUI/DanceHallWindow/Mask/BR/Bottom/CreateRoom");
		_h.Until(() => _h.Windows.Contains("CreateDanceRoomWindow"));
		_h.Type("NormalUI/CreateDanceRoomWindow/Roomname", "Gallery");
		_h.Click("NormalUI/CreateDanceRoomWindow/Ensure");
		_h.Until(() => _h.Windows.Contains("DanceWaitingWindow"));
		RoomTests.Player b = new RoomTests.Player(_h.Port, "roomjobW");
		b.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
		// The entrant is waited for in the client's room model so that its usersn can be read from
		// it.
		_h.Until(() => Room.CurrentRoom.Players[1].slotstate == SLOT_STATE.STATE_EXIST);
		int usersn = RoleManager.Instance.UID, other = Room.CurrentRoom.Players[1].baseinfo.usersn;

		_h.Click(Waiting + "BottomRight/Watch");
		CS_PacketEnterAudienceSlotRes watched = b.Expect<CS_PacketEnterAudienceSlotRes>(PacketID2.ROOM_SLOT_ENTER_AUDIENCE);
		Assert.Equal(new[] { 0, 4 }, new[] { watched.oldslot, watched.newslot });
		Assert.Equal(1, b.Expect<CS_PacketChangeMasterRes>(PacketID2.ROOM_SLOT_CHANGE_MASTER).slot);
		// Both the sofa check and the new mastersn arrive through the client's model, so they are
		// polled.
		_h.Until(() => !Room.CurrentRoom.PlayerInSofa(usersn) && Room.CurrentRoom.RoomInfo.mastersn == other);
		Assert.NotNull(PlayerInput.Lookup(Waiting + "BottomRight/Enter"));

		_h.Click(Waiting + "BottomRight/Enter");
		CS_PacketEnterUserSlotRes seated = b.Expect<CS_PacketEnterUserSlotRes>(PacketID2.ROOM_SLOT_ENTER_USER);
		Assert.Equal(new[] { 4, 0 }, new[] { seated.oldslot, seated.newslot });
		_h.Until(() => Room.CurrentRoom.PlayerInSofa(usersn) && PlayerInput.Lookup(Waiting + "BottomRight/Ready") != null);

		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	/// <summary>
	/// A password room is found by its number. A wrong password brings a message box and leaves the
	/// user outside, and the right one enters. After leaving, fast join picks an open room with a
	/// free place, which may belong to another test. Only its empty password and the user's own
	/// seat are therefore asserted.
	/// </summary>
	[Fact]
	public void ARoomIsFoundByItsNumberBehindItsPasswordAndFastJoinSeatsThePlayer()
	{
		// The rooms are made before the hall asks its list: one made between the list's request and the hall's
		// in-lobby request would be in neither the list nor the lobby's updates.
		PacketRoomInfo locked = new RoomTests.Player(_h.Port, "roomjobC").Create("123");
		_h.Click("DanceHall");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow"));
		// List rows are named room_9_ plus the number with at least two digits: room 5 gives
		// room_9_05, room 123 gives room_9_123.
		_h.Until(() => PlayerInput.Lookup("NormalUI/DanceHallWindow/Mask/BR/Scroll View/Grid/room_9_" + locked.roomno.ToString("00")) != null);

		_h.Click("NormalUI/DanceHallWindow/Mask/BR/Bottom/SearchRoom");
		_h.Until(() => _h.Windows.Contains("SearchRoomWindow"));
		_h.Type("NormalUI/SearchRoomWindow/RoomNumber", locked.roomno.ToString());
		_h.Click("NormalUI/SearchRoomWindow/Ensure");
		_h.Until(() => _h.Windows.Contains("PasswordWindow"));
		_h.Type("NormalUI/PasswordWindow/InputPassword", "999");
		_h.Click("NormalUI/PasswordWindow/ButtonOK");
		// The message box is the only sign of the refusal; Room.CurrentRoom stays null.
		_h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
		Assert.Null(Room.CurrentRoom);
		// Closing the message box leaves the password window open for a second try.
		_h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
		_h.Type("NormalUI/PasswordWindow/InputPassword", "123");
		_h.Click("NormalUI/PasswordWindow/ButtonOK");
		_h.Until(() => _h.Windows.Contains("DanceWaitingWindow"));
		Assert.Equal(locked.roomno, Room.CurrentRoom.RoomInfo.roomno);
		// The room's slots come after its enter answer, maybe after its window opens.
		_h.Until(() => Room.CurrentRoom.Players != null && Room.CurrentRoom.Players[1].slotstate == SLOT_STATE.STATE_EXIST);
		// Made while the user is still in the locked room, before the hall is shown again, so it
		// is in the list the hall asks for on return.
		PacketRoomInfo open = new RoomTests.Player(_h.Port, "roomjobD").Create("");
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		// Fast join is clicked only once the open room is listed, so at least one candidate
		// exists.
		_h.Until(() => PlayerInput.Lookup("NormalUI/DanceHallWindow/Mask/BR/Scroll View/Grid/room_9_" + open.roomno.ToString("00")) != null);
		_h.Click("NormalUI/DanceHallWindow/Mask/BR/Bottom/FastJoin");
		_h.Until(() => _h.Windows.Contains("FastJoinWindow"));
		_h.Click("NormalUI/FastJoinWindow/SelectRoot/Ensure");
		_h.Until(() => _h.Windows.Contains("DanceWaitingWindow"));
		Assert.DoesNotContain("FastJoinWindow", _h.Windows);
		// The first waiting room without a password and with a free place, as the hall's list shows them (rooms of other
		// tests' players are listed too: the place may be the audience's when the list's count was taken before a seat was).
		Assert.Equal("", Room.CurrentRoom.RoomInfo.passwdstr);
		_h.Until(() => Room.CurrentRoom.Players != null && Room.CurrentRoom.Players.Exists(p => p.slotstate == SLOT_STATE.STATE_EXIST && p.baseinfo.usersn == RoleManager.Instance.UID));
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow"));
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	/// <summary>
	/// b invites the user into its password room. The invite window names the inviter and the room,
	/// which Create always names r. OK enters without asking for the password, and b's enter notice
	/// shows that it was the user who came in.
	/// </summary>
	[Fact]
	public void AnInviteFromAnotherPlayersRoomIsAcceptedAndPutsThePlayerInIt()
	{
		RoomTests.Player b = new RoomTests.Player(_h.Port, "roomjobE");
		PacketRoomInfo made = b.Create("42");
		b.Send(new CS_PacketInviteReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_INVITE, targetsn = { RoleManager.Instance.UID } });
		_h.Until(() => _h.Windows.Contains("RoomAcceptInviteWindow"));
		Assert.Equal("roomjobE : r", Label("NormalUI/RoomAcceptInviteWindow/Mask/Background/Label"));
		// The password comes with the invitation: accepting enters without asking it.
		_h.Click("NormalUI/RoomAcceptInviteWindow/Mask/Background/OK");
		_h.Until(() => _h.Windows.Contains("DanceWaitingWindow"));
		Assert.Equal(made.roomno, Room.CurrentRoom.RoomInfo.roomno);
		Assert.Equal(RoleManager.Instance.UID, b.Expect<CS_PacketEnterRoomNoticeRes>(PacketID2.ROOM_ENTER_NOTICE).userinfo.baseinfo.usersn);
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow"));
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	// The text of the shown bubbles of the room's chat-bubble window.
	private static List<string> Bubbles()
	{
		// Inactive children are skipped, so a hidden bubble's text is not counted as said.
		List<string> said = new List<string>();
		foreach (UnityEngine.Transform t in PlayerInput.Lookup("NormalUI/WaitingRoomChatBubble/BottomLeft").transform)
		{
			if (t.gameObject.activeSelf) said.Add(t.Find("labelcc/LabelContent").GetComponent<UILabel>().text);
		}
		return said;
	}

	/// <summary>
	/// b makes a room and invites the user in, and the test waits for both the room and the bubble
	/// window. b's line is answered to b with ERROR_CHAT_NOTICE and shows here as a bubble. The
	/// user's line, typed in the chat window opened on the room channel, reaches b with the user's
	/// usersn and shows as a bubble too. Once b has left, b's line is answered with NONE instead.
	/// </summary>
	[Fact]
	public void ALineSaidInTheWaitingRoomShowsAsABubbleOverItsSayerForBothClients()
	{
		RoomTests.Player b = new RoomTests.Player(_h.Port, "roomjobF");
		b.Create("");
		b.Send(new CS_PacketInviteReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_INVITE, targetsn = { RoleManager.Instance.UID } });
		_h.Until(() => _h.Windows.Contains("RoomAcceptInviteWindow"));
		_h.Click("NormalUI/RoomAcceptInviteWindow/Mask/Background/OK");
		_h.Until(() => _h.Windows.Contains("DanceWaitingWindow") && _h.Windows.Contains("WaitingRoomChatBubble"));

		b.Send(new CS_PacketChatPrivateReq { id1 = PacketID.CHAT_PROTOCOL, id2 = PacketID2.CHAT_ROOM, content = "hello room" });
		// For a room line that went out, the sayer's answer is ERROR_CHAT_NOTICE, as against NONE
		// when the sayer is in no room.
		Assert.Equal(ret_error_code.ERROR_CHAT_NOTICE, b.Expect<CS_PacketChatRoomRes>(PacketID2.CHAT_ROOM).res);
		_h.Until(() => Bubbles().Exists(t => t.Contains("hello room")));
		// The room's chat line, sent from the chat window on the room's channel, reaches the other client as its sayer's.
		UIManager.OpenWindow("ChatWindow", ChatChannel.Room);
		_h.Type("NormalUI/ChatWindow/Bottom/Input", "hi there");
		_h.Click("NormalUI/ChatWindow/Bottom/Send");
		CS_PacketChatRoomRes heard = b.Expect<CS_PacketChatRoomRes>(PacketID2.CHAT_ROOM);
		Assert.Equal(RoleManager.Instance.UID, heard.sourcesn);
		Assert.Equal("hi there", heard.content);
		_h.Until(() => Bubbles().Exists(t => t.Contains("hi there")));
		UIManager.CloseWindow("ChatWindow");
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow"));
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));

		// Out of a room a line has no room to go to: refused.
		b.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
		b.Send(new CS_PacketChatPrivateReq { id1 = PacketID.CHAT_PROTOCOL, id2 = PacketID2.CHAT_ROOM, content = "anyone?" });
		Assert.Equal(ret_error_code.NONE, b.Expect<CS_PacketChatRoomRes>(PacketID2.CHAT_ROOM).res);
	}

	/// <summary>
	/// GoToPlayerRoom is called directly with b's usersn, taken from the server's accounts. A wrong
	/// password leaves the window up and the user in no room. The right one enters b's room and
	/// closes the window.
	/// </summary>
	[Fact]
	public void GoingToAFriendsRoomFindsItAndEntersWithItsPasswordAWrongOneKeepsTheWindow()
	{
		RoomTests.Player b = new RoomTests.Player(_h.Port, "roomjobG");
		PacketRoomInfo made = b.Create("77");
		Singleton<GameNetHandler>.Instance.GoToPlayerRoom(true, _h.Server.Accounts["roomjobG"].Usersn);
		_h.Until(() => _h.Windows.Contains("GoToFriendRoomWindow"));
		_h.Type("NormalUI/GoToFriendRoomWindow/Mask/Board/InputPassword", "70");
		_h.Click("NormalUI/GoToFriendRoomWindow/Mask/Board/BtnOK");
		// A refusal changes nothing on screen that could be waited for, so a fixed half second
		// gives the answer time to arrive before the checks.
		_h.Wait(0.5f);
		Assert.Null(Room.CurrentRoom);
		Assert.Contains("GoToFriendRoomWindow", _h.Windows);
		_h.Type("NormalUI/GoToFriendRoomWindow/Mask/Board/InputPassword", "77");
		_h.Click("NormalUI/GoToFriendRoomWindow/Mask/Board/BtnOK");
		_h.Until(() => _h.Windows.Contains("DanceWaitingWindow"));
		Assert.Equal(made.roomno, Room.CurrentRoom.RoomInfo.roomno);
		Assert.DoesNotContain("GoToFriendRoomWindow", _h.Windows);
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow"));
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	private void LeaveRoom()
	{
		// Returns from the waiting room to the hall, waiting until the client has dropped its
		// room, then goes on to the community window where the other tests also end.
		_h.Click(Waiting + "TopLeft/Return");
		_h.Until(() => _h.Windows.Contains("DanceHallWindow") && Room.CurrentRoom == null);
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}

	/// <summary>
	/// Grid of the player chooser window, used by both the interaction and the present flows, with
	/// rows player_0, player_1 and so on.
	/// </summary>
	private const string Chooser = "NormalUI/PresentChoosePlayerWindow/Mask/Board/Scroll View/Grid/";

	// A dance room made, and another player in it, seen by this one.
	private RoomTests.Player Joined(string room, string name)
	{
		// The harness makes the room. b's entry is waited for in the model's seat 1 so callers can
		// act on b at once.
		_h.CreateRoom("Dance", room);
		RoomTests.Player b = new RoomTests.Player(_h.Port, name);
		b.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
		_h.Until(() => Room.CurrentRoom.Players[1].slotstate == SLOT_STATE.STATE_EXIST);
		return b;
	}

	/// <summary>
	/// With the gift window already open, the first interaction, priced 50, asks for its target,
	/// and the chooser lists b alone, not the user. Choosing b must write nothing to Console.Error.
	/// It sends b an action from the user with item 100060, and its answer closes the interaction
	/// window. It takes exactly 50 gold, keeps no 100060 in the bag, and also sets b as the gift
	/// window's target. b's pat back then freezes the user's role until the pat ends.
	/// </summary>
	[Fact]
	public void AnInteractionWithARoomPlayerChosenIsPlayedForBothAndPaidForOnce()
	{
		RoomTests.Player b = Joined("Pats", "roomjobI");
		GameServer.Wallet mine = GameServer.Shop.Of(_h.Server, RoleManager.Instance.UID);
		int gold = mine.Gold;

		// The interactions' list is the shop's (the pat, not held, at its price); the pat asks for its target, the gift
		// window open too.
		_h.Click(Waiting + "BottomRight/Grid/Gift");
		_h.Until(() => PlayerInput.Lookup(Gift + "Information/btn_choose") != null);
		_h.Click(Waiting + "BottomRight/Grid/Interact");
		_h.Until(() => PlayerInput.Lookup("NormalUI/InteractWindow/Mask/Board/item_list/item_0") != null);
		Assert.Equal("50", Label("NormalUI/InteractWindow/Mask/Board/item_list/item_0/lab_price"));
		_h.Click("NormalUI/InteractWindow/Mask/Board/item_list/item_0");
		_h.Until(() => PlayerInput.Lookup(Chooser + "player_0") != null);
		Assert.Equal("roomjobI", Label(Chooser + "player_0/Content/lab_name"));
		Assert.Null(PlayerInput.Lookup(Chooser + "player_1"));
		// The gift window takes the player too, as no present sent: no error.
		TextWriter log = Console.Error;
		StringWriter errors = new StringWriter();
		// Console.Error is swapped only around the click and restored before the assert, so only
		// what that click writes is checked.
		Console.SetError(errors);
		_h.Click(Chooser + "player_0");
		Console.SetError(log);
		Assert.Equal("", errors.ToString());
		CS_PacketRoomActionRes seen = b.Expect<CS_PacketRoomActionRes>(PacketID2.ROOM_ACTION);
		Assert.Equal(new[] { RoleManager.Instance.UID, _h.Server.Accounts["roomjobI"].Usersn, 100060 }, new[] { seen.sourcesn, seen.targetsn, seen.itemcode });
		// Its own action's answer hides the window.
		_h.Until(() => PlayerInput.Lookup("NormalUI/InteractWindow") == null);
		Assert.Equal(gold - 50, mine.Gold);
		Assert.False(mine.Bag.ContainsKey(100060));
		Assert.Equal("roomjobI", Label(Gift + "Information/Target/lab_name"));
		_h.Click(Gift + "Background/btn_close");
		_h.Until(() => !_h.Windows.Contains("PresentWindow"));
		// The one interacted with plays it too: b's pat back holds this player's role for the pat's time.
		Role role = Room.CurrentRoom.GetRole(RoleManager.Instance.UID);
		// Waiting first for the freeze from the user's own pat to end keeps that freeze from
		// satisfying the next wait.
		_h.Until(() => !role.frozen);
		b.Send(new CS_PacketRoomActionReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ACTION, itemcode = 100060, targetsn = RoleManager.Instance.UID });
		_h.Until(() => role.frozen);
		_h.Until(() => !role.frozen);
		LeaveRoom();
	}

	/// <summary>
	/// Grid of the room props window, whose rows are item_0, item_1 and so on.
	/// </summary>
	private const string Props = "NormalUI/UsePropWindow/Mask/Board/item_list/Grid/";

	/// <summary>
	/// The props window lists Double EXP Card in row item_2 at its shop price of 200. Buying
	/// through the 1000 row leaves a count of 5 and 1000 less gold. With one held, the row offers
	/// use. Using it marks the bag's 100065 as inuse and offers cancel.
	/// </summary>
	[Fact]
	public void ARoomPropIsBoughtFromItsListAndPutInUse()
	{
		_h.CreateRoom("Dance", "Props");
		GameServer.Wallet mine = GameServer.Shop.Of(_h.Server, RoleManager.Instance.UID);
		int gold = mine.Gold;
		// The room's props: the two VIPs and the exp card, each priced by its shop row until one is held.
		_h.Click(Waiting + "TopLeft/ButtonItems");
		_h.Until(() => PlayerInput.Lookup(Props + "item_2/Buttons/btn_buy") != null);
		Assert.Equal("Double EXP Card", Label(Props + "item_2/lab_name"));
		Assert.Equal("200", Label(Props + "item_2/BuyPrice/lab_price"));
		_h.Click(Props + "item_2/Buttons/btn_buy");
		_h.Until(() => _h.Windows.Contains("BuyPropWindow"));
		Assert.Equal("1000", Label("NormalUI/BuyPropWindow/Mask/Board/item_view/BuyItem_1/lab_price"));
		_h.Click("NormalUI/BuyPropWindow/Mask/Board/item_view/BuyItem_1");
		_h.Click("NormalUI/BuyPropWindow/Mask/Board/btn_ok");
		_h.Until(() => !_h.Windows.Contains("BuyPropWindow") && PlayerInput.Lookup(Props + "item_2/Buttons/btn_use") != null);
		Assert.Equal("5", Label(Props + "item_2/Count/lab_count"));
		Assert.Equal(gold - 1000, mine.Gold);

		_h.Click(Props + "item_2/Buttons/btn_use");
		_h.Until(() => PlayerInput.Lookup(Props + "item_2/Using") != null);
		Assert.True(mine.Bag[100065].inuse);
		Assert.NotNull(PlayerInput.Lookup(Props + "item_2/Buttons/btn_cancel"));
		_h.Click("NormalUI/UsePropWindow/Mask/Board/Background/btn_close");
		_h.Until(() => !_h.Windows.Contains("UsePropWindow"));
		LeaveRoom();
	}

	[Fact]
	public void APresentToARoomPlayerChosenFirstReachesThem()
	{
		// The target is chosen first, then the first present is sent. b hears one item from the
		// user, and the gift window keeps b as its target.
		RoomTests.Player b = Joined("Gifts", "roomjobP");
		CS_PacketItemSendPresentRes heard = PresentChosenFirst(b);
		Assert.Equal("roomjobP", Label("NormalUI/PresentWindow/Mask/Board/Information/Target/lab_name"));
		Assert.Equal(RoleManager.Instance.UID, heard.sourcesn);
		Assert.Equal(1, heard.itemcnt);
		_h.Click("NormalUI/PresentWindow/Mask/Board/Background/btn_close");
		_h.Until(() => !_h.Windows.Contains("PresentWindow"));
		LeaveRoom();
	}

	/// <summary>
	/// Board path of the gift window, used by every present step.
	/// </summary>
	private const string Gift = "NormalUI/PresentWindow/Mask/Board/";

	// The gift window opened, B chosen with its btn_choose, then its first present sent: what B hears.
	private CS_PacketItemSendPresentRes PresentChosenFirst(RoomTests.Player b)
	{
		// The chooser closes itself on a pick, and only after that is the first present picked and
		// sent. What b hears is returned for the caller to check.
		_h.Click(Waiting + "BottomRight/Grid/Gift");
		_h.Until(() => PlayerInput.Lookup(Gift + "Information/btn_choose") != null);
		_h.Click(Gift + "Information/btn_choose");
		_h.Until(() => PlayerInput.Lookup(Chooser + "player_0") != null);
		_h.Click(Chooser + "player_0");
		_h.Until(() => !_h.Windows.Contains("PresentChoosePlayerWindow"));
		_h.Click(Gift + "item_list/item_0");
		_h.Until(() => PlayerInput.Lookup("NormalUI/PresentSendWindow/Mask/Board/btn_send") != null);
		_h.Click("NormalUI/PresentSendWindow/Mask/Board/btn_send");
		return b.Expect<CS_PacketItemSendPresentRes>(PacketID2.ITEM_SEND_PRESENT);
	}

	/// <summary>
	/// The present is picked, a count of 3 typed and Send pressed before any target is chosen,
	/// which opens the chooser. Choosing b then sends all 3, which land in b's bag and cost three
	/// times the listed price, for example 60 gold at a price of 20. Afterwards the gift window's
	/// own chooser only sets the target: b hears nothing within a second and the gold stays the
	/// same.
	/// </summary>
	[Fact]
	public void ThePlayerChosenAfterTheSendGetsTheCountTypedAndChoosingAloneSendsNothing()
	{
		RoomTests.Player b = Joined("Roses", "roomjobR");
		GameServer.Wallet mine = GameServer.Shop.Of(_h.Server, RoleManager.Instance.UID), theirs = GameServer.Shop.Of(_h.Server, _h.Server.Accounts["roomjobR"].Usersn);
		int gold = mine.Gold;
		_h.Click(Waiting + "BottomRight/Grid/Gift");
		_h.Until(() => PlayerInput.Lookup(Gift + "item_list/item_0") != null);
		// The price is read from the list rather than fixed, so the gold check follows whatever
		// the shop charges.
		int price = int.Parse(Label(Gift + "item_list/item_0/lab_price"));
		_h.Click(Gift + "item_list/item_0");
		_h.Until(() => PlayerInput.Lookup("NormalUI/PresentSendWindow/Mask/Board/btn_send") != null);
		_h.Type("NormalUI/PresentSendWindow/Mask/Board/Count_Input", "3");
		_h.Click("NormalUI/PresentSendWindow/Mask/Board/btn_send");
		_h.Until(() => PlayerInput.Lookup(Chooser + "player_0") != null);
		_h.Click(Chooser + "player_0");
		CS_PacketItemSendPresentRes heard = b.Expect<CS_PacketItemSendPresentRes>(PacketID2.ITEM_SEND_PRESENT);
		Assert.Equal(3, heard.itemcnt);
		Assert.Equal(3, theirs.Bag[heard.itemcode].itemcnt);
		// The gift window takes no target while a present waits for its answer.
		_h.Until(() => !Room.CurrentRoom.waitPresentRes);
		// Checked only after the client has stopped waiting on the present's answer.
		Assert.Equal(gold - 3 * price, mine.Gold);

		// The gift window's own chooser, the present still picked: the target alone.
		_h.Click(Gift + "Information/btn_choose");
		_h.Until(() => PlayerInput.Lookup(Chooser + "player_0") != null);
		_h.Click(Chooser + "player_0");
		_h.Until(() => !_h.Windows.Contains("PresentChoosePlayerWindow"));
		Assert.Throws<TimeoutException>(() => b.Expect<CS_PacketItemSendPresentRes>(PacketID2.ITEM_SEND_PRESENT, 1000));
		Assert.Equal(gold - 3 * price, mine.Gold);
		_h.Click(Gift + "Background/btn_close");
		_h.Until(() => !_h.Windows.Contains("PresentWindow"));
		LeaveRoom();
	}

	/// <summary>
	/// A callback on the client's dispatcher counts every ROOM_ACTION answer. Opening and closing
	/// the interaction window, then sending a present, must count none. A pat, whose answer closes
	/// the window, followed by a present must count exactly that one answer.
	/// </summary>
	[Fact]
	public void APresentAfterTheInteractionsWindowWasClosedOrUsedIsNoInteraction()
	{
		RoomTests.Player b = Joined("Hugs", "roomjobH");
		// Every ROOM_ACTION sent is answered to its sender, refused or not.
		int acts = 0;
		BELROREN.HandleMsgCallback answer = ms => acts++;
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, answer);
		// Each present ends with the gift window closed. This happens after the client stops
		// waiting on the answer, plus one more second in which any stray ROOM_ACTION answer would
		// already have arrived.
		void Present()
		{
			PresentChosenFirst(b);
			_h.Until(() => !Room.CurrentRoom.waitPresentRes);
			_h.Wait(1);
			_h.Click(Gift + "Background/btn_close");
			_h.Until(() => !_h.Windows.Contains("PresentWindow"));
		}
		_h.Click(Waiting + "BottomRight/Grid/Interact");
		_h.Until(() => PlayerInput.Lookup("NormalUI/InteractWindow/Mask/Board/item_list/item_0") != null);
		_h.Click("NormalUI/InteractWindow/Mask/Board/Background/btn_close");
		_h.Until(() => PlayerInput.Lookup("NormalUI/InteractWindow") == null);
		Present();
		Assert.Equal(0, acts);
		// A pat: its own answer closes the window.
		_h.Click(Waiting + "BottomRight/Grid/Interact");
		_h.Until(() => PlayerInput.Lookup("NormalUI/InteractWindow/Mask/Board/item_list/item_0") != null);
		_h.Click("NormalUI/InteractWindow/Mask/Board/item_list/item_0");
		_h.Until(() => PlayerInput.Lookup(Chooser + "player_0") != null);
		_h.Click(Chooser + "player_0");
		_h.Until(() => PlayerInput.Lookup("NormalUI/InteractWindow") == null);
		Present();
		// Unregistered before the final count is checked, so the callback does not outlive this
		// test.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, answer);
		Assert.Equal(1, acts);
		LeaveRoom();
	}

	[Fact]
	public void TheMountPanelOpensFromTheRoomAndComesBackAfterItsClose()
	{
		// Closing the mount panel removes it at once, with no wait, and the room's button brings
		// it back at once. After the room is left, the panel is not among the windows.
		_h.CreateRoom("Dance", "Rides");
		_h.Click(Waiting + "TopRight/ButtonMount");
		_h.Until(() => PlayerInput.Lookup("NormalUI/MountWindow/Mask/Board/Background/btn_close") != null);
		_h.Click("NormalUI/MountWindow/Mask/Board/Background/btn_close");
		Assert.Null(PlayerInput.Lookup("NormalUI/MountWindow"));
		_h.Click(Waiting + "TopRight/ButtonMount");
		Assert.NotNull(PlayerInput.Lookup("NormalUI/MountWindow"));
		LeaveRoom();
		Assert.DoesNotContain("MountWindow", _h.Windows);
	}

	// Three other players take the seats and get ready: the master is offered the start.
	private List<RoomTests.Player> FourReady(string name)
	{
		// Three connections enter and get ready, which with the master fills all four seats. The
		// master's countdown box then appears with its start message. The wait is given a limit of
		// 120.
		_h.CreateRoom("Dance", name);
		List<RoomTests.Player> others = new List<RoomTests.Player>();
		for (int i = 1; i < 4; i++)
		{
			RoomTests.Player p = new RoomTests.Player(_h.Port, name + i);
			p.Enter(Room.CurrentRoom.RoomInfo.roomno, "");
			p.Send(new CS_PacketRoomReadyReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_READY, ready = true });
			others.Add(p);
		}
		_h.Until(() => _h.Windows.Contains("MessageBoxCountDownWindow"), 120);
		Assert.Equal("Everyone is ready. The game starts when the count ends.", Label("NormalUI/MessageBoxCountDownWindow/Mask/Background/Label"));
		return others;
	}

	[Fact]
	public void FourPlayersReadyTheMastersCountDownStartsTheDanceAtItsEnd()
	{
		// The countdown starts at 30 and is watched down to 10 and then to its close, after which
		// the dance is played through with the others.
		List<RoomTests.Player> others = FourReady("countA");
		Assert.Equal("30", Label("NormalUI/MessageBoxCountDownWindow/Mask/Background/Time"));
		_h.Until(() => Label("NormalUI/MessageBoxCountDownWindow/Mask/Background/Time") == "10");
		_h.Until(() => !_h.Windows.Contains("MessageBoxCountDownWindow"));
		Danced(others);
		LeaveRoom();
	}

	// The dance started: the others are told, sync, and end it; its result closed.
	private void Danced(List<RoomTests.Player> others)
	{
		// Each other client must get the start answer with SUCCEED before it syncs. They all end
		// the game only once the dance window shows. The result window is closed with OK, and both
		// it and the dance window must be gone before this returns.
		foreach (RoomTests.Player p in others)
		{
			Assert.Equal(ret_error_code.SUCCEED, p.Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START).res);
			p.Send(new CS_PacketGameSyncReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SYNC });
		}
		_h.Until(() => _h.Windows.Contains("ClassicsDanceWindow"));
		foreach (RoomTests.Player p in others)
		{
			p.Send(new CS_PacketGameEndReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_GAMEEND });
		}
		_h.Until(() => _h.Windows.Contains("DanceResultWindow"), 60);
		_h.Click("NormalUI/DanceResultWindow/Buttons/ButtonOK");
		_h.Until(() => !_h.Windows.Contains("DanceResultWindow") && !_h.Windows.Contains("ClassicsDanceWindow"));
	}

	[Fact]
	public void TheStartRefusedInTheCountDownKeepsTheRoomWaitingForEveryone()
	{
		// The master's cancel reaches all three others as the relayed refusal. Five seconds later
		// no countdown has come back, the room state is still FIELD_STATE_WAIT, and no start has
		// reached the first of the others.
		List<RoomTests.Player> others = FourReady("countB");
		_h.Click("NormalUI/MessageBoxCountDownWindow/Mask/Background/Cancel");
		foreach (RoomTests.Player p in others)
		{
			p.Expect<CS_PacketRoomDonotStartReq>(PacketID2.ROOM_DONOT_START);
		}
		_h.Wait(5);
		Assert.DoesNotContain("MessageBoxCountDownWindow", _h.Windows);
		Assert.Equal(FIELD_STATE.FIELD_STATE_WAIT, Room.CurrentRoom.RoomInfo.state);
		Assert.DoesNotContain("ClassicsDanceWindow", _h.Windows);
		Assert.Throws<TimeoutException>(() => others[0].Expect<CS_PacketGameStartRes>(PacketID2.ROOM_GAME_START, 500));
		LeaveRoom();
	}

	[Fact]
	public void APlayerGoneFromTheRoomIsToldNothingAndTheOneStillThereLeavesAndMakesANewRoom()
	{
		// The entrant's server-side socket is shut for sending while its session stays among
		// Rooms.Connected. Leaving that room and then making a new one must still work for the
		// user.
		_h.CreateRoom("Dance", "Quits");
		new RoomTests.Player(_h.Port, "quits").Enter(Room.CurrentRoom.RoomInfo.roomno, "");
		// It quits: its connection is gone while its session is still among the live ones (as when two quit at once).
		GameServer.Account gone = _h.Server.Accounts["quits"];
		// First throws if no live session belongs to that account, which fails the test at this
		// line.
		GameServer.Rooms.Connected().First(s => s.Key.Account == gone).Value.Socket.Shutdown(SocketShutdown.Send);
		LeaveRoom();
		_h.CreateRoom("Dance", "After");
		LeaveRoom();
	}

	[Fact]
	public void AMasterGoneHandsTheRoomToTheNextWhoStartsItOnceTheOthersAreReady()
	{
		// goneA makes the room and invites the user, who takes seat 1, and goneC enters. When
		// goneA leaves, the user is told they now own the room and gets Begin. Once goneC's ready
		// shows at seat 2, the user starts, and the dance runs with goneC alone.
		RoomTests.Player a = new RoomTests.Player(_h.Port, "goneA");
		int roomno = a.Create("").roomno;
		a.Send(new CS_PacketInviteReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_INVITE, targetsn = { RoleManager.Instance.UID } });
		_h.Until(() => _h.Windows.Contains("RoomAcceptInviteWindow"));
		_h.Click("NormalUI/RoomAcceptInviteWindow/Mask/Background/OK");
		// Players.Count above zero waits for the slot list, which can arrive after the window
		// opens.
		_h.Until(() => _h.Windows.Contains("DanceWaitingWindow") && Room.CurrentRoom.Players.Count > 0);
		RoomTests.Player c = new RoomTests.Player(_h.Port, "goneC");
		c.Enter(roomno, "");
		a.Send(new CS_PacketRoomLeaveReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_LEAVE });
		_h.Until(() => PlayerInput.Lookup("TopUI/Tip")?.GetComponent<UILabel>().text == "You are now the room's owner.");
		_h.Until(() => PlayerInput.Lookup(Waiting + "BottomRight/Begin") != null);
		c.Send(new CS_PacketRoomReadyReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_READY, ready = true });
		_h.Until(() => Room.CurrentRoom.Players[2].ready);
		_h.Click(Waiting + "BottomRight/Begin");
		Danced(new List<RoomTests.Player> { c });
		LeaveRoom();
	}

	[Fact]
	public void AGirlAloneInARoomIsListedAsOneGirlInTheDanceHall()
	{
		// A female character alone in her room makes the hall's row show its first of four player
		// sprites as a woman and the other three as gray. The room is made before the hall is
		// opened, so it is in the hall's first list.
		RoomTests.Player girl = new RoomTests.Player(_h.Port, "roomgirl");
		// The create-char answer is not awaited; the Create that follows waits only for its own
		// answer.
		girl.Send(new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = "roomgirl", gender = GENDER.GENDER_FEMALE });
		string row = "NormalUI/DanceHallWindow/Mask/BR/Scroll View/Grid/room_9_" + girl.Create("").roomno.ToString("00") + "/Dance/SpriteP";
		_h.Click("DanceHall");
		_h.Until(() => PlayerInput.Lookup(row + "1") != null);
		Assert.Equal(new[] { "pic_xingbie_woman", "pic_xingbie_gray", "pic_xingbie_gray", "pic_xingbie_gray" }, new[] { 1, 2, 3, 4 }.Select(i => PlayerInput.Lookup(row + i).GetComponent<UISprite>().spriteName));
		_h.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
		_h.Until(() => _h.Windows.Contains("CommunityWindow"));
	}
}
