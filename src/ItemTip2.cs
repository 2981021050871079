/*
 * Shows an item's name and tip text in a purchase panel, lets the player pick a quantity, and
 * sends a shop purchase request for the first shop entry found for the item. OnOpen reads the
 * item, a callback and an optional x position from its parameters, looks up shop entries and wires
 * the buttons. A successful buy response triggers a self user info request, and the reply to that
 * runs the callback, shows a tip and closes the window. Both network handlers are registered in
 * OnInit and removed in OnDestroy.
 */
using UnityEngine;
using BELROREN;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;

public class ItemTip2 :UIWindow
{
    Item _ItemData; 
    MethodCallback1 _callback;
    UILabel nameLab;
    UILabel tipsLab;
    UIButton okBtn;
    UIButton upBtn;
    UIButton downBtn;
    UILabel numLab;
    UILabel priceLab;
    UIButton closeBtn;
    /// <summary>
    /// Purchase quantity; starts at 1 and the down button cannot take it below 1.
    /// </summary>
    int currentNum = 1;
    List<ShopItem> list;
    int x;
    Transform tr;


	protected override void OnInit()
	{
		base.OnInit();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
	}

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, onShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);
    }

	protected override void OnOpen(params object[] pars)
	{
        tr = GetChildComponent<Transform>("Mask/Board");
		// Parameters are the Item, then the completion callback, then an optional int used as the
		// board's local x position.
		_ItemData = pars[0] as Item;
		_callback = pars [1] as MethodCallback1;

        if (pars.Length > 2)
        {
            x = (int)pars[2];
            tr.localPosition = new Vector3(x, tr.localPosition.y, tr.localPosition.z);
        }

        // Shop entries for this item; only the first entry is used for pricing and buying.
        list = ShopDataManager.Instance.GetItemShops (_ItemData.ID); 

        nameLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_name");
        tipsLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_tips");
        numLab = GetChildComponent<UILabel>("Mask/Board/Information/Number/lab_num");
        priceLab = GetChildComponent<UILabel>("Mask/Board/Information/Price/lab_price");
        okBtn = GetChildComponent<UIButton>("Mask/Board/Information/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);
        upBtn = GetChildComponent<UIButton>("Mask/Board/Information/Number/btn_up");
        EventDelegate.Add(upBtn.onClick, onBtnUpClicked);
        downBtn = GetChildComponent<UIButton>("Mask/Board/Information/Number/btn_down");
        EventDelegate.Add(downBtn.onClick, onBtnDownClicked);
        closeBtn = GetChildComponent<UIButton>("Mask");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        nameLab.text = _ItemData.Name;
        // Stored tip text holds literal backslash-n sequences, which are turned into real line
        // breaks here.
        tipsLab.text = _ItemData.Tip.Replace("\\n", "\n");
        refreshLabels();


	}


    void refreshLabels()
    {
        numLab.text = currentNum.ToString();

        if (priceLab == null)
        {
            Debugger.LogError("pricelab is null");
        }

        if (list.Count <= 0)
        {
            Debugger.LogError("list is 0");
        }
        
        // Total price is unit cost times quantity, e.g. cost 50 and quantity 3 gives "150".
        priceLab.text = (list[0].Cost * currentNum).ToString();
    }


    void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void onBtnUpClicked()
    {
        currentNum++;
        refreshLabels();
    }

    void onBtnDownClicked()
    {
        // Keeps the quantity at a minimum of 1.
        if (currentNum == 1)
            return;
        currentNum--;
        refreshLabels();
    }

    void onBtnOkClicked()
    {
        // Holds a single shop id to quantity pair; the loop below copies it into the batch's
        // parallel shopid and buycnt lists, skipping ids already present so both lists stay
        // index-aligned.
        System.Collections.Generic.Dictionary <int,int> dic = new System.Collections.Generic.Dictionary <int,int>();    
        dic.Add(list[0].ShopID, currentNum);

        CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_BUY;
        BELROREN.ShopBatch shopBatch = new BELROREN.ShopBatch ();
        foreach (var item in dic)
        {
            if (!shopBatch.shopid.Contains (item.Key)) {
                shopBatch.shopid.Add (item.Key);
                shopBatch.buycnt.Add (item.Value);
            }
        }
        req.shopbatch = shopBatch;
        req.itemcode = 0;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);

    }

    void onShopBuyRes(MemoryStream ms)
    {
        // Rewinds the stream so protobuf deserialization starts from the first byte.
        ms.Position = 0;
        CS_PacketItemShopBuyRes res = Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
        // A nonzero result is treated as failure: the window stays open and no refresh is
        // requested.
        if (res.res != 0)
            return;
        // On success, fresh user info is requested; the window closes only when GetSelfUserInfoRes
        // handles that reply.
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
    }

    void GetSelfUserInfoRes(MemoryStream ms)
    {

        // The reply body is not read; receiving it is the signal that the purchase is done, so the
        // opener's callback runs before the tip and close.
        if (_callback != null)
        {
            _callback();
        }
        TopUI.Instance.ShowTip(Helper.GetLanguage(9073), 0.5f);
        UIManager.CloseWindow(ConfigData.winName);
    }
}
