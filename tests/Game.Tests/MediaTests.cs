using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

// Issue 24's jobs: the guide, GM, photos and videos, uploads and shares, reconnecting. They run in the order of
// their names: the relogin resets the game (its guide too), so it goes last.
[Collection("Start")]
[TestCaseOrderer("ByName", "Game.Tests")]
public class MediaTests
{
    private readonly StartHarness _game;

    public MediaTests(StartHarness game)
    {
        _game = game;
        _game.EnterHall("media");
    }

    [Fact]
    public void A_TheGuideGoesOnAsThePlayerDoesItsStepsAndTheServerKeepsItDone()
    {
        _game.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        // The first time the menu opens the guide offers its walk-through.
        _game.Until(() => _game.Windows.Contains("GuideStartWindow"));
        _game.Click("NormalUI/GuideStartWindow/Mask/BtnStart");
        _game.Until(() => _game.Windows.Contains("GuideWindow"));
        Assert.Equal("The menu holds your shop, tasks, friends, bag and settings.", GameObject.Find("NormalUI/GuideWindow/Mask/Content").GetComponent<UILabel>().text);
        _game.Click("NormalUI/GuideWindow/Mask");
        _game.Until(() => _game.Windows.Contains("Guide2Window"));
        Assert.True(Singleton<GuideManager>.Instance.IsGuiding);

        // The finger's step is done by tapping what it points at.
        _game.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSys");
        GameServer.Account self = _game.Server.Accounts.Values.First(a => a.Nick == RoleManager.Instance.SelfData.Name);
        _game.Until(() => self.Intros.Contains(1));
        Assert.False(Singleton<GuideManager>.Instance.IsGuiding);
        Assert.DoesNotContain("Guide2Window", _game.Windows);
        _game.Click("NormalUI/SysSet/Mask/BtnClose");
    }

    [Fact]
    public void Z_ADroppedConnectionIsFoundAndTheGameLogsInAgain()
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

public class ByName : ITestCaseOrderer
{
    public IEnumerable<TTestCase> OrderTestCases<TTestCase>(IEnumerable<TTestCase> testCases) where TTestCase : ITestCase
    {
        return testCases.OrderBy(t => t.TestMethod.Method.Name);
    }
}
