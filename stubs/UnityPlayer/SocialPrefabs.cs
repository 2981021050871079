// Stand-in for the present window's prefab (art the project does not hold): its shop tab starts checked, the tab
// PresentWindow lists when it opens (the presents of the shop, those held shown with their count and sent from the
// bag), and its item cell is a hidden template that the list clones.
using UnityEngine;

public static class SocialPrefabs
{
	public static void Register()
	{
		PlayerLoop.RegisterPrefab("PresentWindow", root =>
		{
			root.transform.Find("Mask/Board/TopButtons/Shop_Tog").GetComponent<UIToggle>().value = true;
			root.transform.Find("Mask/Board/item_list/ItemInfo").gameObject.SetActive(false);
		});
	}
}
