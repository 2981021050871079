using UnityEngine;

/// <summary>
/// The dance movies of the dance hall, one a game mode: a choice rewrites that mode's bundled replay
/// with the player's role and opens its intro (DanceMoviePrefixWindow), whose close comes back here.
/// </summary>
public class DanceMovieSelWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("bg/tl/TitleArea/ButtonClose")).onClick = go => BELROREN.UIManager.ReturnOpenWindow();
        foreach (DanceMovieConfigCell.GameType type in new[] { DanceMovieConfigCell.GameType.dance, DanceMovieConfigCell.GameType.music, DanceMovieConfigCell.GameType.taigu, DanceMovieConfigCell.GameType.paopao })
        {
            DanceMovieConfigCell.GameType chosen = type;
            UIEventListener.Get(GetChild("bg/Grid/" + type)).onClick = go => OnSelect(chosen);
        }
    }

    void OnSelect(DanceMovieConfigCell.GameType type)
    {
        Singleton<DanceMovieMgr>.Instance.gamemovietype = type;
        Singleton<DanceMovieMgr>.Instance.ConverLocalRecordData();
        BELROREN.UIManager.OpenWindow("DanceMoviePrefixWindow");
    }
}
