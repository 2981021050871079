/// <summary>The label a shop entry shows (the shop table's "label" column).</summary>
public enum SaleStatus
{
	Common = 0,     // 普通
	New = 1,        // 新品
	Hot = 2,        // 热卖
	Effect = 3,     // 特效
	NewUser = 4,    // 新手
}

/// <summary>The shop window's tabs: the value given to OpenWindow("ShopWindow", ...).</summary>
public enum ShopType
{
	ST_shop1 = 1,       // 普通商城
	ST_shop2 = 2,       // 精品商城
	ST_Discount = 3,    // 特卖商城
}

/// <summary>The second classification of a shop entry, one per page of the shop windows.</summary>
public enum ShopClassification
{
	SC_Hair = 1,
	SC_Coat,
	SC_Pant,
	SC_Suit,
	SC_Shoes,
	SC_Package,
	SC_Function,
	SC_Gift,
	SC_SKINCOLOR,
	SC_Wing,
	SC_Body,
	SC_Face,
	SC_Lovers,
	SC_Cloth,
	SC_Mounts,
	SC_Baozuo,
	SC_Fine,
	SC_NoSale,
	SC_Interact,
	SC_Room_Present,
	SC_Other_Present,
	SC_Bapin_Present,
}

/// <summary>The item groups of the item table used by the cart's jump items.</summary>
public enum ShopGroup
{
	ShopGroup_Jump = 1,
}

/// <summary>The sub types of mount items, as int constants for comparing with Item.SubType.</summary>
public static class MountType
{
	public const int RIDE = (int)ItemSubType.SubType_Ride;      // 坐骑
	public const int FIGHT = (int)ItemSubType.SubType_Baozuo;   // 宝座
}

/// <summary>Item quality, as the item table stores it.</summary>
public enum Quality
{
	White = 1,
	Blue,
	Purple,
	Yellow,
}

/// <summary>The currencies a price is paid in.</summary>
public enum Money
{
	Gold = 1,   // 金币
	Silver = 2, // 银币
}
