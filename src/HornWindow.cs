/*
 * Sells an item, given by code, in three bundle sizes. The sizes come from global config, and
 * every price uses the item's first shop entry. OnOpen sets the tip text, icons, amounts, prices
 * and currency icons, then wires the buy buttons. Each buy button sends a one-entry shop purchase
 * and records an analytics entry. buycnt carries the bought amount from the request to the
 * response handler. The response handler is registered in OnInit and removed in OnDestroy.
 * Whatever the result, the response closes the window.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using ProtoBuf;

public class HornWindow : UIWindow
{
    private int itemcode;

    private UILabel tipLabel;
    private UnityEngine.GameObject[] item = new UnityEngine.GameObject[3];
    private UIButton[] itembuy = new UIButton[3];
    private UILabel[] itemnum = new UILabel[3];
    private UITexture[] itemicon = new UITexture[3];
    private UISprite[] moneyType = new UISprite[3];
    private UILabel[] itemPrice = new UILabel[3];

    private int buycnt;

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onItemShopBuyRes);
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onItemShopBuyRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        if (pars.Length > 0) {
            // The first parameter must be a boxed uint: unboxing needs the exact type, so it goes
            // through uint before becoming int.
            itemcode = (int)(uint)pars[0];
        } else {
            Debugger.LogError("HornWindow err params");
        }
        base.OnOpen(pars);
 
        tipLabel = GetChildComponent<UILabel>("Container/LabelTip");
 
        bool flag = false;
        if (pars.Length > 1) {
            // The optional second flag, together with whether the item code is 100004, picks one
            // of four language strings for the tip.
            flag = (bool)pars[1];
        }
        if (flag) {
            if (itemcode == 100004) {
                tipLabel.text = Helper.GetLanguage(4107);
            } else {
                tipLabel.text = Helper.GetLanguage(4108);
            }            
        } else {
            if (itemcode == 100004) {
                tipLabel.text = Helper.GetLanguage(4109);
            } else {
                tipLabel.text = Helper.GetLanguage(4110);
            }
        }

        for (int i = 0; i < 3; i++) {
            item[i] = GetChild("Container/SpriteItem" + (i + 1).ToString());
        }

        for (int i = 0; i < 3; i++) {
            itembuy[i] = GetChildComponent<UIButton>("Container/SpriteItem" + (i + 1).ToString() + "/ButtonBuy");
        }

        for (int i = 0; i < 3; i++) {
            itemnum[i] = GetChildComponent<UILabel>("Container/SpriteItem" + (i + 1).ToString() + "/LabelNum");
        }

        for (int i = 0; i < 3; i++) {
            itemicon[i] = GetChildComponent<UITexture>("Container/SpriteItem" + (i + 1).ToString() + "/SpriteIcon");
        }

        for (int i = 0; i < 3; i++) {
            moneyType[i] = GetChildComponent<UISprite>("Container/SpriteItem" + (i + 1).ToString() + "/SpriteMoneyType");
        }

        for (int i = 0; i < 3; i++) {
            itemPrice[i] = GetChildComponent<UILabel>("Container/SpriteItem" + (i + 1).ToString() + "/LabelPrice");
        }    
      
        Item itemdata = ItemDataManager.Instance.GetItem(itemcode);
        List<ShopItem> shopItemList = ShopDataManager.Instance.GetItemShops(itemcode);

        for (int i = 0; i < 3; i++) {
            // All three slots show the same item picture, from ShopPreview/<Avatar>.png, with a
            // matching alpha texture from ShopPreviewAlpha.
            itemicon[i].mainTexture = Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/"+itemdata.Avatar)+ ".png");            
            itemicon[i].MakePixelPerfect();
            UITextureAlpha _UITextureAlpha = itemicon[i].gameObject.GetComponent<UITextureAlpha>();
            // The alpha component is added only when missing, so a reopened window reuses the one
            // it already has.
            if (_UITextureAlpha == null) {
                _UITextureAlpha = itemicon[i].gameObject.AddComponent<UITextureAlpha>();
            }
            _UITextureAlpha.SetAlphaTexture(Common.ResourceManager.Load<UnityEngine.Texture>(""+PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/"+itemdata.Avatar+".png")));
        }

        int num1 = Helper.GetGlobalConfig("HORN_SALE_5");
        int num2 = Helper.GetGlobalConfig("HORN_SALE_20");
        int num3 = Helper.GetGlobalConfig("HORN_SALE_100");

        itemnum[0].text = string.Format("×{0}", num1);
        itemnum[1].text = string.Format("×{0}", num2);
        itemnum[2].text = string.Format("×{0}", num3);

        // Price is bundle size times the unit cost: a size of 20 and a Cost of 5 display 100.
        itemPrice[0].text = string.Format("{0}", num1*shopItemList[0].Cost);
        itemPrice[1].text = string.Format("{0}", num2*shopItemList[0].Cost);
        itemPrice[2].text = string.Format("{0}", num3*shopItemList[0].Cost);

        // shop data
        for (int i = 0; i < 3; i++) {
            // One currency is used for all three offers, taken from the first shop entry's
            // CostType.
            if (shopItemList[0].CostType == CostType.Diamond) {
                moneyType[i].spriteName = "pic_zuan_small";
            } else {
                moneyType[i].spriteName = "pic_jinbi_small";            
            }
            moneyType[i].MakePixelPerfect();
        }
        
        UIButton button;
     
        button = itembuy[0];
        EventDelegate.Add(button.onClick, new EventDelegate.Callback(OnBuy1Click));
        button = itembuy[1];
        EventDelegate.Add(button.onClick, new EventDelegate.Callback(OnBuy2Click));
        button = itembuy[2];
        EventDelegate.Add(button.onClick, new EventDelegate.Callback(OnBuy3Click));

        button = GetChildComponent<UIButton>("Container/ButtonClose");
        EventDelegate.Add(button.onClick, new EventDelegate.Callback(OnCloseClick));
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void OnCloseClick()
    {
        UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnBuy1Click()
    {
        // The bundle size is read again from config at click time, not from the label text.
        int num1 = Helper.GetGlobalConfig("HORN_SALE_5");
        SendShopBuyReq(num1);    
    }

    private void OnBuy2Click()
    {
        int num1 = Helper.GetGlobalConfig("HORN_SALE_20");
        SendShopBuyReq(num1);
    }

    private void OnBuy3Click()
    {
        int num1 = Helper.GetGlobalConfig("HORN_SALE_100");
        SendShopBuyReq(num1);
    }

    private void SendShopBuyReq(int _cnt)
    {
        // Kept so that the success tip can report how many were bought.
        buycnt = _cnt;
        List<ShopItem> _ShopItemList = ShopDataManager.Instance.GetItemShops(itemcode);
        
        CS_PacketItemShopBuyReq _req = new CS_PacketItemShopBuyReq();
        _req.id1 = PacketID.ITEM_PROTOCOL;
        _req.id2 = PacketID2.ITEM_SHOP_BUY;
        ShopBatch shopbatch = new ShopBatch();
        _req.shopbatch = shopbatch;
        // The batch has a single entry: the first shop entry's ShopID paired with the requested
        // amount.
        _req.shopbatch.shopid.Add(_ShopItemList[0].ShopID);
        _req.shopbatch.buycnt.Add(_cnt);
        Singleton<Client>.Instance._tcpClient.Channel.Send(_req);

        // Analytics entry stored under the key "shophorn". The success branch of the response pops
        // the same key.
        Singleton<AliCollection>.Instance.Push("shophorn", delegate()
                                               {
            AliCollection.consumeForItems("喇叭小商店", _req.shopbatch);
        });
    }

    //收到购买回复 
    private void onItemShopBuyRes(MemoryStream _ms)
    {        
        // Rewinds the stream so that deserialization starts at its beginning.
        _ms.Position = 0;
        CS_PacketItemShopBuyRes _res =  Serializer.Deserialize<CS_PacketItemShopBuyRes>(_ms);
        if(_res.res == ret_error_code.RET_SUCCEED)
        {   
            // On success, user info is requested again so that other UI can show the new balance
            // and items.
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(4061),buycnt),0.5f);
            Singleton<AliCollection>.Instance.Pop("shophorn");
        }
        else if(_res.res == ret_error_code.ERROR_SHOP_BUY_NO_MONEY)
        {
            // Not enough money opens a message box whose answer goes to OnCharge.
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4111), new OnBoolChange(OnCharge));
        }
        // Runs for every result, so the window closes even while the message box is open.
        UIManager.CloseWindow(_configData.winName, true);
    }

    private void OnCharge(bool _b)
    {
        Debugger.Log("recharge:" + _b);
    }
}
