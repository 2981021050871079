/*
 * Holds one shop entry, copied field by field from a Lua table in the constructor and then read
 * through getters; ID is the only property that can be changed.
 */
using XLua;

public struct ShopItem
{
	private int id;                 // 商品ID
	private int cost;               // 价格
	private bool sale;              // 是否在售
	/// <summary>
	/// Read as a 64-bit value from "cnt", unlike the other numeric fields.
	/// </summary>
	private long times;             // 次数
	private int shopID;             // 商店ID
	private int discount;           // 折扣
	private string name;            // 名称
	private int needVipLv;          // 所需VIP等级
	private CostType costType;      // 货币类型
	private SaleStatus status;      // 标签
	private bool isShow;            // 是否显示
	private string obtain;          // 获取途径
	private int shoptype;           // 商店类型
	private int order;              // 排序

	/// <summary>
	/// 由Lua表创建商品
	/// </summary>
	public ShopItem(LuaTable shop)
	{
		id = shop.Get<int>("cid");
		shopID = shop.Get<int>("shopid");
		cost = shop.Get<int>("price");
		sale = shop.Get<bool>("sale");
		times = shop.Get<long>("cnt");
		name = shop.Get<string>("name");
		// The int is truncated to a byte before the enum cast, so only its low eight bits matter:
		// 257 becomes 1.
		costType = (CostType)(byte)shop.Get<int>("moneytype");
		discount = shop.Get<int>("discount");
		// Cast straight from the int, so a label matching no SaleStatus member is still stored as
		// an unnamed value.
		status = (SaleStatus)shop.Get<int>("label");
		needVipLv = shop.Get<int>("viplevel");
		isShow = shop.Get<bool>("show");
		obtain = shop.Get<string>("obtain");
		shoptype = shop.Get<int>("shoptype");
		order = shop.Get<int>("orderid");
	}

	/// <summary>
	/// Because ShopItem is a struct, setting ID on a copy held in a local leaves the item it was
	/// copied from unchanged.
	/// </summary>
	public int ID { get { return id; } set { id = value; } }
	public int Cost { get { return cost; } }
	public bool Sale { get { return sale; } }
	public long Times { get { return times; } }
	public int ShopID { get { return shopID; } }
	public int Discount { get { return discount; } }
	public string Name { get { return name; } }
	public CostType CostType { get { return costType; } }
	public SaleStatus Status { get { return status; } }
	public int NeedVipLv { get { return needVipLv; } }
	public bool IsShow { get { return isShow; } }
	public string Obtain { get { return obtain; } }
	public int ShopType { get { return shoptype; } }
	public int Order { get { return order; } }
}
