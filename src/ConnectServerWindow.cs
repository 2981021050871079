/*
 * Picks a random server address from the client config, opens the TCP connection and asks for a
 * login key, then hands over to a login window once the key answer arrives. OnInit registers
 * LoginKeyRes with the packet dispatcher for the LOGIN_PROTOCOL / LOGIN_KEY pair, and OnDestroy
 * removes that same registration, so the answer is handled only while the window exists. A failed
 * connect shows a retry box whose callback calls ConnectServer again. Each method first checks its
 * static xLua hotfix delegate and, when one is set, runs it with the per-instance Lua table
 * instead of the C# body.
 */
using System;
using UnityEngine;
using ProtoBuf;
using BELROREN;
using System.IO;
using XLua;
public class ConnectServerWindow : UIWindow
{
    private UIPopupList _popupList;   //服务器列表
    private UIInput _portInput;       //端口

    /// <summary>
    /// Lua-side state returned by the constructor hook and passed to every hotfix delegate, so
    /// replacements can keep per-window data; it stays null when no constructor hook is set.
    /// </summary>
    private LuaTable __Hitfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_OnInit;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_OnDestroy;
    private static __Gen_Hotfix_Delegate584 __Hitfix0_OnOpen;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_ConnectServer;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_CallBack;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_LoginKeyRes;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_OnSelectIp;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickConnect;
    public ConnectServerWindow()
    { if (_c__Hitfix0_ctor != null) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this); } }
    protected override void OnInit()
    {
        if (__Hitfix0_OnInit != null) { __Hitfix0_OnInit(__Hitfix_xluaStateTable); return; }
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_KEY, LoginKeyRes);
    }

    protected override void OnDestroy()
    {
        if (__Hitfix0_OnDestroy != null) { __Hitfix0_OnDestroy(__Hitfix_xluaStateTable); return; }
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.LOGIN_PROTOCOL, BELROREN.PacketID2.LOGIN_KEY, LoginKeyRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        if (__Hitfix0_OnOpen != null) { __Hitfix0_OnOpen(__Hitfix_xluaStateTable, pars); return; }
        GameObject selectPnl = GetChild("SelectServer");
        selectPnl.SetActive(false);
        // Random.Range with int arguments excludes the upper bound, so for 3 entries index is 0, 1
        // or 2. The same index picks the port, so server_ips and server_ports are read as parallel
        // lists.
        int index = UnityEngine.Random.Range(0, Singleton<ClientConfigs>.Instance.server_ips.Count);
        Singleton<ClientConfigs>.Instance.server_ip = Singleton<ClientConfigs>.Instance.server_ips[index];
        Singleton<ClientConfigs>.Instance.server_port = Singleton<ClientConfigs>.Instance.server_ports[index];
        // ConnectServer opens the socket and asks for the login key; its answer opens the login
        // screen.
        ConnectServer();
        // These run after the connect attempt whether it succeeded or the retry box opened,
        // because ConnectServer catches its own exceptions.
        Singleton<GameNetHandler>.Instance._userontime = -1;
        Singleton<GameNetHandler>.Instance.StopFCM();
    }

    void ConnectServer()
    {
        if (__Hitfix0_ConnectServer != null) { __Hitfix0_ConnectServer(__Hitfix_xluaStateTable); return; }
        try
        {
            string ip = Singleton<ClientConfigs>.Instance.server_ip;
            int port = Singleton<ClientConfigs>.Instance.server_port;
            Debugger.Log("Connect server IP: " + ip + " Port: " + port);
            // Connect and LoginKeyReq share one try block: if Connect throws, the key request is
            // skipped and the catch shows the retry box.
            Singleton<Client>.Instance._tcpClient.Connect(ip, port);
            Singleton<GameNetHandler>.Instance.LoginKeyReq();
        }
        catch(Exception ex)
        {
            Debugger.Log(ex);
            // The message box callback closes it and runs ConnectServer again, so a failure that keeps
            // repeating just reopens this retry box.
            UIManager.OpenWindow("MessageBoxWindow2", Helper.GetLanguage(419), new MethodCallback1(CallBack));
        }        
    }

    void CallBack()
    { if (__Hitfix0_CallBack != null) { __Hitfix0_CallBack(__Hitfix_xluaStateTable); return; }
        UIManager.CloseWindow("MessageBoxWindow2");
        ConnectServer();
    }

    void LoginKeyRes(MemoryStream ms)
    {
        if (__Hitfix0_LoginKeyRes != null) { __Hitfix0_LoginKeyRes(__Hitfix_xluaStateTable, ms); return; }
        // The packet body is not read; its arrival alone picks the next window, SdkFirstWindow
        // when the SDK login path is active and LoginWindow otherwise.
        if (Singleton<sdkhelper>.Instance.Issdklogin())
            UIManager.OpenWindow("SdkFirstWindow");
        else
            UIManager.OpenWindow("LoginWindow");
    }

    void OnSelectIp()
    { if (__Hitfix0_OnSelectIp != null) { __Hitfix0_OnSelectIp(__Hitfix_xluaStateTable); return; }
        // Expects the popup text to be a host, a space, then more text, e.g. "alpha beta" gives
        // "alpha"; the port comes from the input field as a decimal integer.
        Singleton<ClientConfigs>.Instance.server_ip = _popupList.value.Substring(0, _popupList.value.IndexOf(" "));
        Singleton<ClientConfigs>.Instance.server_port = int.Parse(_portInput.value);
    }

    /// <summary>
    /// Reuses whatever OnSelectIp last wrote into ClientConfigs.
    /// </summary>
    void OnClickConnect(GameObject go)
    { if (__Hitfix0_OnClickConnect != null) { __Hitfix0_OnClickConnect(__Hitfix_xluaStateTable, go); return; }
        ConnectServer();
    }
}
