using System.Collections.Generic;

/// <summary>
/// Unlike ShareWeibo, these methods send the request to native code themselves, with no callback,
/// and also return the same JSON.
/// </summary>
public class RalvilorShare
{


    public static string FaceBookImage(string url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "efunshare";
        parameters["platform"] = "FaceBook";
        parameters["imageUrl"] = url;
        ExcuNativeInterface.ExcuNative(parameters.toJson(), null);
        return parameters.toJson();
    }
    public static string LineImage(string url)
    {
        Dictionary<string, string> parameters = new Dictionary<string, string>();
        parameters["type"] = "efunshare";
        parameters["platform"] = "Line";
        parameters["imageUrl"] = url;
        ExcuNativeInterface.ExcuNative(parameters.toJson(), null);
        return parameters.toJson();
    }
}
