/*
 * Shows a sliding panel of interactive item tiles, taken either from the player's bag or from the
 * shop's interact category, and sends a room action with the selected item at a chosen target
 * player. OnInit subscribes handlers on the local message dispatcher and on the TCP packet
 * dispatcher, and OnDestroy unsubscribes the same pairs. Clicking a tile dispatches
 * MA_InteractItem, which setSendItem forwards to InteractSendWindow along with the current
 * targetSn. MA_SetItem stores a pending item code and cost, and the next MA_PresentSetTarget
 * checks funds, room presence and vehicle state before sending a ROOM_ACTION request. Bag contents
 * are reloaded after present results and self user-info packets, and one pool of
 * InteractWindowItemInfo tiles is reused by both tabs.
 */
using BELROREN;
using System.Collections.Generic;
using UnityEngine;
using System.IO;

public class InteractWindow : UIWindow
{
    UIButton closeBtn;
    GameObject itemGO;
    UIScrollView itemView;
    UIButton choosePlayerBtn;
    UILabel targetPlayerNameLab;
    /// <summary>
    /// Tile pool shared by the bag and shop tabs. It only grows, and tiles beyond the current list
    /// length are hidden rather than destroyed.
    /// </summary>
    List<InteractWindowItemInfo> itemList = null;
    /// <summary>
    /// Index 0 is the bag tab and index 1 is the shop tab, matching the paths bound in OnOpen;
    /// unactiveTrs uses the same indexing.
    /// </summary>
    UIToggle[] topBtnsTog = new UIToggle[2];
    Transform[] unactiveTrs = new Transform[2];
    List<BagData> bagDatas = new List<BagData>();
    List<ShopItem> shopItems = new List<ShopItem>();
    /// <summary>
    /// Server serial of the chosen target. It is 0 until a target is set, and onAudience resets it
    /// to 0.
    /// </summary>
    int targetSn;
    UILabel goldLab;
    UILabel diamondLab;
    TweenPosition winTwn;
    Transform boardTr;
    UIPanel viewPanel;
    float x1;
    /// <summary>
    /// Item code awaiting a target, with -1 meaning nothing is pending. onSetItem sets it, and
    /// setTargetPlayer clears it after sending.
    /// </summary>
    int currentItemCode = -1;
    /// <summary>
    /// Cost fields are only overwritten when MA_SetItem carries more than one argument, and
    /// setTargetPlayer only checks them while the shop tab is on.
    /// </summary>
    CostType currentCostType;
    int currentCost;

