/*
 * Holds a reward id, type and quantity for one seven-day reward item. The constructor sets only id
 * and num, so Type keeps its default of 0.
 */
using UnityEngine;

/// <summary>
/// 新手七天登录奖励列表的子项
/// </summary>
public class NewPlayerSevenDaysRewardItem
{
    private uint m_iId;
    private uint m_iType;
    private int m_iNum;

    public NewPlayerSevenDaysRewardItem(uint id, int num)
    {
        m_iId = id;
        m_iNum = num;
    }

    /// <summary>
    /// 奖励ID
    /// </summary>
    public uint Id
    {
        get
        {
            return m_iId;
        }
    }

    /// <summary>
    /// Returns m_iType, which nothing in this class assigns.
    /// </summary>
    public uint Type
    {
        get
        {
            return m_iType;
        }
    }

    /// <summary>
    /// 奖励数量
    /// </summary>
    public int Num
    {
        get
        {
            return m_iNum;
        }
    }
}
