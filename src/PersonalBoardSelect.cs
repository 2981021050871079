/*
 * Lets the player pick a personal board and then equips it, unequips the current one, or opens the
 * buy window for it. PersonalBoardSelect builds one PersonalBoardItemInfo row per board item. Rows
 * reach the window only through ClientMsgDispatcher social messages: MA_SwitchPersonalBoard on a
 * click and MA_BuyPersonalBoard from the buy button. The window keeps the chosen ID in
 * currentselectid until OK is pressed. Item 180000 stands for having no board, which matches a
 * PersonalBoardID of 0.
 */
using BELROREN;
using System.Collections.Generic;
using UnityEngine;

public class PersonalBoardSelect : UIWindow

{
    GameObject itemGO, btnClose;
    UIGrid itemView;
    List<PersonalBoardItemInfo> itemList;
    List<Item> items = new List<Item>();
    UIButton btnOk;
    int currentselectid;
    /// <summary>
    /// Static flag, set true when OK sends the player to the buy window and false on both
    /// buy-button paths.
    /// </summary>
    public static bool needsave = false;

    protected override void OnInit()
    {
        // These handlers receive the messages the rows dispatch; OnDestroy removes them with the
        // same keys.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_SOCIAL, MsgAction.MA_BuyPersonalBoard, OnBuyPersonalBoard);
    }

    protected override void OnDestroy()
    {
        // Each row registered a packet listener in its constructor, so closing the rows here
        // removes those listeners.
        foreach(PersonalBoardItemInfo info in itemList)
        {
            info.Close();
        }
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, OnSwitchPersonalBoard);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_SOCIAL, MsgAction.MA_BuyPersonalBoard, OnBuyPersonalBoard);
    }

    protected override void OnOpen(params object[] pars)
    {
        itemGO = GetChild("Mask/Container/Sprite/item_list/Grid/ItemInfo");
        itemView = GetChildComponent<UIGrid>("Mask/Container/Sprite/item_list/Grid");
        btnClose = GetChild("Mask");
        UIEventListener.Get(btnClose).onClick = onBtnCloseClicked;
        btnOk = GetChildComponent<UIButton>("Mask/Container/Sprite/BtnOk");
        EventDelegate.Add(btnOk.onClick, OnClickOk);

        itemList = new List<PersonalBoardItemInfo>();

        items = ItemDataManager.Instance.GetItems(1, 336); //取PersonalBoad物品
        // Sorting by ID gives a fixed row order whatever order GetItems returns.
        items.Sort((item1, item2) => { return item1.ID.CompareTo(item2.ID); });

        for (int i = 0; i < items.Count; i++)
        {
            Item item = items[i];

            GameObject go = PrefabManager.Instantiate(itemGO, itemView.transform);
            go.name = item.ID.ToString();
            go.SetActive(true);
            // SetData may dispatch MA_SwitchPersonalBoard for the equipped board, or for 180000
            // when none is equipped, so currentselectid is set during this loop.
            PersonalBoardItemInfo info = new PersonalBoardItemInfo(go);
            info.SetData(item);
            itemList.Add(info);
        }
        itemView.Reposition();
    }

    private void onBtnCloseClicked(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    void OnSwitchPersonalBoard(params object[] b)
    {
        currentselectid = (int)b[0];
    }
    /// <summary>
    /// Opens the buy window for the row whose buy button was pressed, skipping the equip checks in
    /// OnClickOk; this window stays open behind it.
    /// </summary>
    void OnBuyPersonalBoard(params object[] b)
    {
        needsave = false;
        currentselectid = (int)b[0];
        UIManager.OpenWindow("PersonalBoardBuy", currentselectid);
    }
    void OnClickOk()
    {
        // Unequip path: the request names the currently equipped code with inuse false, and the
        // local ID is cleared to 0 at once rather than after a reply.
        if (currentselectid == 180000 && RoleManager.Instance.SelfData.PersonalBoardID != 0)//关闭个性化
        {
            CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_EQUIP;
            req.itemcode = RoleManager.Instance.SelfData.PersonalBoardID;
            req.inuse = false;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
            RoleManager.Instance.SelfData.PersonalBoardID = 0;
            UIManager.CloseWindow(ConfigData.winName, true);
        }
        else if (currentselectid != 0 && currentselectid != 180000 && RoleManager.Instance.SelfData.PersonalBoardID != currentselectid)//逻辑有点复杂
        {
            if (BagDataManager.Instance.CheckHasItem(currentselectid))//拥有，装备
            {
                // The local ID changes before the equip request is sent, so later checks here
                // already see the new board.
                RoleManager.Instance.SelfData.PersonalBoardID = currentselectid;
                CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
                req.id1 = PacketID.ITEM_PROTOCOL;
                req.id2 = PacketID2.ITEM_EQUIP;
                req.itemcode = currentselectid;
                req.inuse = true;
                Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                UIManager.CloseWindow(ConfigData.winName, true);
            }
            else if (ShopDataManager.Instance.GetItemShops(currentselectid).Count > 0)
            {
                needsave = true;
                UIManager.OpenWindow("PersonalBoardBuy", currentselectid);//选择购买时间
            }
            else//没有购买途径，不让用
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(8309));
                UIManager.CloseWindow(ConfigData.winName, true);
            }
        }
        else //关闭
        {
            UIManager.CloseWindow(ConfigData.winName, true);
        }
    }
}

