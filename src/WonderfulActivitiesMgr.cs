/*
 * A singleton, created on first use, that owns the activity items, the activity titles and the ids
 * of claimed rewards. The item and title lists are read through properties that call initDatas
 * first, and its body runs only once. CheckShowRedDot joins item state with the start and end
 * flags of the matching title. ActiveWonderfulActivitiesTimer schedules delayed callbacks that
 * later set CanGet on type 2 items, and the hourly callbacks set CanGet and IsOverTime on type 3
 * items, matched by their time string. Claimed ids are added by SetRewardGotStatus and thinned out
 * by ClearStatus.
 */
using System;
using System.Collections.Generic;
using XLua;
public class WonderfulActivitiesMgr
{
	private static WonderfulActivitiesMgr ins;
	private List<WonderfulActivitiesItem> m_WonderfulActivitiesLst;
	private List<ActivityTitle> m_ActivityTitleLst;
	/// <summary>
	/// WonderfulActivitiesItem.HasGot only tests whether an id is in this list, so adding the same
	/// id twice does not change that result.
	/// </summary>
	private List<int> m_RewardGotStatus;
	/// <summary>
	/// Set from outside. ActiveWonderfulActivitiesTimer subtracts it from each type 2 target to get
	/// the delay.
	/// </summary>
	private int m_iTimeOnLine;
	private OnBoolChange m_OnShowRedDot;
	/// <summary>
	/// LuckyDraw items compare their target with this count.
	/// </summary>
	private int m_iDrawCount;
	/// <summary>
	/// Keeps initDatas from running its body again after the first list access.
	/// </summary>
	private bool bHasRead;
	public static WonderfulActivitiesMgr Ins
	{
		[LuaHotFixAttribute]
		get
		{
			// Created on first access and reused after that.
			if (WonderfulActivitiesMgr.ins == null)
			{
				WonderfulActivitiesMgr.ins = new WonderfulActivitiesMgr();
			}
			return WonderfulActivitiesMgr.ins;
		}
	}
	public int TimeOnLine
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_iTimeOnLine;
		}
		[LuaHotFixAttribute]
		set
		{
			this.m_iTimeOnLine = value;
		}
	}
	public OnBoolChange OnShowRedDot
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_OnShowRedDot;
		}
		[LuaHotFixAttribute]
		set
		{
			this.m_OnShowRedDot = value;
		}
	}
	public List<WonderfulActivitiesItem> WonderfulActivitiesLst
	{
		[LuaHotFixAttribute]
		get
		{
			this.initDatas();
			return this.m_WonderfulActivitiesLst;
		}
	}
	public List<int> RewardGotStatus
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_RewardGotStatus;
		}
	}
	public List<ActivityTitle> ActivityTileLst
	{
		[LuaHotFixAttribute]
		get
		{
			this.initDatas();
			return this.m_ActivityTitleLst;
		}
	}
	public int DrawCount
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_iDrawCount;
		}
		[LuaHotFixAttribute]
		set
		{
			this.m_iDrawCount = value;
		}
	}
	[LuaHotFixAttribute]
	public WonderfulActivitiesMgr()
	{
		this.m_WonderfulActivitiesLst = new List<WonderfulActivitiesItem>();
		this.m_ActivityTitleLst = new List<ActivityTitle>();
		this.m_RewardGotStatus = new List<int>();
	}
	[LuaHotFixAttribute]
	public bool CheckShowRedDot()
	{
		bool flag = false;
		for (int i = 0; i < this.WonderfulActivitiesLst.Count; i++)
		{
			// An item qualifies only if it can be claimed, is not yet claimed and is not over
			// time. Each of these checks is worked out again on access.
			if (this.WonderfulActivitiesLst[i].CanGet && !this.WonderfulActivitiesLst[i].HasGot && !this.WonderfulActivitiesLst[i].IsOverTime)
			{
				// Returns null when no title has this type, so each item type that reaches this
				// line needs a matching title.
				ActivityTitle activityTitleByType = this.GetActivityTitleByType(this.WonderfulActivitiesLst[i].ActivityType);
				if (!activityTitleByType.IsEnd && activityTitleByType.IsStart)
				{
					flag = true;
					// One qualifying item is enough, so the scan stops here.
					break;
				}
			}
		}
		return flag;
	}
	[LuaHotFixAttribute]
	public ActivityTitle GetActivityTitleByType(int type)
	{
		ActivityTitle result = null;
		// A linear scan that returns the first title with the given type, or null if there is
		// none.
		for (int i = 0; i < this.ActivityTileLst.Count; i++)
		{
			if (type == this.ActivityTileLst[i].Type)
			{
				result = this.ActivityTileLst[i];
				break;
			}
		}
		return result;
	}
	[LuaHotFixAttribute]
	private void initDatas()
	{
		if (this.bHasRead)
		{
			return;
		}
		this.bHasRead = true;
		bool flag = RoleManager.Instance.SelfData.Gender == Gender.Boy;
	}
	[LuaHotFixAttribute]
	private void AddWonderfulItem(WonderfulActivitiesItem item)
	{
		this.m_WonderfulActivitiesLst.Add(item);
	}
	[LuaHotFixAttribute]
	public WonderfulActivitiesItem GetWonderfulActivityItemById(int acitiviytId)
	{
		WonderfulActivitiesItem result = null;
		for (int i = 0; i < this.WonderfulActivitiesLst.Count; i++)
		{
			if (acitiviytId == this.WonderfulActivitiesLst[i].Id)
			{
				result = this.WonderfulActivitiesLst[i];
				break;
			}
		}
		return result;
	}
	[LuaHotFixAttribute]
	public void SetRewardGotStatus(int acitvityId)
	{
		this.m_RewardGotStatus.Add(acitvityId);
	}
	[LuaHotFixAttribute]
	public void ClearStatus()
	{
		if (this.m_RewardGotStatus != null)
		{
			// Walks backwards so that RemoveAt does not shift entries still to be visited. Ids of
			// type 1 and type 4 items are kept and the rest are removed, so [a(type 1), b(type 2)]
			// becomes [a]. Every stored id must match an item, because the lookup returns null
			// otherwise.
			for (int i = this.m_RewardGotStatus.Count - 1; i >= 0; i--)
			{
				WonderfulActivitiesItem wonderfulActivityItemById = this.GetWonderfulActivityItemById(this.m_RewardGotStatus[i]);
				if (wonderfulActivityItemById.ActivityType != 4)
				{
					if (wonderfulActivityItemById.ActivityType != 1)
					{
						this.m_RewardGotStatus.RemoveAt(i);
					}
				}
			}
		}
	}
	[LuaHotFixAttribute]
	public void RequestWonderfulActivitiesStatus()
	{
	}
	[LuaHotFixAttribute]
	public void RequestWonderfulActiviiesReward(WonderfurActivityType type, int activityId)
	{
	}
	[LuaHotFixAttribute]
	public void ActiveWonderfulActivitiesTimer()
	{
		for (int i = 0; i < this.WonderfulActivitiesLst.Count; i++)
		{
			if (this.WonderfulActivitiesLst[i].ActivityType == 2)
			{
				// The delay is the target (time times 60) minus TimeOnLine: time "30" with
				// TimeOnLine 1000 gives 1800 - 1000 = 800. Targets already reached schedule
				// nothing, and the delay itself is passed to the callback.
				int num = int.Parse(this.WonderfulActivitiesLst[i].Time) * 60 - this.TimeOnLine;
				if (num > 0)
				{
					Game.Instance.DelayTime(num, new MethodCallback2(this.OnCumulativeTimeFinish), new object[]
					{
						num
					});
				}
			}
		}
	}
	[LuaHotFixAttribute]
	private void OnCumulativeTimeFinish(object id)
	{
		// The item is found by working out target minus TimeOnLine again and comparing it with the
		// delay. This matches only while TimeOnLine still has the value it had when the timer was
		// set. If two items have equal delays, the first one wins.
		int num = (int)id;
		for (int i = 0; i < this.WonderfulActivitiesLst.Count; i++)
		{
			if (this.WonderfulActivitiesLst[i].ActivityType == 2)
			{
				if (int.Parse(this.WonderfulActivitiesLst[i].Time) * 60 - this.TimeOnLine == num)
				{
					if (!this.WonderfulActivitiesLst[i].HasGot)
					{
						this.WonderfulActivitiesLst[i].CanGet = true;
					}
					else
					{
						this.WonderfulActivitiesLst[i].CanGet = false;
					}
					break;
				}
			}
		}
	}
	[LuaHotFixAttribute]
	private void OnHourlyOnlineBegin(object id)
	{
		// The argument is compared with each type 2-free, type 3 item's Time string by exact
		// match, and only the first match is updated.
		string text = (string)id;
		for (int i = 0; i < this.WonderfulActivitiesLst.Count; i++)
		{
			if (this.WonderfulActivitiesLst[i].ActivityType == 3)
			{
				if (text.Equals(this.WonderfulActivitiesLst[i].Time))
				{
					if (!this.WonderfulActivitiesLst[i].HasGot)
					{
						this.WonderfulActivitiesLst[i].CanGet = true;
					}
					else
					{
						this.WonderfulActivitiesLst[i].CanGet = false;
					}
					break;
				}
			}
		}
	}
	[LuaHotFixAttribute]
	private void OnHourlyOnlineOverTime(object id)
	{
		string text = (string)id;
		for (int i = 0; i < this.WonderfulActivitiesLst.Count; i++)
		{
			if (this.WonderfulActivitiesLst[i].ActivityType == 3)
			{
				if (text.Equals(this.WonderfulActivitiesLst[i].Time))
				{
					// A claimed item is not marked over time. Both branches stop the item from
					// being claimed.
					if (this.WonderfulActivitiesLst[i].HasGot)
					{
						this.WonderfulActivitiesLst[i].IsOverTime = false;
						this.WonderfulActivitiesLst[i].CanGet = false;
					}
					else
					{
						this.WonderfulActivitiesLst[i].IsOverTime = true;
						this.WonderfulActivitiesLst[i].CanGet = false;
					}
					break;
				}
			}
		}
	}
}
