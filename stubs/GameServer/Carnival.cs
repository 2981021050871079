// Stand-in for the game's server, the carnival room's part: a player taking or leaving a spot of the carnival's stage
// (chair, horse, swing, pool, claw machine: ROOM_ENTER_POS, told to the others in the room), and the claw machine: a
// role's coins of the day and the dolls of the claw table (ITEM_CLAWTOY_INFO), a grab spending a coin
// (ITEM_CLAWTOY_GRAB, refused without one) and whether the doll grabbed is caught, as the server decides
// (ITEM_CLAWTOY_ISGET); the wish pool's wishes, all of them, the friends' and the role's own (ITEM_WISH_INFO: no request
// of the client makes a wish, so the server's list holds only the wishes put in it), a role's own taken out (ITEM_WISH_DEL); the claw's coins bought by the clawcoin tiers (ITEM_CLAWTOYTOKEN_BUY), the
// doll caught taken into the bag (ITEM_CLAWTOY_GETITEM), and the claw exchange: the diamonds spent on coins and the
// wawarewardinfo rewards they reach (ITEM_DCASH_REWARD_INFO / _GET). A role's moves in its carnival room, each answered
// to it and told to the room's others: a seat's action (ROOM_PUSH_WATER), a swing pushed by its rider, faster each push
// (ROOM_PUSH_SWING), a pose (ROOM_SNS_ACTION) and a flight (ROOM_FLY_STATE), kept in the role's slot; a firework set off
// at a slot not burning for a match of its kind that it burns (ROOM_FIRE); a tumbler of the round knocked down, one a
// role a round and a few a day, the round's last giving each who knocked one the round's gold (ROOM_BUDAOWENG). The
// holiday tree's gold, once a day, and the wait until the next (ITEM_HOLIDAY_REWARD_GET / _INFO).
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
		// When each doll was caught (the claw ranking's points of all time and of the week, Tasks.Ranking).
		public List<DateTime> Catches = new List<DateTime>();
		// The coins bought today (the clawcoin tier of the next), the doll caught and not yet taken, the diamonds spent
		// on coins in all (the claw exchange's progress) and its rewards taken, by threshold.
		public int Bought;
		public int Caught;
		public int Spent;
		public List<int> Exchanged = new List<int>();
	}

	// A role's carnival of the day: the tumblers it knocked down today and the day the holiday tree last gave it its gold.
	public class Fairgoer
	{
		public const int TreeGold = 200;
		public DateTime Day;
		public int Tumblers;
		public DateTime Tree;
	}

	// A carnival room's stage: its two swings' speeds, the firework slots burning (until when), and the tumblers of the
	// round knocked down (by their index, who knocked each) with the time the next round stands.
	public class Fair
	{
		// The swings' clips go from still (0) to the fastest (2); a firework burns 5 s; a round's knockers get its gold.
		public const int SwingTop = 2, FireSeconds = 5, TumblerGold = 100;
		public int[] Swings = new int[2];
		public Dictionary<int, DateTime> Fires = new Dictionary<int, DateTime>();
		public Dictionary<int, int> Knocked = new Dictionary<int, int>();
		public DateTime NextRound;
	}

	public static class Carnival
	{
		// Not SUCCEED (nor ERROR_SUCCESS for the spots): the spot is another's, or no coin is left.
		private const ret_error_code Refused = ret_error_code.NONE;
		private const int Gold = 700001;
		private static readonly ConditionalWeakTable<State, Dictionary<int, Claw>> s_Claws = new ConditionalWeakTable<State, Dictionary<int, Claw>>();
		private static readonly ConditionalWeakTable<State, List<WishInfo>> s_Wishes = new ConditionalWeakTable<State, List<WishInfo>>();
		private static readonly ConditionalWeakTable<State, Dictionary<int, Fairgoer>> s_Goers = new ConditionalWeakTable<State, Dictionary<int, Fairgoer>>();
		private static readonly ConditionalWeakTable<RoomState, Fair> s_Fairs = new ConditionalWeakTable<RoomState, Fair>();
		private static readonly Random Rng = new Random();

		/// <summary>The stage of a carnival room.</summary>
		public static Fair Of(RoomState room)
		{
			return s_Fairs.GetOrCreateValue(room);
		}

		/// <summary>A role's carnival of the day.</summary>
		public static Fairgoer Goer(State state, int usersn)
		{
			Dictionary<int, Fairgoer> all = s_Goers.GetOrCreateValue(state);
			Fairgoer g;
			if (!all.TryGetValue(usersn, out g)) all[usersn] = g = new Fairgoer();
			if (g.Day != DateTime.Today)
			{
				g.Day = DateTime.Today;
				g.Tumblers = 0;
			}
			return g;
		}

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
				case PacketID2.ROOM_PUSH_WATER:
				case PacketID2.ROOM_PUSH_SWING:
				case PacketID2.ROOM_SNS_ACTION:
				case PacketID2.ROOM_FLY_STATE:
				case PacketID2.ROOM_FIRE:
				case PacketID2.ROOM_BUDAOWENG:
					lock (Rooms.All) return InRoom(session, id2, body);
				case PacketID2.ITEM_HOLIDAY_REWARD_GET:
				{
					// Asked again the same day, the tree is too soon (ERROR_HOLIDAY_CD), on which the client asks for the wait.
					Fairgoer goer = Goer(session.State, session.Account.Usersn);
					CS_PacketHolidayRewardGetRes res = new CS_PacketHolidayRewardGetRes { res = ret_error_code.ERROR_HOLIDAY_CD };
					if (goer.Tree == DateTime.Today) return res;
					goer.Tree = DateTime.Today;
					Tasks.Give(session, Gold, Fairgoer.TreeGold);
					res.res = ret_error_code.ERROR_SUCCEED;
					res.unzippedinfo = Gift(Fairgoer.TreeGold);
					return res;
				}
				case PacketID2.ITEM_HOLIDAY_REWARD_INFO:
				{
					// The seconds until tomorrow's reward; none (negative) while today's is still there.
					Fairgoer goer = Goer(session.State, session.Account.Usersn);
					return new CS_PacketHolidayRewardInfoRes { sec = goer.Tree == DateTime.Today ? (int)(DateTime.Today.AddDays(1) - DateTime.Now).TotalSeconds : -1 };
				}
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

		// So much gold, as a reward's answer shows it.
		private static ShopUnzippedInfo Gift(int gold)
		{
			ShopUnzippedInfo gift = new ShopUnzippedInfo();
			gift.iteminfo.Add(Shop.Items.Value[Gold]);
			gift.itemcnt.Add(gold);
			return gift;
		}

		// A move of the role in its room, answered to it and told to the room's others (each handler passes over its own
		// role's, played when it was sent, where it has); a refusal to the role alone; no answer out of a room.
		private static object InRoom(Session session, PacketID2 id2, byte[] body)
		{
			int slot;
			RoomState room = Rooms.RoomOf(session, out slot);
			if (room == null) return null;
			PacketSlotUserInfo me = room.Slots[slot];
			int usersn = session.Account.Usersn;
			Fair fair = Of(room);
			object res = null;
			switch (id2)
			{
				case PacketID2.ROOM_PUSH_WATER:
					res = new CS_PacketRoomPushWaterRes { usersn = usersn, op = Rooms.Read<CS_PacketRoomPushWaterReq>(body).op };
					break;
				case PacketID2.ROOM_SNS_ACTION:
					me.action = Rooms.Read<CS_PacketRoomSnsActionReq>(body).action;
					res = new CS_PacketRoomSnsActionRes { usersn = usersn, action = me.action };
					break;
				case PacketID2.ROOM_FLY_STATE:
					me.flystate = Rooms.Read<CS_PacketRoomFlyStateReq>(body).state;
					res = new CS_PacketRoomFlyStateRes { res = ret_error_code.ERROR_SUCCESS, usersn = usersn, state = me.flystate };
					break;
				case PacketID2.ROOM_PUSH_SWING:
				{
					// The swing's rider pushes it (points 0 and 1 ride the first, 2 and 3 the second).
					int swing = Rooms.Read<CS_PacketRoomPushSwingReq>(body).point;
					CS_PacketRoomPushSwingRes push = new CS_PacketRoomPushSwingRes { res = Refused, point = swing };
					if (swing < 0 || swing >= fair.Swings.Length || me.pos != SOCIAL_ROOM_POS.POS_SWING || me.point / 2 != swing) return push;
					push.speed = fair.Swings[swing] = Math.Min(fair.Swings[swing] + 1, Fair.SwingTop);
					push.res = ret_error_code.ERROR_SUCCESS;
					res = push;
					break;
				}
				case PacketID2.ROOM_FIRE:
				{
					// The first NORMAL_FIRECNT slots take the match MATCH_ITEMCODE1, the SENIOR_FIRECNT after them MATCH_ITEMCODE2.
					CS_PacketFireReq req = Rooms.Read<CS_PacketFireReq>(body);
					CS_PacketFireRes fire = new CS_PacketFireRes { res = Refused, usersn = usersn, matchid = req.matchid, pos = req.pos };
					int normal = Shop.Config("NORMAL_FIRECNT");
					Wallet w = Shop.Of(session.State, usersn);
					PacketItemInfo match;
					DateTime burning;
					if (req.pos < 0 || req.pos >= normal + Shop.Config("SENIOR_FIRECNT") || req.matchid != Shop.Config(req.pos < normal ? "MATCH_ITEMCODE1" : "MATCH_ITEMCODE2")
						|| !w.Bag.TryGetValue(req.matchid, out match) || match.itemcnt <= 0 || fair.Fires.TryGetValue(req.pos, out burning) && burning > DateTime.Now) return fire;
					if (--match.itemcnt == 0) w.Bag.Remove(req.matchid);
					Shop.BagChanged(session);
					fair.Fires[req.pos] = DateTime.Now.AddSeconds(Fair.FireSeconds);
					fire.res = ret_error_code.SUCCEED;
					res = fire;
					break;
				}
				case PacketID2.ROOM_BUDAOWENG:
				{
					// The round's BUDAOWENG_CNT tumblers stand until BUDAOWENG_CD seconds after the last of the round before fell;
					// a role that left the room has its tumbler stand again (as its clients do).
					int idx = Rooms.Read<CS_PacketBudaowenReq>(body).idx, count = Shop.Config("BUDAOWENG_CNT");
					CS_PacketBudaowenRes knock = new CS_PacketBudaowenRes { res = Refused, idx = idx, usersn = usersn };
					Fairgoer goer = Goer(session.State, usersn);
					foreach (int i in new List<int>(fair.Knocked.Keys))
					{
						if (!Array.Exists(room.Sessions, s => s != null && s.Account.Usersn == fair.Knocked[i])) fair.Knocked.Remove(i);
					}
					if (DateTime.Now < fair.NextRound || idx < 0 || idx >= count || fair.Knocked.ContainsKey(idx) || fair.Knocked.ContainsValue(usersn)
						|| goer.Tumblers >= Shop.Config("BUDAOWENG_TIMELIMIT")) return knock;
					fair.Knocked[idx] = usersn;
					goer.Tumblers++;
					knock.res = ret_error_code.SUCCEED;
					if (fair.Knocked.Count == count)
					{
						// The round's last: its gold to each who knocked one, and the next round's placing (its seed).
						knock.randseed = Rng.Next();
						knock.unzippedinfo = Gift(Fair.TumblerGold);
						foreach (Session s in room.Sessions)
						{
							if (s != null && fair.Knocked.ContainsValue(s.Account.Usersn)) Tasks.Give(s, Gold, Fair.TumblerGold);
						}
						fair.Knocked.Clear();
						fair.NextRound = DateTime.Now.AddSeconds(Shop.Config("BUDAOWENG_CD"));
					}
					res = knock;
					break;
				}
			}
			Rooms.Tell(room, session, id2, res);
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
