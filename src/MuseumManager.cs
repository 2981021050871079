/*
 * Keeps one shared record of museum entries keyed by integer ID. UpdateData adds or removes
 * entries, GetData finds one by name, and MyVideosCount reports how many are held.
 */
using System.Collections.Generic;
using System.Linq;

using XLua;

public class MuseumManager
{
    private Dictionary<int, MuseumItemData> mMuseumList;

    private MuseumManager()
    {
        mMuseumList = new Dictionary<int, MuseumItemData>();
    }

    private static MuseumManager mInstance;

    public static MuseumManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new MuseumManager();
            }
            return mInstance;
        }
    }

    /// <summary>
    /// 检查文件是否已在本地记录中
    /// </summary>
    public void CheckUploadedFiles(IEnumerable<int> list)
    {
        foreach (var id in list)
        {
            if (id != 0 && !mMuseumList.ContainsKey(id))
            {

            }
        }
    }

    public void UpdateData(bool add, int id, MuseumItemData data)
    {
        if (add)
        {
            // The indexer overwrites an existing ID instead of throwing; removing an absent ID is
            // a no-op.
            mMuseumList[id] = data;
        }
        else
        {
            mMuseumList.Remove(id);
        }
    }

    public MuseumItemData GetData(string filename)
    {
        // Scans linearly and returns the first match in dictionary order; when nothing matches it
        // returns the default struct, with ID 0 and Name null.
        MuseumItemData result = mMuseumList.Values.FirstOrDefault(value => value.Name.Equals(filename));
        return result;
    }

    public int MyVideosCount
    {
        get
        {
            return mMuseumList.Count;
        }
    }
}

public struct MuseumItemData
{
    public MuseumItemData(int id, string name, int actor, int praise, int abominate)
        : this()
    {
        this.ID = id;
        this.Name = name;
        this.Actor = actor;

        this.Praise = praise;
        this.Abominate = abominate;
    }

    public int ID
    {
        get;
        private set;
    }

    public string Name
    {
        get;
        private set;
    }

    public int Actor
    {
        get;
        private set;
    }

    public int Praise
    {
        get;
        private set;
    }

    public int Abominate
    {
        get;
        private set;
    }
}
