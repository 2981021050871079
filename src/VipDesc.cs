/*
 * Read-only pair of VIP description text and title, exposed through lowercase getters.
 */
using UnityEngine;

public class VipDesc
{
    private string m_strVipDesc;
    private string m_strVipTitle;

    public string vipDesc
    {
        get
        {
            return m_strVipDesc;
        }
    }

    public string vipTitle
    {
        get
        {
            return m_strVipTitle;
        }
    }
}
