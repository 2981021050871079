using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using BELROREN;
using ProtoBuf;
using UnityEngine;
using XLua;
using Xunit;

// The game's singletons and the frame loop are process-wide, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The core's own classes as the game joins them: Game's Lua loader, UIManager, ClientMsgDispatcher.
public class CoreTests
{
    // The game's singletons are process-wide: each test starts from none, as the start harness leaves them.
    public CoreTests()
    {
        StartHarness.Reset();
    }

    // Game.Awake starts Lua.Main and gives the client its TCPClient before the managers start; the
    // data folder is a new one holding Lua.Main and no table, so each test loads the tables it needs.
    internal static void AsGameAwake()
    {
        string root = NewDataRoot();
        Directory.CreateDirectory(Path.Combine(root, "Lua"));
        File.Copy(Path.Combine(LuaTests.DataFolder, "Lua", "Main.lua"), Path.Combine(root, "Lua", "Main.lua"));
        LuaTests.StartLua();
        Singleton<Client>.Instance._tcpClient = new TCPClient();
    }

    private static string NewDataRoot()
    {
        string root = Path.Combine(Path.GetTempPath(), "core-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(root);
        PlayerLoop.DataRoot = root;
        return root;
    }

    [Fact]
    public void RequireReachesGameLoaderThroughLuaReaderAndReportsMissingFile()
    {
        string root = NewDataRoot();
        Directory.CreateDirectory(Path.Combine(root, "Lua"));
        File.WriteAllText(Path.Combine(root, "Lua", "Main.lua"), "-- main");

        // Game's own loader, as Game.Awake adds it; the Game object itself is not started.
        Game game = (Game)RuntimeHelpers.GetUninitializedObject(typeof(Game));
        MethodInfo loader = typeof(Game).GetMethod("LuaLoader", BindingFlags.Instance | BindingFlags.NonPublic);
        LuaEnv env = new LuaEnv();
        env.AddLoader((LuaEnv.CustomLoader)Delegate.CreateDelegate(typeof(LuaEnv.CustomLoader), game, loader));

        env.DoString("require 'Lua.Main'");

        TextWriter console = Console.Error;
        StringWriter errors = new StringWriter();
        Console.SetError(errors);
        try
        {
            LuaException e = Assert.Throws<LuaException>(() => env.DoString("require 'Lua.Missing'"));
            Assert.Contains("module 'Lua.Missing' not found", e.Message);
        }
        finally
        {
            Console.SetError(console);
        }
        Assert.Contains("LUA: can't find lua file : Lua/Missing.lua", errors.ToString());
    }

    [Fact]
    public void UIManagerOpensWindowByNameFindsItOpenAndClosesIt()
    {
        AsGameAwake();
        GameObject normalUI = new GameObject("NormalUI");
        WindowConfig config = new WindowConfig();
        config.winName = "EffectWindow";
        config.prefabName = "EffectWindow";
        config.rootName = "NormalUI";
        MemoryStream table = new MemoryStream();
        table.Write(new byte[4], 0, 4);
        Serializer.Serialize(table, new List<WindowConfig> { config });
        Assert.True(Singleton<DataManager>.Instance._windowConfigDatas.Load(table.ToArray()));

        BELROREN.UIManager.OpenWindow(UINames.EffectWindow);

        UIWindow window = BELROREN.UIManager.GetWindow("EffectWindow");
        Assert.IsType<EffectWindow>(window);
        Assert.True(window.IsOpen());
        Assert.Same(normalUI.transform, window.Root.transform.parent);

        BELROREN.UIManager.CloseWindow("EffectWindow");
        Assert.False(window.IsOpen());
        BELROREN.UIManager.CloseWindow("EffectWindow", true);
        Assert.Null(BELROREN.UIManager.GetWindow("EffectWindow"));
    }

    [Fact]
    public void ClientMsgDispatcherDeliversDispatchedMessageToItsHandler()
    {
        object[] got = null;
        ClinetMessage handler = pars => got = pars;
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_Refresh, handler);
        try
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Refresh, 7L, "bag");
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Show, 8L);
        }
        finally
        {
            Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_Refresh, handler);
        }

        Assert.Equal(new object[] { 7, "bag" }, got);
    }
}
