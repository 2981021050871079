/*
 * Lets the player buy one of three fixed quantities of a shop item. OnOpen finds the three toggle
 * slots and buttons, then looks up the item's first shop entry, three quantities from global
 * config and the player's VIP record. refreshData then fills each slot's count, price and icon.
 * The selected toggle sets currentIndex, and the OK button sends a buy request for that slot's
 * quantity. The reply handler is registered in OnInit, removed in OnDestroy, and closes the window
 * on success.
 */
using System;
using UnityEngine;
using System.IO;
using ProtoBuf;
using BELROREN;

public class BuyPropWindow : UIWindow
{
	private UIToggle[] propTogs;
	private UILabel[] priceLabs;
	private UILabel[] countLabs;
	private UITexture[] iconTexs;
    private UILabel labTips;

	private UIButton closeBtn;
	private UIButton okBtn;

	private int itemCode;

	private int[] globalCfgs;
	private int currentIndex;

	private ShopItem shopItem;
	private Item item;
	private VipLevelInfo vipCfg;

	public BuyPropWindow()
	{
		propTogs = new UIToggle[3];
		priceLabs = new UILabel[3];
		countLabs = new UILabel[3]; 
		iconTexs = new UITexture[3];
		globalCfgs = new int[3];
	}

	protected override void OnInit()
	{
		// Paired with the Unregister in OnDestroy; the new delegate there matches this one because
		// delegates for the same method and target compare equal.
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL,
													  PacketID2.ITEM_SHOP_BUY,
													  new HandleMsgCallback(
														  onItemShopBuyRes));
	}

	protected override void OnDestroy()
	{
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL,
														PacketID2.ITEM_SHOP_BUY,
														new HandleMsgCallback(
															onItemShopBuyRes));
	}

	protected override void OnOpen(params object[] pars)
	{
		// With no parameters, itemCode keeps its previous value, which is 0 on first open.
		if (pars.Length > 0)
		{
			itemCode = (int)pars[0];
		}
		else
		{
			Debugger.LogError("buy prop window err params");
		}
		// 购买功能 global配置每次增加的个数
		for (int i = 0; i < propTogs.Length; i++)
		{
			propTogs[i] = GetChildComponent<UIToggle>("Mask/Board/item_view/BuyItem_" + i);
			EventDelegate.Add(propTogs[i].onChange, onTogChanged);

			priceLabs[i] = GetChildComponent<UILabel>(string.Format("Mask/Board/item_view/BuyItem_{0}/lab_price", i));
			countLabs[i] = GetChildComponent<UILabel>(string.Format("Mask/Board/item_view/BuyItem_{0}/lab_count", i));
			iconTexs[i] = GetChildComponent<UITexture>(string.Format("Mask/Board/item_view/BuyItem_{0}/tex_item", i));
        }

		closeBtn = GetChildComponent<UIButton>("Mask/Board/btn_close");
		EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
		okBtn = GetChildComponent<UIButton>("Mask/Board/btn_ok");
		EventDelegate.Add(okBtn.onClick, onBtnOkClicked);

        labTips = Helper.GetElement<UILabel>(Root, "Mask/Board/lab_tips1");

		var shopItems = ShopDataManager.Instance.GetItemShops (itemCode);
		if (itemCode == 100000) 
		{
			labTips.text = Helper.GetLanguage (2723);
		} 
		else if (itemCode == 100001) 
		{
			labTips.text = Helper.GetLanguage (2724);
		}
		// Returning here skips refreshData and leaves shopItem, item and vipCfg as they were.
		if (shopItems == null || shopItems.Count == 0) 
		{
			Debugger.LogError ("shop items er.");
			return;
		}
		
		shopItem = shopItems [0];
		item = ItemDataManager.Instance.GetItem(itemCode);

		globalCfgs[0] = Helper.GetGlobalConfig("BUY_PROP_COUNT1");
		globalCfgs[1] = Helper.GetGlobalConfig("BUY_PROP_COUNT2");
		globalCfgs[2] = Helper.GetGlobalConfig("BUY_PROP_COUNT3");

		vipCfg = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(RoleManager.Instance.SelfData.VIPLevel, true);

		refreshData();
	}

	#region user raise action
	public void onBtnCloseClicked()
	{
		UIManager.CloseWindow(ConfigData.winName);
	}

	public void onTogChanged()
	{
		if (UIToggle.current.value == true)
		{
			// Toggle names run from BuyItem_0 to BuyItem_2. Skipping the 8 characters of the
			// prefix leaves the slot digit, so BuyItem_2 gives index 2.
			currentIndex = Convert.ToInt32(UIToggle.current.name.Substring(8));
		}
	}

	public void onBtnOkClicked()
	{
		// 请求购买
		int buyCount = globalCfgs[currentIndex];

		CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_SHOP_BUY;
		ShopBatch batch = new ShopBatch();
		batch.shopid.Add(shopItem.ShopID);
		batch.buycnt.Add(buyCount);
		req.shopbatch = batch;

		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}
	#endregion

	#region net action
	void onItemShopBuyRes(MemoryStream ms)
	{
		// Rewinds the stream so protobuf-net reads the message from its start.
		ms.Position = 0;
		var res = Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
		// Any other result leaves the window open and shows nothing.
		if (res.res == ret_error_code.SUCCESS)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1146));
            UIManager.CloseWindow(ConfigData.winName);
		}
	}
	#endregion

	public void refreshData()
	{
		for (int i = 0; i < globalCfgs.Length; i++)
		{
			countLabs[i].text = globalCfgs[i].ToString();
			// Price is unit cost times quantity times the VIP multiplier, rounded up. For example,
			// a cost of 10, quantity 5 and multiplier 0.85 give 42.5, shown as 43.
			float realCost = shopItem.Cost * globalCfgs[i] * vipCfg.shopAllreduce;
			priceLabs[i].text = Mathf.CeilToInt(realCost).ToString();

			iconTexs[i].mainTexture = ResourceManager.Load(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png") as Texture;
			iconTexs[i].MakePixelPerfect();
            UITextureAlpha alpha = iconTexs[i].gameObject.GetComponent<UITextureAlpha>();
            if (alpha == null)
            {
                alpha = iconTexs[i].gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.SetAlphaTexture(ResourceManager.Load(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")) as Texture);
			iconTexs[i].transform.localScale = new Vector3(0.7f, 0.7f, 1);
		}
	}
}
