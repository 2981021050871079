/// <summary>
/// The avatar sites of a role: an item's Site and the index into RoleData's 18-slot avatar array.
/// Sites below Count1 are body parts, loaded as meshes named after the part; the sites from
/// Count1 (also Fly) on are the independent parts (IndependentPart, offset by Count1).
/// </summary>
public enum RolePart
{
	WholePart = 0,  // 整套：一件物品带多个模型，各放入自己的部位
	Hair = 1,       // 头发
	Face = 2,       // 脸
	Coat = 3,       // 上衣
	Pant = 4,       // 裤子
	Shoes = 5,      // 鞋子
	One = 6,        // 连衣裙/套装，与上衣裤子互斥
	Suit = One,
	Dress = One,
	Hand = 7,       // 手
	Effect = 8,     // 表情
	Body = 9,       // 身体
	Count1 = 10,    // 身体部位数，独立部位从此开始
	Fly = Count1,
	Wing = 11,      // 翅膀
	Shield = 2,     // 独立部位中的护盾，相对Fly
	EFFECT = 13,    // 特效
	PartEnd = 18,
	All = PartEnd,
}

/// <summary>The sites of a pet's items.</summary>
public enum PetPart
{
	Body = 0,
	Wing = RolePart.Wing,
}
