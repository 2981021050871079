using UnityEngine;

/// <summary>
/// Shown when the connection to the game server is lost: Reconnect connects to the same server
/// again and logs in with the saved account (the login then enters the game as usual); a failed
/// attempt leaves the window up for another try.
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
        try
        {
            Singleton<Client>.Instance._tcpClient.Connect(Singleton<ClientConfigs>.Instance.server_ip, Singleton<ClientConfigs>.Instance.server_port);
        }
        catch (System.Exception)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(419), 0.5f, null);
            return;
        }
        UIManager.CloseWindow(_configData.winName);
        Singleton<GameNetHandler>.Instance.LoginLoginReq(PlayerPrefs.GetString("USERNAME"), PlayerPrefs.GetString("PASSWORD"), PlayerPrefs.GetString("LOGINJSON"));
    }
}
