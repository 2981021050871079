/*
 * Keeps the client's network state: a server clock estimate, the ids of servers logged into, and
 * the TCP connection that Update drives each frame. While the connection reports Connected, Update
 * advances the chat managers, runs the connection and sends a login ping after more than 30
 * seconds. Every member first checks its static XLua delegate field; when that is set, it forwards
 * the call with __Hitfix_xluaStateTable and skips the C# body.
 */
using System;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

public class Client : Singleton<Client>
{
	private uint _serverTime;

	private List<int> loginedServers = new List<int>();

	private float _pingTime;

	private TCPClient tcpClient;

	private XLua.LuaTable __Hitfix_xluaStateTable;
	private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
	
	/// <summary>
	/// When the constructor delegate is set, the LuaTable it returns becomes the state passed to
	/// every instance delegate below; otherwise that table stays null.
	/// </summary>
	public Client()
	{
		if (Client._c__Hitfix0_ctor != null)
		{
			this.__Hitfix_xluaStateTable = Client._c__Hitfix0_ctor.Invoke(this);
		}
	}
	
	public TCPClient _tcpClient
	{
		set
		{
			if (Client.__Hitfix0_set__tcpClient != null)
			{
				Client.__Hitfix0_set__tcpClient.Invoke(this.__Hitfix_xluaStateTable, value);
				return;
			}
			this.tcpClient = value;
		}
		get
		{
			if (Client.__Hitfix0_get__tcpClient != null)
			{
				return Client.__Hitfix0_get__tcpClient.Invoke(this.__Hitfix_xluaStateTable);
			}
			return this.tcpClient;
		}
	}

	/// <summary>
	/// Stores an offset rather than a time. Setting 1000 at 10.7 s after startup stores 1000 - 10 =
	/// 990, and reading at 25.2 s returns 990 + 25 = 1015. The uint math wraps, so a value below
	/// the elapsed seconds still reads back consistently.
	/// </summary>
	public uint ServerTime
	{
		set
		{
			if (Client.__Hitfix0_set_ServerTime != null)
			{
				Client.__Hitfix0_set_ServerTime.Invoke(this.__Hitfix_xluaStateTable, value);
				return;
			}
			this._serverTime = value - (uint)Time.realtimeSinceStartup;
		}
		get
		{
			if (Client.__Hitfix0_get_ServerTime != null)
			{
				return Client.__Hitfix0_get_ServerTime.Invoke(this.__Hitfix_xluaStateTable);
			}
			return this._serverTime + (uint)Time.realtimeSinceStartup;
		}
	}

	private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_set__tcpClient;
	private static XLua.__Gen_Hotfix_Delegate252 __Hitfix0_get__tcpClient;
	private static XLua.__Gen_Hotfix_Delegate253 __Hitfix0_set_ServerTime;
	private static XLua.__Gen_Hotfix_Delegate254 __Hitfix0_get_ServerTime;
	
	private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_Update;
	
	public void Update(float deltaTime)
	{
		if (Client.__Hitfix0_Update != null)
		{
			Client.__Hitfix0_Update.Invoke(this.__Hitfix_xluaStateTable, deltaTime);
			return;
		}
		// Exceptions from the chat updates, Run or ping are logged and swallowed, so one failing
		// frame doesn't stop later Update calls.
		try
		{
			if (this._tcpClient != null && this._tcpClient.Connected)
			{
				ChatManager.Instance.Update(deltaTime);
				Singleton<ChatRecord>.Instance.Update(deltaTime);
				this._tcpClient.Run();
				this._pingTime += deltaTime;
				// The timer resets to 0 instead of subtracting 30, so any overshoot is dropped.
				// With deltaTime 0.5 the ping goes out on the 61st connected frame, when 30.5 >
				// 30.
				if (this._pingTime > 30f)
				{
					this.ping();
					this._pingTime = 0f;
				}
			}
		}
		catch (UnityException ex)
		{
			Debugger.LogError(ex);
		}
		catch (Exception ex2)
		{
			Debugger.LogError(ex2);
		}
	}
	
	private void ping()
	{
		if (Client.__Hitfix0_ping != null)
		{
			Client.__Hitfix0_ping.Invoke(this.__Hitfix_xluaStateTable);
			return;
		}
		CS_PacketLoginPingReq cS_PacketLoginPingReq = new CS_PacketLoginPingReq();
		cS_PacketLoginPingReq.id1 = PacketID.LOGIN_PROTOCOL;
		cS_PacketLoginPingReq.id2 = PacketID2.LOGIN_PING;
		this._tcpClient.Channel.Send<CS_PacketLoginPingReq>(cS_PacketLoginPingReq);
	}

	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_ping;
	
	public void setLoginedServers(List<int> serverIds)
	{
		if (Client.__Hitfix0_setLoginedServers != null)
		{
			Client.__Hitfix0_setLoginedServers.Invoke(this.__Hitfix_xluaStateTable, serverIds);
			return;
		}
		// Copies the ids instead of keeping the caller's list. The old entries are cleared first,
		// so a null serverIds leaves the list empty before GetEnumerator throws.
		this.loginedServers.Clear();
		using (List<int>.Enumerator enumerator = serverIds.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				int item = enumerator.Current;
				this.loginedServers.Add(item);
			}
		}
	}

	private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_setLoginedServers;
	
	public List<int> getLoginedServers()
	{
		if (Client.__Hitfix0_getLoginedServers != null)
		{
			return Client.__Hitfix0_getLoginedServers.Invoke(this.__Hitfix_xluaStateTable);
		}
		// Returns the stored list itself, so edits by a caller change what later calls see.
		return this.loginedServers;
	}

	private static XLua.__Gen_Hotfix_Delegate255 __Hitfix0_getLoginedServers;
}
