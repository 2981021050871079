/*
 * Shows a message in a label, then closes its own window after a timer. The first open parameter
 * is either plain text or a MultiColorLabelTool, which attaches to the label and draws its own
 * cells.
 */
using UnityEngine;
using BELROREN;

public class ConfessOKJumpWindow : UIWindow
{

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        UILabel LabelContent = GetChildComponent<UILabel>("Mask/LabelContent");
        
        if (pars[0] is string)
        {
            LabelContent.text = pars[0] as string;
        }
        else if (pars[0] is MultiColorLabelTool)
        {
            (pars[0] as MultiColorLabelTool).SetLabel(LabelContent);
        }
        
        // After 3 timer units cbClose closes the window.
        Singleton<TimerManager>.Instance.AddTimer(3, cbClose, new object[0]);
    }

    void cbClose(object[] pars)
    {
        UIManager.CloseWindow(_configData.winName);
    }
}
