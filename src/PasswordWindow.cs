/*
 * Password prompt shown before joining a room. It works in one of two ways. When the room's
 * password was passed in, the typed text is checked locally and the enter-room request is sent
 * only on a match, after which the window closes straight away. When a third argument is given,
 * the typed text goes to the server unchecked, and the window stays open until the enter-room
 * reply reports success. The enter-room handler is registered on init and removed on destroy.
 */
using BELROREN;
using System.IO;
using UnityEngine;
/// <summary>   Window for entering a room password. </summary>
//  密码
public class PasswordWindow : UIWindow
{
    /// <summary>   The password input. </summary>
    UIInput _password;
    /// <summary>   true if this object know password. </summary>
    bool _knowPwd;
    /// <summary>   The roomno. </summary>
    int _roomno;
    /// <summary>   The room password. </summary>
    string _roomPassword;
    public PasswordWindow()
    {
        // Defaults to local checking; OnOpen switches to server-side checking only when extra
        // arguments are passed.
        _knowPwd = true;
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the initialise action. </summary>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 初始化一次
    protected override void OnInit()
    {
        // Registers for all enter-room replies while this window exists, not only the ones it
        // triggered.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER, EnterRoomRes);
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the destroy action. </summary>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 销毁
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ENTER, EnterRoomRes);
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the open action. </summary>
    ///
    /// <param name="pars"> A variable-length parameters list containing pars. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 打开
    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed int room number. pars[1] becomes null if it is not a string.
        _roomno = (int)pars[0];
        _roomPassword = pars[1] as string;
        // Any third argument, whatever its value, turns off local checking for this instance.
        if (pars.Length > 2)
        {
            _knowPwd = false;
        }
        _password = GetChildComponent<UIInput>("InputPassword");
        UIEventListener.Get(GetChild("ButtonOK")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("ButtonCancel")).onClick = OnClickCancel;
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the click ok action. </summary>
    ///
    /// <param name="go">   The go. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 点击确定
    private void OnClickOK(GameObject go)
    {
        // An empty entry shows a message box and sends nothing.
        if (string.IsNullOrEmpty(_password.value))
        {
            UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(1129) });
        }
        else
        {
            if (_knowPwd)
            {
                // With local checking, a match sends the stored password and closes the window at
                // once. A mismatch shows an error and leaves the window open for retry.
                if (_password.value.Equals(_roomPassword))
                {
                    GameNetHandler.EnterRoomReq(_roomno, _roomPassword);
                    // 关闭窗口
                    UIManager.CloseWindow(ConfigData.winName, true);
                }
                else
                {
                    UIManager.OpenWindow("MessageBoxWindow", new object[] { Helper.GetLanguage(322) });
                    return;
                }
            }
            else
            {
                // With server-side checking the typed text is sent, and the window stays open
                // until EnterRoomRes sees a successful result.
                GameNetHandler.EnterRoomReq(_roomno, _password.value);
            }
        }
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Executes the click cancel action. </summary>
    ///
    /// <param name="go">   The go. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 点击取消
    private void OnClickCancel(GameObject go)
    {
        // 关闭窗口
        UIManager.CloseWindow(ConfigData.winName, true);
    }
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>   Handles the enter room response. </summary>
    ///
    /// <param name="ms">   The message stream. </param>
    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // 进入房间回复
    private void EnterRoomRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization reads the reply from its first byte.
        ms.Position = 0;
        CS_PacketRoomEnterRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomEnterRes>(ms);
        // Only a result of 0 closes the window; any other code leaves the prompt open.
        if (res.res == 0)
        {
            // 关闭窗口
            UIManager.CloseWindow(ConfigData.winName, true);
        }
    }
}
