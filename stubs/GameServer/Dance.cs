// Stand-in for the game's server: a dance room's game, from the master's start to the end-of-game answer. The
// start goes to everyone in the room; the music starts when every seated player has synced; each judgement a
// player sends is added to the score the room is told; when every seated player has ended, each is given his
// place, grade, experience and money from the scores the judgements made (the room's members: Rooms.All).
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public static class Dance
	{
		private const ret_error_code Refused = ret_error_code.NONE;
		private const int Seats = 4;
		// Points of a judgement, by its value (the client's DanceScore: miss, bad, cool, great, perfect, taiko hit).
		private static readonly int[] Points = { 0, 100, 200, 300, 400, 100 };
		private static readonly Random Rng = new Random();
		private static readonly Dictionary<RoomState, Player[]> s_Games = new Dictionary<RoomState, Player[]>();
		/// <summary>Each role's experience and money, as the games have left them.</summary>
		public static readonly Dictionary<Account, int[]> Purse = new Dictionary<Account, int[]>();

		/// <summary>A seated player's game.</summary>
		public class Player
		{
			public bool Synced, Ended;
			public int Score, Combo, MaxCombo;
			public int[] Counts = new int[6];
		}

		/// <summary>The answer to a game request (Session.Build's default), null when it is none of these.</summary>
		public static object Build(Session session, Account acc, PacketID2 id2, byte[] body)
		{
			lock (Rooms.All)
			{
				int slot;
				RoomState room = RoomOf(session, out slot);
				switch (id2)
				{
					case PacketID2.ROOM_GAME_START:
						return Start(session, room, slot);
					case PacketID2.ROOM_SYNC:
						Sync(room, slot);
						return true;
					case PacketID2.ROOM_GAME_INGAME:
						return InGame(room, slot, Serializer.Deserialize<CS_PacketGameInGameReq>(new MemoryStream(body)).echo);
					case PacketID2.ROOM_GAMEEND:
						End(room, slot);
						return true;
					case PacketID2.ROOM_SEND_COMBO:
						CS_PacketSendComboRes combo = new CS_PacketSendComboRes();
						combo.usersn = acc.Usersn;
						combo.num = Serializer.Deserialize<CS_PacketSendComboReq>(new MemoryStream(body)).num;
						Tell(room, session, id2, combo);
						return true;
					case PacketID2.ROOM_SEND_SHOWTIME:
						CS_PacketSendShowtimeReq req = Serializer.Deserialize<CS_PacketSendShowtimeReq>(new MemoryStream(body));
						CS_PacketSendShowtimeRes show = new CS_PacketSendShowtimeRes();
						show.usersn = acc.Usersn;
						show.isok = req.isok;
						show.isfinal = req.isfinal;
						show.order = req.order;
						Tell(room, session, id2, show);
						return true;
					case PacketID2.ROOM_SEND_FACE:
						CS_PacketSendFaceRes face = new CS_PacketSendFaceRes();
						face.usersn = acc.Usersn;
						face.faceid = Serializer.Deserialize<CS_PacketSendFaceReq>(new MemoryStream(body)).faceid;
						Tell(room, session, id2, face);
						return true;
				}
			}
			return null;
		}

		private static RoomState RoomOf(Session session, out int slot)
		{
			foreach (RoomState r in Rooms.All.Values)
			{
				slot = Array.IndexOf(r.Sessions, session);
				if (slot >= 0) return r;
			}
			slot = -1;
			return null;
		}

		// The master starts when every other seated player is ready; everyone in the room is told.
		private static object Start(Session session, RoomState room, int slot)
		{
			CS_PacketGameStartRes res = new CS_PacketGameStartRes();
			res.res = Refused;
			if (room == null || !room.Slots[slot].ismaster || s_Games.ContainsKey(room)) return res;
			for (int i = 0; i < Seats; i++)
			{
				if (room.Sessions[i] != null && !room.Slots[i].ismaster && !room.Slots[i].ready) return res;
			}
			Player[] players = new Player[room.Slots.Length];
			for (int i = 0; i < players.Length; i++)
			{
				if (room.Sessions[i] != null) players[i] = new Player();
			}
			s_Games[room] = players;
			room.Info.state = FIELD_STATE.FIELD_STATE_START;
			res.res = ret_error_code.SUCCEED;
			res.gamemode = room.Info.gamemode;
			res.randseed = Rng.Next();
			Tell(room, session, PacketID2.ROOM_GAME_START, res);
			return res;
		}

		// The music starts for the room when the last seated player has loaded the stage: each client that has loaded it
		// is told then, a watcher that loads it later at once.
		private static void Sync(RoomState room, int slot)
		{
			Player[] players;
			if (room == null || !s_Games.TryGetValue(room, out players) || players[slot] == null) return;
			players[slot].Synced = true;
			if (room.Info.state == FIELD_STATE.FIELD_STATE_PLAYING)
			{
				Rooms.Push(room.Sessions[slot], PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SYNC, new CS_PacketGameSyncReq());
				return;
			}
			for (int i = 0; i < Seats; i++)
			{
				if (players[i] != null && !players[i].Synced) return;
			}
			room.Info.state = FIELD_STATE.FIELD_STATE_PLAYING;
			for (int i = 0; i < players.Length; i++)
			{
				if (players[i] != null && players[i].Synced && room.Sessions[i] != null) Rooms.Push(room.Sessions[i], PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SYNC, new CS_PacketGameSyncReq());
			}
		}

		// A player's judgements add to his score and combo; the room sees his score.
		private static object InGame(RoomState room, int slot, PacketInGameEcho echo)
		{
			Player[] players;
			if (room == null || !s_Games.TryGetValue(room, out players) || slot >= Seats || players[slot] == null || echo == null) return true;
			Player p = players[slot];
			foreach (PANJUNG j in echo.panding)
			{
				int v = (int)j;
				if (v < 0 || v >= Points.Length) continue;
				p.Counts[v]++;
				p.Score += Points[v];
				p.Combo = v == 0 ? 0 : p.Combo + 1;
				p.MaxCombo = Math.Max(p.MaxCombo, p.Combo);
			}
			echo.score = p.Score;
			echo.combo = p.Combo;
			CS_PacketGameInGameRes res = new CS_PacketGameInGameRes();
			res.echo = echo;
			res.slot = slot;
			Tell(room, null, PacketID2.ROOM_GAME_INGAME, res);
			return true;
		}

		// When every seated player has ended (or left), the room is given the results and waits again.
		private static void End(RoomState room, int slot)
		{
			Player[] players;
			if (room == null || !s_Games.TryGetValue(room, out players) || slot >= Seats || players[slot] == null) return;
			players[slot].Ended = true;
			for (int i = 0; i < Seats; i++)
			{
				if (players[i] != null && !players[i].Ended && room.Sessions[i] != null) return;
			}
			s_Games.Remove(room);
			CS_PacketGameEndRes res = new CS_PacketGameEndRes();
			res.record.AddRange(Results(room, players));
			room.Info.state = FIELD_STATE.FIELD_STATE_WAIT;
			for (int i = 0; i < Seats; i++)
			{
				if (room.Sessions[i] != null && !room.Slots[i].ismaster) room.Slots[i].ready = false;
			}
			Tell(room, null, PacketID2.ROOM_GAMEEND, res);
		}

		/// <summary>The records of a finished game, best score first: the place gives the bonus, the score the
		/// experience and money, the misses the grade.</summary>
		public static List<PacketRecord> Results(RoomState room, Player[] players)
		{
			List<PacketRecord> records = new List<PacketRecord>();
			Dictionary<PacketRecord, Account> accounts = new Dictionary<PacketRecord, Account>();
			for (int i = 0; i < Seats; i++)
			{
				Player p = players[i];
				if (p == null || room.Sessions[i] == null) continue;
				PacketSlotUserInfo user = room.Slots[i];
				PacketRecord r = new PacketRecord();
				r.slot = i;
				r.usersn = user.baseinfo.usersn;
				r.nick = user.baseinfo.nick;
				r.gender = (int)user.baseinfo.gender;
				r.level = user.baseinfo.level;
				r.team = user.teamidx;
				r.score = p.Score;
				r.combo = r.max_combo = p.MaxCombo;
				r.miss = p.Counts[0];
				r.bad = p.Counts[1];
				r.cool = p.Counts[2];
				r.great = p.Counts[3];
				r.perfect = p.Counts[4];
				int hits = r.bad + r.cool + r.great + r.perfect;
				r.rank_panding = hits == 0 ? RANK_PANDING.RANK_F : r.miss == 0 ? RANK_PANDING.RANK_S : r.miss <= hits ? RANK_PANDING.RANK_B : RANK_PANDING.RANK_C;
				// The dance's stars, the best of its mode, song and difficulty kept for the role (its ranking's row).
				r.star_num = Tasks.SongStar(room.Sessions[i].State, r.usersn, room.Info.gamemode, room.Info.musicid, room.Info.diff, p.Counts, false);
				records.Add(r);
				accounts[r] = room.Sessions[i].Account;
			}
			records.Sort((a, b) => b.score.CompareTo(a.score));
			for (int place = 0; place < records.Count; place++)
			{
				PacketRecord r = records[place];
				int[] purse;
				if (!Purse.TryGetValue(accounts[r], out purse)) Purse[accounts[r]] = purse = new int[2];
				r.before_exp = purse[0];
				r.before_gcash = purse[1];
				r.base_exp = r.score / 100;
				r.base_gcash = r.score / 200;
				// Only a player who beat someone earns the place bonus.
				r.bonus_exp = r.score > 0 && place < records.Count - 1 ? (records.Count - 1 - place) * 5 : 0;
				r.bonus_gcash = r.bonus_exp;
				purse[0] += r.base_exp + r.bonus_exp;
				purse[1] += r.base_gcash + r.bonus_gcash;
				Pets.Exp(accounts[r], r.base_exp + r.bonus_exp);
				Roles.AddExp(room.Sessions[r.slot], r.base_exp + r.bonus_exp);
			}
			if (room.Info.roomkind == ROOMKIND.ROOMKIND_LADDER && records.Count > 0) Arena.Ladder(room.Sessions[records[0].slot].State, records);
			return records;
		}

		// A notice to everyone in the room but the one whose request it answers (null: everyone).
		private static void Tell(RoomState room, Session from, PacketID2 id2, object msg)
		{
			foreach (Session s in room.Sessions)
			{
				if (s != null && s != from) Rooms.Push(s, PacketID.ROOM_PROTOCOL, id2, msg);
			}
		}
	}
}
