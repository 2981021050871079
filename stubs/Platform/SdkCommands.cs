// Stand-in for the platform SDK's command builders (sign-in, recharge, photo pick, reports): each gives the command text that ExcuNativeInterface hands to the native side.
public class SdkLoginCmd
{
    public static string getplatform() { return SdkCommand.Make("getplatform"); }
    public static string loginout() { return SdkCommand.Make("loginout"); }
    public static string switchuserListen() { return SdkCommand.Make("switchuserListen"); }
    public static string SessionFailListen() { return SdkCommand.Make("SessionFailListen"); }
    public static string LoginOutListen() { return SdkCommand.Make("LoginOutListen"); }
}

public class SdkRechargeCmd
{
    public static string RechargeCmd(object rechargeInfo, string cporderid, object orderRes)
    {
        return SdkCommand.Make("Recharge", "cporderid", cporderid);
    }
}

public class PhotoOperateCmd
{
    public static string getPickPhotoRandomSizeCmd(int source, int width, int height)
    {
        return SdkCommand.Make("PickPhoto", "source", source.ToString(), "width", width.ToString(), "height", height.ToString());
    }
}

public class ReportData
{
    private static int _serverTag;

    public static void EnterServerTag(int tag) { _serverTag = tag; }
    public static string EnterServer() { return SdkCommand.Make("EnterServer", "server", _serverTag.ToString()); }
    public static string RoleDataCmd() { return SdkCommand.Make("RoleData"); }
}

internal static class SdkCommand
{
    /// <summary>
    /// {"type":"...","key":"value",...}
    /// </summary>
    internal static string Make(string type, params string[] pairs)
    {
        System.Text.StringBuilder json = new System.Text.StringBuilder("{\"type\":\"" + type + "\"");
        for (int i = 0; i + 1 < pairs.Length; i += 2)
        {
            json.Append(",\"" + pairs[i] + "\":\"" + pairs[i + 1] + "\"");
        }
        return json.Append("}").ToString();
    }
}
