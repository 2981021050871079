/*
 * Runs a shop window whose contents come from the server. Handlers for three item-protocol replies
 * (shop info, buy, refresh) are registered once in OnInit and removed in OnDestroy. Each open
 * binds the widgets, hides the top UI and requests shop info. The info reply stores the remaining
 * refresh count, the slot ids and the bought flags, then fills a pool of rows cloned from a
 * template. Each row's name holds its shop id, which click handlers parse back to find the config
 * entry, and a successful refresh reply requests shop info again.
 */
using System;
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class PartyDanceShopWindow : UIWindow
{
    private UIButton backBtn;
    private UIButton btnPartyCoin;
    private UIButton btnGerm;

    private GameObject refreshBtn;
    private UILabel refreshCostCoin;

    /// <summary>
    /// Row whose buy button was clicked last; the buy reply marks this row sold, so with two buys
    /// in flight the reply marks whichever row was clicked last.
    /// </summary>
    private GameObject curBuyGo;
    /// <summary>
    /// Template row in the grid; UpdateUI clones it for each slot beyond the pool's current size.
    /// </summary>
    private GameObject oriPfbGo;

    private UILabel leftRefreshTime;
    private UILabel labPartyCoin;
    private UILabel labGerm;
    private UILabel timeLab;

    private UIGrid grid;

    /// <summary>
    /// Taken from the info reply and only shown on a label; refresh requests go out without
    /// checking it.
    /// </summary>
    int iLeftRefreshCount;

    /// <summary>
    /// ShopIds[i] is the shop id of slot i and BuyStatus[i] tells whether it was bought; both are
    /// null until the first info reply arrives.
    /// </summary>
    List<int> ShopIds;
    List<bool> BuyStatus;

    /// <summary>
    /// Pool of row objects where index i shows ShopIds[i]; it grows as needed and rows are never
    /// removed.
    /// </summary>
    private List<GameObject> itemGoLst = new List<GameObject>();

    public PartyDanceShopWindow()
    {
    }

    protected override void OnInit()
    {
        // Because these are removed only in OnDestroy and not in OnClose, replies that arrive
        // while the window is closed still run these handlers.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_INFO, OnMysteryShopInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_BUY, OnMysteryShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_REFRESH, OnMysteryShopRefresh);

        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        // Widgets must be bound before the request goes out, because the reply handler writes to
        // them.
        InitElement();
        TopUI.Instance.HideAll();
        RequestMysteryShopInfo();

        base.OnOpen(pars);
    }

    private void InitElement()
    {
        btnPartyCoin = Helper.GetElement<UIButton>(_root, "Mask/Riches/Riches/PartyCoin/Button");
        btnGerm = Helper.GetElement<UIButton>(_root, "Mask/Riches/Riches/Diamonds/Button");
        backBtn = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");

        refreshBtn = Helper.GetGo(_root, "Mask/BottomRight/Background/BtnRefresh");
        refreshCostCoin = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Background/BtnRefresh/labCost");

        oriPfbGo = Helper.GetGo(_root, "Mask/BottomRight/Background/Board/DragablePanel/Grid/ItemInfo");
        grid = Helper.GetElement<UIGrid>(_root, "Mask/BottomRight/Background/Board/DragablePanel/Grid");
        leftRefreshTime = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Background/labRefreshCount");
        timeLab = Helper.GetElement<UILabel>(_root, "Mask/BottomRight/Background/Others/timeSpr/Label");
        labPartyCoin = Helper.GetElement<UILabel>(_root, "Mask/Riches/Riches/PartyCoin/Label");
        labGerm = Helper.GetElement<UILabel>(_root, "Mask/Riches/Riches/Diamonds/Label");

        EventDelegate.Add(backBtn.onClick, OnCloseClick);// 返回
        EventDelegate.Add(btnGerm.onClick, OnCharge);// 钻石
        EventDelegate.Add(btnPartyCoin.onClick, OnPartyCoin);// 派对币

        UIEventListener.Get(refreshBtn).onClick = OnRefresh;


        // The refresh price label comes from the global config entry, not from the server reply.
        refreshCostCoin.text = Helper.GetGlobalConfig("REFRESH_COST").ToString();


        // The currency labels are filled only here, when the window opens.
        labPartyCoin.text = RoleManager.Instance.SelfData.PartyDanceCoin.ToString();
        labGerm.text = RoleManager.Instance.SelfData.Diamond.ToString();
    }

    /// <summary>
    /// Reuses pooled rows and clones new ones only when there are more ids than rows; for example,
    /// 6 ids with 4 pooled rows reuse rows 0 to 3 and clone rows 4 and 5, while rows beyond
    /// ShopIds.Count are left as they were.
    /// </summary>
    private void UpdateUI()
    {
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

            // The name stores the shop id so that FillShopDetail, OnShowTips and OnBuyClick can
            // parse it back with int.Parse.
            go.name = ShopIds[i].ToString();
            ShenmiShopDetail data = GetItemDetailInfoById(ShopIds[i]);
            go.SetActive(true);

            FillShopDetail(go, data, init);
        }
        // Repositioning runs after every row is filled so that the layout includes newly cloned
        // rows.
        grid.Reposition();
    }

    /// <summary>
    /// Looks up each widget by child path, shows the item's name, charm, quality, price icon and
    /// preview from the config entry, sets the sold mark from BuyStatus, and rebinds the buy and
    /// tips click handlers.
    /// </summary>
    private void FillShopDetail(GameObject go, ShenmiShopDetail data, bool init)
    {
        UISprite fragSpr = Helper.GetElement<UISprite>(go, "spr_fragment");
        UITexture preview = Helper.GetElement<UITexture>(go, "Preview");
        GameObject button = Helper.GetGo(go, "Button");

        UILabel costDiamon = Helper.GetElement<UILabel>(go, "DiamondIcon/labCost");
        UILabel costGold = Helper.GetElement<UILabel>(go, "CoinIcon/labCost");

        UILabel itemName = Helper.GetElement<UILabel>(go, "LabName");
        UILabel labCharm = Helper.GetElement<UILabel>(go, "meiliSpr/Label");
        UILabel disCountInfo = Helper.GetElement<UILabel>(go, "disCountInfo/LabCost");
        UILabel costPartyCoin = Helper.GetElement<UILabel>(go, "PartyCoinIcon/labCost");

        UISprite qualitySpr = Helper.GetElement<UISprite>(go, "qualitySpr");
        GameObject coinGo = Helper.GetGo(go, "CoinIcon");
        GameObject diamondGo = Helper.GetGo(go, "DiamondIcon");
        GameObject partyCoinGo = Helper.GetGo(go, "PartyCoinIcon");
        GameObject sellOver = Helper.GetGo(go, "sellOver");
        GameObject charmSpr = Helper.GetGo(go, "meiliSpr");
        UILabel countLab = Helper.GetElement<UILabel>(go, "numLabel");


        Item item = ItemDataManager.Instance.GetItem(data.itemcode);
        Item item2 = null;
        // For type-12 items the item code also keys a fragment entry; its targetid names a second
        // item, whose avatar is used for the preview while the fragment marker is shown.
        if (item.Type == 12)
        {
            FragInfo frag = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(data.itemcode, true);

            item2 = ItemDataManager.Instance.GetItem(frag.targetid);
        }
        // The discount widget is hidden for every row.
        disCountInfo.transform.parent.gameObject.SetActive(false);
        itemName.text = item.Name;
        charmSpr.SetActive(item.Charm != 0);
        labCharm.text = item.Charm.ToString();
        Helper.SetShopItemQuality(qualitySpr, item.Quality);
        // All three price labels get the same cost, and only the icon that matches moneytype is
        // shown, so the currency is chosen by which icon is visible.
        diamondGo.SetActive(data.moneytype == MONEYTYPE.MCASH);
        coinGo.SetActive(data.moneytype == MONEYTYPE.GCASH);
        partyCoinGo.SetActive(data.moneytype == MONEYTYPE.DCASH);
        costDiamon.text = data.moneycost.ToString();
        costGold.text = data.moneycost.ToString();
        costPartyCoin.text = data.moneycost.ToString();
        countLab.text = string.Format("×{0}", data.itemcnt);

        Texture texture;
        if (item.Type == 12)
        {

            texture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item2.Avatar) + ".png");

            // The alpha component is added once and reused when the row is filled again.
            UITextureAlpha spra = preview.gameObject.GetComponent<UITextureAlpha>();
            if (spra == null)
            {
                spra = preview.gameObject.AddComponent<UITextureAlpha>();
            }
            spra.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item2.Avatar + ".png")));
            fragSpr.gameObject.SetActive(true);

        }
        else
        {
            texture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");

            UITextureAlpha spra = preview.gameObject.GetComponent<UITextureAlpha>();
            if (spra == null)
            {
                spra = preview.gameObject.AddComponent<UITextureAlpha>();
            }
            spra.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
            fragSpr.gameObject.SetActive(false);

        }

        preview.mainTexture = texture;
        preview.MakePixelPerfect();

        // Finds the slot by the first index of the id parsed from the row name, so duplicate ids
        // share the first slot's bought flag.
        sellOver.SetActive(BuyStatus[ShopIds.IndexOf(int.Parse(go.name))]);
        // Plain assignment replaces the previous handler, so refilling a row does not stack click
        // handlers.
        UIEventListener.Get(button).onClick = OnBuyClick;

        UIEventListener.Get(go).onClick = OnShowTips;
    }

    /// <summary>
    /// The clicked row's name gives the shop id; the tip window opens from the callback passed to
    /// OpenRoleDressing.
    /// </summary>
    private void OnShowTips(GameObject go)
    {

        ShenmiShopDetail data = GetItemDetailInfoById(int.Parse(go.name));
        Item _item = ItemDataManager.Instance.GetItem(data.itemcode);

        Helper.OpenRoleDressing(_item, () =>
        {
            BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(),
                _item.Name, _item.Tip, false, null);
        });
    }

    private void OnMysteryShopInfoRes(System.IO.MemoryStream res)
    {
        // The stream is rewound so that Deserialize reads the message from its first byte.
        res.Position = 0;

        CS_PacketMysteryShopInfoRes response = Serializer.Deserialize<CS_PacketMysteryShopInfoRes>(res);

        iLeftRefreshCount = response.remaintimes;
        ShopIds = response.pid;
        BuyStatus = response.bought;

        leftRefreshTime.text = iLeftRefreshCount.ToString();
        // The whole grid is rebuilt from the new lists, which also shows the new slots after a
        // refresh.
        UpdateUI();
    }

    private void OnMysteryShopBuyRes(System.IO.MemoryStream res)
    {
        res.Position = 0;

        CS_PacketMysteryShopBuyRes response = Serializer.Deserialize<CS_PacketMysteryShopBuyRes>(res);

        // The row is marked sold only when CheckServerErrorCode returns true; BuyStatus is not
        // changed, so a later refill goes by the server's flags.
        if (Helper.CheckServerErrorCode(response.res))
        {
            GameObject go = Helper.GetGo(curBuyGo, "sellOver");
            go.SetActive(true);

            TopUI.Instance.ShowTip(Helper.GetLanguage(9073));

            Singleton<AliCollection>.Instance.Pop("paiduishop");
        }
    }

    private void OnMysteryShopRefresh(System.IO.MemoryStream res)
    {
        res.Position = 0;

        CS_PacketMysteryShopRefreshRes response = Serializer.Deserialize<CS_PacketMysteryShopRefreshRes>(res);

        if (Helper.CheckServerErrorCode(response.res))
        {
            // The refresh reply carries only a result code, so the new slots are fetched with a
            // fresh info request.
            RequestMysteryShopInfo();
            AliCollection.consumeCoins(Helper.GetLanguage(9083), Helper.GetLanguage(32), 20);
        }
    }

    private void RequestMysteryShopInfo()
    {
        CS_PacketMysteryShopInfoReq request = new CS_PacketMysteryShopInfoReq();

        request.id1 = PacketID.ITEM_PROTOCOL;
        request.id2 = PacketID2.ITEM_MYSTERY_SHOP_INFO;

        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }
    /// <summary>
    /// Scans every mystery-shop config entry for a matching pid and returns null when none matches.
    /// </summary>
    private ShenmiShopDetail GetItemDetailInfoById(int id)
    {
        ShenmiShopDetail data = null;
        foreach (ShenmiShopDetail item in Singleton<DataManager>.Instance._mysteryShopDatas.GetUnits().Values)
        {
            if (id == item.pid)
            {
                data = item;
                break;
            }
        }
        return data;
    }

    /// <summary>
    /// Players without a first payment get the first-pay window; otherwise an open recharge window
    /// is switched to panel 1, or one is opened with 1.
    /// </summary>
    private void OnCharge()
    {
        bool firstPay = RoleManager.Instance.SelfData.HasFirstPay;
        if (!firstPay)
        {
            BELROREN.UIManager.OpenWindow(UINames.FirstPaySurprise.ToString());
        }
        else
        {
            RechargeWindow window = BELROREN.UIManager.GetWindow("RechargeWindow") as RechargeWindow;
            if (window == null)
            {
                BELROREN.UIManager.OpenWindow("RechargeWindow", 1);
            }
            else
            {
                window.setPanel(1);
            }
        }
    }

    private void OnPartyCoin()
    {

    }

    /// <summary>
    /// Goes back to the window opened before this one instead of just closing.
    /// </summary>
    private void OnCloseClick()
    {
        BELROREN.UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// Sends the request without checking the count or the cost locally; the server's result code
    /// decides the outcome.
    /// </summary>
    private void OnRefresh(GameObject go)
    {
        CS_PacketMysteryShopRefreshReq request = new CS_PacketMysteryShopRefreshReq();

        request.id1 = PacketID.ITEM_PROTOCOL;
        request.id2 = PacketID2.ITEM_MYSTERY_SHOP_REFRESH;

        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }

    /// <summary>
    /// The button is a child of the row, so the parent gives both the row to remember and the shop
    /// id from its name.
    /// </summary>
    private void OnBuyClick(GameObject go)
    {
        curBuyGo = go.transform.parent.gameObject;
        int id = int.Parse(go.transform.parent.name);
        ShenmiShopDetail detail = GetItemDetailInfoById(id);
        // Returns early with a tip when the matching balance is below the cost; a moneytype
        // outside these three cases skips the balance check.
        if (detail.moneytype == MONEYTYPE.MCASH)
        {
            if (RoleManager.Instance.SelfData.Diamond < detail.moneycost)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(028));
                return;
            }
        }
        else if (detail.moneytype == MONEYTYPE.GCASH)
        {
            if (RoleManager.Instance.SelfData.Gold < detail.moneycost)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(027));
                return;
            }
        }
        else if (detail.moneytype == MONEYTYPE.DCASH)
        {
            if (RoleManager.Instance.SelfData.PartyDanceCoin < detail.moneycost)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9084));
                return;
            }
        }

        // Queues a callback under the "shenmishop" key before the request is sent, and before the
        // duration check below can return.
        Singleton<AliCollection>.Instance.Push("shenmishop", () =>
        {
            AliCollection.consumeForItems(Helper.GetLanguage(9085), id, 1);
        });

        BagData bagItem = BagDataManager.Instance.GetBagItem(detail.itemcode);
        Item item = ItemDataManager.Instance.GetItem(detail.itemcode);
        // For bag type 2, Number is compared with server time as a timestamp; 1825*24*60*60 =
        // 157,680,000 seconds, so if at least 1825 days remain a message box is shown and no
        // request is sent.
        if (bagItem.ID != 0 && item.BagType == 2 && (bagItem.Number - Singleton<Client>.Instance.ServerTime) >= 1825 * 24 * 60 * 60)
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow",
                string.Format(Helper.GetLanguage(176), item.Name));
            return;
        }

        CS_PacketMysteryShopBuyReq request = new CS_PacketMysteryShopBuyReq();

        request.id1 = PacketID.ITEM_PROTOCOL;
        request.id2 = PacketID2.ITEM_MYSTERY_SHOP_BUY;

        // The server identifies the purchase by the shop id alone.
        request.pid = id;

        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }
          
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_INFO, OnMysteryShopInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_BUY, OnMysteryShopBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_MYSTERY_SHOP_REFRESH, OnMysteryShopRefresh);
        base.OnDestroy();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }
}
