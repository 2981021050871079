/// <summary>
/// Keeps the activities' server messages flowing while no activity window is open: started at
/// login, so the progress a window shows is current when it opens.
/// </summary>
public class DynamicActivityMgr
{
    private static DynamicActivityMgr _instance;

    public static DynamicActivityMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DynamicActivityMgr();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Asks the server for the activities' progress; its answer lands in ActivityMgr.
    /// </summary>
    public void StartMsgRefresh()
    {
        ActivityMgr.Ins.RequestAcitivtyInfo();
    }
}
