// Stand-in for the platform SDK's native bridge (sign-in, recharge, share, photo, device calls): there is no native side, so commands are kept and never answered, and a purchase never completes (unpaid).
using System;
using System.Collections.Generic;

public class ExcuNativeInterface
{
    private static List<string> _commands = new List<string>();

    public static void ExcuNative(string cmd, Action<Dictionary<string, string>> callback = null)
    {
        _commands.Add(cmd);
    }

    public static void Excu(string param)
    {
        _commands.Add(param);
    }
}
