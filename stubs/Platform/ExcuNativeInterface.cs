// Stand-in for the platform SDK's native bridge (sign-in, recharge, share, photo, device calls): there is no native side, so commands are kept and never answered, and a purchase never completes (unpaid); but for a photo pick, which the device's gallery answers with its one picture (Data/Gallery/photo.png): to the command's callback (its folder and file name), or, without one, as the native side sends its answers to the game's MobileMessageAcceptor in the scene (getPhoto for the head picture's window, GetPhotoPath for the photo upload's; each goes to its window when that is open).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

public class ExcuNativeInterface
{
    private static List<string> _commands = new List<string>();

    public static void ExcuNative(string cmd, Action<Dictionary<string, string>> callback = null)
    {
        _commands.Add(cmd);
        if (cmd.StartsWith("{\"type\":\"PickPhoto\""))
        {
            PickPhoto(callback);
        }
    }

    private static void PickPhoto(Action<Dictionary<string, string>> callback)
    {
        string folder = Path.Combine(Path.GetFullPath(PlayerLoop.DataRoot), "Gallery") + Path.DirectorySeparatorChar;
        if (callback != null)
        {
            callback(new Dictionary<string, string> { { "filefloder", folder }, { "filename", "photo.png" } });
            return;
        }
        Type acceptor = Type.GetType("MobileMessageAcceptor, Assembly-CSharp");
        Component receiver = acceptor == null ? null : UnityEngine.Object.FindObjectOfType(acceptor) as Component;
        if (receiver != null)
        {
            receiver.SendMessage("getPhoto", folder + "photo.png");
            receiver.SendMessage("GetPhotoPath", folder + "photo.png");
        }
    }

    public static void Excu(string param)
    {
        _commands.Add(param);
    }
}
