/*
 * Lazy singleton for VIP state: claimed reward levels, a daily reward flag, gem and gold turn
 * counters, and three config lists. The lists stay null until ReadVipSysconfig creates them, and
 * m_bHasReadConfig limits that work to the first call. The list getters and GetNextVipLvExp call
 * it before use. The private Add methods append to those lists and need that call first.
 */
using System.Collections.Generic;
using UnityEngine;

public class VipManager
{
    /// <summary>
    /// Each claimed VIP level appears once when added through SetVipRewardStatus; the
    /// RewardGotStatus getter hands out this same list, so adds made through it skip that check.
    /// </summary>
    private List<int> m_RewardGotStatus = new List<int>();

    private static VipManager ins;

    bool m_HasGotVipDailyReward = false;

    private List<VipReward> m_VipRewardList;

    private List<VipDesc> m_VipDescList;

    private List<VipExp> m_VipExpList;

    /// <summary>
    /// 令牌次数
    /// </summary>
    private int m_GemTurns = 0;

    /// <summary>
    /// 金币次数
    /// </summary>
    private int m_GoldTurns = 0;

    /// <summary>
    /// 标记是否已经读取配置
    /// </summary>
    private bool m_bHasReadConfig;

    public static VipManager Ins
    {
        get
        {
            if (ins == null)
            {
                ins = new VipManager();
            }

            return ins;
        }
    }

    public bool HasGotVipDailyReward
    {
        set
        {
            m_HasGotVipDailyReward = value;
        }
        get
        {
            return m_HasGotVipDailyReward;
        }
    }

    public List<int> RewardGotStatus
    {
        get
        {
            return m_RewardGotStatus;
        }
    }

    public List<VipReward> VipRewardList
    {
        get
        {
            // Ensures the list exists before returning it, so callers get an empty list rather
            // than null.
            ReadVipSysconfig();

            return m_VipRewardList;
        }
    }

    public List<VipDesc> VipDescList
    {
        get
        {
            ReadVipSysconfig();

            return m_VipDescList;
        }
    }

    public List<VipExp> VipExp
    {
        get
        {
            ReadVipSysconfig();

            return m_VipExpList;
        }
    }

    /// <summary>
    /// 令牌次数
    /// </summary>
    public int GemTurns
    {
        set
        {
            m_GemTurns = value;
        }

        get
        {
            return m_GemTurns;
        }
    }

    /// <summary>
    /// 金币次数
    /// </summary>
    public int GoldTurns
    {
        set
        {
            m_GoldTurns = value;
        }

        get
        {
            return m_GoldTurns;
        }
    }

    /// <summary>
    /// 设置对应领取过的Vip等级的奖励
    /// </summary>
    /// <param name="vipLv">Vip lv.</param>
    public void SetVipRewardStatus(int vipLv)
    {
        // Duplicates are ignored: calling with 3 twice leaves a single entry 3.
        if (!m_RewardGotStatus.Contains(vipLv))
        {
            m_RewardGotStatus.Add(vipLv);
        }
    }

    /// <summary>
    /// 通过监测当前VipLv是否有领取过奖励
    /// </summary>
    /// <returns><c>true</c>, if cur vip lv reward was gotten, <c>false</c> otherwise.</returns>
    /// <param name="vipLv">Vip lv.</param>
    public bool HasGotCurVipLvReward(int vipLv)
    {
        // Logs every call at error level before the lookup.
        Debugger.LogError("CheckVip====Lv" + vipLv);

        return m_RewardGotStatus.Contains(vipLv) ? true : false;
    }

    /// <summary>
    /// 得到下一级VIP所需的点券
    /// </summary>
    /// <returns>The next vip lv exp.</returns>
    /// <param name="vipLv">Vip lv.</param>
    public int GetNextVipLvExp(int vipLv)
    {
        // Creates the lists if needed, so the loop below never runs on null.
        ReadVipSysconfig();

        int exp = 0;
        // Linear scan for the first entry whose VipGrade equals vipLv; with entries {1, 100} and
        // {2, 300}, vipLv 2 returns 300, and no match returns 0.
        for (int i = 0; i < m_VipExpList.Count; i++)
        {
            if (m_VipExpList[i].VipGrade == vipLv)
            {
                //点券
                exp = m_VipExpList[i].Exp;
                break;
            }
        }
        return exp;
    }

    /// <summary>
    /// 初始化VIP配置列表
    /// </summary>
    private void ReadVipSysconfig()
    {
        // After the first call this returns at once, so the lists are not recreated or cleared.
        if (m_bHasReadConfig)
        {
            return;
        }

        // Each null check keeps an existing list instead of replacing it.
        if (m_VipRewardList == null)
        {
            m_VipRewardList = new List<VipReward>();
        }

        if (m_VipDescList == null)
        {
            m_VipDescList = new List<VipDesc>();
        }

        if (m_VipExpList == null)
        {
            m_VipExpList = new List<VipExp>();
        }

        m_bHasReadConfig = true;
    }

    /// <summary>
    /// Appends without a null check, so ReadVipSysconfig must have run first or this throws
    /// NullReferenceException.
    /// </summary>
    private void AddVipExp(VipExp exp)
    {
        m_VipExpList.Add(exp);
    }

    private void AddVipDesc(VipDesc desc)
    {
        m_VipDescList.Add(desc);
    }

    private void AddVipReward(VipReward reward)
    {
        m_VipRewardList.Add(reward);
    }

    #region-----Vip奖励相关-----
    public void ReqeustVipReward()
    {
    }
    #endregion
}
