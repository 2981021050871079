using System.Linq;
using UnityEngine;
using Xunit;

// Issue 24's jobs: reconnecting, the guide, GM, photos and videos, uploads and shares.
[Collection("Start")]
public class MediaTests
{
    private readonly StartHarness _game;

    public MediaTests(StartHarness game)
    {
        _game = game;
        _game.EnterHall("media");
    }

    [Fact]
    public void ADroppedConnectionIsFoundAndTheGameLogsInAgain()
    {
        Singleton<Client>.Instance._tcpClient.Close();
        // The game looks every 5 seconds once in the game.
        _game.Until(() => _game.Windows.Contains("ReconnectServerWindow"));
        _game.Click("NormalUI/ReconnectServerWindow/Mask/Background/OK");
        _game.Until(() => _game.Windows.Contains("LoginWindow"));
        _game.Click("NormalUI/LoginWindow/Mask/Board/Bottom/Login_Button");
        // The server is chosen once its list has come (its name shown).
        _game.Until(() => _game.Windows.Contains("FirstWindow") && GameObject.Find("NormalUI/FirstWindow/Mask/Right/Server/Label_Server").GetComponent<UILabel>().text != "");
        _game.Click("NormalUI/FirstWindow/Mask/Right/Button_Start");
        _game.Until(() => _game.Windows.Contains("CommunityWindow"));
        Assert.True(Singleton<Client>.Instance._tcpClient.Connected);
        Assert.False(string.IsNullOrEmpty(RoleManager.Instance.SelfData.Name));
    }
}
