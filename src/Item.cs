/*
 * Holds the description of a single item, read from one of two data sources, and exposes it
 * through read-only properties. The ItemDetail constructor fills almost every field and derives
 * the slot from the sub-type. It then parses two compact strings into the binding and effect
 * dictionaries. The RewardDetail constructor fills a smaller set of fields plus the arrays of
 * sub-item codes and counts; every other field keeps its default. Both dictionaries are created in
 * every constructor, so callers can read them without checking for null.
 */
using System.Collections.Generic;
using System.Linq;
using BELROREN;

public class Item
{
    /// <summary>
    /// 顺序为：id|high_heeled_shoes|bigtype|smalltype|minlevel|name|modelid|gender|tips
    /// </summary>
    private int _id;
    private bool _heel;
    private int _type;
    private int _subType;
    private uint _level;
    private string _name;
    private string _avatar;
    /// <summary>
    /// Derived slot index rather than a table value; only the ItemDetail constructor sets it, so it
    /// is 0 for items built any other way.
    /// </summary>
    private int _site;
    private Gender _gender;
    private string _tip;
    /// <summary>
    /// Filled only by the RewardDetail constructor, together with _subItemNums; both stay null for
    /// items built from ItemDetail or with no arguments.
    /// </summary>
    private int[] _subItems;
    private int[] _subItemNums;

    private string _halo;

    private uint _bagType;
    private bool _canDelete;
    /// <summary>
    /// The ItemDetail path copies the integer as-is, while the reward path maps its bool to 1 or 0;
    /// ItemDataManager also treats the value 2 as marking a prop item.
    /// </summary>
    private int _activeOpen;
    private int _quality;
    private int _value;
    private int _value2;

    private int _effectItem;

    private int _charm;

    private bool _fromBtnBuy;
    private string _useTip;

    private bool _canFly;

    /// <summary>
    /// Not read from data directly: it is true whenever the lovers value stored in _loverCoat is
    /// non-zero.
    /// </summary>
    private bool _isLoverCoat;
    private int _loverCoat;
    private int _swimsuit;

    private int _group;

    //all sub avatar and material binding info : key --> avatar, value --> material file name
    private Dictionary<string, string> _bindingInfo;

    //key --> trigger, value --> avatar file name
    private Dictionary<string, string> _EffectInfo;

    /// <summary>
    /// Empty item with all defaults; ItemDataManager.GetItem returns one of these for unknown IDs,
    /// so its ID is 0 and its Gender is the enum's zero value.
    /// </summary>
    public Item()
    {
        _bindingInfo = new Dictionary<string, string>();
        _EffectInfo = new Dictionary<string, string>();
    }

    /// <summary>
    /// 服务器端用
    /// </summary>
    /// <param name="item"></param>
    public Item(ItemDetail item)
    {
        _bindingInfo = new Dictionary<string, string>();
        _EffectInfo = new Dictionary<string, string>();
        _id = item.itemcode;
        _heel = item.high_heeled_shoes;
        _type = (int)item.bigtype;
        _subType = (int)item.smalltype;
        _level = (uint)item.minlevel;
        _name = item.name;
        _avatar = item.modelid;
        // The gender is narrowed to a byte before the enum cast, so only its low eight bits reach
        // the Gender value.
        _gender = (Gender)(byte)(int)item.gender;
        _tip = item.tips;
        _bagType = (uint)(int)item.numtype;
        _canDelete = item.delete;
        _activeOpen = item.active_open;
        _value = item.value;
        _value2 = item.value2;
        _quality = item.quality;
        _charm = item.charm;

        // Sub-types below 200 map to their last two digits, 200–299 map to 7 plus their offset
        // from 200, and 300 or above give -1; for example 103 gives 3, 205 gives 12 and 312 gives
        // -1.
        _site = (_subType >= 200) ?  ((_subType >= 300) ? -1 : 7 + (_subType%200)) : _subType % 100;

        _useTip = item.usetips;

        _canFly = item.fly;

        // Must run after _avatar is assigned, because a binding string without '|' is stored under
        // _avatar as its key.
        SetBinding(item.binding, item.halo);
        SetEffectInfo(item.effect);

        _effectItem = item.effect_item;


        _isLoverCoat = item.lovers == 0 ? false : true;
        _loverCoat = item.lovers;
        _swimsuit = item.swim;

        _group = item.group;
    }

    /// <summary>
    /// 客户端用
    /// </summary>
    /// <param name="reward"></param>
    public Item(RewardDetail reward)
    {
        _bindingInfo = new Dictionary<string, string>();
        _EffectInfo = new Dictionary<string, string>();
        _id = reward.id;
        _name = reward.name;
        _type = reward.type;
        _activeOpen = reward.active_open ? 1 : 0;
        _bagType = (uint)reward.numtype;
        _avatar = reward.icon;
        _gender = (Gender)(byte)(int)reward.gender;
        _canDelete = reward.delete;
        _tip = reward.tips;
        // ToArray builds new arrays, so later changes to the reward's lists do not reach this
        // item.
        _subItems = reward.itemcode.ToArray();
        _subItemNums = reward.itemcnt.ToArray();
    }

    public void SetTip(string tip)
    {
        _tip = tip;
    }

