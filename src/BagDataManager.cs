/*
 * Keeps the client's inventory as two dictionaries keyed by item code. Entries whose catalog Type
 * is 12 go in the fragment bag, and all other entries go in the regular bag. ResetBag rebuilds
 * both from a packet list, and UpdateBagItem, UseItem and RemoveItem then edit the regular bag,
 * with UseItem dispatching client messages as counts change. Most getters scan the regular bag,
 * look each entry up in ItemDataManager, and keep it by catalog Type or SubType. Many of them then
 * sort with CompareByUse, so items matching the player's avatar slots, MountID or BaozuoID come
 * first.
 */
using BELROREN;
using System;
using System.Collections.Generic;

public class BagDataManager
{
    /// <summary>
    /// Regular bag keyed by item code. ResetBag keeps Type 12 items out of it, but UpdateBagItem
    /// does not check Type, so those items can still be added here later.
    /// </summary>
    private Dictionary<int, BagData> _BagItems;
    /// <summary>
    /// Holds the Type 12 entries. Only ResetBag fills it, and nothing in this class edits it
    /// afterward.
    /// </summary>
    private Dictionary<int, BagData> _FragmentBagItems;



    private static BagDataManager _Instance;
    /// <summary>
    /// Capacity checked by UpdateBagItem and CheckBagExtends against Size, which counts the regular
    /// bag only. Nothing here sets it, so while it stays 0 UpdateBagItem can replace entries but
    /// cannot add new ones.
    /// </summary>
    public int BagLimit;

    /// <summary>
    /// Both dictionaries are created here, so every getter returns empty results, not exceptions,
    /// before the first ResetBag.
    /// </summary>
    public BagDataManager()
    {
        this._BagItems = new Dictionary<int, BagData>();
        this._FragmentBagItems = new Dictionary<int, BagData>();

    }

    /// <summary>
    /// Creates the shared instance on first read and returns that same object on every later read.
    /// </summary>
    public static BagDataManager Instance
    {
        get
        {
            if (BagDataManager._Instance == null)
            {
                BagDataManager._Instance = new BagDataManager();
            }
            return BagDataManager._Instance;
        }
    }

    public int Size
    {
        get
        {
            return this._BagItems.Count;
        }
    }

    public int FragmentSize
    {
        get
        {
            return this._FragmentBagItems.Count;
        }
    }

    /// <summary>
    /// Clears both bags before refilling, so items missing from the packet list are dropped.
    /// Dictionary.Add throws on a repeated itemcode, which leaves the bags holding only the entries
    /// added before it. BagLimit is not checked here.
    /// </summary>
    public void ResetBag(List<PacketItemInfo> items)
    {
        this._BagItems.Clear();
        this._FragmentBagItems.Clear();
        foreach (PacketItemInfo packetItemInfo in items)
        {
            Item item = ItemDataManager.Instance.GetItem(packetItemInfo.itemcode);
            // The stored Number depends on the catalog BagType. For BagType 2 it takes the
            // packet's expireddate; for any other BagType it takes itemcnt. For example, itemcnt 5
            // with BagType 1 stores 5.
            long num = (long)((item.BagType != 2u) ? ((ulong)packetItemInfo.itemcnt) : packetItemInfo.expireddate);
            if (item.Type != 12)
            {
                this._BagItems.Add(packetItemInfo.itemcode, new BagData(packetItemInfo.itemcode, num));
            }
            else
            {
                this._FragmentBagItems.Add(packetItemInfo.itemcode, new BagData(packetItemInfo.itemcode, num));
            }
        }
    }

    public bool IsContainsThisItemById(int id)
    {
        return this._BagItems.ContainsKey(id);
    }

    /// <summary>
    /// A missing id returns BagData(0, 0) instead of null, so callers can test for ID 0 without a
    /// null check.
    /// </summary>
    public BagData GetBagItem(int id)
    {
        if (this._BagItems.ContainsKey(id))
        {
            return this._BagItems[id];
        }
        BagData result = new BagData(0, 0L);
        return result;
    }

    /// <summary>
    /// Same lookup as GetBagItem but on the fragment bag, also returning BagData(0, 0) when the id
    /// is absent.
    /// </summary>
    public BagData GetBagFragmentItem(int id)
    {
        if (this._FragmentBagItems.ContainsKey(id))
        {
            return this._FragmentBagItems[id];
        }
        BagData result = new BagData(0, 0L);
        return result;
    }

