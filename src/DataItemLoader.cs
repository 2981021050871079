/*
 * A config loader that wraps each ItemDetail unit in an Item and registers it with
 * ItemDataManager.
 */
using BELROREN;
using CWUtils;

public class DataItemLoader : ConfigLoader<ItemDetail>
{
	protected override bool OnGetUnit(ItemDetail metaUnit)
	{
		ItemDataManager.Instance.AddItem(new Item(metaUnit));
		return true;
	}

	protected override void GetUnitsFromLua()
	{
	}
}
