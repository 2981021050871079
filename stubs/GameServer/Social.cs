// Stand-in for the game's server: chat (relayed to the other players' sessions, a guild's line to its members), friends, the
// fans (the roles that follow one) and the black list; mail is Mail.cs's, asked first.
// Delivers to the other clients through the connected sessions Rooms keeps, and keeps per
// role (by usersn) who it follows and whom it black-lists. A horn (small or big) spends one horn item of its kind from the
// sender's bag (Shop's wallet) and is refused without one; a big horn also goes to every client as the banner
// (CHAT_DALABA_HENGFU) that SuperHorn / SuperHorn2 show. A present (ITEM_SEND_PRESENT) leaves the sender's bag (what
// it lacks bought at its shop row), goes to the target's bag and present log (ITEM_PRESENT_LOG) and to the target's
// client as the notice code. The friendship page (SOCIAL_FRIEND_QUEST_INFO / _GET): friend tasks (friendtask) done give the
// friendship point; each friendgift it reaches is taken once into the bag.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text.Json;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public class SocialData
	{
		public List<int> Friends = new List<int>();
		public List<int> Black = new List<int>();
		// The presents the role received, by item code to the count (its present log).
		public Dictionary<int, int> Presents = new Dictionary<int, int>();
		// The friendship gifts (friendgift ids) the role took.
		public List<int> FriendGifts = new List<int>();
	}

	public static class Social
	{
		private const int FanPage = 10;
		private static readonly ConditionalWeakTable<State, Dictionary<int, SocialData>> s_Data = new ConditionalWeakTable<State, Dictionary<int, SocialData>>();

		public static SocialData Of(State state, int usersn)
		{
			Dictionary<int, SocialData> all = s_Data.GetOrCreateValue(state);
			SocialData data;
			if (!all.TryGetValue(usersn, out data))
			{
				all[usersn] = data = new SocialData();
			}
			return data;
		}

		/// <summary>Sends a message to every connected role of the state that the filter takes.</summary>
		public static void Push(State state, object msg, Func<Account, bool> to)
		{
			List<NetworkStream> streams = new List<NetworkStream>();
			foreach (KeyValuePair<Session, NetworkStream> s in Rooms.Connected())
			{
				if (s.Key.State == state && s.Key.Account != null && to(s.Key.Account))
				{
					streams.Add(s.Value);
				}
			}
			foreach (NetworkStream stream in streams)
			{
				try
				{
					Rooms.Write(stream, msg);
				}
				catch (Exception e)
				{
					Console.WriteLine("notice not delivered: " + e.Message);
				}
			}
		}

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

		/// <summary>Online while a connected session plays the role, else offline.</summary>
		private static USER_STATUS Status(State state, int usersn)
		{
			return Roles.SessionOf(state, usersn) != null ? USER_STATUS.USER_STATUS_ONLINE : USER_STATUS.USER_STATUS_OFFLINE;
		}

		private static FriendInfo Info(State state, int self, Account of)
		{
			FriendInfo info = new FriendInfo();
			info.usersn = of.Usersn;
			info.name = of.Nick;
			info.level = 1;
			info.headiconurl = "";
			info.md5 = "";
			info.status = Status(state, of.Usersn);
			info.isfriend = Of(state, of.Usersn).Friends.Contains(self);
			return info;
		}

		/// <summary>The answer to a chat, friend or black-list request; null when the request is none of these.</summary>
		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			State state = session.State;
			Account acc = session.Account;
			if (acc == null)
			{
				return null;
			}
			object mail = Mail.Build(session, id2, body);
			if (mail != null)
			{
				return mail;
			}
			SocialData mine = Of(state, acc.Usersn);
			switch (id2)
			{
				case PacketID2.SOCIAL_FRIEND_QUEST_INFO:
				{
					CS_PacketFriendQuestInfoRes res = new CS_PacketFriendQuestInfoRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = id2, mypoint = Point(state, acc.Usersn) };
					foreach (FriendTask task in Tables.Rows<FriendTask>("friendtask"))
					{
						res.questid.Add(task.id);
						res.process.Add(Progress(state, acc.Usersn, task.id));
					}
					res.gotrewardid.AddRange(mine.FriendGifts);
					// The rank: the role and its friends by friendship point.
					foreach (int sn in new[] { acc.Usersn }.Concat(mine.Friends))
					{
						Account a = Find(state, sn);
						RoleState role = Roles.Of(state, sn);
						res.friendinfo.Add(new FriendPointInfo { usersn = sn, nick = a.Nick, level = 1, point = Point(state, sn), gender = role == null ? GENDER.GENDER_NONE : role.Gender, icon = role == null ? 0 : role.Icon, head_url = "", head_md5 = "" });
					}
					res.friendinfo.Sort((x, y) => y.point.CompareTo(x.point));
					return res;
				}
				case PacketID2.SOCIAL_FRIEND_QUEST_GET:
				{
					// A gift is taken once, and only when the role's friendship point reaches it.
					CS_PacketFriendQuestGetReq req = Serializer.Deserialize<CS_PacketFriendQuestGetReq>(new MemoryStream(body));
					CS_PacketFriendQuestGetRes res = new CS_PacketFriendQuestGetRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = id2, id = req.id, res = ret_error_code.NONE };
					FriendGift gift = Tables.Rows<FriendGift>("friendgift").FirstOrDefault(g => g.id == req.id);
					if (gift != null && !mine.FriendGifts.Contains(gift.id) && Point(state, acc.Usersn) >= gift.friendpoint)
					{
						mine.FriendGifts.Add(gift.id);
						RoleState role = Roles.Of(state, acc.Usersn);
						int rewardId = role != null && role.Gender == GENDER.GENDER_FEMALE ? gift.femalerewardid : gift.malerewardid;
						RewardDetail reward = Tables.Rows<RewardDetail>("reward").FirstOrDefault(r => r.id == rewardId);
						for (int i = 0; reward != null && i < reward.itemcode.Count && i < reward.itemcnt.Count; i++)
						{
							Tasks.Give(session, reward.itemcode[i], reward.itemcnt[i]);
						}
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.ITEM_SEND_PRESENT:
					return Present(session, Serializer.Deserialize<CS_PacketItemSendPresentReq>(new MemoryStream(body)));
				case PacketID2.ITEM_PRESENT_LOG:
				{
					CS_PacketItemPresentLogRes log = new CS_PacketItemPresentLogRes { id1 = PacketID.ITEM_PROTOCOL, id2 = id2 };
					foreach (KeyValuePair<int, int> p in mine.Presents)
					{
						log.itemcode.Add(p.Key);
						log.itemcnt.Add(p.Value);
					}
					return log;
				}
				case PacketID2.CHAT_LEAVEMSG:
					// No private line is kept for a role that was away: nothing to send back.
					return true;
				case PacketID2.CHAT_LOBBY:
				case PacketID2.CHAT_XIAOLABA:
				case PacketID2.CHAT_DALABA:
				case PacketID2.CHAT_PRIVATE:
				case PacketID2.CHAT_GUILD:
					return Chat(session, id2, Serializer.Deserialize<CS_PacketChatPrivateReq>(new MemoryStream(body)));
				case PacketID2.SOCIAL_FRIEND_LIST:
				{
					CS_PacketFriendListRes res = new CS_PacketFriendListRes();
					foreach (int sn in mine.Friends)
					{
						res.info.Add(Info(state, acc.Usersn, Find(state, sn)));
					}
					res.ifan_cnt = mine.Friends.Count;
					foreach (Account a in state.Accounts.Values)
					{
						if (Of(state, a.Usersn).Friends.Contains(acc.Usersn))
						{
							res.myfan_cnt++;
						}
					}
					res.res = ret_error_code.SUCCESS;
					return res;
				}
				case PacketID2.SOCIAL_FAN_INFO:
				{
					// The roles that follow this one (have it in their friend list), a page of FanPage at a time.
					CS_PacketFanInfoReq req = Serializer.Deserialize<CS_PacketFanInfoReq>(new MemoryStream(body));
					CS_PacketFanInfoRes res = new CS_PacketFanInfoRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = id2, pageNo = req.pageNo, res = ret_error_code.SUCCEED };
					res.info.AddRange(state.Accounts.Values.Where(a => Of(state, a.Usersn).Friends.Contains(acc.Usersn)).OrderBy(a => a.Usersn)
						.Skip((Math.Max(req.pageNo, 1) - 1) * FanPage).Take(FanPage).Select(a => Info(state, acc.Usersn, a)));
					return res;
				}
				case PacketID2.SOCIAL_NEARBY_LIST:
				{
					// The other roles whose city (Role.cs, chosen on the page or the social page) is the asker's, a page of FanPage at a time.
					CS_PacketNearbyListReq req = Serializer.Deserialize<CS_PacketNearbyListReq>(new MemoryStream(body));
					CS_PacketNearbyListRes res = new CS_PacketNearbyListRes { id1 = PacketID.SOCIAL_PROTOCOL, id2 = id2, pageNo = req.pageNo, res = ret_error_code.SUCCEED };
					string city = Roles.Of(state, acc.Usersn) == null ? "" : Roles.Of(state, acc.Usersn).Location;
					res.info.AddRange(state.Accounts.Values.Where(a => a != acc && !string.IsNullOrEmpty(city) && Roles.Of(state, a.Usersn) != null && Roles.Of(state, a.Usersn).Location == city)
						.OrderBy(a => a.Usersn).Skip((Math.Max(req.pageNo, 1) - 1) * FanPage).Take(FanPage).Select(a => Info(state, acc.Usersn, a)));
					res.info.ForEach(f => f.city = city);
					return res;
				}
				case PacketID2.SOCIAL_BLACK_LIST:
				{
					CS_PacketBlackListRes res = new CS_PacketBlackListRes();
					foreach (int sn in mine.Black)
					{
						res.info.Add(Info(state, acc.Usersn, Find(state, sn)));
					}
					res.res = ret_error_code.SUCCESS;
					return res;
				}
				case PacketID2.SOCIAL_FRIEND_ADD:
				{
					CS_PacketFriendAddReq req = Serializer.Deserialize<CS_PacketFriendAddReq>(new MemoryStream(body));
					CS_PacketFriendAddRes res = new CS_PacketFriendAddRes();
					res.usersn = req.usersn;
					res.res = mine.Friends.Contains(req.usersn) ? ret_error_code.ERROR_SOCIAL_FRIEND_ALREADY : ret_error_code.NONE;
					Account other = Find(state, req.usersn);
					if (other != null && other != acc && !mine.Friends.Contains(req.usersn))
					{
						// Adding someone who follows us back is the accept: both lists then mark the other a friend.
						mine.Friends.Add(req.usersn);
						mine.Black.Remove(req.usersn);
						res.info = Info(state, acc.Usersn, other);
						res.res = ret_error_code.SUCCESS;
						CS_PacketFriendAddNoticeRes notice = new CS_PacketFriendAddNoticeRes();
						notice.id1 = PacketID.SOCIAL_PROTOCOL;
						notice.id2 = PacketID2.SOCIAL_FRIEND_ADD_NOTICE;
						notice.usersn = acc.Usersn;
						notice.nick = acc.Nick;
						Push(state, notice, a => a == other);
					}
					return res;
				}
				case PacketID2.SOCIAL_FRIEND_DEL:
				{
					CS_PacketFriendDelReq req = Serializer.Deserialize<CS_PacketFriendDelReq>(new MemoryStream(body));
					CS_PacketFriendDelRes res = new CS_PacketFriendDelRes();
					res.usersn = req.usersn;
					res.res = mine.Friends.Remove(req.usersn) ? ret_error_code.SUCCESS : ret_error_code.NONE;
					return res;
				}
				case PacketID2.SOCIAL_BLACKLIST_ADD:
				case PacketID2.SOCIAL_BLACKLIST_DEL:
				{
					CS_PacketBlackListAddReq req = Serializer.Deserialize<CS_PacketBlackListAddReq>(new MemoryStream(body));
					Account other = Find(state, req.usersn);
					bool done = other != null && other != acc;
					if (id2 == PacketID2.SOCIAL_BLACKLIST_DEL)
					{
						CS_PacketBlackListDelRes del = new CS_PacketBlackListDelRes();
						del.usersn = req.usersn;
						del.res = done && mine.Black.Remove(req.usersn) ? ret_error_code.SUCCESS : ret_error_code.NONE;
						return del;
					}
					CS_PacketBlackListAddRes res = new CS_PacketBlackListAddRes();
					res.usersn = req.usersn;
					res.res = ret_error_code.NONE;
					if (done && !mine.Black.Contains(req.usersn))
					{
						// A black-listed role leaves the friend list, as the client's own handler does.
						mine.Black.Add(req.usersn);
						mine.Friends.Remove(req.usersn);
						res.info = Info(state, acc.Usersn, other);
						res.res = ret_error_code.SUCCESS;
					}
					return res;
				}
				case PacketID2.SOCIAL_USERSTATUS_GET:
				{
					CS_PacketGetUserStatusReq req = Serializer.Deserialize<CS_PacketGetUserStatusReq>(new MemoryStream(body));
					CS_PacketGetUserStatusRes res = new CS_PacketGetUserStatusRes();
					foreach (int sn in req.usersn)
					{
						UserStatusInfo info = new UserStatusInfo();
						info.usersn = sn;
						info.status = Status(state, sn);
						Rooms.Where(sn, info);
						// A role in a room is in it, or in its game once that began; with its couple's wedding room's time left.
						RoomState room;
						lock (Rooms.All)
						{
							if (Rooms.All.TryGetValue(info.roomno, out room))
							{
								info.status = room.Info.state == FIELD_STATE.FIELD_STATE_WAIT ? USER_STATUS.USER_STATUS_INROOM : USER_STATUS.USER_STATUS_GAME;
								info.remainsec = Couple.SecondsLeft(state, sn);
							}
						}
						res.info.Add(info);
					}
					res.res = ret_error_code.SUCCESS;
					return res;
				}
				case PacketID2.SOCIAL_SEARCH_USER:
				{
					CS_PacketSearchUserReq req = Serializer.Deserialize<CS_PacketSearchUserReq>(new MemoryStream(body));
					CS_PacketSearchUserRes res = new CS_PacketSearchUserRes();
					Account other = Find(state, req.usersn);
					res.res = other == null ? ret_error_code.NONE : ret_error_code.SUCCESS;
					if (other != null)
					{
						res.info = Info(state, acc.Usersn, other);
					}
					return res;
				}
			}
			return null;
		}

		/// <summary>A friend task's progress: tasks 1 and 2 count the role's friends, task 3 the presents it received.</summary>
		private static int Progress(State state, int usersn, int task)
		{
			SocialData data = Of(state, usersn);
			return task == 3 ? data.Presents.Values.Sum() : data.Friends.Count;
		}

		/// <summary>The friendship point: the points of the friend tasks the role has finished.</summary>
		public static int Point(State state, int usersn)
		{
			return Tables.Rows<FriendTask>("friendtask").Where(t => Progress(state, usersn, t.id) >= t.condition1).Sum(t => t.friendpoint);
		}

		/// <summary>A present leaves the sender's bag for the target's present log; the target hears it as the notice code.</summary>
		private static object Present(Session session, CS_PacketItemSendPresentReq req)
		{
			State state = session.State;
			Account acc = session.Account, to = Find(state, req.targetsn);
			Wallet w = Shop.Of(state, acc.Usersn);
			CS_PacketItemSendPresentRes res = new CS_PacketItemSendPresentRes { id1 = PacketID.ITEM_PROTOCOL, id2 = PacketID2.ITEM_SEND_PRESENT, sourcesn = acc.Usersn, itemcode = req.itemcode, itemcnt = req.itemcnt, targetsn = req.targetsn, targetnick = to == null ? null : to.Nick };
			PacketItemInfo have;
			int lacking = req.itemcnt - (w.Bag.TryGetValue(req.itemcode, out have) ? have.itemcnt : 0);
			ShopDetail row = Shop.s_Rows.Value.Values.FirstOrDefault(r => r.cid == req.itemcode);
			if (to == null || req.itemcnt <= 0 || (lacking > 0 && row == null))
			{
				res.res = ret_error_code.NONE;
				return res;
			}
			// What the bag lacks is bought at the present's shop row first (PresentWindow's shop tab).
			if (lacking > 0)
			{
				ShopBatch batch = new ShopBatch();
				batch.shopid.Add(row.shopid);
				batch.buycnt.Add(lacking);
				if ((res.res = Shop.Buy(w, batch)) != ret_error_code.SUCCESS)
				{
					return res;
				}
				have = w.Bag[req.itemcode];
			}
			if ((have.itemcnt -= req.itemcnt) == 0)
			{
				w.Bag.Remove(req.itemcode);
			}
			Shop.BagChanged(session);
			Wallet theirs = Shop.Of(state, to.Usersn);
			if (!theirs.Bag.ContainsKey(req.itemcode))
			{
				theirs.Bag[req.itemcode] = new PacketItemInfo { itemcode = req.itemcode, in_intime = true };
			}
			theirs.Bag[req.itemcode].itemcnt += req.itemcnt;
			Dictionary<int, int> got = Of(state, to.Usersn).Presents;
			got[req.itemcode] = (got.TryGetValue(req.itemcode, out int n) ? n : 0) + req.itemcnt;
			res.res = ret_error_code.ERROR_SEND_PRESENT_NOTICE;
			Push(state, res, a => a == to);
			Push(state, new CS_PacketUserinfoSelfReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_UPDATE_BAG }, a => a == to);
			res.res = ret_error_code.SUCCESS;
			return res;
		}

		/// <summary>
		/// A line to the lobby (every role), a horn (every role), the guild (its members) or one role (private): each
		/// that has not black-listed the sender gets it as a chat notice, the sender too, which is the sender's answer
		/// (a private line's answer is only SUCCESS).
		/// </summary>
		private static object Chat(Session session, PacketID2 id2, CS_PacketChatPrivateReq req)
		{
			State state = session.State;
			Account acc = session.Account;
			string name = id2 == PacketID2.CHAT_LOBBY ? "Lobby" : id2 == PacketID2.CHAT_XIAOLABA ? "Xiaolaba" : id2 == PacketID2.CHAT_DALABA ? "Dalaba" : id2 == PacketID2.CHAT_GUILD ? "Guild" : "Private";
			GuildMember member;
			GuildData guild = Guild.MemberOf(state, acc.Usersn, out member);
			dynamic res = Activator.CreateInstance(typeof(TCPClient).Assembly.GetType("BELROREN.CS_PacketChat" + name + "Res"));
			res.id1 = PacketID.CHAT_PROTOCOL;
			res.id2 = id2;
			if (string.IsNullOrEmpty(req.content) || (id2 == PacketID2.CHAT_PRIVATE && Find(state, req.targetsn) == null) || (id2 == PacketID2.CHAT_GUILD && guild == null))
			{
				res.res = ret_error_code.NONE;
				return res;
			}
			if (id2 == PacketID2.CHAT_XIAOLABA || id2 == PacketID2.CHAT_DALABA)
			{
				SMALLTYPE kind = id2 == PacketID2.CHAT_DALABA ? SMALLTYPE.SMALLTYPE_DALABA : SMALLTYPE.SMALLTYPE_XIAOLABA;
				Wallet w = Shop.Of(state, acc.Usersn);
				ItemDetail horn = Shop.Items.Value.Values.FirstOrDefault(r => r.smalltype == kind && w.Bag.ContainsKey(r.itemcode) && w.Bag[r.itemcode].itemcnt > 0);
				if (horn == null)
				{
					res.res = ret_error_code.NONE;
					return res;
				}
				if (--w.Bag[horn.itemcode].itemcnt == 0)
				{
					w.Bag.Remove(horn.itemcode);
				}
				Shop.BagChanged(session);
			}
			res.res = ret_error_code.ERROR_CHAT_NOTICE;
			res.content = req.content;
			res.type = req.type;
			res.sourcesn = acc.Usersn;
			res.sourcenick = acc.Nick;
			res.bgcode = Shop.InUse(state, acc.Usersn, PENBG_TYPE.TYPE_QIPAO);
			res.level = 1;
			res.url = "";
			res.urlmd5 = "";
			Push(state, res, (Func<Account, bool>)(a => a != acc && !Of(state, a.Usersn).Black.Contains(acc.Usersn) && (id2 != PacketID2.CHAT_PRIVATE || a.Usersn == req.targetsn)
				&& (id2 != PacketID2.CHAT_GUILD || guild.Members.Exists(m => m.Usersn == a.Usersn))));
			if (id2 == PacketID2.CHAT_DALABA)
			{
				// The banner: the same line under CHAT_DALABA_HENGFU, read when SUCCESS.
				CS_PacketChatDalabaRes banner = Serializer.DeepClone((CS_PacketChatDalabaRes)res);
				banner.id2 = PacketID2.CHAT_DALABA_HENGFU;
				banner.res = ret_error_code.SUCCESS;
				Push(state, banner, (Func<Account, bool>)(a => !Of(state, a.Usersn).Black.Contains(acc.Usersn)));
			}
			if (id2 == PacketID2.CHAT_PRIVATE)
			{
				// The sender keeps its own private line as it sends it: its answer carries none.
				res.res = ret_error_code.SUCCESS;
			}
			return res;
		}
	}
}
