using System.Collections.Generic;

/// <summary>
/// The first window when the platform SDK does the login (LoginWindow without an SDK). It stays
/// open while the player logs out of the SDK, to log in again from it.
/// </summary>
public class SdkFirstWindow : UIWindow
{
    /// <summary>
    /// The SDK's logout answer while this window is open; a failed one shows the SDK's message.
    /// </summary>
    public void LoginOutRes(Dictionary<string, string> cmd)
    {
        string msg;
        if (cmd != null && cmd["res"] != "0" && cmd.TryGetValue("result", out msg))
        {
            TopUI.Instance.ShowTip(msg, 0.5f, null);
        }
    }
}
