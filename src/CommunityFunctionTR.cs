/*
 * A Lua-backed panel of community buttons. Awake attaches click handlers that each open one named
 * window through the UI manager, and Start picks the charge button's art from whether the player
 * has made a first payment.
 */
using UnityEngine;

public class CommunityFunctionTR : LuaBehaviour
{
    public UIButton vipButton;
    public UIButton checkButton;
    public UIButton firstButton;
    /// <summary>
    /// 实际按钮是首充
    /// </summary>
    public UIButton chargeButton;
    public UIButton activityButton;
    public UIButton luckyDraw;
    public UISprite chargeSpr;
    // Use this for initialization
    private void Awake()
    {
        EventDelegate.Add(vipButton.onClick, OnVIP);
        EventDelegate.Add(checkButton.onClick, OnCheck);
        EventDelegate.Add(chargeButton.onClick, OnCharge);
        EventDelegate.Add(activityButton.onClick, OnActivity);
        EventDelegate.Add(luckyDraw.onClick, OnLuckyDraw);
    }

    void Start()
    {
        // The sprite is picked once here, and nothing in this class refreshes it later if the flag
        // changes.
        if (RoleManager.Instance.SelfData.HasFirstPay)
        {
            // All four button states get the same sprite, so hovering or pressing does not swap
            // the art.
            chargeSpr.spriteName = "sq_btn_chongzhi";
            chargeButton.normalSprite = "sq_btn_chongzhi";
            chargeButton.hoverSprite = "sq_btn_chongzhi";
            chargeButton.pressedSprite = "sq_btn_chongzhi";
        }
        else
        {
            chargeSpr.spriteName = "sq_btn_shouchong";
            chargeButton.normalSprite = "sq_btn_shouchong";
            chargeButton.hoverSprite = "sq_btn_shouchong";
            chargeButton.pressedSprite = "sq_btn_shouchong";

        }
    }

    void OnCharge()
    {
        // The flag is read again at click time. Before a first payment the button opens the
        // first-pay offer window, and afterwards it opens the ordinary pay window.
        var hasFirstPay = RoleManager.Instance.SelfData.HasFirstPay;
        if (!hasFirstPay)
        {
            BELROREN.UIManager.OpenWindow(UINames.FirstPaySurprise.ToString());
        }
        else
        {
            BELROREN.UIManager.OpenWindow(UINames.Pay.ToString());
        }
    }

    void OnVIP()
    {
        BELROREN.UIManager.OpenWindow(UINames.Vip.ToString());
    }

    void OnCheck()
    {
        BELROREN.UIManager.OpenWindow(UINames.DailySign.ToString());
    }

    void OnActivity()
    {
        BELROREN.UIManager.OpenWindow(UINames.WonderfulActivities.ToString());
    }
    void OnLuckyDraw()
    {
        BELROREN.UIManager.OpenWindow(UINames.LuckyDrawWindow.ToString());
    }
}
