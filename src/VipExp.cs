/*
 * Read-only pair linking a VIP grade to an experience amount, searched by grade in VipManager.
 */
using UnityEngine;

public class VipExp
{
    private int m_iExp;
    private int m_iVipGrade;

    public int Exp
    {
        get
        {
            return m_iExp;
        }
    }

    public int VipGrade
    {
        get
        {
            return m_iVipGrade;
        }
    }
}
