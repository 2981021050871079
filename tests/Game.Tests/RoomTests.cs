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
	private static readonly int Port = StartServer();

	private static int StartServer()
	{
		TcpListener listener = GameServer.Program.Start(0);
		Thread accept = new Thread(() => GameServer.Program.Accept(listener, new GameServer.State()));
		accept.IsBackground = true;
		accept.Start();
		return ((IPEndPoint)listener.LocalEndpoint).Port;
	}

	private sealed class Player
	{
		private readonly NetworkStream _stream;
		private readonly BlockingCollection<byte[]> _got = new BlockingCollection<byte[]>();

		public Player(string name)
		{
			TcpClient tcp = new TcpClient();
			tcp.Connect(IPAddress.Loopback, Port);
			_stream = tcp.GetStream();
			Thread reader = new Thread(() =>
			{
				byte[] head = new byte[4];
				while (Read(head))
				{
					byte[] body = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
					if (!Read(body)) break;
					_got.Add(body);
				}
			});
			reader.IsBackground = true;
			reader.Start();
			Send(new CS_PacketLoginRegisterReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_REGISTER, username = name, passwd = "pw" });
			Send(new CS_PacketLoginLoginReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_LOGIN, username = name, passwd = "pw" });
			Expect<CS_PacketLoginLoginRes>(PacketID2.LOGIN_LOGIN);
		}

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
			GameServer.Rooms.Write(_stream, msg);
		}

		/// <summary>The next message of that id, skipping the others.</summary>
		public T Expect<T>(PacketID2 id2)
		{
			byte[] body;
			while (_got.TryTake(out body, 5000))
			{
				if (Serializer.Deserialize<GameServer.Head>(new MemoryStream(body)).id2 == (int)id2) return Serializer.Deserialize<T>(new MemoryStream(body));
			}
			throw new TimeoutException("no " + id2);
		}

		public PacketRoomInfo Create(string passwd)
		{
			Send(new CS_PacketRoomCreateReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_CREATE, roomname = "r", roomkind = ROOMKIND.ROOMKIND_NORMAL, passwd = passwd, stage = 1, wutai = 1 });
			return Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER).roominfo;
		}

		public CS_PacketRoomEnterRes Enter(int roomno, string passwd)
		{
			Send(new CS_PacketRoomEtnerReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ENTER, roomno = roomno, passwd = passwd });
			return Expect<CS_PacketRoomEnterRes>(PacketID2.ROOM_ENTER);
		}

		public List<PacketSlotUserInfo> Slots()
		{
			Send(new CS_PacketRoomSlotlistReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_SLOT_LIST });
			return Expect<CS_PacketRoomSlotlistRes>(PacketID2.ROOM_SLOT_LIST).slotinfo;
		}
	}

	[Fact]
	public void ARoomMadeShowsInAnotherClientsListAndItsPasswordIsChecked()
	{
		Player a = new Player("roomA1"), b = new Player("roomB1");
		PacketRoomInfo made = a.Create("123");
		b.Send(new CS_PacketRoomlistReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_ROOM_LIST, roomkind = ROOMKIND.ROOMKIND_NORMAL });
		// The dance hall's kind is the field's default: the room still reads as the dance hall's.
		Assert.Contains(b.Expect<CS_PacketRoomlistRes>(PacketID2.GAME_ROOM_LIST).roominfo, r => r.roomno == made.roomno && r.roomkind == ROOMKIND.ROOMKIND_NORMAL);

		Assert.Equal(ret_error_code.ERROR_ROOMENTER_PASSWORD_ERROR, b.Enter(made.roomno, "999").res);
		Assert.NotEqual(ret_error_code.SUCCEED, b.Enter(made.roomno + 1000, "").res);
		Assert.Equal(ret_error_code.SUCCEED, b.Enter(made.roomno, "123").res);
		CS_PacketEnterRoomNoticeRes notice = a.Expect<CS_PacketEnterRoomNoticeRes>(PacketID2.ROOM_ENTER_NOTICE);
		Assert.Equal(1, notice.slotidx);
		Assert.Equal("roomB1", notice.userinfo.baseinfo.nick);
	}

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
		Assert.Equal(0, b.Expect<CS_PacketRoomLeaveNoticeRes>(PacketID2.ROOM_LEAVE_NOTICE).slot);
		List<PacketSlotUserInfo> slots = b.Slots();
		Assert.Equal(SLOT_STATE.STATE_EXIST, slots[1].slotstate);
		Assert.True(slots[1].ismaster);
		Assert.False(slots[1].ready);
	}

	[Fact]
	public void AFullRoomRefusesTheNextPlayer()
	{
		Player a = new Player("roomA3");
		PacketRoomInfo made = a.Create("");
		for (int i = 1; i < 8; i++)
		{
			Assert.Equal(ret_error_code.SUCCEED, new Player("roomF3" + i).Enter(made.roomno, "").res);
		}
		Assert.NotEqual(ret_error_code.SUCCEED, new Player("roomG3").Enter(made.roomno, "").res);
	}
}
