/*
 * Keeps one shared registry of items keyed by ID, plus an index grouped first by Type and then by
 * SubType. AddItem is the only method that writes to either collection, and it keeps both in step
 * by replacing an entry with the same ID instead of adding a second one. Lookups either read the
 * index or scan every registered item with a filter. Static helpers return fixed item codes and
 * colour strings by gender or quality. showNormalPresentEff uses the registry to find an item's
 * linked effect and queues it in the effect window.
 */
using System.Collections.Generic;
using BELROREN;
using XLua;

public class ItemDataManager
{
    private static int Microphone_Boy = 169;
    private static int Microphone_Girl = 170;

    private static int Face_Boy = 1000;
    private static int Face_Girl = 1500;

    /// <summary>
    /// 存储所有商品的容器<itemCode, item>
    /// </summary>
    private Dictionary<int, Item> mItems;

    /// <summary>
    /// Two-level index: Type, then SubType, then the items of that pair in the order they were
    /// first added.
    /// </summary>
    private Dictionary<int, Dictionary<int, List<Item>>> mClassify;

    /// <summary>
    /// 道具使用数量，默认为1，调用接口可设置
    /// </summary>
    private int useItemCount = 1;

    /// <summary>
    /// 构造函数，建立容器数据
    /// </summary>
    private ItemDataManager()
    {
        mItems = new Dictionary<int, Item>();
        mClassify = new Dictionary<int, Dictionary<int, List<Item>>>();
    }

    public static int GetMicrophone(Gender gender)
    {
        // Any gender other than Boy, including the default of an unknown item, gets the girl code.
        return (gender == Gender.Boy) ? Microphone_Boy : Microphone_Girl;
    }

    public static int GetDefulatFace(Gender gender)
    {
        return (gender == Gender.Boy) ? Face_Boy : Face_Girl;
    }

    private static ItemDataManager mInstance;

    /// <summary>
    /// 单一实例方法
    /// </summary>
    public static ItemDataManager Instance
    {
        get
        {
            // Created on first access, so no data exists until the first call.
            if (mInstance == null)
            {
                mInstance = new ItemDataManager();
            }
            return mInstance;
        }
    }

    public static string GetPlayerNameColorStr()
    {
        return "04faf1";
    }

    public static string GetQualityColorStr(int quality)
    {
        string color = string.Empty;
        // A quality outside the four listed cases returns an empty string.
        switch (quality)
        {
            case (int)Quality.White:
                color = "51d451";
                break;
            case (int)Quality.Blue:
                color = "01a2ff";
                break;
            case (int)Quality.Purple:
                color = "f905b7";
                break;
            case (int)Quality.Yellow:
                color = "ff7200";
                break;
            default:
                break;
        }

        return color;
    }

    /// <summary>
    /// 添加或更新商品，并按大类、小类归档
    /// </summary>
    /// <param name="item"></param>
    public void AddItem(Item item)
    {
        // Replacing an ID that is already present keeps one entry per ID.
        if (!mItems.ContainsKey(item.ID))
        {
            mItems.Add(item.ID, item);
        }
        else
        {
            mItems[item.ID] = item;
        }

        Dictionary<int, List<Item>> subtypeItems;
        if (!mClassify.ContainsKey(item.Type))
        {
            subtypeItems = new Dictionary<int, List<Item>>();
            mClassify.Add(item.Type, subtypeItems);
        }
        List<Item> items;
        if (!mClassify[item.Type].ContainsKey(item.SubType))
        {
            items = new List<Item>();
            mClassify[item.Type].Add(item.SubType, items);
        }

        int index = -1;
        // Replacing in place keeps the item's original position in its sub-type list when it is
        // added again.
        if ((index = mClassify[item.Type][item.SubType].FindIndex((a) => a.ID == item.ID)) != -1)
        {
            mClassify[item.Type][item.SubType][index] = item;
        }
        else
        {
            mClassify[item.Type][item.SubType].Add(item);
        }

    }

    /// <summary>
    /// 设置道具使用数量，默认为1，br父道具要使用数量大于1时使用
    /// </summary>
    /// <param name="count"></param>
    public void SetUseItemCount(int count)
    {
        useItemCount = count;
    }
    /// <summary>
    /// 获取道具使用数量
    /// </summary>
    /// <returns></returns>
    public int GetUseItemCount()
    {
        return useItemCount;
    }

