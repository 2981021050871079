/*
 * Starts the Lua layer in-process and checks two routes through it. Table files loaded by DataHash
 * and DataVector are read back through CSharpCallLuaFunctions, and a server message framed on a
 * loopback socket must reach a handler registered from Lua. Each test sets PlayerLoop.DataRoot
 * before StartLua. Game.luaenv is static, so every StartLua call replaces the environment left by
 * the previous test.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using BELROREN;
using BELROREN.Lua;
using CWUtils;
using ProtoBuf;
using UnityEngine;
using XLua;
using Xunit;

// The Lua layer as Game.Awake starts it: Lua.Main from Data/Lua through Game's loader, then Init.
public class LuaTests
{
    // The game's singletons are process-wide: each test starts from none, as the start harness leaves them.
    public LuaTests()
    {
        StartHarness.Reset();
    }

    /// <summary>
    /// Resolved five directories above the test output folder, so it depends on where the build
    /// places the test binaries.
    /// </summary>
    internal static readonly string DataFolder = Path.GetFullPath(Path.Combine(System.AppContext.BaseDirectory, "../../../../../Data"));

    // Lua.Main from the data folder that resource loads read.
    internal static void StartLua()
    {
        // GetUninitializedObject makes a Game without running its constructor; the instance is
        // needed only to bind the private instance method LuaLoader as the loader delegate.
        Game game = (Game)RuntimeHelpers.GetUninitializedObject(typeof(Game));
        MethodInfo loader = typeof(Game).GetMethod("LuaLoader", BindingFlags.Instance | BindingFlags.NonPublic);
        Game.luaenv = new LuaEnv();
        Game.luaenv.AddLoader((LuaEnv.CustomLoader)System.Delegate.CreateDelegate(typeof(LuaEnv.CustomLoader), game, loader));
        // The require name is resolved through that loader against the data folder, and Init runs
        // only once Main has loaded.
        Game.luaenv.DoString("require 'Lua.Main'");
        CSharpCallLuaFunctions.Init();
    }

    [Fact]
    public void TableFileDecodedInLuaComesBackByKeyAndByIndex()
    {
        PlayerLoop.DataRoot = DataFolder;
        StartLua();
        DataHash<WindowConfig> byKey = new DataHash<WindowConfig>("winName");
        DataVector<WindowConfig> byIndex = new DataVector<WindowConfig>();

        Assert.True(byKey.Load());
        Assert.True(byIndex.Load());

        Assert.Equal("LaunchWindow", byKey.GetUnit("LaunchWindow").prefabName);
        // (New rows go first in the table file: the first row is whichever was added last.)
        Assert.Equal(byKey.GetUnit(byIndex.GetUnit(0).winName).prefabName, byIndex.GetUnit(0).prefabName);
        // The rows Lua keeps answer by the key column and by index.
        WindowConfig row = (WindowConfig)CSharpCallLuaFunctions.LuaHashConfigToCS(typeof(WindowConfig).ToString(), "ConnectServerWindow");
        Assert.Equal("ConnectServerWindow", row.prefabName);
        // Assert.Same requires the very object the vector holds at index 1, not an equal copy.
        Assert.Same(byIndex.GetUnit(1), CSharpCallLuaFunctions.LuaVectorConfigToCS(typeof(WindowConfig).ToString(), 1));
        // A key with no row comes back as null rather than throwing.
        Assert.Null(CSharpCallLuaFunctions.LuaHashConfigToCS(typeof(WindowConfig).ToString(), "NoSuchWindow"));
        Assert.Equal("MH_Shop", CSharpCallLuaFunctions.GetGameEnumName(GameEnum.GameEnumType.MsgHandle, (int)MsgHandle.MH_Shop));
    }

    [Fact]
    public void LuaHandlerRegisteredForAServerMessageRunsWhenItArrives()
    {
        PlayerLoop.DataRoot = DataFolder;
        StartLua();
        // Port 0 lets the OS pick a free port, which is read back from LocalEndpoint when
        // connecting.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        TCPClient client = new TCPClient();
        // The client is placed on the Client singleton before the handler is registered and before
        // it connects, so messages it receives can reach registered delegates.
        Singleton<Client>.Instance._tcpClient = client;
        // The Lua handler stores the stream it receives on its own table, so C# can poll the table
        // for it.
        LuaTable handler = (LuaTable)Game.luaenv.DoString("return { OnAddSong = function(self, ms) self.got = ms end }")[0];
        // handler serves both as the owner and as the table holding OnAddSong, for the
        // ROOM_PROTOCOL and ROOM_ANCHOR_ADD_SONG pair.
        LuaCallCSharpFunctions.RegisterServerMsgDelegate(handler, handler, (int)PacketID.ROOM_PROTOCOL, (int)PacketID2.ROOM_ANCHOR_ADD_SONG, "OnAddSong");
        client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
        using (TcpClient server = listener.AcceptTcpClient())
        {
            MemoryStream body = new MemoryStream();
            Serializer.Serialize(body, new CS_PacketAchorAddsongReq { id1 = PacketID.ROOM_PROTOCOL, id2 = PacketID2.ROOM_ANCHOR_ADD_SONG, musicid = 4321 });
            int len = (int)body.Length;
            // A frame is a 4-byte big-endian length followed by the protobuf body; for example, a
            // 300-byte body gets the prefix 0, 0, 1, 44.
            server.GetStream().Write(new[] { (byte)(len >> 24), (byte)(len >> 16), (byte)(len >> 8), (byte)len }, 0, 4);
            body.WriteTo(server.GetStream());
            // Polls up to 200 times at 10 ms (about two seconds), calling client.Run each time so
            // arrived data is dispatched, and stops once the handler has stored a stream.
            for (int i = 0; i < 200 && handler.Get<MemoryStream>("got") == null; i++)
            {
                System.Threading.Thread.Sleep(10);
                client.Run();
            }
        }
        client.Close();
        listener.Stop();

        MemoryStream got = handler.Get<MemoryStream>("got");
        Assert.NotNull(got);
        // The stored stream decodes back to the sent packet, showing the body reached Lua intact.
        Assert.Equal(4321, Serializer.Deserialize<CS_PacketAchorAddsongReq>(got).musicid);
    }
}
