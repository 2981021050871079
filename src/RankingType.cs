/// <summary>The ranking lists, each with its throne (ThroneManager).</summary>
public enum RankingType
{
	Riches = 0,     // 财富榜
	Popularity,     // 人气榜
	Couple,         // 情侣榜
	Family,         // 家族榜
	Dancing,        // 舞蹈榜
	Karaoke,        // 唱歌榜
}

/// <summary>The tabs of the social window (friends, fans, black list ...).</summary>
public enum SocialSystemType
{
	NEARBY = 0,     // 附近
	FRIEND,         // 好友
	RECENTLY,       // 最近
	BLACK,          // 黑名单
	SEARCH,         // 搜索
	FANS,           // 粉丝
	INVITE,         // 邀请
}

/// <summary>The kinds of the wonderful activities; what an entry's time string means depends on it.</summary>
public enum WonderfurActivityType
{
	NewBie = 1,         // 新手登录第几天
	LeiJiSign = 2,      // 累计签到次数
	CumulativeTime = 3, // 累计在线分钟
	LuckyDraw = 4,      // 抽奖次数
}

/// <summary>The item types some windows single out (the item table's type).</summary>
public enum ResourceType
{
	FRAGMENTED = 12,    // 碎片
	STAMP = 13,         // 精品标记
}

/// <summary>Reward item types: kept forever or for a time; both show a duration.</summary>
public enum RewardType
{
	RT_ForeverItem = 0,
	RT_TimeItem = 3,
}

/// <summary>What a quest rewards.</summary>
public enum QuestRewardType
{
	GOLD = 0,
	GERM,
	EXP,
	STRENGTH,
	ITEM,
	CLOTHES,
}

/// <summary>The tabs of the wish pool: everyone's wishes, friends' wishes, the player's own.</summary>
public enum WISH_TYPE
{
	ALL_WISH,
	GUY_WISH,
	MY_WISH,
}

/// <summary>The growth tasks' types (the table's tasktype); None is no type picked. A Rank task is listed first.</summary>
public enum GrowthTaskType
{
	None = 0,
	Rank = 1,
}
