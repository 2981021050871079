/*
 * Fills a scrolling friendship-point ranking board. The constructor finds the board's widgets and
 * loads the row prefab. SetData hands the rank list to a looping scroll view, with SetItemData as
 * the filler for each row. Each row's GameObject is renamed to the player's usersn so that a click
 * can be traced back to that player and open a popup menu.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Common;
using BELROREN;
using XLua;

[Hotfix]
public class FriendShipRank
{
	private GameObject _boardRoot;
	private UILabel _labMyPoint;
	private GameObject _itemPfb;
	private UIGrid _grid;
	private List<GameObject> GoPools = new List<GameObject>();

	private List<FriendPointInfo> _rankLst;
	private UIScrollViewLoop _rankScrollLoop;
	private int rankLv = 1;

	public FriendShipRank(GameObject _root)
	{
		_boardRoot = _root;
		_grid = Helper.GetElement<UIGrid>(_boardRoot, "Panel/Grid");
		_labMyPoint = Helper.GetElement<UILabel>(_boardRoot, "LabFriendShipPoint");
		_rankScrollLoop = Helper.GetElement<UIScrollViewLoop>(_boardRoot, "Panel");

		_itemPfb = ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("friendShipRankItem") + ".prefab");
		// The loaded prefab stays inactive and serves as the template for the scroll view's rows.
		_itemPfb.SetActive(false);
	}
	
	public void SetData(int myPoint, List<FriendPointInfo> rankLst,bool repos = true)
	{
		rankLv = 1;
		// SetItemData looks up each row's rank in _rankLst, so the list is stored before the
		// filler is handed to the scroll view.
		_rankLst = rankLst;
		_rankScrollLoop.Init(_itemPfb, rankLst.ConvertAll(data => (object)data), SetItemData);
		_labMyPoint.text = myPoint.ToString();
	}

	void SetItemData(GameObject go, object data)
	{
		FriendPointInfo rankData = (FriendPointInfo)data;
		// Rank is the entry's position in the list plus one, so list order is taken as the
		// ranking; the third element gives rankLv 3. A duplicate entry gets the position of its
		// first match.
		rankLv = _rankLst.IndexOf(rankData) + 1;

		var vipBg = Helper.GetElement<UISprite>(go, "up/vip");
		var topSprite = Helper.GetElement<UISprite>(go, "SprrankTop");
		var nameLabel = Helper.GetElement<UILabel>(go, "up/Name");
		var levelLabel = Helper.GetElement<UILabel>(go, "SpriteGendergong/LabelLevel");
		var loveLabel = Helper.GetElement<UILabel>(go, "Label_fen");
		var headIcon = Helper.GetElement<UITexture>(go, "SpriteGendergong/TextureIcon");
		var itemBg = Helper.GetElement<UISprite>(go, "SprBg");
		var genderBgSp = Helper.GetElement<UISprite>(go, "SpriteGendergong");

		loveLabel.text = rankData.point.ToString();
		nameLabel.text = rankData.nick;
		levelLabel.text = "Lv." + rankData.level.ToString();
		genderBgSp.spriteName = rankData.gender == GENDER.GENDER_MALE ? "pic_bg_touxiangbg2" : "pic_bg_touxiangbg";
		vipBg.spriteName = "VIP" + rankData.viplevel.ToString();
		vipBg.gameObject.SetActive(rankData.viplevel > 0);
		RoleData.GetHeadIcon(rankData.usersn, headIcon, rankData.icon, rankData.head_url, rankData.head_md5);

		// Ranks 1 to 3 show a crown sprite with the number and hide LabRank, while lower ranks do
		// the reverse. Both branches set both widgets, so a reused row never keeps the other
		// state.
		if (rankLv <= 3)
		{
			topSprite.gameObject.SetActive(true);

			var topLabel = Helper.GetElement<UILabel>(go, "SprrankTop/Label");
			topLabel.text = rankLv.ToString();

			switch (rankLv)
			{
				case 1:
					topSprite.spriteName = "huangguan-jin";
					break;
				case 2:
					topSprite.spriteName = "huangguan-yin";
					break;
				case 3:
					topSprite.spriteName = "huangguan-tong";
					break;
				default:
					break;
			}

			var rankLabel = Helper.GetElement<UILabel>(go, "LabRank");
			rankLabel.gameObject.SetActive(false);
		}
		else
		{
			topSprite.gameObject.SetActive(false);
			var rankLabel = Helper.GetElement<UILabel>(go, "LabRank");
			rankLabel.gameObject.SetActive(true);
			rankLabel.text = rankLv.ToString();
		}
		if (rankData.usersn == RoleManager.Instance.SelfData.ID)
		{
			itemBg.spriteName = "bt_pic_familylan1";
		}
		else
		{
			itemBg.spriteName = "bt_pic_familylan2";
		}



		UIEventListener.Get(go).onClick = OnClickItem;
		// OnClickItem parses this name back with int.Parse, so it must stay the plain usersn.
		go.transform.name = rankData.usersn.ToString();

		rankLv++;
    }

	private void OnClickItem(GameObject go)
	{
		int usersn = int.Parse(go.transform.name);
		// Clicking your own row opens no menu.
		if (usersn == RoleManager.Instance.SelfData.ID)
		{ //排除自己
			return;
		}
		Vector2 position;
		// The menu opens only when a click position is found. Both buttons close over this row's
		// usersn.
		if (Helper.TryGetClickButtonPosition(go, out position))
		{
			List<MenuButton> btns = new List<MenuButton>();
			MenuButton btn = new MenuButton(Helper.GetLanguage(1153), (obj) => {
				SocialSystemMgr.Ins.GoLookPlayer(usersn);
			});
			btns.Add(btn);
			btn = new MenuButton(Helper.GetLanguage(4011), (obj) => {
				SocialSystemMgr.Ins.PrivateChatPlayer(usersn);
			});
			btns.Add(btn);

			UIManager.OpenWindow("PopupMenuWindow", position, btns);
		}
	}

	private FriendPointInfo GetFriendPointInfoByUsn(int _usn)
	{
		FriendPointInfo data = null;
		foreach(FriendPointInfo info in _rankLst)
		{
			if(_usn == info.usersn)
			{
				data = info;
				break;
			}
		}
		return data;
	}

	
}
