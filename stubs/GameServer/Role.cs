// Stand-in for the game's server, the role's part: the role an account makes on entering (GAME_CREATE_CHAR)
// and what the user info answers tell of it. The nick is the account's Nick (null until the role is made).
using System;
using System.Collections.Generic;
using System.IO;
using BELROREN;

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
	}

	public class Roles
	{
		// ret_error_code names no refusal for a nick; the stand-in's one refusal code (as Session's).
		public const ret_error_code Refused = ret_error_code.ERROR_ROOMENTER_PASSWORD_ERROR;
		public Dictionary<int, RoleState> ByUsersn = new Dictionary<int, RoleState>();

		/// <summary>The role's answers; null for a request that is not the role's.</summary>
		public dynamic Answer(State state, Account acc, PacketID2 id2, byte[] body)
		{
			dynamic req, res;
			switch (id2)
			{
				case PacketID2.GAME_CREATE_CHAR:
					req = Session.Read("CS_PacketCreateCharReq", body);
					res = Session.New("CS_PacketCreateCharRes");
					res.res = Refused;
					if (acc != null && acc.Nick == null && NickFree(state, req.nick))
					{
						RoleState role = new RoleState();
						role.Gender = req.gender;
						role.Avatar.AddRange(req.defaultavatar);
						role.Icon = req.icon;
						role.Skin = req.skin;
						role.Birthday = req.birthday;
						role.Constell = req.constellation;
						role.Location = req.location ?? "";
						this.ByUsersn[acc.Usersn] = role;
						acc.Nick = req.nick;
						res.res = ret_error_code.SUCCEED;
						res.usersn = acc.Usersn;
					}
					return res;
			}
			return null;
		}

		/// <summary>A nick is free when it is not empty and no other role holds it.</summary>
		public static bool NickFree(State state, string nick)
		{
			if (string.IsNullOrEmpty(nick) || nick.Trim().Length == 0)
			{
				return false;
			}
			foreach (Account other in state.Accounts.Values)
			{
				if (other.Nick == nick)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>The role's part of a PacketBaseInfo.</summary>
		public void Fill(Account acc, dynamic info)
		{
			RoleState role;
			if (!this.ByUsersn.TryGetValue(acc.Usersn, out role))
			{
				return;
			}
			info.gender = role.Gender;
			info.icon = role.Icon;
			info.level = role.Level;
			info.birthday = role.Birthday;
			info.costellation = role.Constell;
			info.location = role.Location;
			info.sign = role.Sign;
			info.skin = role.Skin;
			info.defaultavatar.AddRange(role.Avatar);
		}
	}
}
