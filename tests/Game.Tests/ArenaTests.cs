using System.IO;
using BELROREN;
using UnityEngine;
using Xunit;

// The dance movies, the ladder and the crazy dance activity from the hall through the start harness.
[Collection("Start")]
public class ArenaTests
{
    private readonly StartHarness _h;

    public ArenaTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("arenap");
    }

    private static GameObject Find(string path)
    {
        return PlayerInput.Lookup(path);
    }

    [Fact]
    public void ADanceMovieReplaysTheBundledDanceAsThePlayerAndPlaysItsActionsInOrder()
    {
        _h.Click("DanceHall");
        _h.Until(() => _h.Windows.Contains("DanceHallWindow"));
        _h.Click("NormalUI/DanceHallWindow/Mask/L/ButtonMovie");
        _h.Until(() => _h.Windows.Contains("DanceMovieSelWindow"));
        _h.Click("NormalUI/DanceMovieSelWindow/bg/Grid/dance");
        _h.Until(() => _h.Windows.Contains("DanceMoviePrefixWindow"));
        Assert.Equal(Helper.GetLanguage(2323), Find("NormalUI/DanceMoviePrefixWindow/bg/talk/content").GetComponent<UILabel>().text);
        // The bundled replay is rewritten with the player as its master and played.
        string replay = DanceMovieMgr.Instance.getSavePath();
        Assert.Equal(RoleManager.Instance.SelfData.Name, GameRecordManager.Instance.GetRoomInfo(replay).roominfo.masternick);
        _h.Click("NormalUI/DanceMoviePrefixWindow/bg/ButtonOK");
        _h.Until(() => _h.Windows.Contains("DanceGuideWindow"));
        Assert.True(GameRecordManager.Instance.IsReplay && DanceMovieMgr.Instance.IsPlaying);

        // The movie's overlay (opened as the result window opens it) shows the talk, the finger, then the next talk.
        BELROREN.UIManager.OpenWindow("DanceMovieWindow");
        UILabel talk = Find("NormalUI/DanceMovieWindow/talk/content").GetComponent<UILabel>();
        _h.Until(() => talk.text == "Welcome to the classic dance!\nWatch the arrows.");
        _h.Until(() => Find("NormalUI/DanceMovieWindow/finger/2") != null && Find("NormalUI/DanceMovieWindow/talk") == null);
        _h.Until(() => talk.text == "Now press the beat as the line reaches the note." && Find("NormalUI/DanceMovieWindow/finger") == null);

        // Back to the hall as the replay's back button goes.
        BELROREN.UIManager.CloseWindow("DanceMovieWindow");
        BELROREN.UIManager.CloseWindow("DanceGuideWindow");
        GameRecordManager.Instance.SetRecorder(null);
        GameRecordManager.Instance.PlayRecorderEnd();
        DanceMovieMgr.Instance.IsPlaying = false;
        SceneManager.Instance.ChangeScene("Community", () => BELROREN.UIManager.OpenWindow("CommunityWindow"), 1);
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }
}
