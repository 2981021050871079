using UnityEngine;

/// <summary>
/// The common message box. pars: [text], [title, text], or [text, OnBoolChange or Action<bool>]: with a callback
/// it asks, OK answering true and Cancel false; otherwise it only tells, and OK closes it.
/// </summary>
public class MessageBoxWindow : UIWindow
{
    private UILabel _title;
    private UILabel _text;
    private UIButton _ok;
    private UIButton _cancel;
    private OnBoolChange _callback;

    protected override void OnInit()
    {
        base.OnInit();
        _title = GetChildComponent<UILabel>("Mask/Background/Title");
        _text = GetChildComponent<UILabel>("Mask/Background/Label");
        _ok = GetChildComponent<UIButton>("Mask/Background/OK");
        _cancel = GetChildComponent<UIButton>("Mask/Background/Cancel");
        EventDelegate.Add(_ok.onClick, OnOKClick);
        EventDelegate.Add(_cancel.onClick, OnCancelClick);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _callback = null;
        string title = string.Empty;
        string text = pars.Length > 0 ? pars[0] as string : string.Empty;
        if (pars.Length > 1)
        {
            // An anonymous method handed in as an object comes as its natural type, Action<bool>.
            if (pars[1] is OnBoolChange || pars[1] is System.Action<bool>)
            {
                _callback = pars[1] as OnBoolChange ?? new OnBoolChange((System.Action<bool>)pars[1]);
            }
            else if (pars[1] is string)
            {
                title = text;
                text = (string)pars[1];
            }
        }
        _title.text = title;
        _text.text = text;
        _text.alignment = NGUIText.Alignment.Center;
        _cancel.gameObject.SetActive(_callback != null);
    }

    public void setShowTextAlign(NGUIText.Alignment alignment)
    {
        _text.alignment = alignment;
    }

    void OnOKClick()
    {
        Answer(true);
    }

    void OnCancelClick()
    {
        Answer(false);
    }

    protected void Answer(bool confirm)
    {
        OnBoolChange callback = _callback;
        _callback = null;
        UIManager.CloseWindow(_configData.winName);
        if (callback != null)
        {
            callback(confirm);
        }
    }
}

/// <summary>
/// The message box with one button. pars: text or title and text, then optionally a
/// MethodCallback1 that the button calls instead of closing the box (the callback closes it
/// when it is done with it).
/// </summary>
public class MessageBoxWindow2 : UIWindow
{
    private UILabel _title;
    private UILabel _text;
    private MethodCallback1 _callback;

    protected override void OnInit()
    {
        base.OnInit();
        _title = GetChildComponent<UILabel>("Mask/Background/Title");
        _text = GetChildComponent<UILabel>("Mask/Background/Label");
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OK").onClick, OnOKClick);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _callback = null;
        int count = pars.Length;
        if (count > 0 && pars[count - 1] is MethodCallback1)
        {
            _callback = (MethodCallback1)pars[count - 1];
            count--;
        }
        _title.text = count > 1 ? pars[0] as string : string.Empty;
        _text.text = count > 1 ? pars[1] as string : (count > 0 ? pars[0] as string : string.Empty);
    }

    void OnOKClick()
    {
        if (_callback != null)
        {
            _callback();
        }
        else
        {
            UIManager.CloseWindow(_configData.winName);
        }
    }
}
