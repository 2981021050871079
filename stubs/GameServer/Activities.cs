// Stand-in for the game's server, the activities' part: every activity of the activity table (Tables/activity.json,
// one row a tier) is open from yesterday for thirty days; a role's progress in one is read from what the server holds
// of it (a level activity: the role's level), and the tiers it has taken are the bits of its gotmask, kept per role
// (by usersn). A tier is taken once and only when its goal is reached; its reward goes into the role's money or bag.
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
	public class ActivityData
	{
		/// <summary>Each activity's tiers taken (bit i: its i-th tier by getid).</summary>
		public Dictionary<int, int> GotMask = new Dictionary<int, int>();
		/// <summary>The day a tier was last taken.</summary>
		public DateTime LastGot;
	}

	public static class Activities
	{
		private static readonly ConditionalWeakTable<State, Dictionary<int, ActivityData>> s_Data = new ConditionalWeakTable<State, Dictionary<int, ActivityData>>();

		public static ActivityData Of(State state, int usersn)
		{
			Dictionary<int, ActivityData> all = s_Data.GetOrCreateValue(state);
			ActivityData data;
			if (!all.TryGetValue(usersn, out data))
			{
				all[usersn] = data = new ActivityData();
			}
			return data;
		}

		/// <summary>The tiers of each activity in getid order, by activity id.</summary>
		private static Dictionary<int, List<ActivityInfo>> Rows()
		{
			List<ActivityInfo> rows = Tables.Rows<ActivityInfo>("activity");
			return rows.GroupBy(r => r.id).ToDictionary(g => g.Key, g => g.OrderBy(r => r.getid).ToList());
		}

		/// <summary>The role's progress in an activity of that type; 0 for a type the server counts nothing of.</summary>
		private static int Progress(Session session, ACTIVITY_TYPE type)
		{
			RoleState role = Roles.Of(session.State, session.Account.Usersn);
			return type == ACTIVITY_TYPE.ACTIVITY_LEVEL && role != null ? role.Level : 0;
		}

		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			Account acc = session.Account;
			if (acc == null)
			{
				return null;
			}
			ActivityData data = Of(session.State, acc.Usersn);
			switch (id2)
			{
				case PacketID2.GAME_ACTIVITY_INFO:
				{
					CS_PacketActivityInfoRes res = new CS_PacketActivityInfoRes();
					int from = (int)DateTimeOffset.UtcNow.AddDays(-1).ToUnixTimeSeconds();
					foreach (KeyValuePair<int, List<ActivityInfo>> activity in Rows())
					{
						Activity_Process process = new Activity_Process();
						process.id = activity.Key;
						process.isopen = true;
						process.starttime = from;
						process.endtime = from + 31 * 86400;
						process.process = Progress(session, activity.Value[0].type);
						int mask;
						process.gotmask = data.GotMask.TryGetValue(activity.Key, out mask) ? mask : 0;
						res.activityprocess.Add(process);
					}
					return res;
				}
				case PacketID2.GAME_ACTIVITY_GET:
				{
					CS_PacketActivityGetReq req = Serializer.Deserialize<CS_PacketActivityGetReq>(new MemoryStream(body));
					CS_PacketActivityGetRes res = new CS_PacketActivityGetRes();
					res.id = req.id;
					res.getid = req.getid;
					res.res = Tasks.Refused;
					List<ActivityInfo> tiers;
					int mask;
					data.GotMask.TryGetValue(req.id, out mask);
					if (Rows().TryGetValue(req.id, out tiers))
					{
						int i = tiers.FindIndex(t => t.getid == req.getid);
						res.process = Progress(session, tiers[0].type);
						if (i >= 0 && (mask & (1 << i)) == 0 && res.process >= tiers[i].goal)
						{
							mask |= 1 << i;
							data.GotMask[req.id] = mask;
							data.LastGot = DateTime.Today;
							Tasks.QuestsChanged(session);
							RoleState role = Roles.Of(session.State, acc.Usersn);
							bool female = role != null && role.Gender == GENDER.GENDER_FEMALE;
							List<int> items = female ? tiers[i].femaleitemcode : tiers[i].maleitemocde;
							List<int> counts = female ? tiers[i].femalecnt : tiers[i].malecnt;
							for (int n = 0; n < items.Count && n < counts.Count; n++)
							{
								Tasks.Give(session, items[n], counts[n]);
							}
							res.res = ret_error_code.SUCCEED;
						}
					}
					res.gotmask = mask;
					return res;
				}
			}
			return null;
		}
	}
}
