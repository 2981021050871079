// Stand-in for the present window's prefab (art the project does not hold): its shop tab starts checked, the tab
// PresentWindow lists when it opens (the presents of the shop, those held shown with their count and sent from the
// bag), and its item cell is a hidden template that the list clones. The chat window's channel button carries its
// pop list (ChatChannelPop) with the board, the label of the channel chosen and the channels' names it lists. The
// comment window's input writes on the game's own label (MyUILabel), as the window reads it. TopUI carries the big
// horn's banners (Horns).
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
