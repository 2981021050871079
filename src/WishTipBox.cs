/*
 * Dialog whose OK child just closes the window and whose Cancel child closes it and then opens
 * WishPoolWindow. The cancel label text is set from Helper.GetLanguage(2) each time the window
 * opens.
 */
using UnityEngine;
using BELROREN;

public class WishTipBox : UIWindow
{
    private string m_ShowText;  // 要显示的主文本.
    private OnBoolChange m_CallBack; // 调用者需要传入的功能回调方法.

    private GameObject m_OK;    // 操作方法的OK按钮.
    private GameObject m_Cancel; // 操作方法的取消按钮.
    private GameObject m_OKOne;  // 只显示一个OK按钮.
    private UILabel m_LabCacel;  // 取消按钮文本

    protected override void OnOpen(params object[] pars)
    {
        m_Cancel = GetChild("Mask/Background/Cancel");
        m_OKOne = GetChild("Mask/Background/OK");
        m_LabCacel = Helper.GetElement<UILabel>(m_Cancel, "Label_fen");

        // Assigning onClick replaces any earlier handler, so reopening the window does not stack
        // handlers.
        UIEventListener.Get(m_OKOne).onClick = OnClickOK;
        UIEventListener.Get(m_Cancel).onClick = OnClickCancel;

        m_LabCacel.text = Helper.GetLanguage(2);
    }
    // 方法选项OK按钮
    void OnClickOK(GameObject go)
    {
        UIManager.CloseWindow(UINames.WishTipBox.ToString(), true);
    }
    // 方法选项Cancel按钮
    void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(UINames.WishTipBox.ToString(), true);
        UIManager.OpenWindow(UINames.WishPoolWindow.ToString());
    }
}
