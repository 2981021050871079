/*
 * Wraps one ring row object. The constructor caches its icon, labels, currency icons and buttons,
 * and wires the buy and change buttons to OnClickBuy and OnClickChange. Both handlers forward to
 * their xLua hotfix delegates when one is set.
 */
using UnityEngine;
using XLua;

public class RingItem
{
    private GameObject m_Root;
    private UITexture m_Icon;
    private UILabel m_LabelName;
    private UILabel m_LabelPrice;
    private GameObject m_CoinIcon;
    private GameObject m_GemIcon;
    private GameObject m_BtnBuy;
    private UIButton m_BtnChange;

    private int m_Ring;
    private CostType m_CostType;
    private int m_Price;

    private LuaTable __Hitfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate115 _c__Hitfix0_ctor;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickBuy;
    private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickChange;

    public RingItem(GameObject go)
    {
        m_Root = go;
        m_Icon = Helper.GetElement<UITexture>(go, "Icon");
        m_LabelName = Helper.GetElement<UILabel>(go, "LabelName");
        m_LabelPrice = Helper.GetElement<UILabel>(go, "LabelPrice");
        m_CoinIcon = Helper.GetGo(go, "CoinIcon");
        m_GemIcon = Helper.GetGo(go, "GemIcon");
        m_BtnBuy = Helper.GetGo(go, "ButtonBuy");
        m_BtnChange = Helper.GetElement<UIButton>(go, "ButtonChange");

        UIEventListener.Get(m_BtnBuy).onClick = OnClickBuy;
        UIEventListener.Get(m_BtnChange.gameObject).onClick = OnClickChange;
        // The constructor hook runs after widgets and listeners are bound, so a Lua replacement
        // gets a fully wired row; it also receives the row object.
        if (_c__Hitfix0_ctor != null) { __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this, go); }
    }

    private void OnClickBuy(GameObject go)
    {
        if (__Hitfix0_OnClickBuy != null) { __Hitfix0_OnClickBuy(__Hitfix_xluaStateTable, go); return; }
    }

    private void OnClickChange(GameObject go)
    {
        if (__Hitfix0_OnClickChange != null) { __Hitfix0_OnClickChange(__Hitfix_xluaStateTable, go); return; }
    }
}
