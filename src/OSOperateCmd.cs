/*
 * Builds small JSON command strings. Each method fills a fresh string-keyed dictionary with a
 * "type" entry and sometimes a "lifetime" entry, then returns MiniJsonExtensions.toJson of that
 * dictionary. No state is shared between calls, so they can be made in any order.
 */
using System.Collections.Generic;

public class OSOperateCmd
{
    public static string registerAppQuitCmd()
    {
        Dictionary<string, string> cmd = new Dictionary<string, string>();
        cmd["type"] = "QuitAppReq";
        // Only the two register methods and CustomEventCmd add "lifetime" set to "forever".
        // CloseAppCmd, ReStartApp and BindPhoneNumber send "type" alone.
        cmd["lifetime"] = "forever";
        return MiniJsonExtensions.toJson(cmd);
    }

    public static string registerUnityCloseCmd()
    {
        Dictionary<string, string> cmd = new Dictionary<string, string>();
        cmd["type"] = "CloseUnityReq";
        cmd["lifetime"] = "forever";
        return MiniJsonExtensions.toJson(cmd);
    }

    public static string CloseAppCmd()
    {
        Dictionary<string, string> cmd = new Dictionary<string, string>();
        cmd["type"] = "QuitApp";
        return MiniJsonExtensions.toJson(cmd);
    }

    public static string ReStartApp()
    {
        Dictionary<string, string> cmd = new Dictionary<string, string>();
        cmd["type"] = "ReStartApp";
        return MiniJsonExtensions.toJson(cmd);
    }

    public static string BindPhoneNumber()
    {
        Dictionary<string, string> cmd = new Dictionary<string, string>();
        cmd["type"] = "BindPhoneNumber";
        return MiniJsonExtensions.toJson(cmd);
    }
    public static string CustomEventCmd()
    {
        Dictionary<string, string> cmd = new Dictionary<string, string>();
        // This type value is lowercase, unlike the others. Keep its exact spelling, since the JSON
        // carries it verbatim.
        cmd["type"] = "customevent";
        cmd["lifetime"] = "forever";
        return MiniJsonExtensions.toJson(cmd);
    }
}
