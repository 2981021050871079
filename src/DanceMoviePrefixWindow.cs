/*
 * A dialog shown before a tutorial movie. It sets a localized text for the current game mode, and
 * its buttons either go back or start the movie.
 */
using UnityEngine;

public class DanceMoviePrefixWindow : UIWindow
{
    UILabel _contentLabel;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnDestroy()
    {      
        base.OnDestroy();
    }
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _contentLabel = GetChildComponent<UILabel>("bg/talk/content");
        UIEventListener.Get(GetChild("bg/tl/TitleArea/ButtonClose")).onClick = onCloseClick;
        UIEventListener.Get(GetChild("bg/ButtonOK")).onClick = onOKClick;

        // Hides all of the shared top UI while this dialog is up.
        TopUI.Instance.HideAll();

        // For the result mode, no branch matches, so the label keeps its prefab text.
        if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.dance)
        {
            _contentLabel.text = Helper.GetLanguage(2323);
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.music)
        {
            _contentLabel.text = Helper.GetLanguage(2324);
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.taigu)
        {
            _contentLabel.text = Helper.GetLanguage(2325);
        }
        else if (Singleton<DanceMovieMgr>.Instance.gamemovietype == DanceMovieConfigCell.GameType.paopao)
        {
            _contentLabel.text = Helper.GetLanguage(2326);
        }
        
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void onCloseClick(GameObject go)
    {        
        // Closing hands control back to the UI manager's previously open window.
        BELROREN.UIManager.ReturnOpenWindow();
    }

    void onOKClick(GameObject go)
    {
        // Clears the flag, then asks MuseumMgr to play the movie for the current mode. This dialog
        // does not close itself here.
        Singleton<DanceMovieMgr>.Instance._isqiangzhiyindao = false; 
        Singleton<MuseumMgr>.Instance.PlayDanceMovie(Singleton<DanceMovieMgr>.Instance.gamemovietype);  
    }
}
