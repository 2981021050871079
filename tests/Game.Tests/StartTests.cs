using System.Linq;
using System.Net.Sockets;
using BELROREN;
using Xunit;

// The start as a user runs it: launch, login window, register, log in, choose the server, enter the hall.
// The collection's game may already be in the hall when these run.
[Collection("Start")]
public class StartTests
{
    private readonly StartHarness _game;

    public StartTests(StartHarness game)
    {
        _game = game;
    }

    [Fact]
    public void RegisterLogInAndEnterReachTheHallWithTheServersTables()
    {
        _game.EnterHall("starter");

        Assert.True(_game.Opened.IndexOf("LaunchWindow") < _game.Opened.IndexOf("LoginWindow"));
        Assert.True(_game.Opened.IndexOf("LoginWindow") < _game.Opened.IndexOf("FirstWindow"));
        Assert.Contains("CommunityWindow", _game.Windows);
        Assert.Equal("Pink Ponytail", ItemDataManager.Instance.GetItem(200101).Name);
    }

    [Fact]
    public void ALoginWithAnEmptyNameIsRefusedByTheWindowItself()
    {
        _game.EnterHall("starter");
        UIManager.OpenWindow("LoginWindow");
        int accounts = _game.Server.Accounts.Count;
        int firsts = _game.Opened.FindAll(w => w == "FirstWindow").Count;

        _game.Type("NormalUI/LoginWindow/Mask/Board/Information/Username_Input", "");
        _game.Type("NormalUI/LoginWindow/Mask/Board/Information/Password_Input", "pw");
        _game.Click("NormalUI/LoginWindow/Mask/Board/Bottom/Login_Button");
        _game.Wait(1);

        Assert.Contains("LoginWindow", _game.Windows);
        Assert.Equal(firsts, _game.Opened.FindAll(w => w == "FirstWindow").Count);
        Assert.Equal(accounts, _game.Server.Accounts.Count);
        UIManager.OpenWindow("CommunityWindow");
        Assert.DoesNotContain("LoginWindow", _game.Windows);
    }

    [Fact]
    public void AWrongPasswordIsRefusedWithTheMessageOfItsCode()
    {
        _game.EnterHall("starter");
        UIManager.OpenWindow("LoginWindow");
        string refused = DataManager.Instance._errorCodeDatas.GetUnit((int)ret_error_code.NONE).tips;

        string name = _game.Server.Accounts.Single(a => a.Value.Usersn == RoleManager.Instance.UID).Key;
        _game.Type("NormalUI/LoginWindow/Mask/Board/Information/Username_Input", name);
        _game.Type("NormalUI/LoginWindow/Mask/Board/Information/Password_Input", "wrong");
        _game.Click("NormalUI/LoginWindow/Mask/Board/Bottom/Login_Button");
        _game.Until(() => TopUI.Instance.GetComponentsInChildren<UILabel>(true).Any(l => l.text == refused));
        Assert.Contains("LoginWindow", _game.Windows);

        // The right one logs in (and is the password the game keeps for this session's logins, never in the prefs file).
        UnityEngine.PlayerPrefs.SetString("PASSWORD", "");
        _game.Type("NormalUI/LoginWindow/Mask/Board/Information/Password_Input", "pw");
        _game.Click("NormalUI/LoginWindow/Mask/Board/Bottom/Login_Button");
        _game.Until(() => _game.Windows.Contains("FirstWindow"));
        Assert.DoesNotContain("PASSWORD\tpw", System.IO.File.ReadAllText(System.IO.Path.Combine(UnityEngine.Application.persistentDataPath, "PlayerPrefs.txt")));
        UIManager.OpenWindow("CommunityWindow");
    }