    /// <summary>
    /// 获取指定商品的商品信息
    /// </summary>
    /// <param name="id">商品code</param>
    /// <returns>商品信息类</returns>
    public Item GetItem(int id)
    {
        if (mItems.ContainsKey(id))
        {
            return mItems[id];
        }

        // Never returns null: a missing ID yields a fresh empty item, so callers such as
        // CheckGender and IsPropItem see default values for unknown codes.
        return new Item();
    }

    /// <summary>
    /// 设置商品的提示信息
    /// </summary>
    /// <param name="id"></param>
    /// <param name="tip"></param>
    public void SetItemTip(int id, string tip)
    {
        // Uses the indexer directly, so an ID that was never added throws KeyNotFoundException.
        mItems[id].SetTip(tip);
    }

    /// <summary>
    /// Returns the stored list itself, not a copy, or null when either level has no entry.
    /// </summary>
    public List<Item> GetItems(int bigType, int smallType)
    {
        if (mClassify.ContainsKey(bigType) && mClassify[bigType].ContainsKey(smallType))
        {
            return mClassify[bigType][smallType];
        }

        return null;
    }

    /// <summary>
    /// 检查商品性别
    /// </summary>
    /// <param name="id">商品Code</param>
    /// <returns>商品性别enum类型</returns>
    public static Gender CheckGender(int id)
    {
        var item = ItemDataManager.Instance.GetItem(id);
        return item.Gender;
    }

    /// <summary>
    /// 清理本地的商品数据
    /// </summary>
    public void Clear()
    {
        mItems.Clear();
    }

    public List<Item> GetPropItems()
    {
        List<Item> items = new List<Item>();
        foreach (var item in mItems.Values)
        {
            if (item.ActiveOpen == 2 || item.ID == 100063 || item.ID == 100064)// 道具(可默认打开的道具需要在 IsPropItem函数里也修改下)
            {
                items.Add(item);
            }
        }
        return items;
    }

    /// <summary>
    /// Must match the filter in GetPropItems; an unknown code gives an empty item with ActiveOpen 0
    /// and ID 0, so the result is false.
    /// </summary>
    public bool IsPropItem(int itemCode)
    {
        var item = GetItem(itemCode);
        return item.ActiveOpen == 2 || item.ID == 100063 || item.ID == 100064;
    }

    public List<Item> GetPetFoodItems()
    {
        List<Item> items = new List<Item>();
        foreach (var item in mItems.Values)
        {
            if (item.Type == 1 && item.SubType == 324)// 道具
            {
                items.Add(item);
            }
        }
        return items;
    }

    public List<Item> GetGroupItems(int group)
    {
        List<Item> items = new List<Item>();
        foreach (var item in mItems.Values)
        {
            if (item.Group == group)
            {
                items.Add(item);
            }
        }
        return items;
    }

    /***************************************
     * 描述：
     *   显示普通道具赠送特效
     **************************************/
    public void showNormalPresentEff(int itemCode, int itemCnt, EffectWindow effWindow)
    {
        // Without a window passed in, the effect window is opened and fetched; if that still
        // yields nothing there is nowhere to show the effect.
        if(effWindow == null)
        {
            UIManager.OpenWindow("EffectWindow");
            effWindow = UIManager.GetWindow("EffectWindow") as EffectWindow;

            if(effWindow == null)
                return;     //-特效界面打开失败的话则没必要继续下去了-//
        }
        
        switch(itemCode)
        {
            case 200007:
            case 200019:
            case 200031:
                break;

            default:
                Item item = ItemDataManager.Instance.GetItem(itemCode);
                if(item.EffectItem > 0)
                {
                    var effect = Singleton<DataManager>.Instance._effectDatas.GetUnit(item.EffectItem, true);
                    // An effect whose time is zero or negative is shown for a default of 4
                    // seconds.
                    float seconds = effect.time > 0 ? effect.time : 4f;
                    effWindow.addEffect(new EffectWindow.EffThing(item.EffectItem, itemCnt, seconds, string.Empty));
                }
                break;
        }
    }

}
