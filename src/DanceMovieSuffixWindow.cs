using System;
using UnityEngine;

/// <summary>
/// The end of a dance movie, over its result: OK closes it and runs the result window's OK, which
/// the result window passes in.
/// </summary>
public class DanceMovieSuffixWindow : UIWindow
{
    Action<GameObject> _onOK;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _onOK = pars.Length > 0 ? pars[0] as Action<GameObject> : null;
        UIEventListener.Get(GetChild("bg/ButtonOK")).onClick = OnClickOK;
    }

    void OnClickOK(GameObject go)
    {
        BELROREN.UIManager.CloseWindow(_configData.winName);
        if (_onOK != null)
            _onOK(go);
    }
}
