using UnityEngine;

/// <summary>
/// One ride of the mount window's list: its name; the row tapped hands the ride to the window.
/// </summary>
public class MountWindowItemInfo : ChildWindow
{
	public MountWindowItemInfo(GameObject go, Item item, System.Action<Item> onChosen) : base(go)
	{
		GetChildComponent<UILabel>("lab_name").text = item.Name;
		EventDelegate.Add(go.GetComponent<UIButton>().onClick, () => onChosen(item));
	}
}
