// Stand-in for the game's server: couples. A confession (a love letter) to a single role is kept in its letters
// and goes to it as a notice; its accept makes the two a couple, told to both, its refusal mails the sender the
// refusal letter; a break asked by one ends it, told to both. A ring bought from the shop (its price and the bag are
// Shop's) is the couple's; a proposal with one of its rings makes the proposer the applicant, told to the partner,
// whose accept sets the couple to wedding status.
// A married couple's break is the forced separation, paid with a separation card or its price. The couple's name,
// declaration and ring are changed by either partner, told to both. A wedding couple's room (a wedding room, on the
// scene table's wedding stage) is started by either partner once both sit in its first two slots: the couple is
// married and everyone in the room sees the wedding begin. A blessing sent to a couple is kept in its list, which
// either partner reads and deletes from. The wedding rooms are listed by their couple. A red packet sent in a wedding
// room takes its diamonds from the sender and is offered to everyone in the room; each grab takes an even split of
// what is left (the last grab the rest), once per role, told to the room. A married couple's separation by agreement is
// asked of the partner, whose agreement ends it. A confession costs EXPRESSING_COST gold, lovers' parting PARTING_COST
// diamonds, a proposal wants the closeness of MARRIAGE_LVL (the config table's rows the client shows). The couples'
// blessing board lists them, the most blessed first, a page at a time. A wedding couple's room lasts RoomHours from its
// making, told in their couple; made again meanwhile, it keeps that time. A place at a wedding (MC, best man, bridesmaid)
// is taken or left by a player in the wedding room, told to the room by its slots.
// Couples and letters are kept per State, by the roles' usersn.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public class CoupleState
	{
		public int Id;
		public int Male;
		public int Female;
		public string Name = "";
		public string Notice = "";
		public int Ring;
		public List<int> Rings = new List<int>();
		public int Applicant;
		// The one who asked to separate by agreement (SeparateWindow), until the partner answers.
		public int Separating;
		public COUPLE_STATUS Status = COUPLE_STATUS.COUPLE_STATUS_LOVER;
		public int Bless;
		public List<UserBlessInfo> Blesses = new List<UserBlessInfo>();
		public System.DateTime Since = System.DateTime.UtcNow;
		// Until when (unix seconds) the wedding room the wedding couple made lasts: made again while it lasts, it keeps it.
		public long RoomEnd;
	}

	public class CoupleBook
	{
		public Dictionary<int, CoupleState> ByRole = new Dictionary<int, CoupleState>();
		// Each role's letters received, by sender: the letter's content and type.
		public Dictionary<int, List<CS_PacketCoupleConfessionRes>> Letters = new Dictionary<int, List<CS_PacketCoupleConfessionRes>>();
		public int NextId = 1;
		public List<RedPacket> RedPackets = new List<RedPacket>();
	}

	public class RedPacket
	{
		public int Id;
		public int Roomno;
		public int Source;
		public int Cash;
		public int Left;
		public HashSet<int> Grabbed = new HashSet<int>();
	}

	public static class Couple
	{
		// Not SUCC: no such role, a role already in a couple, or no letter to answer (ret_error_code names none).
		private const ret_error_code Refused = ret_error_code.NONE;
		// What Helper.CheckServerErrorCode takes for success (the ring, marriage and wedding answers).
		private const ret_error_code Done = ret_error_code.SUCCEED;
		private static readonly ConditionalWeakTable<State, CoupleBook> s_Data = new ConditionalWeakTable<State, CoupleBook>();

		public static CoupleBook Of(State state)
		{
			return s_Data.GetOrCreateValue(state);
		}

		/// <summary>A married couple's break is the forced separation (SeparateLetter): its card (100007) is spent, or else
		/// the card's shop price in diamonds; false (refused) without either.</summary>
		private static bool ForcedSeparation(Wallet w)
		{
			const int Card = 100007;
			PacketItemInfo card;
			if (w.Bag.TryGetValue(Card, out card) && card.itemcnt > 0)
			{
				if (--card.itemcnt == 0)
				{
					w.Bag.Remove(Card);
				}
				return true;
			}
			ShopDetail row = Shop.s_Rows.Value.Values.FirstOrDefault(r => r.cid == Card);
			if (row == null || w.Diamond < row.price)
			{
				return false;
			}
			w.Diamond -= row.price;
			return true;
		}

		public static CoupleState Find(State state, int usersn)
		{
			CoupleState c;
			Of(state).ByRole.TryGetValue(usersn, out c);
			return c;
		}

		/// <summary>The couple's part of a PacketBaseInfo (GAME_USERINFO_SELF).</summary>
		public static void Fill(State state, Account acc, PacketBaseInfo info)
		{
			CoupleState c = Find(state, acc.Usersn);
			if (c == null)
			{
				return;
			}
			info.coupleinfo = new CoupleInfoLite();
			info.coupleinfo.coupleid = c.Id;
			info.coupleinfo.couplestatus = c.Status;
			info.coupleinfo.couplesn = Partner(c, acc.Usersn);
			info.coupleinfo.couplenick = Nick(state, info.coupleinfo.couplesn);
			info.coupleinfo.couplelevel = 1;
			info.coupleinfo.ringid = c.Ring;
		}

		/// <summary>The couple's answers; null for a request that is not the couple's.</summary>
		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			State state = session.State;
			Account acc = session.Account;
			if (acc == null)
			{
				return null;
			}
			CoupleBook data = Of(state);
			switch (id2)
			{
				case PacketID2.SOCIAL_COUPLE_INFO:
				{
					CS_PacketCoupleInfoReq req = Serializer.Deserialize<CS_PacketCoupleInfoReq>(new MemoryStream(body));
					CS_PacketCoupleInfoRes res = new CS_PacketCoupleInfoRes();
					foreach (CoupleState c in data.ByRole.Values)
					{
						if (req.coupleid == 0 ? (c.Male == acc.Usersn || c.Female == acc.Usersn) : c.Id == req.coupleid)
						{
							res.coupleinfo = Info(state, c);
							break;
						}
					}
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_CONFESS_LIST:
				{
					CS_PacketCoupleConfessListRes res = new CS_PacketCoupleConfessListRes();
					res.res = ret_error_code.SUCC;
					foreach (CS_PacketCoupleConfessionRes letter in Letters(data, acc.Usersn))
					{
						res.confessinfo.Add(new ConfessInfo { sourcesn = letter.sourcesn, sourcenick = letter.sourcenick, content = letter.content, type = letter.type });
					}
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_CONFESSION:
				{
					CS_PacketCoupleConfessionReq req = Serializer.Deserialize<CS_PacketCoupleConfessionReq>(new MemoryStream(body));
					CS_PacketCoupleConfessionRes res = new CS_PacketCoupleConfessionRes();
					res.type = req.type;
					res.res = Refused;
					Account target = Social.Find(state, req.targetsn); 
					Wallet purse = Shop.Of(state, acc.Usersn);
					int cost = Shop.Config(req.type == 1 ? "SENIOR_EXPRESSING_COST" : "EXPRESSING_COST");
					if (target == null || target == acc || Find(state, acc.Usersn) != null || Find(state, target.Usersn) != null || purse.Gold < cost)
					{
						return res;
					}
					// The letter's price, the one ConfessReCheckWindow shows, in gold.
					purse.Gold -= cost;
					Shop.BagChanged(session);
					// The letter, kept in the target's letters and sent to it as the notice NoticeMsgMgr shows.
					CS_PacketCoupleConfessionRes letter = new CS_PacketCoupleConfessionRes();
					letter.id1 = PacketID.SOCIAL_PROTOCOL;
					letter.id2 = PacketID2.SOCIAL_COUPLE_CONFESSION;
					letter.res = ret_error_code.ERROR_COUPLE_CONFESSION_NOTICE;
					letter.sourcesn = acc.Usersn;
					letter.sourcenick = acc.Nick;
					letter.content = req.content ?? "";
					letter.type = req.type;
					List<CS_PacketCoupleConfessionRes> letters = Letters(data, target.Usersn);
					letters.RemoveAll(l => l.sourcesn == acc.Usersn);
					letters.Add(letter);
					Social.Push(state, letter, a => a == target);
					res.res = ret_error_code.SUCC;
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_REPLY:
				{
					CS_PacketCoupleReplyReq req = Serializer.Deserialize<CS_PacketCoupleReplyReq>(new MemoryStream(body));
					CS_PacketCoupleReplynRes res = new CS_PacketCoupleReplynRes();
					res.targetsn = req.sourcesn;
					res.res = Refused;
					List<CS_PacketCoupleConfessionRes> letters = Letters(data, acc.Usersn);
					Account source = Social.Find(state, req.sourcesn);
					if (source == null || letters.RemoveAll(l => l.sourcesn == req.sourcesn) == 0)
					{
						return res;
					}
					res.targetnick = source.Nick;
					if (!req.accept)
					{
						// A refusal: the letter is gone, answered; the sender gets the refusal letter as a mail.
						Mail.Send(state, acc, source.Usersn, NOTE_TYPE.NOTE_TYPE_COUPLE_REFUSE, null, req.title, req.content);
						res.res = ret_error_code.SUCC;
						return res;
					}
					if (Find(state, acc.Usersn) != null || Find(state, source.Usersn) != null)
					{
						// One of the two is taken by now: the letter is gone, nobody is coupled.
						return res;
					}
					CoupleState c = new CoupleState();
					c.Id = data.NextId++;
					bool sourceMale = Gender(state, source.Usersn) != GENDER.GENDER_FEMALE;
					c.Male = sourceMale ? source.Usersn : acc.Usersn;
					c.Female = sourceMale ? acc.Usersn : source.Usersn;
					c.Name = req.couplename ?? "";
					data.ByRole[acc.Usersn] = c;
					data.ByRole[source.Usersn] = c;
					// The sender hears of the accept as a notice.
					CS_PacketCoupleReplynRes notice = new CS_PacketCoupleReplynRes();
					notice.id1 = PacketID.SOCIAL_PROTOCOL;
					notice.id2 = PacketID2.SOCIAL_COUPLE_REPLY;
					notice.res = ret_error_code.ERROR_COUPLE_CONFESSION_REPLY_NOTICE;
					notice.targetsn = acc.Usersn;
					notice.targetnick = acc.Nick;
					notice.accept = true;
					Social.Push(state, notice, a => a == source);
					res.res = ret_error_code.SUCC;
					res.accept = true;
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_BREAK:
				{
					// The couple ends at once; the partner hears it with the same answer.
					CS_PacketCoupleBreakRes res = new CS_PacketCoupleBreakRes();
					res.res = Refused;
					CoupleState c = Find(state, acc.Usersn);
					Wallet w = Shop.Of(state, acc.Usersn);
					if (c == null || (c.Status == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE ? !ForcedSeparation(w) : w.Diamond < Shop.Config("PARTING_COST")))
					{
						return res;
					}
					// Lovers part for PARTING_COST diamonds, as the lovers' tree's confirmation shows.
					if (c.Status != COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
					{
						w.Diamond -= Shop.Config("PARTING_COST");
					}
					Shop.BagChanged(session);
					data.ByRole.Remove(c.Male);
					data.ByRole.Remove(c.Female);
					int partner = Partner(c, acc.Usersn);
					res.res = ret_error_code.SUCC;
					CS_PacketCoupleBreakRes notice = new CS_PacketCoupleBreakRes();
					notice.id1 = PacketID.SOCIAL_PROTOCOL;
					notice.id2 = PacketID2.SOCIAL_COUPLE_BREAK;
					notice.res = ret_error_code.SUCC;
					Social.Push(state, notice, a => a.Usersn == partner);
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_SEPRATE:
				{
					// A married couple's separation by agreement: the asker hears SUCC, the partner the question (SUCCEED,
					// which NoticeMsgMgr asks it to answer).
					CS_PacketCoupleSeprateRes res = new CS_PacketCoupleSeprateRes();
					res.res = Refused;
					CoupleState c = Find(state, acc.Usersn);
					if (c == null || c.Status != COUPLE_STATUS.COUPLE_STATUS_MARRIAGE)
					{
						return res;
					}
					c.Separating = acc.Usersn;
					res.res = ret_error_code.SUCC;
					CS_PacketCoupleSeprateRes notice = new CS_PacketCoupleSeprateRes();
					notice.id1 = PacketID.SOCIAL_PROTOCOL;
					notice.id2 = PacketID2.SOCIAL_COUPLE_SEPRATE;
					notice.res = Done;
					Social.Push(state, notice, a => a.Usersn == Partner(c, acc.Usersn));
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY:
				{
					// The partner's answer: an agreement ends the couple, free, told to both as a break; a refusal to the asker.
					CS_PacketCoupleSeprateReplyReq req = Serializer.Deserialize<CS_PacketCoupleSeprateReplyReq>(new MemoryStream(body));
					CS_PacketCoupleSeprateReplyRes res = new CS_PacketCoupleSeprateReplyRes();
					res.res = Refused;
					CoupleState c = Find(state, acc.Usersn);
					if (c == null || c.Separating == 0 || c.Separating == acc.Usersn)
					{
						return res;
					}
					int asker = c.Separating;
					c.Separating = 0;
					res.res = Done;
					res.accept = req.accept;
					CS_PacketCoupleSeprateReplyRes told = Serializer.DeepClone(res);
					told.id1 = PacketID.SOCIAL_PROTOCOL;
					told.id2 = PacketID2.SOCIAL_COUPLE_SEPRATE_REPLY;
					Social.Push(state, told, a => a.Usersn == asker);
					if (req.accept)
					{
						data.ByRole.Remove(c.Male);
						data.ByRole.Remove(c.Female);
						CS_PacketCoupleBreakRes broken = new CS_PacketCoupleBreakRes();
						broken.id1 = PacketID.SOCIAL_PROTOCOL;
						broken.id2 = PacketID2.SOCIAL_COUPLE_BREAK;
						broken.res = ret_error_code.SUCC;
						Social.Push(state, broken, a => a.Usersn == c.Male || a.Usersn == c.Female);
					}
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_MODIFY:
				{
					// The couple's name, declaration and worn ring (one of its rings), told to both as the couple.
					CS_PacketCoupleModifyReq req = Serializer.Deserialize<CS_PacketCoupleModifyReq>(new MemoryStream(body));
					CS_PacketCoupleModifyRes res = new CS_PacketCoupleModifyRes();
					res.res = Refused;
					CoupleState c = Find(state, acc.Usersn);
					if (c == null || string.IsNullOrWhiteSpace(req.name) || (req.ring != 0 && !c.Rings.Contains(req.ring)))
					{
						return res;
					}
					res.name = c.Name = req.name;
					res.notice = c.Notice = req.notice ?? "";
					res.ring = c.Ring = req.ring;
					res.res = Done;
					Changed(state, c);
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_BUY_RING:
				{
					// The ring's shop row priced against the buyer's money into its bag (Shop); the couple then holds it.
					CS_PacketCoupleBuyRingReq req = Serializer.Deserialize<CS_PacketCoupleBuyRingReq>(new MemoryStream(body));
					CS_PacketCoupleBuyRingRes res = new CS_PacketCoupleBuyRingRes();
					res.res = Refused;
					CoupleState c = Find(state, acc.Usersn);
					ShopDetail row = Shop.s_Rows.Value.Values.FirstOrDefault(r => r.cid == req.itemcode && r.sale);
					if (c == null || row == null || c.Rings.Contains(req.itemcode))
					{
						return res;
					}
					ShopBatch batch = new ShopBatch();
					batch.shopid.Add(row.shopid);
					batch.buycnt.Add(1);
					res.res = Shop.Buy(Shop.Of(state, acc.Usersn), batch);
					if (res.res != ret_error_code.SUCCESS)
					{
						return res;
					}
					c.Rings.Add(req.itemcode);
					Shop.BagChanged(session);
					Changed(state, c);
					res.res = Done;
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_MARRIAGE:
				{
					// A lover couple's proposal with a ring it holds: the proposer is the applicant; the partner hears it.
					CS_PacketCoupleMarriageReq req = Serializer.Deserialize<CS_PacketCoupleMarriageReq>(new MemoryStream(body));
					CS_PacketCoupleMarriageRes res = new CS_PacketCoupleMarriageRes();
					res.itemcode = req.itemcode;
					res.type = req.type;
					res.content = req.content ?? "";
					res.res = Refused;
					CoupleState c = Find(state, acc.Usersn);
					if (c == null || c.Status != COUPLE_STATUS.COUPLE_STATUS_LOVER || c.Applicant != 0 || !c.Rings.Contains(req.itemcode) || CloseLevel < Shop.Config("MARRIAGE_LVL"))
					{
						return res;
					}
					c.Ring = req.itemcode;
					c.Applicant = acc.Usersn;
					// The couple first, so that each client knows who proposed when the proposal comes.
					Changed(state, c);
					res.res = Done;
					CS_PacketCoupleMarriageRes notice = Serializer.DeepClone(res);
					notice.id1 = PacketID.SOCIAL_PROTOCOL;
					notice.id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE;
					Social.Push(state, notice, a => a.Usersn == Partner(c, acc.Usersn));
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY:
				{
					// The partner's answer to the proposal: an accept makes the couple a wedding couple; both hear it.
					CS_PacketCoupleMarriageReplyReq req = Serializer.Deserialize<CS_PacketCoupleMarriageReplyReq>(new MemoryStream(body));
					CS_PacketCoupleMarriageReplyRes res = new CS_PacketCoupleMarriageReplyRes();
					res.res = Refused;
					CoupleState c = Find(state, acc.Usersn);
					if (c == null || c.Applicant == 0 || c.Applicant == acc.Usersn)
					{
						return res;
					}
					int applicant = c.Applicant;
					c.Applicant = 0;
					if (req.accept)
					{
						c.Status = COUPLE_STATUS.COUPLE_STATUS_WEDDING;
					}
					res.res = Done;
					res.accept = req.accept;
					CS_PacketCoupleMarriageReplyRes notice = Serializer.DeepClone(res);
					notice.id1 = PacketID.SOCIAL_PROTOCOL;
					notice.id2 = PacketID2.SOCIAL_COUPLE_MARRIAGE_REPLY;
					Social.Push(state, notice, a => a.Usersn == applicant);
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_START_WEDDING:
				{
					CS_PacketCoupleStartWeddingRes res = new CS_PacketCoupleStartWeddingRes();
					res.res = Refused;
					CoupleState c = Find(state, acc.Usersn);
					RoomState room = Rooms.All.Values.FirstOrDefault(r => System.Array.IndexOf(r.Sessions, session) >= 0);
					if (c == null || c.Status != COUPLE_STATUS.COUPLE_STATUS_WEDDING || room == null || room.Info.roomkind != ROOMKIND.ROOMKIND_WEDDING
						|| !room.Slots.Take(2).All(u => u.slotstate == SLOT_STATE.STATE_EXIST && (u.baseinfo.usersn == c.Male || u.baseinfo.usersn == c.Female)))
					{
						return res;
					}
					c.Status = COUPLE_STATUS.COUPLE_STATUS_MARRIAGE;
					c.Since = System.DateTime.UtcNow;
					res.res = Done;
					foreach (Session other in room.Sessions.Where(s => s != null && s != session))
					{
						Rooms.Push(other, PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_START_WEDDING, Serializer.DeepClone(res));
					}
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_BLESS:
				{
					CS_PacketBlessReq req = Serializer.Deserialize<CS_PacketBlessReq>(new MemoryStream(body));
					CS_PacketBlessRes res = new CS_PacketBlessRes();
					res.coupleid = req.coupleid;
					res.res = Refused;
					CoupleState c = data.ByRole.Values.FirstOrDefault(x => x.Id == req.coupleid);
					if (c == null || string.IsNullOrWhiteSpace(req.content))
					{
						return res;
					}
					UserBlessInfo bless = new UserBlessInfo();
					bless.id = c.Blesses.Count == 0 ? 1 : c.Blesses.Max(b => b.id) + 1;
					bless.usersn = acc.Usersn;
					bless.nick = acc.Nick;
					bless.content = req.content;
					bless.date = (int)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
					c.Blesses.Add(bless);
					c.Bless++;
					res.res = Done;
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_BLESS_LIST:
				{
					// The couples' board a page at a time (1-based): type 1 every couple, the most blessed first; type 0
					// the couples of the role's friends.
					CS_PacketBlessListReq req = Serializer.Deserialize<CS_PacketBlessListReq>(new MemoryStream(body));
					CS_PacketBlessListRes res = new CS_PacketBlessListRes();
					res.page = req.page;
					res.type = req.type;
					List<int> friends = Social.Of(state, acc.Usersn).Friends;
					List<CoupleState> couples = data.ByRole.Values.Distinct().Where(c => req.type != 0 || friends.Contains(c.Male) || friends.Contains(c.Female))
						.OrderByDescending(c => c.Bless).ThenBy(c => c.Id).Skip((req.page - 1) * BlessPage).Take(req.page < 1 ? 0 : BlessPage).ToList();
					foreach (CoupleState c in couples)
					{
						res.couplebless.Add(new CoupleBlessInfo { coupleid = c.Id, malesn = c.Male, malenick = Nick(state, c.Male), malelevel = 1, malegender = GENDER.GENDER_MALE, femalesn = c.Female,
							femalenick = Nick(state, c.Female), femalelevel = 1, femalegender = GENDER.GENDER_FEMALE, couplelevel = CloseLevel, bless = c.Bless, malehead_url = "", malehead_md5 = "", femalehead_url = "", femalehead_md5 = "" });
					}
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_BLESS_INFO:
				{
					CS_PacketBlessInfoRes res = new CS_PacketBlessInfoRes();
					CoupleState c = Find(state, acc.Usersn);
					if (c != null)
					{
						res.blessinfo.AddRange(c.Blesses);
					}
					return res;
				}
				case PacketID2.SOCIAL_WEDDING_ROOMLIST:
				{
					// The wedding rooms open now, each by the couple seated in its first two slots (the creator is the first).
					CS_PacketWeddingRoomlistRes res = new CS_PacketWeddingRoomlistRes();
					lock (Rooms.All)
					{
						foreach (RoomState room in Rooms.All.Values.Where(r => r.Info.roomkind == ROOMKIND.ROOMKIND_WEDDING))
						{
							PacketSlotUserInfo creator = room.Slots.Take(2).FirstOrDefault(u => u.slotstate == SLOT_STATE.STATE_EXIST && Find(state, u.baseinfo.usersn) != null);
							if (creator == null)
							{
								continue;
							}
							CoupleState c = Find(state, creator.baseinfo.usersn);
							PacketWeddingRoomInfo info = new PacketWeddingRoomInfo();
							info.channelno = Rooms.Channel;
							info.roomno = room.Info.roomno;
							info.passwd = !string.IsNullOrEmpty(room.Info.passwdstr);
							info.coupleid = c.Id;
							info.creatersn = creator.baseinfo.usersn;
							info.creaternick = Nick(state, info.creatersn);
							info.couplesn = Partner(c, info.creatersn);
							info.couplenick = Nick(state, info.couplesn);
							info.createrlevel = info.couplelevel = 1;
							info.maxaudience = room.Info.maxaudience;
							info.nowaudience = room.Slots.Skip(2).Count(u => u.slotstate == SLOT_STATE.STATE_EXIST);
							info.startsec = c.Status == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE ? (int)new System.DateTimeOffset(c.Since).ToUnixTimeSeconds() : 0;
							res.roominfo.Add(info);
						}
					}
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_HONGBAO_SEND:
				{
					CS_PacketHongbaoSendReq req = Serializer.Deserialize<CS_PacketHongbaoSendReq>(new MemoryStream(body));
					CS_PacketHongbaoSendRes res = new CS_PacketHongbaoSendRes();
					res.mcash = req.mcash;
					res.cnt = req.cnt;
					res.sourcesn = acc.Usersn;
					res.res = Refused;
					RoomState room = WeddingRoomOf(session);
					Wallet w = Shop.Of(state, acc.Usersn);
					if (room == null || req.cnt <= 0 || req.mcash < req.cnt || w.Diamond < req.mcash)
					{
						return res;
					}
					w.Diamond -= req.mcash;
					RedPacket packet = new RedPacket { Id = data.RedPackets.Count + 1, Roomno = room.Info.roomno, Source = acc.Usersn, Cash = req.mcash, Left = req.cnt };
					data.RedPackets.Add(packet);
					res.hongbaoid = packet.Id;
					res.res = ret_error_code.RET_SUCCEED;
					Shop.BagChanged(session);
					RedPacketsChanged(data, room);
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_HONGBAO_INFO:
				{
					RoomState room = WeddingRoomOf(session);
					return room == null ? new CS_PacketHongbaoInfoRes() : RedPackets(data, room);
				}
				case PacketID2.SOCIAL_COUPLE_HONGBAO:
				{
					// A grab: the role's split of what the packet has left, told to everyone in the room.
					CS_PacketHongbaoGetReq req = Serializer.Deserialize<CS_PacketHongbaoGetReq>(new MemoryStream(body));
					CS_PacketCoupleHongBaoRes res = new CS_PacketCoupleHongBaoRes();
					res.res = Refused;
					RoomState room = WeddingRoomOf(session);
					RedPacket packet = data.RedPackets.FirstOrDefault(p => p.Id == req.id);
					if (room == null || packet == null || packet.Roomno != room.Info.roomno || packet.Left == 0 || !packet.Grabbed.Add(acc.Usersn))
					{
						return res;
					}
					int share = packet.Left == 1 ? packet.Cash : packet.Cash / packet.Left;
					packet.Cash -= share;
					packet.Left--;
					Shop.Of(state, acc.Usersn).Diamond += share;
					res.res = Done;
					res.sourcesn = packet.Source;
					res.usersn.Add(acc.Usersn);
					res.mcash.Add(share);
					Shop.BagChanged(session);
					foreach (Session other in room.Sessions.Where(x => x != null && x != session))
					{
						Rooms.Push(other, PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO, Serializer.DeepClone(res));
					}
					RedPacketsChanged(data, room);
					return res;
				}
				case PacketID2.ROOM_WEDDING_STAFF:
				{
					// A place at the wedding (the MC's, a best man's, a bridesmaid's) kept on the sender's slot, one player a
					// place (STAFF_NONE leaves it); the room's slots, which its clients draw the places from, go to everyone in it.
					CS_PacketRoomWeddingStaffReq req = Serializer.Deserialize<CS_PacketRoomWeddingStaffReq>(new MemoryStream(body));
					CS_PacketRoomWeddingStaffRes res = new CS_PacketRoomWeddingStaffRes();
					res.staff = req.staff;
					res.usersn = acc.Usersn;
					res.res = Refused;
					RoomState room = WeddingRoomOf(session);
					if (room == null || (req.staff != WEDDING_STAFF.STAFF_NONE && room.Slots.Any(u => u.slotstate == SLOT_STATE.STATE_EXIST && u.staff == req.staff)))
					{
						return res;
					}
					room.Slots[System.Array.IndexOf(room.Sessions, session)].staff = req.staff;
					res.res = Done;
					Rooms.Tell(room, null, PacketID2.ROOM_SLOT_LIST, Rooms.SlotList(session));
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_BLESS_DEL:
				{
					CS_PacketBlessDelReq req = Serializer.Deserialize<CS_PacketBlessDelReq>(new MemoryStream(body));
					CS_PacketBlessDelRes res = new CS_PacketBlessDelRes();
					res.res = Refused;
					CoupleState c = Find(state, acc.Usersn);
					if (c == null)
					{
						return res;
					}
					res.id.AddRange(req.id.Where(id => c.Blesses.RemoveAll(b => b.id == id) > 0));
					res.res = Done;
					return res;
				}
			}
			return null;
		}

		/// <summary>A wedding room's stage: the scene table's wedding scene (jurisdiction 100). A wedding couple's room made
		/// when no time of theirs lasts starts their room's time.</summary>
		public static int WeddingStage(Session session)
		{
			CoupleState c = session.Account == null ? null : Find(session.State, session.Account.Usersn);
			if (c != null && c.Status == COUPLE_STATUS.COUPLE_STATUS_WEDDING && SecondsLeft(session.State, session.Account.Usersn) == 0)
			{
				c.RoomEnd = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() + RoomHours * 3600;
			}
			SceneInfo row = Tables.Rows<SceneInfo>("scene").FirstOrDefault(r => r.jurisdiction == 100);
			return row == null ? 0 : row.id;
		}

		private static RoomState WeddingRoomOf(Session session)
		{
			lock (Rooms.All)
			{
				return Rooms.All.Values.FirstOrDefault(r => r.Info.roomkind == ROOMKIND.ROOMKIND_WEDDING && System.Array.IndexOf(r.Sessions, session) >= 0);
			}
		}

		/// <summary>The room's red packets that have something left.</summary>
		private static CS_PacketHongbaoInfoRes RedPackets(CoupleBook data, RoomState room)
		{
			CS_PacketHongbaoInfoRes res = new CS_PacketHongbaoInfoRes();
			foreach (RedPacket p in data.RedPackets.Where(p => p.Roomno == room.Info.roomno && p.Left > 0))
			{
				res.hongbao.Add(new HongbaoInfo { id = p.Id, sourcesn = p.Source, mcash = p.Cash, cnt = p.Left });
			}
			return res;
		}

		private static void RedPacketsChanged(CoupleBook data, RoomState room)
		{
			foreach (Session s in room.Sessions.Where(x => x != null))
			{
				Rooms.Push(s, PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_HONGBAO_INFO, RedPackets(data, room));
			}
		}

		// A wedding couple's room lasts this long from its making (the stand-in's: no table gives it).
		private const int RoomHours = 2;

		/// <summary>The seconds the role's couple's wedding room has left (SOCIAL_USERSTATUS_GET's remainsec).</summary>
		public static int SecondsLeft(State state, int usersn)
		{
			CoupleState c = Find(state, usersn);
			return c == null ? 0 : (int)System.Math.Max(0, c.RoomEnd - System.DateTimeOffset.UtcNow.ToUnixTimeSeconds());
		}

		// Every couple's closeness level: the stand-in keeps no closeness.
		internal const int CloseLevel = 1;
		private const int BlessPage = 10;

		internal static int Partner(CoupleState c, int usersn)
		{
			return c.Male == usersn ? c.Female : c.Male;
		}

		/// <summary>The couple as it is now, to both of its roles (LoversTreeMgr takes it as its couple).</summary>
		private static void Changed(State state, CoupleState c)
		{
			CS_PacketCoupleInfoRes info = new CS_PacketCoupleInfoRes();
			info.id1 = PacketID.SOCIAL_PROTOCOL;
			info.id2 = PacketID2.SOCIAL_COUPLE_INFO;
			info.coupleinfo = Info(state, c);
			Social.Push(state, info, a => a.Usersn == c.Male || a.Usersn == c.Female);
		}

		private static List<CS_PacketCoupleConfessionRes> Letters(CoupleBook data, int usersn)
		{
			List<CS_PacketCoupleConfessionRes> letters;
			if (!data.Letters.TryGetValue(usersn, out letters))
			{
				data.Letters[usersn] = letters = new List<CS_PacketCoupleConfessionRes>();
			}
			return letters;
		}

		private static string Nick(State state, int usersn)
		{
			Account a = Social.Find(state, usersn);
			return a == null ? "" : a.Nick;
		}

		private static GENDER Gender(State state, int usersn)
		{
			RoleState role = Roles.Of(state, usersn);
			return role == null ? GENDER.GENDER_NONE : role.Gender;
		}

		private static CoupleInfo Info(State state, CoupleState c)
		{
			CoupleInfo info = new CoupleInfo();
			info.coupleid = c.Id;
			info.malesn = c.Male;
			info.malenick = Nick(state, c.Male);
			info.malegender = GENDER.GENDER_MALE;
			info.malelevel = 1;
			info.maleurl = "";
			info.femalesn = c.Female;
			info.femalenick = Nick(state, c.Female);
			info.femalegender = GENDER.GENDER_FEMALE;
			info.femalelevel = 1;
			info.femaleurl = "";
			info.name = c.Name;
			info.notice = c.Notice;
			info.couplestatus = c.Status;
			info.closelevel = CloseLevel;
			info.ringcode = c.Ring;
			info.ringid.AddRange(c.Rings);
			info.appmarriagesn = c.Applicant;
			info.couplesec = (int)(System.DateTime.UtcNow - c.Since).TotalSeconds;
			info.bless = c.Bless;
			info.roomkind = ROOMKIND.ROOMKIND_WEDDING;
			info.roomtick = (uint)c.RoomEnd;
			return info;
		}
	}
}
