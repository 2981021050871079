/*
 * Simple tips window: opening it hooks the close button, and a click closes the window by its
 * configured name.
 */
using UnityEngine;
using BELROREN;

public class CharmTipsWindow : UIWindow
{
    private UIButton closeBtn;

    protected override void OnOpen(params object[] pars)
    {
        closeBtn = this.GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
    }
    
    public void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }
}
