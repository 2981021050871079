// Stand-in for the game's server: a KTV room's song queue and its sing game. A song chosen goes to the queue of
// the room (everyone in it is told); when the room is not singing, the head of the queue starts for everyone; each
// lyric line's judgement the singer sends adds to the score the room is told; the singer's end gives everyone the
// song's record, takes the song off the queue, gives everyone the queue anew and starts the next one. The singer's mixer settings are kept for
// the listeners, and the singer's delay level, the room's likes and dislikes are told to everyone (the room's members: Rooms.All).
// The room's voice link is a UDP port of its own (ROOM_GET_UDP_ADDR names it, and a song's start tells the room): a
// delay probe goes back to its sender, the singer's voice to the others of the room.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public static class Sing
	{
		// Points of a line's judgement, by its value (the client's DanceScore: miss, bad, cool, great, perfect).
		private static readonly int[] Points = { 0, 20, 50, 80, 100 };
		private static readonly Dictionary<RoomState, Ktv> s_Rooms = new Dictionary<RoomState, Ktv>();

		/// <summary>A KTV room's queue (singer and song, in order) and the song being sung.</summary>
		public class Ktv
		{
			public List<int> Singers = new List<int>();
			public List<int> Songs = new List<int>();
			public bool Singing;
			public int Score, Combo, MaxCombo, Praise, Negative;
			public int[] Counts = new int[5];
			public PacketSongInfo Settings = new PacketSongInfo();
		}

		/// <summary>The KTV room's queue and game the client is in; null when it is in none.</summary>
		public static Ktv Of(Session session, out RoomState room, out int slot)
		{
			foreach (RoomState r in Rooms.All.Values)
			{
				slot = System.Array.IndexOf(r.Sessions, session);
				if (slot >= 0 && r.Info.roomkind == ROOMKIND.ROOMKIND_KTV)
				{
					room = r;
					Ktv ktv;
					if (!s_Rooms.TryGetValue(r, out ktv)) s_Rooms[r] = ktv = new Ktv();
					return ktv;
				}
			}
			room = null;
			slot = -1;
			return null;
		}

		/// <summary>The answer to a KTV room's request (Session.Build's default), null when it is none of these or the
		/// client is in no KTV room.</summary>
		public static object Build(Session session, Account acc, PacketID2 id2, byte[] body)
		{
			lock (Rooms.All)
			{
				RoomState room;
				int slot;
				Ktv ktv = Of(session, out room, out slot);
				if (ktv == null || acc == null) return null;
				switch (id2)
				{
					case PacketID2.ROOM_SONG_LIST:
						CS_PacketRoomSonglistRes list = new CS_PacketRoomSonglistRes();
						list.usersn.AddRange(ktv.Singers);
						list.musicid.AddRange(ktv.Songs);
						return list;
					case PacketID2.ROOM_SELECT_SONG:
						CS_PacketRoomSelectSongRes chosen = new CS_PacketRoomSelectSongRes();
						chosen.usersn = acc.Usersn;
						chosen.song = Read<CS_PacketRoomSelectSongReq>(body).song;
						ktv.Singers.Add(chosen.usersn);
						ktv.Songs.Add(chosen.song);
						Tell(room, id2, chosen);
						if (!ktv.Singing) Start(room, ktv);
						return true;
					case PacketID2.ROOM_DELETE_SONG:
						// Without a name it is the client's own song; the song being sung is not taken off here.
						int owner = Read<CS_PacketRoomDeleteSongReq>(body).usersn;
						Delete(room, ktv, owner != 0 ? owner : acc.Usersn, acc.Usersn, ktv.Singing ? 1 : 0);
						return true;
					case PacketID2.ROOM_GAME_INGAME:
						if (!ktv.Singing || ktv.Singers[0] != acc.Usersn) return true;
						PacketInGameEcho echo = Read<CS_PacketGameInGameReq>(body).echo;
						foreach (PANJUNG p in echo.panding)
						{
							int judgement = (int)p;
							if (judgement < 0 || judgement >= Points.Length) continue;
							ktv.Counts[judgement]++;
							ktv.Score += Points[judgement];
							ktv.Combo = judgement >= 3 ? ktv.Combo + 1 : 0;
							if (ktv.Combo > ktv.MaxCombo) ktv.MaxCombo = ktv.Combo;
						}
						CS_PacketGameInGameRes scored = new CS_PacketGameInGameRes();
						scored.slot = slot;
						scored.echo = echo;
						echo.score = ktv.Score;
						echo.combo = ktv.Combo;
						Tell(room, id2, scored);
						return true;
					case PacketID2.ROOM_GAMEEND:
						if (!ktv.Singing || ktv.Singers[0] != acc.Usersn) return true;
						End(room, ktv, slot, acc, Read<CS_PacketGameEndReq>(body).score == 0);
						return true;
					case PacketID2.ROOM_SET_SONG:
						ktv.Settings = Read<CS_PacketSetSongReq>(body).song_info ?? new PacketSongInfo();
						foreach (Session s in room.Sessions)
						{
							if (s != null && s != session) Rooms.Push(s, PacketID.ROOM_PROTOCOL, id2, Settings(ktv));
						}
						return true;
					case PacketID2.ROOM_GET_SONG:
						// The listener's window reads the singer's settings as the singer's own request carries them.
						Rooms.Push(session, PacketID.ROOM_PROTOCOL, PacketID2.ROOM_SET_SONG, Settings(ktv));
						return true;
					case PacketID2.ROOM_IAM_KA:
						// The singer's network delay level, for the room to show while the song lasts.
						if (!ktv.Singing || ktv.Singers[0] != acc.Usersn) return true;
						CS_PacketIAMKARes delay = new CS_PacketIAMKARes();
						delay.usersn = acc.Usersn;
						delay.level = Read<CS_PacketIAMKAReq>(body).level;
						Tell(room, id2, delay);
						return true;
					case PacketID2.ROOM_GET_UDP_ADDR:
						return Voice();
					case PacketID2.ROOM_SET_POS:
						return Seat(room, slot, (int)Read<CS_PacketRoomSetPosReq>(body).pos);
					case PacketID2.ROOM_PRAISE:
					case PacketID2.ROOM_NEGATIVE:
						if (!ktv.Singing) return null;
						if (id2 == PacketID2.ROOM_PRAISE)
						{
							ktv.Praise++;
							CS_PacketRoomPraiseRes praise = new CS_PacketRoomPraiseRes();
							praise.res = ret_error_code.SUCCEED;
							praise.slot = slot;
							Tell(room, id2, praise);
						}
						else
						{
							ktv.Negative++;
							CS_PacketRoomNegativeRes negative = new CS_PacketRoomNegativeRes();
							negative.res = ret_error_code.SUCCEED;
							negative.slot = slot;
							Tell(room, id2, negative);
						}
						return true;
				}
			}
			return null;
		}

		private static T Read<T>(byte[] body)
		{
			return Serializer.Deserialize<T>(new MemoryStream(body));
		}

		private static CS_PacketSetSongReq Settings(Ktv ktv)
		{
			CS_PacketSetSongReq settings = new CS_PacketSetSongReq();
			settings.song_info = ktv.Settings;
			return settings;
		}

		/// <summary>A player takes a seat (a screen) of the room: the room's ktvpos keeps its slot there, and everyone is told
		/// (the seat it left first, as leaving a screen). A seat held by another slot, a closed one or one out of the four,
		/// and the master's move from the first seat, are refused to the asker alone.</summary>
		private static object Seat(RoomState room, int slot, int pos)
		{
			List<int> seats = room.Info.ktvpos;
			CS_PacketRoomSetPosRes res = new CS_PacketRoomSetPosRes();
			res.res = ret_error_code.NONE;
			res.slot = slot;
			res.pos = (EPOS)pos;
			int old = seats.IndexOf(slot);
			if (pos <= 0 || pos >= seats.Count || (seats[pos] != 255 && seats[pos] != slot) || old == 0) return res;
			if (old > 0 && old != pos)
			{
				seats[old] = 255;
				Tell(room, PacketID2.ROOM_SET_POS, new CS_PacketRoomSetPosRes { res = ret_error_code.SUCCEED, slot = slot, pos = EPOS.E_OBSERVE });
			}
			seats[pos] = slot;
			res.res = ret_error_code.SUCCEED;
			Tell(room, PacketID2.ROOM_SET_POS, res);
			return true;
		}

		/// <summary>The head of the queue starts for everyone in the room.</summary>
		private static void Start(RoomState room, Ktv ktv)
		{
			if (ktv.Songs.Count == 0)
			{
				room.Info.state = FIELD_STATE.FIELD_STATE_WAIT;
				return;
			}
			ktv.Singing = true;
			ktv.Score = ktv.Combo = ktv.MaxCombo = ktv.Praise = ktv.Negative = 0;
			ktv.Counts = new int[Points.Length];
			room.Info.state = FIELD_STATE.FIELD_STATE_PLAYING;
			room.Info.musicid = ktv.Songs[0];
			CS_PacketGameStartRes start = new CS_PacketGameStartRes();
			start.res = ret_error_code.SUCCEED;
			start.gamemode = GAMEMODE.SINGLE_GAMEMODE_KSONG;
			Tell(room, PacketID2.ROOM_GET_UDP_ADDR, Voice());
			Tell(room, PacketID2.ROOM_GAME_START, start);
		}

		// Where each usersn's probes came from: there its room's voice is sent.
		private static readonly Dictionary<int, IPEndPoint> s_Heard = new Dictionary<int, IPEndPoint>();
		private static UdpClient s_Voice;

		/// <summary>The voice link's address, its port opened on first use.</summary>
		private static CS_PacketRoomGetUdpAddrRes Voice()
		{
			lock (s_Heard)
			{
				if (s_Voice == null)
				{
					s_Voice = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
					Thread relay = new Thread(Relay);
					relay.IsBackground = true;
					relay.Start();
				}
				CS_PacketRoomGetUdpAddrRes address = new CS_PacketRoomGetUdpAddrRes();
				address.ip = "127.0.0.1";
				address.port = ((IPEndPoint)s_Voice.Client.LocalEndPoint).Port;
				return address;
			}
		}

		// A 12-byte datagram is a delay probe (the sender's uid, then its send time): it goes back as it came. Any other
		// is a singer's voice: it goes to the others of the sender's KTV room that were heard.
		private static void Relay()
		{
			while (true)
			{
				IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
				try
				{
					byte[] data = s_Voice.Receive(ref from);
					List<IPEndPoint> to = new List<IPEndPoint>();
					// Rooms.All before s_Heard, in the order a request thread takes them (Build, then Voice).
					lock (Rooms.All)
					lock (s_Heard)
					{
						if (data.Length == 12)
						{
							s_Heard[BitConverter.ToInt32(data, 0)] = from;
							to.Add(from);
						}
						else
						{
							int sender = 0;
							foreach (KeyValuePair<int, IPEndPoint> heard in s_Heard)
							{
								if (heard.Value.Equals(from)) sender = heard.Key;
							}
							foreach (RoomState r in Rooms.All.Values)
							{
								if (r.Info.roomkind != ROOMKIND.ROOMKIND_KTV || !Array.Exists(r.Sessions, x => x != null && x.Account != null && x.Account.Usersn == sender)) continue;
								foreach (Session x in r.Sessions)
								{
									IPEndPoint at;
									if (x != null && x.Account != null && x.Account.Usersn != sender && s_Heard.TryGetValue(x.Account.Usersn, out at)) to.Add(at);
								}
							}
						}
					}
					foreach (IPEndPoint at in to) s_Voice.Send(data, data.Length, at);
				}
				catch (SocketException)
				{
				}
			}
		}

		/// <summary>The singer's end: everyone is given the song's record, the song leaves the queue and the next one
		/// starts.</summary>
		private static void End(RoomState room, Ktv ktv, int slot, Account singer, bool skipped)
		{
			PacketRecord record = new PacketRecord();
			record.slot = slot;
			record.usersn = singer.Usersn;
			record.nick = singer.Nick;
			record.level = 1;
			record.score = ktv.Score;
			record.combo = ktv.Combo;
			record.max_combo = ktv.MaxCombo;
			record.miss = ktv.Counts[0];
			record.bad = ktv.Counts[1];
			record.cool = ktv.Counts[2];
			record.great = ktv.Counts[3];
			record.perfect = ktv.Counts[4];
			record.praise_num = ktv.Praise;
			record.negative_num = ktv.Negative;
			record.skipsong = skipped;
			// The singer's experience, as a dancer's base (Dance.Results).
			record.base_exp = ktv.Score / 100;
			Roles.AddExp(room.Sessions[slot], record.base_exp);
			record.star_num = Tasks.SongStar(room.Sessions[slot].State, singer.Usersn, GAMEMODE.SINGLE_GAMEMODE_KSONG, ktv.Songs[0], room.Info.diff, ktv.Counts, skipped);
			CS_PacketGameEndRes end = new CS_PacketGameEndRes();
			end.record.Add(record);
			Tell(room, PacketID2.ROOM_GAMEEND, end);
			ktv.Singing = false;
			// The song leaves the queue unannounced (the result reads it as the room's first song), then the room is given
			// its list anew before the next song starts.
			ktv.Singers.RemoveAt(0);
			ktv.Songs.RemoveAt(0);
			CS_PacketRoomSonglistRes list = new CS_PacketRoomSonglistRes();
			list.usersn.AddRange(ktv.Singers);
			list.musicid.AddRange(ktv.Songs);
			Tell(room, PacketID2.ROOM_SONG_LIST, list);
			Start(room, ktv);
		}

		/// <summary>Takes the owner's first song from the queue from index from on, and tells the room.</summary>
		private static void Delete(RoomState room, Ktv ktv, int owner, int by, int from)
		{
			int at = ktv.Singers.IndexOf(owner, from);
			if (at < 0) return;
			ktv.Singers.RemoveAt(at);
			ktv.Songs.RemoveAt(at);
			CS_PacketRoomDeleteSongRes deleted = new CS_PacketRoomDeleteSongRes();
			deleted.usersn = owner;
			deleted.operte_usersn = by;
			Tell(room, PacketID2.ROOM_DELETE_SONG, deleted);
		}

		// A notice to everyone in the room, the client whose request it answers too.
		private static void Tell(RoomState room, PacketID2 id2, object msg)
		{
			foreach (Session s in room.Sessions)
			{
				if (s != null) Rooms.Push(s, PacketID.ROOM_PROTOCOL, id2, msg);
			}
		}
	}
}
