/*
 * Notice window that formats one of two language strings with the MARRIAGE_LVL config value. It
 * offers three buttons: close, open DanceHallWindow, or open ShopWindow.
 */
using UnityEngine;
using BELROREN;

public class LoversTreeCloseLimitWindow : UIWindow
{
    private UILabel _contentLabel;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        //添加事件
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonClose").onClick, OnCloseClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonNO").onClick, OnGameClick);
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/ButtonOK").onClick, OnShopClick);

        _contentLabel = GetChildComponent<UILabel>("Mask/LabelContent");
        // With no open parameters template 2441 is used; any parameter at all, whatever its value,
        // selects 2442.
        if (pars.Length == 0)
        {
            _contentLabel.text = string.Format(Helper.GetLanguage(2441), Helper.GetGlobalConfig("MARRIAGE_LVL"));
        }
        else
        {
            _contentLabel.text = string.Format(Helper.GetLanguage(2442), Helper.GetGlobalConfig("MARRIAGE_LVL"));
        }
        
    }


    private void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    private void OnGameClick()
    {
        UIManager.CloseWindow(_configData.winName);
        // Both navigation buttons close this window before they open their target window.
        UIManager.OpenWindow("DanceHallWindow");
    }

    private void OnShopClick()
    {
        UIManager.CloseWindow(_configData.winName);
        UIManager.OpenWindow("ShopWindow", 1);      //打开商店
    }
}
