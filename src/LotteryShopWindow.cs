/*
 * Shows a points shop: it builds one row for each lottery shop entry the player's gender may use,
 * and buys the chosen entry through a confirm dialog and a server request. OnInit registers
 * OnGotLotteryShopRes for the item-protocol lottery-shop packet, and OnDestroy removes it. An
 * exchange runs OnClickExchange, then ReturnCallBack(true), then RequestExchange, then the server
 * reply. The three exchange fields carry the chosen entry across these steps and are cleared on
 * success. Each row is named by its shop id, which the click handlers parse back to look up the
 * entry.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class LotteryShopWindow : UIWindow
{
    private GameObject LotteryShopRoot;

    /// <summary>
    /// Shop id of the pending exchange; OnClickExchange sets it, RequestExchange sends it, and a
    /// successful reply resets it to 0.
    /// </summary>
    private int iExchangeId = 0;

    /// <summary>
    /// Entry and item of the pending exchange, read by OnGotLotteryShopRes for the item type and
    /// the cost to deduct.
    /// </summary>
    private LotteryShopInfo ExchangeShopInfo;
    private Item ExchangeItem;

    UIButton BtnReturn;
    UILabel labFen;

    protected override void OnInit()
    {
        // Replies that arrive while the window exists go to OnGotLotteryShopRes; OnDestroy must
        // remove this same registration.
        BELROREN.Singleton<Client>.Instance._tcpClient.Dispatcher.Register(
            PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY_SHOP, new HandleMsgCallback(OnGotLotteryShopRes));
        base.OnInit();        
    }

    protected override void OnOpen(params object[] pars)
    {
        LotteryShopRoot = _root;
        BtnReturn = Helper.GetElement<UIButton>(LotteryShopRoot, "Mask/Right/Sprite");
        labFen = Helper.GetElement<UILabel>(LotteryShopRoot, "Mask/Right/other/LabelFen");
        // Shows the player's current lottery points; OnGotLotteryShopRes refreshes the label after
        // each purchase.
        labFen.text = RoleManager.Instance.SelfData.LotteryJiFen.ToString();
        EventDelegate.Add(BtnReturn.onClick, OnCloseWindow);
        // Builds the rows each time the window opens.
        UpdateRight();
        base.OnOpen(pars);

    }


    /// <summary>
    /// 更新商品列表
    /// </summary>
    void UpdateRight()
    {
        UIGrid mGrid = Helper.GetElement<UIGrid>(LotteryShopRoot, "Mask/Right/Board/DragablePanel/Grid");
        UIScrollView mScrollView = Helper.GetElement<UIScrollView>(LotteryShopRoot, "Mask/Right/Board/DragablePanel");
        GameObject mItem = Helper.GetGo(LotteryShopRoot, "Mask/Right/Board/DragablePanel/Grid/ShopItemInfo");
        // The template row stays hidden and only its clones are shown.
        mItem.SetActive(false);
        Item _item;
        GameObject itemGo;
        foreach (var v in Singleton<DataManager>.Instance._lotterShopInfoDatas.GetUnits())
        {
            _item = ItemDataManager.Instance.GetItem(v.Value.itemcode);
            // Entries whose item is for the other gender get no row; Both matches every player.
            if (_item.Gender == RoleManager.Instance.SelfData.Gender || _item.Gender == Gender.Both)
            {
                itemGo = PrefabManager.Instantiate(mItem, mGrid.transform);
                // The row's name holds the shop id, e.g. id 7 gives a row named "7", which the
                // click handlers parse back with int.Parse.
                itemGo.name = v.Value.id.ToString();
                itemGo.SetActive(true);
                FillLotteyShopInfo(itemGo, v.Value);
            }
        }
        // Asks the grid to lay out the newly added rows.
        mGrid.repositionNow = true;
    }


    void FillLotteyShopInfo(GameObject go, LotteryShopInfo info)
    {
        Item _item = ItemDataManager.Instance.GetItem(info.itemcode);

        UISprite mDebris = Helper.GetElement<UISprite>(go, "spr_fragment");
        UITexture spr_icon = Helper.GetElement<UITexture>(go, "Preview");
        UILabel name_label = Helper.GetElement<UILabel>(go, "Label");
        UILabel Coin_count = Helper.GetElement<UILabel>(go, "GoldCost");
        UILabel mNumLab = Helper.GetElement<UILabel>(go, "numBg/numLab");
        UILabel mLimitTimeLab = Helper.GetElement<UILabel>(go, "numBg/timeLab");


        GameObject mShopExchBtnGo = Helper.GetGo(go, "Button");
        GameObject mTipBtnGo = Helper.GetGo(go, "TipsBtn");
        UISprite spr_Quality = Helper.GetElement<UISprite>(go, "qualitySpr");
        name_label.text = _item.Name;
        Coin_count.text = info.cost.ToString();

        if (_item.Type == 12)//type为 12是碎片  需要显示目标物的模型头像
        {
            // A fragment shows the preview of the item it builds into, found through its fragment
            // entry's targetid, and turns on the fragment marker.
            FragInfo _frag = BELROREN.Singleton<DataManager>.Instance._fragmentDatas.GetUnit(info.itemcode, true);
            Item targetItem = ItemDataManager.Instance.GetItem(_frag.targetid);
            spr_icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + targetItem.Avatar + ".png"));
            // The alpha component is added only if the preview lacks one, then given the matching
            // alpha texture.
            UITextureAlpha alp = spr_icon.gameObject.GetComponent<UITextureAlpha>();
            if (alp == null)
            {
                alp = spr_icon.gameObject.AddComponent<UITextureAlpha>();
            }
            alp.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + targetItem.Avatar + ".png")));
            mDebris.gameObject.SetActive(true);
        }
        else
        {
            spr_icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _item.Avatar + ".png"));
            UITextureAlpha alp = spr_icon.gameObject.GetComponent<UITextureAlpha>();
            if (alp == null)
            {
                alp = spr_icon.gameObject.AddComponent<UITextureAlpha>();
            }
            alp.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _item.Avatar + ".png")));
            mDebris.gameObject.SetActive(false);
        }
        spr_icon.MakePixelPerfect();
        Helper.SetShopItemQuality(spr_Quality, _item.Quality);
        // The tips button is shown only when both Type and Charm are zero or below.
        if (_item.Type <= 0 && _item.Charm <= 0)
            mTipBtnGo.gameObject.SetActive(true);
        else
            mTipBtnGo.gameObject.SetActive(false);
        // BagType 1 shows the entry's count; any other bag type shows the time label instead.
        if (_item.BagType == 1u)
        {
            mLimitTimeLab.gameObject.SetActive(false);
            mNumLab.gameObject.SetActive(true);
            mNumLab.text = info.itemcnt.ToString();
        }
        else
        {
            mLimitTimeLab.gameObject.SetActive(true);
            mNumLab.gameObject.SetActive(false);
            // An itemcnt of -1 uses a fixed text; any other value is formatted into a second text,
            // e.g. 3 goes into string 171.
            if (info.itemcnt == -1)
            {
                mLimitTimeLab.text = Helper.GetLanguage(123);
            }
            else
            {
                mLimitTimeLab.text = string.Format(Helper.GetLanguage(171), info.itemcnt);
            }
        }
        // The buy button and the row itself get separate handlers; the button's handler reads its
        // parent's name, the row's handler reads its own name.
        UIEventListener.Get(mShopExchBtnGo).onClick = OnClickExchange;
        UIEventListener.Get(go).onClick = OnShowTips2;

    }


    /// <summary>
    /// 兑换道具
    /// </summary>
    /// <param name="go"></param>
    void OnClickExchange(GameObject go)
    {
        // The button is a child of the row, so its parent's name is the shop id.
        iExchangeId = int.Parse(go.transform.parent.name);
        ExchangeShopInfo = GetInfoById(iExchangeId);
        ExchangeItem = ItemDataManager.Instance.GetItem(ExchangeShopInfo.itemcode);
        // Only a cost above the points blocks the buy: with 100 points a cost of 100 passes, while
        // 101 shows a tip and stops.
        if (ExchangeShopInfo.cost > RoleManager.Instance.SelfData.LotteryJiFen)
        {
            string message2 = Helper.GetLanguage(2134);
            TopUI.Instance.ShowTip(message2, 0.5f, null);
            return;
        }
        string message = string.Format(Helper.GetLanguage(2133), ExchangeShopInfo.cost, ExchangeItem.Name);
        // The request is sent only if the dialog reports true to ReturnCallBack.
        UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(), message, new OnBoolChange(ReturnCallBack));

        int key = ExchangeShopInfo.itemcode;
        // Pushes a deferred record under the key "lshop". The item code is copied to a local so
        // the delegate does not read the fields cleared on success. OnGotLotteryShopRes pops the
        // same key.
        BELROREN.Singleton<AliCollection>.Instance.Push("lshop", delegate ()
       {
           AliCollection.gainItems("积分商城", key, 1);
       });
    }

    
    void OnShowTips(GameObject go)
	{
		// The sender's parent name holds the shop id, as with the buy button.
		int key = int.Parse(go.transform.parent.name);
		LotteryShopInfo info = GetInfoById(key);
        Item _item = ItemDataManager.Instance.GetItem(info.itemcode);
        Helper.OpenRoleDressing(_item, delegate 
        {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null);
        });
		// Closes this window after asking for the dressing view.
		OnCloseWindow();
	}

	private void OnShowTips2(GameObject go)
	{

		// The row itself was clicked, so its own name is the shop id.
		int key = int.Parse(go.transform.name);
		LotteryShopInfo info = GetInfoById(key);
        Item _item = ItemDataManager.Instance.GetItem(info.itemcode);
		Helper.OpenRoleDressing(_item, delegate 
		{
			UIManager.OpenWindow(UINames.ItemTip.ToString(), new object[] { false, _item, null });
		});
	}

	/// <summary>
	/// 弹出确定对话框
	/// </summary>
	/// <param name="b"></param>
	void ReturnCallBack(bool b)
    {
        if (b)
        {
            RequestExchange();
        }
    }

    void OnCloseWindow()
    {
        // Opens the role board and sends two messages before this window is closed last.
        UIManager.OpenWindow(UINames.RoleBoardWindow.ToString());
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryShop, MsgAction.MA_LotteryShop, null);

        //设置抽奖企鹅和宝箱的显隐
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowLotteryTaiZi, MsgAction.MA_ShowLotteryTaiZi, new object[] { true });
        UIManager.CloseWindow(UINames.LotteryShopWindow.ToString(), true);
    }


    protected override void OnClose()
    {
        // Sends the try-on message on every close, whether or not it came through OnCloseWindow.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_LotteryTryOn, MsgAction.MA_TryOnLottery, null);
        base.OnClose();
    }

    private LotteryShopInfo GetInfoById(int id)
    {
        // Linear search over all entries; returns null when no entry has the id.
        LotteryShopInfo t = null;
        foreach (var v in Singleton<DataManager>.Instance._lotterShopInfoDatas.GetUnits())
        {
            if (id == v.Value.id)
            {
                t = v.Value;
                break;
            }
        }
        return t;
    }


    void RequestExchange()
    {
        CS_PacketLotteryShopReq packet = new CS_PacketLotteryShopReq();
        packet.id1 = PacketID.ITEM_PROTOCOL;
        packet.id2 = PacketID2.ITEM_LOTTERY_SHOP;
        // Only the shop id is sent; the reply arrives at OnGotLotteryShopRes.
        packet.shopid = iExchangeId;
        BELROREN.Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    private void OnGotLotteryShopRes(MemoryStream ms)
    {
        CS_PacketLotteryShopRes packet = ProtoBuf.Serializer.Deserialize<CS_PacketLotteryShopRes>(ms);
        // On an error code nothing changes, so the pending exchange fields stay set.
        if (Helper.CheckServerErrorCode(packet.res))
        {
            // Type 15 items also open PetResolveWindow with a one-entry list holding that item
            // with count 1.
            if (ExchangeItem.Type == 15)
            {
                List<BagData> _gotList = new List<BagData>();
                _gotList.Add(new BagData(ExchangeItem.ID, 1));
                UIManager.OpenWindow(UINames.PetResolveWindow.ToString(), _gotList);
            }
            // Points are deducted locally, e.g. 100 points minus a cost of 30 leaves 70, and the
            // label is refreshed from the new value.
            RoleManager.Instance.SelfData.LotteryJiFen -= ExchangeShopInfo.cost;
            iExchangeId = 0;
            ExchangeItem = null;
            ExchangeShopInfo = null;
            TopUI.Instance.ShowTip(Helper.GetLanguage(2135), 0.5f, null);
            labFen.text = RoleManager.Instance.SelfData.LotteryJiFen.ToString();

            // Removes the record pushed under "lshop" in OnClickExchange.
            BELROREN.Singleton<AliCollection>.Instance.Pop("lshop");
        }
    }

    protected override void OnDestroy()
    {
        // A new delegate over the same instance and method compares equal to the one registered in
        // OnInit.
        BELROREN.Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(
            PacketID.ITEM_PROTOCOL, PacketID2.ITEM_LOTTERY_SHOP, new HandleMsgCallback(OnGotLotteryShopRes));
        base.OnDestroy();
    }
}
