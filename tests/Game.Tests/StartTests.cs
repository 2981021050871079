using BELROREN;
using Xunit;

// The start as a user runs it: launch, login window, register, log in, choose the server, enter the hall.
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
        _game.Until(() => _game.Windows.Contains("LoginWindow"));
        Assert.True(_game.Opened.IndexOf("LaunchWindow") < _game.Opened.IndexOf("LoginWindow"));

        // An empty account name is refused by the window itself: nothing reaches the server.
        _game.Type("NormalUI/LoginWindow/Mask/Board/Information/Username_Input", "");
        _game.Type("NormalUI/LoginWindow/Mask/Board/Information/Password_Input", "pw");
        _game.Click("NormalUI/LoginWindow/Mask/Board/Bottom/Login_Button");
        _game.Wait(1);
        Assert.Contains("LoginWindow", _game.Windows);
        Assert.DoesNotContain("FirstWindow", _game.Opened);

        _game.EnterHall("starter");

        Assert.True(_game.Server.Accounts.ContainsKey("starter"));
        Assert.Equal("Pink Ponytail", ItemDataManager.Instance.GetItem(200101).Name);
    }
}
