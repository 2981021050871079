/*
 * Pairs a reward id with a quantity; both are fixed by the constructor and only readable
 * afterwards.
 */
using UnityEngine;

/// <summary>
/// 每小时在线领取奖励列表的子项
/// </summary>
public class HourlyTimeOnlineRewardItem
{
    private uint m_iId;
    private int m_iNum;

    /// <summary>
    /// Values are stored as given, with no range check; num is signed.
    /// </summary>
    public HourlyTimeOnlineRewardItem(uint id, int num)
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
