/*
 * Sends one request over the shared TCP channel and waits up to ten seconds for the reply with
 * matching ids, using a throwaway GameObject whose lifetime is the wait. A reply is copied into
 * _ms and destroys the object early. The callback fires from OnDestroy, getting the copied reply,
 * or null on timeout. Recover clears the callback first, so nothing is called.
 */
using System;
using System.IO;
using System.Reflection;
using BELROREN;
using ProtoBuf;
using UnityEngine;
using XLua;

public class AddTempMsgHandle : LuaBehaviour
{
	public static AddTempMsgHandle AddMsg<T>(T t, MethodCallback2 fun) where T : IExtensible
	{
		Type type = t.GetType();
		PropertyInfo property = type.GetProperty("id1");
		PropertyInfo property2 = type.GetProperty("id2");
		GameObject gameObject = new GameObject();
		AddTempMsgHandle addTempMsgHandle = gameObject.AddComponent<AddTempMsgHandle>();
		addTempMsgHandle._callback = fun;
		// The message type must expose id1 and id2 properties holding these enum types, since they
		// are read by reflection.
		addTempMsgHandle._id1 = (PacketID)property.GetValue(t, null);
		addTempMsgHandle._id2 = (PacketID2)property2.GetValue(t, null);
		// Registering before sending puts the handler in place before any reply can come back.
		addTempMsgHandle.regionMsg();
		Singleton<Client>.Instance._tcpClient.Channel.Send<T>(t);
		return addTempMsgHandle;
	}

	public static AddTempMsgHandle AddUserInfoMsg(int usersn, MethodCallback2 fun)
	{
		CS_PacketUserinfoDetailReq cs_PacketUserinfoDetailReq = new CS_PacketUserinfoDetailReq();
		cs_PacketUserinfoDetailReq.id1 = PacketID.GAME_PROTOCOL;
		cs_PacketUserinfoDetailReq.id2 = PacketID2.GAME_USERINFO_DETAIL;
		cs_PacketUserinfoDetailReq.targetsn = usersn;
		GameObject gameObject = new GameObject();
		AddTempMsgHandle addTempMsgHandle = gameObject.AddComponent<AddTempMsgHandle>();
		addTempMsgHandle._callback = fun;
		addTempMsgHandle._id1 = cs_PacketUserinfoDetailReq.id1;
		addTempMsgHandle._id2 = cs_PacketUserinfoDetailReq.id2;
		addTempMsgHandle.regionMsg();
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketUserinfoDetailReq>(cs_PacketUserinfoDetailReq);
		return addTempMsgHandle;
	}

	private void Awake()
	{
		this._recvmsg = true;
		UnityEngine.Object.DontDestroyOnLoad(base.gameObject);
		// The delayed destroy is the timeout: with no reply in ten seconds, OnDestroy runs the
		// callback with _ms still null.
		UnityEngine.Object.Destroy(base.gameObject, 10f);
	}

	private void regionMsg()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(this._id1, this._id2, new HandleMsgCallback(this.OnMsgRes));
	}

	private void OnDestroy()
	{
		this._recvmsg = false;
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(this._id1, this._id2, new HandleMsgCallback(this.OnMsgRes));
		if (this._callback != null)
		{
			this._callback(this._ms);
			this._callback = null;
		}
	}

	private void OnMsgRes(MemoryStream ms)
	{
		// Once Recover or OnDestroy clears the flag, late replies are dropped.
		if (!this._recvmsg)
		{
			return;
		}
		this._recvmsg = true;
		UnityEngine.Object.Destroy(base.gameObject);
		this._ms = new MemoryStream();
		ms.Position = 0L;
		ms.WriteTo(this._ms);
		// The copy is rewound so the callback reads it from the start.
		this._ms.Position = 0L;
	}

	public void Recover()
	{
		this._recvmsg = false;
		UnityEngine.Object.Destroy(base.gameObject);
		this._callback = null;
	}

	private bool _recvmsg;

	private PacketID _id1;

	private PacketID2 _id2;

	private MethodCallback2 _callback;

	private MemoryStream _ms;
}