    [Fact]
    public void TheServerChosenFromTheStartScreensListIsTheOneToEnter()
    {
        _game.EnterHall("starter");
        // The start screen again, as a login opens it.
        UIManager.OpenWindow("FirstWindow", 1);
        _game.Click("NormalUI/FirstWindow/Mask/Right/Server/Button_Server");
        _game.Until(() => _game.Windows.Contains("ChooseServerWindow"));
        // The settings' two servers, the second tapped.
        Assert.Contains("NormalUI/ChooseServerWindow/Mask/Right/Scroll View/Grid/1/lab_name_blue: Loopback1", PlayerInput.Text("NormalUI/ChooseServerWindow"));
        Assert.Contains("NormalUI/ChooseServerWindow/Mask/Right/Scroll View/Grid/2/lab_name_blue: Loopback2", PlayerInput.Text("NormalUI/ChooseServerWindow"));
        _game.Click("NormalUI/ChooseServerWindow/Mask/Right/Scroll View/Grid/2");
        Assert.DoesNotContain("ChooseServerWindow", _game.Windows);
        Assert.Contains("NormalUI/FirstWindow/Mask/Right/Server/Label_Server: Loopback2", PlayerInput.Text("NormalUI/FirstWindow"));
        UIManager.OpenWindow("CommunityWindow");
        Assert.DoesNotContain("FirstWindow", _game.Windows);
    }

    [Fact]
    public void TheHallsPlayersListTheRolesInTheGameAsTheyComeAndGo()
    {
        _game.EnterHall("starter");
        const string Grid = "NormalUI/HallPlayersWindow/Container/BL/BG/Scroll View/Grid";
        _game.Click("DanceHall");
        _game.Until(() => _game.Windows.Contains("DanceHallWindow"));
        // The list asked for on opening, once its answer is in: a row a player in the game, below the grid of the list.
        int lists = 0;
        HandleMsgCallback listed = ms => lists++;
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, listed);
        _game.Click("NormalUI/DanceHallWindow/Mask/L/ButtonPlayers");
        _game.Until(() => lists == 1);
        _game.Wait(1);
        UIWidget grid = PlayerInput.Lookup(Grid).GetComponent<UIWidget>();
        int rows = grid.height;
        _game.Click("NormalUI/HallPlayersWindow/Container");

        // Another player in the game is in the list opened after it came.
        TcpClient peer = Come(true);
        _game.Click("NormalUI/DanceHallWindow/Mask/L/ButtonPlayers");
        _game.Until(() => lists == 2 && grid.height > rows);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USER_LIST, listed);
        // Its row is the list's last, shown when the list fits on the screen.
        if (grid.height <= UnityEngine.Screen.height) Assert.Contains(Grid + "/PlayerItem(Clone)/name: Hall Peer", PlayerInput.Text(Grid));
        // It goes, and comes again, while the list is open.
        peer.Close();
        _game.Until(() => grid.height == rows);
        peer = Come(false);
        _game.Until(() => grid.height > rows);
        peer.Close();
        _game.Until(() => grid.height == rows);

        _game.Click("NormalUI/HallPlayersWindow/Container");
        _game.Click("NormalUI/DanceHallWindow/Mask/TL/Back");
        _game.Until(() => _game.Windows.Contains("CommunityWindow"));
    }

    /// <summary>A player logged in by a plain client (its role made first), that asks for its own info as the game's
    /// entry does.</summary>
    private TcpClient Come(bool register)
    {
        TcpClient peer = new TcpClient("127.0.0.1", _game.Port);
        if (register)
        {
            GameServer.Rooms.Write(peer.GetStream(), new CS_PacketLoginRegisterReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_REGISTER, username = "hallpeer", passwd = "pw" });
        }
        GameServer.Rooms.Write(peer.GetStream(), new CS_PacketLoginLoginReq { id1 = PacketID.LOGIN_PROTOCOL, id2 = PacketID2.LOGIN_LOGIN, username = "hallpeer", passwd = "pw" },
            new CS_PacketCreateCharReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_CREATE_CHAR, nick = "Hall Peer", gender = GENDER.GENDER_FEMALE },
            new CS_PacketUserinfoSelfReq { id1 = PacketID.GAME_PROTOCOL, id2 = PacketID2.GAME_USERINFO_SELF });
        // Its own info answered, it is in the game.
        byte[] head = new byte[4], body;
        do
        {
            peer.GetStream().ReadExactly(head);
            body = new byte[(head[0] << 24) | (head[1] << 16) | (head[2] << 8) | head[3]];
            peer.GetStream().ReadExactly(body);
        }
        while (ProtoBuf.Serializer.Deserialize<GameServer.Head>(new System.IO.MemoryStream(body)).id2 != (int)PacketID2.GAME_USERINFO_SELF);
        return peer;
    }
}
