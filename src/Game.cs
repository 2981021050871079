/*
 * Acts as the client's entry point in the scene. It creates the Lua environment and runs Lua.Main,
 * sets up the TCP client, SDK, resources and launch window, and keeps its object across scene
 * loads. It also handles pause and resume with reconnect checks and activity messages, and calls
 * Lua end hooks on destroy or quit. It offers coroutine helpers that call a delegate after a
 * number of frames or seconds.
 */
using System;

using UnityEngine;
using System.Collections;

using XLua;

/// <summary>
/// 放在unity场景中，整个代码的主入口
/// </summary>
public partial class Game : MonoBehaviour
{
    public static LuaEnv luaenv;
    public bool hasOpenCharge = false;
    // Unity message

    static Game _instance;
    public static Game Instance
    {
        get { return _instance; }
        private set { _instance = value; }
    }

    void Awake()
    {
        Instance = this;

        Debugger.Log("Start lua init : " + Time.realtimeSinceStartup);
        luaenv = new LuaEnv();
        // The pbc builtin and the loader are added before DoString, since requiring Lua.Main
        // resolves through LuaLoader.
        luaenv.AddBuildin("pbc", XLua.LuaDLL.Lua.LoadPBC);
        luaenv.AddLoader(LuaLoader);
        luaenv.DoString("require 'Lua.Main'");

        BELROREN.Lua.CSharpCallLuaFunctions.Init();

        Debugger.Log("Finish lua init : " + Time.realtimeSinceStartup);

        DontDestroyOnLoad(this.gameObject);
        //禁止待机
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // 添加TCPClient
        BELROREN.TCPClient tcpClient = new BELROREN.TCPClient();
        // Windows reach the network through Client.Instance._tcpClient, so it is set before
        // LaunchWindow opens.
        Client.Instance._tcpClient = tcpClient;

        // 给摄像机添加CameraControl脚本
        Camera.main.gameObject.AddComponent<CameraControl>();

        Singleton<sdkhelper>.Instance.Init();
        Singleton<Common.ResourceManager>.Instance.Init();

        GameObject goRefShader = GameObject.Instantiate(Common.ResourceManager.Load<GameObject>("Install/RetainShader.prefab"));

        // 初始化邀请绑定推广码数据
        Singleton<RecordPermission>.Instance.Auth(null);
        // 初始化后台切换前台 重连 网络包
        var i = Singleton<GameNetHandler>.Instance;

        Singleton<DirContainer>.Instance.clear();

        BELROREN.UIManager.OpenWindow("LaunchWindow");

        // 检測装备支持情况报警
        MessageBoxWindowEquipmentWarning.CheckEquipentSupport();
    }

    void OnDestroy()
    {
        if (Client.Instance._tcpClient != null)
        {
            Client.Instance._tcpClient.Close();
        }
        if (Room.CurrentRoom != null)
        {
            Room.CurrentRoom = null;
        }
        // EndGame is looked up and called before Dispose, while the Lua environment still exists.
        LuaFunction end = luaenv.Global.Get<LuaFunction>("EndGame");
        if (end != null)
        {
            end.Call();
        }
        if (luaenv != null)
        {
            luaenv.Dispose();
            luaenv = null;
        }
    }

    void OnApplicationQuit()
    {
        LuaFunction end = luaenv.Global.Get<LuaFunction>("QuitGame");
        if (end != null)
        {
            end.Call();
        }
    }

    /// <summary>
    /// 配置lua文件路径
    /// </summary>
    private byte[] LuaLoader(ref string filepath)
    {
        // Maps module names to paths: 'Lua.Main' becomes 'Lua/Main', and 'Lua/Main.lua' is read.
        // Returning null tells xLua this loader found no file.
        string path = filepath.Replace('.', '/');
        var bytes = Singleton<LuaReader>.Instance.GetLuaFile(path + ".lua");
        if (bytes != null)
        {
            return bytes;
        }

        Debugger.LogError("LUA: can't find lua file : "+ path + ".lua");
        return null;
    }


	public void StartGetGPS (){
		StartCoroutine(SocialSystemMgr.Ins.StartGPS());
	}
    /// <summary>
    /// Realtime stamp taken on going to background. Both resume checks measure the elapsed seconds
    /// from it.
    /// </summary>
    private float _pauseTime = 0;
    private void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            // QieHouTai(true) is called only while in a room and outside a forced guide. Resume
            // uses the same test for QieHouTai(false).
            if (Room.CurrentRoom != null && !GuideManager.Instance.IsForceGuiding)
            {
                GameNetHandler.Instance.QieHouTai(true);
            }
            _pauseTime = Time.realtimeSinceStartup;
        }
        else
        {
            if (Client.Instance._tcpClient != null)
            {
                // 切回来的时候 处理重连
                float temp = Time.realtimeSinceStartup - _pauseTime;



                // The connection check is skipped while any of these four windows is open. The
                // reconnect refresh below is still dispatched with the elapsed seconds.
                if (BELROREN.UIManager.GetWindow("SdkFirstWindow") == null &&
                    BELROREN.UIManager.GetWindow("LoginWindow") == null &&
                    BELROREN.UIManager.GetWindow("LaunchWindow") == null &&
                    BELROREN.UIManager.GetWindow("ConnectServerWindow") == null)
                {
                    GameNetHandler.Instance.CheckIsConnect();
                    if (Room.CurrentRoom != null && !GuideManager.Instance.IsForceGuiding)
                    {
                        GameNetHandler.Instance.QieHouTai(false);
                    }
                }
                ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Reconnect, MsgAction.MA_Refresh, new object[] { temp });

            }

        }
        // 分发一个消息 在游戏放后台和切前台时都能用
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Activity, MsgAction.MA_Refresh, new object[] { pauseStatus });

        if (pauseStatus == false)
        {
            float temp = Time.realtimeSinceStartup - _pauseTime;

            // For example, pausing at 100.0 s and resuming at 112.5 s gives 12.5, which is over
            // 10, so reTestAuth runs. A pause of 8 s would not trigger it.
            if (temp > 10)
            {
                // 重新请求广播
                Singleton<RecordPermission>.Instance.reTestAuth(null);
            }
        }
    }

    private void OnApplicationFocus(bool focus)
    {
        // 分发一个消息 在游戏放后台和切前台时都能用
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_Activity, MsgAction.MA_Focus, new object[] { focus });
    }

    public void DelayFrames(int delayFrames, System.MulticastDelegate function, params object[] parameters)
    {
        StartCoroutine(Invoke(delayFrames, function, parameters));
    }
    private IEnumerator Invoke(int delayFrames, System.MulticastDelegate function, params object[] parameters)
    {
        // With delayFrames 0 or less, the function runs at once inside StartCoroutine. With 2, it
        // runs after two end-of-frame yields.
        while (delayFrames > 0)
        {
            yield return CoroutineTimeManager.Instance.EndOfFrame;
            delayFrames--;
        }

        // DynamicInvoke matches the arguments at run time, so a wrong count or type fails only
        // here.
        function.DynamicInvoke(parameters);
    }

    // 延时执行
    public void DelayTime(float time, System.MulticastDelegate function, params object[] arguments)
    {
        StartCoroutine(Delay(time, function, arguments));
    }

    private IEnumerator Delay(float time, System.MulticastDelegate function, params object[] arguments)
    {
        // WaitForSeconds uses scaled time, so the delay changes with Time.timeScale.
        yield return new WaitForSeconds(time);
        function.DynamicInvoke(arguments);
    }
}
