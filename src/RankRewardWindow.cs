using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// The rankings' rewards, opened by name from the ranking window's reward button: a row per row of the RankRewardInfo
/// table (a ranking's name and what its places are given), cloned from the grid's first child, and a close button.
/// </summary>
public class RankRewardWindow : UIWindow
{
    private List<RankRewardInfo> rewards;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        rewards = new List<RankRewardInfo>(Singleton<DataManager>.Instance._rankRewardInfoDatas.GetUnits().Values);
        rewards.Sort((a, b) => a.id.CompareTo(b.id));
        new TableUISet(GetChild("Mask/Board/Grid"), SetRow).setData(rewards.Count);
        UIEventListener.Get(GetChild("Mask/Board/btn_close")).onClick = go => UIManager.CloseWindow(_configData.winName);
    }

    void SetRow(int slot, GameObject go)
    {
        Helper.GetElement<UILabel>(go, "rankName").text = rewards[slot].rankName;
        Helper.GetElement<UILabel>(go, "info1").text = rewards[slot].info1;
    }
}
