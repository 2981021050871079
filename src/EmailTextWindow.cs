/*
 * Shows one mail after asking the server to read it. OnOpen takes the mail id and a bool callback
 * from its parameters and sends the read request. The reply comes to the ITEM_NOTE_READ handler
 * registered in OnInit, which marks the mail read and then fills the title, body and buttons.
 * Either button closes the window and calls the callback with true. The OK button first requests
 * that the mail be deleted.
 */
using ProtoBuf;
using UnityEngine;
using System.IO;
/// <summary>
/// 邮件界面
/// </summary>
public class EmailTextWindow : UIWindow
{
    private UILabel senderName;
    private UILabel emailTitle;
    private UILabel emailContent;
    private GameObject btnOk;
    private GameObject btnClose;
    private BELROREN.CS_PacketNoteReadRes readRes;
	private int emailId;
    OnBoolChange callback;

	protected override void OnInit()
    {
		// Paired with the Unregister in OnDestroy, so read replies stop reaching this window once
		// it is destroyed.
		Client.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_READ , onEmailReadRes);
		base.OnInit();
    }

    protected override void OnDestroy()
	{
		Client.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_READ , onEmailReadRes);
		base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed int, or the cast throws. pars[1] given as any other type just
        // becomes null through the as cast.
        emailId = (int)pars[0];
        callback = pars[1] as OnBoolChange;
		// The labels are not filled here; they are filled only when onEmailReadRes receives a
		// successful reply.
		EmailManager.Ins.RequestReadEmail(emailId);
        base.OnOpen(pars);
    }

	private void FillEmailText(BELROREN.CS_PacketNoteReadRes readRes)
	{
		UILabel temp = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/Send/sendTo/name");

        temp = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/SendTitle/title/titlelab");
        temp.text = EmailManager.Ins.GetTileByNoteInfo(readRes.noteinfo);

        temp = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/Content/contentlab");
        temp.text = EmailManager.Ins.GetContentByNoteInfo(readRes);

		btnClose = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/btnClose");
		UIEventListener.Get(btnClose).onClick = OnClickCloseEmailText;

        btnOk = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/btnOk");

        SetBtnStatus();
    }

    void SetBtnStatus ()
    {
        btnOk.SetActive(true);
        UIEventListener.Get(btnOk).onClick = OnClickOk;
    }

    void OnClickOk(GameObject go)
    {
		EmailManager.Ins.RequestDelEmail(emailId);

		BELROREN.UIManager.CloseWindow(UINames.EmailTextWindow.ToString(), true);
        callback(true);
    }

	void OnClickCloseEmailText(GameObject go)
	{
		BELROREN.UIManager.CloseWindow(UINames.EmailTextWindow.ToString(), true);
        callback(true);
	}

	void onEmailReadRes(MemoryStream ms)
	{
		readRes = Serializer.Deserialize<BELROREN.CS_PacketNoteReadRes>(ms);
		// On a failed read the labels and buttons stay unset and the error code is only logged.
		if (readRes.res == BELROREN.ret_error_code.SUCCESS) {
			EmailManager.Ins.SetReadFlagById (emailId);
			FillEmailText (readRes);
		} else {
			Debugger.LogError ("read email failed! " + readRes.res);
		}
	}
}
