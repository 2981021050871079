using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using UnityEngine;
using Xunit;

// The start as the player runs it, against the server stand-in on a free loopback port, for the tests of the
// start and of the jobs: a test class marked [Collection("Start")] takes the StartHarness in its constructor.
// The game's singletons, UIManager's windows and the frame loop are process-wide and a game cannot be started
// twice in one process, so ONE game is started for the whole collection and its tests share it (and the server's
// state) one after another, each going on from where the one before left the game; before it starts and after
// the collection ends, the singletons, UIManager's windows and the scene's objects are cleared, so that the
// other tests neither leave anything to it nor find anything of it.
[CollectionDefinition("Start")]
public class StartCollection : ICollectionFixture<StartHarness>
{
}

public sealed class StartHarness : IDisposable
{
    /// <summary>The server stand-in's state: its accounts, roles, ...</summary>
    public readonly GameServer.State Server = new GameServer.State();
    public readonly int Port;
    private bool _portSet;

    public StartHarness()
    {
        Reset();
        TcpListener listener = GameServer.Program.Start(0);
        Port = ((IPEndPoint)listener.LocalEndpoint).Port;
        Thread accept = new Thread(() => GameServer.Program.Accept(listener, Server));
        accept.IsBackground = true;
        accept.Start();

        string root = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(root, "src", "Game.csproj")))
        {
            root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
        }
        PlayerLoop.DataRoot = Path.Combine(root, "Data");
        Player.Start();
    }

    /// <summary>A tap on the object at the path (as the player's "click"); throws when nothing there takes it.</summary>
    public void Click(string path)
    {
        PlayerInput.Click(path);
    }

    /// <summary>Text typed into the UIInput at the path, then submitted (as the player's "type").</summary>
    public void Type(string path, string text)
    {
        PlayerInput.Type(path, text);
    }

    /// <summary>A touch on the object at the path (as the player's "touch"): Began in the next frame, Ended in the one after.</summary>
    public void Touch(string path)
    {
        PlayerInput.Touch(path);
    }

    /// <summary>The given game time passes in frames, run fast with a short pause each for network replies to
    /// arrive; to wait for a reply, use Until.</summary>
    public void Wait(float seconds)
    {
        for (float t = 0; t < seconds; t += Player.FrameTime)
        {
            Frame();
        }
    }

    /// <summary>Runs frames until the condition holds; throws when it does not within the timeout in real seconds.</summary>
    public void Until(Func<bool> condition, float timeout = 60f)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!condition())
        {
            if (clock.Elapsed.TotalSeconds > timeout)
            {
                throw new TimeoutException("not reached in " + timeout + "s; windows open: " + string.Join(", ", Windows));
            }
            Frame();
        }
    }

    /// <summary>Registers the account, logs in with it and enters the first server, as a user does from the login
    /// window, unless the game is in the hall (the community) already.</summary>
    public void EnterHall(string name, string password = "pw")
    {
        if (Windows.Contains("CommunityWindow"))
        {
            return;
        }
        Until(() => Windows.Contains("LoginWindow"));
        Click("NormalUI/LoginWindow/Mask/Board/Bottom/Register_Button");
        Until(() => Windows.Contains("RegisterAccountWindow"));
        Type("NormalUI/RegisterAccountWindow/Mask/Board/Information/Username_Input", name);
        Type("NormalUI/RegisterAccountWindow/Mask/Board/Information/Password_Input", password);
        Type("NormalUI/RegisterAccountWindow/Mask/Board/Information/Confirm_Input", password);
        Click("NormalUI/RegisterAccountWindow/Mask/Board/Bottom/Register_Button");
        Until(() => Windows.Contains("FirstWindow") && Singleton<ClientConfigs>.Instance.serverList.Count > 0);
        Click("NormalUI/FirstWindow/Mask/Right/Button_Start");
        // A new account makes its role first (CreateRoleWindow), named as the account.
        Until(() => Windows.Contains("CreateRoleWindow"));
        Type("NormalUI/CreateRoleWindow/Mask/Name/Name_Input", name);
        Click("NormalUI/CreateRoleWindow/Mask/Button_Create");
        Until(() => Windows.Contains("CommunityWindow"));
    }

    /// <summary>A room made from its hall's create window, as the player makes it: "Dance" (DanceHall, a dance room) or
    /// "KTV" (SingHall, a KTV room); its waiting window open with its players.</summary>
    public void CreateRoom(string kind, string name)
    {
        string hall = kind == "KTV" ? "Sing" : kind;
        Click(hall + "Hall");
        Until(() => Windows.Contains(hall + "HallWindow"));
        Click("NormalUI/" + hall + "HallWindow/Mask/BR/Bottom/CreateRoom");
        Until(() => Windows.Contains("Create" + kind + "RoomWindow"));
        Type("NormalUI/Create" + kind + "RoomWindow/Roomname", name);
        Click("NormalUI/Create" + kind + "RoomWindow/Ensure");
        Until(() => Windows.Contains(kind == "KTV" ? "SingWattingWindow" : "DanceWaitingWindow") && Room.CurrentRoom.Players.Count > 0);
    }

    /// <summary>The web services' stand-in (started once for the tests, on a free loopback port, if no test has started
    /// it) keeping the uploads for this server.</summary>
    public void WebServer()
    {
        if (GameServer.Web.Address == null)
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string root = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            GameServer.Web.Start(root);
        }
        GameServer.Web.State = Server;
    }

    /// <summary>The windows open now, by name.</summary>
    public List<string> Windows
    {
        get { return PlayerInput.Windows(); }
    }

    /// <summary>Every window opened since the start, in order.</summary>
    public List<string> Opened
    {
        get { return PlayerInput.Opened; }
    }

    private void Frame()
    {
        PlayerInput.Frame(Player.FrameTime);
        // The client takes the server's address from its ClientConfig table (ClientConfigs.Init, which
        // LaunchWindow calls before it connects); the table is loaded when LaunchWindow is made.
        if (!_portSet && BELROREN.UIManager.GetWindow("LaunchWindow") != null)
        {
            Singleton<DataManager>.Instance._clientConfigs.GetUnit("server_port").value = Port.ToString();
            _portSet = true;
        }
        Thread.Sleep(1);
    }

    public void Dispose()
    {
        Reset();
    }

    internal static void Reset()
    {
        BindingFlags statics = BindingFlags.NonPublic | BindingFlags.Static;
        // Destroying the Game object closes its connection and its Lua (Game.OnDestroy).
        foreach (GameObject go in ((List<GameObject>)typeof(GameObject).GetField("s_All", statics).GetValue(null)).ToArray())
        {
            if (go.transform.parent == null)
            {
                UnityEngine.Object.DestroyImmediate(go);
            }
        }
        foreach (Type t in typeof(Game).Assembly.GetTypes())
        {
            if (t.IsClass && !t.ContainsGenericParameters)
            {
                typeof(Singleton<>).MakeGenericType(t).GetField("_instance", statics).SetValue(null, null);
            }
        }
        foreach (FieldInfo f in typeof(BELROREN.UIManager).GetFields(statics))
        {
            object table = f.GetValue(null);
            if (table is IList) ((IList)table).Clear(); else ((IDictionary)table).Clear();
        }
        PlayerInput.Opened.Clear();
        PlayerLoop.QuitRequested = false;
        // The Lua functions the C# code calls belong to the Lua of the game that is gone.
        foreach (FieldInfo f in typeof(BELROREN.Lua.CSharpCallLuaFunctions).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            f.SetValue(null, null);
        }
        Game.luaenv = null;
    }
}
