/*
 * Builds the app's fixed storage folders under Unity's persistent data path. The singleton's
 * constructor runs init once; init derives each folder path through RoleData.StandFilePath and
 * creates any folder that is missing. Callers can then read the cache, photo, museum, chat and cfg
 * paths without checking that the folders exist. clear empties the cache folder.
 */
using System.IO;
using System.Collections.Generic;
using Common;

public class DirContainer : Singleton<DirContainer>
{
    public DirContainer() 
    {
        init();
    }

    /// <summary>
    /// These backing fields are assigned only inside init, and the properties have private setters,
    /// so the paths stay fixed after construction.
    /// </summary>
    private string Cache;
    public string cache
    {
        get { return Cache; }
        private set { Cache = value; }
    }

    private string Photo;
    public string photo
    {
        get { return Photo; }
        private set { Photo = value; }
    }

    private string Museum;
    public string museum
    {
        get { return Museum; }
        private set { Museum = value; }
    }

    private string Chat;
    public string chat
    {
        get { return Chat; }
        private set { Chat = value; }
    }

    private string Cfg;
    public string cfg
    {
        get { return Cfg; }
        private set { Cfg = value; }
    }


    private void init() 
    {
        // Each folder is created right after its path is computed, so every path the properties
        // expose points at an existing folder once construction finishes.
        cache = RoleData.StandFilePath(Path.Combine(UnityEngine.Application.persistentDataPath, "cachefile"));
        if (!Directory.Exists(cache))
        {
            Directory.CreateDirectory(cache);
        }

        photo = RoleData.StandFilePath(Path.Combine(UnityEngine.Application.persistentDataPath, "photos"));
        if (!Directory.Exists(photo))
        {
            Directory.CreateDirectory(photo);
        }


        museum = RoleData.StandFilePath(Path.Combine(UnityEngine.Application.persistentDataPath, "museum"));
        if (!Directory.Exists(museum))
        {
            Directory.CreateDirectory(museum);
        }

        chat = RoleData.StandFilePath(Path.Combine(UnityEngine.Application.persistentDataPath, "ChatLog"));

        if (!Directory.Exists(chat))
        {
            Directory.CreateDirectory(chat);
        }
        cfg = RoleData.StandFilePath(Path.Combine(UnityEngine.Application.persistentDataPath, "cfg"));
        if (!Directory.Exists(cfg))
        {
            Directory.CreateDirectory(cfg);
        }
    }

    public void clear()
    {
        // If the cache folder is gone, it is recreated and there is nothing left to delete.
        if (!Directory.Exists(cache))
        {
            Directory.CreateDirectory(cache);
            return;
        }
        DirectoryInfo dir = new DirectoryInfo(cache);
        List<FileInfo> fis = new List<FileInfo>();
        // GetFiles lists only files directly inside the cache folder, so subfolders and their
        // contents are left in place.
        foreach (FileInfo n in dir.GetFiles())
        {
            File.Delete(n.FullName);
        }
    }
}
