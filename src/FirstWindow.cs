/*
 * Drives the start screen: it shows the stored user name, the client version and the selected
 * server, and enters the chosen server through the network handler. OnInit registers handlers for
 * the server-list, enter-game and self-user-info packets plus the choose-server message, and
 * OnDestroy removes them. OnOpen records or restores the server id in PlayerPrefs under SERVERID,
 * requests the server list and starts the global-switch download. Each server-list reply or
 * ChooseServer message goes through UpdatServerList, which sets selectServer. onStart checks the
 * server's state and sends the enter request; EnterGameRes then either re-enables the start button
 * or shows the loading screen, and the self-user-info reply moves on to the lobby.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using Common;
using UnityEngine;

public class FirstWindow : UIWindow
{
    private UILabel mNameLabel;
    private UILabel mVersionlabel;
    private UILabel mServerLabel;
    private UIButton mStartButton;
    private UIButton mUnregisterButton;
    private UIButton mContactUsButton;
    private UIButton mServerButton;

    /// <summary>
    /// Server id that UpdatServerList resolves into selectServer; it is replaced with a fallback
    /// when the list lacks it.
    /// </summary>
    private int lastServerId;
    /// <summary>
    /// Component used only to host the GetGlobalSwitch coroutine.
    /// </summary>
    private MonoBehaviour mono;
    /// <summary>
    /// Set by UpdatServerList and read by onStart.
    /// </summary>
    private ServerItem selectServer;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_GS_LIST, onGsListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_ENTER_GAME, EnterGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_CHOOSESERVER, MsgAction.MA_CHOOSESERVER, ChooseServer);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_GS_LIST, onGsListRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_ENTER_GAME, EnterGameRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_CHOOSESERVER, MsgAction.MA_CHOOSESERVER, ChooseServer);
        // Hides the loading screen that EnterGameRes may have shown.
        SystemLoading.HideSystemLoading();
    }

    protected override void OnOpen(params object[] pars)
    {
        // A passed id takes priority and is saved; otherwise the saved id is used, and
        // PlayerPrefs.GetInt returns 0 when no key exists.
        if (pars != null && pars.Length > 0)
        {
            lastServerId = (int)pars[0];
            PlayerPrefs.SetInt("SERVERID", lastServerId);
        }
        else
        {
            lastServerId = PlayerPrefs.GetInt("SERVERID");
        }

        mStartButton = GetChildComponent<UIButton>("Mask/Right/Button_Start");
        mUnregisterButton = GetChildComponent<UIButton>("Mask/Right/Button_Unregister");

        mUnregisterButton.gameObject.SetActive(true);
        mNameLabel = GetChildComponent<UILabel>("Mask/Right/Name/Label_Name");
        mServerLabel = GetChildComponent<UILabel>("Mask/Right/Server/Label_Server");
        mServerButton = GetChildComponent<UIButton>("Mask/Right/Server/Button_Server");
        mVersionlabel = this.GetChildComponent<UILabel>("Mask/RightBottom/Label/Label_Version");
        mContactUsButton = GetChildComponent<UIButton>("Mask/Right/Button_ContactUs");
        mContactUsButton.gameObject.SetActive(false);

        EventDelegate.Add(mServerButton.onClick, onBtnServerClicked);
        EventDelegate.Add(mStartButton.onClick, onStart);
        EventDelegate.Add(mUnregisterButton.onClick, onUnregister);
        EventDelegate.Add(mContactUsButton.onClick, onBtnContactClicked);

        mNameLabel.text = PlayerPrefs.GetString("USERNAME");
        mVersionlabel.text = ClientConfigs.clientVersion.ToString();

        UIManager.OpenWindow("GameMsgWindow");
        // The reply arrives in onGsListRes, which fills the server label.
        GameNetHandler.GsListReq();

        // Reuses a MonoBehaviour on the root if there is one, or adds one, to run the coroutine
        // below.
        mono = _root.GetComponent<MonoBehaviour>();
        if (mono == null)
        {
            mono = _root.AddComponent<MonoBehaviour>();
        }

        // GlobalSwitchManager receives these keys and a callback that starts the download; that
        // manager decides whether and when the callback runs.
        Singleton<GlobalSwitchManager>.Instance.ExecuteAction("taiguo,vtc,english", 0, () =>
        {
            mono.StartCoroutine(GetGlobalSwitch());
        }, true);
    }

    protected override void OnClose()
    {

    }

    void UpdatServerList()
    {
        // For an empty list, asks again and leaves the label as it is; the next reply calls back
        // into this method.
        if (Singleton<ClientConfigs>.Instance.serverList.Count == 0)
        {
            GameNetHandler.GsListReq();
            return;
        }

        // When the id is unknown, starts at the last key in the order Keys yields them and steps
        // back past closed servers, stopping at index 0 even if that server is closed. Example:
        // keys 1, 2, 3 with 3 closed and 2 open give 2; if all are closed, the result is key 1.
        if (!Singleton<ClientConfigs>.Instance.serverList.ContainsKey(lastServerId))
        {
            List<int> keys = new List<int>(Singleton<ClientConfigs>.Instance.serverList.Keys);
            int i = keys.Count - 1;
            while (Singleton<ClientConfigs>.Instance.serverList[keys[i]].serverStatus == ServerStatus.ServerStatus_Closed && i > 0) i--;
            lastServerId = keys[i];
        }
        // The id is now known to be in the list, so this lookup finds an entry.
        selectServer = Singleton<ClientConfigs>.Instance.serverList[lastServerId];
        mServerLabel.text = selectServer.serverName;
    }

    void onStart()
    {
        // A server id of 0 re-requests the list and shows a tip instead of entering.
        if (selectServer.serverId == 0)
        {
            GameNetHandler.GsListReq();
            TopUI.Instance.ShowTip(Helper.GetLanguage(466), 0.5f);
            return;
        }
        // Unopened and maintaining servers also re-request the list so their state can refresh; a
        // closed server only shows a tip.
        if (selectServer.serverStatus == ServerStatus.ServerStatus_Unopen)
        {
            GameNetHandler.GsListReq();
            TopUI.Instance.ShowTip(selectServer.tips, 0.5f);
            return;
        }
        if (selectServer.serverStatus == ServerStatus.ServerStatus_Maintaining)
        {
            GameNetHandler.GsListReq();
            TopUI.Instance.ShowTip(Helper.GetLanguage(2330), 0.5f);
            return;
        }
        if (selectServer.serverStatus == ServerStatus.ServerStatus_Closed)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2331), 0.5f);
            return;
        }

        // Hides a scene object named CreateRolePreview before entering, if one exists.
        GameObject webUserRole = GameObject.Find("CreateRolePreview");
        if (webUserRole != null)
        {
            webUserRole.SetActive(false);
        }

        // Without a live connection the relogin window reconnects with the stored name and the
        // session's password and then enters the server.
        if (Singleton<Client>.Instance._tcpClient.Connected)
        {
            Singleton<GameNetHandler>.Instance.EnterGameReq(lastServerId);
        }
        else
        {
            UIManager.OpenWindow("ReloginWindow", (int)GameNetHandler.ReLoginSucessCallback.EnterGame, lastServerId,
                PlayerPrefs.GetString("USERNAME"), Singleton<GameNetHandler>.Instance._password);
        }

        // The start button, its click sound and its scale effect stay off until EnterGameRes gets
        // a failure code and turns them back on.
        mStartButton.enabled = false;
        mStartButton.GetComponent<SoundEffect>().playSound = false;
        mStartButton.GetComponent<UIButtonScale>().enabled = false;
    }

    void onUnregister()
    {
        // Drops the connection and returns to LaunchWindow.
        Singleton<Client>.Instance._tcpClient.Close();
        UIManager.OpenWindow("LaunchWindow");
    }

    void onBtnContactClicked()
    {
        Application.OpenURL("https://www.facebook.com/ExampleGamePage");
    }

    void onBtnServerClicked()
    {
         UIManager.OpenWindow("ChooseServerWindow");
    }

    void onGsListRes(MemoryStream ms)
    {
        // The packet body is not read here; the arrival alone triggers a refresh from
        // ClientConfigs.serverList.
        UpdatServerList();
    }

    void EnterGameRes(MemoryStream ms)
    {
        Debugger.Log("EnterGameRes");
        // Rewinds the stream so deserialization starts at the beginning, wherever the position was
        // left.
        ms.Position = 0;
        CS_PacketEnterGameRes res = Serializer.Deserialize<CS_PacketEnterGameRes>(ms);
        // SUCCESS, ERROR_ENTERGAME_NO_CHAR and ERROR_ENTERGAME_ALREADY all count as entered: the
        // server id is saved and the loading screen is shown. Any other code restores the start
        // button for another try.
        if (res.res != ret_error_code.SUCCESS && res.res != ret_error_code.ERROR_ENTERGAME_NO_CHAR && res.res != ret_error_code.ERROR_ENTERGAME_ALREADY)
        {
            mStartButton.enabled = true;
            mStartButton.GetComponent<SoundEffect>().playSound = true;
            mStartButton.GetComponent<UIButtonScale>().enabled = true;
        }else
        {
            PlayerPrefs.SetInt("SERVERID", lastServerId);
            SystemLoading.ShowSystemLoading(Helper.GetLanguage(500));
        }
    }

    void GetSelfUserInfoRes(MemoryStream ms)
    {
        // The move to the lobby follows the self-user-info packet, not EnterGameRes.
        Singleton<GameNetHandler>.Instance.EnterToLobby(true);
    }

    public void ChooseServer(params object[] ob)
    {
        // The first argument must be a boxed int server id; the cast throws otherwise.
        lastServerId = (int)ob[0];
        UpdatServerList();
    }

    private IEnumerator GetGlobalSwitch()
    {
        WWW www = new WWW(Singleton<ClientConfigs>.Instance.globalSwitchUrl);
        // Waits for the download to finish before the error check.
        yield return www;
        if (string.IsNullOrEmpty(www.error))
        {
            Singleton<ClientConfigs>.Instance.globalSwitch.Clear();
            // One integer per line; empty lines are skipped, and int.Parse throws on any other line
            // that is not a number, which stops the coroutine before the contact button is updated.
            string[] lines = www.text.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < lines.Length; i++)
            {
                Singleton<ClientConfigs>.Instance.globalSwitch.Add(int.Parse(lines[i]));
            }
            Debugger.Log("globalSwith Count is:" + Singleton<ClientConfigs>.Instance.globalSwitch.Count);
        }
        else
        {
            Debugger.LogError("Get globalSwith fail!");
            Debugger.LogError(www.error);
        }

        // Runs after a success or a download error, and sets the contact button's visibility
        // through GlobalSwitchManager.
        Singleton<GlobalSwitchManager>.Instance.SetGameObjActiveSelf("taiguo,english", 0, mContactUsButton.gameObject);
    }
}
