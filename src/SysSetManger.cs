/*
 * A lazily created single instance exposes three settings from PlayerPrefs; each is true only when
 * its stored integer is 1, so a missing key, read as 0, gives false.
 */
using UnityEngine;

public  class SysSetManger
{

    public static SysSetManger Ins
    {
        get
        {
            if (ins == null)
                ins = new SysSetManger();
            return ins;
        }
    }
    private static SysSetManger ins = null;

    public bool IsRefuseInvite
    {
        get { return PlayerPrefs.GetInt("RefuseInvite") == 1; }
    }

    public bool IsRefuseOrder
    {
        get { return PlayerPrefs.GetInt("RefuseOrder") == 1; }
    }

    public bool IsCloseShake
    {
        get { return PlayerPrefs.GetInt("RefuseShake") == 1; }
    }
}
