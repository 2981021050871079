/*
 * Holds one hourly online reward slot: a time string, an index, a reward list and two flags saying
 * whether the slot can be claimed or has expired unclaimed. The flags are plain stored values that
 * outside code sets and reads through the CanGet and IsOverTime properties, and nothing in the
 * class computes them.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 每小时在线领取奖励类
/// </summary>
public class HourlyTimeOnline
{
    /// <summary>
    /// 绝对时间
    /// </summary>
    private string m_strHourlyTime;
    /// <summary>
    /// 索引
    /// </summary>
    private int m_iIndex;
    /// <summary>
    /// 是否已经领取过这个奖励
    /// </summary>
    private bool m_bHasGotReward;
    /// <summary>
    /// 每小时在线领取奖励列表
    /// </summary>
    private List<HourlyTimeOnlineRewardItem> m_HourlyTimeOnlineRewardLst;
    /// <summary>
    /// 是否可以领取
    /// </summary>
    private bool m_bCanGet;
    /// <summary>
    /// 超时未领取
    /// </summary>
    private bool m_bIsOverTime;

    public HourlyTimeOnline()
    {
        // The list is created here, so HourlyTimeOnlineRewardLst never returns null and callers
        // add reward items straight into this same instance.
        m_HourlyTimeOnlineRewardLst = new List<HourlyTimeOnlineRewardItem>();
    }

    /// <summary>
    /// 绝对时间
    /// </summary>
    public string HourlyTime
    {
        get
        {
            return m_strHourlyTime;
        }
    }

    /// <summary>
    /// 索引
    /// </summary>
    public int Index
    {
        get
        {
            return m_iIndex;
        }
    }

    public bool HasGotReward
    {
        get
        {
            return false;
        }
    }

    /// <summary>
    /// Unlike NewPlayerSevenDays, this flag is not recomputed when read; it returns whatever a
    /// caller last assigned, false by default.
    /// </summary>
    public bool CanGet
    {
        set
        {
            m_bCanGet = value;
        }
        get
        {
            return m_bCanGet;
        }
    }

    public List<HourlyTimeOnlineRewardItem> HourlyTimeOnlineRewardLst
    {
        get
        {
            return m_HourlyTimeOnlineRewardLst;
        }
    }

    /// <summary>
    /// 设置 超时未领取
    /// </summary>
    public bool IsOverTime
    {
        // Stored flag with no link to CanGet, so a caller must keep the two consistent itself.
        set
        {
            m_bIsOverTime = value;
        }
        get
        {
            return m_bIsOverTime;
        }
    }

    public void Update()
    {

    }
}
