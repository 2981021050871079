/*
 * Collects a username, password and confirmation for a new account. onRegister runs its checks in
 * order and stops at the first failure with a tip. It sends the register request when connected,
 * or otherwise opens ReloginWindow with the credentials. The window also listens for the login
 * response, moving on to FirstWindow on success.
 */
using UnityEngine;

using System.IO;
using ProtoBuf;
using BELROREN;

public class RegisterAccountWindow : UIWindow
{
    private UIButton mCancel;
    private UIInput mConfirm;
    private UIInput mUsername;
    private UIInput mPassword;
    private UIButton mRegister;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN, LoginLoginRes);
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.LOGIN_PROTOCOL, PacketID2.LOGIN_LOGIN, LoginLoginRes);
    }
    protected override void OnOpen(params object[] pars)
    {
        mRegister = GetChildComponent<UIButton>("Mask/Board/Bottom/Register_Button");
        mCancel = GetChildComponent<UIButton>("Mask/Board/Bottom/Cancel_Button");
        mConfirm = GetChildComponent<UIInput>("Mask/Board/Information/Confirm_Input");
        mUsername = GetChildComponent<UIInput>("Mask/Board/Information/Username_Input");
        mPassword = GetChildComponent<UIInput>("Mask/Board/Information/Password_Input");
        EventDelegate.Add(mCancel.onClick, onCancel);
        EventDelegate.Add(mRegister.onClick, onRegister);
    }

    public void onRegister()
    {
        // Each check shows its own tip and returns, so only the first problem found is reported.
        if (string.Empty == mUsername.value)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1128), 0.5f);
            return;
        }
        if (string.Empty == mPassword.value)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1129), 0.5f);
            return;
        }
        if(string.Empty == mConfirm.value)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1132), 0.5f);
            return;
        }
        // The password and confirmation must match exactly, and this is checked only after both
        // are known to be non-empty.
        if (mPassword.value != mConfirm.value)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2400), 0.5f);
            return;
        }
        if (Singleton<Client>.Instance._tcpClient.Connected)
        {
            Singleton<GameNetHandler>.Instance.LoginRegisterReq(mUsername.value, mPassword.value);
        }
        else
        {
            // When not connected, ReloginWindow is opened with a leading 0, where LoginWindow
            // passes 1.
            UIManager.OpenWindow(UINames.ReloginWindow.ToString(),0,0,mUsername.value,mPassword.value);
        }
    }

    public void onCancel()
    {
        // Cancel opens LoginWindow, and this method does not close the register window itself.
        UIManager.OpenWindow(UINames.LoginWindow.ToString());
    }

    private void LoginLoginRes(MemoryStream ms)
    {
        // The stream is rewound so deserialization reads the packet from its start.
        ms.Position = 0;
        CS_PacketLoginLoginRes lrs = Serializer.Deserialize<CS_PacketLoginLoginRes>(ms);
        if (lrs.res == ret_error_code.SUCCESS || lrs.res == ret_error_code.ERROR_LOGIN_ALREADY_LOGIN)
        {
            //预下载
            UIManager.OpenWindow(UINames.FirstWindow.ToString(), lrs.lastgsid);
        }
        else if (lrs.res != ret_error_code.ERROR_LOGIN_BANID)
        {
            Helper.CheckServerErrorCode(lrs.res);
        }
    }
}
