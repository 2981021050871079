/*
 * One reward entry of an activity, whose time string is read as a number that means something
 * different for each activity type. The CanGet and IsOverTime getters work out the value again on
 * each read and store it in their fields. HasGot asks the manager's list of claimed ids instead of
 * reading its own field. The status depends on the player's login day, online time and the
 * manager's draw count.
 */
using System;
using XLua;
public class WonderfulActivitiesItem
{
	private int id;
	private int activityType;
	/// <summary>
	/// Parsed with int.Parse or uint.Parse on each check, so it must hold digits only or the
	/// getters throw.
	/// </summary>
	private string time;
	private uint rewardId;
	private int rewardNum;
	private bool canGet;
	private bool hasGot;
	private bool isOverTime;
	public int Id
	{
		[LuaHotFixAttribute]
		get
		{
			return this.id;
		}
	}
	public int ActivityType
	{
		[LuaHotFixAttribute]
		get
		{
			return this.activityType;
		}
	}
	public string Time
	{
		[LuaHotFixAttribute]
		get
		{
			return this.time;
		}
	}
	public uint RewardId
	{
		[LuaHotFixAttribute]
		get
		{
			return this.rewardId;
		}
	}
	public int RewardNum
	{
		[LuaHotFixAttribute]
		get
		{
			return this.rewardNum;
		}
	}
	public bool CanGet
	{
		[LuaHotFixAttribute]
		get
		{
			return this.CheckIfCanGetReward();
		}
		[LuaHotFixAttribute]
		set
		{
			this.canGet = value;
		}
	}
	public bool HasGot
	{
		[LuaHotFixAttribute]
		get
		{
			return WonderfulActivitiesMgr.Ins.RewardGotStatus.Contains(this.id);
		}
		[LuaHotFixAttribute]
		set
		{
			this.hasGot = value;
		}
	}
	public bool IsOverTime
	{
		[LuaHotFixAttribute]
		get
		{
			return this.CheckIsOverTime();
		}
		[LuaHotFixAttribute]
		set
		{
			this.isOverTime = value;
		}
	}
	[LuaHotFixAttribute]
	public WonderfulActivitiesItem()
	{
		this.rewardNum = 1;
	}
	[LuaHotFixAttribute]
	private bool CheckIfCanGetReward()
	{
		bool result;
		// NewBie is claimable only on the exact login day: time "3" can be claimed on day 3 but
		// not on day 2 or day 4.
		switch ((WonderfurActivityType)this.activityType)
		{
		case WonderfurActivityType.NewBie:
		{
			int num = RoleManager.Instance.SelfData.CurLoginDay();
			int num2 = int.Parse(this.time);
			if (num == num2)
			{
				this.canGet = true;
			}
			else
			{
				this.canGet = false;
			}
			result = this.canGet;
			return result;
		}
		case WonderfurActivityType.LeiJiSign:
		{
			uint num3 = 0u;
			uint num4 = uint.Parse(this.time);
			if (num3 >= num4)
			{
				this.canGet = true;
			}
			else
			{
				this.canGet = false;
			}
			result = this.canGet;
			return result;
		}
		case WonderfurActivityType.CumulativeTime:
		{
			// The target is multiplied by 60 before it is compared with OnLineTime.TimeOnLine(),
			// so time "10" needs a value of at least 600.
			int num5 = int.Parse(this.time);
			if (OnLineTime.TimeOnLine() >= num5 * 60)
			{
				this.canGet = true;
			}
			else
			{
				this.canGet = false;
			}
			result = this.canGet;
			return result;
		}
		case WonderfurActivityType.LuckyDraw:
		{
			// Claimable once the manager's draw count reaches the target: time "5" needs 5 draws.
			int num6 = WonderfulActivitiesMgr.Ins.DrawCount;
			int num7 = int.Parse(this.time);
			if (num6 >= num7)
			{
				this.canGet = true;
			}
			else
			{
				this.canGet = false;
			}
			result = this.canGet;
			return result;
		}
		}
		// Any other type returns the last value written, for example by the manager's timer
		// callbacks through the setter.
		result = this.canGet;
		return result;
	}
	[LuaHotFixAttribute]
	private bool CheckIsOverTime()
	{
		// Only type 1 is worked out here: once the login day passes time, the entry is over time
		// and can no longer be claimed. Other types return the stored flag.
		if (this.activityType == 1)
		{
			int num = RoleManager.Instance.SelfData.CurLoginDay();
			int num2 = int.Parse(this.time);
			if (num > num2)
			{
				this.isOverTime = true;
				this.canGet = false;
			}
			else
			{
				this.isOverTime = false;
			}
		}
		return this.isOverTime;
	}
}