    /// <summary>
    /// For BagType 2 any nonzero Number counts as owned, including negative values such as -1. For
    /// every other BagType the Number must be positive.
    /// </summary>
    public bool CheckHasItem(int id)
    {
        if (!this._BagItems.ContainsKey(id))
        {
            return false;
        }
        if (ItemDataManager.Instance.GetItem(id).BagType == 2u)
        {
            BagData bagData = this._BagItems[id];
            return bagData.Number != 0L;
        }
        return this._BagItems[id].Number > 0L;
    }

    /// <summary>
    /// Returns a quantity only for BagType 1 items. Entries of any other BagType return 0 even when
    /// present, since their Number is not a plain count. The long is cast to int.
    /// </summary>
    public int GetItemNum(int id)
    {
        if (!this._BagItems.ContainsKey(id))
        {
            return 0;
        }
        BagData bagData = this._BagItems[id];
        Item item = ItemDataManager.Instance.GetItem(id);
        if (item.BagType != 1u)
        {
            return 0;
        }
        return (int)bagData.Number;
    }

    /// <summary>
    /// Fragment-bag version of GetItemNum with the same BagType 1 rule.
    /// </summary>
    public int GetFragmentItemNum(int id)
    {
        if (!this._FragmentBagItems.ContainsKey(id))
        {
            return 0;
        }
        BagData bagData = this._FragmentBagItems[id];
        Item item = ItemDataManager.Instance.GetItem(id);
        if (item.BagType != 1u)
        {
            return 0;
        }
        return (int)bagData.Number;
    }

    /// <summary>
    /// String form of GetItemNum for display, with the same rules and "0" on any miss.
    /// </summary>
    public string CountItem(int id)
    {
        if (!this._BagItems.ContainsKey(id))
        {
            return "0";
        }
        BagData bagData = this._BagItems[id];
        Item item = ItemDataManager.Instance.GetItem(id);
        if (item.BagType != 1u)
        {
            return "0";
        }
        return bagData.Number.ToString();
    }

    /// <summary>
    /// True when adding addCount entries would go over the limit. With Size 48 and BagLimit 50,
    /// addCount 3 gives 51 &gt; 50, which is true, while addCount 2 gives 50, which is false.
    /// </summary>
    public bool CheckBagExtends(int addCount)
    {
        return this.Size + addCount > this.BagLimit;
    }

    public void RemoveItem(int id)
    {
        if (this._BagItems.ContainsKey(id))
        {
            this._BagItems.Remove(id);
        }
    }

