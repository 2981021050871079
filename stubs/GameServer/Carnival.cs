// Stand-in for the game's server, the carnival room's part: a player taking or leaving a spot of the carnival's stage
// (chair, horse, swing, pool, claw machine: ROOM_ENTER_POS, told to the others in the room), and the claw machine: a
// role's coins of the day and the dolls of the claw table (ITEM_CLAWTOY_INFO), a grab spending a coin
// (ITEM_CLAWTOY_GRAB, refused without one) and whether the doll grabbed is caught, as the server decides
// (ITEM_CLAWTOY_ISGET); the wish pool's wishes, all of them, the friends' and the role's own (ITEM_WISH_INFO: no request
// of the client makes a wish, so the server's list holds only the wishes put in it).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public class Claw
	{
		// The coins a role has for the day, given again each day.
		public const int DailyCoins = 3;
		public DateTime Day;
		public int Tokens;
		public int Grabs;
		// The dolls caught, by item code, with their counts (the personal page's Wawa tab).
		public SortedDictionary<int, int> Dolls = new SortedDictionary<int, int>();
	}

	public static class Carnival
	{
		// Not SUCCEED (nor ERROR_SUCCESS for the spots): the spot is another's, or no coin is left.
		private const ret_error_code Refused = ret_error_code.NONE;
		private static readonly ConditionalWeakTable<State, Dictionary<int, Claw>> s_Claws = new ConditionalWeakTable<State, Dictionary<int, Claw>>();
		private static readonly ConditionalWeakTable<State, List<WishInfo>> s_Wishes = new ConditionalWeakTable<State, List<WishInfo>>();

		/// <summary>The wishes in the pool.</summary>
		public static List<WishInfo> Wishes(State state)
		{
			return s_Wishes.GetOrCreateValue(state);
		}

		public static Claw Of(State state, int usersn)
		{
			Dictionary<int, Claw> all = s_Claws.GetOrCreateValue(state);
			Claw c;
			if (!all.TryGetValue(usersn, out c)) all[usersn] = c = new Claw();
			if (c.Day != DateTime.Today)
			{
				c.Day = DateTime.Today;
				c.Tokens = Claw.DailyCoins;
			}
			return c;
		}

		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			if (session.Account == null) return null;
			switch (id2)
			{
				case PacketID2.ROOM_ENTER_POS:
					lock (Rooms.All) return EnterPos(session, Serializer.Deserialize<CS_PacketRoomEnterPosReq>(new MemoryStream(body)));
				case PacketID2.ITEM_WISH_INFO:
				{
					List<WishInfo> all = Wishes(session.State);
					List<int> friends = Social.Of(session.State, session.Account.Usersn).Friends;
					CS_PacketItemWishInfoRes res = new CS_PacketItemWishInfoRes();
					res.wishinfo.AddRange(all);
					res.wishfriendinfo.AddRange(all.FindAll(w => friends.Contains(w.usersn)));
					res.wishmyinfo.AddRange(all.FindAll(w => w.usersn == session.Account.Usersn));
					return res;
				}
				case PacketID2.ITEM_CLAWTOY_INFO:
				{
					Claw claw = Of(session.State, session.Account.Usersn);
					CS_PacketClawToyInfoRes res = new CS_PacketClawToyInfoRes { tokens = claw.Tokens, refreshtime = (int)new DateTimeOffset(DateTime.Today.AddDays(1)).ToUnixTimeSeconds() };
					res.itemId.AddRange(Tables.Rows<ClawInfo>("claw").ConvertAll(r => r.item_id));
					return res;
				}
				case PacketID2.ITEM_CLAWTOY_GRAB:
				{
					Claw claw = Of(session.State, session.Account.Usersn);
					CS_PacketClawToyGrabRes res = new CS_PacketClawToyGrabRes { res = claw.Tokens > 0 ? ret_error_code.SUCCEED : Refused };
					if (claw.Tokens > 0)
					{
						claw.Tokens--;
						claw.Grabs++;
					}
					return res;
				}
				case PacketID2.ITEM_CLAWTOY_ISGET:
				{
					// Every third grab of a role catches its doll.
					Claw claw = Of(session.State, session.Account.Usersn);
					return Caught(claw, new CS_PacketClawToyIsGetRes { itemId = Serializer.Deserialize<CS_PacketClawToyIsGetReq>(new MemoryStream(body)).itemId, bGet = claw.Grabs % 3 == 0 });
				}
			}
			return null;
		}

		/// <summary>A doll caught is the role's.</summary>
		private static CS_PacketClawToyIsGetRes Caught(Claw claw, CS_PacketClawToyIsGetRes res)
		{
			if (res.bGet)
			{
				int n;
				claw.Dolls.TryGetValue(res.itemId, out n);
				claw.Dolls[res.itemId] = n + 1;
			}
			return res;
		}

		// The spot is taken (or left, POS_NONE) when no one else in the room holds it; the room sees the move.
		private static object EnterPos(Session session, CS_PacketRoomEnterPosReq req)
		{
			int slot;
			RoomState room = Rooms.RoomOf(session, out slot);
			if (room == null) return null;
			CS_PacketRoomEnterPosRes res = new CS_PacketRoomEnterPosRes { usersn = session.Account.Usersn, pos = req.pos, point = req.point, posx = req.posx, posy = req.posy, posz = req.posz, dirx = req.dirx, diry = req.diry, dirz = req.dirz };
			bool taken = req.pos != SOCIAL_ROOM_POS.POS_NONE && req.pos != SOCIAL_ROOM_POS.POS_SWIM
				&& Array.Exists(room.Slots, s => s != null && s != room.Slots[slot] && s.slotstate == SLOT_STATE.STATE_EXIST && s.pos == req.pos && s.point == req.point);
			res.res = taken ? Refused : ret_error_code.ERROR_SUCCESS;
			if (!taken)
			{
				room.Slots[slot].pos = req.pos;
				room.Slots[slot].point = req.point;
				Rooms.Tell(room, session, PacketID2.ROOM_ENTER_POS, res);
			}
			return res;
		}
	}
}
