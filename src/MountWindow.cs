using UnityEngine;

/// <summary>
/// The mount panel of the walking scenes: a row (MountWindowItemInfo) for each ride of the bag; the row chosen is
/// put on the room's own role as the bag's use puts it on its board's (BagItem.PutOn), and the panel closes. It stays
/// open while the scene lasts; closing it only hides it and showWin brings it back.
/// </summary>
public class MountWindow : UIWindow
{
	protected override void OnOpen(params object[] pars)
	{
		base.OnOpen(pars);
		UIButton closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
		if (closeBtn != null)
		{
			EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
		}
		GameObject rowPfb = GetChild("Mask/Board/Scroll View/Grid/MountInfo");
		UIGrid grid = GetChildComponent<UIGrid>("Mask/Board/Scroll View/Grid");
		int count = 0;
		foreach (BagData ride in BagDataManager.Instance.GetMountItems())
		{
			GameObject go = PrefabManager.Instantiate(rowPfb, grid.transform);
			go.name = "mount_" + count++;
			go.SetActive(true);
			new MountWindowItemInfo(go, ItemDataManager.Instance.GetItem(ride.ID), OnChosen);
		}
		grid.Reposition();
	}

	public void showWin()
	{
		_root.SetActive(true);
	}

	void onBtnCloseClicked()
	{
		_root.SetActive(false);
	}

	private void OnChosen(Item ride)
	{
		BagItem.PutOn(ride, Room.CurrentRoom.GetMyRole());
		onBtnCloseClicked();
	}
}
