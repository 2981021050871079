// Stand-in for the tasks' window prefabs (art the project does not hold): the daily sign board's lists hold their
// cell templates (a day's cell, a row's separator line), which its TableUISet clones. The task window's two tabs
// (daily, growth) and the growth tasks' kinds, the activities' list, the ranking window's two rows (the time, the kind
// of list), the rank rewards' row and the claw machine's ranks (week, all; the week's checked first) are a group each.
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
		PlayerLoop.RegisterPrefab("TaskWindow", root =>
		{
			ShopPrefabs.Tabs(root, 53, "Mask/TaskWidget/background/Title/", "DailyTog", "GrowthTog");
			// The growth tasks' kinds are clones of a hidden template, a group of their own.
			ShopPrefabs.Tabs(root, 57, "Mask/TaskWidget/background/GrowthTaskBoard/LeftDragablePanel/Grid/", "Toggle");
			root.transform.Find("Mask/TaskWidget/background/GrowthTaskBoard/LeftDragablePanel/Grid/Toggle").gameObject.SetActive(false);
		});
		PlayerLoop.RegisterPrefab("ActivityNewWindow", root => ShopPrefabs.Tabs(root, 58, "Mask/BoardLeft/DragablePanel/Grid/", "Toggle"));
		PlayerLoop.RegisterPrefab("RankingWindow", root =>
		{
			ShopPrefabs.Tabs(root, 54, "Mask/BottomRight/FirstClassification/", "ToggleAll", "ToggleWeek", "ToggleDay", "ToggleLastWeek");
			ShopPrefabs.Tabs(root, 55, "Mask/BottomRight/SecondClassification/ScrollView/Grid/", "ToggleFans", "ToggleMeiLi", "ToggleLover",
				"ToggleCost", "ToggleSing", "ToggleDance", "ToggleLv", "ToggleLaBa", "ToggleFriendShip");
		});
		// The rank rewards' grid: its first child is the row it clones (TableUISet).
		PlayerLoop.RegisterPrefab("RankRewardWindow", root => root.transform.Find("Mask/Board/Grid/Row"));
		PlayerLoop.RegisterPrefab("WaWaJiRankWindow", root =>
		{
			ShopPrefabs.Tabs(root, 56, "mask/", "TogRankWeek", "TogRankAll");
			root.transform.Find("mask/TogRankWeek").GetComponent<UIToggle>().startsActive = true;
		});
	}

	private static Transform Child(Transform parent, string path)
	{
		return DancePrefabs.Child(parent, path);
	}
}