    /// <summary>
    /// Does nothing and sends no message when id is absent. The entry stays only while its Number
    /// is strictly greater than num. With Number 3, num 1 leaves 2, while num 3 or more removes the
    /// entry.
    /// </summary>
    public void UseItem(int id, uint num)
    {
        if (this._BagItems.ContainsKey(id))
        {
            BagData value = this._BagItems[id];
            if (value.Number > (long)((ulong)num))
            {
                value.Number -= num;
                // Stores the updated BagData back under the key, then reports the id and its new
                // Number.
                this._BagItems[id] = value;
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip, new object[]
                {
                    id,
                    value.Number
                });
            }
            else
            {
                // The entry is removed, not kept at zero, and a general refresh message is sent
                // instead of the per-item one.
                this._BagItems.Remove(id);
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BagRefresh, MsgAction.MA_BagRefresh, null);
            }
        }
    }

    /// <summary>
    /// Returns true only when a new entry was added. IDs 0 and 70000 through 70004 are rejected. An
    /// existing entry is replaced whatever the limit, yet still returns false. When the bag is
    /// full, the localized text 9001 is logged.
    /// </summary>
    public bool UpdateBagItem(BagData data)
    {
        if (data.ID == 0 || (data.ID >= 70000 && data.ID <= 70004))
        {
            return false;
        }
        if (this._BagItems.ContainsKey(data.ID))
        {
            this._BagItems[data.ID] = data;
            return false;
        }
        if (this.Size < this.BagLimit)
        {
            this._BagItems.Add(data.ID, data);
            return true;
        }
        Debugger.Log(Helper.GetLanguage(9001));
        return false;
    }

    /// <summary>
    /// Ranks an entry as in use when its ID matches a nonzero avatar slot, the MountID or the
    /// BaozuoID. In-use entries sort before the rest. Two entries of the same rank compare as 0,
    /// and List.Sort is not stable, so order within a rank is not kept.
    /// </summary>
    private int CompareByUse(BagData left, BagData right)
    {
        bool flag = false;
        bool flag2 = false;
        int num = 0;
        for (int i = 0; i < RoleManager.Instance.SelfData.Avatar.Length; i++)
        {
            num = RoleManager.Instance.SelfData.Avatar[i];
            if (num != 0 && num == left.ID)
            {
                flag = true;
                break;
            }
        }
        if (RoleManager.Instance.SelfData.MountID == left.ID)
        {
            flag = true;
        }
        if (RoleManager.Instance.SelfData.BaozuoID == left.ID)
        {
            flag = true;
        }
        for (int j = 0; j < RoleManager.Instance.SelfData.Avatar.Length; j++)
        {
            num = RoleManager.Instance.SelfData.Avatar[j];
            if (num != 0 && num == right.ID)
            {
                flag2 = true;
                break;
            }
        }
        if (RoleManager.Instance.SelfData.MountID == right.ID)
        {
            flag2 = true;
        }
        if (RoleManager.Instance.SelfData.BaozuoID == right.ID)
        {
            flag2 = true;
        }
        // Only the relative size of these weights matters. When left is in use and right is not,
        // 16777216 > 65536 returns -1, which puts left first.
        int num2 = (!flag) ? 65536 : 16777216;
        int num3 = (!flag2) ? 65536 : 16777216;
        if (num2 < num3)
        {
            return 1;
        }
        if (num2 > num3)
        {
            return -1;
        }
        return 0;
    }

    /// <summary>
    /// Every regular-bag entry except IDs from 700000 up to 799999, sorted by CompareByUse. No
    /// catalog lookup is done.
    /// </summary>
    public List<BagData> GetAllBagItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            if (current.ID < 700000 || current.ID >= 800000)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    /// <summary>
    /// Keeps only Type 0 entries with SubType 0 to 4. The single-slot getters below check SubType
    /// alone, so they can also return entries of other Types.
    /// </summary>
    public List<BagData> GetAllDressItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.Type == 0)
            {
                if (item.SubType == 1 || item.SubType == 2 || item.SubType == 3 || item.SubType == 4 || item.SubType == 0)
                {
                    list.Add(current);
                }
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    /// <summary>
    /// Keeps the listed SubTypes plus every Type 13 entry, so mount and Baozuo entries also appear
    /// here.
    /// </summary>
    public List<BagData> GetAllDecorationItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 5 || item.SubType == 209 || item.SubType == 202 || item.SubType == 203 || item.SubType == 204 || item.SubType == 205 || item.SubType == 206 || item.SubType == 6 || item.SubType == 207 || item.SubType == 201 || item.SubType == 501 || item.Type == 13)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    /// <summary>
    /// Type 1 entries other than SubType 336, which GetPersonalBoardItems returns, plus Types 2, 3,
    /// 4 and 19.
    /// </summary>
    public List<BagData> GetAllItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if ((item.Type == 1 && item.SubType != 336) || item.Type == 4 || item.Type == 2 || item.Type == 3 || item.Type == 19)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    public List<BagData> GetHairItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 1)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    /// <summary>
    /// Returns catalog Item objects, not BagData, and does not sort them. The catalog list for Type
    /// 1, SubType 304 is fetched once, then searched linearly for each bag entry.
    /// </summary>
    public List<Item> GetCutoffItems()
    {
        List<Item> list = new List<Item>();
        List<Item> items = ItemDataManager.Instance.GetItems(1, 304);
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            for (int i = 0; i < items.Count; i++)
            {
                if (item.ID == items[i].ID)
                {
                    list.Add(item);
                    break;
                }
            }
        }
        return list;
    }

    public List<BagData> GetCoatItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 2)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    public List<BagData> GetPantItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 3)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    public List<BagData> GetShoesItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 4)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    /// <summary>
    /// Keeps SubType 0 entries but excludes Type 12, because those belong to the fragment bag even
    /// if UpdateBagItem put one into the regular bag.
    /// </summary>
    public List<BagData> GetSuitItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.Type != 12 && item.SubType == 0)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    public List<BagData> GetFaceItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 5 || item.SubType == 209)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    public List<BagData> GetBodyItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 202 || item.SubType == 203 || item.SubType == 204 || item.SubType == 205 || item.SubType == 206 || item.SubType == 6 || item.Type == 3)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    /// <summary>
    /// Unlike most slot getters, this result is left unsorted.
    /// </summary>
    public List<BagData> GetBadgeItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 208)
            {
                list.Add(current);
            }
        }
        return list;
    }

    public List<BagData> GetRingItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 207)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    public List<BagData> GetWingItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 201)
            {
                list.Add(current);
            }
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    /// <summary>
    /// Copies every fragment entry without filtering, then orders them with the same in-use rule.
    /// </summary>
    public List<BagData> GetAllFragmentItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._FragmentBagItems.Values)
        {
            list.Add(current);
        }
        list.Sort(new Comparison<BagData>(this.CompareByUse));
        return list;
    }

    /// <summary>
    /// Counts only SubType 201 entries whose Number is exactly -1. Other negative or positive
    /// values are not counted.
    /// </summary>
    public int GetForeverWingCount()
    {
        int num = 0;
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 201 && current.Number == -1L)
            {
                num++;
            }
        }
        return num;
    }

    /// <summary>
    /// Counts entries, not quantities, so an entry with Number 10 adds 1.
    /// </summary>
    public int GetItemsCountBySubType(int subType)
    {
        int num = 0;
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == subType)
            {
                num++;
            }
        }
        return num;
    }

    /// <summary>
    /// Type 1 entries minus SubTypes 302, 307 and 308 (returned by GetPackageItems), 330
    /// (GetSkinColorItems) and 336 (GetPersonalBoardItems).
    /// </summary>
    public List<BagData> GetFunctionItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.Type == 1 && item.SubType != 302 && item.SubType != 307 && item.SubType != 308 && item.SubType != 330 && item.SubType != 336)
            {
                list.Add(current);
            }
        }
        return list;
    }

    public List<BagData> GetSkinColorItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 330)
            {
                list.Add(current);
            }
        }
        return list;
    }

    /// <summary>
    /// Always returns a new empty list without reading the bag.
    /// </summary>
    public List<BagData> GetEffectItems()
    {
        return new List<BagData>();
    }

    /// <summary>
    /// Always returns a new empty list without reading the bag.
    /// </summary>
    public List<BagData> GetActionItems()
    {
        return new List<BagData>();
    }

    /// <summary>
    /// Always returns a new empty list without reading the bag.
    /// </summary>
    public List<BagData> GetPetsItems()
    {
        return new List<BagData>();
    }

    public List<BagData> GetGiftItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.Type == 4)
            {
                list.Add(current);
            }
        }
        return list;
    }

    public List<BagData> GetWawaItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.Type == 20)
            {
                list.Add(current);
            }
        }
        return list;
    }

    /// <summary>
    /// Type 1 entries with SubType 302, 307 or 308, plus every Type 19 entry. The two checks cannot
    /// both add the same entry, because they need different Types.
    /// </summary>
    public List<BagData> GetPackageItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.Type == 1)
            {
                if (item.SubType == 302 || item.SubType == 307 || item.SubType == 308)
                {
                    list.Add(current);
                }
            }
            if (item.Type == 19)
            {
                list.Add(current);
            }
        }
        return list;
    }

    public List<BagData> GetRoomPresentItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 602)
            {
                list.Add(current);
            }
        }
        return list;
    }

    public List<BagData> GetOtherPresentItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 603)
            {
                list.Add(current);
            }
        }
        return list;
    }

    public List<BagData> GetInterativeItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 323)
            {
                list.Add(current);
            }
        }
        return list;
    }

    /// <summary>
    /// Type 13 with SubType 502. GetBaozuoItems uses SubType 503 in the same way.
    /// </summary>
    public List<BagData> GetMountItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.Type == 13 && item.SubType == 502)
            {
                list.Add(current);
            }
        }
        return list;
    }

    public List<BagData> GetBaozuoItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.Type == 13 && item.SubType == 503)
            {
                list.Add(current);
            }
        }
        return list;
    }

    public List<BagData> GetPersonalBoardItems()
    {
        List<BagData> list = new List<BagData>();
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.SubType == 336)
            {
                list.Add(current);
            }
        }
        return list;
    }

    /// <summary>
    /// Stops at the first entry of the given Type with a nonzero Number. Unlike CheckHasItem, a
    /// negative Number counts as held for every BagType.
    /// </summary>
    public bool CheckHasItemType(int type)
    {
        foreach (BagData current in this._BagItems.Values)
        {
            Item item = ItemDataManager.Instance.GetItem(current.ID);
            if (item.Type == type && current.Number != 0L)
            {
                return true;
            }
        }
        return false;
    }
}