    protected override void OnInit()
    {
        // Local UI messages: target chosen, tile clicked, riches changed, item picked for sending,
        // and a player becoming audience.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, new ClinetMessage(setTargetPlayer));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Interact, MsgAction.MA_InteractItem, new ClinetMessage(setSendItem));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, new ClinetMessage(onRefreshRiches));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Interact, MsgAction.MA_SetItem, new ClinetMessage(onSetItem));
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_Audience, new ClinetMessage(onAudience));
        // Raw packet handlers receive a MemoryStream and deserialize it themselves with protobuf.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, onInteractSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, onNewBagNotices);
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, new ClinetMessage(setTargetPlayer));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Interact, MsgAction.MA_InteractItem, new ClinetMessage(setSendItem));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, new ClinetMessage(onRefreshRiches));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Interact, MsgAction.MA_SetItem, new ClinetMessage(onSetItem));
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_Audience, new ClinetMessage(onAudience));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ROOM_PROTOCOL, PacketID2.ROOM_ACTION, onInteractSendRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, onNewBagNotices);
    }

    protected override void OnOpen(params object[] pars)
    {
        winTwn = GetChildComponent<TweenPosition>("Mask/Board");
        boardTr = GetChildComponent<Transform>("Mask/LocateGO");
        topBtnsTog[0] = GetChildComponent<UIToggle>("Mask/Board/TopButtons/Bag_Tog");
        EventDelegate.Add(topBtnsTog[0].onChange, onTogChanged);
        topBtnsTog[1] = GetChildComponent<UIToggle>("Mask/Board/TopButtons/Shop_Tog");
        EventDelegate.Add(topBtnsTog[1].onChange, onTogChanged);
        unactiveTrs[0] = GetChildComponent<Transform>("Mask/Board/TopButtons/Bag_Tog/Unactive");
        unactiveTrs[1] = GetChildComponent<Transform>("Mask/Board/TopButtons/Shop_Tog/Unactive");
        closeBtn = GetChildComponent<UIButton>("Mask/Board/Background/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);
        choosePlayerBtn = GetChildComponent<UIButton>("Mask/Board/Information/btn_choose");
        EventDelegate.Add(choosePlayerBtn.onClick, onBtnChoosePlayerClicked);
        targetPlayerNameLab = GetChildComponent<UILabel>("Mask/Board/Information/Target/lab_name");
        goldLab = GetChildComponent<UILabel>("Mask/Board/Information/Riches/Gold/lab_gold");
        diamondLab = GetChildComponent<UILabel>("Mask/Board/Information/Riches/Diamond/lab_diamond");
        itemGO = GetChild("Mask/Board/item_list/ItemInfo");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/item_list");
        viewPanel = GetChildComponent<UIPanel>("Mask/Board/item_list");
        itemList = new List<InteractWindowItemInfo>();
        // Items are copied into the window's own lists so later reloads can clear and refill them
        // without touching the managers' lists.
        List<BagData> result = BagDataManager.Instance.GetInterativeItems();
        foreach (var item in result)
        {
            bagDatas.Add(item);
        }
        List<ShopItem> tempShopItems = ShopDataManager.Instance.GetClassifications(1, Gender.Boy, ShopClassification.SC_Interact);
        foreach (var item in tempShopItems)
        {
            shopItems.Add(item);
        }
        // The slide-in tween's end point is read one frame later in callbackWinTwn instead of
        // immediately.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, 0);
        refreshRiches();
        // Builds the tiles for whichever tab toggle is already on. If neither toggle is on, no
        // tiles are built.
        onTogChanged();
        // Both tab buttons are hidden after the first build, so the user cannot switch tabs and
        // the tab chosen by the toggles' initial state stays.
        topBtnsTog[0].gameObject.SetActive(false);
        topBtnsTog[1].gameObject.SetActive(false);
    }

    /// <summary>
    /// Re-activates the root and replays the slide-in one frame later, as OnOpen does.
    /// </summary>
    public void showWin()
    {
        Root.SetActive(true);
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, 0);
    }

    void callbackWinTwn(params object[] pars)
    {
        // The board slides to LocateGO's local position. onBtnCloseClicked plays the same tween in
        // reverse.
        winTwn.to = new Vector3(boardTr.localPosition.x, boardTr.localPosition.y, boardTr.localPosition.z);
        winTwn.PlayForward();
    }

    /// <summary>
    /// Bound to both toggles' onChange, so it also runs for the toggle being switched off. The
    /// value checks rebuild only the tab that is now on.
    /// </summary>
    void onTogChanged()
    {
        if (topBtnsTog[0].value)
        {
            setItems(0);
            UIToggle currentActive = UIToggle.GetActiveToggle(3);
            if (currentActive != null)
            {
                currentActive.value = false;
            }
            // The Unactive overlay is hidden on the selected tab and shown on the other.
            unactiveTrs[0].gameObject.SetActive(false);
            unactiveTrs[1].gameObject.SetActive(true);
        }
        else if (topBtnsTog[1].value)
        {
            setItems(1);
            UIToggle currentActive = UIToggle.GetActiveToggle(3);
            if (currentActive != null)
            {
                currentActive.value = false;
            }
            unactiveTrs[1].gameObject.SetActive(false);
            unactiveTrs[0].gameObject.SetActive(true);
        }
    }
    
    void onBtnCloseClicked()
    {
        winTwn.PlayReverse();
        // The 0.6 second delay lets the reverse tween finish before the window closes.
        Singleton<TimerManager>.Instance.AddTimer(0.6f, callbackClose, 0);
    }

    void callbackClose(params object[] pars)
    {
        closeWin();
    }

    public void closeWin()
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    void onBtnChoosePlayerClicked()
    {
        UIManager.OpenWindow("PresentChoosePlayerWindow", 2);
    }

    /// <summary>
    /// Reuses pooled tiles before creating new ones. Example: with 5 pooled tiles and 3 shop items,
    /// tiles 0 to 2 are refilled and tiles 3 and 4 are hidden. With 7 bag items, tiles 0 to 4 are
    /// reused and tiles 5 and 6 are instantiated.
    /// </summary>
    void setItems(int togIndex, bool needRespos = true)
    {
        Transform samplrItem = itemGO.transform;
        if (togIndex == 0)
        {
            for (int i = 0; i < bagDatas.Count; i++)
            {
                BagData itemInfo = bagDatas[i];
                if (i < itemList.Count)
                {
                    itemList[i].gameObject.SetActive(true);
                }
                else
                {
                    // New tiles are cloned from the ItemInfo template and spaced 136 units apart
                    // horizontally, so item_6 sits at the template x plus 816.
                    GameObject itemGameObject = PrefabManager.Instantiate(itemGO, itemView.transform);
                    itemGameObject.name = "item_" + i;
                    itemGameObject.transform.localPosition = new Vector3(samplrItem.localPosition.x + i * 136, samplrItem.localPosition.y, samplrItem.localPosition.z);
                    itemGameObject.SetActive(true);
                    InteractWindowItemInfo tempItem = new InteractWindowItemInfo(itemGameObject);
                    itemList.Add(tempItem);
                }

                // SetData's first argument selects bag mode (0) or shop mode (1) in
                // InteractWindowItemInfo.
                itemList[i].SetData(0, itemInfo);
            }
            for (int i = bagDatas.Count; i < itemList.Count; i++)
            {
                itemList[i].gameObject.SetActive(false);
            }
        }
        else if (togIndex == 1)
        {
            for (int i = 0; i < shopItems.Count; i++)
            {
                ShopItem itemInfo = shopItems[i];
                if (i < itemList.Count)
                {
                    itemList[i].gameObject.SetActive(true);
                }
                else
                {
                    GameObject itemGameObject = PrefabManager.Instantiate(itemGO, itemView.transform);
                    itemGameObject.name = "item_" + i;
                    itemGameObject.transform.localPosition = new Vector3(samplrItem.localPosition.x + i * 136, samplrItem.localPosition.y, samplrItem.localPosition.z);
                    itemGameObject.SetActive(true);
                    InteractWindowItemInfo tempItem = new InteractWindowItemInfo(itemGameObject);
                    itemList.Add(tempItem);
                }
                itemList[i].SetData(1, itemInfo);
            }
            for (int i = shopItems.Count; i < itemList.Count; i++)
            {
                itemList[i].gameObject.SetActive(false);
            }
        }
        // Refreshes after a send or a bag notice pass false, which keeps the scroll position
        // instead of snapping back to the start.
        if (needRespos)
        {
            itemView.ResetPosition();
        }
    }

    /// <summary>
    /// pars[0] is the chosen player's slot info. The target is always stored and shown, but a
    /// request is only sent when an item code is pending from onSetItem.
    /// </summary>
    void setTargetPlayer(params object[] pars)
    {
        PacketSlotUserInfo userInfo = pars[0] as PacketSlotUserInfo;
        targetSn = userInfo.baseinfo.usersn;
        targetPlayerNameLab.text = userInfo.baseinfo.nick;
        EffectTarget effectTarget = choosePlayerBtn.gameObject.GetComponent<EffectTarget>();
        effectTarget.HideEffect();
        if (currentItemCode != -1)
        {
            // The funds check applies only on the shop tab. Example: a cost of 50 diamonds with 30
            // owned shows a tip and returns, leaving currentItemCode pending so that choosing a
            // target again retries the send.
            if (topBtnsTog[1].value)
            {
                // 判断是否已经满足需求
                if (currentCostType == CostType.Diamond)
                {
                    if (RoleManager.Instance.SelfData.Diamond < currentCost)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(28));
                        return;
                    }
                }
                else if (currentCostType == CostType.Gold)
                {
                    if (RoleManager.Instance.SelfData.Gold < currentCost)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(27));
                        return;
                    }
                }
            }
            
            // The target must still be in the current room in an existing slot. Otherwise a tip is
            // shown and the pending item is kept.
            if (Room.CurrentRoom != null)
            {
                PacketSlotUserInfo info = Room.CurrentRoom.Players.Find(player =>
                {
                    return player.slotstate == SLOT_STATE.STATE_EXIST
                        && player.baseinfo.usersn == targetSn;
                });
                if (info == null)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2298));
                    return;
                }
            }

            int RoleID = RoleManager.Instance.SelfData.ID;
            Role SelfRole = Room.CurrentRoom.GetRole(RoleID);
            // The action is refused with tip 8415 while the player's own role has a nonzero
            // mDriver or a non-empty mPassengers list.
            if (SelfRole.Data.mDriver != 0 || (SelfRole.Data.mPassengers != null && SelfRole.Data.mPassengers.Count > 0))
            {
                TopUI.Instance.ShowTip(8415);
                return;
            }
            CS_PacketRoomActionReq req = new CS_PacketRoomActionReq();
            req.id1 = PacketID.ROOM_PROTOCOL;
            req.id2 = PacketID2.ROOM_ACTION;
            req.itemcode = currentItemCode;
            req.targetsn = targetSn;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            // Clearing the pending code stops a later target change from resending the same
            // action.
            currentItemCode = -1;
        }
    }

    /// <summary>
    /// pars[0] is 0 for a bag item (pars[1] is a BagData) or any other value for a shop item
    /// (pars[1] is a ShopItem). An already open InteractSendWindow is updated through setPars
    /// instead of opening a second one, and targetSn is passed as is, which may be 0.
    /// </summary>
    void setSendItem(params object[] pars)
    {
        InteractSendWindow window = UIManager.GetWindow("InteractSendWindow") as InteractSendWindow;
        int type = (int)pars[0];
        if (type == 0)
        {
            BagData info = (BagData)pars[1];
            if (window == null)
            {
                UIManager.OpenWindow("InteractSendWindow", type, info, targetSn);
            }
            else
            {
                window.setPars(type, info, targetSn);
            }
        }
        else
        {
            ShopItem info = (ShopItem)pars[1];
            if (window == null)
            {
                UIManager.OpenWindow("InteractSendWindow", type, info, targetSn);
            }
            else
            {
                window.setPars(type, info, targetSn);
            }
        }
    }

    /// <summary>
    /// Values under 1,000,000 are shown in full. Larger values are divided by 10,000 with integer
    /// division and formatted with language string 2283, so 2,500,000 gold is formatted with 250. A
    /// null SelfData leaves both labels unchanged.
    /// </summary>
    void refreshRiches()
    {
        RoleData roleData = RoleManager.Instance.SelfData;
        if (roleData != null)
        {
            if (roleData.Gold < 1000000)
            {
                goldLab.text = roleData.Gold.ToString();
            }
            else
            {
                goldLab.text = string.Format(Helper.GetLanguage(2283), (roleData.Gold / 10000));
            }
            if (roleData.Diamond < 1000000)
            {
                diamondLab.text = roleData.Diamond.ToString();
            }
            else
            {
                diamondLab.text = string.Format(Helper.GetLanguage(2283), (roleData.Diamond / 10000));
            }
        }
    }

    void onRefreshRiches(params object[] pars)
    {
        refreshRiches();
    }

    /// <summary>
    /// pars[0] is the item code. If cost data follows, pars[1] must be a boxed byte and pars[2] a
    /// boxed int, because the casts unbox exactly those types.
    /// </summary>
    void onSetItem(params object[] pars)
    {
        currentItemCode = (int)pars[0];
        if (pars.Length > 1)
        {
            currentCostType = (CostType)(byte)pars[1];
            currentCost = (int)pars[2];
        }
    }

    /// <summary>
    /// When the current target is reported through MA_Audience, the target serial and name are
    /// cleared. Any pending item code is kept.
    /// </summary>
    void onAudience(params object[] pars)
    {
        PacketSlotUserInfo userInfo = pars[0] as PacketSlotUserInfo;
        if (userInfo != null && userInfo.baseinfo.usersn == targetSn)
        {
            targetSn = 0;
            targetPlayerNameLab.text = string.Empty;
        }
    }

    /// <summary>
    /// On success (res 0) with the bag tab active, the bag list is reloaded after a one-second
    /// timer. The item code is passed along to that timer.
    /// </summary>
    void onItemSendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemSendPresentRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        if (res.res == 0 && topBtnsTog[0].value)
        {
            x1 = itemView.transform.localPosition.x;
            Singleton<TimerManager>.Instance.AddTimer(1, callSetItems, res.itemcode);
        }
    }

    /// <summary>
    /// Reloads interactive bag items and refreshes the bag tab without resetting the scroll view.
    /// </summary>
    void callSetItems(params object[] pars)
    {
        bagDatas.Clear();
        List<BagData> result = BagDataManager.Instance.GetInterativeItems();
        foreach (var item in result)
        {
            bagDatas.Add(item);
        }
        setItems(0, false);
    }

    void onInteractSendRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketRoomActionRes res = ProtoBuf.Serializer.Deserialize<CS_PacketRoomActionRes>(ms);
        // Only this player's own successful action closes the window. Actions by other players in
        // the room arrive on the same packet and are ignored.
        if (res.res == 0 && res.sourcesn == RoleManager.Instance.SelfData.ID)
        {
            closeWin();
        }
    }

    /// <summary>
    /// The packet content is not read. The bag list is always reloaded from BagDataManager, and the
    /// active tab is refreshed, including the shop tab, whose tiles show owned counts.
    /// </summary>
    void onNewBagNotices(MemoryStream ms)
    {
        bagDatas.Clear();
        List<BagData> result = BagDataManager.Instance.GetInterativeItems();
        foreach (var item in result)
        {
            bagDatas.Add(item);
        }
        if (topBtnsTog[0].value)
        {
            setItems(0, false);
        }
        else if (topBtnsTog[1].value)
        {
            setItems(1, false);
        }
    }
}

