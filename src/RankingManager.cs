/*
 * Maps rank ranges to reward ids: GetRankList loads the rank1 → rank2 bounds of each table row,
 * and GetRankRewardId looks up a rank in them.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;
using ProtoBuf;


using BELROREN;

public class RankingManager
{
    private SortedList<int, int> mRankKeys;

    #region Singleton
    private static RankingManager mInstance;
    public static RankingManager Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new RankingManager();
            }
            return mInstance;
        }
    }
    
    private RankingManager()
    {
        mRankKeys = new SortedList<int, int>();
    }
    #endregion

    #region 服务器消息
    public void GetRankList()
    {
        mRankKeys.Clear();
        foreach (RankInfo info in Singleton<DataManager>.Instance._rankInfoDatas.GetUnits().Values)
        {
            // SortedList keeps keys in ascending order and throws if rank1 repeats.
            mRankKeys.Add(info.rank1, info.rank2);
        }
    }
    #endregion

    #region 获取数据
    /// <summary>
    /// Returns the lower bound of the first range that contains iRank, or 0 if none does; e.g.
    /// ranges 1–3 and 4–10 give 4 for rank 5.
    /// </summary>
    public int GetRankRewardId(int iRank)
    {
        int id = 0;
        foreach(KeyValuePair<int, int> pair in mRankKeys)
        {
            if (iRank >= pair.Key && iRank <= pair.Value)
            {
                id = pair.Key;
                break;
            }
        }

        return id;
    }
    #endregion
}
