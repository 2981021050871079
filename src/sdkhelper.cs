/*
 * Bridges the game to a native SDK layer through ExcuNativeInterface callbacks that receive string
 * dictionaries. Init registers the quit, platform, Unity-close and custom-event listeners and
 * initialises the recharge helper, while LoginOK adds the user-switch, session-fail and logout
 * listeners once login succeeds. The GetPlatform reply fills the sdk, platform and source strings
 * and selects a channel config row, which the channel getters read. Logout either hands off to an
 * open SdkFirstWindow or runs a staged reset back to LaunchWindow. An "age" custom event
 * overwrites the age and fcm fields and then starts FCM.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using BELROREN;


public class sdkhelper : Singleton<sdkhelper>
{
    /// <summary>
    /// Empty until the GetPlatform reply arrives, so Issdklogin returns false before then.
    /// </summary>
    private string _sdk = string.Empty;
    /// <summary>
    /// "win" and "standard" are the values used until GetPlatform replaces them.
    /// </summary>
    private string _platform = "win";
    private string _source = "standard";
    private bool _escapeClick = false;
    /// <summary>
    /// Stays null until GetPlatform finds a row matching sdk, platform and source; every channel
    /// getter checks for that case.
    /// </summary>
    private ChannelConfig _channelConfig;

    /// <summary>
    /// These defaults apply until CustomEventListen receives an "age" event, which replaces all six
    /// at once.
    /// </summary>
    public int _age = 100;
    public int _adultage = 18;
    public int _fcmbegintime = 10800;
    public int _fcmspacetime = 1800;
    public int _fcmwarnclosetime = 16200;
    public int _fcmclosetime = 18000;

    public void Init()
    {
        ExcuNativeInterface.ExcuNative(OSOperateCmd.registerAppQuitCmd(), QuitAppListen);
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.getplatform(), GetPlatform);
        ExcuNativeInterface.ExcuNative(OSOperateCmd.registerUnityCloseCmd(), CloseUnityListen);
        ExcuNativeInterface.ExcuNative(OSOperateCmd.CustomEventCmd(), CustomEventListen);
        Singleton<rechargehelper>.Instance.Init();
    }

    /// <summary>
    /// Registered here rather than in Init, so these three native events are only handled after
    /// LoginOK has been called.
    /// </summary>
    public void LoginOK()
    {
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.switchuserListen(), SwitchUserListen);
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.SessionFailListen(), SessionFailListen);
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.LoginOutListen(), LoginOutListen);
    }

    public string sdk
    {
        get
        {
            return _sdk;
        }
    }

    public string platform
    {
        get
        {
            return _platform;
        }
    }

    public string source
    {
        get
        {
            return _source;
        }
    }

    /// <summary>
    /// This getter and the ones below log an error and return an empty string or false while no
    /// channel config matched, rather than throwing.
    /// </summary>
    public string channelName
    {
        get
        {
            if(_channelConfig == null)
            {
                Debugger.LogError("can't find channel config! sdk:" + _sdk + " platform:" + _platform + " source:" + _source);
                return string.Empty;
            }
            return _channelConfig.channelName;
        }
    }

    public string downloadName
    {
        get
        {
            if(_channelConfig == null)
            {
                Debugger.LogError("can't find channel config! sdk:" + _sdk + " platform:" + _platform + " source:" + _source);
                return string.Empty;
            }
            return _channelConfig.downloadName;
        }
    }

    public string versionUrl
    {
        get
        {
            if(_channelConfig == null)
            {
                Debugger.LogError("can't find channel config! sdk:" + _sdk + " platform:" + _platform + " source:" + _source);
                return string.Empty;
            }
            return _channelConfig.versionUrl;
        }
    }


    public bool updateInGame
    {
        get
        {
            if(_channelConfig == null)
            {
                Debugger.LogError("can't find channel config! sdk:" + _sdk + " platform:" + _platform + " source:" + _source);
                return false;
            }
            return _channelConfig.updateInGame;
        }
    }

    /// <summary>
    /// Unlike the other getters, this one also shows an on-screen tip when the config is missing,
    /// and it returns the config's gonggaoFolder.
    /// </summary>
    public string gonggaoName
    {
        get
        {
            if(_channelConfig == null)
            {
                TopUI.Instance.ShowTip("can't find channel config!", 0.5f, null);
                Debugger.LogError("can't find channel config! sdk:" + _sdk + " platform:" + _platform + " source:" + _source);
                return string.Empty;
            }
            return _channelConfig.gonggaoFolder;
        }
    }

    /// <summary>
    /// Returns true only for a non-empty sdk other than "nosdk"; "nosdk" counts the same as no
    /// reply yet.
    /// </summary>
    public bool Issdklogin()
    {
        if(string.IsNullOrEmpty(_sdk))
            return false;
        if(_sdk == "nosdk")
            return false;
        return true;
    }

    /// <summary>
    /// Marks the role and user offline and tells the native side to close before Unity quits.
    /// CloseUnityListen skips the native close command.
    /// </summary>
    public void QuitApp()
    {
        AliCollection.offlineRole();
        AliCollection.offlineUser();
        ExcuNativeInterface.ExcuNative(OSOperateCmd.CloseAppCmd(), null);
        Application.Quit();
    }

    private void GetPlatform(Dictionary<string, string> cmd)
    {
        // The "sdk" and "platform" keys must be present; the dictionary indexer throws when either
        // is missing.
        _sdk = cmd["sdk"];
        _platform = cmd["platform"];
        // When "platformSource" is absent, _source falls back to "standard".
        if(!cmd.TryGetValue("platformSource", out _source))
            _source = "standard";
        // The config is chosen only once. A later GetPlatform call updates the three strings but
        // keeps the first matched row.
        if(_channelConfig == null)
        {
            foreach(var data in Singleton<DataManager>.Instance._channelConfigDatas.GetUnits())
            {
                // The first row matching all three values wins; any later duplicates are ignored.
                if(data.sdk == _sdk && data.platform == _platform && data.source == _source)
                {
                    _channelConfig = data;
                    break;
                }
            }
            if(_channelConfig == null)
            {
                Debugger.LogError("can't find channel config! sdk:" + _sdk + " platform:" + _platform + " source:" + _source);
            }
        }
        // The native setParam call is deferred through AddFarmeTimer with an argument of 1 instead
        // of being sent inside this callback.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, t =>
        {
            ExcuNativeInterface.ExcuNative(AppConfigParam.setParam(), null);
        });
    }

    //玩家在SDK中切换用户回调
    private void SwitchUserListen(Dictionary<string, string> cmd)
    {
        ExcuNativeInterface.ExcuNative(OSOperateCmd.ReStartApp(), null);
    }

    //玩家在SDK中退出登录回调
    private void LoginOutListen(Dictionary<string, string> cmd)
    {
        AliCollection.offlineRole();
        ReturnLoginUI(cmd);
    }

    public void ReturnLoginUI(Dictionary<string, string> cmd = null)
    {
        AliCollection.offlineRole();
        // When the SDK login window is open, it handles the logout result itself, even with a null
        // cmd, and nothing below runs.
        if(UIManager.GetWindow("SdkFirstWindow") != null)
        {
            var loginWindow = UIManager.GetWindow("SdkFirstWindow") as SdkFirstWindow;
            if(loginWindow != null)
            {
                loginWindow.LoginOutRes(cmd);
                return;
            }
        }
        // From here cmd must be non-null and hold "res". Any value other than "0" only shows the
        // optional "result" text and leaves the game as it is.
        string res = cmd["res"];
        if(res != "0")
        {
            string msg;
            if(cmd.TryGetValue("result", out msg))
                TopUI.Instance.ShowTip(msg, 0.5f, null);
            return;
        }

        // On success, callbacks are queued in this order: dispatch the reset message, clear the UI
        // and load the "Empty" scene, close the TCP client, clear the UI again, then open
        // LaunchWindow.
        WorkLead.WorkLeadPack.AddWorkLead(0f, new MethodCallback1(() =>
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_RESET, MsgAction.MA_RESET);
        }), 0f, new MethodCallback1(() =>
        {
            TopUI.Instance.HideAll();
            UIManager.CloseAllWindow();
            SceneManager.Instance.ChangeScene("Empty", null, 999);
        }), WorkLead.Step.Enter_EmptyScene, new MethodCallback1(() =>
        {
            Singleton<Client>.Instance._tcpClient.Close();
        }), new MethodCallback1(() =>
        {
            TopUI.Instance.HideAll();
            UIManager.CloseAllWindow();
        }), new MethodCallback1(() =>
        {
            UIManager.OpenWindow("LaunchWindow");
        })
        );
    }

    //会话失效
    private void SessionFailListen(Dictionary<string, string> cmd)
    {
        ExcuNativeInterface.ExcuNative(OSOperateCmd.ReStartApp(), null);
    }

    public void QuitAppListen(Dictionary<string, string> cmd = null)
    {
        // A second quit request while the confirm window is open toggles it: the window is closed
        // if TryClose allows, and no new one is opened.
        if(UIManager.GetWindow("QuitAppWindow") != null)
        {
            var win = UIManager.GetWindow("QuitAppWindow") as QuitAppWindow;
            if(win.TryClose())
            {
                UIManager.CloseWindow("QuitAppWindow", true);
            }
            return;
        }

        // Only a true answer from the confirm window quits; false just lets the window close.
        OnBoolChange OnChange = (bool b) =>
        {
            if(b)
                QuitApp();
        };

        UIManager.OpenWindow("QuitAppWindow", Helper.GetLanguage(268), OnChange);
    }

    public void CloseUnityListen(Dictionary<string, string> cmd = null)
    {
        AliCollection.offlineRole();
        AliCollection.offlineUser();
        Application.Quit();
    }

    private void CustomEventListen(Dictionary<string, string> cmd)
    {
        string tag;
        // Events without a "tag" key are ignored, and only the "age" tag is handled.
        if(!cmd.TryGetValue("tag", out tag))
            return;
        if(tag == "age")
        {
            // All six keys must be present and numeric, since the indexer throws on a missing key
            // and Convert.ToInt32 throws on text like "abc". The fields are all set before
            // BeginFCM is called.
            _age = System.Convert.ToInt32(cmd["age"]);
            _adultage = System.Convert.ToInt32(cmd["adultage"]);
            _fcmbegintime = System.Convert.ToInt32(cmd["warnbegintime"]);
            _fcmspacetime = System.Convert.ToInt32(cmd["warnspace"]);
            _fcmwarnclosetime = System.Convert.ToInt32(cmd["warnclosetime"]);
            _fcmclosetime = System.Convert.ToInt32(cmd["closetime"]);
            Singleton<GameNetHandler>.Instance.BeginFCM();
        }
    }

    /// <summary>
    /// Passes straight to rechargehelper, the same helper that Init initialises.
    /// </summary>
    public void Recharge(RechargeInfo data)
    {
        Singleton<rechargehelper>.Instance.Recharge(data);
    }
}
