/*
 * Tip window with two buttons: the cancel button only closes it, while the OK button closes it and
 * then opens ShopWindow with argument 0. The buttons are looked up and their handlers attached on
 * each OnOpen.
 */
using UnityEngine;
using BELROREN;

public class WishTip : UIWindow
{
    private UIButton BtnClose;
    private UIButton BtnGotoShop;
    protected override void OnInit()
    {
        base.OnInit();
    }
    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        BtnClose = Helper.GetElement<UIButton>(_root, "Tip/Sprite/BtnCancel");
        BtnGotoShop = Helper.GetElement<UIButton>(_root, "Tip/Sprite/BtnOk");
        EventDelegate.Add(BtnClose.onClick, OnReturn);
        EventDelegate.Add(BtnGotoShop.onClick, OnShop);
        base.OnOpen(pars);
    }
    void OnReturn()
    {
        UIManager.CloseWindow(UINames.WishTip.ToString(), true);
    }
    void OnShop()
    {
        OnReturn();
        UIManager.OpenWindow(UINames.ShopWindow.ToString(), 0);
    }
}
