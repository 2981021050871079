/*
 * Drives a gift-sending panel. On open it picks the recipient from the arguments, the waiting
 * windows or the current room, gathers giftable bag entries and shop items, and slides the board
 * in. Two toggles switch one pooled list of item widgets between bag and shop entries. Dispatcher
 * messages record the chosen item (onSetItem), open the send dialog (setSendItem) and, in
 * setTargetPlayer, check funds and room presence before sending the present request, which is
 * gated by Room.CurrentRoom.waitPresentRes. A successful response refreshes the bag data and
 * redraws the shop list, and closing hands the chosen target back to the waiting windows.
 */
using UnityEngine;
using System.Collections.Generic;
using BELROREN;

public class PresentWindow : UIWindow 
{
    //关闭
    private UIButton closeBtn;
    //物品群的单个物品
    private GameObject itemGO;
    /// <summary>
    /// Parent of the cloned item widgets; ResetPosition is called on it after a list rebuild unless
    /// the caller asks otherwise.
    /// </summary>
    private UIScrollView itemView;
    //选择目标玩家
    private UIButton choosePlayerBtn;
    //目标玩家昵称
    private UILabel targetPlayerNameLab;
    //预置物品信息群
    private List<PresentWindowItemInfo> itemList;
    //两个顶部选项按钮
    private UIToggle[] topBtnsTog = new UIToggle[2];
    //顶部选项按钮的未选中标识
    private Transform[] unactiveTrs = new Transform[2];

    //list
    //背包物品列表
    private List<BagData> bagDatas = new List<BagData>();
    //商城物品列表
    private List<ShopItem> shopItems = new List<ShopItem>();
    //神豪礼物列表
    private List<ShopItem> shop2Items = new List<ShopItem>();

    //数据值
    //目标玩家的序列号
    private int targetSn;
    //赠送来源类型
    private int sourceType = -1;
    //目标玩家准备赠送的礼物代码
    private int currentItemCode = -1;
    //金币数量标签
    private UILabel goldLab;
    //钻石数量标签
    private UILabel diamondLab;
    //财富值
    private Transform richesTr;

    /// <summary>
    /// Slide tween for the board: its target is set from a frame timer after opening, and it is
    /// played in reverse before closing.
    /// </summary>
    private TweenPosition winTwn;

    /// <summary>
    /// Waiting windows looked up on open; each can supply a remembered present target, and each
    /// gets the current target back in onBtnCloseClicked.
    /// </summary>
    private DanceWaitingWindow dwWin;
    private WeddingWaitingWindow wwWin;
    private SingWattingWindow swWin;

    //基座
    private UIPanel viewPanel;
    //这个g.x
    private float x1;

