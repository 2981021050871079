/// <summary>The count-down before a classic dance starts: 3, 2, 1, ready, go.</summary>
public enum ReadyGoState
{
	STATE_NONE = 0,
	STATE_3,
	STATE_2,
	STATE_1,
	STATE_READY,
	STATE_GO,
}

/// <summary>The special moves a dancer plays, and the normal play between them.</summary>
public enum SpecialShowTime
{
	NormalPlay = 0,             // 普通
	Showtime,                   // 个人特殊技
	TeamShowtime,               // 团队特殊技
	CoupleShowtimeLeader,       // 情侣特殊技主导
	CoupleShowtimeRival,        // 情侣特殊技配合
	FailShowtime,               // 失败
}

/// <summary>The direction a progress bar fills to.</summary>
public enum ProgressDirection
{
	TORIGHT = 0,
	TOLEFT,
	TOTOP,
	TOBOTTOM,
}
