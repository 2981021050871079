/*
 * Keeps two lists of item ids, a cart and a saved list, each capped at 50. It also holds a flag
 * set by MarkSaveLook and a separate list of ids exposed as-is. Each method and getter first
 * checks its own static delegate field. When that field is set, the call goes to the delegate with
 * the instance's LuaTable, and the C# body is skipped. That LuaTable is the value returned by the
 * constructor delegate, and it stays null when that delegate is unset.
 */
using System;
using System.Collections.Generic;
using XLua;

public class CartData
{
    /// <summary>
    /// The three lists are created before the constructor delegate runs, so the delegate receives
    /// an instance whose lists already exist.
    /// </summary>
    public CartData()
    {
        this.mCarItems = new List<int>();
        this.mSaveItems = new List<int>();
        this.tryOnSelectItemIds = new List<int>();
        if (_c__Hitfix0_ctor != null)
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
    }

    public bool AddCartItem(int id)
    {
        if (__Hitfix0_AddCartItem != null)
            return __Hitfix0_AddCartItem(__Hitfix_xluaStateTable, id);

        // An id already in the cart counts as success and is not added twice, even when the cart
        // is full; a new id is refused once 50 are held. Example: with 50 ids held, re-adding one
        // of them returns true, while a 51st distinct id returns false.
        if (mCarItems.Contains(id))
            return true;

        if (mCarItems.Count >= 50)
            return false;

        mCarItems.Add(id);
        return true;
    }

    public bool AddSaveItem(int id)
    {
        if (__Hitfix0_AddSaveItem != null)
            return __Hitfix0_AddSaveItem(__Hitfix_xluaStateTable, id);

        // Same rules as the cart, with its own separate limit of 50.
        if (mSaveItems.Contains(id))
            return true;

        if (mSaveItems.Count >= 50)
            return false;

        mSaveItems.Add(id);
        return true;
    }

    public void ClearCart()
    {
        if (__Hitfix0_ClearCart != null)
        {
            __Hitfix0_ClearCart(__Hitfix_xluaStateTable);
            return;
        }
        // Clearing the cart also drops the flag set by MarkSaveLook; ClearSave leaves that flag
        // alone.
        this.mSaveLook = false;
        this.mCarItems.Clear();
    }

    public void ClearSave()
    {
        if (__Hitfix0_ClearSave != null)
        {
            __Hitfix0_ClearSave(__Hitfix_xluaStateTable);
            return;
        }
        this.mSaveItems.Clear();
    }

    public int GetCartItemBagCount()
    {
        if (__Hitfix0_GetCartItemBagCount != null)
            return __Hitfix0_GetCartItemBagCount(__Hitfix_xluaStateTable);

        // Each cart id is looked up through ShopDataManager, and it is counted only when its
        // ShopType is not 3. Example: a cart of [a, b, c] where only b has ShopType 3 gives 2.
        int count = 0;
        foreach (int num2 in this.mCarItems)
        {
            if (ShopDataManager.Instance.GetItemByItemId(num2).ShopType != 3)
            {
                count++;
            }
        }
        return count;
    }

    public void MarkSaveLook()
    {
        if (__Hitfix0_MarkSaveLook != null)
        {
            __Hitfix0_MarkSaveLook(__Hitfix_xluaStateTable);
            return;
        }
        this.mSaveLook = true;
    }

    public void RemoveCartItem(int id)
    {
        if (__Hitfix0_RemoveCartItem != null)
        {
            __Hitfix0_RemoveCartItem(__Hitfix_xluaStateTable, id);
            return;
        }
        // Removes one occurrence of the id; an absent id leaves the list unchanged.
        if (this.mCarItems.Contains(id))
        {
            this.mCarItems.Remove(id);
        }
    }

    public void RemoveSaveItem(int id)
    {
        if (__Hitfix0_RemoveSaveItem != null)
        {
            __Hitfix0_RemoveSaveItem(__Hitfix_xluaStateTable, id);
            return;
        }
        if (this.mSaveItems.Contains(id))
        {
            this.mSaveItems.Remove(id);
        }
    }

    public bool SavedHasItem(int id)
    {
        if (__Hitfix0_SavedHasItem != null)
            return __Hitfix0_SavedHasItem(__Hitfix_xluaStateTable, id);

        return this.mSaveItems.Contains(id);
    }

    /// <summary>
    /// Returns the live list; this class only creates it, so its contents are whatever callers put
    /// there.
    /// </summary>
    public List<int> TryOnSelectItemIds
    {
        get
        {
            if (__Hitfix0_get_TryOnSelectItemIds != null)
                return __Hitfix0_get_TryOnSelectItemIds(__Hitfix_xluaStateTable);

            return this.tryOnSelectItemIds;
        }
    }

    /// <summary>
    /// The live cart list is returned, so callers adding to it directly bypass the duplicate check
    /// and the 50 limit in AddCartItem.
    /// </summary>
    public List<int> CartItems
    {
        get
        {
            if (__Hitfix0_get_CartItems != null)
                return __Hitfix0_get_CartItems(__Hitfix_xluaStateTable);

            return this.mCarItems;
        }
    }

    public bool SaveLook
    {
        get
        {
            if (__Hitfix0_get_SaveLook != null)
                return __Hitfix0_get_SaveLook(__Hitfix_xluaStateTable);

            return this.mSaveLook;
        }
    }

    public List<int> SaveItems
    {
        get
        {
            if (__Hitfix0_get_SaveItems != null)
                return __Hitfix0_get_SaveItems(__Hitfix_xluaStateTable);

            return this.mSaveItems;
        }
    }

    private List<int> mCarItems;
    private bool mSaveLook;
    private List<int> mSaveItems;
    private List<int> tryOnSelectItemIds;
    private LuaTable __Hitfix_xluaStateTable;
    private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor = null;
    private static __Gen_Hotfix_Delegate255 __Hitfix0_get_TryOnSelectItemIds = null;
    private static __Gen_Hotfix_Delegate158 __Hitfix0_AddCartItem = null;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_RemoveCartItem = null;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_MarkSaveLook = null;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_ClearCart = null;
    private static __Gen_Hotfix_Delegate255 __Hitfix0_get_CartItems = null;
    private static __Gen_Hotfix_Delegate52 __Hitfix0_get_SaveLook = null;
    private static __Gen_Hotfix_Delegate255 __Hitfix0_get_SaveItems = null;
    private static __Gen_Hotfix_Delegate158 __Hitfix0_AddSaveItem = null;
    private static __Gen_Hotfix_Delegate102 __Hitfix0_RemoveSaveItem = null;
    private static __Gen_Hotfix_Delegate49 __Hitfix0_ClearSave = null;
    private static __Gen_Hotfix_Delegate158 __Hitfix0_SavedHasItem = null;
    private static __Gen_Hotfix_Delegate81 __Hitfix0_GetCartItemBagCount = null;
}
