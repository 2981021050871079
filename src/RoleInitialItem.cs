/*
 * Describes one starting appearance choice: a gender, a body part, a name and a list of model ids.
 * The four-argument constructor parses the model ids from a '|'-separated string.
 * RoleManager.GetInitialItems builds these from its data table and groups them by part.
 */
using System;
using System.Collections.Generic;
using XLua;

public class RoleInitialItem
{
    public RoleInitialItem()
    {
        this.mModels = new List<int>();
        if (_c__Hitfix0_ctor != null)
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
    }

    public RoleInitialItem(Gender gender, RolePart site, string name, string models)
    {
        this.mModels = new List<int>();
        this.mSite = site;
        this.mName = name;
        this.mGender = gender;
        // Each segment must be an integer; an empty segment, as in "12||34" or after a trailing
        // '|', makes int.Parse throw. Example: "12|34" gives models [12, 34].
        foreach (string str in models.Split(new char[] { '|' }))
        {
            this.mModels.Add(int.Parse(str));
        }

        // This constructor has its own delegate, separate from the parameterless one, and passes
        // it the raw arguments.
        if (_c__Hitfix1_ctor != null)
            __Hitfix_xluaStateTable = _c__Hitfix1_ctor(this, gender, site, name, models);
    }

    public string Name
    {
        get
        {
            if (__Hitfix0_get_Name != null)
                return __Hitfix0_get_Name(__Hitfix_xluaStateTable);

            return this.mName;
        }
    }

    public int[] Models
    {
        get
        {
            if (__Hitfix0_get_Models != null)
                return __Hitfix0_get_Models(__Hitfix_xluaStateTable);

            // ToArray gives a fresh copy on each call, so changing the result does not touch the
            // stored list.
            return this.mModels.ToArray();
        }
    }

    public RolePart Site
    {
        get
        {
            if (__Hitfix0_get_Site != null)
                return __Hitfix0_get_Site(__Hitfix_xluaStateTable);

            return this.mSite;
        }
    }

    public Gender Gender
    {
        get
        {
            if (__Hitfix0_get_Gender != null)
                return __Hitfix0_get_Gender(__Hitfix_xluaStateTable);

            return this.mGender;
        }
    }

    private RolePart mSite;
    private Gender mGender;
    private string mName;
    private List<int> mModels;
    private LuaTable __Hitfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    private static __Gen_Hotfix_Delegate467 _c__Hitfix1_ctor = null;
    private static __Gen_Hotfix_Delegate51 __Hitfix0_get_Name = null;
    private static __Gen_Hotfix_Delegate401 __Hitfix0_get_Models = null;
    private static __Gen_Hotfix_Delegate466 __Hitfix0_get_Site = null;
    private static __Gen_Hotfix_Delegate334 __Hitfix0_get_Gender = null;
}
