/*
 * Defines read-only holders for first-pay levels, first-pay rewards and normal pay levels, plus a
 * lazily created PayManager that exposes lists of them and a first-pay flag. Each list property
 * calls ReadSysconfig before returning. ReadSysconfig creates any missing list once, then sets a
 * flag so later reads skip it. Because ReadSysconfig checks the player's gender through
 * RoleManager, the first list access needs the player's own data to be loaded.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Values have only getters, so outside code cannot change them after construction.
/// </summary>
public class FirstPayLevel
{
    private uint m_iTimes;
    private uint m_iRmb;
    private uint m_iDiamondsNum;
    private uint m_iId;

    public uint Times
    {
        get { return m_iTimes; }
    }

    public uint Rmb
    {
        get { return m_iRmb; }
    }

    public uint DiamondsNum
    {
        get { return m_iDiamondsNum; }
    }

    public uint Id
    {
        get { return m_iId; }
    }
}

public class FirstPayReward
{
    private int m_iId;
    private int m_iNum;

    public int RewardId
    {
        get { return m_iId; }
    }

    public int Num
    {
        get { return m_iNum; }
    }
}

public class NormalPayLevel
{
    private uint m_iRmb;
    private uint m_iDiamondsNum;
    private uint m_iId;

    public uint Rmb 
    {
        get{ return m_iRmb;}
    }

    public uint DiamondsNum
    {
        get{ return m_iDiamondsNum;}
    }

    public uint Id
    {
        get{ return m_iId;}
    }
}

public class PayManager
{
    List<FirstPayReward> m_FisrtPayRewardList;
    List<FirstPayLevel> m_FirstPayLevelList;
    List<NormalPayLevel> m_NormalPayLevelList;
    private static PayManager ins;

    bool m_bIsFirstPay;
    bool m_bHasReadSysconfig;
    /// <summary>
    /// Every read goes through ReadSysconfig. The same list instance is returned each time, so
    /// changes made by one caller are seen by later callers.
    /// </summary>
    public List<FirstPayReward> FirstPayRewardList
    {
        get { ReadSysconfig(); return m_FisrtPayRewardList; }
    }

    public List<FirstPayLevel> FirstPayLevelList
    {
        get { ReadSysconfig(); return m_FirstPayLevelList; }
    }

    public List<NormalPayLevel> NormalPayLevelList 
    {
        get { ReadSysconfig(); return m_NormalPayLevelList; }
    }

    public static PayManager Ins
    {
        get 
        {
            if (ins == null)
            {
                ins = new PayManager();
            }
            return ins; 
        }
    }

    /// <summary>
    /// Plain stored flag with no side effects; setting it does not change the lists.
    /// </summary>
    public bool IsFirstPay
    {
        get { return m_bIsFirstPay; }
        set { m_bIsFirstPay = value; }
    }

    void ReadSysconfig()
    {
        // The flag is set only at the end. An exception while reading gender leaves it false, so
        // the next access runs again while keeping the lists already created.
        if (m_bHasReadSysconfig)
            return;
        if (m_FisrtPayRewardList == null)
            m_FisrtPayRewardList = new List<FirstPayReward>();

        if (m_FirstPayLevelList == null)
            m_FirstPayLevelList = new List<FirstPayLevel>();

        if (m_NormalPayLevelList == null)
            m_NormalPayLevelList = new List<NormalPayLevel>();

        bool bBoy = false;
        if (RoleManager.Instance.SelfData.Gender == Gender.Boy)
        {
            bBoy = true;
        }
        else
        {
            bBoy = false;
        }

        m_bHasReadSysconfig = true;
    }

    void AddFirstPayReward(FirstPayReward firstPayRewardItem)
    {
        m_FisrtPayRewardList.Add(firstPayRewardItem);
    }

    void AddFirstPayLevel(FirstPayLevel payLevel)
    {
        m_FirstPayLevelList.Add(payLevel);
    }

    void AddNormalPayLevel(NormalPayLevel normalPayLevel)
    {
        m_NormalPayLevelList.Add(normalPayLevel);
    }

    public void RequestPay(uint payLevel, uint isFirstPay)
    {
    }
}
