/*
 * Fills one row of a wedding-room list with the creator's and partner's avatars, levels, names and
 * audience count, taken per slot from the getter in extParam[0]. setObject caches the child
 * widgets first, and update repaints them. A row click goes to extParam[1] and the enter button to
 * extParam[2], each called with the slot index. The static _selectslot marks the highlighted row
 * for every cell of this type.
 */
using BELROREN;
using System;
using UnityEngine;

internal class WeddingRoomCell : TableView.ElementBase
{
	private UITexture _gongicon;

	private UILabel _gonglv;

	private UILabel _gongname;

	private UITexture _shouicon;

	private UILabel _shoulv;

	private UILabel _shouname;

	private UILabel _num;

	private GameObject _select;

	private UIButton _btnenter;

	private UILabel _btntitle;

	private UISprite _finishtag;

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
		_num = Helper.GetElement<UILabel>(root, "LabelNum");
		_btnenter = Helper.GetElement<UIButton>(root, "ButtonEnter");
		UIEventListener parentObject = UIEventListener.Get(Helper.GetGo(root, "ButtonEnter"));
		parentObject.onClick = onEnterClick;
		_select = Helper.GetGo(root, "select");
		_btntitle = Helper.GetElement<UILabel>(root, "LabelState");
		_finishtag = Helper.GetElement<UISprite>(root, "Spritetag");
	}

	public override void reset()
	{
		base.reset();
	}

	public override void update()
	{
		reset();
		Func<int, PacketWeddingRoomInfo> func = extParam[0] as Func<int, PacketWeddingRoomInfo>;
		PacketWeddingRoomInfo packetWeddingRoomInfo = func(_slot);
		RoleData.GetHeadIcon(packetWeddingRoomInfo.creatersn, _gongicon, packetWeddingRoomInfo.createricon, packetWeddingRoomInfo.createrurl, packetWeddingRoomInfo.creatermd5);
		RoleData.GetHeadIcon(packetWeddingRoomInfo.couplesn, _shouicon, packetWeddingRoomInfo.coupleicon, packetWeddingRoomInfo.coupleurl, packetWeddingRoomInfo.couplemd5);
		_gonglv.text = $"Lv.{packetWeddingRoomInfo.createrlevel}";
		_shoulv.text = $"Lv.{packetWeddingRoomInfo.couplelevel}";
		_gongname.text = packetWeddingRoomInfo.creaternick;
		_shouname.text = packetWeddingRoomInfo.couplenick;
		_select.SetActive(_selectslot == _slot);
		// Shown as now/max, for example 12/50.
		_num.text = $"{packetWeddingRoomInfo.nowaudience}/{packetWeddingRoomInfo.maxaudience}";
		// A startsec of zero is treated as not started, so entry stays open and no finish tag
		// shows.
		if (packetWeddingRoomInfo.startsec == 0)
		{
			_btnenter.gameObject.SetActive(true);
			_btntitle.text = string.Empty;
			_finishtag.gameObject.SetActive(false);
		}
		else
		{
			// A started room blocks entry until startsec plus weddingMarchTime. With startsec 1000
			// and a march time of 300, the block ends at 1300: at server time 1200 the button is
			// hidden and text 2411 shows. From 1300 on, the strict comparison fails, entry reopens
			// and the finish tag appears.
			long num = packetWeddingRoomInfo.startsec + Singleton<LoversTreeMgr>.Instance.weddingMarchTime;
			if (num > Singleton<Client>.Instance.ServerTime)
			{
				_btnenter.gameObject.SetActive(false);
				_btntitle.text = Helper.GetLanguage(2411);
				_finishtag.gameObject.SetActive(false);
			}
			else
			{
				_btnenter.gameObject.SetActive(true);
				_btntitle.text = string.Empty;
				_finishtag.gameObject.SetActive(true);
			}
		}
	}

	private void onBgClick(GameObject a)
	{
		Action<int> action = extParam[1] as Action<int>;
		action(_slot);
	}

	private void onEnterClick(GameObject a)
	{
		Action<int> action = extParam[2] as Action<int>;
		action(_slot);
	}

	/// <summary>
	/// Not virtual, unlike BlessCell.setSelect; it repaints only the highlight after _selectslot
	/// changes, without reloading the row.
	/// </summary>
	public void setSelect()
	{
		_select.SetActive(_selectslot == _slot);
	}
}
