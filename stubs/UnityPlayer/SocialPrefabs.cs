// Stand-in for the present window's prefab (art the project does not hold): its shop tab starts checked, the tab
// PresentWindow lists when it opens (the presents of the shop, those held shown with their count and sent from the
// bag), and its item cell is a hidden template that the list clones; the interactions' window's alike. The chat window's channel button carries its
// pop list (ChatChannelPop) with the board, the label of the channel chosen and the channels' names it lists. The
// comment window's input writes on the game's own label (MyUILabel), as the window reads it. Each tab row of the
// social, guild, couple (the lovers' tree's ranking), museum, wish pool, pet and baby windows is a group of its own, as
// the prefabs hold them. The red packet picker's and the love letters' lists hold their row templates.
// TopUI carries the big horn's banners (Horns).
using UnityEngine;

public static class SocialPrefabs
{
	public static void Register()
	{
		PlayerLoop.RegisterPrefab("PresentWindow", root =>
		{
			ShopPrefabs.Tabs(root, 60, "Mask/Board/TopButtons/", "Bag_Tog", "Shop_Tog");
			root.transform.Find("Mask/Board/TopButtons/Shop_Tog").GetComponent<UIToggle>().value = true;
			root.transform.Find("Mask/Board/item_list/ItemInfo").gameObject.SetActive(false);
		});
		PlayerLoop.RegisterPrefab("ChatWindow", root =>
		{
			Transform channel = root.transform.Find("Bottom/Channel");
			ChatChannelPop pop = channel.gameObject.AddComponent<ChatChannelPop>();
			pop._board = channel.Find("Board").GetComponent<UIWidget>();
			pop._board.width = 160;
			pop._board.height = 40;
			pop._curselect = channel.Find("Select").GetComponent<UILabel>();
			pop._curselect.height = 30;
			pop._spline = channel.Find("Spline").GetComponent<UIWidget>();
			pop._uptag = channel.Find("Up").GetComponent<UIWidget>();
			pop._downtag = channel.Find("Down").GetComponent<UIWidget>();
			pop._items.AddRange(new string[] { "Channel", "World", "Area", "Guild", "Room" });
		});
		// The reward window's and the guild shop's grids: the first child is the cell each clones (TableUISet).
		PlayerLoop.RegisterPrefab("RewardWindow", root => root.transform.Find("Mask/Board/Grid/Item"));
		PlayerLoop.RegisterPrefab("GuildShopWindow", root => root.transform.Find("Mask/Board/Grid/GuildShopInfo"));
		PlayerLoop.RegisterPrefab("CommentPhotoWindow", root =>
		{
			Transform input = root.transform.Find("PrivateUI/InputChat");
			input.GetComponent<UIInput>().label = input.Find("Label").gameObject.AddComponent<MyUILabel>();
		});
		PlayerLoop.RegisterPrefab("SocialSystemWindow", root => ShopPrefabs.Tabs(root, 61, "Mask/BottomRight/SecondClassification/",
			"ToggleNearby", "ToggleFriend", "ToggleRecent", "ToggleShield", "ToggleSearch", "ToggleFan", "ToggleInvite"));
		PlayerLoop.RegisterPrefab("FriendShipWindow", root => ShopPrefabs.Tabs(root, 62, "mask/left/Grid/", "perDay", "gift", "rank"));
		PlayerLoop.RegisterPrefab("InviteChatWindow", root => ShopPrefabs.Tabs(root, 63, "Container/tab/", "ToggleFriend", "ToggleRecent"));
		PlayerLoop.RegisterPrefab("HallPlayersWindow", root => ShopPrefabs.Tabs(root, 64, "Container/BL/BG/", "ToggleOhers", "ToggleFriends"));
		PlayerLoop.RegisterPrefab("InteractWindow", root =>
		{
			ShopPrefabs.Tabs(root, 65, "Mask/Board/TopButtons/", "Bag_Tog", "Shop_Tog");
			root.transform.Find("Mask/Board/TopButtons/Shop_Tog").GetComponent<UIToggle>().value = true;
			root.transform.Find("Mask/Board/item_list/ItemInfo").gameObject.SetActive(false);
		});
		PlayerLoop.RegisterPrefab("GuildInviteWindow", root => ShopPrefabs.Tabs(root, 66, "Mask/Board/TopButtons/", "Friend_Tog", "Player_Tog"));
		PlayerLoop.RegisterPrefab("GuildSetWindow", root => ShopPrefabs.Tabs(root, 67, "Mask/Board/Left/Buttons/", "tog_modify", "tog_member", "tog_application", "tog_invite"));
		// The couples' ranking is the lovers' tree's panel Mask/Rank (CoupleRankWindow binds to it), not a prefab of its own;
		// its blessings' tab starts checked, the board the panel shows when it comes in. The tree's panels start hidden
		// until the tree opens one.
		PlayerLoop.RegisterPrefab("LoversTreeWindow", root =>
		{
			ShopPrefabs.Tabs(root, 68, "Mask/Rank/br/top/", "Togglezhufu", "Togglehaoyou", "Togglexingfu");
			root.transform.Find("Mask/Rank/br/top/Togglezhufu").GetComponent<UIToggle>().value = true;
			foreach (string panel in new[] { "Rank", "Info", "Courting" })
			{
				root.transform.Find("Mask/" + panel).gameObject.SetActive(false);
			}
		});
		// The red packet picker's grid of rows, each a grid of bags: its first row and that row's first bag are the templates.
		PlayerLoop.RegisterPrefab("HongBaoSendWindow", root => root.transform.Find("mask/Grid/0/0"));
		// The love letters received: the grid's first row is the letter row each clones.
		PlayerLoop.RegisterPrefab("MyRecvLoveLetter", root => root.transform.Find("Mask/Background/Grid/Letter"));
		PlayerLoop.RegisterPrefab("MuseumWindow", root => ShopPrefabs.Tabs(root, 69, "Container/Center/tab/", "ToggleKtv", "ToggleDance", "ToggleNear", "ToggleMine", "ToggleSearch"));
		PlayerLoop.RegisterPrefab("PetWindow", root => ShopPrefabs.Tabs(root, 70, "Mask/Board/Right/TopButtons/", "tog_feed", "tog_upgrade"));
		PlayerLoop.RegisterPrefab("BabyGrowthWindow", root =>
		{
			ShopPrefabs.Tabs(root, 71, "Mask/BoardRight/Top/", "ToggleGrowth", "ToggleItems");
			ShopPrefabs.Tabs(root, 72, "Mask/BoardLeft/select/selectGrid/", "selectToggle1", "selectToggle2");
			// Its pooled sub tab is a hidden template, as the bag's is.
			ShopPrefabs.Tabs(root, 73, "Mask/BoardRight/layerItems/SecondClassification/Scroll View/Grid/", "Toggle");
			root.transform.Find("Mask/BoardRight/layerItems/SecondClassification/Scroll View/Grid/Toggle").gameObject.SetActive(false);
		});
		PlayerLoop.RegisterPrefab("WishPoolWindow", root => ShopPrefabs.Tabs(root, 76, "Container/Mask/Wish/Box/Toggles/", "AllWish", "FriendWish", "MyWish"));
		// The city wheel (RollBorad.Init): the row beside the centre (Pos_1) 60 above it (Pos_0) at the scale 0.8.
		PlayerLoop.RegisterPrefab("SelectCityWindow", root =>
		{
			Transform next = root.transform.Find("Mask/Background/Bord/City/Scroll View/Pos_1");
			next.localPosition = new Vector3(0, 60, 0);
			next.localScale = new Vector3(0.8f, 0.8f, 1);
		});
		PlayerLoop.RegisterPrefab("BabyTaskWindow", root => ShopPrefabs.Tabs(root, 75, "Mask/BoardLeft/select/selectGrid/", "selectToggle1", "selectToggle2"));
	}

	/// <summary>TopUI's big horn banners: SuperHorn (its lamp, hidden while a dance game runs) and SuperHorn2 (the chat square's
	/// banner on a widget of its own), each with the objects its fields name.</summary>
	public static void Horns(GameObject topUI)
	{
		DancePrefabs.Wire(topUI.transform.Find("SuperHorn").gameObject.AddComponent<SuperHorn>());
		GameObject square = topUI.transform.Find("SuperHorn2").gameObject;
		square.AddComponent<UIWidget>();
		DancePrefabs.Wire(square.AddComponent<SuperHorn2>());
	}
}
