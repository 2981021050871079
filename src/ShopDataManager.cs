using System.Collections.Generic;
using System.IO;
using BELROREN;
using BELROREN.Lua;
using ProtoBuf;
using XLua;

/// <summary>
/// The shop: the entries of the shop config (kept on the Lua side, one table per entry, read here
/// as ShopItem), looked up by shop id or by the item sold and listed by page for the shop windows;
/// the discount shop's entries from the server; and the cart being filled (the counts picked per
/// shop id and the totals after discount cards).
/// </summary>
public class ShopDataManager : Singleton<ShopDataManager>
{
    /// <summary>
    /// The cart's totals in gold and in gems after discount cards.
    /// </summary>
    public int GoldCutoffCost;
    public int GermCutoffCost;

    /// <summary>
    /// The count picked in the cart, by shop id.
    /// </summary>
    public Dictionary<int, uint> SelectShopItemNums = new Dictionary<int, uint>();

    private List<ShopItem> _items;
    private Dictionary<int, LuaTable> _tables;
    private List<ZhekouShopItem> _zhekouItems = new List<ZhekouShopItem>();

    public ShopDataManager()
    {
        TCPClient client = Singleton<Client>.Instance._tcpClient;
        if (client != null)
        {
            client.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_ZHEKOU_INFO, new HandleMsgCallback(OnZhekouInfoRes));
        }
    }

    /// <summary>
    /// Called when the shop config is loaded again; the entries are read anew on next use.
    /// </summary>
    public void Clear()
    {
        _items = null;
        _tables = null;
    }

    public ShopItem GetItem(int shopId)
    {
        return GetItems().Find(s => s.ShopID == shopId);
    }

    /// <summary>
    /// Every entry that sells the item, in shop order.
    /// </summary>
    public List<ShopItem> GetItemShops(int itemId)
    {
        List<ShopItem> list = GetItems().FindAll(s => s.ID == itemId);
        list.Sort((a, b) => a.Order.CompareTo(b.Order));
        return list;
    }

    /// <summary>
    /// The item's entry on sale, else its first entry; an empty entry (not on sale) when the shop
    /// does not sell it.
    /// </summary>
    public ShopItem GetItemByItemId(int itemId)
    {
        List<ShopItem> list = GetItemShops(itemId);
        foreach (ShopItem item in list)
        {
            if (item.Sale)
            {
                return item;
            }
        }
        return list.Count > 0 ? list[0] : new ShopItem();
    }

    /// <summary>
    /// A page of a shop: the shown entries of that shop type and classification; on the dress
    /// pages only those of the given body. The search filters: money type (a MONEYTYPE: diamonds or
    /// gold) and label (0 for all) and a part of the name; ordertype 1 sorts by price up, 2 down, else by the shop's order.
    /// </summary>
    public List<ShopItem> GetClassifications(int shopType, Gender gender, ShopClassification ssc, bool isSelfGender = true, int moneytype = 0, int ordertype = 0, int tagtype = 0, string searchkey = "")
    {
        GetItems();
        List<ShopItem> list = new List<ShopItem>();
        foreach (ShopItem item in _items)
        {
            if (item.ShopType != shopType || !item.IsShow || _tables[item.ShopID].Get<int>("classification") != (int)ssc)
            {
                continue;
            }
            if (IsDress(ssc))
            {
                Item data = ItemDataManager.Instance.GetItem(item.ID);
                if (data != null && data.Gender != gender)
                {
                    continue;
                }
            }
            if ((moneytype != 0 && (item.CostType == CostType.Diamond ? MONEYTYPE.MCASH : MONEYTYPE.GCASH) != (MONEYTYPE)moneytype)
                || (tagtype != 0 && (int)item.Status != tagtype)
                || (!string.IsNullOrEmpty(searchkey) && (item.Name == null || !item.Name.Contains(searchkey))))
            {
                continue;
            }
            list.Add(item);
        }
        if (ordertype == 1)
        {
            list.Sort((a, b) => a.Cost.CompareTo(b.Cost));
        }
        else if (ordertype == 2)
        {
            list.Sort((a, b) => b.Cost.CompareTo(a.Cost));
        }
        else
        {
            list.Sort((a, b) => a.Order.CompareTo(b.Order));
        }
        return list;
    }

    public ZhekouShopItem GetZhekouItem(int id)
    {
        return _zhekouItems.Find(z => z.id == id);
    }

    private static bool IsDress(ShopClassification ssc)
    {
        switch (ssc)
        {
            case ShopClassification.SC_Hair:
            case ShopClassification.SC_Coat:
            case ShopClassification.SC_Pant:
            case ShopClassification.SC_Suit:
            case ShopClassification.SC_Shoes:
            case ShopClassification.SC_Wing:
            case ShopClassification.SC_Body:
            case ShopClassification.SC_Face:
            case ShopClassification.SC_Cloth:
                return true;
        }
        return false;
    }

    /// <summary>
    /// Reads the shop config's tables from Lua once; none while Lua has no shop config.
    /// </summary>
    private List<ShopItem> GetItems()
    {
        if (_items == null)
        {
            _items = new List<ShopItem>();
            _tables = new Dictionary<int, LuaTable>();
            List<LuaTable> tables = new List<LuaTable>();
            if (CSharpCallLuaFunctions.LuaConfigsToList != null)
            {
                CSharpCallLuaFunctions.LuaConfigsToList(typeof(ShopDetail).ToString(), tables);
            }
            foreach (LuaTable table in tables)
            {
                ShopItem item = new ShopItem(table);
                _items.Add(item);
                _tables[item.ShopID] = table;
            }
        }
        return _items;
    }

    private void OnZhekouInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketShopZhekouInfoRes res = Serializer.Deserialize<CS_PacketShopZhekouInfoRes>(ms);
        _zhekouItems = new List<ZhekouShopItem>(res.shopinfo);
    }
}