    /// <summary>
    /// Parses "submodel*material|submodel*material" into _bindingInfo; for example "a*m1|b*m2"
    /// yields {a: m1, b: m2}. A string without '|' is taken whole as the material for the item's
    /// own avatar, so "m3" yields {avatar: m3}. Entries accumulate across calls, and a repeated key
    /// makes Dictionary.Add throw. Each '|' segment needs a '*'. An empty halo leaves the earlier
    /// halo in place.
    /// </summary>
    public void SetBinding(string binding, string halo)
    {
        if (!string.IsNullOrEmpty(binding))//avaterfile have multi avatar
        {

            if (binding.Contains('|'))//many sub avatar
            {
                string[] bindingGroup = binding.Split('|');
                foreach (var binGroup in bindingGroup)
                {
                    string[] bindings = binGroup.Split('*');
                    _bindingInfo.Add(bindings[0], bindings[1]);
                }
            }
            else
            {
                _bindingInfo.Add(_avatar, binding);
            }
        }

        if (!string.IsNullOrEmpty(halo))
        {
            _halo = halo;
        }
    }

    /// <summary>
    /// Same "key*value|key*value" format as the binding string, keyed by trigger; null or empty
    /// input adds nothing. A repeated trigger, across segments or across calls, makes
    /// Dictionary.Add throw.
    /// </summary>
    public void SetEffectInfo(string effect)
    {
        if (string.IsNullOrEmpty(effect))
        {
            return;
        }

        string[] effects = effect.Split('|');
        foreach (var e in effects)
        {
            string[] e1 = e.Split('*');
            _EffectInfo.Add(e1[0], e1[1]);
        }
    }

    /// <summary>
    /// 商品所站位置，不是itemcode
    /// </summary>
    public int Site
    {
        get { return _site; }
    }

    /// <summary>
    /// 商品id
    /// </summary>
    public int ID
    {
        get { return _id; }
    }

    /// <summary>
    /// 是否有高跟鞋，只对裙子类的有效
    /// </summary>
    public bool Heel
    {
        get { return _heel; }
    }

    /// <summary>
    /// 商品类型code大类
    /// </summary>
    public int Type
    {
        get { return _type; }
    }

    /// <summary>
    /// 商品要求等级
    /// </summary>
    public uint Level
    {
        get { return _level; }
    }

    /// <summary>
    /// 商品类型code小类
    /// </summary>
    public int SubType
    {
        get { return _subType; }
    }

    /// <summary>
    /// 商品穿着性别
    /// </summary>
    public Gender Gender
    {
        get { return _gender; }
    }

    /// <summary>
    /// 商品名字
    /// </summary>
    public string Name
    {
        get { return _name; }
    }

    /// <summary>
    /// 商品资源文件名，当平台编号不等于0时在商城显示的是imagesmall文件夹下的icon
    /// </summary>
    public string Avatar
    {
        get { return _avatar; }
    }

    /// <summary>
    /// 商品提示信息
    /// </summary>
    public string Tip
    {
        get { return _tip; }
    }

    /// <summary>
    /// 组合道具的子道具
    /// </summary>
    public int[] SubItems
    {
        get { return _subItems; }
    }

    /// <summary>
    /// Counts read from the reward data, null unless the item came from the RewardDetail
    /// constructor.
    /// </summary>
    public int[] SubItemNums
    {
        get { return _subItemNums; }
    }

    /// <summary>
    /// 光效,目前只有蓝孔雀形态的这个字段有光效材质效果
    /// </summary>
    public string Halo
    {
        get { return _halo; }
    }

    /// <summary>
    /// 子模型的绑定关系：子模型名字，绑定材质
    /// </summary>
    public Dictionary<string, string> BindingInfo
    {
        // Returns the live dictionary, so changes made by a caller alter this item's bindings.
        get
        {
            return _bindingInfo;
        }
    }

    /// <summary>
    /// 服装穿着后关联的效果
    /// </summary>
    public Dictionary<string, string> EffectInfo
    {
        get
        {
            return _EffectInfo;
        }
    }

    /// <summary>
    /// 道具的总类型MP道具还是普通道具
    /// </summary>
    public uint BagType
    {
        get { return _bagType; }
    }

    /// <summary>
    /// 道具是否可移除
    /// </summary>
    public bool CanDelete
    {
        get { return _canDelete; }
    }

    /// <summary>
    /// 服装穿着后是否开启某个光效。1为开启，0为关闭
    /// </summary>
    public int ActiveOpen
    {
        get { return _activeOpen; }
    }

    /// <summary>
    /// arg，如中分、侧分 12、314等
    /// </summary>
    public int Value
    {
        get { return _value; }
    }

    /// <summary>
    /// arg2
    /// </summary>
    public int Value2
    {
        get { return _value2; }
    }

    /// <summary>
    /// 道具可关联效果播放，这个效果需要在effect总表中
    /// </summary>
    public int EffectItem
    {
        get { return _effectItem; }
    }

    /// <summary>
    /// 获取道具等级
    /// </summary>
    public int Quality
    {
        get { return _quality; }
    }

    public int Charm
    {
        get { return _charm; }
    }

    public bool IsLoverCoat
    {
        get { return _isLoverCoat; }
    }

    public string UseTips
    {
        get { return _useTip; }
    }

    public bool CanFly
    {
        get { return _canFly; }
    }

    public int LoverCoat
    {
        get { return _loverCoat; }
    }

    public int SwimSuit
    {
        get { return _swimsuit; }
    }

    public int Group
    {
        get { return _group; }
    }
}
