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
		foreach (string part in path.Split('/'))
		{
			Transform next = parent.Find(part);
			if (next == null)
			{
				next = new GameObject(part).transform;
				next.SetParent(parent, false);
			}
			parent = next;
		}
		return parent;
	}
}
