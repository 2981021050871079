// Stand-in for the game's server, the carnival room's part: a player taking or leaving a spot of the carnival's stage
// (chair, horse, swing, pool, claw machine: ROOM_ENTER_POS, told to the others in the room), and the claw machine: a
// role's coins of the day and the dolls of the claw table (ITEM_CLAWTOY_INFO), a grab spending a coin
// (ITEM_CLAWTOY_GRAB, refused without one) and whether the doll grabbed is caught, as the server decides
// (ITEM_CLAWTOY_ISGET); the wish pool's wishes, all of them, the friends' and the role's own (ITEM_WISH_INFO: no request
// of the client makes a wish, so the server's list holds only the wishes put in it), a role's own taken out (ITEM_WISH_DEL); the claw's coins bought by the clawcoin tiers (ITEM_CLAWTOYTOKEN_BUY), the
// doll caught taken into the bag (ITEM_CLAWTOY_GETITEM), and the claw exchange: the diamonds spent on coins and the
// wawarewardinfo rewards they reach (ITEM_DCASH_REWARD_INFO / _GET).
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
		// When each doll was caught (the claw ranking's points of all time and of the week, Review.cs).
		public List<DateTime> Catches = new List<DateTime>();
		// The coins bought today (the clawcoin tier of the next), the doll caught and not yet taken, the diamonds spent
		// on coins in all (the claw exchange's progress) and its rewards taken, by threshold.
		public int Bought;
		public int Caught;
		public int Spent;
		public List<int> Exchanged = new List<int>();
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
				c.Bought = 0;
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
					CS_PacketClawToyInfoRes res = new CS_PacketClawToyInfoRes { tokens = claw.Tokens, buys = claw.Bought, refreshtime = (int)new DateTimeOffset(DateTime.Today.AddDays(1)).ToUnixTimeSeconds() };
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
					// Every third grab of a role catches its doll, which the role may then take.
					Claw claw = Of(session.State, session.Account.Usersn);
					CS_PacketClawToyIsGetRes res = new CS_PacketClawToyIsGetRes { itemId = Serializer.Deserialize<CS_PacketClawToyIsGetReq>(new MemoryStream(body)).itemId, bGet = claw.Grabs % 3 == 0 };
					claw.Caught = res.bGet ? res.itemId : 0;
					return Caught(claw, res);
				}
				case PacketID2.ITEM_CLAWTOY_GETITEM:
				{
					// The doll caught goes into the bag; no doll caught, no answer (the answer has no refusal).
					Claw claw = Of(session.State, session.Account.Usersn);
					int item = Serializer.Deserialize<CS_PacketClawToyGetItemReq>(new MemoryStream(body)).itemId;
					if (claw.Caught == 0 || item != claw.Caught) return true;
					claw.Caught = 0;
					Tasks.Give(session, item, 1);
					return new CS_PacketClawToyGetItemRes { itemId = item };
				}
				case PacketID2.ITEM_CLAWTOYTOKEN_BUY:
				{
					// The day's next tier of the clawcoin rows (the last one once past them), paid in its money.
					Claw claw = Of(session.State, session.Account.Usersn);
					List<ClawBuyCoin> tiers = Tables.Rows<ClawBuyCoin>("clawcoin");
					CS_PacketClawToyTokenBuyRes res = new CS_PacketClawToyTokenBuyRes { res = Refused, tokens = claw.Tokens };
					if (tiers.Count == 0) return res;
					ClawBuyCoin tier = tiers[Math.Min(claw.Bought, tiers.Count - 1)];
					Wallet w = Shop.Of(session.State, session.Account.Usersn);
					bool diamonds = tier.moneytype == MONEYTYPE.MCASH;
					if ((diamonds ? w.Diamond : w.Gold) < tier.price) return res;
					if (diamonds)
					{
						w.Diamond -= tier.price;
						claw.Spent += tier.price;
					}
					else
					{
						w.Gold -= tier.price;
					}
					claw.Bought++;
					res.tokens = claw.Tokens += tier.coin;
					res.res = ret_error_code.SUCCEED;
					Shop.BagChanged(session);
					return res;
				}
				case PacketID2.ITEM_DCASH_REWARD_INFO:
				{
					Claw claw = Of(session.State, session.Account.Usersn);
					CS_PacketWawaRewardInfoRes res = new CS_PacketWawaRewardInfoRes { dcashconsumed = claw.Spent };
					res.getid.AddRange(claw.Exchanged);
					return res;
				}
				case PacketID2.ITEM_DCASH_REWARD_GET:
				{
					// A reward of the claw exchange (wawarewardinfo, by its threshold) once the diamonds spent reach it, once.
					Claw claw = Of(session.State, session.Account.Usersn);
					int getid = Serializer.Deserialize<CS_PacketWawaRewardGetReq>(new MemoryStream(body)).getid;
					CS_PacketWawaRewardGetRes res = new CS_PacketWawaRewardGetRes { res = Refused, getid = getid };
					WawaRewardInfo row = Tables.Rows<WawaRewardInfo>("wawarewardinfo").Find(r => r.wcash == getid);
					if (row == null || claw.Spent < row.wcash || claw.Exchanged.Contains(getid)) return res;
					claw.Exchanged.Add(getid);
					RoleState role = Roles.Of(session.State, session.Account.Usersn);
					RewardDetail gift = Tables.Rows<RewardDetail>("reward").Find(r => r.id == (role != null && role.Gender == GENDER.GENDER_FEMALE ? row.femalerewardid : row.malerewardid));
					for (int i = 0; gift != null && i < gift.itemcode.Count && i < gift.itemcnt.Count; i++)
					{
						Tasks.Give(session, gift.itemcode[i], gift.itemcnt[i]);
					}
					res.res = ret_error_code.SUCCEED;
					return res;
				}
				case PacketID2.ITEM_WISH_DEL:
				{
					// A role takes one of its own wishes out of the pool.
					int id = Serializer.Deserialize<CS_PacketItemWishDelReq>(new MemoryStream(body)).id;
					CS_PacketItemWishDelRes res = new CS_PacketItemWishDelRes { id = id, res = Refused };
					if (Wishes(session.State).RemoveAll(w => w.id == id && w.usersn == session.Account.Usersn) > 0) res.res = ret_error_code.SUCCEED;
					return res;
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
				claw.Catches.Add(DateTime.Now);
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
