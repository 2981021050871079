// Stand-in for the shop window's prefab (art the project does not hold): its three shop pages (normal, boutique, sale),
// each a placeholder that has the objects its fields name, with its four first tabs (the first starts checked, each
// page's tabs and sub tabs a group of their own) and its sub-tab grid, where it pages, inside their scroll view. A
// page's gender starts as Common, the value ShopWindow reads for a page that has not started yet. The baby shop's page
// is one of them. The bag window's first tabs (the first, all, starts checked) and its pooled sub tab (a hidden
// template), each a group. The lottery window's route (two laps over its 19 cells, LotteryRoutine's inspector array)
// and its horse lamp. Each tab row (the shop's three shops, the lucky draw's two pools, the props to buy, the shop
// search's money, order and tag) is a group of its own, as the prefabs hold them. The expression window's faces (the
// chat font's symbols and their atlas).
using UnityEngine;

public static class ShopPrefabs
{
	public static void Register()
	{
		PlayerLoop.RegisterPrefab("ShopWindow", root =>
		{
			Page<ShopNormal>(root.transform, "ShopNormal", 10);
			Page<ShopBoutique>(root.transform, "ShopBoutique", 20);
			Page<ShopSale>(root.transform, "ShopSale", 30);
			Tabs(root, 50, "Mask/SelectShop/Left/LayerOtherShop/layer/", "ToggleShopNormal", "ToggleShopBoutique", "ToggleShopSale");
		});
		PlayerLoop.RegisterPrefab("BabyShopWindow", root =>
		{
			Page<ShopBaby>(root.transform, "ShopBaby", 130);
			Tabs(root, 74, "Mask/BoardLeft/select/selectGrid/", "selectToggle1", "selectToggle2");
		});
		PlayerLoop.RegisterPrefab("LuckyDrawWindow", root => Tabs(root, 51, "Mask/Background/Title/", "Toggle1", "Toggle2"));
		PlayerLoop.RegisterPrefab("BuyPropWindow", root => Tabs(root, 52, "Mask/Board/item_view/", "BuyItem_0", "BuyItem_1", "BuyItem_2"));
		PlayerLoop.RegisterPrefab("BagWindow", root =>
		{
			foreach (string tab in new[] { "ToggleAll", "ToggleClothes", "ToggleDecorations", "ToggleItems" })
			{
				root.transform.Find("Mask/BottomRight/Background/FirstClassification/" + tab).GetComponent<UIToggle>().group = 40;
			}
			root.transform.Find("Mask/BottomRight/Background/FirstClassification/ToggleAll").GetComponent<UIToggle>().startsActive = true;
			GameObject sub = root.transform.Find("Mask/BottomRight/Background/SecondClassification/Scroll View/Grid/Toggle").gameObject;
			sub.GetComponent<UIToggle>().group = 41;
			sub.SetActive(false);
		});
		PlayerLoop.RegisterPrefab("ShopSearchWindow", root =>
		{
			Tabs(root, 120, "Mask/Board/Money/", "0", "1", "2");
			Tabs(root, 121, "Mask/Board/Order/", "0", "1", "2");
			Tabs(root, 122, "Mask/Board/Tag/", "0", "1", "2", "3", "4");
		});
		// The faces of the chat font, each a symbol of the label (its text, the sprite's name) with its sprite in the
		// faces' atlas, which the expression window's template button shows.
		PlayerLoop.RegisterPrefab("InputExpression", root =>
		{
			Transform bg = root.transform.Find("Container/center/SpriteBg");
			MyUILabel label = bg.Find("Label").GetComponent<MyUILabel>();
			label.symbols = label.gameObject.AddComponent<FontSymbols>();
			UIAtlas faces = label.gameObject.AddComponent<UIAtlas>();
			for (int i = 1; i <= 3; i++)
			{
				label.symbols.symbols.Add(new BMSymbol { sequence = "[:(" + i + ")]", spriteName = "face" + i });
				faces.spriteList.Add(new UISpriteData { name = "face" + i });
			}
			bg.Find("Scroll View/Anchor/Button/Sprite").GetComponent<UISprite>().atlas = faces;
		});
		PlayerLoop.RegisterPrefab("LotteryWindow", root =>
		{
			LotteryRoutine path = root.transform.Find("Mask/LuckyItemContainer").gameObject.AddComponent<LotteryRoutine>();
			for (int i = 0; i < path.Routine.Length; i++)
			{
				path.Routine[i] = path.transform.Find((i % 19 + 1) + "/SprBg").gameObject;
			}
			root.transform.Find("Mask/HorseLamp").gameObject.AddComponent<LotteryHorseLamp>();
		});
	}

	/// <summary>A row of tabs under the window's root: its toggles, named below the row's path, in one group.</summary>
	public static void Tabs(GameObject root, int group, string row, params string[] tabs)
	{
		foreach (string tab in tabs)
		{
			root.transform.Find(row + tab).GetComponent<UIToggle>().group = group;
		}
	}

	private static void Page<T>(Transform window, string name, int group) where T : ShopNormal
	{
		T page = window.Find("Mask/BottomRight/" + name).gameObject.AddComponent<T>();
		page._Gender = Gender.Common;
		page.firstClassification = new UIToggle[4];
		for (int i = 0; i < page.firstClassification.Length; i++)
		{
			page.firstClassification[i] = page.transform.Find("firstClassification/" + i).GetComponent<UIToggle>();
			page.firstClassification[i].group = group;
		}
		page.firstClassification[0].startsActive = true;
		page.secondClassificationPfb.GetComponent<UIToggle>().group = group + 1;
		Object.DestroyImmediate(page.secondClassificationGrid.gameObject);
		page.scrollAdjust.transform.SetParent(page.secondClassificationScroll.transform, false);
		page.secondClassificationGrid = page.scrollAdjust.GetComponent<UIGrid>();
	}
}
