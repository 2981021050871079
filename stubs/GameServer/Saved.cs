// Stand-in for the game's server, its store: the accounts and their roles kept in a file under the working
// folder (GameServerData/accounts.json), read when the program starts and written when they change, so an
// account outlives a restart of the stand-in. Only the program keeps it; a State made elsewhere stays in memory.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace GameServer
{
	public class SavedState
	{
		public Dictionary<string, Account> Accounts;
		public Dictionary<int, RoleState> Roles;
		public int NextUsersn;
	}

	public static class Saved
	{
		private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { IncludeFields = true };
		private static string s_File;
		private static string s_Last;

		/// <summary>The state kept in the file (a new one when there is none); from now on changes are written to it.</summary>
		public static State Load(string file)
		{
			State state = new State();
			s_File = file;
			if (File.Exists(file))
			{
				s_Last = File.ReadAllText(file);
				SavedState saved = JsonSerializer.Deserialize<SavedState>(s_Last, Options);
				state.Accounts = saved.Accounts;
				state.NextUsersn = saved.NextUsersn;
				foreach (KeyValuePair<int, RoleState> role in saved.Roles)
				{
					GameServer.Roles.All(state)[role.Key] = role.Value;
				}
				System.Console.WriteLine("accounts read from " + file + ": " + state.Accounts.Count);
			}
			return state;
		}

		/// <summary>Writes the accounts and roles when they differ from the file's; called under the state's lock.</summary>
		public static void Keep(State state)
		{
			if (s_File == null)
			{
				return;
			}
			SavedState saved = new SavedState();
			saved.Accounts = state.Accounts;
			saved.Roles = GameServer.Roles.All(state);
			saved.NextUsersn = state.NextUsersn;
			string text = JsonSerializer.Serialize(saved, Options);
			if (text != s_Last)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(s_File)));
				File.WriteAllText(s_File, text);
				s_Last = text;
			}
		}
	}
}
