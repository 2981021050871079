/*
 * An unchangeable pair of a reward id and a count, set by the constructor and read through
 * getters.
 */
using XLua;
public class TotalPlayTimeRewardItem
{
	private uint m_iId;
	private int m_iNum;
	public uint Id
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_iId;
		}
	}
	public int Num
	{
		[LuaHotFixAttribute]
		get
		{
			return this.m_iNum;
		}
	}
	[LuaHotFixAttribute]
	public TotalPlayTimeRewardItem(uint id, int num)
	{
		this.m_iId = id;
		this.m_iNum = num;
	}
}
