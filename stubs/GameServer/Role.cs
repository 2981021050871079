// Stand-in for the game's server, the role's part: the role an account makes on entering (GAME_CREATE_CHAR) and
// what the user info answers tell of it. The nick is the account's Nick (its name until the role is made); the
// rest of the role is kept per usersn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text.Json;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public class RoleState
	{
		public GENDER Gender;
		public List<int> Avatar = new List<int>();
		public int Icon;
		public int Skin;
		public int Birthday;
		public int Constell;
		public string Location = "";
		public string Sign = "";
		public int Level = 1;
		public int Exp;
	}

	public static class Roles
	{
		// ret_error_code names no refusal of a nick: the plain refusal (as Session's).
		public const ret_error_code Refused = ret_error_code.NONE;
		private static readonly ConditionalWeakTable<State, Dictionary<int, RoleState>> s_Roles = new ConditionalWeakTable<State, Dictionary<int, RoleState>>();
		// The sessions whose role is in the game (from its first GAME_USERINFO_SELF until it goes), as the hall's players.
		private static readonly HashSet<Session> s_InGame = new HashSet<Session>();

		/// <summary>The account's role; null until it is made.</summary>
		public static RoleState Of(State state, int usersn)
		{
			RoleState role;
			s_Roles.GetOrCreateValue(state).TryGetValue(usersn, out role);
			return role;
		}

		/// <summary>Every account's role by usersn (kept by Saved).</summary>
		public static Dictionary<int, RoleState> All(State state)
		{
			return s_Roles.GetOrCreateValue(state);
		}

		/// <summary>The connected session that plays the role; null when it is offline.</summary>
		public static Session SessionOf(State state, int usersn)
		{
			foreach (KeyValuePair<Session, NetworkStream> s in Rooms.Connected())
			{
				if (s.Key.State == state && s.Key.Account != null && s.Key.Account.Usersn == usersn)
				{
					return s.Key;
				}
			}
			return null;
		}

		private static readonly Lazy<List<PlayerLevelInfo>> s_Levels = new Lazy<List<PlayerLevelInfo>>(() => Tables.Rows<PlayerLevelInfo>("playerlevellist"));

		/// <summary>Experience the role gained (a game's): its exp is the progress in its level, which rises past each
		/// level's exp (playerlevellist, row level - 1) until the last; the role's client is told (GAME_UPDATE_INFO),
		/// whose higher level opens its level-up notice. The role's level.</summary>
		public static int AddExp(Session session, int exp)
		{
			Account acc = session.Account;
			RoleState role = acc != null ? Of(session.State, acc.Usersn) : null;
			if (role == null)
			{
				return 0;
			}
			role.Exp += exp;
			List<PlayerLevelInfo> levels = s_Levels.Value;
			while (role.Level <= levels.Count && role.Exp >= levels[role.Level - 1].exp)
			{
				role.Exp -= levels[role.Level - 1].exp;
				role.Level++;
			}
			Shop.TellInfo(session);
			return role.Level;
		}

		/// <summary>The role comes into the game (each GAME_USERINFO_SELF; the first counts): the others in it are told
		/// (GAME_ENTER_USER), as the hall's player list reads it.</summary>
		public static void Entered(Session session)
		{
			lock (s_InGame)
			{
				if (Of(session.State, session.Account.Usersn) == null || !s_InGame.Add(session)) return;
			}
			CS_PacketEnterUserRes res = new CS_PacketEnterUserRes();
			res.baseinfo = new PacketBaseInfo();
			res.baseinfo.usersn = session.Account.Usersn;
			res.baseinfo.nick = session.Account.Nick;
			Fill(session.State, session.Account, res.baseinfo);
			res.guildinfo = Guild.Info(session.State, session.Account.Usersn);
			TellOthers(session, PacketID2.GAME_ENTER_USER, res);
		}

		/// <summary>The role's client is gone (Program.Serve): the others in the game are told (GAME_LEAVE_USER).</summary>
		public static void Left(Session session)
		{
			lock (s_InGame)
			{
				if (!s_InGame.Remove(session)) return;
			}
			TellOthers(session, PacketID2.GAME_LEAVE_USER, new CS_PacketLeaveUserRes { usersn = session.Account.Usersn });
		}

		private static void TellOthers(Session session, PacketID2 id2, object msg)
		{
			foreach (Session other in InGame(session.State))
			{
				if (other != session) Rooms.Push(other, PacketID.GAME_PROTOCOL, id2, msg);
			}
		}

		private static List<Session> InGame(State state)
		{
			lock (s_InGame) return new List<Session>(s_InGame).FindAll(s => s.State == state);
		}

		/// <summary>The hall's players (GAME_USER_LIST): every role in the game, with the room it is in.</summary>
		private static CS_PacketUserlistRes Players(State state)
		{
			CS_PacketUserlistRes res = new CS_PacketUserlistRes();
			foreach (Session s in InGame(state))
			{
				PacketBaseInfo info = new PacketBaseInfo();
				Fill(state, s.Account, info);
				UserStatusInfo where = new UserStatusInfo();
				Rooms.Where(s.Account.Usersn, where);
				res.userinfo.Add(new UserListInfo { usersn = s.Account.Usersn, nick = s.Account.Nick, level = info.level, icon = info.icon, head_url = info.headurl, head_md5 = info.headmd5, guildid = Guild.Info(state, s.Account.Usersn).guildid, location = LOCATION.LOBBY, roomno = where.roomno });
			}
			return res;
		}

		/// <summary>The role's answers; null for a request that is not the role's.</summary>
		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			Account acc = session.Account;
			switch (id2)
			{
				case PacketID2.GAME_USER_LIST:
					return acc != null ? Players(session.State) : null;
				case PacketID2.ITEM_WISH_INFO_BYSN:
				{
					// A role's page: its wishes in the wish pool (Carnival.cs).
					CS_PacketItemWishInfobySNReqRes wishes = new CS_PacketItemWishInfobySNReqRes();
					wishes.othersn = Serializer.Deserialize<CS_PacketItemWishInfobySNReqReq>(new MemoryStream(body)).othersn;
					wishes.wishinfo.AddRange(Carnival.Wishes(session.State).FindAll(w => w.usersn == wishes.othersn));
					return wishes;
				}
				case PacketID2.ITEM_WAWA_LIST:
				{
					// A role's page: the dolls it caught at the claw machine (Carnival.cs).
					CS_PacketWawaInfoRes dolls = new CS_PacketWawaInfoRes();
					dolls.usersn = Serializer.Deserialize<CS_PacketWawaInfoReq>(new MemoryStream(body)).usersn;
					foreach (KeyValuePair<int, int> doll in Carnival.Of(session.State, dolls.usersn).Dolls)
					{
						dolls.itemcode.Add(doll.Key);
						dolls.itemcnt.Add(doll.Value);
					}
					return dolls;
				}
				case PacketID2.GAME_CREATE_CHAR:
					CS_PacketCreateCharReq req = Serializer.Deserialize<CS_PacketCreateCharReq>(new MemoryStream(body));
					CS_PacketCreateCharRes res = new CS_PacketCreateCharRes();
					res.res = Refused;
					if (acc != null && Of(session.State, acc.Usersn) == null && NickFree(session.State, acc, req.nick))
					{
						RoleState role = new RoleState();
						role.Gender = req.gender;
						role.Avatar.AddRange(req.defaultavatar);
						role.Icon = req.icon;
						role.Skin = req.skin;
						role.Birthday = req.birthday;
						role.Constell = req.constellation;
						role.Location = req.location ?? "";
						s_Roles.GetOrCreateValue(session.State)[acc.Usersn] = role;
						acc.Nick = req.nick;
						res.res = ret_error_code.SUCCEED;
						res.usersn = acc.Usersn;
					}
					return res;
				case PacketID2.ITEM_CHANGENICK:
					// A new nick for the role: refused when blank or another role's.
					CS_PacketChangeNickReq nickReq = Serializer.Deserialize<CS_PacketChangeNickReq>(new MemoryStream(body));
					CS_PacketChangeNickRes nickRes = new CS_PacketChangeNickRes();
					nickRes.res = Refused;
					nickRes.newnick = acc != null ? acc.Nick : "";
					if (acc != null && Of(session.State, acc.Usersn) != null && NickFree(session.State, acc, nickReq.newnick))
					{
						acc.Nick = nickReq.newnick;
						nickRes.res = ret_error_code.SUCCEED;
						nickRes.newnick = acc.Nick;
					}
					return nickRes;
				case PacketID2.GAME_MODIFY_USER:
					// The personal page's fields, sent together: head icon, birthday and its constellation, city, sign.
					CS_PacketModifyUserReq modReq = Serializer.Deserialize<CS_PacketModifyUserReq>(new MemoryStream(body));
					CS_PacketModifyUserRes modRes = new CS_PacketModifyUserRes();
					modRes.res = Refused;
					RoleState own = acc != null ? Of(session.State, acc.Usersn) : null;
					if (own != null)
					{
						own.Icon = modReq.icon;
						own.Birthday = modReq.birthday;
						own.Constell = modReq.constellation;
						own.Location = modReq.location ?? "";
						own.Sign = modReq.sign ?? "";
						modRes.res = ret_error_code.SUCCEED;
					}
					return modRes;
				case PacketID2.ITEM_EQUIP:
					// An item of the role's bag (Shop.cs) put on or taken off; one worn item (or ride, or throne) a part: putting one on takes
					// off what the role wore there. An item not in the bag is refused. A role in a room is drawn anew there (Rooms.Wore).
					CS_PacketItemEquipReq equipReq = Serializer.Deserialize<CS_PacketItemEquipReq>(new MemoryStream(body));
					CS_PacketItemEquipRes equipRes = new CS_PacketItemEquipRes();
					equipRes.itemcode = equipReq.itemcode;
					equipRes.inuse = equipReq.inuse;
					equipRes.res = Refused;
					PacketItemInfo held;
					if (acc != null && Of(session.State, acc.Usersn) != null && Shop.Of(session.State, acc.Usersn).Bag.TryGetValue(equipReq.itemcode, out held))
					{
						foreach (PacketItemInfo other in Shop.Of(session.State, acc.Usersn).Bag.Values)
						{
							if (equipReq.inuse && other != held && SamePart(other.itemcode, held.itemcode))
							{
								other.inuse = false;
							}
						}
						held.inuse = equipReq.inuse;
						equipRes.res = ret_error_code.SUCCEED;
						Rooms.Wore(session, acc);
					}
					return equipRes;
				case PacketID2.GAME_USERINFO_DETAIL:
					// Another role's page (or one's own); an unknown role answers usersn 0, which the client drops.
					CS_PacketUserinfoDetailReq detailReq = Serializer.Deserialize<CS_PacketUserinfoDetailReq>(new MemoryStream(body));
					CS_PacketUserinfoDetailRes detail = new CS_PacketUserinfoDetailRes();
					detail.baseinfo = new PacketBaseInfo();
					detail.guildinfo = new PacketGuildInfo();
					Account target = Find(session.State, detailReq.targetsn);
					if (target != null && Of(session.State, target.Usersn) != null)
					{
						detail.baseinfo.usersn = target.Usersn;
						detail.baseinfo.username = target.Nick;
						detail.baseinfo.nick = target.Nick;
						Fill(session.State, target, detail.baseinfo);
						foreach (PacketItemInfo worn in Shop.Of(session.State, target.Usersn).Bag.Values)
						{
							if (worn.inuse)
							{
								detail.iteminfo.Add(worn);
							}
						}
						detail.baseinfo.ifan_cnt = Social.Of(session.State, target.Usersn).Friends.Count;
						foreach (Account other in session.State.Accounts.Values)
						{
							if (Social.Of(session.State, other.Usersn).Friends.Contains(target.Usersn))
							{
								detail.baseinfo.myfan_cnt++;
							}
						}
					}
					return detail;
			}
			return null;
		}

		/// <summary>Two pieces of clothing (big type 0, as the client reads Type 0) for one part of the role (the item table's small type).</summary>
		private static bool SamePart(int a, int b)
		{
			ItemDetail x, y;
			return Shop.Items.Value.TryGetValue(a, out x) && Shop.Items.Value.TryGetValue(b, out y) && ((int)x.bigtype == 0 || (int)x.bigtype == 13) && x.bigtype == y.bigtype && x.smalltype == y.smalltype;
		}

		/// <summary>The account of that usersn; null when none.</summary>
		public static Account Find(State state, int usersn)
		{
			foreach (Account a in state.Accounts.Values)
			{
				if (a.Usersn == usersn)
				{
					return a;
				}
			}
			return null;
		}

		/// <summary>A nick is free when it is not blank and no other account's role holds it.</summary>
		public static bool NickFree(State state, Account acc, string nick)
		{
			if (string.IsNullOrEmpty(nick) || nick.Trim().Length == 0)
			{
				return false;
			}
			foreach (Account other in state.Accounts.Values)
			{
				if (other != acc && other.Nick == nick && Of(state, other.Usersn) != null)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>The role's part of a PacketBaseInfo.</summary>
		public static void Fill(State state, Account acc, PacketBaseInfo info)
		{
			RoleState role = Of(state, acc.Usersn);
			if (role == null)
			{
				return;
			}
			info.gender = role.Gender;
			info.icon = role.Icon;
			info.level = role.Level;
			info.exp = role.Exp;
			info.birthday = role.Birthday;
			info.costellation = role.Constell;
			info.location = role.Location;
			info.sign = role.Sign;
			info.skin = role.Skin;
			info.defaultavatar.AddRange(role.Avatar);
			MEDIA_INFO head = Media.Of(state, acc.Usersn).FindLast(m => m.type == MEDIA_TYPE.MEDIA_HEADICON);
			if (head != null)
			{
				info.headurl = head.url;
				info.headmd5 = head.md5;
			}
			info.ladderpoint = Arena.Points(state, acc.Usersn);
		}
	}
}
