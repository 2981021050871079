// Stand-in for the game's server, the 1v1 ladder's and the dance movies' part: a role's ladder points, kept per
// role (by usersn) and shown in its base info (Role.Fill); the end of a game in a ladder room (ROOMKIND_LADDER) gives
// its best score the win and the others the loss, each record carrying the points before and the change. A dance
// movie asks for the player's own slot info (ROOM_GET_SLOTUSERINFO) to put the role into its replay.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using BELROREN;

namespace GameServer
{
	public static class Arena
	{
		public const int WinPoints = 20;
		public const int LossPoints = 10;

		private static readonly ConditionalWeakTable<State, Dictionary<int, int>> s_Points = new ConditionalWeakTable<State, Dictionary<int, int>>();

		/// <summary>The role's ladder points.</summary>
		public static int Points(State state, int usersn)
		{
			int points;
			return s_Points.GetOrCreateValue(state).TryGetValue(usersn, out points) ? points : 0;
		}

		/// <summary>The ladder's part of a finished game's records (best score first): the first wins, the others lose,
		/// never below no points; a game of one gives nothing.</summary>
		public static void Ladder(State state, List<PacketRecord> records)
		{
			if (records.Count < 2) return;
			Dictionary<int, int> all = s_Points.GetOrCreateValue(state);
			for (int place = 0; place < records.Count; place++)
			{
				PacketRecord r = records[place];
				r.preladderpoint = Points(state, r.usersn);
				r.ladderpoint = place == 0 && r.score > records[1].score ? WinPoints : -System.Math.Min(LossPoints, r.preladderpoint);
				all[r.usersn] = r.preladderpoint + r.ladderpoint;
			}
		}

		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			if (id2 != PacketID2.ROOM_GET_SLOTUSERINFO || session.Account == null) return null;
			CS_PacketRoomSlotUserInfoRes res = new CS_PacketRoomSlotUserInfoRes();
			res.id1 = PacketID.ROOM_PROTOCOL;
			res.id2 = id2;
			res.userinfo = new PacketSlotUserInfo();
			res.userinfo.slotstate = SLOT_STATE.STATE_EXIST;
			res.userinfo.baseinfo = new PacketBaseInfo();
			res.userinfo.baseinfo.usersn = session.Account.Usersn;
			res.userinfo.baseinfo.nick = session.Account.Nick;
			Roles.Fill(session.State, session.Account, res.userinfo.baseinfo);
			res.userinfo.guildinfo = new PacketGuildInfo();
			return res;
		}
	}
}