/// <summary>
/// One row of the board list, wrapping an instantiated template object: it shows the name, icon,
/// owned marker, and either the time left or the price.
/// </summary>
public class PersonalBoardItemInfo : ChildWindow
{

    public GameObject gameObject;
    UIButton btn;
    UILabel nameLab;
    UITexture iconTex;
    UISprite frame;
    UISprite own;
    UILabel labelOwn;
    UIButton btnBuy;
    UILabel goldcost, diamondcost;

    Item item;

    public PersonalBoardItemInfo(GameObject go) : base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        EventDelegate.Add(btn.onClick, onClick);
        nameLab = GetChildComponent<UILabel>("Sprite/lab_name");
        iconTex = GetChildComponent<UITexture>("tex_icon");
        frame = GetChildComponent<UISprite>("frame");
        own = GetChildComponent<UISprite>("Spriteown");
        labelOwn = GetChildComponent<UILabel>("Spriteown/Label");
        btnBuy = GetChildComponent<UIButton>("btnBuy");
        btnBuy.gameObject.SetActive(false);
        goldcost = GetChildComponent<UILabel>("Sprite/GoldCost");
        diamondcost = GetChildComponent<UILabel>("Sprite/DiamondCost");

        EventDelegate.Add(btnBuy.onClick, OnBtnBuyClicked);

        // The row redraws itself whenever the self user info packet arrives, so ownership and time
        // left update; OnClose must run to remove this registration.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, OnUserInfoUpdate);
    }

    public override void OnClose()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, OnUserInfoUpdate);
        base.OnClose();
    }

    public void SetData(params object[] pars)
    {
        item = (Item)pars[0];
        nameLab.text = item.Name;
        iconTex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        UITextureAlpha alpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
        // The alpha component is added only when the object lacks one, so it never gets a second
        // copy.
        if (alpha == null)
        {
            alpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

        // The equipped board, or 180000 when PersonalBoardID is 0, starts checked and announces
        // itself, so the window's selection matches the toggle.
        if (RoleManager.Instance.SelfData.PersonalBoardID == item.ID || (RoleManager.Instance.SelfData.PersonalBoardID == 0 && item.ID == 180000))
        {
            gameObject.GetComponent<UIToggle>().value = true;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, item.ID);
        }
        refreshUI();
    }

    void onClick()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_SwitchPersonalBoard, item.ID);
    }

    void OnBtnBuyClicked()
    {
        PersonalBoardSelect.needsave = false;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_SOCIAL, MsgAction.MA_BuyPersonalBoard, item.ID);
    }

    void OnUserInfoUpdate(System.IO.MemoryStream ms)
    {
        refreshUI();
    }

    void refreshUI()
    {
        // Reset first because only the timed branch shifts the label 10 units left.
        nameLab.transform.localPosition = new Vector3(0, 0, 0);
        if (BagDataManager.Instance.CheckHasItem(item.ID) || item.ID == 180000)//已经拥有或者默认的
        {
            own.gameObject.SetActive(true);
            nameLab.gameObject.SetActive(true);
            goldcost.gameObject.SetActive(false);
            diamondcost.gameObject.SetActive(false);
            BagData data = BagDataManager.Instance.GetBagItem(item.ID);
            // Time left is data.Number minus server time in seconds. 157680000 seconds (1825 days)
            // or more counts as permanent, so the buy button is hidden and text 123 is shown.
            if (item.ID == 180000 || (data.ID != 0 && data.Number - Singleton<Client>.Instance.ServerTime >= 157680000))//默认或者永久的屏蔽购买按钮
            {
                btnBuy.gameObject.SetActive(false);
                nameLab.text = Helper.GetLanguage(123);
            }
            else//非永久的开启购买按钮
            {
                btnBuy.gameObject.SetActive(true);
                nameLab.text = GetTimeText((uint)(data.Number - Singleton<Client>.Instance.ServerTime));
                nameLab.transform.localPosition = new Vector3(-10, 0, 0);
            }
        }
        else//不拥有
        {
            own.gameObject.SetActive(false);
            btnBuy.gameObject.SetActive(false);
            nameLab.gameObject.SetActive(false);
            // A board the player does not own shows only its price: in the gold label for CostType
            // 0, otherwise in the diamond label.
            ShopItem shopitem = ShopDataManager.Instance.GetItemByItemId(item.ID);
            if (shopitem.CostType == 0)
            {
                goldcost.text = shopitem.Cost.ToString();
                goldcost.gameObject.SetActive(true);
                diamondcost.gameObject.SetActive(false);
            }
            else
            {
                diamondcost.text = shopitem.Cost.ToString();
                goldcost.gameObject.SetActive(false);
                diamondcost.gameObject.SetActive(true);
            }
        }
    }
    /// <summary>
    /// Uses the coarsest nonzero unit. 90061 seconds gives 1 day and 1 hour through text 167. 3000
    /// seconds gives 0 days, 0 hours and 50 minutes, shown as 51 through text 169, so anything
    /// under a minute still reads as 1.
    /// </summary>
    string GetTimeText(uint seconds)
    {
        uint days = seconds / 60 / 60 / 24;
        uint hours = seconds / 60 / 60 % 24;
        uint minutes = seconds / 60 % 60;

        if (days != 0)
            return string.Format(Helper.GetLanguage(167), days, hours);
        else if (hours != 0)
            return string.Format(Helper.GetLanguage(168), hours, minutes);
        else
            return string.Format(Helper.GetLanguage(169), minutes + 1);
    }
}
