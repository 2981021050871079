/*
 * Pairs an unsigned reward id with a signed count, both set by the constructor and read-only
 * afterwards.
 */
using UnityEngine;

public class VipRewardItem
{
    private uint m_uId;
    private int m_iNum;

    public VipRewardItem(uint id, int num)
    {
        m_uId = id;
        m_iNum = num;
    }

    public uint Id
    {
        get
        {
            return m_uId;
        }
    }

    public int Num
    {
        get
        {
            return m_iNum;
        }
    }
}
