// Stand-in for the game's server, the role's part: the role an account makes on entering (GAME_CREATE_CHAR) and
// what the user info answers tell of it. The nick is the account's Nick (its name until the role is made); the
// rest of the role is kept per usersn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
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
	}

	public static class Roles
	{
		// ret_error_code names no refusal of a nick; the stand-in's one refusal code (as Session's).
		public const ret_error_code Refused = ret_error_code.ERROR_ROOMENTER_PASSWORD_ERROR;
		private static readonly ConditionalWeakTable<State, Dictionary<int, RoleState>> s_Roles = new ConditionalWeakTable<State, Dictionary<int, RoleState>>();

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

		/// <summary>The role's answers; null for a request that is not the role's.</summary>
		public static object Build(Session session, PacketID2 id2, byte[] body)
		{
			Account acc = session.Account;
			switch (id2)
			{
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
			info.birthday = role.Birthday;
			info.costellation = role.Constell;
			info.location = role.Location;
			info.sign = role.Sign;
			info.skin = role.Skin;
			info.defaultavatar.AddRange(role.Avatar);
		}
	}
}
