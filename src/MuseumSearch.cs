using BELROREN;
using UnityEngine;

/// <summary>
/// The museum's search (MuseumWindow's search button): the text typed goes to the museum window, which asks the
/// server for the works of its column that match it.
/// </summary>
public class MuseumSearch : UIWindow
{
    UIInput _content;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _content = GetChildComponent<UIInput>("Input");
        UIEventListener.Get(GetChild("Ensure")).onClick = OnClickOK;
        UIEventListener.Get(GetChild("Cancel")).onClick = OnClickCancel;
    }

    private void OnClickOK(GameObject go)
    {
        // An empty text searches nothing; the window stays for the text.
        if (!string.IsNullOrEmpty(_content.value))
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Museum, MsgAction.MA_Search, _content.value);
            UIManager.CloseWindow(ConfigData.winName, true);
        }
    }

    private void OnClickCancel(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }
}
