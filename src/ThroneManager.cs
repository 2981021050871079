/*
 * A lazily created single registry maps each ranking type to one ThroneData. GetThrone returns
 * null for types without an entry. addThrone uses Dictionary.Add, which throws if the type is
 * already present. ThroneData properties can be set only by its constructor.
 */
using System;
using System.Collections.Generic;

public class ThroneManager {
    public static ThroneManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new ThroneManager();
            }
            return mInstance;
        }
    }

    public void Initialize()
    {
    }    

    private void addThrone(ThroneData data)
    {
        mThrones.Add(data.Type, data);
    }

    public ThroneData GetThrone(RankingType type)
    {
        if (mThrones.ContainsKey(type))
        {
            return mThrones[type];
        }
        return null;
    }

    private static ThroneManager mInstance;
    private Dictionary<RankingType, ThroneData> mThrones;

    private ThroneManager()
    {
        mThrones = new Dictionary<RankingType, ThroneData>();
    }
}

public class ThroneData {
    public ThroneData(uint id, RankingType type, string bindingName, string motion)
    {
        ID = id;
        Type = type;
        Motion = motion;
        BindingName = bindingName;
    }

    public string BindingName { get; private set; }
    public RankingType Type { get; private set; }
    public string Motion { get; private set; }
    public uint ID { get; private set; }
}
