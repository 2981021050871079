// Stand-in for the game's server: pets. Keeps per role (by account) its pets (PetInfo); a pet item (bigtype 15) the
// role holds in its bag (Shop's Wallet) whose kind (petinfo's type) it has no pet of becomes its pet when the pet list
// is asked for (ITEM_PET_INFO) or comes into the bag (the list then told to the client). Pet food (smalltype 324) from the bag raises the pet's mood by the item's value
// (ITEM_PET_FEED); a game's experience goes to the equipped pet (Exp), which levels at the petlevellist threshold up to
// the maxlevel of its highest star form (petinfo: the item code's last digit is the star); a star up (ITEM_PET_EVOL)
// takes petstarup's costs from the money and bag once the pet reached that level, and the form shown
// (ITEM_PET_CHANGE_EVOL) is any star it reached. The bag's change is not told (GAME_UPDATE_BAG): the client's answer to
// it, its userinfo, re-enters the hall through FirstWindow's handler, which closes the pet window; the pet window
// shows the counts of the answers.
// Babies: kept per couple (Couple's id). A married couple's role enters its house (SOCIAL_COUPLE_BABY_INROOM); the
// couple adopts up to two babies (SOCIAL_COUPLE_BABY_ADOPT, a random gender when none is asked); food from a partner's
// bag (smalltype 331, its value) feeds a baby up to the babylevellist feed of its level and is its growth experience, which
// levels it at that row's exp (SOCIAL_COUPLE_BABY_FEED, told to both partners). The couple's task board holds the
// babytask rows (drawn anew each four hours or for a refresh's diamonds): a free baby takes one for the first cost its
// row shows, is back after its time (or at once for diamonds by the hour), and its reward is the row's experience and
// items times the star's config; evolution (SOCIAL_COUPLE_BABY_EVOLUP) follows babyevol's row of the forms grown; a
// baby goes out with one partner at a time (SOCIAL_COUPLE_BABY_OUT). The baby shop (shop rows of ShopType 4) sells
// clothes for the couple's baby of their gender (SOCIAL_COUPLE_BABY_AVATAR_BUY), which it is dressed in
// (SOCIAL_COUPLE_BABY_AVATAR). A baby is named (SOCIAL_COUPLE_BABY_RENAME) and played with a toy of the role's bag,
// which makes it happier (SOCIAL_COUPLE_BABY_PLAY). In the house a role's walk is told to the partner there
// (SOCIAL_COUPLE_ROOM_WALK), and so is its place: the bed, a chair, the pool, or standing again
// (SOCIAL_COUPLE_BABY_HOUSE_POS), which its entry in the house keeps.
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
	public class Pen
	{
		public List<PetInfo> Pets = new List<PetInfo>();
		public uint NextId = 1;
	}

	public class Nursery
	{
		public List<BabyInfo> Babies = new List<BabyInfo>();
		// The couple's task board (taskid, star, the baby sent and when it is back) and when it is drawn anew.
		public List<BabyTaskObj> Tasks = new List<BabyTaskObj>();
		public int TasksUntil;
		// The babies' own bag (their props, by item code to count).
		public Dictionary<int, int> Bag = new Dictionary<int, int>();
		// The babies' clothes bought in the baby shop, each its baby's until its time.
		public List<BabyAvatar> Avatars = new List<BabyAvatar>();
		// The couple's roles in their house, as each entered it.
		public List<PacketSlotUserInfo> House = new List<PacketSlotUserInfo>();
	}

	public static class Pets
	{
		// The babies' answers' success (what BabyManager reads) and their refusal.
		private const ret_error_code BabyDone = ret_error_code.SUCCESS;
		// The task board is drawn anew each four hours; a task's star by its row (1 to 3).
		private const int TaskBoardSec = 4 * 3600, TaskCompletePrice = 10;
		// The babies' props' small type (their own bag); a couple's close level, as Couple's answer gives it; the last form.
		private const int BabyProp = 807, CloseLevel = 1, LastForm = 3;
		private static readonly Lazy<List<BabyEvolInfo>> s_BabyEvols = new Lazy<List<BabyEvolInfo>>(() => Tables.Rows<BabyEvolInfo>("babyevol"));
		private static readonly Lazy<List<BabyTaskInfo>> s_BabyTasks = new Lazy<List<BabyTaskInfo>>(() => Tables.Rows<BabyTaskInfo>("babytask"));
		private const int NewBabyFeed = 30, MaxBabies = 2, BabyShop = 4, BabyToy = 332, BabyFood = 331;
		private static readonly Dictionary<int, Nursery> s_Nurseries = new Dictionary<int, Nursery>();
		private static readonly Lazy<List<BabylevelInfo>> s_BabyLevels = new Lazy<List<BabylevelInfo>>(() => Tables.Rows<BabylevelInfo>("babylevellist"));
		private static int s_NextBaby = 1;
		// Not SUCCESS: no such pet, food the pet can't eat or doesn't hold, a star not reached (ret_error_code names none).
		private const ret_error_code Refused = ret_error_code.NONE;
		private const int PetType = 15, FoodType = 1, FoodSubType = 324;
		// A new pet's mood, below the 40 at which the pet window shows it content.
		private const int NewFeed = 30;
		private static readonly ConditionalWeakTable<Account, Pen> s_Pens = new ConditionalWeakTable<Account, Pen>();
		private static readonly Lazy<Dictionary<int, PetDetail>> s_Details = new Lazy<Dictionary<int, PetDetail>>(() => Tables.Rows<PetDetail>("petinfo").ToDictionary(r => r.itemcode));
		private static readonly Lazy<Dictionary<int, PetStarUp>> s_StarUps = new Lazy<Dictionary<int, PetStarUp>>(() => Tables.Rows<PetStarUp>("petstarup").ToDictionary(r => r.evol));
		private static readonly Lazy<List<int>> s_Levels = new Lazy<List<int>>(() => Tables.Rows<int>("petlevellist"));

		public static Pen Of(Account acc)
		{
			return s_Pens.GetOrCreateValue(acc);
		}

		/// <summary>Experience from a game to the role's equipped pet, levelling it at each threshold up to its cap.</summary>
		public static void Exp(Account acc, int exp)
		{
			PetInfo pet = Of(acc).Pets.Find(p => p.equiped);
			if (pet == null || exp <= 0)
			{
				return;
			}
			int cap = s_Details.Value[Form(pet, pet.maxevol)].maxlevel;
			pet.exp += exp;
			while (pet.level < cap && pet.level - 1 < s_Levels.Value.Count && pet.exp >= s_Levels.Value[pet.level - 1])
			{
				pet.exp -= s_Levels.Value[pet.level - 1];
				pet.level++;
			}
			if (pet.level >= cap && pet.level - 1 < s_Levels.Value.Count)
			{
				pet.exp = Math.Min(pet.exp, s_Levels.Value[pet.level - 1]);
			}
		}

		// The item code of the pet's form at that star.
		private static int Form(PetInfo pet, int evol)
		{
			return pet.itemcode / 10 * 10 + evol;
		}

		private static int Kind(int itemcode)
		{
			PetDetail d;
			return s_Details.Value.TryGetValue(itemcode, out d) ? d.type : -1;
		}

		private static int Held(Wallet w, int itemcode)
		{
			PacketItemInfo item;
			return w.Bag.TryGetValue(itemcode, out item) ? item.itemcnt : 0;
		}

		private static void Take(Wallet w, int itemcode, int count)
		{
			PacketItemInfo item = w.Bag[itemcode];
			item.itemcnt -= count;
			if (item.itemcnt <= 0)
			{
				w.Bag.Remove(itemcode);
			}
		}

		/// <summary>The pet items of the bag whose kind the role has no pet of become its pets.</summary>
		private static void Hatch(Wallet w, Pen pen)
		{
			foreach (int code in w.Bag.Keys.ToList())
			{
				ItemDetail row;
				if (!Shop.Items.Value.TryGetValue(code, out row) || (int)row.bigtype != PetType || Kind(code) < 0 || pen.Pets.Exists(p => Kind(p.itemcode) == Kind(code)))
				{
					continue;
				}
				Take(w, code, 1);
				PetInfo pet = new PetInfo();
				pet.id = pen.NextId++;
				pet.itemcode = code;
				pet.curevol = pet.maxevol = code % 10;
				pet.level = 1;
				pet.feed = NewFeed;
				pen.Pets.Add(pet);
			}
		}

		/// <summary>A pet item come into the bag hatched now, and the role's pets told to its client (ITEM_PET_INFO, which
		/// PetManager keeps), so that the hall menu's pet button knows of it.</summary>
		public static void Hatched(Session session)
		{
			Pen pen = Of(session.Account);
			int had = pen.Pets.Count;
			Hatch(Shop.Of(session.State, session.Account.Usersn), pen);
			if (pen.Pets.Count > had)
			{
				CS_PacketPetInfoRes info = new CS_PacketPetInfoRes();
				info.petinfo.AddRange(pen.Pets);
				Rooms.Push(session, PacketID.ITEM_PROTOCOL, PacketID2.ITEM_PET_INFO, info);
			}
		}

		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			Account acc = session.Account;
			if (acc == null)
			{
				return null;
			}
			Pen pen = Of(acc);
			Wallet w = Shop.Of(session.State, acc.Usersn);
			PetInfo pet;
			switch (id2)
			{
				case PacketID2.SOCIAL_COUPLE_BABY_INROOM:
				case PacketID2.SOCIAL_COUPLE_BABY_ADOPT:
				case PacketID2.SOCIAL_COUPLE_BABY_FEED:
				case PacketID2.SOCIAL_COUPLE_BABY_TASKINFO:
				case PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH:
				case PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE:
				case PacketID2.SOCIAL_COUPLE_BABY_TASK_COMPLETE:
				case PacketID2.SOCIAL_COUPLE_BABY_TASK_GET:
				case PacketID2.SOCIAL_COUPLE_BABY_EVOLUP:
				case PacketID2.SOCIAL_COUPLE_BABY_OUT:
				case PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY:
				case PacketID2.SOCIAL_COUPLE_BABY_AVATAR:
				case PacketID2.SOCIAL_COUPLE_BABY_RENAME:
				case PacketID2.SOCIAL_COUPLE_BABY_PLAY:
				case PacketID2.SOCIAL_COUPLE_ROOM_WALK:
				case PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS:
					return Babies(session, acc, id2, body);
				case PacketID2.ITEM_PET_INFO:
					CS_PacketPetInfoRes info = new CS_PacketPetInfoRes();
					Hatch(w, pen);
					info.petinfo.AddRange(pen.Pets);
					return info;
				case PacketID2.ITEM_PET_FEED:
					CS_PacketPetFeedReq feed = Serializer.Deserialize<CS_PacketPetFeedReq>(new MemoryStream(body));
					CS_PacketPetFeedRes fed = new CS_PacketPetFeedRes();
					fed.petuid = feed.petuid;
					fed.itemcode = feed.itemcode;
					fed.res = Refused;
					pet = pen.Pets.Find(p => p.id == feed.petuid);
					ItemDetail food;
					if (pet != null && feed.itemcnt > 0 && Shop.Items.Value.TryGetValue(feed.itemcode, out food) && (int)food.bigtype == FoodType && (int)food.smalltype == FoodSubType && Held(w, feed.itemcode) >= feed.itemcnt)
					{
						Take(w, feed.itemcode, feed.itemcnt);
						pet.feed = Math.Min(100, pet.feed + food.value * feed.itemcnt);
						fed.res = ret_error_code.SUCCEED;
					}
					fed.itemcnt = Held(w, feed.itemcode);
					fed.feed = pet != null ? pet.feed : 0;
					return fed;
				case PacketID2.ITEM_PET_EQUIP:
					CS_PacketPetEquipReq equip = Serializer.Deserialize<CS_PacketPetEquipReq>(new MemoryStream(body));
					CS_PacketPetEquipRes equipped = new CS_PacketPetEquipRes();
					equipped.petuid = equip.petuid;
					equipped.equip = equip.equip;
					equipped.res = Refused;
					if (pen.Pets.Exists(p => p.id == equip.petuid))
					{
						foreach (PetInfo p in pen.Pets)
						{
							p.equiped = equip.equip && p.id == equip.petuid;
						}
						equipped.res = ret_error_code.SUCCEED;
					}
					return equipped;
				case PacketID2.ITEM_PET_EVOL:
					CS_PacketPetEvolReq evol = Serializer.Deserialize<CS_PacketPetEvolReq>(new MemoryStream(body));
					CS_PacketPetEvolRes evolved = new CS_PacketPetEvolRes();
					evolved.petuid = evol.petuid;
					evolved.res = Refused;
					pet = pen.Pets.Find(p => p.id == evol.petuid);
					if (pet != null && StarUp(w, pet))
					{
						evolved.res = ret_error_code.SUCCEED;
						Shop.TellInfo(session);
					}
					evolved.evol = pet != null ? pet.maxevol : 0;
					return evolved;
				case PacketID2.ITEM_PET_CHANGE_EVOL:
					CS_PacketPetChangeEvolReq change = Serializer.Deserialize<CS_PacketPetChangeEvolReq>(new MemoryStream(body));
					CS_PacketPetChangeEvolRes changed = new CS_PacketPetChangeEvolRes();
					changed.petuid = change.petuid;
					changed.evol = change.evol;
					changed.res = Refused;
					pet = pen.Pets.Find(p => p.id == change.petuid);
					if (pet != null && change.evol >= 1 && change.evol <= pet.maxevol && s_Details.Value.ContainsKey(Form(pet, change.evol)))
					{
						pet.curevol = change.evol;
						pet.itemcode = Form(pet, change.evol);
						changed.res = ret_error_code.SUCCESS;
					}
					changed.itemcode = pet != null ? pet.itemcode : 0;
					return changed;
				case PacketID2.ITEM_PET_RENAME:
					CS_PacketPetRenameReq rename = Serializer.Deserialize<CS_PacketPetRenameReq>(new MemoryStream(body));
					CS_PacketPetRenameRes renamed = new CS_PacketPetRenameRes();
					renamed.petuid = rename.petuid;
					renamed.res = Refused;
					pet = pen.Pets.Find(p => p.id == (uint)rename.petuid);
					if (pet != null && !string.IsNullOrWhiteSpace(rename.name))
					{
						pet.name = rename.name;
						renamed.res = ret_error_code.SUCCESS;
					}
					renamed.name = pet != null ? pet.name : "";
					return renamed;
			}
			return null;
		}

		/// <summary>The couple's babies (SOCIAL_COUPLE_BABY_INFO); none for a role in no couple.</summary>
		public static CS_PacketBabyInfoRes BabyInfo(Session session)
		{
			CS_PacketBabyInfoRes info = new CS_PacketBabyInfoRes();
			CoupleState c = session.Account != null ? Couple.Find(session.State, session.Account.Usersn) : null;
			if (c != null)
			{
				Nursery(c).Babies.ForEach(b => Mirror(b, c));
				info.babyinfo.AddRange(Nursery(c).Babies);
				info.taskcomplete_price = TaskCompletePrice;
				info.itemcode.AddRange(Nursery(c).Bag.Keys);
				info.itemcnt.AddRange(Nursery(c).Bag.Values);
				info.babyavatar.AddRange(Nursery(c).Avatars);
			}
			return info;
		}

		private static Nursery Nursery(CoupleState c)
		{
			lock (s_Nurseries)
			{
				Nursery n;
				if (!s_Nurseries.TryGetValue(c.Id, out n))
				{
					s_Nurseries[c.Id] = n = new Nursery();
				}
				return n;
			}
		}

		private static object Babies(Session session, Account acc, PacketID2 id2, byte[] body)
		{
			CoupleState c = Couple.Find(session.State, acc.Usersn);
			switch (id2)
			{
				case PacketID2.SOCIAL_COUPLE_BABY_INROOM:
					CS_PacketBabyInRoomReq enter = Serializer.Deserialize<CS_PacketBabyInRoomReq>(new MemoryStream(body));
					CS_PacketBabyInRoomRes entered = new CS_PacketBabyInRoomRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_INROOM };
					entered.usersn = acc.Usersn;
					// Only a married couple has a house (the building's own check); others stay out.
					entered.inRoom = enter.inRoom && c != null && c.Status == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE;
					// The house keeps the roles inside that are online; the one entering or leaving leaves its place there.
					if (c != null)
					{
						Nursery(c).House.RemoveAll(u => u.baseinfo.usersn == acc.Usersn || Roles.SessionOf(session.State, u.baseinfo.usersn) == null);
					}
					if (entered.inRoom)
					{
						PacketSlotUserInfo user = new PacketSlotUserInfo();
						user.baseinfo = new PacketBaseInfo();
						user.baseinfo.usersn = acc.Usersn;
						user.baseinfo.nick = acc.Nick;
						user.baseinfo.username = acc.Nick;
						user.baseinfo.level = 1;
						user.baseinfo.headmd5 = "";
						Roles.Fill(session.State, acc, user.baseinfo);
						user.posx = enter.posx;
						user.posy = enter.posy;
						user.posz = enter.posz;
						Nursery(c).House.Add(user);
						entered.userinfo.AddRange(Nursery(c).House);
					}
					// The partner inside hears it with the roles present, as the client takes them (CoupleHouse.OnEnterCoupleHouseRes).
					if (c != null && Nursery(c).House.Exists(u => u.baseinfo.usersn == Couple.Partner(c, acc.Usersn)))
					{
						TellPartner(session, c, entered);
					}
					return entered;
				case PacketID2.SOCIAL_COUPLE_ROOM_WALK:
				{
					// A walk in the house goes to the partner there; the role's entry keeps where it is now.
					PacketSlotUserInfo me = c == null ? null : Nursery(c).House.Find(u => u.baseinfo.usersn == acc.Usersn);
					if (me == null) return true;
					CS_PacketBabyWalkReq req = Serializer.Deserialize<CS_PacketBabyWalkReq>(new MemoryStream(body));
					CS_PacketBabyWalkRes res = new CS_PacketBabyWalkRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_ROOM_WALK, usersn = acc.Usersn, finalstep = req.finalstep, posx = req.posx, posy = req.posy, posz = req.posz, dirx = req.dirx, diry = req.diry, dirz = req.dirz };
					res.pos.AddRange(req.pos);
					res.dir.AddRange(req.dir);
					Rooms.Keep(me, req);
					if (Nursery(c).House.Exists(u => u.baseinfo.usersn != acc.Usersn)) TellPartner(session, c, res);
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS:
				{
					// The bed, a chair (or the pool) taken, or left (POS_NONE: the role stands where its entry says): the
					// role's entry keeps it, and the role and its partner hear it. A chair the partner is on is refused; the
					// bed has two sides, the second comer takes the other.
					PacketSlotUserInfo me = c == null ? null : Nursery(c).House.Find(u => u.baseinfo.usersn == acc.Usersn);
					CS_PacketHouseEnterPosReq req = Serializer.Deserialize<CS_PacketHouseEnterPosReq>(new MemoryStream(body));
					CS_PacketHouseEnterPosRes res = new CS_PacketHouseEnterPosRes { res = Refused, usersn = acc.Usersn, pos = req.pos, point = req.point };
					if (me == null) return res;
					PacketSlotUserInfo other = Nursery(c).House.Find(u => u.baseinfo.usersn != acc.Usersn);
					if (other != null && req.pos == SOCIAL_ROOM_POS.POS_HOUSE_BED && other.pos == req.pos) res.point = other.point == 0 ? 1 : 0;
					if (other != null && req.pos == SOCIAL_ROOM_POS.POS_HOUSE_CHAIR && other.pos == req.pos && other.point == req.point) return res;
					res.res = BabyDone;
					me.pos = res.pos;
					me.point = res.point;
					res.posx = me.posx;
					res.posy = me.posy;
					res.posz = me.posz;
					res.dirx = me.dirx;
					res.diry = me.diry;
					res.dirz = me.dirz;
					res.id1 = PacketID.SOCIAL_PROTOCOL;
					res.id2 = PacketID2.SOCIAL_COUPLE_BABY_HOUSE_POS;
					if (other != null) TellPartner(session, c, res);
					return res;
				}
				case PacketID2.SOCIAL_COUPLE_BABY_ADOPT:
					CS_PacketBabyAdoptReq adopt = Serializer.Deserialize<CS_PacketBabyAdoptReq>(new MemoryStream(body));
					CS_PacketBabyAdoptRes adopted = new CS_PacketBabyAdoptRes();
					adopted.gender = adopt.gender;
					adopted.res = Refused;
					if (c != null && c.Status == COUPLE_STATUS.COUPLE_STATUS_MARRIAGE && Nursery(c).Babies.Count < MaxBabies)
					{
						BabyInfo baby = new BabyInfo();
						baby.id = s_NextBaby++;
						baby.gender = adopt.gender != GENDER.GENDER_NONE ? adopt.gender : (baby.id % 2 == 1 ? GENDER.GENDER_MALE : GENDER.GENDER_FEMALE);
						baby.name = baby.gender == GENDER.GENDER_MALE ? "Little Star" : "Little Moon";
						baby.firstname = true;
						baby.level = 1;
						baby.evol = 1;
						baby.feed = NewBabyFeed;
						Nursery(c).Babies.Add(baby);
						Mirror(baby, c);
						adopted.babyinfo = baby;
						adopted.res = BabyDone;
					}
					return adopted;
				case PacketID2.SOCIAL_COUPLE_BABY_FEED:
					CS_PacketBabyFeedReq feed = Serializer.Deserialize<CS_PacketBabyFeedReq>(new MemoryStream(body));
					CS_PacketBabyFeedRes fed = new CS_PacketBabyFeedRes();
					fed.babyid = feed.babyid;
					fed.itemcode = feed.itemcode;
					fed.itemcnt = feed.itemcnt;
					fed.usersn = acc.Usersn;
					fed.res = Refused;
					Wallet w = Shop.Of(session.State, acc.Usersn);
					BabyInfo b = c != null ? Nursery(c).Babies.Find(x => x.id == feed.babyid) : null;
					ItemDetail food;
					if (b != null && feed.itemcnt > 0 && Shop.Items.Value.TryGetValue(feed.itemcode, out food) && (int)food.smalltype == BabyFood && Held(w, feed.itemcode) >= feed.itemcnt)
					{
						Take(w, feed.itemcode, feed.itemcnt);
						int before = b.feed;
						Grow(b, food.value * feed.itemcnt);
						Mirror(b, c);
						fed.addfeed = b.feed - before;
						fed.res = BabyDone;
						fed.feed = b.feed;
						// The partner hears it too (BabyManager spends the item only for the one who fed).
						TellPartner(session, c, Framed(fed));
						// Its growth (experience, level) is in no answer: both clients are told to ask the babies again.
						CS_PacketBabyUpdateRes grew = new CS_PacketBabyUpdateRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_UPDATE, babyid = b.id };
						Rooms.Push(session, grew.id1, grew.id2, grew);
						TellPartner(session, c, grew);
					}
					fed.feed = b != null ? b.feed : 0;
					return fed;
				case PacketID2.SOCIAL_COUPLE_BABY_TASKINFO:
					CS_PacketBabyTaskInfoRes board = new CS_PacketBabyTaskInfoRes();
					if (c != null)
					{
						board.taskinfo.AddRange(Board(Nursery(c), false));
						board.sec = Nursery(c).TasksUntil;
					}
					return board;
				case PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH:
					// A new board for the refresh's cost in diamonds; the tasks under way stay.
					CS_PacketBabyTaskRefreshRes drawn = new CS_PacketBabyTaskRefreshRes();
					drawn.res = Refused;
					Wallet purse = Shop.Of(session.State, acc.Usersn);
					int cost = Shop.Config("BABY_TASK_REFRESH_COST");
					if (c != null && purse.Diamond >= cost)
					{
						purse.Diamond -= cost;
						Shop.TellInfo(session);
						drawn.taskinfo.AddRange(Board(Nursery(c), true));
						drawn.res = BabyDone;
					}
					return drawn;
				case PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE:
					// A baby on no task is sent on one not taken, paying the task's first cost (feed, happy or activity) it holds.
					CS_PacketBabyTaskTakeReq take = Serializer.Deserialize<CS_PacketBabyTaskTakeReq>(new MemoryStream(body));
					CS_PacketBabyTaskTakeRes taken = new CS_PacketBabyTaskTakeRes();
					taken.taskid = take.taskid;
					taken.babyid = take.babyid;
					taken.res = Refused;
					BabyTaskObj task = c != null ? Board(Nursery(c), false).Find(t => t.taskid == take.taskid && t.babyid == 0) : null;
					BabyInfo sent = c != null && !Nursery(c).Tasks.Exists(t => t.babyid == take.babyid) ? Nursery(c).Babies.Find(x => x.id == take.babyid) : null;
					BabyTaskInfo row = task != null ? s_BabyTasks.Value.Find(r => r.id == task.taskid) : null;
					if (sent != null && row != null && Pay(sent, row))
					{
						task.babyid = sent.id;
						task.sec = Now() + row.tasktimesec;
						Mirror(sent, c);
						taken.res = BabyDone;
						TellPartner(session, c, TaskUpdate);
					}
					return taken;
				case PacketID2.SOCIAL_COUPLE_BABY_TASK_COMPLETE:
					// A task under way ends now for its hours times the price in diamonds.
					CS_PacketBabyTaskCompleteReq complete = Serializer.Deserialize<CS_PacketBabyTaskCompleteReq>(new MemoryStream(body));
					CS_PacketBabyTaskCompleteRes completed = new CS_PacketBabyTaskCompleteRes();
					completed.taskid = complete.taskid;
					completed.res = Refused;
					Wallet payer = Shop.Of(session.State, acc.Usersn);
					BabyTaskObj busy = c != null ? Nursery(c).Tasks.Find(t => t.taskid == complete.taskid && t.babyid != 0 && t.sec > Now()) : null;
					BabyTaskInfo busyRow = busy != null ? s_BabyTasks.Value.Find(r => r.id == busy.taskid) : null;
					if (busyRow != null && payer.Diamond >= busyRow.tasktimesec / 3600 * TaskCompletePrice)
					{
						payer.Diamond -= busyRow.tasktimesec / 3600 * TaskCompletePrice;
						Shop.TellInfo(session);
						busy.sec = Now();
						completed.res = BabyDone;
						TellPartner(session, c, TaskUpdate);
					}
					return completed;
				case PacketID2.SOCIAL_COUPLE_BABY_TASK_GET:
					// A task whose baby is back: its experience (times the star's config) to the baby, its items to the bag; it
					// leaves the board.
					CS_PacketBabyTaskGetReq get = Serializer.Deserialize<CS_PacketBabyTaskGetReq>(new MemoryStream(body));
					CS_PacketBabyTaskGetRes got = new CS_PacketBabyTaskGetRes();
					got.res = Refused;
					BabyTaskObj done = c != null ? Nursery(c).Tasks.Find(t => t.taskid == get.taskid && t.babyid != 0 && t.sec <= Now()) : null;
					BabyTaskInfo doneRow = done != null ? s_BabyTasks.Value.Find(r => r.id == done.taskid) : null;
					BabyInfo back = done != null ? Nursery(c).Babies.Find(x => x.id == done.babyid) : null;
					if (doneRow != null && back != null)
					{
						int times = Shop.Config("BABY_TASK_STAR" + done.star);
						got.babyexp = doneRow.exp * times;
						back.exp += got.babyexp;
						LevelUp(back);
						Mirror(back, c);
						got.unzippedinfo = new ShopUnzippedInfo();
						Wallet bag = Shop.Of(session.State, acc.Usersn);
						foreach (int[] item in new[] { new[] { doneRow.itemcode1, doneRow.itemcnt1 }, new[] { doneRow.itemcode2, doneRow.itemcnt2 }, new[] { doneRow.itemcode3, doneRow.itemcnt3 } })
						{
							ItemDetail detail;
							if (item[0] > 0 && item[1] > 0 && Shop.Items.Value.TryGetValue(item[0], out detail))
							{
								if ((int)detail.smalltype == BabyProp)
								{
									int props;
									Nursery(c).Bag[item[0]] = (Nursery(c).Bag.TryGetValue(item[0], out props) ? props : 0) + item[1] * times;
									got.unzippedinfo.iteminfo.Add(detail);
									got.unzippedinfo.itemcnt.Add(item[1] * times);
									continue;
								}
								PacketItemInfo held;
								if (!bag.Bag.TryGetValue(item[0], out held))
								{
									bag.Bag[item[0]] = held = new PacketItemInfo { itemcode = item[0], in_intime = true };
								}
								held.itemcnt += item[1] * times;
								got.unzippedinfo.iteminfo.Add(detail);
								got.unzippedinfo.itemcnt.Add(item[1] * times);
							}
						}
						Nursery(c).Tasks.Remove(done);
						got.res = BabyDone;
						TellPartner(session, c, TaskUpdate);
					}
					return got;
				case PacketID2.SOCIAL_COUPLE_BABY_EVOLUP:
					// A baby grows a form (up to the last) by the babyevol row of the couple's forms grown so far: a baby of the
					// couple at its level, the couple's close level and its props from the babies' bag, which are taken.
					CS_PacketBabyEvolReq evol = Serializer.Deserialize<CS_PacketBabyEvolReq>(new MemoryStream(body));
					CS_PacketBabyEvolRes evolved = new CS_PacketBabyEvolRes();
					evolved.babyid = evol.babyid;
					evolved.usersn = acc.Usersn;
					evolved.res = Refused;
					BabyInfo grown = c != null ? Nursery(c).Babies.Find(x => x.id == evol.babyid) : null;
					BabyEvolInfo stage = grown != null ? s_BabyEvols.Value.Find(r => r.star == Nursery(c).Babies.Sum(x => x.evol - 1)) : null;
					if (stage != null && grown.evol < LastForm && CloseLevel >= stage.closelevel && Nursery(c).Babies.Exists(x => x.level >= stage.babylevel) && Props(Nursery(c), stage, false))
					{
						Props(Nursery(c), stage, true);
						grown.evol++;
						Mirror(grown, c);
						evolved.res = BabyDone;
						evolved.newevol = grown.evol;
						TellPartner(session, c, Framed(evolved));
					}
					evolved.newevol = grown != null ? grown.evol : 0;
					return evolved;
				case PacketID2.SOCIAL_COUPLE_BABY_OUT:
					// A baby no partner has out goes out with the role (any other it had out comes home), or comes home with
					// the one who has it out; both partners hear it.
					CS_PacketBabyOutReq outing = Serializer.Deserialize<CS_PacketBabyOutReq>(new MemoryStream(body));
					CS_PacketBabyOutRes went = new CS_PacketBabyOutRes();
					went.babyid = outing.babyid;
					went.@out = outing.@out;
					went.usersn = acc.Usersn;
					went.res = Refused;
					BabyInfo walker = c != null ? Nursery(c).Babies.Find(x => x.id == outing.babyid) : null;
					if (walker != null && (walker.usersn == 0 || walker.usersn == acc.Usersn))
					{
						Nursery(c).Babies.ForEach(x => x.usersn = x.usersn == acc.Usersn ? 0 : x.usersn);
						walker.usersn = outing.@out ? acc.Usersn : 0;
						Nursery(c).Babies.ForEach(x => Mirror(x, c));
						went.res = BabyDone;
						went.id1 = PacketID.SOCIAL_PROTOCOL;
						went.id2 = PacketID2.SOCIAL_COUPLE_BABY_OUT;
						TellPartner(session, c, went);
					}
					return went;
				case PacketID2.SOCIAL_COUPLE_BABY_RENAME:
					// A baby of the couple given a name (not empty); both partners hear it.
					CS_PacketBabyRenameReq rename = Serializer.Deserialize<CS_PacketBabyRenameReq>(new MemoryStream(body));
					CS_PacketBabyRenameRes renamed = new CS_PacketBabyRenameRes();
					renamed.babyid = rename.babyid;
					renamed.usersn = acc.Usersn;
					renamed.name = rename.name ?? "";
					renamed.res = Refused;
					BabyInfo named = c != null && !string.IsNullOrEmpty(rename.name) ? Nursery(c).Babies.Find(x => x.id == rename.babyid) : null;
					if (named != null)
					{
						named.name = rename.name;
						named.firstname = false;
						Mirror(named, c);
						renamed.res = BabyDone;
						renamed.id1 = PacketID.SOCIAL_PROTOCOL;
						renamed.id2 = PacketID2.SOCIAL_COUPLE_BABY_RENAME;
						TellPartner(session, c, renamed);
					}
					return renamed;
				case PacketID2.SOCIAL_COUPLE_BABY_PLAY:
					// A toy of the role's bag (smalltype 332) played with: the baby's happiness rises by its value up to its
					// level's row; both partners hear it.
					CS_PacketBabyPlayReq play = Serializer.Deserialize<CS_PacketBabyPlayReq>(new MemoryStream(body));
					CS_PacketBabyPlayRes played = new CS_PacketBabyPlayRes();
					played.babyid = play.babyid;
					played.itemcode = play.itemcode;
					played.itemcnt = play.itemcnt;
					played.usersn = acc.Usersn;
					played.res = Refused;
					Wallet toys = Shop.Of(session.State, acc.Usersn);
					BabyInfo player = c != null ? Nursery(c).Babies.Find(x => x.id == play.babyid) : null;
					ItemDetail toy;
					if (player != null && play.itemcnt > 0 && Shop.Items.Value.TryGetValue(play.itemcode, out toy) && (int)toy.smalltype == BabyToy && Held(toys, play.itemcode) >= play.itemcnt)
					{
						Take(toys, play.itemcode, play.itemcnt);
						BabylevelInfo cap = s_BabyLevels.Value.Find(r => r.level == player.level);
						int before = player.happy;
						player.happy = cap != null ? Math.Min(cap.happy, player.happy + toy.value * play.itemcnt) : player.happy + toy.value * play.itemcnt;
						played.addhappy = player.happy - before;
						played.happy = player.happy;
						Mirror(player, c);
						played.res = BabyDone;
						played.id1 = PacketID.SOCIAL_PROTOCOL;
						played.id2 = PacketID2.SOCIAL_COUPLE_BABY_PLAY;
						TellPartner(session, c, played);
					}
					return played;
				case PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY:
					// Baby clothes (the baby shop's rows, ShopType 4) for their prices, each the couple's baby's of its gender
					// for its days (-1 for ever).
					CS_PacketBabyAvatarBuyReq buy = Serializer.Deserialize<CS_PacketBabyAvatarBuyReq>(new MemoryStream(body));
					CS_PacketBabyAvatarBuyRes bought = new CS_PacketBabyAvatarBuyRes();
					bought.pid.AddRange(buy.pid);
					bought.res = c != null ? BuyClothes(session, Nursery(c), buy.pid) : Refused;
					return bought;
				case PacketID2.SOCIAL_COUPLE_BABY_AVATAR:
					// A baby of the couple dressed in clothes bought for it (or its defaults).
					CS_PacketBabyAvatarReq dress = Serializer.Deserialize<CS_PacketBabyAvatarReq>(new MemoryStream(body));
					CS_PacketBabyAvatarRes dressed = new CS_PacketBabyAvatarRes();
					dressed.babyid = dress.babyid;
					dressed.res = Refused;
					BabyInfo model = c != null ? Nursery(c).Babies.Find(x => x.id == dress.babyid) : null;
					if (model != null && dress.itemcode.All(code => model.defaultavatar.Contains(code) || Nursery(c).Avatars.Exists(a => a.babyid == model.id && a.itemcode == code)))
					{
						model.avatarid.Clear();
						model.avatarid.AddRange(dress.itemcode);
						dressed.itemcode.AddRange(dress.itemcode);
						dressed.res = BabyDone;
					}
					if (c != null)
					{
						dressed.babyavatar.AddRange(Nursery(c).Avatars);
					}
					return dressed;
			}
			return null;
		}

		/// <summary>The baby shop's rows bought: refused when a row is not the baby shop's or the couple has no baby of its
		/// item's gender, or the money is short; else the price taken (told) and each item the baby's.</summary>
		private static ret_error_code BuyClothes(Session session, Nursery n, List<int> pids)
		{
			List<ShopDetail> rows = pids.Select(pid => Shop.s_Rows.Value.TryGetValue(pid, out ShopDetail r) && r.shoptype == BabyShop ? r : null).ToList();
			if (rows.Count == 0 || rows.Any(r => r == null || !n.Babies.Exists(b => b.gender == Shop.Items.Value[r.cid].gender)))
			{
				return Refused;
			}
			Wallet w = Shop.Of(session.State, session.Account.Usersn);
			int gold = rows.Where(r => r.moneytype != (int)MONEYTYPE.MCASH).Sum(r => r.price), diamond = rows.Where(r => r.moneytype == (int)MONEYTYPE.MCASH).Sum(r => r.price);
			if (w.Gold < gold || w.Diamond < diamond)
			{
				return ret_error_code.ERROR_SHOP_BUY_NO_MONEY;
			}
			w.Gold -= gold;
			w.Diamond -= diamond;
			foreach (ShopDetail r in rows)
			{
				BabyAvatar avatar = new BabyAvatar();
				avatar.babyid = n.Babies.Find(b => b.gender == Shop.Items.Value[r.cid].gender).id;
				avatar.itemcode = r.cid;
				avatar.sec = Now() + (r.cnt < 0 ? 20 * 365 * 86400 : (int)r.cnt * 86400);
				n.Avatars.RemoveAll(a => a.itemcode == r.cid);
				n.Avatars.Add(avatar);
			}
			Shop.TellInfo(session);
			return BabyDone;
		}

		/// <summary>Whether the babies' bag holds the row's props; taken when asked.</summary>
		private static bool Props(Nursery n, BabyEvolInfo row, bool take)
		{
			foreach (int[] item in new[] { new[] { row.itemcode1, row.itemcnt1 }, new[] { row.itemcode2, row.itemcnt2 }, new[] { row.itemcode3, row.itemcnt3 } })
			{
				int held;
				if (item[0] == 0 || item[1] <= 0)
				{
					continue;
				}
				if (!n.Bag.TryGetValue(item[0], out held) || held < item[1])
				{
					return false;
				}
				if (take && (n.Bag[item[0]] = held - item[1]) == 0)
				{
					n.Bag.Remove(item[0]);
				}
			}
			return true;
		}

		private static CS_PacketBabyEvolRes Framed(CS_PacketBabyEvolRes res)
		{
			res.id1 = PacketID.SOCIAL_PROTOCOL;
			res.id2 = PacketID2.SOCIAL_COUPLE_BABY_EVOLUP;
			return res;
		}

		private static int Now()
		{
			return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		}

		/// <summary>The couple's task board: drawn anew from the babytask rows when its time is up (or asked), keeping the tasks under way.</summary>
		private static List<BabyTaskObj> Board(Nursery n, bool anew)
		{
			if (anew || Now() >= n.TasksUntil)
			{
				n.Tasks.RemoveAll(t => t.babyid == 0);
				foreach (BabyTaskInfo row in s_BabyTasks.Value.Where(r => !n.Tasks.Exists(t => t.taskid == r.id)))
				{
					n.Tasks.Add(new BabyTaskObj { taskid = row.id, star = 1 + (row.id - 1) % 3 });
				}
				n.TasksUntil = Now() + TaskBoardSec;
			}
			return n.Tasks;
		}

		/// <summary>The task's first cost that is set (feed, happy or activity, as its row shows it), when the baby holds it.</summary>
		private static bool Pay(BabyInfo b, BabyTaskInfo row)
		{
			if (row.feed > 0)
			{
				return b.feed >= row.feed && (b.feed -= row.feed) >= 0;
			}
			if (row.happy > 0)
			{
				return b.happy >= row.happy && (b.happy -= row.happy) >= 0;
			}
			return b.activity >= row.activity && (b.activity -= row.activity) >= 0;
		}

		// The message to the partner of the session's role.
		private static void TellPartner(Session session, CoupleState c, object msg)
		{
			int partner = Couple.Partner(c, session.Account.Usersn);
			Social.Push(session.State, msg, a => a.Usersn == partner);
		}

		// The partner's client fetches the board again (SOCIAL_COUPLE_BABY_TASK_UPDATE).
		private static readonly CS_PacketBabyTaskUpdateRes TaskUpdate = new CS_PacketBabyTaskUpdateRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_UPDATE };

		// BabyInfo carries a baby twice: under its plain names (BabyManager, the windows) and its m-names (BabyData, the
		// house's babies); both say the same.
		private static void Mirror(BabyInfo b, CoupleState c)
		{
			b.mBabyId = b.id;
			b.mCoupleId = c.Id;
			b.mBabyName = b.name;
			b.mFirstName = b.firstname;
			b.mUserNum = b.usersn;
			b.mGender = b.gender;
			b.mGrowIndex = b.evol;
			b.mGrowLv = b.level;
			b.mGrowExp = b.exp;
			b.mFeedValue = b.feed;
			b.mFunValue = b.happy;
			b.mActivityValue = b.activity;
		}

		private static CS_PacketBabyFeedRes Framed(CS_PacketBabyFeedRes res)
		{
			res.id1 = PacketID.SOCIAL_PROTOCOL;
			res.id2 = PacketID2.SOCIAL_COUPLE_BABY_FEED;
			return res;
		}

		/// <summary>Food's value fills the baby up to its level's feed and is its experience, levelling it at the row's exp.</summary>
		private static void Grow(BabyInfo b, int value)
		{
			BabylevelInfo row = s_BabyLevels.Value.Find(r => r.level == b.level);
			b.feed = row != null ? Math.Min(row.feed, b.feed + value) : b.feed + value;
			b.exp += value;
			LevelUp(b);
		}

		/// <summary>The baby levels at its level's exp while the table has a level above.</summary>
		private static void LevelUp(BabyInfo b)
		{
			BabylevelInfo row = s_BabyLevels.Value.Find(r => r.level == b.level);
			while (row != null && b.exp >= row.exp && s_BabyLevels.Value.Exists(r => r.level == b.level + 1))
			{
				b.exp -= row.exp;
				b.level++;
				row = s_BabyLevels.Value.Find(r => r.level == b.level);
			}
		}

		/// <summary>
		/// The next star, when the table has a cost for the pet's star and a form above it, the pet reached the level cap
		/// of its star, and the money and items of the cost are there: they are taken.
		/// </summary>
		private static bool StarUp(Wallet w, PetInfo pet)
		{
			PetStarUp cost;
			if (!s_StarUps.Value.TryGetValue(pet.maxevol, out cost) || !s_Details.Value.ContainsKey(Form(pet, pet.maxevol + 1)) || pet.level < s_Details.Value[Form(pet, pet.maxevol)].maxlevel)
			{
				return false;
			}
			if (w.Gold < cost.gcash || w.Diamond < cost.mcash || (cost.itemcnt1 > 0 && Held(w, cost.itemcode1) < cost.itemcnt1) || (cost.itemcnt2 > 0 && Held(w, cost.itemcode2) < cost.itemcnt2))
			{
				return false;
			}
			w.Gold -= cost.gcash;
			w.Diamond -= cost.mcash;
			if (cost.itemcnt1 > 0)
			{
				Take(w, cost.itemcode1, cost.itemcnt1);
			}
			if (cost.itemcnt2 > 0)
			{
				Take(w, cost.itemcode2, cost.itemcnt2);
			}
			pet.maxevol++;
			return true;
		}
	}
}
