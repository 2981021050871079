/*
 * Models one day of a seven-day login reward, with its reward item list and a claimed flag.
 * Reading CanGet or IsOverTime first calls CheckCanGetReward, which compares the player's current
 * login day from RoleManager.Instance.SelfData with this entry's day. So those two properties
 * always reflect the day at the moment of reading rather than a cached state. HasGotReward is a
 * separate stored flag that the day check never consults.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 新手七天登录奖励类
/// </summary>
public class NewPlayerSevenDays
{
    /// <summary>
    /// 天
    /// </summary>
    private int m_iDay;
    /// <summary>
    /// 领取完奖励后设置为true
    /// </summary>
    private bool m_bHasGotReward;
    /// <summary>
    /// 当天领取物品的列表
    /// </summary>
    private List<NewPlayerSevenDaysRewardItem> m_NewPlayer7DaysRewardLst;
    /// <summary>
    /// 绝对时间
    /// </summary>
    private string m_strTime;

    /// <summary>
    /// Recomputed by every CheckCanGetReward call, so its initial false only matters until the
    /// first read.
    /// </summary>
    private bool m_bCanGet = false;
    /// <summary>
    /// 是否超时未领取
    /// </summary>
    private bool m_bIsOverTime;

    /// <summary>
    /// Creates the list up front so NewPlayer7DaysRewardLst is never null and callers fill it in
    /// place.
    /// </summary>
    public NewPlayerSevenDays()
    {
        m_NewPlayer7DaysRewardLst = new List<NewPlayerSevenDaysRewardItem>();
    }

    /// <summary>
    /// 绝对时间
    /// </summary>
    public string Time
    {
        get
        {
            return m_strTime;
        }
    }

    /// <summary>
    /// 天
    /// </summary>
    public int Day
    {
        get
        {
            return m_iDay;
        }
    }

    /// <summary>
    /// 领取完奖励后设置为true
    /// </summary>
    public bool HasGotReward
    {
        set
        {
            m_bHasGotReward = value;
        }
        get
        {
            return m_bHasGotReward;
        }
    }

    /// <summary>
    /// 当天领取物品的列表
    /// </summary>
    public List<NewPlayerSevenDaysRewardItem> NewPlayer7DaysRewardLst
    {
        get
        {
            return m_NewPlayer7DaysRewardLst;
        }
    }

    public bool CanGet
    {
        get
        {
            // Each read queries RoleManager, so the RoleManager instance and its SelfData must
            // exist before this property is read.
            CheckCanGetReward();
            return m_bCanGet;
        }
    }

    /// <summary>
    /// 获取IsOverTime
    /// </summary>
    public bool IsOverTime
    {
        get
        {
            CheckCanGetReward();
            return m_bIsOverTime;
        }
    }
    /// <summary>
    /// 检测是否可以领取
    /// </summary>
    public void CheckCanGetReward()
    {
        // Exactly one of three states results: with m_iDay 3, login day 3 gives CanGet true, login
        // day 5 gives IsOverTime true, and login day 1 leaves both false.
        int curDay = RoleManager.Instance.SelfData.CurLoginDay();
        if (curDay == m_iDay)
        {
            m_bCanGet = true;
            m_bIsOverTime = false;
        }
        else if (curDay > m_iDay)
        {
            m_bIsOverTime = true;
            m_bCanGet = false;
        }
        else
        {
            m_bCanGet = false;
            m_bIsOverTime = false;
        }
    }

    /// <summary>
    /// 检测Day是否领过奖励
    /// </summary>
    public bool HasGotRewad(int day)
    {
        bool result = false;

        return result;
    }

    public void Update()
    {

    }
}
