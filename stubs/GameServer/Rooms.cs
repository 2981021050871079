// Stand-in for the game's server: the rooms (their info, their 8 slots: 4 seats, then the audience), who is in
// them and in the hall's lobby, and the room requests' answers; notices go to every other client in the room
// (and the room list's updates to the clients in the lobby) through the registry of live sessions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public class RoomState
	{
		public PacketRoomInfo Info;
		public PacketSlotUserInfo[] Slots = new PacketSlotUserInfo[8];
		public Session[] Sessions = new Session[8];
	}

	public static class Rooms
	{
		// Not SUCCEED: no such room, or no free slot (ret_error_code names neither).
		private const ret_error_code Refused = ret_error_code.NONE;
		private const int Seats = 4;
		public static readonly Dictionary<int, RoomState> All = new Dictionary<int, RoomState>();
		private static readonly Dictionary<Session, NetworkStream> s_Live = new Dictionary<Session, NetworkStream>();
		private static readonly Dictionary<Session, Account> s_Accounts = new Dictionary<Session, Account>();
		private static readonly HashSet<Session> s_Lobby = new HashSet<Session>();
		private static int s_NextRoomno = 1;

		/// <summary>A client's connection, for the notices to it (Program.Serve); null stream when it is gone.</summary>
		public static void Live(Session session, NetworkStream stream)
		{
			lock (s_Live)
			{
				if (stream != null) s_Live[session] = stream; else s_Live.Remove(session);
			}
			if (stream == null)
			{
				lock (All) { Leave(session); s_Lobby.Remove(session); }
			}
		}

		/// <summary>One message to a client, framed as TCPClient reads it.</summary>
		public static void Push(Session session, PacketID id1, PacketID2 id2, dynamic msg)
		{
			NetworkStream stream;
			lock (s_Live)
			{
				if (!s_Live.TryGetValue(session, out stream)) return;
			}
			msg.id1 = id1;
			msg.id2 = id2;
			Write(stream, msg);
		}

		public static void Write(NetworkStream stream, object msg)
		{
			MemoryStream ms = new MemoryStream();
			ms.Position = 4;
			Serializer.NonGeneric.Serialize(ms, msg);
			byte[] frame = ms.ToArray();
			int len = frame.Length - 4;
			frame[0] = (byte)(len >> 24);
			frame[1] = (byte)(len >> 16);
			frame[2] = (byte)(len >> 8);
			frame[3] = (byte)len;
			lock (stream)
			{
				stream.Write(frame, 0, frame.Length);
			}
		}

		/// <summary>The answer to a room request (Session.Build's default), null when it is none of these.</summary>
		public static object Build(Session session, Account acc, PacketID2 id2, byte[] body)
		{
			lock (All)
			{
				if (acc != null) s_Accounts[session] = acc;
				switch (id2)
				{
					case PacketID2.GAME_SETINLOBBY:
						if (Read<CS_PacketSetInLobbyReq>(body).inLobby) s_Lobby.Add(session); else s_Lobby.Remove(session);
						return true;
					case PacketID2.GAME_ROOM_LIST:
						CS_PacketRoomlistReq list = Read<CS_PacketRoomlistReq>(body);
						CS_PacketRoomlistRes rooms = new CS_PacketRoomlistRes();
						foreach (RoomState r in All.Values)
						{
							if (r.Info.roomkind == list.roomkind) rooms.roominfo.Add(r.Info);
						}
						return rooms;
					case PacketID2.ROOM_CREATE:
						return Create(session, acc, Read<CS_PacketRoomCreateReq>(body));
					case PacketID2.ROOM_ENTER:
						CS_PacketRoomEtnerReq enter = Read<CS_PacketRoomEtnerReq>(body);
						return Enter(session, acc, enter.roomno, enter.passwd);
					case PacketID2.ROOM_SLOT_LIST:
						return SlotList(session);
					case PacketID2.ROOM_READY:
						return Ready(session, Read<CS_PacketRoomReadyReq>(body).ready);
					case PacketID2.ROOM_LEAVE:
						CS_PacketRoomLeaveRes left = new CS_PacketRoomLeaveRes();
						left.res = Leave(session) ? ret_error_code.SUCCEED : Refused;
						return left;
				}
			}
			return null;
		}

		private static T Read<T>(byte[] body)
		{
			return Serializer.Deserialize<T>(new MemoryStream(body));
		}

		private static RoomState RoomOf(Session session, out int slot)
		{
			foreach (RoomState r in All.Values)
			{
				slot = Array.IndexOf(r.Sessions, session);
				if (slot >= 0) return r;
			}
			slot = -1;
			return null;
		}

		private static object Create(Session session, Account acc, CS_PacketRoomCreateReq req)
		{
			if (acc == null) return null;
			RoomState room = new RoomState();
			room.Info = new PacketRoomInfo();
			room.Info.roomno = s_NextRoomno++;
			room.Info.roomname = req.roomname;
			room.Info.passwdstr = req.passwd ?? "";
			room.Info.roomkind = req.roomkind;
			room.Info.gamemode = req.gamemode == GAMEMODE.GAMEMODE_ALL ? GAMEMODE.GAMEMODE_CLASSICS : req.gamemode;
			room.Info.musicid = req.musicid != 0 ? req.musicid : 10001;
			room.Info.diff = req.musicdiff;
			room.Info.randmusic = req.randmusic;
			room.Info.stageid = req.stage;
			room.Info.randstage = req.randstage;
			room.Info.wutai = req.wutai;
			room.Info.teammode = req.teammode;
			room.Info.bigktv = req.bigktv;
			room.Info.maxuser = Seats;
			room.Info.maxaudience = room.Slots.Length - Seats;
			room.Info.state = FIELD_STATE.FIELD_STATE_WAIT;
			for (int i = 0; i < room.Slots.Length; i++)
			{
				room.Slots[i] = new PacketSlotUserInfo();
				room.Slots[i].slotstate = SLOT_STATE.STATE_OPEN;
			}
			All[room.Info.roomno] = room;
			// The creator is let in as any player is; the window that made the room closes on the create answer.
			Push(session, PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER, Enter(session, acc, room.Info.roomno, room.Info.passwdstr));
			return new CS_PacketRoomCreateRes();
		}

		private static CS_PacketRoomEnterRes Enter(Session session, Account acc, int roomno, string passwd)
		{
			CS_PacketRoomEnterRes res = new CS_PacketRoomEnterRes();
			res.res = Refused;
			RoomState room;
			if (acc == null || !All.TryGetValue(roomno, out room)) return res;
			if (!string.IsNullOrEmpty(room.Info.passwdstr) && room.Info.passwdstr != passwd)
			{
				res.res = ret_error_code.ERROR_ROOMENTER_PASSWORD_ERROR;
				return res;
			}
			int slot = Array.IndexOf(room.Sessions, null);
			if (slot < 0) return res;
			Leave(session);
			room.Sessions[slot] = session;
			PacketSlotUserInfo user = room.Slots[slot];
			user.slotstate = SLOT_STATE.STATE_EXIST;
			user.ready = false;
			user.posx = 10000f;
			user.baseinfo = new PacketBaseInfo();
			user.baseinfo.usersn = acc.Usersn;
			user.baseinfo.nick = acc.Nick;
			user.baseinfo.username = acc.Nick;
			user.baseinfo.level = 1;
			user.baseinfo.headmd5 = "";
			user.guildinfo = new PacketGuildInfo();
			if (room.Info.mastersn == 0)
			{
				user.ismaster = true;
				room.Info.mastersn = acc.Usersn;
				room.Info.masternick = acc.Nick;
			}
			Count(room);
			CS_PacketEnterRoomNoticeRes notice = new CS_PacketEnterRoomNoticeRes();
			notice.slotidx = slot;
			notice.userinfo = user;
			Tell(room, session, PacketID2.ROOM_ENTER_NOTICE, notice);
			Updated(room);
			res.res = ret_error_code.SUCCEED;
			res.roominfo = room.Info;
			return res;
		}

		private static object SlotList(Session session)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			CS_PacketRoomSlotlistRes res = new CS_PacketRoomSlotlistRes();
			if (room != null) res.slotinfo.AddRange(room.Slots);
			return res;
		}

		private static object Ready(Session session, bool ready)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			CS_PacketRoomReadyRes res = new CS_PacketRoomReadyRes();
			res.res = Refused;
			res.ready = ready;
			res.slot = slot;
			// The master starts the game and seats behind the 4 players watch: neither gets ready.
			if (room == null || slot >= Seats || room.Slots[slot].ismaster) return res;
			room.Slots[slot].ready = ready;
			res.res = ret_error_code.SUCCEED;
			Tell(room, session, PacketID2.ROOM_READY, Copy(res));
			return res;
		}

		/// <summary>Takes the client out of its room: the others are told, the first one left becomes the master,
		/// and an empty room is gone from the lobby's list. False when it was in none.</summary>
		private static bool Leave(Session session)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			if (room == null) return false;
			PacketSlotUserInfo user = room.Slots[slot];
			room.Sessions[slot] = null;
			room.Slots[slot] = new PacketSlotUserInfo();
			room.Slots[slot].slotstate = SLOT_STATE.STATE_OPEN;
			CS_PacketRoomLeaveNoticeRes notice = new CS_PacketRoomLeaveNoticeRes();
			notice.slot = slot;
			notice.nick = user.baseinfo.nick;
			Tell(room, session, PacketID2.ROOM_LEAVE_NOTICE, notice);
			int next = Array.FindIndex(room.Sessions, s => s != null);
			if (next < 0)
			{
				All.Remove(room.Info.roomno);
				CS_PacketDeleteRoomRes deleted = new CS_PacketDeleteRoomRes();
				deleted.roomno = room.Info.roomno;
				foreach (Session s in s_Lobby) Push(s, PacketID.GAME_PROTOCOL, PacketID2.GAME_DELETE_ROOM, deleted);
				return true;
			}
			if (user.ismaster)
			{
				room.Slots[next].ismaster = true;
				room.Slots[next].ready = false;
				room.Info.mastersn = room.Slots[next].baseinfo.usersn;
				room.Info.masternick = room.Slots[next].baseinfo.nick;
			}
			Count(room);
			Updated(room);
			return true;
		}

		private static void Count(RoomState room)
		{
			room.Info.curmaleuser = 0;
			room.Info.curaudience = 0;
			for (int i = 0; i < room.Slots.Length; i++)
			{
				if (room.Sessions[i] == null) continue;
				if (i < Seats) room.Info.curmaleuser++; else room.Info.curaudience++;
			}
		}

		// A notice to every client in the room but the one whose request it answers.
		private static void Tell(RoomState room, Session from, PacketID2 id2, object msg)
		{
			foreach (Session s in room.Sessions)
			{
				if (s != null && s != from) Push(s, PacketID.ROOM_PROTOCOL, id2, msg);
			}
		}

		private static void Updated(RoomState room)
		{
			CS_PacketRoomUpdateRes update = new CS_PacketRoomUpdateRes();
			update.roominfo = room.Info;
			foreach (Session s in s_Lobby) Push(s, PacketID.GAME_PROTOCOL, PacketID2.GAME_ROOM_UPDATE, update);
		}

		private static CS_PacketRoomReadyRes Copy(CS_PacketRoomReadyRes res)
		{
			CS_PacketRoomReadyRes c = new CS_PacketRoomReadyRes();
			c.res = res.res;
			c.ready = res.ready;
			c.slot = res.slot;
			return c;
		}
	}
}
