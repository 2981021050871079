/*
 * Shows a title and a tip in a child message window whose single button appears only when a
 * callback is given. Clicking that button closes the window and then runs the callback.
 */
using BELROREN;
using UnityEngine;

public class LaunchMsg : ChildWindow
{
    private UILabel _msgTitle;
    private UILabel _msgTip;
    private GameObject _button;

    private MethodCallback1 _callBack;
    public LaunchMsg(GameObject go):base(go)
    {
        _msgTitle = GetChildComponent<UILabel>("LabelTitle");
        _msgTip   = GetChildComponent<UILabel>("LabelTip");
        _button   = GetChild("Button");
        UIEventListener.Get(_button).onClick = OnClickOK;
    }

    /// <summary>
    /// 显示MsgBox
    /// </summary>
    /// <param name="title"></param>
    /// <param name="tip"></param>
    /// <param name="callBack"></param>
    public void SetInfo(string title, string tip, MethodCallback1 callBack = null)
    {
        _msgTitle.text = title;
        _msgTip.text = tip;
        _callBack = callBack;

        // With no callback the button is hidden, so OnClickOK can only run for a message that was
        // given a callback.
        _button.SetActive(_callBack != null);
    }

    private void OnClickOK(GameObject go)
    {
        // The callback is copied to a local before Close() so the call afterwards does not depend
        // on the field once the window has closed.
        MethodCallback1 callBack = _callBack;
        Close();
        if (null != callBack)
            callBack();
    }
}
