/*
 * Hands each guide configuration unit read by the base config loader to the GuideManager
 * singleton, and clears the manager's guide config when the loader is cleared. Every member first
 * checks its static delegate field; when one is set, the call goes to it with the Lua table that
 * the constructor obtained, and the C# body is skipped.
 */
using UnityEngine;
using BELROREN;

public class DataGuideLoader : CWUtils. ConfigLoader<NoviceGuide>  
{
    XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate75 __Hitfix0_OnGetUnit;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_Clear;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_GetUnitsFromLua;

    public DataGuideLoader()
    {
        if (_c__Hitfix0_ctor != null)
        {
            // The table is kept per instance and passed to every delegate below; it stays null
            // when no constructor delegate is set.
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
        }
    }


    protected override bool OnGetUnit(NoviceGuide metaUnit)
    {
        if (__Hitfix0_OnGetUnit != null)
        {
            return __Hitfix0_OnGetUnit(__Hitfix_xluaStateTable, metaUnit);
        }
        Singleton<GuideManager>.Instance.AddGuideConfig(metaUnit);
        // Each unit is added to the manager before true is returned, so nothing here rejects a
        // unit.
        return true;

    }

    protected override void Clear()
    {
        if (__Hitfix0_Clear != null)
        {
            __Hitfix0_Clear(__Hitfix_xluaStateTable);
            return;
        }
        Singleton<GuideManager>.Instance.ClearGuideConfig();
    }

    protected override void GetUnitsFromLua() {
        if (__Hitfix0_GetUnitsFromLua != null)
        {
            __Hitfix0_GetUnitsFromLua(__Hitfix_xluaStateTable);
            return;
        }
    }
}
