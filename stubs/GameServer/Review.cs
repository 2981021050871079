// Stand-in for the game's server, the parts of the windows that a KTV song, the claw machine and the museum's replay
// open beside their own: the pen a role writes its bullet comments (and chat) with, chosen in the bullet comment's
// window when it closes (CHAT_SETPEN: a colour pen the role holds, or a default one, which none held is then in use;
// told in its userinfo as Shop.cs tells a bubble), and the claw machine's ranking (QUEST_RANK_INFO of the two wawa
// kinds, Tasks.cs's ranking by the claw points, which does not count as the look at the rankings of its daily quest).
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
					// Tasks.cs's ranking, without the look at the rankings that its daily quest counts.
					return type == RANK_TYPE.RANK_TYPE_WAWA || type == RANK_TYPE.RANK_TYPE_WAWA_WEEK ? Tasks.Ranking(session.State, session.Account, type) : null;
				}
			}
			return null;
		}
	}
}
