// Stand-in for the game's server: the shop. Keeps per role (by usersn) its money (gold, diamonds) and its bag (item
// code to PacketItemInfo: a count, or for a time item its expiry); a purchase (ITEM_SHOP_BUY) prices the shop table's
// rows (Tables/shop.json) against the money, takes the price and adds the items, and an item used (ITEM_USE) is taken
// from the bag, and one discarded (ITEM_SELL) is gone; the bag's limit is extended (ITEM_BUY_BAG) for an extension card
// or its price. A change is told to the client with GAME_UPDATE_BAG, on which it asks for its userinfo again, which
// carries the money and the bag (Fill), and with GAME_UPDATE_INFO, the money as the top bar reads it (TellInfo).
// Recharge: the recharge info (nothing recharged) and an order id for each order asked for, which goes to the platform
// SDK stand-in and is never paid; the VIP level follows the money recharged (viplevellist), and a level's once-only
// gift (GAME_VIP_REWARD_GET) is its row's reward for the role's gender. Lottery: the pool (Tables/lotterypool.json) of
// the role's gender; a draw (ITEM_LOTTERY, one or a batch of five) takes its diamonds (config) and gives the drawn
// rows' items (no free draws). Fragments: a combine (ITEM_FRAG_EXCHANGE) takes the frag table's number of a fragment
// and gives its target item. Mystery shop: four shenmishop rows for the role's gender, each bought once; a refresh (a
// few a day) costs gold. Lottery exchange shop (ITEM_LOTTERY_SHOP): a lotteryshop row for its cost in lottery points,
// got for each draw (config). Star shop (ITEM_EXCHANGE, no answer but the bag's): an exchangeshop row's item for ever,
// for its fragcnt of its star token. Chat pens and bubbles (Tables/chat.json): one bought (CHAT_BUYPEN) for its price;
// the bubble and the pen set (CHAT_SETPAOPAO, CHAT_SETPEN: one held or a default) are the role's ones in use, told in its userinfo (peninfo) and on its chat lines
// (bgcode). The top bar's gold and stamina: today's next buymoney/buytili tier for its diamonds (GAME_BUY_MONEY,
// GAME_BUY_HEART), as many a day as the VIP level's row allows; the day's counts in GAME_DAILY_INFO.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public class Wallet
	{
		// A new role's money: enough for a few of the shop's rows, not for all.
		public int Gold = 3000;
		public int Diamond = 100;
		public int BagLimit = 100;
		public int Tili = 100;
		// Gold and stamina bought today (the day's number, UTC), each the index of the next buymoney/buytili tier.
		public int BoughtGold, BoughtTili, BoughtOn;
		public Dictionary<int, PacketItemInfo> Bag = new Dictionary<int, PacketItemInfo>();
		// Recharge orders asked for (GAME_GET_CPORDERID), by order id to the recharge table's pid; the SDK stand-in never
		// pays one, so the money recharged stays 0 and no pid is ever recharged.
		public Dictionary<string, string> Orders = new Dictionary<string, string>();
		public int Recharged;
		// The VIP levels whose once-only gift is got (GAME_VIP_REWARD_GET).
		public List<int> VipGifts = new List<int>();
		public List<LotteryLog> Draws = new List<LotteryLog>();
		// Lottery points: the config's for each draw, spent in the lottery's exchange shop (lotteryshop).
		public int LotteryPoints;
		// The mystery shop: the rows offered now (shenmishop pids), which of them are bought, the refreshes left.
		public List<int> Mystery;
		public List<bool> MysteryBought = new List<bool>();
		public int MysteryRefreshes = Shop.MysteryRefreshes;
		public List<PenInfo> Pens = new List<PenInfo>();
	}

	public static class Shop
	{
		// Not SUCCESS: a shop id that sells nothing, a full bag or an item not held (ret_error_code names none of these).
		private const ret_error_code Refused = ret_error_code.NONE;
		private const int Forever = 20 * 365 * 86400;
		private static readonly ConditionalWeakTable<State, Dictionary<int, Wallet>> s_Data = new ConditionalWeakTable<State, Dictionary<int, Wallet>>();
		internal static readonly Lazy<Dictionary<int, ShopDetail>> s_Rows = new Lazy<Dictionary<int, ShopDetail>>(() => Tables.Rows<ShopDetail>("shop").ToDictionary(r => r.shopid));
		/// <summary>The item table's rows by item code.</summary>
		public static readonly Lazy<Dictionary<int, ItemDetail>> Items = new Lazy<Dictionary<int, ItemDetail>>(() => Tables.Rows<ItemDetail>("item").ToDictionary(r => r.itemcode));

		private static readonly Lazy<List<FragInfo>> s_Frags = new Lazy<List<FragInfo>>(() => Tables.Rows<FragInfo>("frag"));
		private static readonly Lazy<List<LotteryInfo>> s_Pool = new Lazy<List<LotteryInfo>>(() => Tables.Rows<LotteryInfo>("lotterypool"));
		private static readonly Lazy<List<LotteryShopInfo>> s_LotteryShop = new Lazy<List<LotteryShopInfo>>(() => Tables.Rows<LotteryShopInfo>("lotteryshop"));
		private static readonly Lazy<List<ExchangeShopInfo>> s_Stars = new Lazy<List<ExchangeShopInfo>>(() => Tables.Rows<ExchangeShopInfo>("exchangeshop"));
		private static readonly Lazy<List<ShenmiShopDetail>> s_Mystery = new Lazy<List<ShenmiShopDetail>>(() => Tables.Rows<ShenmiShopDetail>("shenmishop"));
		// The mystery shop offers four rows at a time; a new four costs gold, a few times a day.
		public const int MysteryOffer = 4, MysteryRefreshes = 3, MysteryRefreshCost = 20;
		private static readonly Lazy<Dictionary<int, ChatSettingInfo>> s_Chat = new Lazy<Dictionary<int, ChatSettingInfo>>(() => Tables.Rows<ChatSettingInfo>("chat").ToDictionary(r => r.id));
		private static readonly Lazy<List<VipLevelInfo>> s_Vip = new Lazy<List<VipLevelInfo>>(() => Tables.Rows<VipLevelInfo>("viplevellist"));
		private static readonly Random Rng = new Random();

		/// <summary>A value of the config table (its row by configtype), 0 when it has none.</summary>
		internal static int Config(string key)
		{
			GlobalConfigInfo row = Tables.Rows<GlobalConfigInfo>("config").Find(r => r.configtype == key);
			return row != null ? row.value : 0;
		}

		public static Wallet Of(State state, int usersn)
		{
			Dictionary<int, Wallet> all = s_Data.GetOrCreateValue(state);
			Wallet w;
			if (!all.TryGetValue(usersn, out w))
			{
				all[usersn] = w = new Wallet();
			}
			return w;
		}

		/// <summary>The role's money and bag in its userinfo (GAME_USERINFO_SELF).</summary>
		public static void Fill(State state, int usersn, PacketUserInfo info)
		{
			Wallet w = Of(state, usersn);
			info.baseinfo.gcash = w.Gold;
			info.baseinfo.mcash = w.Diamond;
			info.baseinfo.baglimit = w.BagLimit;
			info.baseinfo.lottery = w.LotteryPoints;
			info.baseinfo.vip = VipLevel(w);
			info.baseinfo.tili = w.Tili;
			info.iteminfo.AddRange(w.Bag.Values);
			info.peninfo.AddRange(w.Pens);
		}

		/// <summary>The code of the role's pen or bubble of that kind in use; 0 for the default.</summary>
		public static int InUse(State state, int usersn, PENBG_TYPE type)
		{
			PenInfo pen = Of(state, usersn).Pens.Find(p => p.inuse && p.type == type);
			return pen != null ? pen.itemcode : 0;
		}

		private static uint Now
		{
			get { return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }
		}

		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			if (session.Account == null)
			{
				return null;
			}
			Wallet w = Of(session.State, session.Account.Usersn);
			switch (id2)
			{
				case PacketID2.ITEM_SHOP_BUY:
					CS_PacketItemShopBuyReq buy = Serializer.Deserialize<CS_PacketItemShopBuyReq>(new MemoryStream(body));
					CS_PacketItemShopBuyRes bought = new CS_PacketItemShopBuyRes();
					bought.shopbatch = buy.shopbatch;
					bought.res = Buy(w, buy.shopbatch);
					// The answer goes before the bag's change: the client puts on what it bought on the answer, so the
					// user info that the change asks for comes after those ITEM_EQUIPs and shows them worn.
					Rooms.Push(session, PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, bought);
					Told(session, bought.res, ret_error_code.SUCCESS);
					return true;
				case PacketID2.ITEM_USE:
					CS_PacketItemUseReq use = Serializer.Deserialize<CS_PacketItemUseReq>(new MemoryStream(body));
					CS_PacketItemUseRes used = new CS_PacketItemUseRes();
					used.itemcode = use.itemcode;
					used.itemcnt = use.itemcnt;
					used.res = Refused;
					PacketItemInfo held;
					if (use.itemcnt > 0 && w.Bag.TryGetValue(use.itemcode, out held) && held.itemcnt >= use.itemcnt)
					{
						held.itemcnt -= use.itemcnt;
						if (held.itemcnt == 0)
						{
							w.Bag.Remove(use.itemcode);
						}
						// SUCCEED: BagWindow reads it through Helper.CheckServerErrorCode (UsePropInfo, in a room, reads 0).
						used.res = ret_error_code.SUCCEED;
						BagChanged(session);
					}
					return used;
				case PacketID2.ITEM_SELL:
					// Items discarded from the bag (BagItem's delete button): each held whose row allows it is gone, all of it.
					CS_PacketItemSellReq sell = Serializer.Deserialize<CS_PacketItemSellReq>(new MemoryStream(body));
					CS_PacketItemSellRes sold = new CS_PacketItemSellRes();
					sold.itemcode.AddRange(sell.itemcode.Where(code => Items.Value.ContainsKey(code) && Items.Value[code].delete && w.Bag.Remove(code)));
					sold.res = sold.itemcode.Count > 0 ? ret_error_code.SUCCEED : Refused;
					return sold;
				case PacketID2.ITEM_BUY_BAG:
					CS_PacketItemBuyBagRes extended = new CS_PacketItemBuyBagRes();
					extended.res = Told(session, ExtendBag(w), ret_error_code.SUCCEED);
					return extended;
				case PacketID2.GAME_UPDATE_MONEY:
					// The lottery asks for the money: told as every change of it is.
					TellInfo(session);
					return true;
				case PacketID2.ITEM_LOTTERY_INFO:
					CS_PacketLotteryInfoRes pool = new CS_PacketLotteryInfoRes();
					pool.lotteryid.AddRange(Pool(session).Select(r => r.id));
					pool.lotterylog.AddRange(w.Draws);
					return pool;
				case PacketID2.ITEM_LOTTERY:
					CS_PacketLotteryReq draw = Serializer.Deserialize<CS_PacketLotteryReq>(new MemoryStream(body));
					CS_PacketLotteryRes drawn = new CS_PacketLotteryRes();
					drawn.res = Told(session, Draw(session, w, draw.batch ? 5 : 1, drawn.lotteryid), ret_error_code.SUCCEED);
					return drawn;
				case PacketID2.ITEM_FRAG_EXCHANGE:
					CS_PacketFragExchangeReq frag = Serializer.Deserialize<CS_PacketFragExchangeReq>(new MemoryStream(body));
					CS_PacketFragExchangeRes made = new CS_PacketFragExchangeRes();
					made.itemcode = frag.itemcode;
					made.res = Told(session, Combine(w, frag.itemcode), ret_error_code.SUCCEED);
					return made;
				case PacketID2.ITEM_LOTTERY_SHOP:
					CS_PacketLotteryShopReq change = Serializer.Deserialize<CS_PacketLotteryShopReq>(new MemoryStream(body));
					CS_PacketLotteryShopRes changed = new CS_PacketLotteryShopRes();
					LotteryShopInfo wares = s_LotteryShop.Value.FirstOrDefault(r => r.id == change.shopid);
					changed.res = wares == null || wares.cost > w.LotteryPoints ? Refused : ret_error_code.SUCCEED;
					if (changed.res == ret_error_code.SUCCEED)
					{
						w.LotteryPoints -= wares.cost;
						Give(w, wares.itemcode, wares.itemcnt);
						BagChanged(session);
					}
					return changed;
				case PacketID2.ITEM_EXCHANGE:
					CS_PacketItemExchangeReq swap = Serializer.Deserialize<CS_PacketItemExchangeReq>(new MemoryStream(body));
					if (Exchange(w, swap.exchangeshopid) == ret_error_code.SUCCEED)
					{
						BagChanged(session);
					}
					return true;
				case PacketID2.ITEM_MYSTERY_SHOP_INFO:
					if (w.Mystery == null)
					{
						NewMystery(session, w);
					}
					CS_PacketMysteryShopInfoRes offer = new CS_PacketMysteryShopInfoRes();
					offer.remaintimes = w.MysteryRefreshes;
					offer.pid.AddRange(w.Mystery);
					offer.bought.AddRange(w.MysteryBought);
					offer.gcash = MysteryRefreshCost;
					return offer;
				case PacketID2.ITEM_MYSTERY_SHOP_REFRESH:
					CS_PacketMysteryShopRefreshRes refreshed = new CS_PacketMysteryShopRefreshRes();
					refreshed.nextgcash = MysteryRefreshCost;
					refreshed.res = w.MysteryRefreshes <= 0 ? Refused : w.Gold < MysteryRefreshCost ? ret_error_code.ERROR_SHOP_BUY_NO_MONEY : ret_error_code.SUCCEED;
					if (refreshed.res == ret_error_code.SUCCEED)
					{
						w.Gold -= MysteryRefreshCost;
						w.MysteryRefreshes--;
						NewMystery(session, w);
						BagChanged(session);
					}
					return refreshed;
				case PacketID2.ITEM_MYSTERY_SHOP_BUY:
					CS_PacketMysteryShopBuyReq mbuy = Serializer.Deserialize<CS_PacketMysteryShopBuyReq>(new MemoryStream(body));
					CS_PacketMysteryShopBuyRes mbought = new CS_PacketMysteryShopBuyRes();
					mbought.pid = mbuy.pid;
					mbought.res = Told(session, BuyMystery(w, mbuy.pid), ret_error_code.SUCCEED);
					return mbought;
				case PacketID2.CHAT_BUYPEN:
					CS_PacketBuyPenReq pen = Serializer.Deserialize<CS_PacketBuyPenReq>(new MemoryStream(body));
					CS_PacketBuyPenRes penBought = new CS_PacketBuyPenRes();
					penBought.itemcode = pen.itemcode;
					penBought.res = Told(session, BuyPen(w, pen.itemcode), ret_error_code.SUCCESS);
					return penBought;
				case PacketID2.CHAT_SETPAOPAO:
					CS_PacketSetPaoPaoReq paopao = Serializer.Deserialize<CS_PacketSetPaoPaoReq>(new MemoryStream(body));
					CS_PacketSetPaoPaoRes paopaoSet = new CS_PacketSetPaoPaoRes();
					paopaoSet.res = SetPen(session, w, paopao.paopaocode, PENBG_TYPE.TYPE_QIPAO);
					return paopaoSet;
				case PacketID2.CHAT_SETPEN:
					// The pen the bullet comments' window chose as it closed.
					CS_PacketSetPenReq penSet = Serializer.Deserialize<CS_PacketSetPenReq>(new MemoryStream(body));
					return new CS_PacketSetPenRes { pencode = penSet.pencode, res = SetPen(session, w, penSet.pencode, PENBG_TYPE.TYPE_COLOR_PEN) };
				case PacketID2.GAME_RECHARGE_INFO:
					CS_PacketRechargeInfoRes info = new CS_PacketRechargeInfoRes();
					info.recharge = w.Recharged;
					info.gotvipreward.AddRange(w.VipGifts);
					return info;
				case PacketID2.GAME_DAILY_INFO:
					Today(w);
					CS_PacketDailyInfoRes daily = new CS_PacketDailyInfoRes();
					daily.buymoney = w.BoughtGold;
					daily.buyheart = w.BoughtTili;
					return daily;
				case PacketID2.GAME_BUY_MONEY:
					CS_PacketBuyMoneyRes goldBought = new CS_PacketBuyMoneyRes();
					goldBought.res = BuyGold(w);
					if (goldBought.res == ret_error_code.SUCCEED)
					{
						TellInfo(session);
					}
					return goldBought;
				case PacketID2.GAME_BUY_HEART:
					CS_PacketBuyHeartRes tiliBought = new CS_PacketBuyHeartRes();
					tiliBought.res = BuyTili(w);
					if (tiliBought.res == ret_error_code.SUCCEED)
					{
						TellInfo(session);
					}
					return tiliBought;
				case PacketID2.GAME_VIP_REWARD_GET:
					CS_PacketVipOnceRewardGetReq gift = Serializer.Deserialize<CS_PacketVipOnceRewardGetReq>(new MemoryStream(body));
					CS_PacketVipOnceRewardGetRes given = new CS_PacketVipOnceRewardGetRes();
					given.viplevel = gift.viplevel;
					given.res = VipGift(session, w, gift.viplevel);
					return given;
				case PacketID2.GAME_GET_CPORDERID:
					CS_PacketCPOrderIDReq ask = Serializer.Deserialize<CS_PacketCPOrderIDReq>(new MemoryStream(body));
					CS_PacketCPOrderIDRes order = new CS_PacketCPOrderIDRes();
					order.pid = ask.pid;
					order.cporderid = session.Account.Usersn + "-" + (w.Orders.Count + 1);
					order.respcode = 0;
					w.Orders[order.cporderid] = ask.pid;
					return order;
			}
			return null;
		}

		/// <summary>A chat pen or bubble of the kind held, or a default one (none of the kind held then in use), made the
		/// role's one of that kind in use: refused when the table has no such row of the kind, or it is neither held nor a
		/// default.</summary>
		private static ret_error_code SetPen(Session session, Wallet w, int itemcode, PENBG_TYPE kind)
		{
			ChatSettingInfo row;
			if (!s_Chat.Value.TryGetValue(itemcode, out row) || Kind(row) != kind || !(row.def || w.Pens.Exists(p => p.itemcode == itemcode)))
			{
				return Refused;
			}
			w.Pens.ForEach(p => p.inuse = p.type == kind ? p.itemcode == itemcode : p.inuse);
			BagChanged(session);
			return ret_error_code.SUCCEED;
		}

		// A chat row's kind: type 3 a bubble, else a pen.
		private static PENBG_TYPE Kind(ChatSettingInfo row)
		{
			return row.type == 3 ? PENBG_TYPE.TYPE_QIPAO : PENBG_TYPE.TYPE_COLOR_PEN;
		}

		/// <summary>A chat pen or bubble for its days (0: for ever): refused when the table has no such row, it is held or
		/// the money is short.</summary>
		internal static ret_error_code BuyPen(Wallet w, int itemcode)
		{
			ChatSettingInfo row;
			if (!s_Chat.Value.TryGetValue(itemcode, out row) || row.def || w.Pens.Exists(p => p.itemcode == itemcode))
			{
				return Refused;
			}
			if (!Pay(w, row.moneytype, row.price))
			{
				return ret_error_code.ERROR_SHOP_BUY_NO_MONEY;
			}
			PenInfo pen = new PenInfo();
			pen.itemcode = itemcode;
			pen.type = Kind(row);
			pen.remainsec = row.day > 0 ? row.day * 86400 : Forever;
			w.Pens.Add(pen);
			return ret_error_code.SUCCESS;
		}

		/// <summary>
		/// Prices each shop row of the batch times its count; refuses the whole batch when a row sells nothing, the money
		/// of either kind is short or the new items don't fit the bag; else takes the money and adds the items.
		/// </summary>
		internal static ret_error_code Buy(Wallet w, ShopBatch batch)
		{
			if (batch == null || batch.shopid.Count == 0 || batch.shopid.Count != batch.buycnt.Count)
			{
				return Refused;
			}
			int gold = 0, diamond = 0, added = 0;
			for (int i = 0; i < batch.shopid.Count; i++)
			{
				ShopDetail row;
				if (!s_Rows.Value.TryGetValue(batch.shopid[i], out row) || !row.sale || batch.buycnt[i] <= 0 || !Items.Value.ContainsKey(row.cid))
				{
					return Refused;
				}
				if (row.moneytype == (int)CostType.Diamond)
				{
					diamond += row.price * batch.buycnt[i];
				}
				else
				{
					gold += row.price * batch.buycnt[i];
				}
				if (!w.Bag.ContainsKey(row.cid))
				{
					added++;
				}
			}
			if (gold > w.Gold || diamond > w.Diamond)
			{
				return ret_error_code.ERROR_SHOP_BUY_NO_MONEY;
			}
			if (w.Bag.Count + added > w.BagLimit)
			{
				return Refused;
			}
			w.Gold -= gold;
			w.Diamond -= diamond;
			for (int i = 0; i < batch.shopid.Count; i++)
			{
				ShopDetail row = s_Rows.Value[batch.shopid[i]];
				PacketItemInfo item;
				if (!w.Bag.TryGetValue(row.cid, out item))
				{
					w.Bag[row.cid] = item = new PacketItemInfo();
					item.itemcode = row.cid;
					item.in_intime = true;
				}
				// numtype 2: a time item, its cnt the days each unit lasts (-1 for ever); else a count of cnt a unit.
				if ((int)Items.Value[row.cid].numtype == 2)
				{
					uint from = Math.Max(item.expireddate, Now);
					item.expireddate = row.cnt < 0 ? Now + Forever : from + (uint)(row.cnt * 86400 * batch.buycnt[i]);
					item.itemcnt = 1;
				}
				else
				{
					item.itemcnt += (int)Math.Max(1, row.cnt) * batch.buycnt[i];
				}
			}
			return ret_error_code.SUCCESS;
		}

		/// <summary>The role's VIP level: the highest viplevellist row whose mcash the money recharged reaches.</summary>
		public static int VipLevel(Wallet w)
		{
			return s_Vip.Value.Where(r => r.mcash <= w.Recharged).Max(r => r.level);
		}

		/// <summary>A VIP level's once-only gift (the reward row of the level's row for the role's gender, as RechargeWindow
		/// shows it) into the wallet: refused above the role's VIP level, for a level with no gift or one got.</summary>
		internal static ret_error_code VipGift(Session session, Wallet w, int level)
		{
			VipLevelInfo row = s_Vip.Value.FirstOrDefault(r => r.level == level);
			if (row == null || level > VipLevel(w) || w.VipGifts.Contains(level))
			{
				return Refused;
			}
			int id = Roles.Of(session.State, session.Account.Usersn).Gender == GENDER.GENDER_MALE ? row.male_once_id : row.female_once_id;
			RewardDetail reward = Tables.Rows<RewardDetail>("reward").FirstOrDefault(r => r.id == id);
			if (reward == null)
			{
				return Refused;
			}
			w.VipGifts.Add(level);
			for (int i = 0; i < reward.itemcode.Count; i++)
			{
				Tasks.Give(session, reward.itemcode[i], reward.itemcnt[i]);
			}
			// SUCCEED: RechargeWindow reads it through Helper.CheckServerErrorCode.
			return ret_error_code.SUCCEED;
		}

		/// <summary>A new day's purchases of gold and stamina start from the first tier.</summary>
		private static void Today(Wallet w)
		{
			int day = (int)(Now / 86400);
			if (w.BoughtOn != day)
			{
				w.BoughtOn = day;
				w.BoughtGold = w.BoughtTili = 0;
			}
		}

		/// <summary>Today's next buymoney tier: its gold for its diamonds; refused as Tier says.</summary>
		internal static ret_error_code BuyGold(Wallet w)
		{
			Today(w);
			List<BuyMoneyInfo> tiers = Tables.Rows<BuyMoneyInfo>("buymoney");
			ret_error_code res = Tier(w, w.BoughtGold, tiers.Count, s_Vip.Value.First(r => r.level == VipLevel(w)).buymoney, () => tiers[w.BoughtGold].mcash);
			if (res == ret_error_code.SUCCEED)
			{
				w.Gold += tiers[w.BoughtGold++].gcash;
			}
			return res;
		}

		/// <summary>Today's next buytili tier: its stamina for its diamonds; refused as Tier says.</summary>
		internal static ret_error_code BuyTili(Wallet w)
		{
			Today(w);
			List<BuyTiliInfo> tiers = Tables.Rows<BuyTiliInfo>("buytili");
			ret_error_code res = Tier(w, w.BoughtTili, tiers.Count, s_Vip.Value.First(r => r.level == VipLevel(w)).buytili, () => tiers[w.BoughtTili].mcash);
			if (res == ret_error_code.SUCCEED)
			{
				w.Tili += tiers[w.BoughtTili++].tili;
			}
			return res;
		}

		/// <summary>A purchase of today's next tier: refused past the table or the VIP level's purchases a day
		/// (viplevellist's buymoney or buytili), or when the diamonds are short; else its price taken. SUCCEED: Riches
		/// reads it through Helper.CheckServerErrorCode.</summary>
		private static ret_error_code Tier(Wallet w, int bought, int tiers, int allowed, Func<int> price)
		{
			if (bought >= tiers || bought >= allowed)
			{
				return Refused;
			}
			return Pay(w, MONEYTYPE.MCASH, price()) ? ret_error_code.SUCCEED : ret_error_code.ERROR_SHOP_BUY_NO_MONEY;
		}

		/// <summary>The bag's limit raised by the extension card's value (the first item of bigtype 1, smalltype 314, as
		/// BagWindow reads it), for one card held or else the card's shop price; refused when the money is short.</summary>
		internal static ret_error_code ExtendBag(Wallet w)
		{
			ItemDetail card = Items.Value.Values.First(r => (int)r.bigtype == 1 && (int)r.smalltype == 314);
			PacketItemInfo held;
			if (w.Bag.TryGetValue(card.itemcode, out held))
			{
				if (--held.itemcnt == 0)
				{
					w.Bag.Remove(card.itemcode);
				}
			}
			else
			{
				ShopDetail row = s_Rows.Value.Values.First(r => r.cid == card.itemcode);
				if (!Pay(w, (MONEYTYPE)row.moneytype, row.price))
				{
					return ret_error_code.ERROR_SHOP_BUY_NO_MONEY;
				}
			}
			w.BagLimit += card.value;
			// SUCCEED: BagWindow reads it through Helper.CheckServerErrorCode.
			return ret_error_code.SUCCEED;
		}

		private static List<LotteryInfo> Pool(Session session)
		{
			byte gender = (byte)Roles.Of(session.State, session.Account.Usersn).Gender;
			return s_Pool.Value.Where(r => r.gender == gender).ToList();
		}

		/// <summary>Draws count rows of the role's pool: refused when the diamonds are short or the items don't fit the bag;
		/// else takes the price and adds each row's items (a time item its itemcnt days, -1 for ever).</summary>
		internal static ret_error_code Draw(Session session, Wallet w, int count, List<int> ids)
		{
			List<LotteryInfo> pool = Pool(session);
			// The price and the lottery points of one draw or a batch of five, as LotteryWindow reads them.
			int cost = Config(count == 5 ? "LOTTERY_COST5" : "LOTTERY_COST1");
			if (pool.Count == 0)
			{
				return Refused;
			}
			if (cost > w.Diamond)
			{
				return ret_error_code.ERROR_SHOP_BUY_NO_MONEY;
			}
			if (w.Bag.Count + count > w.BagLimit)
			{
				return Refused;
			}
			w.Diamond -= cost;
			for (int i = 0; i < count; i++)
			{
				LotteryInfo row = pool[Rng.Next(pool.Count)];
				ids.Add(row.id);
				PacketItemInfo item;
				if (!w.Bag.TryGetValue(row.itemcode, out item))
				{
					w.Bag[row.itemcode] = item = new PacketItemInfo();
					item.itemcode = row.itemcode;
					item.in_intime = true;
				}
				if ((int)Items.Value[row.itemcode].numtype == 2)
				{
					item.expireddate = row.itemcnt < 0 ? Now + Forever : Math.Max(item.expireddate, Now) + (uint)(row.itemcnt * 86400);
					item.itemcnt = 1;
				}
				else
				{
					item.itemcnt += Math.Max(1, row.itemcnt);
				}
				LotteryLog log = new LotteryLog();
				log.itemcode = row.itemcode;
				log.nick = session.Account.Nick;
				w.Draws.Insert(0, log);
			}
			w.LotteryPoints += Config(count == 5 ? "LOTTERY_POINT5" : "LOTTERY_POINT");
			Tasks.Did(session, TraceWindowType.LOTTERY_WINDOW);
			// SUCCEED: LotteryWindow reads it through Helper.CheckServerErrorCode.
			return ret_error_code.SUCCEED;
		}

		/// <summary>Takes the frag table's number of the fragment from the bag and gives its target item (a time item for
		/// ever); refused when fewer are held or the fragment has no row.</summary>
		internal static ret_error_code Combine(Wallet w, int fragment)
		{
			FragInfo row = s_Frags.Value.FirstOrDefault(r => r.itemcode == fragment);
			PacketItemInfo held;
			if (row == null || !w.Bag.TryGetValue(fragment, out held) || held.itemcnt < row.number)
			{
				return Refused;
			}
			held.itemcnt -= row.number;
			if (held.itemcnt == 0)
			{
				w.Bag.Remove(fragment);
			}
			Give(w, row.targetid, -1);
			// SUCCEED: BagWindow reads it through Helper.CheckServerErrorCode.
			return ret_error_code.SUCCEED;
		}

		/// <summary>Four shenmishop rows of items for the role's gender, at random, none bought.</summary>
		private static void NewMystery(Session session, Wallet w)
		{
			int gender = (int)Roles.Of(session.State, session.Account.Usersn).Gender;
			w.Mystery = s_Mystery.Value.Where(r => (int)Items.Value[r.itemcode].gender == gender || Items.Value[r.itemcode].gender == GENDER.GENDER_BOTH)
				.OrderBy(r => Rng.Next()).Take(MysteryOffer).Select(r => r.pid).ToList();
			w.MysteryBought = w.Mystery.Select(pid => false).ToList();
		}

		/// <summary>A row offered and not yet bought, for its money: refused when not offered, bought or the money is short;
		/// else takes the money and adds its items (a time item its itemcnt days).</summary>
		internal static ret_error_code BuyMystery(Wallet w, int pid)
		{
			int at = w.Mystery == null ? -1 : w.Mystery.IndexOf(pid);
			if (at < 0 || w.MysteryBought[at])
			{
				return Refused;
			}
			ShenmiShopDetail row = s_Mystery.Value.First(r => r.pid == pid);
			if (!Pay(w, row.moneytype, row.moneycost))
			{
				return ret_error_code.ERROR_SHOP_BUY_NO_MONEY;
			}
			w.MysteryBought[at] = true;
			Give(w, row.itemcode, row.itemcnt);
			// SUCCEED: MysteryShopWindow reads it through Helper.CheckServerErrorCode.
			return ret_error_code.SUCCEED;
		}

		/// <summary>An exchangeshop row's item for ever for its fragcnt of its token: refused when the row is not there, the
		/// item is held, the tokens are short or the bag is full.</summary>
		internal static ret_error_code Exchange(Wallet w, int shopid)
		{
			ExchangeShopInfo row = s_Stars.Value.FirstOrDefault(r => r.shopid == shopid);
			PacketItemInfo held;
			if (row == null || w.Bag.ContainsKey(row.cid) || !w.Bag.TryGetValue(row.fragid, out held) || held.itemcnt < row.fragcnt)
			{
				return Refused;
			}
			if (w.Bag.Count >= w.BagLimit && held.itemcnt > row.fragcnt)
			{
				return Refused;
			}
			held.itemcnt -= row.fragcnt;
			if (held.itemcnt == 0)
			{
				w.Bag.Remove(row.fragid);
			}
			Give(w, row.cid, -1);
			return ret_error_code.SUCCEED;
		}

		/// <summary>Adds cnt of the item to the bag: a count, or for a time item cnt days (-1 for ever).</summary>
		private static void Give(Wallet w, int code, int cnt)
		{
			PacketItemInfo item;
			if (!w.Bag.TryGetValue(code, out item))
			{
				w.Bag[code] = item = new PacketItemInfo();
				item.itemcode = code;
				item.in_intime = true;
			}
			if ((int)Items.Value[code].numtype == 2)
			{
				item.expireddate = cnt < 0 ? Now + Forever : Math.Max(item.expireddate, Now) + (uint)(cnt * 86400);
				item.itemcnt = 1;
			}
			else
			{
				item.itemcnt += Math.Max(1, cnt);
			}
		}

		/// <summary>The cost taken in diamonds (MCASH) or else gold; false, and nothing taken, when that money is short.</summary>
		private static bool Pay(Wallet w, MONEYTYPE type, int cost)
		{
			if ((type == MONEYTYPE.MCASH ? w.Diamond : w.Gold) < cost)
			{
				return false;
			}
			if (type == MONEYTYPE.MCASH)
			{
				w.Diamond -= cost;
			}
			else
			{
				w.Gold -= cost;
			}
			return true;
		}

		/// <summary>An answer's code, the change told to the client when it is the success its handler reads.</summary>
		private static ret_error_code Told(Session session, ret_error_code res, ret_error_code success)
		{
			if (res == success)
			{
				BagChanged(session);
			}
			return res;
		}

		/// <summary>A change of the bag or the money told to the role's client: the bag (it asks for its userinfo again), the
		/// money as the top bar reads it (TellInfo) and a pet hatched from it (Pets.Hatched).</summary>
		internal static void BagChanged(Session session)
		{
			TellInfo(session);
			Pets.Hatched(session);
			Rooms.Push(session, PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_BAG, new CS_PacketUserinfoSelfReq());
		}

		/// <summary>The role's money, stamina, level and exp told to its client (GAME_UPDATE_INFO, whose handler sets each
		/// of them and refreshes the top bar): called wherever one of them changes.</summary>
		public static void TellInfo(Session session)
		{
			Wallet w = Of(session.State, session.Account.Usersn);
			PacketBaseInfo role = new PacketBaseInfo();
			Roles.Fill(session.State, session.Account, role);
			CS_PacketUpdateInfoRes res = new CS_PacketUpdateInfoRes();
			res.updateinfo = new PacketUpdateInfo();
			res.updateinfo.level = role.level;
			res.updateinfo.exp = role.exp;
			res.updateinfo.skin = role.skin;
			res.updateinfo.gcash = w.Gold;
			res.updateinfo.mcash = w.Diamond;
			res.updateinfo.viplevel = VipLevel(w);
			res.updateinfo.tili = w.Tili;
			// The room VIP's time (Interact.cs), which the client takes from each update as from the userinfo.
			Interact.Fill(session.State, session.Account.Usersn, role);
			res.updateinfo.roomtopcode = role.roomtopcode;
			res.updateinfo.roomtopsec = role.roomtopsec;
			Rooms.Push(session, PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_INFO, res);
		}
	}
}
