using UnityEngine;

public class BabyFeedItemInfo
{
	public GameObject gameObject = null;
	private object[] ItemInfo = null;


	public BabyFeedItemInfo(GameObject go)
	{
		this.gameObject = go;
	}
	// Copy Raw Data To Set Babyinfo List
	public void SetData(params object[] item)
	{
		// Stores the passed array itself, so later changes the caller makes to it show here.
		ItemInfo = item;
	}

	// Update Ui View
	public void UpdateData()
	{
	}
}
