// Stand-in for the game's server: what is done to others in a room and the room's props. An interaction (ROOM_ACTION,
// an item of the interactions' kind, smalltype 323) with another player in the sender's room takes one of the item from
// the sender's bag or, none held, the price of its row in the shop's interactions (classification 19); every client in
// the room, the sender and the one interacted with among them, is told who did it to whom. The master's refusal of the
// start that everyone's readiness offered (ROOM_DONOT_START) is told to the room, whose clients wait again. A room VIP
// used (ITEM_USE of 100063 or 100064, which Shop.cs takes from the bag) makes the role its kind of VIP for the item row's
// value in hours, from now or, the same kind, from the end of the time left; its userinfo carries it (Fill), and
// while it lasts, the lobby's list of the rooms it is the master of (Top).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public static class Interact
	{
		// Not SUCCESS: no such player in the sender's room, or no interaction item (ret_error_code names neither).
		private const ret_error_code Refused = ret_error_code.NONE;
		private const int Interactions = 323;
		private const int InteractShop = 19;
		// The role's room VIP by usersn: the item code and the second it ends.
		private static readonly ConditionalWeakTable<State, Dictionary<int, int[]>> s_Tops = new ConditionalWeakTable<State, Dictionary<int, int[]>>();

		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			if (session.Account == null)
			{
				return null;
			}
			switch (id2)
			{
				case PacketID2.ROOM_ACTION:
					lock (Rooms.All)
					{
						return Action(session, Serializer.Deserialize<CS_PacketRoomActionReq>(new MemoryStream(body)));
					}
				case PacketID2.ROOM_DONOT_START:
					lock (Rooms.All)
					{
						int slot;
						RoomState room = Rooms.RoomOf(session, out slot);
						if (room != null && room.Slots[slot].ismaster)
						{
							Rooms.Tell(room, null, PacketID2.ROOM_DONOT_START, new CS_PacketRoomDonotStartReq());
						}
					}
					return true;
				case PacketID2.ITEM_USE:
					UseTop(session, Serializer.Deserialize<CS_PacketItemUseReq>(new MemoryStream(body)));
					// The bag's part and the answer are Shop.cs's.
					return null;
			}
			return null;
		}

		private static object Action(Session session, CS_PacketRoomActionReq req)
		{
			int slot;
			RoomState room = Rooms.RoomOf(session, out slot);
			CS_PacketRoomActionRes res = new CS_PacketRoomActionRes();
			res.res = Refused;
			res.sourcesn = session.Account.Usersn;
			res.itemcode = req.itemcode;
			res.targetsn = req.targetsn;
			int target = room == null ? -1 : Array.FindIndex(room.Slots, u => u.slotstate == SLOT_STATE.STATE_EXIST && u.baseinfo.usersn == req.targetsn);
			ItemDetail item;
			if (target < 0 || target == slot || !Shop.Items.Value.TryGetValue(req.itemcode, out item) || (int)item.smalltype != Interactions)
			{
				return res;
			}
			Wallet w = Shop.Of(session.State, session.Account.Usersn);
			PacketItemInfo held;
			if (!w.Bag.TryGetValue(req.itemcode, out held))
			{
				ShopDetail row = Shop.s_Rows.Value.Values.FirstOrDefault(r => r.cid == req.itemcode && r.classification == InteractShop);
				if (row == null)
				{
					return res;
				}
				ShopBatch one = new ShopBatch();
				one.shopid.Add(row.shopid);
				one.buycnt.Add(1);
				res.res = Shop.Buy(w, one);
				if (res.res != ret_error_code.SUCCESS)
				{
					return res;
				}
				held = w.Bag[req.itemcode];
			}
			if (--held.itemcnt <= 0)
			{
				w.Bag.Remove(req.itemcode);
			}
			Shop.BagChanged(session);
			res.res = ret_error_code.SUCCESS;
			Rooms.Tell(room, null, PacketID2.ROOM_ACTION, res);
			return true;
		}

		private static void UseTop(Session session, CS_PacketItemUseReq use)
		{
			PacketItemInfo held;
			if ((use.itemcode != 100063 && use.itemcode != 100064) || use.itemcnt <= 0
				|| !Shop.Of(session.State, session.Account.Usersn).Bag.TryGetValue(use.itemcode, out held) || held.itemcnt < use.itemcnt)
			{
				return;
			}
			Dictionary<int, int[]> tops = s_Tops.GetOrCreateValue(session.State);
			int now = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			int[] top;
			lock (tops)
			{
				if (!tops.TryGetValue(session.Account.Usersn, out top) || top[0] != use.itemcode || top[1] < now)
				{
					top = new[] { use.itemcode, now };
				}
				top[1] += Shop.Items.Value[use.itemcode].value * 3600 * use.itemcnt;
				tops[session.Account.Usersn] = top;
			}
		}

		/// <summary>The role's room VIP in its userinfo (GAME_USERINFO_SELF).</summary>
		public static void Fill(State state, int usersn, PacketBaseInfo info)
		{
			Dictionary<int, int[]> tops = s_Tops.GetOrCreateValue(state);
			int[] top;
			lock (tops)
			{
				if (tops.TryGetValue(usersn, out top))
				{
					info.roomtopcode = top[0];
					info.roomtopsec = top[1];
				}
			}
		}

		/// <summary>The room's master's room VIP code while it lasts, else 0 (and for a room that nobody is in): the room's roomtopcode in the hall's list (Rooms.cs).</summary>
		public static int Top(RoomState room)
		{
			Session any = Array.Find(room.Sessions, s => s != null);
			if (any == null) return 0;
			PacketBaseInfo info = new PacketBaseInfo();
			Fill(any.State, room.Info.mastersn, info);
			return info.roomtopsec > DateTimeOffset.UtcNow.ToUnixTimeSeconds() ? info.roomtopcode : 0;
		}
	}
}