/// <summary>
/// Wraps one cloned tile: the constructor binds its child widgets and click handler, SetData fills
/// them for bag or shop mode, and onClick reports the tile back to InteractWindow through
/// MA_InteractItem.
/// </summary>
public class InteractWindowItemInfo : ChildWindow
{
    public GameObject gameObject;
    UIButton btn;
    UILabel nameLab;
    UILabel countLab;
    UITexture iconTex;
    UISprite frame;
    UILabel pricelab;
    UISprite tokenDiamond;
    UISprite tokenGold;
    UILabel vipLimit;
    int type;
    BagData bagData;
    ShopItem shopItem;
    Item item;

    public InteractWindowItemInfo(GameObject go)
        : base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        EventDelegate.Add(btn.onClick, onClick);
        nameLab = GetChildComponent<UILabel>("lab_name");
        countLab = GetChildComponent<UILabel>("lab_count");
        iconTex = GetChildComponent<UITexture>("tex_icon");
        frame = GetChildComponent<UISprite>("frame");
        pricelab = GetChildComponent<UILabel>("lab_price");
        tokenDiamond = GetChildComponent<UISprite>("spr_diamond");
        tokenGold = GetChildComponent<UISprite>("spr_gold");
        vipLimit = GetChildComponent<UILabel>("LabelVip");
    }

    /// <summary>
    /// pars[0] selects the mode: 0 expects a BagData in pars[1], and any other value expects a
    /// ShopItem. Both modes load the icon, the alpha mask and the quality frame from the item
    /// looked up by ID.
    /// </summary>
    public void SetData(params object[] pars)
    {
        type = (int)pars[0];
        if (type == 0)
        {
            bagData = (BagData)pars[1];
            pricelab.text = string.Empty;
            tokenDiamond.gameObject.SetActive(false);
            tokenGold.gameObject.SetActive(false);
            item = ItemDataManager.Instance.GetItem(bagData.ID);
            nameLab.text = string.Empty;
            countLab.text = bagData.Number.ToString();
            // The icon comes from ShopPreview/<Avatar>.png, and a UITextureAlpha added on first
            // use takes the matching mask from ShopPreviewAlpha.
            iconTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
            iconTex.MakePixelPerfect();
            UITextureAlpha alphaChanged = iconTex.gameObject.GetComponent<UITextureAlpha>();
            if (alphaChanged == null)
            {
                alphaChanged = iconTex.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaChanged.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
            // Scaling is applied after MakePixelPerfect, so the icon is drawn at 90% of the
            // texture's native size.
            iconTex.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            Helper.SetCommomItemQuality(frame, item.Quality);
            vipLimit.gameObject.SetActive(false);
        }
        else
        {
            shopItem = (ShopItem)pars[1];
            nameLab.text = string.Empty;
            countLab.text = string.Empty;
            pricelab.text = string.Empty;
            tokenDiamond.gameObject.SetActive(false);
            tokenGold.gameObject.SetActive(false);
            // Shop tiles also look up the bag entry for the same ID. When the player owns some,
            // the tile shows the owned count in place of the price and currency icon.
            bagData = BagDataManager.Instance.GetBagItem(shopItem.ID);
            if (bagData.Number > 0)
            {
                countLab.text = bagData.Number.ToString();
                countLab.text = string.Format(Helper.GetLanguage(2399), bagData.Number);
            }
            else
            {
                pricelab.text = shopItem.Cost.ToString();
                // Any cost type other than Diamond shows the gold icon.
                if (shopItem.CostType == CostType.Diamond)
                {
                    tokenDiamond.gameObject.SetActive(true);
                    tokenGold.gameObject.SetActive(false);
                }
                else
                {
                    tokenDiamond.gameObject.SetActive(false);
                    tokenGold.gameObject.SetActive(true);
                }
            }
            item = ItemDataManager.Instance.GetItem(shopItem.ID);
            nameLab.text = string.Empty;
            iconTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
            iconTex.MakePixelPerfect();
            UITextureAlpha alphaChanged = iconTex.gameObject.GetComponent<UITextureAlpha>();
            if (alphaChanged == null)
            {
                alphaChanged = iconTex.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaChanged.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
            iconTex.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            Helper.SetCommomItemQuality(frame, item.Quality);
            // A VIP label appears only when NeedVipLv is above 0, for example "VIP3" for level 3.
            if (shopItem.NeedVipLv > 0)
            {
                vipLimit.gameObject.SetActive(true);
                vipLimit.text = string.Format("VIP{0}", shopItem.NeedVipLv);
            }
            else
            {
                vipLimit.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Chooses by ownership, not by tab: a shop tile whose item the player already owns dispatches
    /// as a bag item (type 0) with its BagData. Only unowned shop items dispatch as type 1 with the
    /// ShopItem, which setSendItem receives.
    /// </summary>
    void onClick()
    {
        if (bagData.Number > 0L)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_InteractItem, 0, bagData);
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Interact, MsgAction.MA_InteractItem, 1, shopItem);
        }
    }
}
