using UnityEngine;

/// <summary>
/// One row of the baby play window's list, as BabyFeedItemInfo is of the feed window's: Lua makes it around the row's
/// object and hands it the row's data.
/// </summary>
public class BabyPlayItemInfo
{
	public GameObject gameObject = null;
	private object[] ItemInfo = null;

	public BabyPlayItemInfo(GameObject go)
	{
		this.gameObject = go;
	}

	public void SetData(params object[] item)
	{
		ItemInfo = item;
	}

	public void UpdateData()
	{
	}
}
