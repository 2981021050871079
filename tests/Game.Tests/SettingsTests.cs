using UnityEngine;
using Xunit;

// The settings from the lobby menu, and quitting the game from them.
[Collection("Start")]
public class SettingsTests
{
    private readonly StartHarness _game;

    public SettingsTests(StartHarness game)
    {
        _game = game;
        _game.EnterHall("settings");
    }

    [Fact]
    public void ASettingChangedIsKeptAndQuitEndsTheGame()
    {
        PlayerPrefs.SetInt("RefuseShake", 0);
        _game.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _game.Until(() => _game.Windows.Contains("HallMenuWindow"));
        _game.Click("NormalUI/HallMenuWindow/Container/Grid/BtnSys");
        _game.Until(() => _game.Windows.Contains("SysSet"));

        _game.Click("NormalUI/SysSet/Mask/Board/CloseShake");

        // Kept where the next start reads it: the prefs file, which SysSetManger reads for the dance.
        Assert.True(SysSetManger.Ins.IsCloseShake);
        Assert.Contains("RefuseShake\t1", System.IO.File.ReadAllText(System.IO.Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt")));

        _game.Click("NormalUI/SysSet/Mask/BtnQuit");
        _game.Until(() => _game.Windows.Contains("QuitAppWindow"));
        _game.Click("NormalUI/QuitAppWindow/Mask/Background/OK");
        Assert.True(PlayerLoop.QuitRequested);

        PlayerLoop.QuitRequested = false;
        _game.Click("NormalUI/SysSet/Mask/BtnClose");
        Assert.DoesNotContain("SysSet", _game.Windows);
    }
}
