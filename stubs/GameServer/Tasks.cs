// Stand-in for the game's server, the tasks' part: the daily quests and their activity-point chests, the growth
// tasks, the daily sign, the rankings and the achievements (quests of type 2) with the badges they give. Kept per
// role (by usersn): the quests done and the points and chests taken today, the days signed this month and the day of
// the last, the growth tasks claimed, the rankings and the badge factory looked at today, the achievements claimed and
// the rewards given. A quest's progress is read from that state by the window its trace leads to (none: logged in
// today; the sign window: signed today; a ranking: looked at one today; the activities: took a tier today; the badge
// factory: looked at today; the lottery, the museum, a carnival room: drawn, looked at, gone to today), and a change of it pushes the day's quests to the role; a growth task's from the days signed, an achievement's from the days signed or the
// lottery's draws. A song's end gives its singer stars (SongStar, Sing.cs), a dance's its dancers (Dance.cs), the best of each song kept and listed
// (ROOM_STARINFO); a star reward is taken once at its stars. Rewards go into the role's money or bag (Shop.cs). Other requests go on to the
// activities (Activities.cs).
// The quest, growtask, dailysign and config rows are the server's tables (Tables/<key>.json). Rankings list every
// role of the server in the order of the kind's value (Ranking: the dance's, the stars of its modes' dances), the couple
// kinds every couple; a role's row carries the song recording it uploaded last (Media.cs).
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
	public class TaskData
	{
		public DateTime Day;
		public List<int> Done = new List<int>();
		public int Points;
		public List<int> GotPoints = new List<int>();
		public bool SawRanking;
		// The windows of the other daily quests' traces that the role did today: the lottery drawn, the museum looked
		// at, a carnival room gone to (Did).
		public List<TraceWindowType> Traced = new List<TraceWindowType>();
		public int SignDays;
		public DateTime LastSign;
		public List<int> GrowDone = new List<int>();
		// The badge factory looked at today; the achievements claimed and the badges they gave (none in use).
		public bool SawBadges;
		public List<int> AchDone = new List<int>();
		public List<int> Badges = new List<int>();
		// The song stars earned, the best of each mode, song and difficulty; the star rewards taken.
		public List<StarInfo> Stars = new List<StarInfo>();
		public List<int> StarGot = new List<int>();
		/// <summary>Every reward given, as item code and count, in order.</summary>
		public List<KeyValuePair<int, int>> Rewards = new List<KeyValuePair<int, int>>();
	}

	public static class Tasks
	{
		// ret_error_code names no refused claim; the general refusal, as the other areas send it.
		public const ret_error_code Refused = ret_error_code.NONE;
		private static readonly ConditionalWeakTable<State, Dictionary<int, TaskData>> s_Data = new ConditionalWeakTable<State, Dictionary<int, TaskData>>();
		private static readonly JsonSerializerOptions Json = new JsonSerializerOptions { IncludeFields = true, ReadCommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

		/// <summary>The role's task state, its daily part cleared when a new day has begun.</summary>
		public static TaskData Of(State state, int usersn)
		{
			Dictionary<int, TaskData> all = s_Data.GetOrCreateValue(state);
			TaskData data;
			if (!all.TryGetValue(usersn, out data))
			{
				all[usersn] = data = new TaskData();
			}
			if (data.Day != DateTime.Today)
			{
				data.Day = DateTime.Today;
				data.Done.Clear();
				data.Points = 0;
				data.GotPoints.Clear();
				data.SawRanking = false;
				data.Traced.Clear();
				data.SawBadges = false;
			}
			return data;
		}

		/// <summary>The quest's progress, from what the server holds of the role today.</summary>
		private static int Progress(Session session, TaskData data, QuestInfo quest)
		{
			TraceWindowType trace = (TraceWindowType)quest.traceid;
			if (trace == TraceWindowType.NONE)
			{
				return 1;
			}
			if (trace == TraceWindowType.SIGN_WINDOW)
			{
				return data.LastSign == DateTime.Today ? 1 : 0;
			}
			if (trace >= TraceWindowType.Ranking_Window && trace <= TraceWindowType.RankLevel)
			{
				return data.SawRanking ? 1 : 0;
			}
			if (trace == TraceWindowType.ACTIVITY_WINDOW)
			{
				return Activities.Of(session.State, session.Account.Usersn).LastGot == DateTime.Today ? 1 : 0;
			}
			if (trace == TraceWindowType.BadgeFactory_Window)
			{
				return data.SawBadges ? 1 : 0;
			}
			return data.Traced.Contains(trace) ? 1 : 0;
		}

		/// <summary>The role did today what a quest's trace leads to (a draw: Shop.cs; the museum's lists: Media.cs; a
		/// carnival room entered: Rooms.cs); the first time a day, the day's quests are pushed to it.</summary>
		public static void Did(Session session, TraceWindowType trace)
		{
			TaskData data = Of(session.State, session.Account.Usersn);
			if (!data.Traced.Contains(trace))
			{
				data.Traced.Add(trace);
				QuestsChanged(session);
			}
		}

		/// <summary>An achievement's progress (a quest of type 2), counted over all days: the days signed, the lottery's
		/// items drawn.</summary>
		private static int AchProgress(Session session, TaskData data, QuestInfo quest)
		{
			TraceWindowType trace = (TraceWindowType)quest.traceid;
			if (trace == TraceWindowType.SIGN_WINDOW)
			{
				return SignDays(data);
			}
			if (trace == TraceWindowType.LOTTERY_WINDOW)
			{
				return Shop.Of(session.State, session.Account.Usersn).Draws.Count;
			}
			return 0;
		}

		/// <summary>The day's quests: those done, the progress of the others, the points and the chests taken.</summary>
		private static CS_PacketQuestInfoRes QuestList(Session session, TaskData data)
		{
			CS_PacketQuestInfoRes res = new CS_PacketQuestInfoRes();
			res.done_id.AddRange(data.Done);
			foreach (QuestInfo quest in Tables.Rows<QuestInfo>("quest"))
			{
				if (quest.type == 1 && !data.Done.Contains(quest.id))
				{
					QuestProcessInfo info = new QuestProcessInfo();
					info.id = quest.id;
					info.process = Progress(session, data, quest);
					res.process_info.Add(info);
				}
			}
			res.activitypoint = data.Points;
			res.gotactivitypoint.AddRange(data.GotPoints);
			return res;
		}

		/// <summary>A quest's progress changed: the day's quests pushed to the role (TaskManager and TaskWindow take them).</summary>
		public static void QuestsChanged(Session session)
		{
			Rooms.Push(session, PacketID.QUEST_PROTOCOL, PacketID2.QUEST_INFO, QuestList(session, Of(session.State, session.Account.Usersn)));
		}

		/// <summary>The tasks' answers; null for a request that is not theirs.</summary>
		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			Account acc = session.Account;
			if (acc == null)
			{
				return null;
			}
			TaskData data = Of(session.State, acc.Usersn);
			switch (id2)
			{
				case PacketID2.QUEST_INFO:
					return QuestList(session, data);
				case PacketID2.QUEST_GET:
				{
					CS_PacketQuestGetReq req = Serializer.Deserialize<CS_PacketQuestGetReq>(new MemoryStream(body));
					CS_PacketQuestGetRes res = new CS_PacketQuestGetRes();
					res.questid = req.questid;
					res.res = Refused;
					QuestInfo quest = Tables.Rows<QuestInfo>("quest").Find(q => q.id == req.questid);
					if (quest != null && !data.Done.Contains(quest.id) && Progress(session, data, quest) >= quest.val1)
					{
						data.Done.Add(quest.id);
						data.Points += quest.pointreward;
						Give(session, data, quest.malecode, quest.femalecode, quest.itemcnt);
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.QUEST_BADGE_INFO:
				{
					CS_PacketBadgeInfoRes res = new CS_PacketBadgeInfoRes();
					if (!data.SawBadges)
					{
						data.SawBadges = true;
						QuestsChanged(session);
					}
					res.badgeid.AddRange(data.Badges);
					res.inuse.AddRange(data.Badges.ConvertAll(b => false));
					return res;
				}
				case PacketID2.QUEST_ACH_INFO:
				{
					CS_PacketAchInfoRes res = new CS_PacketAchInfoRes();
					res.done_id.AddRange(data.AchDone);
					foreach (QuestInfo quest in Tables.Rows<QuestInfo>("quest").FindAll(q => q.type == 2 && !data.AchDone.Contains(q.id)))
					{
						QuestProcessInfo info = new QuestProcessInfo();
						info.id = quest.id;
						info.process = AchProgress(session, data, quest);
						res.process_info.Add(info);
					}
					return res;
				}
				case PacketID2.QUEST_ACH_GET:
				{
					CS_PacketAchGetReq req = Serializer.Deserialize<CS_PacketAchGetReq>(new MemoryStream(body));
					CS_PacketAchGetRes res = new CS_PacketAchGetRes();
					res.achid = req.achid;
					res.res = Refused;
					QuestInfo quest = Tables.Rows<QuestInfo>("quest").Find(q => q.id == req.achid && q.type == 2);
					if (quest != null && !data.AchDone.Contains(quest.id) && AchProgress(session, data, quest) >= quest.val1)
					{
						data.AchDone.Add(quest.id);
						data.Badges.Add(quest.badgeid);
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.QUEST_ACTIVITY_POINT_GET:
				{
					CS_PacketPointRewardGetReq req = Serializer.Deserialize<CS_PacketPointRewardGetReq>(new MemoryStream(body));
					CS_PacketPointRewardGetRes res = new CS_PacketPointRewardGetRes();
					res.point = req.point;
					res.res = Refused;
					int need = Shop.Config(req.point.ToString());
					// TaskWindow names its chests by their thresholds, so the chests taken are kept as thresholds.
					if (need > 0 && data.Points >= need && !data.GotPoints.Contains(need))
					{
						data.GotPoints.Add(need);
						// The chest's gift, as TaskWindow shows it: 300019 to 300022 a boy's, 350019 to 350022 a girl's.
						RoleState role = Roles.Of(session.State, acc.Usersn);
						RewardDetail gift = Tables.Rows<RewardDetail>("reward").Find(r => r.id == (role != null && role.Gender == GENDER.GENDER_FEMALE ? 350019 : 300019) + (int)req.point);
						for (int i = 0; gift != null && i < gift.itemcode.Count && i < gift.itemcnt.Count; i++)
						{
							Give(session, data, gift.itemcode[i], gift.itemcode[i], gift.itemcnt[i]);
						}
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.GAME_GROWTASK_INFO:
				{
					CS_PacketGrowTaskInfoRes res = new CS_PacketGrowTaskInfoRes();
					// Each task type shows its first task not yet claimed; a type all claimed is left out.
					List<int> types = new List<int>();
					foreach (GrowTaskInfo task in Tables.Rows<GrowTaskInfo>("growtask"))
					{
						if (!types.Contains(task.tasktype) && !data.GrowDone.Contains(task.id) && (task.preid == 0 || data.GrowDone.Contains(task.preid)))
						{
							types.Add(task.tasktype);
							res.taskid.Add(task.id);
							res.process.Add(data.SignDays);
						}
					}
					return res;
				}
				case PacketID2.GAME_GROWTASK_GET:
				{
					CS_PacketGrowTaskGetReq req = Serializer.Deserialize<CS_PacketGrowTaskGetReq>(new MemoryStream(body));
					CS_PacketGrowTaskGetRes res = new CS_PacketGrowTaskGetRes();
					res.taskid = req.taskid;
					res.res = Refused;
					GrowTaskInfo task = Tables.Rows<GrowTaskInfo>("growtask").Find(t => t.id == req.taskid);
					if (task != null && !data.GrowDone.Contains(task.id) && (task.preid == 0 || data.GrowDone.Contains(task.preid)) && data.SignDays >= task.goal)
					{
						data.GrowDone.Add(task.id);
						Give(session, data, task.maleid, task.femaleid, task.itemcnt);
						Give(session, data, task.maleid2, task.femaleid2, task.itemcnt2);
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.GAME_SIGN_INFO:
				{
					CS_PacketSignInfoRes res = new CS_PacketSignInfoRes();
					res.signday = SignDays(data);
					res.signed_today = data.LastSign == DateTime.Today;
					return res;
				}
				case PacketID2.GAME_SIGN_GET:
				{
					CS_PacketSignGetRes res = new CS_PacketSignGetRes();
					res.res = Refused;
					// The day's row is the one after the days signed this month (DailySign's cells, sorted by id).
					List<SignInfo> days = Tables.Rows<SignInfo>("dailysign");
					days.Sort((a, b) => a.id.CompareTo(b.id));
					int signed = SignDays(data);
					if (data.LastSign != DateTime.Today && signed < days.Count)
					{
						data.SignDays = signed + 1;
						data.LastSign = DateTime.Today;
						QuestsChanged(session);
						Give(session, data, days[signed].male_rewardid, days[signed].female_rewardid, days[signed].cnt);
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.ROOM_STARINFO:
				{
					CS_PacketStarInfoRes res = new CS_PacketStarInfoRes();
					res.starinfo.AddRange(data.Stars);
					res.gotstarrewardid.AddRange(data.StarGot);
					return res;
				}
				case PacketID2.ROOM_STAR_GET:
				{
					// A star reward of the starreward rows, taken once when the role's stars of its mode reach it.
					CS_PacketRoomStarGetReq req = Serializer.Deserialize<CS_PacketRoomStarGetReq>(new MemoryStream(body));
					CS_PacketRoomStarGetRes res = new CS_PacketRoomStarGetRes();
					res.id = req.id;
					res.res = Refused;
					StarReward reward = Tables.Rows<StarReward>("starreward").Find(r => r.id == req.id);
					int stars = 0;
					foreach (StarInfo star in data.Stars)
					{
						if (reward != null && star.gamemode == reward.gamemode) stars += star.star;
					}
					if (reward != null && !data.StarGot.Contains(reward.id) && stars >= reward.starnum)
					{
						data.StarGot.Add(reward.id);
						Give(session, data, reward.maleid, reward.femaleid, reward.num);
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				}
				case PacketID2.QUEST_RANK_INFO:
				{
					CS_PacketRankInfoReq req = Serializer.Deserialize<CS_PacketRankInfoReq>(new MemoryStream(body));
					// The claw machine's ranking (its own window's) is not the look at the rankings that the daily quest counts.
					if (!data.SawRanking && req.type != RANK_TYPE.RANK_TYPE_WAWA && req.type != RANK_TYPE.RANK_TYPE_WAWA_WEEK)
					{
						data.SawRanking = true;
						QuestsChanged(session);
					}
					return Ranking(session.State, acc, req.type);
				}
			}
			return Activities.Build(session, id2, body);
		}

		/// <summary>The stars a song's end earns its singer (none skipped or without a hit; three without a miss, two
		/// with misses no more than hits, else one), kept as the best of its mode, song and difficulty.</summary>
		public static int SongStar(State state, int usersn, GAMEMODE mode, int musicid, int diff, int[] counts, bool skipped)
		{
			int hits = counts[2] + counts[3] + counts[4];
			int stars = skipped || hits == 0 ? 0 : counts[0] == 0 ? 3 : counts[0] <= hits ? 2 : 1;
			TaskData data = Of(state, usersn);
			StarInfo best = data.Stars.Find(x => x.gamemode == mode && x.musicid == musicid && x.diff == diff);
			if (best == null)
			{
				best = new StarInfo();
				best.gamemode = mode;
				best.musicid = musicid;
				best.diff = diff;
				data.Stars.Add(best);
			}
			best.star = Math.Max(best.star, stars);
			return stars;
		}

		/// <summary>The days signed this month: a sign of an earlier month counts none.</summary>
		private static int SignDays(TaskData data)
		{
			DateTime now = DateTime.Today;
			return data.LastSign.Year == now.Year && data.LastSign.Month == now.Month ? data.SignDays : 0;
		}

		/// <summary>The reward for the role's gender, kept with the role's rewards and put into its money or bag.</summary>
		private static void Give(Session session, TaskData data, int male, int female, int count)
		{
			RoleState role = Roles.Of(session.State, session.Account.Usersn);
			int item = role != null && role.Gender == GENDER.GENDER_FEMALE ? female : male;
			if (item != 0)
			{
				data.Rewards.Add(new KeyValuePair<int, int>(item, count));
				Give(session, item, count);
			}
		}

		/// <summary>An item into the role's wallet (Shop.cs): 700000 its diamonds, 700001 its gold (as the client reads
		/// them), any other the bag's count; the client told of the change (GAME_UPDATE_BAG).</summary>
		public static void Give(Session session, int item, int count)
		{
			Wallet w = Shop.Of(session.State, session.Account.Usersn);
			if (item == 700000)
			{
				w.Diamond += count;
			}
			else if (item == 700001)
			{
				w.Gold += count;
			}
			else
			{
				PacketItemInfo held;
				if (!w.Bag.TryGetValue(item, out held))
				{
					w.Bag[item] = held = new PacketItemInfo();
					held.itemcode = item;
					held.in_intime = true;
				}
				held.itemcnt += count;
			}
			Shop.BagChanged(session);
		}

		/// <summary>A ranking in the server's order: the couple kinds every couple by its closeness, then the longer
		/// together; the others every role by the kind's value that the stand-in keeps (level and exp, the stars of the
		/// songs sung and danced, the friendship points; none for charm, popularity, spending and the horn), then who came first.
		/// myrank the asking role's place (1-based), its couple's for a couple kind.</summary>
		public static CS_PacketRankInfoRes Ranking(State state, Account self, RANK_TYPE type)
		{
			CS_PacketRankInfoRes res = new CS_PacketRankInfoRes();
			res.type = type;
			string kind = type.ToString();
			if (kind.StartsWith("RANK_TYPE_COUPLE"))
			{
				List<CoupleState> couples = new List<CoupleState>(new HashSet<CoupleState>(Couple.Of(state).ByRole.Values));
				couples.Sort((a, b) => a.Since.CompareTo(b.Since));
				foreach (CoupleState c in couples)
				{
					PacketRankInfo info = Row(state, c.Male, res);
					info.coupleid = c.Id;
					info.couplename = c.Name;
					info.couple_status = c.Status;
					info.closelevel = Couple.CloseLevel;
					info.couplesn = c.Female;
					Account partner = Social.Find(state, c.Female);
					info.couplenick = partner == null ? "" : partner.Nick;
					info.couplegender = GENDER.GENDER_FEMALE;
					info.couplelevel = Roles.Of(state, c.Female) == null ? 1 : Roles.Of(state, c.Female).Level;
					if (self.Usersn == c.Male || self.Usersn == c.Female)
					{
						res.myrank = info.rank;
					}
				}
				return res;
			}
			List<PacketRankInfo> rows = new List<PacketRankInfo>();
			foreach (Account acc in state.Accounts.Values)
			{
				RoleState role = Roles.Of(state, acc.Usersn);
				if (role == null)
				{
					continue;
				}
				PacketRankInfo info = Row(state, acc.Usersn, null);
				List<StarInfo> stars = Of(state, acc.Usersn).Stars;
				info.ksong = stars.FindAll(x => x.gamemode == GAMEMODE.SINGLE_GAMEMODE_KSONG).ConvertAll(x => x.star).Sum();
				// The dances' stars (Dance.cs) by mode, the bubble's with the taiko's, as RankingWindow sums its own.
				info.classic = stars.FindAll(x => x.gamemode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC).ConvertAll(x => x.star).Sum();
				info.vos = stars.FindAll(x => x.gamemode == GAMEMODE.SINGLE_GAMEMODE_VOS).ConvertAll(x => x.star).Sum();
				info.taiko = stars.FindAll(x => x.gamemode == GAMEMODE.SINGLE_GAMEMODE_TAIKO || x.gamemode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO).ConvertAll(x => x.star).Sum();
				info.friendpoint = Social.Point(state, acc.Usersn);
				// The claw machine's points (Carnival.cs): a doll caught is one, of all time and of this week (from Monday).
				List<DateTime> catches = Carnival.Of(state, acc.Usersn).Catches;
				info.wawapoint = catches.Count;
				info.weekday_value = catches.FindAll(d => d >= DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7))).Count;
				rows.Add(info);
			}
			Func<PacketRankInfo, long> value = kind.StartsWith("RANK_TYPE_LEVEL") ? r => (long)r.level << 32 | (uint)Roles.Of(state, r.usersn).Exp
				: type == RANK_TYPE.RANK_TYPE_KSONG ? r => r.ksong
				: type == RANK_TYPE.RANK_TYPE_DANCE ? r => r.classic + r.vos + r.taiko
				: kind.StartsWith("RANK_TYPE_FRIEND") ? r => r.friendpoint
				: type == RANK_TYPE.RANK_TYPE_WAWA ? r => r.wawapoint
				: type == RANK_TYPE.RANK_TYPE_WAWA_WEEK ? r => r.weekday_value
				: (Func<PacketRankInfo, long>)(r => 0);
			rows.Sort((a, b) => value(a) != value(b) ? value(b).CompareTo(value(a)) : a.usersn.CompareTo(b.usersn));
			foreach (PacketRankInfo info in rows)
			{
				info.rank = res.rankinfo.Count + 1;
				res.rankinfo.Add(info);
				if (info.usersn == self.Usersn)
				{
					res.myrank = info.rank;
					res.mywawapoint = info.wawapoint;
					res.my_week_wawapoint = info.weekday_value;
				}
			}
			return res;
		}

		/// <summary>A role's row: its nick, level and gender, its last uploaded song; added to the ranking at its end when one is given.</summary>
		private static PacketRankInfo Row(State state, int usersn, CS_PacketRankInfoRes res)
		{
			RoleState role = Roles.Of(state, usersn);
			Account acc = Social.Find(state, usersn);
			PacketRankInfo info = new PacketRankInfo();
			info.usersn = usersn;
			info.nick = acc == null ? "" : acc.Nick;
			info.level = role == null ? 1 : role.Level;
			info.gender = role == null ? GENDER.GENDER_MALE : role.Gender;
			info.viplevel = Shop.VipLevel(Shop.Of(state, usersn));
			// The song recording the role uploaded last (Media.cs): the sing ranking's song and its play.
			MEDIA_INFO song = Media.Of(state, usersn).FindLast(m => m.type == MEDIA_TYPE.MEDIA_KTV);
			if (song != null)
			{
				info.musicname = song.name;
				info.mediaid = song.mediaid;
				info.replayurl = song.url;
			}
			if (res != null)
			{
				info.rank = res.rankinfo.Count + 1;
				res.rankinfo.Add(info);
			}
			return info;
		}
	}
}
