// Stand-in for the game's server: the one channel the roles are in, the rooms (their info, their 8 slots: 4 seats,
// then the audience), who is in them and in the hall's lobby, and the room requests' answers (create, list, enter,
// slots, ready, the master's song, stage, mode, name and seat changes, a move between the seats and the audience, the
// side taken in a team room, a role's walk, leave, invite, chat); notices go to every other client in
// the room (and the room list's updates to the clients in the lobby) through the registry of live sessions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
		private static readonly HashSet<Session> s_InChannel = new HashSet<Session>();
		private static int s_NextRoomno = 1;
		public const int Channel = 1;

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
				lock (s_InChannel) s_InChannel.Remove(session);
			}
		}

		/// <summary>The connected clients' sessions and connections, as they are now.</summary>
		public static List<KeyValuePair<Session, NetworkStream>> Connected()
		{
			lock (s_Live) return new List<KeyValuePair<Session, NetworkStream>>(s_Live);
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
			try
			{
				Write(stream, msg);
			}
			catch (Exception e) when (e is IOException || e is ObjectDisposedException)
			{
				// The client has gone, its session not yet out of the live ones: the notice is dropped.
				Console.WriteLine("notice not delivered: " + e.Message);
			}
		}

		/// <summary>Messages to a client in one write, each framed as TCPClient reads it.</summary>
		public static void Write(NetworkStream stream, params object[] msgs)
		{
			MemoryStream all = new MemoryStream();
			foreach (object msg in msgs)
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
				all.Write(frame, 0, frame.Length);
			}
			lock (stream)
			{
				all.WriteTo(stream);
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
					case PacketID2.GAME_CHANNEL_LIST:
						return Channels();
					case PacketID2.GAME_ROOM_LIST:
						CS_PacketRoomlistReq list = Read<CS_PacketRoomlistReq>(body);
						CS_PacketRoomlistRes rooms = new CS_PacketRoomlistRes();
						foreach (RoomState r in All.Values)
						{
							r.Info.roomtopcode = Interact.Top(r);
							if (r.Info.roomkind == list.roomkind) rooms.roominfo.Add(r.Info);
						}
						return rooms;
					case PacketID2.ROOM_CREATE:
						return Create(session, acc, Read<CS_PacketRoomCreateReq>(body));
					case PacketID2.ROOM_ENTER:
						CS_PacketRoomEtnerReq enter = Read<CS_PacketRoomEtnerReq>(body);
						Entered(session, Enter(session, acc, enter.roomno, enter.passwd));
						return true;
					case PacketID2.ROOM_SLOT_LIST:
						return SlotList(session);
					case PacketID2.ROOM_READY:
						return Ready(session, Read<CS_PacketRoomReadyReq>(body).ready);
					case PacketID2.ROOM_CHANGE_MUSIC:
					case PacketID2.ROOM_CHANGE_STAGE:
					case PacketID2.ROOM_CHANGE_GAMEMODE:
					case PacketID2.ROOM_MODIFY:
						return Change(session, id2, body);
					case PacketID2.ROOM_SLOT_OPERATE:
						return OperateSlot(session, Read<CS_PacketOperateSlotReq>(body));
					case PacketID2.ROOM_SLOT_ENTER_AUDIENCE:
					case PacketID2.ROOM_SLOT_ENTER_USER:
						return Move(session, id2 == PacketID2.ROOM_SLOT_ENTER_USER);
					case PacketID2.ROOM_CHANGE_TEAM:
						return ChangeTeam(session, Read<CS_PacketChangeTeamReq>(body).team);
					case PacketID2.CHAT_ROOM:
						return Chat(session, acc, Read<CS_PacketChatPrivateReq>(body));
					case PacketID2.ROOM_INVITE:
						return Invite(session, Read<CS_PacketInviteReq>(body));
					case PacketID2.ROOM_WALK:
						return Walk(session, Read<CS_PacketRoomWalkReq>(body));
					case PacketID2.ROOM_LEAVE:
						CS_PacketRoomLeaveRes left = new CS_PacketRoomLeaveRes();
						left.res = Leave(session) ? ret_error_code.SUCCEED : Refused;
						return left;
				}
			}
			return null;
		}

		/// <summary>The role in the game (its first GAME_USERINFO_SELF) is put in the one channel: the hall's title is its
		/// channel's name.</summary>
		public static void EnterChannel(Session session)
		{
			lock (s_InChannel)
			{
				if (!s_InChannel.Add(session)) return;
			}
			CS_PacketChannelenterRes res = new CS_PacketChannelenterRes();
			res.res = ret_error_code.SUCCEED;
			res.channelno = Channel;
			res.tick = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			Push(session, PacketID.GAME_PROTOCOL, PacketID2.GAME_ENTER_CHANNEL, res);
		}

		private static CS_PacketChannellistRes Channels()
		{
			CS_PacketChannellistRes res = new CS_PacketChannellistRes();
			PacketChannelInfo channel = new PacketChannelInfo();
			channel.channelno = Channel;
			channel.name = "";
			lock (s_Live) channel.curuser = s_Live.Count;
			channel.maxuser = 500;
			res.channelinfo.Add(channel);
			PacketPlanetInfo planet = new PacketPlanetInfo();
			planet.name = "Star";
			planet.startchannelno = Channel;
			planet.endchannelno = Channel;
			res.planet.Add(planet);
			return res;
		}

		internal static T Read<T>(byte[] body)
		{
			return Serializer.Deserialize<T>(new MemoryStream(body));
		}

		internal static RoomState RoomOf(Session session, out int slot)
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
			room.Info.diff = req.musicdiff != 0 ? req.musicdiff : 1;
			room.Info.randmusic = req.randmusic;
			// A room asked without a stage (the carnival's) is given the first.
			room.Info.stageid = req.stage != 0 ? req.stage : 1;
			room.Info.randstage = req.randstage;
			room.Info.wutai = req.wutai;
			room.Info.teammode = req.teammode;
			room.Info.bigktv = req.bigktv;
			room.Info.maxuser = Seats;
			room.Info.maxaudience = room.Slots.Length - Seats;
			room.Info.state = FIELD_STATE.FIELD_STATE_WAIT;
			// A KTV room's 4 seats (the screens) by the slot in each, all empty (255) until its master takes the first.
			if (req.roomkind == ROOMKIND.ROOMKIND_KTV) room.Info.ktvpos.AddRange(new[] { 255, 255, 255, 255 });
			if (req.roomkind == ROOMKIND.ROOMKIND_WEDDING) room.Info.stageid = Couple.WeddingStage(session);
			for (int i = 0; i < room.Slots.Length; i++)
			{
				room.Slots[i] = new PacketSlotUserInfo();
				room.Slots[i].slotstate = SLOT_STATE.STATE_OPEN;
			}
			All[room.Info.roomno] = room;
			// The creator is let in as any player is; the window that made the room closes on the create answer.
			Entered(session, Enter(session, acc, room.Info.roomno, room.Info.passwdstr));
			return new CS_PacketRoomCreateRes();
		}

		// The enter answer, then (when let in) the room's slots, which the room's waiting window reads as it opens: in one
		// write, so that the client has the slots before its room's scene is loaded.
		private static void Entered(Session session, CS_PacketRoomEnterRes res)
		{
			NetworkStream stream;
			lock (s_Live)
			{
				if (!s_Live.TryGetValue(session, out stream)) return;
			}
			res.id1 = PacketID.ROOM_PROTOCOL;
			res.id2 = PacketID2.ROOM_ENTER;
			if (res.res != ret_error_code.SUCCEED)
			{
				Write(stream, res);
				return;
			}
			CS_PacketRoomSlotlistRes slots = (CS_PacketRoomSlotlistRes)SlotList(session);
			slots.id1 = PacketID.ROOM_PROTOCOL;
			slots.id2 = PacketID2.ROOM_SLOT_LIST;
			Write(stream, res, slots);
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
			int slot = Array.FindIndex(room.Slots, u => u.slotstate == SLOT_STATE.STATE_OPEN);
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
			Roles.Fill(session.State, acc, user.baseinfo);
			// What the role wears (its wings among them: Room.RoleHasWing), for the room's players to draw it.
			user.iteminfo.Clear();
			user.iteminfo.AddRange(Shop.Of(session.State, acc.Usersn).Bag.Values.Where(i => i.inuse));
			user.guildinfo = new PacketGuildInfo();
			if (room.Info.mastersn == 0)
			{
				user.ismaster = true;
				room.Info.mastersn = acc.Usersn;
				room.Info.masternick = acc.Nick;
				if (room.Info.ktvpos.Count > 0) room.Info.ktvpos[0] = slot;
			}
			Count(room);
			CS_PacketEnterRoomNoticeRes notice = new CS_PacketEnterRoomNoticeRes();
			notice.slotidx = slot;
			notice.userinfo = user;
			Tell(room, session, PacketID2.ROOM_ENTER_NOTICE, notice);
			Updated(room);
			// A carnival room (the carnival hall's) counts for its daily quest.
			if (room.Info.roomkind == ROOMKIND.ROOMKIND_SNS) Tasks.Did(session, TraceWindowType.GotoHDHomePage);
			res.res = ret_error_code.SUCCEED;
			res.roominfo = room.Info;
			return res;
		}

		internal static object SlotList(Session session)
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

		/// <summary>The master's change of the room's song, stage, mode or name and password: the room's info takes it and
		/// every client in the room (and the lobby's list) is told. Another player's change is not answered.</summary>
		private static object Change(Session session, PacketID2 id2, byte[] body)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			if (room == null || !room.Slots[slot].ismaster) return true;
			PacketRoomInfo info = room.Info;
			object res;
			switch (id2)
			{
				case PacketID2.ROOM_CHANGE_MUSIC:
					CS_PacketChangeMusicReq music = Read<CS_PacketChangeMusicReq>(body);
					info.musicid = music.musicid;
					info.diff = music.diff;
					info.speed = music.speed;
					info.randmusic = music.randmusic;
					res = new CS_PacketChangeMusicRes { res = ret_error_code.SUCCEED, musicid = info.musicid, diff = info.diff, speed = info.speed, randmusic = info.randmusic };
					break;
				case PacketID2.ROOM_CHANGE_STAGE:
					CS_PacketChangeStageReq stage = Read<CS_PacketChangeStageReq>(body);
					info.stageid = stage.stageid;
					info.randstage = stage.isrand;
					res = new CS_PacketChangeStageRes { stageid = info.stageid, isrand = info.randstage ? 1 : 0 };
					break;
				case PacketID2.ROOM_CHANGE_GAMEMODE:
					CS_PacketChangeGamemodeReq mode = Read<CS_PacketChangeGamemodeReq>(body);
					info.gamemode = mode.gamemode;
					info.randmode = mode.randgamemode;
					res = new CS_PacketChangeGamemodeRes { gamemode = (int)info.gamemode, randgamemode = info.randmode };
					break;
				default:
					CS_PacketRoomModifyReq modify = Read<CS_PacketRoomModifyReq>(body);
					info.roomname = modify.name;
					info.passwdstr = modify.passwd ?? "";
					res = new CS_PacketRoomModifyRes { name = info.roomname, passwd = info.passwdstr };
					break;
			}
			foreach (Session s in room.Sessions)
			{
				if (s != null) Push(s, PacketID.ROOM_PROTOCOL, id2, res);
			}
			Updated(room);
			return true;
		}

		/// <summary>The master opens or closes a seat; closing a taken seat puts its player out (that client reads the
		/// closed seat as its own and leaves).</summary>
		private static object OperateSlot(Session session, CS_PacketOperateSlotReq req)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			CS_PacketOperateSlotRes res = new CS_PacketOperateSlotRes();
			res.res = Refused;
			res.slot = req.slot;
			res.operate = req.operate;
			bool close = req.operate == (int)SLOT_STATE.STATE_CLOSE;
			if (room == null || !room.Slots[slot].ismaster || req.slot < 0 || req.slot >= room.Slots.Length || req.slot == slot
				|| (!close && req.operate != (int)SLOT_STATE.STATE_OPEN))
			{
				return res;
			}
			res.res = ret_error_code.SUCCEED;
			Tell(room, session, PacketID2.ROOM_SLOT_OPERATE, res);
			Session taken = room.Sessions[req.slot];
			if (taken != null && close) Leave(taken);
			if (room.Sessions[req.slot] == null) room.Slots[req.slot].slotstate = close ? SLOT_STATE.STATE_CLOSE : SLOT_STATE.STATE_OPEN;
			// A closed seat is one player fewer, as the hall's list and fast join read the room.
			room.Info.maxuser = Seats - room.Slots.Take(Seats).Count(u => u.slotstate == SLOT_STATE.STATE_CLOSE);
			Updated(room);
			return res;
		}

		/// <summary>A player moves from a seat to the audience's first open slot (toSeat false) or from the audience to the first
		/// open seat: every client in the room is told the old and new slot; the mover is ready no more, and a master who
		/// goes to watch hands the room to the first seated player. No open slot of that kind: the mover is refused.</summary>
		private static object Move(Session session, bool toSeat)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			if (room == null) return true;
			int to = Array.FindIndex(room.Slots, toSeat ? 0 : Seats, toSeat ? Seats : room.Slots.Length - Seats, u => u.slotstate == SLOT_STATE.STATE_OPEN);
			dynamic res = toSeat ? (object)new CS_PacketEnterUserSlotRes() : new CS_PacketEnterAudienceSlotRes();
			res.res = Refused;
			if ((slot < Seats) == toSeat || to < 0) return res;
			PacketSlotUserInfo user = room.Slots[slot];
			bool master = user.ismaster;
			user.ready = false;
			user.ismaster = false;
			room.Slots[to] = user;
			room.Sessions[to] = session;
			room.Slots[slot] = new PacketSlotUserInfo { slotstate = SLOT_STATE.STATE_OPEN };
			room.Sessions[slot] = null;
			res.res = ret_error_code.SUCCEED;
			res.newslot = to;
			res.oldslot = slot;
			Tell(room, null, toSeat ? PacketID2.ROOM_SLOT_ENTER_USER : PacketID2.ROOM_SLOT_ENTER_AUDIENCE, res);
			int next = Array.FindIndex(room.Sessions, 0, Seats, s => s != null);
			if (master && next >= 0)
			{
				room.Slots[next].ismaster = true;
				room.Slots[next].ready = false;
				room.Info.mastersn = room.Slots[next].baseinfo.usersn;
				room.Info.masternick = room.Slots[next].baseinfo.nick;
				Tell(room, null, PacketID2.ROOM_SLOT_CHANGE_MASTER, new CS_PacketChangeMasterRes { res = ret_error_code.SUCCEED, slot = next });
			}
			else if (master)
			{
				user.ismaster = true;
			}
			Count(room);
			Updated(room);
			return true;
		}

		/// <summary>A seated player of a team room takes a side: the room is told the slot and the side, one above the
		/// TEAMIDX, as its clients read it back; elsewhere nothing is answered.</summary>
		private static object ChangeTeam(Session session, TEAMIDX team)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			if (room == null || slot >= Seats || room.Info.teammode == 0 || (team != TEAMIDX.TEAM_RED && team != TEAMIDX.TEAM_BLUE)) return true;
			room.Slots[slot].teamidx = team;
			Tell(room, null, PacketID2.ROOM_CHANGE_TEAM, new CS_PacketChangeTeamRes { slot = slot, team = team + 1 });
			return true;
		}

		/// <summary>A line said in the room comes back to its sayer and goes to everyone else in the room (the chat board and
		/// the bubble over the sayer read it as a notice); an empty line or one from no room is refused.</summary>
		private static object Chat(Session session, Account acc, CS_PacketChatPrivateReq req)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			CS_PacketChatRoomRes res = new CS_PacketChatRoomRes { res = ret_error_code.NONE };
			if (room == null || string.IsNullOrEmpty(req.content)) return res;
			res = new CS_PacketChatRoomRes { res = ret_error_code.ERROR_CHAT_NOTICE, content = req.content, type = req.type, sourcesn = acc.Usersn, sourcenick = acc.Nick, level = 1, url = "" };
			foreach (Session s in room.Sessions)
			{
				if (s != null && s != session) Push(s, PacketID.CHAT_PROTOCOL, PacketID2.CHAT_ROOM, res);
			}
			return res;
		}

		/// <summary>The room the role is in, for its status (Social's SOCIAL_USERSTATUS_GET).</summary>
		public static void Where(int usersn, UserStatusInfo info)
		{
			lock (All)
			{
				foreach (RoomState r in All.Values)
				{
					int slot = Array.FindIndex(r.Slots, u => u.slotstate == SLOT_STATE.STATE_EXIST && u.baseinfo.usersn == usersn);
					if (slot < 0) continue;
					info.roomno = r.Info.roomno;
					info.roomkind = r.Info.roomkind;
					info.roomname = r.Info.roomname;
				}
			}
		}

		/// <summary>A player in a room invites roles by usersn: each invitee's client gets the room (channel and info) to accept;
		/// the inviter is not answered.</summary>
		private static object Invite(Session session, CS_PacketInviteReq req)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			if (room == null) return true;
			CS_PacketInviteRes res = new CS_PacketInviteRes { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_INVITE, channelno = Channel, roominfo = room.Info };
			Social.Push(session.State, res, a => a != session.Account && req.targetsn.Contains(a.Usersn));
			return true;
		}

		/// <summary>Takes the client out of its room: the others are told, the first one left becomes the master (told to the
		/// room as on a seat change), and an empty room is gone from the lobby's list. False when it was in none.</summary>
		private static bool Leave(Session session)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			if (room == null) return false;
			PacketSlotUserInfo user = room.Slots[slot];
			room.Sessions[slot] = null;
			room.Slots[slot] = new PacketSlotUserInfo();
			room.Slots[slot].slotstate = SLOT_STATE.STATE_OPEN;
			int seat = room.Info.ktvpos.IndexOf(slot);
			if (seat >= 0) room.Info.ktvpos[seat] = 255;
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
				// The new master of a KTV room moves to the first seat, as its clients read the change.
				if (room.Info.ktvpos.Count > 0)
				{
					seat = room.Info.ktvpos.IndexOf(next);
					if (seat >= 0) room.Info.ktvpos[seat] = 255;
					room.Info.ktvpos[0] = next;
				}
				Tell(room, null, PacketID2.ROOM_SLOT_CHANGE_MASTER, new CS_PacketChangeMasterRes { res = ret_error_code.SUCCEED, slot = next });
			}
			Count(room);
			Updated(room);
			return true;
		}

		private static void Count(RoomState room)
		{
			room.Info.curmaleuser = 0;
			room.Info.curfemaleuser = 0;
			room.Info.curaudience = 0;
			for (int i = 0; i < room.Slots.Length; i++)
			{
				if (room.Sessions[i] == null) continue;
				if (i >= Seats) room.Info.curaudience++;
				else if (room.Slots[i].baseinfo.gender == GENDER.GENDER_FEMALE) room.Info.curfemaleuser++;
				else room.Info.curmaleuser++;
			}
		}

		// A notice to every client in the room but the one whose request it answers.
		internal static void Tell(RoomState room, Session from, PacketID2 id2, object msg)
		{
			foreach (Session s in room.Sessions)
			{
				if (s != null && s != from) Push(s, PacketID.ROOM_PROTOCOL, id2, msg);
			}
		}

		/// <summary>A role's walk (its turns, and where it is now) told to every client in its room, the walker's own
		/// included (its client passes it over); its slot keeps where it is, for the clients that enter later.</summary>
		private static object Walk(Session session, CS_PacketRoomWalkReq req)
		{
			int slot;
			RoomState room = RoomOf(session, out slot);
			if (room == null) return true;
			CS_PacketRoomWalkRes res = new CS_PacketRoomWalkRes { usersn = room.Slots[slot].baseinfo.usersn, finalstep = req.finalstep, posx = req.posx, posy = req.posy, posz = req.posz, dirx = req.dirx, diry = req.diry, dirz = req.dirz };
			res.pos.AddRange(req.pos);
			res.dir.AddRange(req.dir);
			Keep(room.Slots[slot], req);
			Tell(room, session, PacketID2.ROOM_WALK, res);
			return res;
		}

		/// <summary>What a role in a room wears (its ride among them), put on or taken off: its slot takes it, and the room's
		/// other clients are told, for them to ask for the slots and draw the role anew.</summary>
		public static void Wore(Session session, Account acc)
		{
			lock (All)
			{
				int slot;
				RoomState room = RoomOf(session, out slot);
				if (room == null) return;
				room.Slots[slot].iteminfo.Clear();
				room.Slots[slot].iteminfo.AddRange(Shop.Of(session.State, acc.Usersn).Bag.Values.Where(i => i.inuse));
				Tell(room, session, PacketID2.ROOM_USER_UPDATE, new CS_PacketRoomUserUpdateRes { usersn = acc.Usersn });
			}
		}

		/// <summary>Where a walk (a room's or the couple house's) leaves the role, kept on its slot or house entry.</summary>
		public static void Keep(PacketSlotUserInfo user, dynamic walk)
		{
			user.posx = walk.posx;
			user.posy = walk.posy;
			user.posz = walk.posz;
			user.dirx = walk.dirx;
			user.diry = walk.diry;
			user.dirz = walk.dirz;
		}

		private static void Updated(RoomState room)
		{
			CS_PacketRoomUpdateRes update = new CS_PacketRoomUpdateRes();
			update.roominfo = room.Info;
			update.roominfo.roomtopcode = Interact.Top(room);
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
