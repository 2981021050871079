/*
 * Holds an online-time threshold, whether its reward was claimed, a can-claim flag that outside
 * code sets, and a reward item list.
 */
using System.Collections.Generic;
using XLua;
public class TotalOnlineTime
{
	private int m_iTime;
	private bool m_bHasGotReward;
	private List<TotalPlayTimeRewardItem> m_TotalPlayTimeRewardLst;
	private bool m_bCanGet;
	public int Time
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_iTime;
		}
	}
	public bool HasGotReward
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_bHasGotReward;
		}
	}
	public List<TotalPlayTimeRewardItem> TotalPlayTimeRewardLst
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_TotalPlayTimeRewardLst;
		}
	}
	public bool CanGet
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_bCanGet;
		}
		[LuaHotFixAttribute]
		set
		{
			this.m_bCanGet = value;
		}
	}
	[LuaHotFixAttribute]
	public TotalOnlineTime()
	{
		// The list is created empty here so it is never null and callers can iterate it without a
		// null check.
		this.m_TotalPlayTimeRewardLst = new List<TotalPlayTimeRewardItem>();
	}
	[LuaHotFixAttribute]
	public void Update()
	{
	}
}
