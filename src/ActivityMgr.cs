using System;
using System.Collections.Generic;
using BELROREN;

/// <summary>
/// The activities: their tiers come from the activity config (grouped by activity id, one row per
/// reward tier, getid), the player's progress in each open activity from the server
/// (ActivityProcess). Bit i of an activity's gotmask marks its i-th tier (by getid) as taken.
/// </summary>
public class ActivityMgr
{
    private static ActivityMgr _ins;

    public static ActivityMgr Ins
    {
        get
        {
            if (_ins == null)
            {
                _ins = new ActivityMgr();
            }
            return _ins;
        }
    }

    public List<Activity_Process> ActivityProcess = new List<Activity_Process>();

    /// <summary>
    /// Exchanges made, as three parallel lists: activity id, tier and count.
    /// </summary>
    public List<int> HasExchangeGrpIds = new List<int>();
    public List<int> HasExchangeGetids = new List<int>();
    public List<int> HasExchangeCount = new List<int>();

    /// <summary>
    /// Double twelve tiers finished, as parallel lists like the exchanges.
    /// </summary>
    public List<int> Double12GrpIds = new List<int>();
    public List<int> Double12GetIds = new List<int>();
    public List<int> Double12FinishCnt = new List<int>();

    public bool HasBuyCWJJ;

    /// <summary>
    /// The whole server's progress in the server-wide activity, and its leading players.
    /// </summary>
    public int TotalServerActivityProgress;
    public List<string> totalServerActivityName = new List<string>();
    public List<int> totalServerActivityVal = new List<int>();

    public void RequestAcitivtyInfo()
    {
        CS_PacketActivityInfoReq req = new CS_PacketActivityInfoReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_ACTIVITY_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// The tiers of an activity in getid order; empty when it has none.
    /// </summary>
    public List<ActivityInfo> GetInfoLstByGrpId(int grpId)
    {
        List<ActivityInfo> list = new List<ActivityInfo>();
        Dictionary<object, ActivityInfo> units = Singleton<DataManager>.Instance._activityInfoDatas.GetUnits(grpId);
        if (units != null)
        {
            list.AddRange(units.Values);
            list.Sort((a, b) => a.getid.CompareTo(b.getid));
        }
        return list;
    }

    /// <summary>
    /// The first tier, which carries the activity's type, name and banner.
    /// </summary>
    public ActivityInfo GetInfoByGrpId(int grpId)
    {
        List<ActivityInfo> list = GetInfoLstByGrpId(grpId);
        return list.Count > 0 ? list[0] : null;
    }

    public ActivityInfo GetInfoByGidAndGetid(int grpId, int getId)
    {
        return Singleton<DataManager>.Instance._activityInfoDatas.GetUnit(grpId, getId);
    }

    public Activity_Process GetProcessByGrpId(int grpId)
    {
        return ActivityProcess.Find(p => p.id == grpId);
    }

    public bool CheckActivityIsOpenByGid(int grpId)
    {
        Activity_Process process = GetProcessByGrpId(grpId);
        return process != null && process.isopen;
    }

    /// <summary>
    /// The ids of the open activities that have tiers, in the server's order.
    /// </summary>
    public List<int> OpenActivityList()
    {
        List<int> list = new List<int>();
        foreach (Activity_Process process in ActivityProcess)
        {
            if (process.isopen && GetInfoByGrpId(process.id) != null)
            {
                list.Add(process.id);
            }
        }
        return list;
    }

    public bool IsInLimitDiscount()
    {
        foreach (int grpId in OpenActivityList())
        {
            if (GetInfoByGrpId(grpId).type == ACTIVITY_TYPE.ACTIVITY_DISCOUNT)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A red dot when some tier has reached its goal and is not taken yet. The activities of the
    /// daily recharge count the day's recharge against each tier the same way.
    /// </summary>
    public bool CheckShowRedDotByTypeAndGrpId(ACTIVITY_TYPE type, int grpId)
    {
        Activity_Process process = GetProcessByGrpId(grpId);
        if (process == null)
        {
            return false;
        }
        List<ActivityInfo> list = GetInfoLstByGrpId(grpId);
        for (int i = 0; i < list.Count; ++i)
        {
            if (process.process >= list[i].goal && (process.gotmask & (1 << i)) == 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// When every tier is taken the activity is finished and leaves the list (remove), or reports
    /// it only.
    /// </summary>
    public bool RemoveAcitivtyIfFinish(int grpId, int gotmask, bool remove)
    {
        int count = GetInfoLstByGrpId(grpId).Count;
        for (int i = 0; i < count; ++i)
        {
            if ((gotmask & (1 << i)) == 0)
            {
                return false;
            }
        }
        if (remove)
        {
            ActivityProcess.RemoveAll(p => p.id == grpId);
        }
        return true;
    }

    /// <summary>
    /// Whether a tier before getId has reached its goal and is not taken yet.
    /// </summary>
    public bool CheckPreInfoCanGet(int grpId, Activity_Process process, int getId)
    {
        List<ActivityInfo> list = GetInfoLstByGrpId(grpId);
        for (int i = 0; i < list.Count && list[i].getid < getId; ++i)
        {
            if (process.process >= list[i].goal && (process.gotmask & (1 << i)) == 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Whether a tier before getId still waits for its online time.
    /// </summary>
    public bool CheckPreOnlineTimeUnfinish(Activity_Process process, int getId)
    {
        List<ActivityInfo> list = GetInfoLstByGrpId(process.id);
        for (int i = 0; i < list.Count && list[i].getid < getId; ++i)
        {
            if (process.process < list[i].goal)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// The dates the activity runs, e.g. "2016.12.01-2016.12.12".
    /// </summary>
    public string GetTimeDurationByGrpId(int grpId)
    {
        Activity_Process process = GetProcessByGrpId(grpId);
        if (process == null)
        {
            return string.Empty;
        }
        return ToDate(process.starttime).ToString("yyyy.MM.dd") + "-" + ToDate(process.endtime).ToString("yyyy.MM.dd");
    }

    /// <summary>
    /// The time left until the activity ends, by the server's clock.
    /// </summary>
    public string GetTimeCountByGrpId(int grpId)
    {
        Activity_Process process = GetProcessByGrpId(grpId);
        if (process == null)
        {
            return string.Empty;
        }
        return Helper.TimeCountHHMMSS(Math.Max(0, process.endtime - (int)Singleton<Client>.Instance.ServerTime));
    }

    private static DateTime ToDate(int unixSeconds)
    {
        return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(unixSeconds).ToLocalTime();
    }
}
