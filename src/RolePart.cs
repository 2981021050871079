/// <summary>
/// The avatar sites of a role: an item's Site and the index into RoleData's 18-slot avatar array.
/// Sites below Count1 are body parts (item sub types 100..106, loaded as meshes named after the
/// part); the sites from Count1 (also Fly) on are the independent parts, site Count1 +
/// IndependentPart (sub types 200 and up). Hand is the hand mesh of the gender, not an item site.
/// </summary>
public enum RolePart
{
	All = 0,        // 整套：一件物品带多个模型，各放入自己的部位
	WholePart = All,
	Body = All,
	Hair = 1,       // 头发
	Face = 2,       // 脸
	Coat = 3,       // 上衣
	Pant = 4,       // 裤子
	Shoes = 5,      // 鞋子
	One = 6,        // 连衣裙/套装，与上衣裤子互斥
	Suit = One,
	Dress = One,
	PartEnd = 7,    // 身体部位数，独立部位从此开始
	Count1 = PartEnd,
	Fly = PartEnd,
	Wing = Count1 + IndependentPart.Wing,       // 翅膀
	Effect = Count1 + IndependentPart.Head,     // 表情
	EFFECT = Effect,
	Shield = IndependentPart.HandTake,          // 独立部位中的手持物，相对Fly
	Hand = 19,      // 手
}

/// <summary>The sites of a pet's items.</summary>
public enum PetPart
{
	Body = 0,
	Wing = RolePart.Wing,
}
