/*
 * Sits on a guide target object and calls onHide, if one is assigned, whenever the object is
 * disabled; GuideArrow assigns it in SetInfo. A set static delegate replaces that body.
 */
using UnityEngine;
public class GuideArrowTarget : LuaBehaviour {
    public VoidCallBack onHide;
    XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnDisable;
    public GuideArrowTarget()
    {
        if (_c__Hitfix0_ctor != null)
        {
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
        }
    }

    void OnDisable()
    {
        if (__Hitfix0_OnDisable != null)
        {
            __Hitfix0_OnDisable(__Hitfix_xluaStateTable);
            return;
        }

        if(onHide != null)
        {
            onHide();
        }
    }
	
}
