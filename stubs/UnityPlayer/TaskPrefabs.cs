// Stand-in for the tasks' window prefabs (art the project does not hold): the daily sign board's lists hold their
// cell templates (a day's cell, a row's separator line), which its TableUISet clones.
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
	}

	private static Transform Child(Transform parent, string path)
	{
		return DancePrefabs.Child(parent, path);
	}
}
