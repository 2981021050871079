using UnityEngine;

/// <summary>
/// The warning shown at start when the device lacks what singing needs (a microphone); OK closes
/// it.
/// </summary>
public class MessageBoxWindowEquipmentWarning : UIWindow
{
    public static void CheckEquipentSupport()
    {
        if (Microphone.devices.Length == 0)
        {
            UIManager.OpenWindow("MessageBoxWindowEquipmentWarning", Helper.GetLanguage(4132));
        }
    }

    /// <summary>
    /// pars: 1--警告文字
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        if (pars.Length > 0)
        {
            GetChildComponent<UILabel>("Mask/Background/Label").text = pars[0] as string;
        }
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/Background/OK").onClick, new EventDelegate.Callback(this.OnOKClick));
    }

    void OnOKClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
