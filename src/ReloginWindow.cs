using BELROREN;
using UnityEngine;

/// <summary>
/// Connects to the game server when the player acts without a connection, then does what was
/// asked. pars: what to do (0 register, 1 log in, otherwise enter the game server pars[1]), the
/// server id, the user name and the password, and for an SDK account the SDK's login callback
/// and the account type, which then does the logging in. A failed connection offers a retry.
/// </summary>
public class ReloginWindow : UIWindow
{
    private object[] _pars;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _pars = pars;
        Connect();
    }

    void Connect()
    {
        ClientConfigs configs = Singleton<ClientConfigs>.Instance;
        try
        {
            Singleton<Client>.Instance._tcpClient.Connect(configs.server_ip, configs.server_port);
        }
        catch (System.Exception e)
        {
            Debugger.LogError("Connect server fail : " + configs.server_ip + ":" + configs.server_port + " " + e.Message);
            UIManager.OpenWindow("MessageBoxWindow2", Helper.GetLanguage(419), new MethodCallback1(OnRetry));
            return;
        }
        UIManager.CloseWindow(_configData.winName);

        int type = (int)_pars[0];
        string username = _pars[2] as string;
        string password = _pars[3] as string;
        if (type == 0)
        {
            Singleton<GameNetHandler>.Instance.LoginRegisterReq(username, password);
        }
        else if (type == 1)
        {
            MethodCallback3 sdkLogin = _pars.Length > 4 ? _pars[4] as MethodCallback3 : null;
            if (sdkLogin != null)
            {
                sdkLogin(_pars.Length > 5 ? _pars[5] : null);
            }
            else
            {
                Singleton<GameNetHandler>.Instance.LoginLoginReq(username, password);
            }
        }
        else
        {
            Singleton<GameNetHandler>.Instance.EnterGameReq((int)_pars[1]);
        }
    }

    void OnRetry()
    {
        UIManager.CloseWindow("MessageBoxWindow2");
        Connect();
    }
}
