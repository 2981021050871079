using UnityEngine;

public partial class Game
{
    /// <summary>
    /// The one background service task Game keeps (m_Task, run on m_Thread); nothing starts it yet.
    /// </summary>
    private class SingleServiceTask
    {
    }
}

/// <summary>
/// Build settings that GameUpdater.goVersionInfo puts into the package download address.
/// </summary>
public static class BaseConfig
{
    public static string ProductURL = string.Empty;
    public static string BuildTypeAdditionalSymbol = string.Empty;
    public static string DownloadEditionText = string.Empty;
}

/// <summary>
/// Settings kept on the device by key.
/// </summary>
public static class UnitySettingManager
{
    public static string GetStringFromKey(string key, string defaultValue)
    {
        return PlayerPrefs.GetString(key, defaultValue);
    }
}

namespace DiskData
{
    /// <summary>
    /// A value of type T kept on disk; GiftExchangeActivity holds one for its gifts and one for its pages.
    /// </summary>
    public class DiskData<T>
    {
    }
}

public class GiftData
{
}

public class GiftPageData
{
}
