// Stand-in for the tasks' window prefabs (art the project does not hold): the daily sign board's lists hold their
// cell templates (a day's cell, a row's separator line), which its TableUISet clones. The ranking's
// periods and its kinds are a toggle group each, as are the museum's five tabs.
using UnityEngine;

public static class TaskPrefabs
{
	public static void Register()
	{
		PlayerLoop.RegisterPrefab("DailySign", root =>
		{
			Child(root.transform, "mask/Board/Scroll View/Container/Day");
			Child(root.transform, "mask/Board/Scroll View/Line/Line");
		});
		PlayerLoop.RegisterPrefab("RankingWindow", root =>
		{
			foreach (string tab in new[] { "ToggleAll", "ToggleWeek", "ToggleDay", "ToggleLastWeek" })
			{
				root.transform.Find("Mask/BottomRight/FirstClassification/" + tab).GetComponent<UIToggle>().group = 51;
			}
			foreach (string tab in new[] { "ToggleFans", "ToggleMeiLi", "ToggleLover", "ToggleCost", "ToggleSing", "ToggleDance", "ToggleLv", "ToggleLaBa", "ToggleFriendShip" })
			{
				root.transform.Find("Mask/BottomRight/SecondClassification/ScrollView/Grid/" + tab).GetComponent<UIToggle>().group = 52;
			}
		});
		PlayerLoop.RegisterPrefab("MuseumWindow", root =>
		{
			foreach (string tab in new[] { "ToggleKtv", "ToggleDance", "ToggleNear", "ToggleMine", "ToggleSearch" })
			{
				root.transform.Find("Container/Center/tab/" + tab).GetComponent<UIToggle>().group = 50;
			}
		});
	}

	private static Transform Child(Transform parent, string path)
	{
		return DancePrefabs.Child(parent, path);
	}
}
