/*
 * The same row as BlessCell, but the highlight follows its own static _friendselectslot and
 * overrides the base choice after each update.
 */
using BELROREN;
using UnityEngine;

internal class FriendCell : BlessCell
{
	public static int _friendselectslot;

	public override void update()
	{
		base.update();
		_select.SetActive(_friendselectslot == _slot);
	}

	public override void setSelect()
	{
		_select.SetActive(_friendselectslot == _slot);
	}
}
