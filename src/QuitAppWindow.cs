/*
 * Shows a modal message box with either a single OK button or OK and Cancel, and reports the
 * choice through an optional OnBoolChange callback. OnOpen reads the title, text and callback from
 * its arguments and wires the buttons. Both handlers close the window before invoking the
 * callback. TryClose only reports whether a second has passed since opening.
 */
using BELROREN;
using System;
using UnityEngine;

public class QuitAppWindow : UIWindow
{
    private string m_TitleText;
    private string m_ShowText;
    //是否为确定退出
    private OnBoolChange m_CallBack;

    private GameObject m_OK;
    private GameObject m_Cancel;
    private GameObject m_OKOne;

    private UILabel m_LabCacel;

    private long m_opentick;
    /// <summary>
    /// DateTime ticks are 100 ns, so 10,000,000 ticks is 1 second.
    /// </summary>
    private long m_showtime = 10000000L; //一秒钟之后用户没有操作则直接退出

    /// <summary>
    /// UIWindow初始化
    /// </summary>
    ///
    protected override void OnOpen(params object[] pars)
    {
        // Depth 15000 draws this panel above panels with lower depth.
        _root.GetComponent<UIPanel>().depth = 15000;
        // Opening time in DateTime ticks, which TryClose measures against.
        m_opentick = DateTime.Now.Ticks;
        m_CallBack = null;
        // One argument gives the text with the default title (language 16). Two strings give title
        // and text. A string plus a non-string gives text and callback. Three or more give title,
        // text and callback.
        if (pars.Length == 1)
        {
            m_TitleText = Helper.GetLanguage(16);
            m_ShowText = pars[0] as string;
            m_CallBack = null;
        }
        else if (pars.Length == 2)
        {
            if (pars[1] is string)
            {
                m_TitleText = pars[0] as string;
                m_ShowText = pars[1] as string;
                m_CallBack = null;
            }
            else 
            {
                m_TitleText = Helper.GetLanguage(16);
                m_ShowText = pars[0] as string;
                m_CallBack = pars[1] as OnBoolChange;
            }
        }
        else 
        {
            m_TitleText = pars[0] as string;
            m_ShowText = pars[1] as string;
            m_CallBack = pars[2] as OnBoolChange;
        }

        m_OK = GetChild("Mask/Background/OK");
        m_Cancel = GetChild("Mask/Background/Cancel");
        m_OKOne = GetChild("Mask/Background/OKOne");

        m_LabCacel = Helper.GetElement<UILabel>(m_Cancel, "Label_fen");

        UIEventListener.Get(m_OK).onClick = OnClickOK;
        UIEventListener.Get(m_OKOne).onClick = OnClickOK;
        UIEventListener.Get(m_Cancel).onClick = OnClickCancel;

        var labShow = GetChildComponent<UILabel>("Mask/Background/Board/Label");
        labShow.text = m_ShowText;
        var labTitle = GetChildComponent<UILabel>("Mask/Background/Others/LabelTitle");
        labTitle.text = m_TitleText;

        m_LabCacel.text = Helper.GetLanguage(2);

        // With no callback only OKOne is shown; with a callback, OK and Cancel are shown instead.
        m_OKOne.SetActive(m_CallBack == null);
        m_OK.SetActive((m_CallBack != null));
        m_Cancel.SetActive((m_CallBack != null));
    }


    /// <summary>
    /// 完成
    /// </summary>
    /// <param name="go"></param>
    private void OnClickOK(GameObject go)
    {
        // Closes the window first, then passes true to the callback if one is set.
        UIManager.CloseWindow(_configData.winName);
        if (m_CallBack != null)
        {
            m_CallBack(true);
        }
    }

    /// <summary>
    /// 取消
    /// </summary>
    /// <param name="go"></param>
    private void OnClickCancel(GameObject go)
    {
        // Closes the window first, then passes false to the callback if one is set.
        UIManager.CloseWindow(_configData.winName);
        if (m_CallBack != null)
        {
            m_CallBack(false);
        }
    }

    /// <summary>
    /// True once one second has passed since opening. The window does not close itself; the
    /// caller decides.
    /// </summary>
    public bool TryClose()
    {
        //打开窗口一秒种后就直接关闭
        if (DateTime.Now.Ticks - m_opentick >= m_showtime)
        {
            // For example, 12,000,000 ticks after opening is at least 10,000,000, so this returns
            // true; after 5,000,000 ticks it returns false.
            return true;
        }
        return false;

    }

}
