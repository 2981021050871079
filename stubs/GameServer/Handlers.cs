// Stand-in for the game's server: the in-memory state (accounts, their roles, servers) and the answer to each request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BELROREN;
using ProtoBuf;

namespace GameServer
{
	public class Account
	{
		public string Password;
		public int Usersn;
		public string Nick;
		public int LastServer;
		public List<int> Servers = new List<int>();
		public List<int> Intros = new List<int>();
	}

	public class State
	{
		public Dictionary<string, Account> Accounts = new Dictionary<string, Account>();
		public int NextUsersn = 10001;
		// The server list of GsListRes, in the JSON that ClientConfigs.SetServerList reads, is the settings'
		// "serverlist"; each of its servers is served here, so all are open.
		private static readonly string s_ServerList = Web.Setting("serverlist");
		public string ServerList = s_ServerList;
		public int[] OpenServers = Array.ConvertAll(System.Text.Json.JsonDocument.Parse(s_ServerList).RootElement.GetProperty("list").EnumerateArray().ToArray(), e => e.GetProperty("serverid").GetInt32());
	}

	public class Session
	{
		// ret_error_code names no wrong password, unknown or taken account: the plain refusal, as the other areas'
		// (its ErrorCode row is the message the client shows).
		private const ret_error_code Refused = ret_error_code.NONE;
		private static readonly Assembly Game = typeof(TCPClient).Assembly;
		private static readonly Random Rng = new Random();
		private State _state;
		private Account _account;

		public Session(State state)
		{
			this._state = state;
		}

		public State State { get { return this._state; } }
		public Account Account { get { return this._account; } }

		// Messages are made by name from the game assembly, so one whose class is not yet in the build
		// leaves only its own request unanswered.
		private static dynamic New(string name)
		{
			Type t = Game.GetType("BELROREN." + name);
			if (t == null)
			{
				throw new TypeLoadException("BELROREN." + name + " is not in the game assembly");
			}
			return Activator.CreateInstance(t);
		}

		private static dynamic Read(string name, byte[] body)
		{
			return Serializer.NonGeneric.Deserialize(New(name).GetType(), new MemoryStream(body));
		}

		/// <summary>
		/// The response to one request, carrying the request's ids; null when there is none to send.
		/// </summary>
		public object Answer(int id1, int id2, byte[] body)
		{
			string name = (Enum.GetName(typeof(PacketID), id1) ?? id1.ToString()) + "/" + (Enum.GetName(typeof(PacketID2), id2) ?? id2.ToString());
			try
			{
				dynamic res;
				lock (this._state)
				{
					res = this.Build((PacketID2)id2, body);
					Saved.Keep(this._state);
				}
				if (res == null)
				{
					Console.WriteLine("no answer for " + name);
				}
				else if (!(res is bool))
				{
					res.id1 = (PacketID)id1;
					res.id2 = (PacketID2)id2;
					Console.WriteLine("answered " + name);
					return res;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("no answer for " + name + ": " + e.Message);
			}
			return null;
		}

