using BELROREN;
using Common;
using UnityEngine;
using System;
using System.Text;
using System.IO;
using ProtoBuf;
using System.Collections.Generic;

public class MysteryShopWindow : UIWindow
{
    UIButton backBtn;
    GameObject refreshBtn;
    UILabel refreshCostCoin;
    GameObject curBuyGo;
    GameObject oriPfbGo;
    UILabel leftRefreshTime;
    UILabel timeLab;
    UIGrid grid;
    int iLeftRefreshCount;
    List<int> ShopIds;
    List<bool> BuyStatus;
    List<GameObject> itemGoLst = new List<GameObject>();
    int RefreshCost;

// this method is automatically generated, do not edit
#region Hotfix
	public MysteryShopWindow()
	{
		if (_c__Hitfix0_ctor != null)
		{
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
	}
	
	protected override void OnInit()
	{
		if (__Hitfix0_OnInit != null)
		{
			__Hitfix0_OnInit(__Hitfix_xluaStateTable);
			return;
		}
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_INFO, new HandleMsgCallback(OnMysteryShopInfoRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_BUY, new HandleMsgCallback(OnMysteryShopBuyRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_REFRESH, new HandleMsgCallback(OnMysteryShopRefresh));
		base.OnInit();
	}

	protected override void OnOpen(params object[] pars)
	{
		if (__Hitfix0_OnOpen != null)
		{
			__Hitfix0_OnOpen(__Hitfix_xluaStateTable, pars);
			return;
		}
		InitElement();
		TopUI.Instance.HideAll();
		TopUI.Instance.Show(TopName.Riches);
		RequestMysteryShopInfo();
		base.OnOpen(pars);
	}

	private void InitElement()
	{
		if (__Hitfix0_InitElement != null)
		{
			__Hitfix0_InitElement(__Hitfix_xluaStateTable);
			return;
		}
		backBtn = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");
		refreshBtn = Helper.GetGo(_root, "Mask/BottomRight/Background/BtnRefresh");
		refreshCostCoin = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Background/BtnRefresh/labCost");
		oriPfbGo = Helper.GetGo(_root, "Mask/BottomRight/Background/Board/DragablePanel/Grid/ItemInfo");
		grid = Helper.GetElement<UIGrid>(_root, "Mask/BottomRight/Background/Board/DragablePanel/Grid");
		leftRefreshTime = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Background/labRefreshCount");
		timeLab = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Background/Others/timeSpr/Label");
		EventDelegate.Add(backBtn.onClick, new EventDelegate.Callback(OnCloseClick));
		UIEventListener.Get(refreshBtn).onClick = (UIEventListener.VoidDelegate) OnRefresh;
		refreshCostCoin.text = RefreshCost.ToString();
	}

	private void UpdateUI()
	{
		if (__Hitfix0_UpdateUI != null)
		{
			__Hitfix0_UpdateUI(__Hitfix_xluaStateTable);
			return;
		}
		GameObject go;
		bool init = false;
		for (int i = 0; i < ShopIds.Count; i++)
		{
			if (i >= itemGoLst.Count)
			{
				go = PrefabManager.Instantiate(oriPfbGo, grid.transform);
				init = true;
				itemGoLst.Add(go);
			}
			else
			{
				go = itemGoLst[i];
				init = false;
			}
			go.name = ShopIds[i].ToString();
			go.SetActive(true);
			ShenmiShopDetail detail = GetItemDetailInfoById(ShopIds[i]);
			FillShopDetail(go, detail, init);
		}
		grid.Reposition();
	}

	private void FillShopDetail(GameObject go, ShenmiShopDetail data, bool init)
	{
		if (__Hitfix0_FillShopDetail != null)
		{
			__Hitfix0_FillShopDetail(__Hitfix_xluaStateTable, go, data, init);
			return;
		}
		UISprite spr_fragment = Helper.GetElement<UISprite>(go, "spr_fragment");
		UITexture icon = Helper.GetElement<UITexture>(go, "Preview");
		GameObject btn = Helper.GetGo(go, "Button");
		UILabel diamond = Helper.GetElement<UILabel>(go, "DiamondIcon/labCost");
		UILabel coin = Helper.GetElement<UILabel>(go, "CoinIcon/labCost");
		UILabel name = Helper.GetElement<UILabel>(go, "LabName");
		UILabel vipLabel = Helper.GetElement<UILabel>(go, "meiliSpr/Label");
		UILabel diamondDiscount = Helper.GetElement<UILabel>(go, "disCountInfo/LabCost");
		UISprite quality = Helper.GetElement<UISprite>(go, "qualitySpr");
		GameObject coinGo = Helper.GetGo(go, "CoinIcon");
		GameObject diamondGo = Helper.GetGo(go, "DiamondIcon");
		GameObject over = Helper.GetGo(go, "sellOver");
		GameObject vipGo = Helper.GetGo(go, "meiliSpr");
		UILabel num = Helper.GetElement<UILabel>(go, "numLabel");
		Item i = ItemDataManager.Instance.GetItem(data.itemcode);
		Item tempItem = null;
		if (i.Type == 12)
		{
			FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(data.itemcode, true);
			tempItem = ItemDataManager.Instance.GetItem(fragInfo.targetid);
		}
		diamondDiscount.transform.parent.gameObject.SetActive(false);
		name.text = i.Name;
		vipGo.SetActive(i.Charm != 0);
		vipLabel.text = i.Charm.ToString();
		Helper.SetShopItemQuality(quality, i.Quality);
		diamondGo.SetActive(data.moneytype == MONEYTYPE.MCASH);
		coinGo.SetActive(data.moneytype == MONEYTYPE.GCASH);
		diamond.text = data.moneycost.ToString();
		coin.text = data.moneycost.ToString();
		num.text = string.Format("×{0}", data.itemcnt);
		Texture t;
		if (i.Type == 12)
		{
			t = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + tempItem.Avatar) + ".png");
			UITextureAlpha textureAlpha = icon.gameObject.GetComponent<UITextureAlpha>();
			if (textureAlpha == null)
			{
				textureAlpha = icon.gameObject.AddComponent<UITextureAlpha>();
			}
			textureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + tempItem.Avatar + ".png")));
			spr_fragment.gameObject.SetActive(true);
		}
		else
		{
			t = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + i.Avatar) + ".png");
			UITextureAlpha textureAlpha = icon.gameObject.GetComponent<UITextureAlpha>();
			if (textureAlpha == null)
			{
				textureAlpha = icon.gameObject.AddComponent<UITextureAlpha>();
			}
			textureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + i.Avatar + ".png")));
			spr_fragment.gameObject.SetActive(false);
		}
		icon.mainTexture = t;
		icon.MakePixelPerfect();
		over.SetActive(BuyStatus[ShopIds.IndexOf(int.Parse(go.name))]);
		UIEventListener.Get(btn).onClick = (UIEventListener.VoidDelegate) OnBuyClick;
		//get go as param
		UIEventListener.Get(go).onClick = (UIEventListener.VoidDelegate)OnShowTips;
	}

	private void OnShowTips(GameObject go)
	{
		if (__Hitfix0_OnShowTips != null)
		{
			__Hitfix0_OnShowTips(__Hitfix_xluaStateTable, go);
			return;
		}
		ShenmiShopDetail detail = GetItemDetailInfoById(int.Parse(go.name));
		Item _item = ItemDataManager.Instance.GetItem(detail.itemcode);
		if (_item.Type == 12)
		{
			FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(_item.ID, true);
			int myNum = BagDataManager.Instance.GetFragmentItemNum(_item.ID);
			Debugger.Log(_item.Name + "  " + myNum);
			string sRes = string.Empty;
			if (myNum < fragInfo.number)
			{
				sRes = string.Format("[FF0000]{0}[-][3CFF00]/{1}[-]", myNum, fragInfo.number);
			}
			else
			{
				sRes = string.Format("[3CFF00]{0}/{1}[-]", myNum, fragInfo.number);
			}
			StringBuilder sb = new StringBuilder(_item.Tip);
			sb.AppendLine();
			sb.AppendLine();
			sb.Append(sRes);
			Helper.OpenRoleDressing(_item,delegate()
			{
				UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), new object[] { _item.Name, sb.ToString(), false, null });
			});
		}
		else
		{
			Helper.OpenRoleDressing(_item,delegate()
			{
				UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), new object[] { _item.Name, _item.Tip, false, null });
			});
		}
	}

	void OnMysteryShopInfoRes(MemoryStream res)
	{
		if (__Hitfix0_OnMysteryShopInfoRes != null)
		{
			__Hitfix0_OnMysteryShopInfoRes(__Hitfix_xluaStateTable, res);
			return;
		}
		CS_PacketMysteryShopInfoRes msg = Serializer.Deserialize<CS_PacketMysteryShopInfoRes>(res);
		iLeftRefreshCount = msg.remaintimes;
		ShopIds = msg.pid;
		BuyStatus = msg.bought;
		leftRefreshTime.text = iLeftRefreshCount.ToString();
		refreshCostCoin.text = msg.gcash.ToString();
		RefreshCost = msg.gcash;
		UpdateUI();
	}

	void OnMysteryShopBuyRes(MemoryStream res)
	{
		if (__Hitfix0_OnMysteryShopBuyRes != null)
		{
			__Hitfix0_OnMysteryShopBuyRes(__Hitfix_xluaStateTable, res);
			return;
		}
		CS_PacketMysteryShopBuyRes msg = Serializer.Deserialize<CS_PacketMysteryShopBuyRes>(res);
		if (Helper.CheckServerErrorCode(msg.res))
		{
			GameObject over = Helper.GetGo(curBuyGo, "sellOver");
			over.SetActive(true);
			TopUI.Instance.ShowTip(Helper.GetLanguage(9073), 0.5f);
			Singleton<AliCollection>.Instance.Pop("shenmishop");
		}
	}

	void OnMysteryShopRefresh(MemoryStream res)
	{
		if (__Hitfix0_OnMysteryShopRefresh != null)
		{
			__Hitfix0_OnMysteryShopRefresh(__Hitfix_xluaStateTable, res);
			return;
		}
		CS_PacketMysteryShopRefreshRes msg = Serializer.Deserialize<CS_PacketMysteryShopRefreshRes>(res);
		if (Helper.CheckServerErrorCode(msg.res))
		{
			RequestMysteryShopInfo();
			refreshCostCoin.text = msg.nextgcash.ToString();
			RefreshCost = msg.nextgcash;
			AliCollection.consumeCoins(Helper.GetLanguage(9081), Helper.GetLanguage(31), 20);
		}
	}

	void RequestMysteryShopInfo()
	{
		if (__Hitfix0_RequestMysteryShopInfo != null)
		{
			__Hitfix0_RequestMysteryShopInfo(__Hitfix_xluaStateTable);
			return;
		}
		CS_PacketMysteryShopInfoReq req = new CS_PacketMysteryShopInfoReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_MYSTERY_SHOP_INFO;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	ShenmiShopDetail GetItemDetailInfoById(int id)
	{
		if (__Hitfix0_GetItemDetailInfoById != null)
		{
			return __Hitfix0_GetItemDetailInfoById(__Hitfix_xluaStateTable, id);
		}
		ShenmiShopDetail detail = null;
		foreach (ShenmiShopDetail d in Singleton<DataManager>.Instance._mysteryShopDatas.GetUnits().Values)
		{
			if (id == d.pid)
			{
				detail = d;
				break;
			}
		}
		return detail;
	}

	void OnCloseClick()
	{
		if (__Hitfix0_OnCloseClick != null)
		{
			__Hitfix0_OnCloseClick(__Hitfix_xluaStateTable);
			return;
		}
		UIManager.ReturnOpenWindow();
	}

	void OnRefresh(GameObject go)
	{
		if (__Hitfix0_OnRefresh != null)
		{
			__Hitfix0_OnRefresh(__Hitfix_xluaStateTable, go);
			return;
		}
		if (RoleManager.Instance.SelfData.Gold < RefreshCost)
		{
			TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f);
			return;
		}
		CS_PacketMysteryShopRefreshReq req = new CS_PacketMysteryShopRefreshReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_MYSTERY_SHOP_REFRESH;
		Singleton<Client>.Instance._tcpClient.Channel.Send(req);
	}

	void OnBuyClick(GameObject go)
	{
		if (__Hitfix0_OnBuyClick != null)
		{
			__Hitfix0_OnBuyClick(__Hitfix_xluaStateTable, go);
			return;
		}
		curBuyGo = go.transform.parent.gameObject;
		int _pid = int.Parse(go.transform.parent.name);
		ShenmiShopDetail detail = GetItemDetailInfoById(_pid);
		if (detail.moneytype == MONEYTYPE.MCASH)
		{
			if (RoleManager.Instance.SelfData.Diamond < detail.moneycost)
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
				return;
			}
		}
		else
		{
			if (RoleManager.Instance.SelfData.Gold < detail.moneycost)
			{
				TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f);
				return;
			}
		}
		Singleton<AliCollection>.Instance.Push("shenmishop", delegate()
		{
			AliCollection.consumeForItems(Helper.GetLanguage(9082), _pid, 1);
		}
			);
		BagData baseData = BagDataManager.Instance.GetBagItem(detail.itemcode);
		Item itemBase = ItemDataManager.Instance.GetItem(detail.itemcode);
		if (baseData.ID != 0)
		{
			if (itemBase.BagType == 2 && baseData.Number - (long)Singleton<Client>.Instance.ServerTime >= 157680000L)
			{
				UIManager.OpenWindow("MessageBoxWindow", new object[] { string.Format(Helper.GetLanguage(176), itemBase.Name) });
				return;
			}
		}
		CS_PacketMysteryShopBuyReq req = new CS_PacketMysteryShopBuyReq();
		req.id1 = PacketID.ITEM_PROTOCOL;
		req.id2 = PacketID2.ITEM_MYSTERY_SHOP_BUY;
		req.pid = _pid;
		Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketMysteryShopBuyReq>(req);
	}

	protected override void OnDestroy()
	{
		if (__Hitfix0_OnDestroy != null)
		{
			__Hitfix0_OnDestroy(__Hitfix_xluaStateTable);
			return;
		}
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_INFO, new HandleMsgCallback(OnMysteryShopInfoRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_BUY, new HandleMsgCallback(OnMysteryShopBuyRes));
		Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_REFRESH, new HandleMsgCallback(OnMysteryShopRefresh));
		base.OnDestroy();
	}

	protected override void OnClose()
	{
		if (__Hitfix0_OnClose != null)
		{
			__Hitfix0_OnClose(__Hitfix_xluaStateTable);
			return;
		}
		base.OnClose();
	}

    private XLua.LuaTable __Hitfix_xluaStateTable;

    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnInit;
    private static XLua.__Gen_Hotfix_Delegate584 __Hitfix0_OnOpen;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_InitElement;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_UpdateUI;
    private static XLua.__Gen_Hotfix_Delegate379 __Hitfix0_FillShopDetail;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnShowTips;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnMysteryShopInfoRes;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnMysteryShopBuyRes;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnMysteryShopRefresh;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_RequestMysteryShopInfo;
    private static XLua.__Gen_Hotfix_Delegate896 __Hitfix0_GetItemDetailInfoById;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnCloseClick;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnRefresh;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnBuyClick;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnDestroy;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnClose;
#endregion
}
