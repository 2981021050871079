/*
 * Describes one activity tab by type. Every title counts as started from construction, and the end
 * flag is worked out again each time IsEnd is read.
 */
using System;
using XLua;
public class ActivityTitle
{
	private int _type;
	private string _name;
	private ulong _openTime;
	private ulong _endTime;
	private string _rule;
	private bool _isEnd;
	private bool _isStart;
	public int Type
	{
		[LuaHotFixAttribute]
		get
		{
			return this._type;
		}
	}
	public string Name
	{
		[LuaHotFixAttribute]
		get
		{
			return this._name;
		}
	}
	public string Rule
	{
		[LuaHotFixAttribute]
		get
		{
			return this._rule;
		}
	}
	public bool IsStart
	{
		[LuaHotFixAttribute]
		get
		{
			return this._isStart;
		}
	}
	public bool IsEnd
	{
		[LuaHotFixAttribute]
		get
		{
			this.CheckIfEnd();
			return this._isEnd;
		}
	}
	[LuaHotFixAttribute]
	public ActivityTitle()
	{
		// CheckShowRedDot needs IsStart to be true, so a title can show the dot as soon as it is
		// created.
		this._isStart = true;
	}
	[LuaHotFixAttribute]
	private void CheckIfEnd()
	{
		// Only NewBie sets _isEnd, from the login day: day 8 or later ends it, and day 7 or
		// earlier clears it. Other types keep their default of false.
		switch ((WonderfurActivityType)this._type)
		{
		case WonderfurActivityType.NewBie:
		{
			int num = RoleManager.Instance.SelfData.CurLoginDay();
			if (num > 7)
			{
				this._isEnd = true;
			}
			else
			{
				this._isEnd = false;
			}
			break;
		}
		case WonderfurActivityType.LeiJiSign:
			break;
		case WonderfurActivityType.LuckyDraw:
			break;
		default:
			break;
		}
	}
}
