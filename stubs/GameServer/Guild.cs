// Stand-in for the game's server: the guilds (name, badge, notice, level, members with their duties and
// contribution, applications, the log of what was done) shared by every session of a state, and the guild
// requests' answers; what a duty may do is its row of the guildright table; the applicant whose application
// is taken and the member kicked out get the guild notice (GUILD_NOTICE) on their own connections, the member
// appointed the appointment's answer, the role invited the invitation (GUILD_INVITE's notice code).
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
	public class GuildMember
	{
		public int Usersn;
		public GUILDDUTY Duty;
		public int ContributeLevel = 1;
		public int ContributePoint;
		public string JoinDate;
		public string SignedDay;
	}

	public class GuildData
	{
		public int Id;
		public string Name;
		public string Notice = "";
		public int Icon;
		public int Level = 1;
		public int Exp;
		public int MaxUser = 20;
		public bool NeedAcp = true;
		public string CreateDate;
		public int Points;
		public List<int> Badges = new List<int>();
		public List<GuildMember> Members = new List<GuildMember>();
		public List<int> Apps = new List<int>();
		public List<GuildOperLog> Logs = new List<GuildOperLog>();
	}

	public class GuildState
	{
		public Dictionary<int, GuildData> Guilds = new Dictionary<int, GuildData>();
		public int NextId = 1001;
		public Dictionary<int, Session> Sessions = new Dictionary<int, Session>();
	}

	public static class Guild
	{
		// Not SUCCEED: no such guild or applicant, a name taken, a role already in a guild, a duty without the right.
		private const ret_error_code Refused = ret_error_code.NONE;
		private static readonly ConditionalWeakTable<State, GuildState> s_Data = new ConditionalWeakTable<State, GuildState>();
		private static readonly Lazy<Dictionary<int, GuildRight>> s_Rights = new Lazy<Dictionary<int, GuildRight>>(() => Tables.Rows<GuildRight>("guildright").ToDictionary(r => r.duty));

		/// <summary>The guildright row of a duty (an empty one, no right, for a duty without a row).</summary>
		private static GuildRight Right(GUILDDUTY duty)
		{
			GuildRight r;
			return s_Rights.Value.TryGetValue((int)duty, out r) ? r : new GuildRight();
		}

		private static void Log(State state, GuildData g, GUILD_OPER oper, int usersn, int target)
		{
			GuildOperLog log = new GuildOperLog();
			log.oper = oper;
			log.nick = Nick(state, usersn);
			log.target = target == 0 ? "" : Nick(state, target);
			log.sec = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
			g.Logs.Add(log);
		}

		private static void Notify(GuildState all, int usersn, GUILD_UPDATE_TYPE type)
		{
			Session to;
			if (all.Sessions.TryGetValue(usersn, out to))
			{
				CS_PacketGuildNotcieRes notice = new CS_PacketGuildNotcieRes();
				notice.type = type;
				Rooms.Push(to, PacketID.GUILD_PROTOCOL, PacketID2.GUILD_NOTICE, notice);
			}
		}

		public static GuildState Of(State state)
		{
			return s_Data.GetOrCreateValue(state);
		}

		/// <summary>The guild the role is a member of, or null.</summary>
		public static GuildData MemberOf(State state, int usersn, out GuildMember member)
		{
			foreach (GuildData g in Of(state).Guilds.Values)
			{
				member = g.Members.Find(m => m.Usersn == usersn);
				if (member != null) return g;
			}
			member = null;
			return null;
		}

		private static Account Find(State state, int usersn)
		{
			foreach (Account a in state.Accounts.Values)
			{
				if (a.Usersn == usersn) return a;
			}
			return null;
		}

		/// <summary>A value of the config table (its row by configtype), 0 when it has none.</summary>
		private static string Nick(State state, int usersn)
		{
			Account a = Find(state, usersn);
			return a == null ? "" : a.Nick;
		}

		private static string Leader(State state, GuildData g)
		{
			GuildMember m = g.Members.Find(x => x.Duty == GUILDDUTY.GUILD_DUTY_SHAIKH);
			return m == null ? "" : Nick(state, m.Usersn);
		}

		private static GuildLiteInfo Lite(State state, GuildData g)
		{
			GuildLiteInfo info = new GuildLiteInfo();
			info.guildid = g.Id;
			info.name = g.Name;
			info.shaikhnick = Leader(state, g);
			info.maxuser = g.MaxUser;
			info.curuser = g.Members.Count;
			info.level = g.Level;
			info.icon = g.Icon;
			info.needacp = g.NeedAcp;
			return info;
		}

		private static GuildInfoDetail Detail(State state, GuildData g)
		{
			GuildInfoDetail info = new GuildInfoDetail();
			info.guildid = g.Id;
			info.name = g.Name;
			info.notice = g.Notice;
			info.icon = g.Icon;
			info.level = g.Level;
			info.exp = g.Exp;
			info.shaikhnick = Leader(state, g);
			info.needacp = g.NeedAcp;
			info.maxuser = g.MaxUser;
			info.curuser = g.Members.Count;
			info.createdate = g.CreateDate;
			info.point_canuse = g.Points;
			return info;
		}

		private static BELROREN.GuildMemberInfo Member(State state, int usersn, GuildMember m)
		{
			BELROREN.GuildMemberInfo info = new BELROREN.GuildMemberInfo();
			info.usersn = usersn;
			info.nick = Nick(state, usersn);
			info.level = 1;
			info.url = "";
			info.urlmd5 = "";
			info.isonline = Of(state).Sessions.ContainsKey(usersn);
			if (m != null)
			{
				info.duty = m.Duty;
				info.contribute_level = m.ContributeLevel;
				info.contribute_point = m.ContributePoint;
			}
			return info;
		}

		/// <summary>The role's guild as its user info carries it (an empty one when it has none).</summary>
		public static PacketGuildInfo Info(State state, int usersn)
		{
			PacketGuildInfo info = new PacketGuildInfo();
			GuildMember m;
			GuildData g = MemberOf(state, usersn, out m);
			if (g != null)
			{
				info.guildid = g.Id;
				info.guildname = g.Name;
				info.guildduty = m.Duty;
				info.icon = g.Icon;
				info.guild_level = g.Level;
				info.guild_exp = g.Exp;
				info.contribute_level = m.ContributeLevel;
				info.contribute_point = m.ContributePoint;
				info.shaikhnick = Leader(state, g);
				info.notice = g.Notice;
				info.cur_cnt = g.Members.Count;
				info.max_cnt = g.MaxUser;
			}
			return info;
		}

		private static CS_PacketGuildMyInfoRes MyInfo(State state, int usersn)
		{
			CS_PacketGuildMyInfoRes res = new CS_PacketGuildMyInfoRes();
			GuildMember self;
			GuildData g = MemberOf(state, usersn, out self);
			if (g == null) return res;
			res.guildinfo = Detail(state, g);
			res.duty = self.Duty;
			res.contribute_level = self.ContributeLevel;
			res.contribute_point = self.ContributePoint;
			res.join_date = self.JoinDate;
			res.signed_today = self.SignedDay == DateTime.Now.ToString("yyyy-MM-dd");
			foreach (GuildMember m in g.Members) res.memberlist.Add(Member(state, m.Usersn, m));
			foreach (int sn in g.Apps) res.appuser.Add(Member(state, sn, null));
			res.operlog.AddRange(g.Logs);
			res.icon.AddRange(g.Badges);
			return res;
		}

		/// <summary>How far the guild is toward a badge's condition: the guild's level for the first kind (id/1000 == 1), its members for the others.</summary>
		private static int Process(GuildData g, int badge)
		{
			return badge / 1000 == 1 ? g.Level : g.Members.Count;
		}

		private static void Join(GuildData g, int usersn, GUILDDUTY duty)
		{
			GuildMember m = new GuildMember();
			m.Usersn = usersn;
			m.Duty = duty;
			m.JoinDate = DateTime.Now.ToString("yyyy-MM-dd");
			g.Members.Add(m);
		}

		/// <summary>The answer to a guild request; null when the request is none of these.</summary>
		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			State state = session.State;
			Account acc = session.Account;
			if (acc == null) return null;
			GuildState all = Of(state);
			all.Sessions[acc.Usersn] = session;
			GuildMember self;
			GuildData mine = MemberOf(state, acc.Usersn, out self);
			GuildData g;
			switch (id2)
			{
				case PacketID2.GUILD_CREATE:
				{
					CS_PacketGuildCreateReq req = Serializer.Deserialize<CS_PacketGuildCreateReq>(new MemoryStream(body));
					CS_PacketGuildCreateRes res = new CS_PacketGuildCreateRes();
					res.res = Refused;
					bool taken = false;
					foreach (GuildData x in all.Guilds.Values) taken |= x.Name == req.name;
					if (mine == null && !string.IsNullOrEmpty(req.name) && !taken)
					{
						g = new GuildData();
						g.Id = all.NextId++;
						g.Name = req.name;
						g.Icon = req.icon;
						if (req.icon != 0) g.Badges.Add(req.icon);
						g.CreateDate = DateTime.Now.ToString("yyyy-MM-dd");
						Join(g, acc.Usersn, GUILDDUTY.GUILD_DUTY_SHAIKH);
						Log(state, g, GUILD_OPER.GUILD_OPER_CREATE, acc.Usersn, 0);
						all.Guilds[g.Id] = g;
						foreach (GuildData x in all.Guilds.Values) x.Apps.Remove(acc.Usersn);
						res.res = ret_error_code.SUCCEED;
						res.guildid = g.Id;
					}
					return res;
				}
				case PacketID2.GUILD_LIST:
				{
					CS_PacketGuildListRes res = new CS_PacketGuildListRes();
					foreach (GuildData x in all.Guilds.Values) res.guildinfo.Add(Lite(state, x));
					return res;
				}
				case PacketID2.GUILD_INFO:
				{
					CS_PacketGuildInfoReq req = Serializer.Deserialize<CS_PacketGuildInfoReq>(new MemoryStream(body));
					CS_PacketGuildInfoRes res = new CS_PacketGuildInfoRes();
					if (all.Guilds.TryGetValue(req.guildid, out g)) res.guildinfo = Detail(state, g);
					return res;
				}
				case PacketID2.GUILD_MYINFO:
					return MyInfo(state, acc.Usersn);
				case PacketID2.GUILD_MY_APPLIST:
				{
					CS_PacketGuildMyAppListRes res = new CS_PacketGuildMyAppListRes();
					foreach (GuildData x in all.Guilds.Values)
					{
						if (x.Apps.Contains(acc.Usersn)) res.guildinfo.Add(Lite(state, x));
					}
					return res;
				}
				case PacketID2.GUILD_APP:
				{
					// A guild that takes anyone (needacp off) takes the applicant at once and says so with its info.
					CS_PacketGuildAppReq req = Serializer.Deserialize<CS_PacketGuildAppReq>(new MemoryStream(body));
					CS_PacketGuildAppRes res = new CS_PacketGuildAppRes();
					res.res = Refused;
					if (mine == null && all.Guilds.TryGetValue(req.guildid, out g) && g.Members.Count < g.MaxUser)
					{
						if (!g.NeedAcp || req.invited)
						{
							Join(g, acc.Usersn, GUILDDUTY.GUILD_DUTY_NORMAL);
							foreach (GuildData x in all.Guilds.Values) x.Apps.Remove(acc.Usersn);
							Log(state, g, GUILD_OPER.GUILD_OPER_ENTER, acc.Usersn, 0);
							res.guildinfo = Info(state, acc.Usersn);
							res.res = ret_error_code.error_succeed;
						}
						else if (g.Apps.Contains(acc.Usersn))
						{
							res.res = ret_error_code.ERROR_GUILD_APP_APPING;
						}
						else
						{
							g.Apps.Add(acc.Usersn);
							res.res = ret_error_code.error_succeed;
						}
					}
					return res;
				}
				case PacketID2.GUILD_CANCEL_MYAPP:
				{
					CS_PacketGuildCancelMyAppListReq req = Serializer.Deserialize<CS_PacketGuildCancelMyAppListReq>(new MemoryStream(body));
					CS_PacketGuildCancelMyAppListRes res = new CS_PacketGuildCancelMyAppListRes();
					res.guildid = req.guildid;
					res.res = all.Guilds.TryGetValue(req.guildid, out g) && g.Apps.Remove(acc.Usersn) ? ret_error_code.SUCCEED : Refused;
					return res;
				}
				case PacketID2.GUILD_ACP:
				{
					// Only the duties whose guildright row has JoinPermission (the leader and the elders) take applicants.
					CS_PacketGuildAcpReq req = Serializer.Deserialize<CS_PacketGuildAcpReq>(new MemoryStream(body));
					CS_PacketGuildAcpRes res = new CS_PacketGuildAcpRes();
					res.targetsn = req.targetsn;
					res.acp = req.acp;
					res.res = Refused;
					GuildMember other;
					if (mine != null && Right(self.Duty).JoinPermission && mine.Apps.Remove(req.targetsn))
					{
						res.res = ret_error_code.SUCCEED;
						if (req.acp && MemberOf(state, req.targetsn, out other) == null && mine.Members.Count < mine.MaxUser)
						{
							Join(mine, req.targetsn, GUILDDUTY.GUILD_DUTY_NORMAL);
							foreach (GuildData x in all.Guilds.Values) x.Apps.Remove(req.targetsn);
							Log(state, mine, GUILD_OPER.GUILD_OPER_ENTER, req.targetsn, 0);
							Notify(all, req.targetsn, GUILD_UPDATE_TYPE.GUILD_UPDATE_ACP);
						}
					}
					return res;
				}
				case PacketID2.GUILD_APPOINTMENT:
				{
					// Up needs the duty's Promotion right, down its Demotion, and the target's duty below one's own;
					// a member raised to the leader's duty takes the lead over, the leader steps down to elder.
					CS_PacketGuildAppointMentReq req = Serializer.Deserialize<CS_PacketGuildAppointMentReq>(new MemoryStream(body));
					CS_PacketGuildAppointMentRes res = new CS_PacketGuildAppointMentRes();
					res.res = Refused;
					res.targetsn = req.targetsn;
					GuildMember target = mine == null ? null : mine.Members.Find(m => m.Usersn == req.targetsn);
					if (target != null && target != self && self.Duty > target.Duty && req.duty != target.Duty && s_Rights.Value.ContainsKey((int)req.duty)
						&& (req.duty > target.Duty ? Right(self.Duty).Promotion : Right(self.Duty).Demotion) && req.duty <= self.Duty)
					{
						Log(state, mine, req.duty > target.Duty ? GUILD_OPER.GUILD_OPER_APPOINTMENT_UP : GUILD_OPER.GUILD_OPER_APPOINTMENT_DOWN, acc.Usersn, target.Usersn);
						target.Duty = req.duty;
						if (req.duty == GUILDDUTY.GUILD_DUTY_SHAIKH) self.Duty = GUILDDUTY.GUILD_DUTY_CP;
						res.res = ret_error_code.SUCCEED;
					}
					res.targetduty = target == null ? GUILDDUTY.GUILD_DUTY_NONE : target.Duty;
					res.myduty = self == null ? GUILDDUTY.GUILD_DUTY_NONE : self.Duty;
					Session appointed;
					if (res.res == ret_error_code.SUCCEED && all.Sessions.TryGetValue(target.Usersn, out appointed))
					{
						// The member appointed hears the same answer, its own duty as its myduty, so that its guild windows
						// show it.
						CS_PacketGuildAppointMentRes told = Serializer.DeepClone(res);
						told.myduty = target.Duty;
						Rooms.Push(appointed, PacketID.GUILD_PROTOCOL, PacketID2.GUILD_APPOINTMENT, told);
					}
					return res;
				}
				case PacketID2.GUILD_ENLARGE:
				{
					// A duty with FamSetting adds FAMILY_EXPAND_NUM places, up to the cap of the guild's level (its
					// guildlevellist row), for the guild's points: GUILD_EXPAND_COST and GUILD_EXPAND_GROW more for each
					// enlargement bought before, as GuildSetWindow prices it.
					CS_PacketGuildEnlargeRes res = new CS_PacketGuildEnlargeRes();
					res.res = Refused;
					int step = Shop.Config("FAMILY_EXPAND_NUM");
					List<GuildLevellist> levels = Tables.Rows<GuildLevellist>("guildlevellist");
					if (mine != null && Right(self.Duty).FamSetting && step > 0 && mine.Level <= levels.Count && mine.MaxUser + step <= levels[mine.Level - 1].maxuser)
					{
						int cost = Shop.Config("GUILD_EXPAND_COST") + (mine.MaxUser - levels[0].maxuser) / step * Shop.Config("GUILD_EXPAND_GROW");
						if (mine.Points >= cost)
						{
							mine.Points -= cost;
							mine.MaxUser += step;
							res.res = ret_error_code.SUCCEED;
						}
					}
					return res;
				}
				case PacketID2.GUILD_INVITE:
				{
					// A duty with the Invite right asks a role of no guild; it hears the invitation as the notice code and
					// takes it by applying as invited (GUILD_APP).
					CS_PacketGuildInviteReq req = Serializer.Deserialize<CS_PacketGuildInviteReq>(new MemoryStream(body));
					CS_PacketGuildInviteRes res = new CS_PacketGuildInviteRes();
					res.res = Refused;
					GuildMember other;
					Account target = Find(state, req.targetsn);
					if (mine != null && Right(self.Duty).Invite && target != null && MemberOf(state, req.targetsn, out other) == null && mine.Members.Count < mine.MaxUser)
					{
						CS_PacketGuildInviteRes notice = new CS_PacketGuildInviteRes();
						notice.res = ret_error_code.ERROR_GUILD_INVITE_NOTICE;
						notice.sourcesn = acc.Usersn;
						notice.sourcenick = acc.Nick;
						notice.guildid = mine.Id;
						notice.guildname = mine.Name;
						Session to = Roles.SessionOf(state, req.targetsn);
						if (to != null) Rooms.Push(to, PacketID.GUILD_PROTOCOL, PacketID2.GUILD_INVITE, notice);
						res.res = ret_error_code.SUCCESS;
					}
					return res;
				}
				case PacketID2.GUILD_KICK:
				{
					CS_PacketGuildKickReq req = Serializer.Deserialize<CS_PacketGuildKickReq>(new MemoryStream(body));
					CS_PacketGuildKickRes res = new CS_PacketGuildKickRes();
					res.res = Refused;
					GuildMember target = mine == null ? null : mine.Members.Find(m => m.Usersn == req.targetsn);
					if (target != null && target != self && self.Duty > target.Duty && Right(self.Duty).Expel)
					{
						mine.Members.Remove(target);
						Log(state, mine, GUILD_OPER.GUILD_OPER_KICK, acc.Usersn, target.Usersn);
						Notify(all, target.Usersn, GUILD_UPDATE_TYPE.GUILD_UPDATE_KICK);
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.GUILD_QUIT:
				{
					// The leader leaves only a guild of one, which goes with it.
					CS_PacketGuildQuitRes res = new CS_PacketGuildQuitRes();
					res.res = Refused;
					if (mine != null && (self.Duty != GUILDDUTY.GUILD_DUTY_SHAIKH || mine.Members.Count == 1))
					{
						mine.Members.Remove(self);
						Log(state, mine, GUILD_OPER.GUILD_OPER_LEAVE, acc.Usersn, 0);
						if (mine.Members.Count == 0) all.Guilds.Remove(mine.Id);
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.GUILD_MODIFY_NEEDACP:
				{
					CS_PacketGuildModifyNeedAcpReq req = Serializer.Deserialize<CS_PacketGuildModifyNeedAcpReq>(new MemoryStream(body));
					CS_PacketGuildModifyNeedAcpRes res = new CS_PacketGuildModifyNeedAcpRes();
					res.res = Refused;
					if (mine != null && Right(self.Duty).nochecked)
					{
						mine.NeedAcp = req.needacp;
						res.res = ret_error_code.SUCCEED;
					}
					res.needacp = mine != null && mine.NeedAcp;
					return res;
				}
				case PacketID2.GUILD_MODIFY_NOTICE:
				{
					CS_PacketGuildSettingReq req = Serializer.Deserialize<CS_PacketGuildSettingReq>(new MemoryStream(body));
					CS_PacketGuildSettingRes res = new CS_PacketGuildSettingRes();
					res.res = Refused;
					if (mine != null && Right(self.Duty).notice)
					{
						mine.Notice = req.notice ?? "";
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.GUILD_MODIFY_NAME:
				{
					CS_PacketGuildModifyNameReq req = Serializer.Deserialize<CS_PacketGuildModifyNameReq>(new MemoryStream(body));
					CS_PacketGuildModifyNameRes res = new CS_PacketGuildModifyNameRes();
					res.res = Refused;
					if (mine != null && Right(self.Duty).rename && !string.IsNullOrEmpty(req.name) && !all.Guilds.Values.Any(x => x.Name == req.name))
					{
						mine.Name = req.name;
						res.res = ret_error_code.SUCCEED;
					}
					res.name = mine == null ? "" : mine.Name;
					return res;
				}
				case PacketID2.GUILD_SIGN:
				{
					// Once a day a member takes the guild's gift of its gift level: the highest guildgiftopen row whose
					// contribution and guild levels it has reached (at least 1), the items of that guildgift row.
					CS_PacketGuildSignRes res = new CS_PacketGuildSignRes();
					res.res = Refused;
					string today = DateTime.Now.ToString("yyyy-MM-dd");
					if (mine != null && self.SignedDay != today)
					{
						int level = Tables.Rows<GuildGiftOpen>("guildgiftopen").Where(o => self.ContributeLevel >= o.player_contributellevel && mine.Level >= o.guild_level)
							.Select(o => o.gift_level).DefaultIfEmpty(1).Max();
						GuildGift gift = Tables.Rows<GuildGift>("guildgift").FirstOrDefault(x => x.id == Math.Max(1, level));
						self.SignedDay = today;
						res.unzippedinfo = new ShopUnzippedInfo();
						for (int i = 0; gift != null && i < gift.dataid.Count; i++)
						{
							Tasks.Give(session, gift.dataid[i], gift.max_[i]);
							res.unzippedinfo.iteminfo.Add(Shop.Items.Value[gift.dataid[i]]);
							res.unzippedinfo.itemcnt.Add(gift.max_[i]);
						}
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.GUILD_ICON_PROCESS:
				{
					CS_PacketGuildIconProcessReq req = Serializer.Deserialize<CS_PacketGuildIconProcessReq>(new MemoryStream(body));
					CS_PacketGuildIconProcessRes res = new CS_PacketGuildIconProcessRes();
					res.guildicon = req.guildicon;
					res.process = mine == null ? 0 : Process(mine, req.guildicon);
					return res;
				}
				case PacketID2.GUILD_ICON_OPEN:
				{
					// A badge opens (or a badge's next level, id + 1, replaces the one below it) for a duty with FamSetting,
					// when the guild has reached its condition and has the points it costs.
					CS_PacketGuildIconReq req = Serializer.Deserialize<CS_PacketGuildIconReq>(new MemoryStream(body));
					CS_PacketGuildIconRes res = new CS_PacketGuildIconRes();
					res.res = Refused;
					res.guildicon = req.guildicon;
					GuildBadge badge = Tables.Rows<GuildBadge>("guildbadge").FirstOrDefault(b => b.id == req.guildicon);
					if (mine != null && badge != null && Right(self.Duty).FamSetting && !mine.Badges.Contains(badge.id)
						&& (badge.id % 1000 == 1 ? !mine.Badges.Any(b => b / 1000 == badge.id / 1000) : mine.Badges.Contains(badge.id - 1))
						&& Process(mine, badge.id) >= badge.condition && mine.Points >= badge.cost)
					{
						mine.Points -= badge.cost;
						mine.Badges.Remove(badge.id - 1);
						mine.Badges.Add(badge.id);
						if (mine.Icon == badge.id - 1) mine.Icon = badge.id;
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.GUILD_MODIFY_ICON:
				{
					CS_PacketGuildModifyIconReq req = Serializer.Deserialize<CS_PacketGuildModifyIconReq>(new MemoryStream(body));
					CS_PacketGuildModifyIconRes res = new CS_PacketGuildModifyIconRes();
					res.res = Refused;
					if (mine != null && Right(self.Duty).FamSetting && mine.Badges.Contains(req.icon))
					{
						mine.Icon = req.icon;
						res.res = ret_error_code.SUCCEED;
					}
					res.icon = mine == null ? 0 : mine.Icon;
					return res;
				}
			}
			return null;
		}
	}
}
