// Stand-in for the game's server, the parts of the windows that a KTV song, the claw machine and the museum's replay
// open beside their own: the pen a role writes its bullet comments (and chat) with, chosen in the bullet comment's
// window when it closes (CHAT_SETPEN: a colour pen the role holds, or a default one, which none held is then in use;
// told in its userinfo as Shop.cs tells a bubble), and the claw machine's ranking (QUEST_RANK_INFO of the two wawa
// kinds; the other kinds are Tasks.cs's): every role by its claw points, a doll caught being one, of all time or of
// this week (from Monday), then who came first.
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public static class Review
	{
		private const ret_error_code Refused = ret_error_code.NONE;

		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			if (session.Account == null) return null;
			switch (id2)
			{
				case PacketID2.CHAT_SETPEN:
				{
					CS_PacketSetPenReq req = Serializer.Deserialize<CS_PacketSetPenReq>(new MemoryStream(body));
					Wallet w = Shop.Of(session.State, session.Account.Usersn);
					ChatSettingInfo pen = Tables.Rows<ChatSettingInfo>("chat").Find(r => r.id == req.pencode && r.type == 1);
					CS_PacketSetPenRes res = new CS_PacketSetPenRes { pencode = req.pencode, res = Refused };
					if (pen != null && (pen.def || w.Pens.Exists(p => p.itemcode == pen.id)))
					{
						w.Pens.ForEach(p => p.inuse = p.type == PENBG_TYPE.TYPE_COLOR_PEN ? p.itemcode == pen.id : p.inuse);
						res.res = ret_error_code.SUCCEED;
						Shop.BagChanged(session);
					}
					return res;
				}
				case PacketID2.QUEST_RANK_INFO:
				{
					RANK_TYPE type = Serializer.Deserialize<CS_PacketRankInfoReq>(new MemoryStream(body)).type;
					return type == RANK_TYPE.RANK_TYPE_WAWA || type == RANK_TYPE.RANK_TYPE_WAWA_WEEK ? ClawRanking(session.State, session.Account, type) : null;
				}
			}
			return null;
		}

		/// <summary>The claw points of every role, highest first; myrank and the role's own points of both kinds.</summary>
		public static CS_PacketRankInfoRes ClawRanking(State state, Account self, RANK_TYPE type)
		{
			DateTime monday = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
			CS_PacketRankInfoRes res = new CS_PacketRankInfoRes { type = type };
			List<PacketRankInfo> rows = new List<PacketRankInfo>();
			foreach (Account acc in state.Accounts.Values)
			{
				RoleState role = Roles.Of(state, acc.Usersn);
				if (role == null) continue;
				Claw claw = Carnival.Of(state, acc.Usersn);
				PacketRankInfo info = new PacketRankInfo { usersn = acc.Usersn, nick = acc.Nick, level = role.Level, gender = role.Gender, viplevel = Shop.VipLevel(Shop.Of(state, acc.Usersn)) };
				info.wawapoint = claw.Catches.Count;
				info.weekday_value = claw.Catches.FindAll(d => d >= monday).Count;
				if (acc == self)
				{
					res.mywawapoint = info.wawapoint;
					res.my_week_wawapoint = info.weekday_value;
				}
				rows.Add(info);
			}
			Func<PacketRankInfo, long> value = type == RANK_TYPE.RANK_TYPE_WAWA ? r => r.wawapoint : (Func<PacketRankInfo, long>)(r => r.weekday_value);
			rows.Sort((a, b) => value(a) != value(b) ? value(b).CompareTo(value(a)) : a.usersn.CompareTo(b.usersn));
			foreach (PacketRankInfo info in rows)
			{
				info.rank = res.rankinfo.Count + 1;
				res.rankinfo.Add(info);
				if (info.usersn == self.Usersn) res.myrank = info.rank;
			}
			return res;
		}
	}
}
