using UnityEngine;

/// <summary>
/// Shown when the connection to the game server is lost (GameNetHandler's check once in the game):
/// OK goes back to the login, as a kicked login does (GameNetHandler.ReturnLoginUI): the game is
/// reset, connects again and shows the login with the saved account, which then enters the game
/// again.
/// </summary>
public class ReconnectServerWindow : UIWindow
{
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UIEventListener.Get(GetChild("Mask/Background/OK")).onClick = OnReconnectClick;
    }

    void OnReconnectClick(GameObject go)
    {
        UIManager.CloseWindow(_configData.winName);
        Singleton<GameNetHandler>.Instance.ReturnLoginUI();
    }
}