		/// <summary>
		/// The response message for a request; true when the request takes no answer; null when unknown.
		/// </summary>
		private dynamic Build(PacketID2 id2, byte[] body)
		{
			dynamic req, res;
			Account acc;
			switch (id2)
			{
				case PacketID2.LOGIN_PING:
				case PacketID2.CHAT_POSITION:
					return true;
				case PacketID2.LOGIN_KEY:
					res = New("CS_PacketLoginKeyRes");
					for (int i = 0; i < 256; i++)
					{
						res.key.Add(Rng.Next(256));
					}
					return res;
				case PacketID2.LOGIN_REGISTER:
					req = Read("CS_PacketLoginRegisterReq", body);
					res = New("CS_PacketLoginRegisterRes");
					res.username = req.username;
					res.passwd = req.passwd;
					res.res = Refused;
					if (!string.IsNullOrEmpty(req.username) && !this._state.Accounts.ContainsKey(req.username))
					{
						// The account's role is made on entering (GAME_CREATE_CHAR, Role.cs), which names it anew.
						acc = new Account();
						acc.Password = req.passwd;
						acc.Usersn = this._state.NextUsersn++;
						acc.Nick = req.username;
						this._state.Accounts[req.username] = acc;
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				case PacketID2.LOGIN_LOGIN:
					req = Read("CS_PacketLoginLoginReq", body);
					res = New("CS_PacketLoginLoginRes");
					res.username = req.username;
					res.res = Refused;
					if (this._state.Accounts.TryGetValue((string)req.username, out acc) && acc.Password == req.passwd)
					{
						this._account = acc;
						res.res = ret_error_code.SUCCESS;
						res.lastgsid = acc.LastServer;
						res.gslist.AddRange(acc.Servers);
						res.time = (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
						res.ontime = -1;
					}
					return res;
				case PacketID2.LOGIN_GS_LIST:
					res = New("CS_PacketGsListRes");
					res.gsid.AddRange(this._state.OpenServers);
					res.serverlist = System.Text.Encoding.UTF8.GetBytes(this._state.ServerList);
					return res;
				case PacketID2.LOGIN_ENTER_GAME:
					req = Read("CS_PacketEnterGameReq", body);
					res = New("CS_PacketEnterGameRes");
					res.gsid = req.gsid;
					res.res = Refused;
					if (this._account != null && Array.IndexOf(this._state.OpenServers, (int)req.gsid) >= 0)
					{
						this._account.LastServer = req.gsid;
						if (!this._account.Servers.Contains(req.gsid))
						{
							this._account.Servers.Add(req.gsid);
						}
						res.res = Roles.Of(this._state, this._account.Usersn) == null ? ret_error_code.ERROR_ENTERGAME_NO_CHAR : ret_error_code.SUCCESS;
					}
					return res;
				case PacketID2.GAME_BINFILE_VER:
					return Tables.Versions();
				case PacketID2.GAME_BINFILE_GET:
					return Tables.Get(Read("CS_PacketBinFileReq", body).configtype);
				case PacketID2.GAME_USERINFO_SELF:
					if (this._account == null)
					{
						return null;
					}
					Rooms.EnterChannel(this);
					Roles.Entered(this);
					res = New("CS_PacketUserinfoSelfRes");
					res.userinfo = New("PacketUserInfo");
					res.userinfo.baseinfo = New("PacketBaseInfo");
					res.userinfo.baseinfo.usersn = this._account.Usersn;
					res.userinfo.baseinfo.username = this._account.Nick;
					res.userinfo.baseinfo.nick = this._account.Nick;
					res.userinfo.baseinfo.level = 1;
					res.userinfo.baseinfo.headmd5 = "";
					Roles.Fill(this._state, this._account, res.userinfo.baseinfo);
					Couple.Fill(this._state, this._account, res.userinfo.baseinfo);
					res.userinfo.guildinfo = Guild.Info(this._state, this._account.Usersn);
					Shop.Fill(this._state, this._account.Usersn, res.userinfo);
					Interact.Fill(this._state, this._account.Usersn, res.userinfo.baseinfo);
					return res;
				case PacketID2.GAME_INTRO_INFO:
					if (this._account == null)
					{
						return null;
					}
					res = New("CS_PacketIntroInfoRes");
					res.introlist.AddRange(this._account.Intros);
					return res;
				case PacketID2.GAME_INTRO_UPDATE:
					req = Read("CS_PacketIntroUpdateReq", body);
					res = New("CS_PacketIntroUpdateRes");
					res.res = Refused;
					if (this._account != null)
					{
						this._account.Intros.Add(req.intro);
						res.res = ret_error_code.SUCCEED;
					}
					return res;
				case PacketID2.GAME_RED_POINT:
					req = Read("CS_PacketRedPointReq", body);
					res = New("CS_PacketRedPointRes");
					res.point = req.point;
					return res;
				// Friends: Social.cs; quests, achievements, song stars: Tasks.cs; pets, babies: Pets.cs.
				case PacketID2.SOCIAL_COUPLE_BABY_INFO:
					return Pets.BabyInfo(this);
				case PacketID2.SOCIAL_INVITE_MASK:
					return New("CS_PacketInviteMaskRes");
				case PacketID2.ROOM_ROOMKIND_INFO:
					return New("CS_PacketRoomKindInfoRes");
				case PacketID2.GAME_AMI_ZHUBO:
					return New("CS_PacketAmIZhuboRes");
				case PacketID2.GAME_SYSTEM_NOTICE:
					return New("CS_PacketSystemNoticeRes");
				case PacketID2.ROOM_ANCHOR_INFO:
					return New("CS_PacketAchorInfoRes");
				default:
					return Rooms.Build(this, this._account, id2, body) ?? Sing.Build(this, this._account, id2, body) ?? Dance.Build(this, this._account, id2, body) ?? Social.Build(this, id2, body) ?? Roles.Build(this, id2, body) ?? Interact.Build(this, id2, body) ?? Shop.Build(this, id2, body) ?? Guild.Build(this, id2, body) ?? Tasks.Build(this, id2, body) ?? Media.Build(this, id2, body) ?? Couple.Build(this, id2, body) ?? Pets.Build(this, id2, body) ?? Arena.Build(this, id2, body) ?? Carnival.Build(this, id2, body);
			}
		}
	}
}