    /// <summary>
    /// Registers five handlers for the window's lifetime. OnDestroy removes the same five with
    /// identical keys, so any new registration needs a matching Unregister there.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, setTargetPlayer);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Present, MsgAction.MA_PresentItem, setSendItem);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, onRefreshRiches);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Interact, MsgAction.MA_SetItem, onSetItem);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
    }

    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Present, MsgAction.MA_PresentSetTarget, setTargetPlayer);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Present, MsgAction.MA_PresentItem, setSendItem);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_Refresh, onRefreshRiches);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Interact, MsgAction.MA_SetItem, onSetItem);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SEND_PRESENT, onItemSendRes);
    }

    /// <summary>
    /// Target resolution has three cases: a RoleData first argument, an int id plus a string name,
    /// or neither. The first two hide the choose button and set sourceType 2; the third keeps the
    /// button and sets sourceType 1.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        //获取其他参数
        dwWin = UIManager.GetWindow("DanceWaitingWindow") as DanceWaitingWindow;
        wwWin = UIManager.GetWindow("WeddingWaitingWindow") as WeddingWaitingWindow;
        swWin = UIManager.GetWindow("SingWaitingWindow") as SingWattingWindow;
        //获取组件
        winTwn = GetChildComponent<TweenPosition>("Mask/Board");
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
        richesTr = GetChildComponent<Transform>("Mask/Board/Information/Riches");
        itemGO = GetChild("Mask/Board/item_list/ItemInfo");
        itemView = GetChildComponent<UIScrollView>("Mask/Board/item_list");
        viewPanel = GetChildComponent<UIPanel>("Mask/Board/item_list");

        //初始化目标玩家
        if (pars.Length > 0 && pars[0] is RoleData)//如果传的是一个 roledata 对象，则他是从vip购买成功页面跳出来的
        {
            choosePlayerBtn.gameObject.SetActive(false);
            RoleData rData = pars[0] as RoleData;
            targetSn = rData.ID;
            targetPlayerNameLab.text = rData.Name;
            sourceType = 2;
        }
        else if (pars.Length > 1 && pars[0] is int && pars[1] is string)//如果不是 roledata 但有两个参数，那也是他
        {
            choosePlayerBtn.gameObject.SetActive(false);
            targetSn = (int)pars[0];
            targetPlayerNameLab.text = pars[1] as string;
            sourceType = 2;
        }
        else
        {
            choosePlayerBtn.gameObject.SetActive(true);
            sourceType = 1;
            // Each later check overwrites earlier ones. The sing waiting window beats the wedding
            // one, which beats the dance one, and the first singer and then the room's anchor can
            // override all of them.
            if (dwWin != null && dwWin.getPresentTargetSn() > 0)
            {
                targetSn = dwWin.getPresentTargetSn();
                targetPlayerNameLab.text = dwWin.getPresentTargetName();
            }
            if (wwWin != null && wwWin.getPresentTargetSn() > 0)
            {
                targetSn = wwWin.getPresentTargetSn();
                targetPlayerNameLab.text = wwWin.getPresentTargetName();
            }
            if (swWin != null && swWin.getPresentTargetSn() > 0)
            {
                targetSn = swWin.getPresentTargetSn();
                targetPlayerNameLab.text = swWin.getPresentTargetName();
            }
            //如果在唱歌界面
            if (UIManager.GetWindow("SingGameWindow") != null)
            {
                // The first singer becomes the target unless that singer is the local player.
                if (Room.CurrentRoom.Singers[0] != RoleManager.Instance.UID)
                {
                    targetSn = Room.CurrentRoom.Singers[0];
                    string nick = Room.CurrentRoom.GetRoleData(targetSn).nick;
                    targetPlayerNameLab.text = nick; 
                }
            }
            //如果在直播间
            if (Room.CurrentRoom != null)
            {
                if (Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR ||
                    Room.CurrentRoom.RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR)
                {
                    // In both anchor room kinds the anchor becomes the target unless the local
                    // player is the anchor.
                    if (Room.CurrentRoom.anchorInfo.usersn != RoleManager.Instance.UID)
                    {
                        targetSn = Room.CurrentRoom.anchorInfo.usersn;
                        string nick = Room.CurrentRoom.GetRoleData(targetSn).nick;
                        targetPlayerNameLab.text = nick;
                    }
                }
            }
        }
        
        // Gold and diamond balances are shown only in the sourceType 1 case.
        if (sourceType == 1)
        {
            richesTr.gameObject.SetActive(true);
        }
        else
        {
            richesTr.gameObject.SetActive(false);
        }

        //预置信息群初始化
        itemList = new List<PresentWindowItemInfo>();
        bagDatas.Clear();
        shopItems.Clear();
        //物品信息初始化
        List<BagData> roomPresents = BagDataManager.Instance.GetRoomPresentItems();
        List<BagData> otherPresents = BagDataManager.Instance.GetOtherPresentItems();
        foreach (BagData bd in roomPresents)
        {
            bagDatas.Add(bd);
        }
        foreach (BagData bd in otherPresents)
        {
            bagDatas.Add(bd);
        }
        // Sorting by ID ascending interleaves room and other presents into one order.
        bagDatas.Sort((a, b) => { return a.ID.CompareTo(b.ID); });
        // The three present classifications are fetched with the same 1 and Gender.Boy arguments
        // and merged before the sort.
        List<ShopItem> shopItem1 = ShopDataManager.Instance.GetClassifications(1, Gender.Boy, ShopClassification.SC_Room_Present);
        List<ShopItem> shopItem2 = ShopDataManager.Instance.GetClassifications(1, Gender.Boy, ShopClassification.SC_Other_Present);
        List<ShopItem> shopItem3 = ShopDataManager.Instance.GetClassifications(1, Gender.Boy, ShopClassification.SC_Bapin_Present);
        foreach (ShopItem shop in shopItem1)
        {
            shopItems.Add(shop);
        }
        foreach (ShopItem shop in shopItem2)
        {
            shopItems.Add(shop);
        }
        foreach (ShopItem shop in shopItem3)
        {
            shopItems.Add(shop);
        }
        shopItems.Sort(ShopItemSort);
        // callbackWinTwn runs from a frame timer rather than immediately; OnClose deletes it if
        // the window closes first.
        Singleton<TimerManager>.Instance.AddFarmeTimer(1, callbackWinTwn, 0);
        refreshRiches();
        // Fills the list for whichever toggle is on. If neither toggle is on, no items are built.
        onTogChanged();
        // Both tabs are then hidden, so the tab chosen at open cannot be switched from the UI.
        topBtnsTog[0].gameObject.SetActive(false);
        topBtnsTog[1].gameObject.SetActive(false);
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Deleting both timers keeps a pending slide-in or list refresh from running against a
        // closed window.
        Singleton<TimerManager>.Instance.DelTimer(callSetItems);
        Singleton<TimerManager>.Instance.DelTimer(callbackWinTwn);
    }

    private void callbackWinTwn(params object[] pars)
    {
        // The tween target copies LocateGO's local position. ResetToBeginning before PlayForward
        // makes each open start from the tween's from value.
        Transform locTrans = GetChildComponent<Transform>("Mask/LocateGO");
        winTwn.to = new Vector3(locTrans.localPosition.x, locTrans.localPosition.y, locTrans.localPosition.z);
        winTwn.ResetToBeginning();
        winTwn.PlayForward();
    }

    //物品排序
    private static int ShopItemSort(ShopItem shopItem1, ShopItem shopItem2)
    {
        if (shopItem1.CostType != shopItem2.CostType)
        {
            // The types differ on this branch, so <= behaves as <.
            if ((byte)shopItem1.CostType <= (byte)shopItem2.CostType)
            {
                return -1;
            }
            else
            {
                return 1;
            }
        }
        else
        {
            if (shopItem1.Cost < shopItem2.Cost)
            {
                return -1;
            }
            else if (shopItem1.Cost > shopItem2.Cost)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }


    }

    /// <summary>
    /// Runs on every toggle change and once from OnOpen. The bag toggle is checked first.
    /// </summary>
    private void onTogChanged()
    {
        if (topBtnsTog[0].value)
        {
            setItems(0);
            // Turns off the active toggle of group 3, if any, each time the list is rebuilt.
            UIToggle at = UIToggle.GetActiveToggle(3);
            if (at != null)
            {
                at.value = false;
            }
            // The Unactive marker is hidden on the selected tab and shown on the other.
            unactiveTrs[0].gameObject.SetActive(false);
            unactiveTrs[1].gameObject.SetActive(true);
        }
        else if (topBtnsTog[1].value)
        {
            setItems(1);
            UIToggle at = UIToggle.GetActiveToggle(3);
            if (at != null)
            {
                at.value = false;
            }
            unactiveTrs[1].gameObject.SetActive(false);
            unactiveTrs[0].gameObject.SetActive(true);
        }
    }
    //关闭窗口
    private void onBtnCloseClicked()
    {
        // A target is handed back only when targetSn is positive. The window references are
        // dropped either way.
        if (dwWin != null && targetSn > 0)
        {
            dwWin.setPresentTargetSn(targetSn);
            dwWin.setPresentTargetName(targetPlayerNameLab.text);
        }
        dwWin = null;
        if (wwWin != null && targetSn > 0)
        {
            wwWin.setPresentTargetSn(targetSn);
            wwWin.setPresentTargetName(targetPlayerNameLab.text);
        }
        wwWin = null;
        if (swWin != null && targetSn > 0)
        {
            swWin.setPresentTargetSn(targetSn);
            swWin.setPresentTargetName(targetPlayerNameLab.text);
        }
        swWin = null;
        // The close runs from a 0.6 timer so the reverse slide runs before the window is closed.
        winTwn.PlayReverse();
        Singleton<TimerManager>.Instance.AddTimer(0.6f, callbackClose, 0);
    }

    private void callbackClose(params object[] pars)
    {
        UIManager.CloseWindow(ConfigData.winName);
    }

    //选择玩家
    private void onBtnChoosePlayerClicked()
    {
        UIManager.OpenWindow("PresentChoosePlayerWindow", 1);
    }

    /// <summary>
    /// Widgets are pooled across both tabs. Index i reuses itemList[i] when it exists; otherwise
    /// itemGO is cloned, placed 136 units right of the template per index (for example, i = 3 sits
    /// at template x + 408) and added to the pool.
    /// </summary>
    private void setItems(int togIndex,bool needRespos=true)
    {
        Transform mainTransform = itemGO.transform;
        if (togIndex == 0)
        {
            for (int i = 0; i < bagDatas.Count; i++)
            {
                BagData bagData = bagDatas[i];
                if (i < itemList.Count)
                {
                    itemList[i].gameObject.SetActive(true);
                }
                else
                {
                    GameObject item = PrefabManager.Instantiate(itemGO, itemView.transform);
                    item.name = "item_" + i;
                    item.transform.localPosition = new Vector3(mainTransform.localPosition.x + i * 136, mainTransform.localPosition.y, mainTransform.localPosition.z);
                    item.SetActive(true);
                    PresentWindowItemInfo infoBox = new PresentWindowItemInfo(item);
                    itemList.Add(infoBox);

                }
                // Passes 0 with bag entries, 1 with shop items, and the window's sourceType.
                itemList[i].SetData(0, bagData, sourceType);
            }
            // Surplus widgets stay alive but hidden. For example, going from 12 shop items to 5
            // bag entries hides widgets 5 to 11.
            for (int i = bagDatas.Count; i < itemList.Count; i++)
            {
                itemList[i].gameObject.SetActive(false);
            }
        }
        else if (togIndex == 1)
        {
            for (int i = 0; i < shopItems.Count; i++)
            {
                ShopItem shopItem = shopItems[i];
                if (i < itemList.Count)
                {
                    itemList[i].gameObject.SetActive(true);
                }
                else
                {
                    GameObject item = PrefabManager.Instantiate(itemGO, itemView.transform);
                    item.name = "item_" + i;
                    item.transform.localPosition = new Vector3(mainTransform.localPosition.x + i * 136, mainTransform.localPosition.y, mainTransform.localPosition.z);
                    item.SetActive(true);
                    PresentWindowItemInfo infoBox = new PresentWindowItemInfo(item);
                    itemList.Add(infoBox);

                }
                itemList[i].SetData(1, shopItem, sourceType);
            }
            for (int i = shopItems.Count; i < itemList.Count; i++) 
            {
                itemList[i].gameObject.SetActive(false);
            }
        }
        // With needRespos false the scroll position is kept, as callSetItems does after a send.
        if (needRespos)
        {
            itemView.ResetPosition();
        }
    }


    #region message

    /// <summary>
    /// Cost and cost type of the selected shop item. onSetItem sets them, and setTargetPlayer
    /// checks them only while the shop tab is on.
    /// </summary>
    private int currentCost;
    private CostType currentCostType;

    /// <summary>
    /// 选中目标的代码
    /// </summary>
    /// <param name="pars"></param>
    private void onSetItem(params object[] pars)
    {
        // pars[0] must be a boxed int. Cost data is read only when more arguments follow;
        // otherwise the previous values remain. pars[1] must be a boxed byte for the cast to
        // succeed.
        currentItemCode = (int)pars[0];

        if (pars.Length > 1)
        {
            currentCostType = (CostType)(byte)pars[1];
            currentCost = (int)pars[2];
        }

    }
    //设置目标玩家
    private void setTargetPlayer(params object[] pars)
    {
        // While a previous present request awaits its result, the whole message is ignored,
        // including the target change.
        if (Room.CurrentRoom.waitPresentRes)
        {
            return;
        }

        PacketSlotUserInfo userInfo = pars[0] as PacketSlotUserInfo;
        targetSn = userInfo.baseinfo.usersn;
        targetPlayerNameLab.text = userInfo.baseinfo.nick;
        // choosePlayerBtn must carry an EffectTarget, whose effect is hidden once a target is set.
        EffectTarget et = choosePlayerBtn.gameObject.GetComponent<EffectTarget>();
        et.HideEffect();

        // pars[1] says whether to send now and pars[2] gives the count. Nothing is sent until
        // onSetItem has set an item code.
        bool isSend = (bool)pars[1];
        int iCounts = (int)pars[2];

        if (isSend && currentItemCode != -1)
        {
            // Balance checks apply only on the shop tab; bag entries skip them. For example, with
            // 80 diamonds and a diamond cost of 100, a tip is shown and nothing is sent.
            if (topBtnsTog[1].value)
            {
                if (currentCostType == CostType.Diamond)
                {
                    if (RoleManager.Instance.SelfData.Diamond < currentCost)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(9132));
                        return;
                    }
                }
                else if (currentCostType == CostType.Gold)
                {
                    if (RoleManager.Instance.SelfData.Gold < currentCost)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(9133));
                        return;
                    }
                }

            }
            if(Room.CurrentRoom != null)
            {
                // The target must occupy a slot in STATE_EXIST in the current room; otherwise a
                // tip is shown and nothing is sent.
                PacketSlotUserInfo info = Room.CurrentRoom.Players.Find(c => { return c.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && c.baseinfo.usersn == targetSn; });
                if(info == null)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(9134));
                    return;
                }
            }

            
            
            //发送赠送请求
            CS_PacketItemSendPresentReq req = new CS_PacketItemSendPresentReq();
            req.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
            req.id2 = BELROREN.PacketID2.ITEM_SEND_PRESENT;
            req.itemcode = currentItemCode;
            req.itemcnt = iCounts;
            req.targetsn = targetSn;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);

            // Makes later setTargetPlayer calls return early until this flag is cleared.
            Room.CurrentRoom.waitPresentRes = true;
        }
    }
    //确定目标玩家,开赠送窗口
    private void setSendItem(params object[] pars)
    {
        // This local shadows the field. 0 means pars[1] is a BagData; any other value means it is
        // a ShopItem. targetSn is forwarded to PresentSendWindow.
        int sourceType = (int)pars[0];
        if (sourceType == 0)
        {
            BagData bagData = (BagData)pars[1];
            UIManager.OpenWindow("PresentSendWindow", sourceType, bagData,targetSn);
        }
        else
        {
            ShopItem shopItem = (ShopItem)pars[1];
            UIManager.OpenWindow("PresentSendWindow", sourceType, shopItem, targetSn);
        }

    }
    //刷新两种货币
    private void refreshRiches()
    {
        // Values below 1,000,000 show as plain numbers. Larger values are divided by 10,000 and
        // formatted with language string 9136; for example, 2,500,000 gold fills the template with
        // 250.
        RoleData selfData = RoleManager.Instance.SelfData;
        if (selfData != null)
        {
            if (selfData.Gold < 1000000)
            {
                goldLab.text = selfData.Gold.ToString();
            }
            else
            {
                goldLab.text = string.Format(Helper.GetLanguage(9136), selfData.Gold / 10000);
            }
            if (selfData.Diamond < 1000000)
            {
                diamondLab.text = selfData.Diamond.ToString();
            }
            else
            {
                diamondLab.text = string.Format(Helper.GetLanguage(9136), selfData.Diamond / 10000);
            }
        }
    }

    private void onRefreshRiches(params object[] pars)
    {
        refreshRiches();
    }

    private void onItemSendRes(System.IO.MemoryStream ms)
    {
        // Rewinding makes deserialization start at the beginning of the stream whatever its
        // current position.
        ms.Position = 0;
        CS_PacketItemSendPresentRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemSendPresentRes>(ms);
        //物品赠送成功之后。
        if (res.res == 0)
        {

            if (topBtnsTog[1].value)
            {
                //如果打开的是商城界面（因为只有商城界面有坐标的改变）则获取当前坐标。
                x1 = itemView.transform.localPosition.x;
                // After a timer of 1, callSetItems refreshes the lists. The item code is passed as
                // its argument.
                Singleton<TimerManager>.Instance.AddTimer(1, callSetItems, res.itemcode);
            }
			
			// Reports the item code and count from the response to AliCollection along with
			// language string 4015.
			AliCollection.useItems( Helper.GetLanguage(4015), res.itemcode, res.itemcnt);
		}
    }

    /// <summary>
    /// Reloads bagDatas from BagDataManager, without the ID sort used in OnOpen. It then redraws
    /// the shop tab without resetting the scroll.
    /// </summary>
    private void callSetItems(params object[] pars)
    {
        bagDatas.Clear();
        //物品信息初始化
        List<BagData> roomPresents = BagDataManager.Instance.GetRoomPresentItems();
        List<BagData> otherPresents = BagDataManager.Instance.GetOtherPresentItems();
        foreach (BagData bd in roomPresents)
        {
            bagDatas.Add(bd);
        }
        foreach (BagData bd in otherPresents)
        {
            bagDatas.Add(bd);
        }

        setItems(1,false);
    }

    #endregion

}
