/*
 * Groups star rewards by game mode into lists sorted by the number of stars needed. From those
 * lists and the set of rewards already claimed, it works out which threshold and reward come next.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;
using CWUtils;

public class DataStarRewardLoader : ConfigLoader<StarReward>
{
	private Dictionary<GAMEMODE, SortedList<int, StarReward>> m_Datas = new Dictionary<GAMEMODE, SortedList<int, StarReward>>();
	
	protected override bool OnGetUnit(StarReward metaUnit)
	{
		if (!m_Datas.ContainsKey(metaUnit.gamemode)) {
			SortedList<int, StarReward> retArray = new SortedList<int, StarReward> ();
			m_Datas.Add(metaUnit.gamemode, retArray);
		}
		// A second reward with the same star count in one mode makes SortedList.Add throw.
		m_Datas [metaUnit.gamemode].Add (metaUnit.starnum, metaUnit);
		return true;
	}
	
	protected override void Clear()
	{
		m_Datas.Clear ();
	}

	public SortedList<int, StarReward> GetStarRewards(GAMEMODE gamemode)
	{
		if (m_Datas.ContainsKey (gamemode)) {
			return m_Datas [gamemode];
		} else {
			return null;
		}
	}

	public int GetNextNeedStar(GAMEMODE gamemode, int nowStar, ref int rewardID)
	{
		if (m_Datas.ContainsKey (gamemode)) {
			int value = 0;
			foreach (var item in this.m_Datas[gamemode])
			{
				value = item.Key;
				rewardID = item.Value.id;
				// The loop walks thresholds in ascending order and stops at the first reward that
				// is unclaimed or above nowStar. Example: thresholds 10, 20 and 30 with ids 101,
				// 102 and 103, where 101 is claimed and nowStar is 25, give 20 with rewardID 102.
				// If nothing stops the loop, the last threshold and its id are returned.
				if (!MusicManager.Instance.mGotStarRewards.Contains(item.Value.id) || item.Key > nowStar) {
					break;
				}
			}
			return value;
		}
		return 0;
	}

    protected override void GetUnitsFromLua() { }
	
	
}
