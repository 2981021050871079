/*
 * Runs a login dialog. On open it fills the username from PlayerPrefs and the password from
 * GameNetHandler, then wires up the two buttons. Login checks both fields, stores them, and either
 * sends a request over the connected TCP client or opens a relogin window. The response handler is
 * registered in OnInit and removed in OnDestroy. It decodes the result and opens the next window,
 * a ban message or the shared error handling.
 */
using UnityEngine;
using BELROREN;
using System.IO;
using System;
using ProtoBuf;

public class LoginWindow : UIWindow
{
    private UIButton mLogin;
    private UIInput mUsername;
    private UIInput mPassword;
    private UIButton mRegister;

    protected override void OnInit()
    {
        // Paired with the Unregister in OnDestroy, so the dispatcher stops calling LoginLoginRes
        // once the window is gone.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN, LoginLoginRes);
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN, LoginLoginRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        Singleton<ClientConfigs>.Instance.globalSwitch.Add((int)EFuctionType.FT_LOGIN);

        // Starts the menu music only if nothing is playing, so reopening the window does not
        // restart it.
        if (!SoundController.Instance.BgAudio.isPlaying)
        {
            SoundController.Instance.PlayBackground((int)EBackgroundSoundID.MainMenu, true);
        }

        mLogin = GetChildComponent<UIButton>("Mask/Board/Bottom/Login_Button");
        mRegister = GetChildComponent<UIButton>("Mask/Board/Bottom/Register_Button");
        mUsername = GetChildComponent<UIInput>("Mask/Board/Information/Username_Input");
        mPassword = GetChildComponent<UIInput>("Mask/Board/Information/Password_Input");

        EventDelegate.Add(mLogin.onClick, onLogin);
        EventDelegate.Add(mRegister.onClick, onRegister);

        mUsername.value = PlayerPrefs.GetString("USERNAME");
        // The password is kept only in memory on GameNetHandler, set by onLogin, while the
        // username persists in PlayerPrefs.
        mPassword.value = Singleton<GameNetHandler>.Instance._password;
    }

    private void onLogin()
    {
        // If either field is empty, a half-second tip is shown and nothing is sent or stored.
        if (string.IsNullOrEmpty(mUsername.value) || string.IsNullOrEmpty(mPassword.value))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1130),0.5f);
            return;
        }
        PlayerPrefs.SetString("USERNAME", mUsername.value);
        Singleton<GameNetHandler>.Instance._password = mPassword.value;
        if (Singleton<Client>.Instance._tcpClient.Connected)
        {
            Singleton<GameNetHandler>.Instance.LoginLoginReq(mUsername.value, mPassword.value);
        }
        else
        {
            UIManager.OpenWindow(UINames.ReloginWindow.ToString(), 1, 0, mUsername.value, mPassword.value);
        }
    }

    private void onRegister()
    {
        UIManager.OpenWindow(UINames.RegisterAccountWindow.ToString());
    }

    private void LoginLoginRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the first byte.
        ms.Position = 0;
        CS_PacketLoginLoginRes lrs = Serializer.Deserialize<CS_PacketLoginLoginRes>(ms);
        // An already-logged-in result is treated the same as success.
        if(lrs.res == ret_error_code.SUCCESS  || lrs.res == ret_error_code.ERROR_LOGIN_ALREADY_LOGIN)
        {
            //预下载
            UIManager.OpenWindow(UINames.FirstWindow.ToString(), lrs.lastgsid);
        }
        else if (lrs.res == ret_error_code.ERROR_LOGIN_BANID)
        {
            // A TimeSpan tick is 100 ns, so remainsec times 10,000,000 gives the duration; for
            // example, 3600 becomes one hour added to the local time.
            TimeSpan ts = new TimeSpan(lrs.remainsec * 10000000L);
            DateTime date = DateTime.Now+ts;
            UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(),Helper.GetLanguage(424),
                                 string.Format(Helper.GetLanguage(423),lrs.reason,date.Year,date.Month,date.Day,date.Hour,date.Minute));
        }
        else
        {
            // Every other result code goes to the shared server-error handler.
            Helper.CheckServerErrorCode(lrs.res);
        }
    }

}
