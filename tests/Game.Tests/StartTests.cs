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
}
