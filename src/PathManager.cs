/*
 * Builds file and resource path strings by prefixing fixed folder names. The singleton is created
 * on first access and holds no state.
 */
using System.IO;
using UnityEngine;

public class PathManager
{
    private static PathManager _Instance;

    private static string UI_PATH = "UI/LD/";

    private PathManager()
    {
    }

    public static PathManager Instance
    {
        get
        {
            if (_Instance == null)
            {
                _Instance = new PathManager();
            }
            return _Instance;
        }
    }

    public string GetLocalFile(string filename)
    {
        // Resolves against Unity's per-application writable data folder.
        return Path.Combine(Application.persistentDataPath, filename);
    }

    public string GetUIPath(UINames ui)
    {
        // Uses the enum member's name, so a member X yields "UI/LD/X".
        return GetUIPrefabPath(ui.ToString());
    }

    public string GetScenePath(string name)
    {
        return "Scene/" + name;
    }

    public string GetTexturePath(string name)
    {
        return "Texture/" + name;
    }

    public string GetUIPrefabPath(string name)
    {
        return UI_PATH + name;
    }
}
