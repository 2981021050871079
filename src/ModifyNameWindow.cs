using UnityEngine;

/// <summary>
/// The box to give something a new name. pars: title, tip, the MethodCallback3 to answer and the
/// current name. OK answers (true, new name), Cancel answers (false); both close the box.
/// </summary>
public class ModifyNameWindow : UIWindow
{
    private UIInput _input;
    private MethodCallback3 _callback;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        GetChildComponent<UILabel>("Mask/Background/Title").text = pars[0] as string;
        GetChildComponent<UILabel>("Mask/Background/Tip").text = pars[1] as string;
        _callback = pars[2] as MethodCallback3;
        _input = GetChildComponent<UIInput>("Mask/Background/Input");
        _input.value = pars.Length > 3 ? pars[3] as string : string.Empty;
        UIEventListener.Get(GetChild("Mask/Background/OK")).onClick = OnOKClick;
        UIEventListener.Get(GetChild("Mask/Background/Cancel")).onClick = OnCancelClick;
    }

    void OnOKClick(GameObject go)
    {
        Answer(true, _input.value);
    }

    void OnCancelClick(GameObject go)
    {
        Answer(false, null);
    }

    void Answer(bool ok, string name)
    {
        MethodCallback3 callback = _callback;
        _callback = null;
        UIManager.CloseWindow(_configData.winName);
        if (callback != null)
        {
            callback(ok, name);
        }
    }
}
