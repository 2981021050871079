/*
 * Fills one table row with a couple's two avatars, levels, names, couple level and bless count,
 * fetched per slot through the getter passed in extParam[0]. setObject must run first to cache the
 * child widgets, and update then pulls the row data and paints it. A click on the row goes to the
 * Action<int> in extParam[1] with the slot index. The highlighted row is kept in the static
 * _selectslot, shared by every cell, and setSelect repaints the highlight from it without
 * reloading the row.
 */
using System;
using UnityEngine;

internal class BlessCell : TableView.ElementBase
{
	protected UITexture _gongicon;

	protected UILabel _gonglv;

	protected UILabel _gongname;

	protected UITexture _shouicon;

	protected UILabel _shoulv;

	protected UILabel _shouname;

	protected UILabel _closelv;

	protected UILabel _blessnum;

	protected GameObject _select;

	/// <summary>
	/// Static, so one value covers all rows of this type; it starts at 0, so the row with slot 0 is
	/// highlighted until it is changed.
	/// </summary>
	public static int _selectslot = 0;

	public override void setObject(GameObject _o)
	{
		base.setObject(_o);
		UIEventListener.Get(root).onClick = onBgClick;
		_gongicon = Helper.GetElement<UITexture>(root, "userIcongong/icon");
		_gonglv = Helper.GetElement<UILabel>(root, "userIcongong/lv");
		_gongname = Helper.GetElement<UILabel>(root, "LabelNamegong");
		_shouicon = Helper.GetElement<UITexture>(root, "userIconshou/icon");
		_shoulv = Helper.GetElement<UILabel>(root, "userIconshou/lv");
		_shouname = Helper.GetElement<UILabel>(root, "LabelNameshou");
		_closelv = Helper.GetElement<UILabel>(root, "LabelLv");
		_blessnum = Helper.GetElement<UILabel>(root, "LabelNum");
		_select = Helper.GetGo(root, "select");
	}

	public override void reset()
	{
		base.reset();
	}

	public override void update()
	{
		reset();
		Func<int, BELROREN.CoupleBlessInfo> func = extParam[0] as Func<int, BELROREN.CoupleBlessInfo>;
		BELROREN.CoupleBlessInfo coupleBlessInfo = func(_slot);
		RoleData.GetHeadIcon(coupleBlessInfo.malesn, _gongicon, coupleBlessInfo.maleicon, coupleBlessInfo.malehead_url, coupleBlessInfo.malehead_md5);
		RoleData.GetHeadIcon(coupleBlessInfo.femalesn, _shouicon, coupleBlessInfo.femaleicon, coupleBlessInfo.femalehead_url, coupleBlessInfo.femalehead_md5);
		_gonglv.text = $"Lv.{coupleBlessInfo.malelevel}";
		_shoulv.text = $"Lv.{coupleBlessInfo.femalelevel}";
		_gongname.text = coupleBlessInfo.malenick;
		_shouname.text = coupleBlessInfo.femalenick;
		_closelv.text = coupleBlessInfo.couplelevel.ToString();
		_blessnum.text = coupleBlessInfo.bless.ToString();
		_select.SetActive(_selectslot == _slot);
	}

	protected void onBgClick(GameObject a)
	{
		Action<int> action = extParam[1] as Action<int>;
		action(_slot);
	}

	public virtual void setSelect()
	{
		_select.SetActive(_selectslot == _slot);
	}
}
