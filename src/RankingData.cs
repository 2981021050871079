/*
 * Holds one ranking entry whose setters only subclasses can use, except Number, which AppendNumber
 * sets from outside.
 */
using UnityEngine;

using ProtoBuf;

using BELROREN;

public class RankingData
{
    public uint ID
    {
        get;
        protected set;
    }
    public int Value
    {
        get;
        protected set;
    }
    public int Level
    {
        get;
        protected set;
    }
    public long Time
    {
        get;
        protected set;
    }
    public int Number
    {
        get;
        protected set;
    }
    public string Name
    {
        get;
        protected set;
    }
    public RankingType Type
    {
        get;
        protected set;
    }

    public void AppendNumber(int number)
    {
        Number = number;
    }
}

public class RichesRankingData : RankingData
{
    /// <summary>
    /// Diamond, like Popularity, is only another name for Value and stores nothing of its own.
    /// </summary>
    public int Diamond
    {
        get
        {
            return Value;
        }
    }
}

public class PopularityRankingData : RankingData
{
    public int Popularity
    {
        get
        {
            return Value;
        }
    }
}
