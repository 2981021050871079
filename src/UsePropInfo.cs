/*
 * Drives one item row in the player's item panel: name, description, VIP-discounted price, bag
 * count, icon with alpha mask, quality frame, and a buy, use or cancel button chosen from
 * ownership and use state. The constructor binds the widgets and registers three packet handlers,
 * which Destroy unregisters, so Destroy must run when the row goes away. SetData loads the shop,
 * item and bag records that later clicks and handlers read, so it has to run before them. Items
 * 100063 and 100064 take the VIP path, using an ITEM_USE request and the room-top fields with a
 * live countdown, while other items toggle an ITEM_EQUIP state.
 */
using BELROREN;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using UnityEngine;

/// <summary>
/// 玩家拥有的道具信息子窗体
/// </summary>
public class UsePropInfo : ChildWindow
{
    public GameObject gameObject;//os GameObject
    public UIButton btn;//道具button
    private UILabel nameLab;//道具名label
    private UILabel descLab;//道具描述label
    private UILabel priceLab;//道具价格label
    private UITexture itemTex;//道具texture
    private UILabel countLab;//道具数量label

    /// <summary>
    /// bagData, shopItem and itemData are filled only by SetData (and bagData again after a
    /// successful use), and they keep the values from the last call.
    /// </summary>
    private BagData bagData;//背包中道具信息
    private ShopItem shopItem;//商城中道具信息
    /// <summary>
    /// Cached use state: for the two VIP ids it comes from the room-top fields, for other items
    /// from the role's item use states, and changeStatus updates it after the server answers an
    /// equip request.
    /// </summary>
    private bool isUsed;//道具使用状态
    private Item itemData;//所有道具信息；

    private UIButton buyBtn;//购买按钮//农场vip使用按钮 //佩戴按钮
    private UIButton useBtn;//使用按钮 //VIP取消按钮//取消佩戴按钮
    private UIButton cancelBtn;//取消使用按钮
    private UILabel useLab;//onUse按钮上的文本标签
    private UISprite frame;//品质框
    /// <summary>
    /// Last id accepted by SetData; the equip and use handlers compare packet item codes against it
    /// to ignore responses for other items.
    /// </summary>
    int _itemId;//缓存ID

    GameObject priceTr;//BuyPrice
    GameObject countTr;//Count
    GameObject usingTr;//Using

    /// <summary>
    /// 构造函数
    /// </summary>
    /// <param name="go"></param>
    public UsePropInfo(GameObject go) : base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        nameLab = GetChildComponent<UILabel>("lab_name");
        descLab = GetChildComponent<UILabel>("lab_desc");
        priceLab = GetChildComponent<UILabel>("BuyPrice/lab_price");
        itemTex = GetChildComponent<UITexture>("item/tex_icon");
        countLab = GetChildComponent<UILabel>("Count/lab_count");
        frame = GetChildComponent<UISprite>("item/frame");

        buyBtn = GetChildComponent<UIButton>("Buttons/btn_buy");
        EventDelegate.Add(buyBtn.onClick, OnBtnBuyClicked);
        useBtn = GetChildComponent<UIButton>("Buttons/btn_use");
        EventDelegate.Add(useBtn.onClick, OnBtnUseClicked);
        cancelBtn = GetChildComponent<UIButton>("Buttons/btn_cancel");
        // Cancel shares the use handler; for non-VIP items that handler sends inuse = !isUsed, so
        // while the item is in use the same request unequips it.
        EventDelegate.Add(cancelBtn.onClick, OnBtnUseClicked);
        useLab = GetChildComponent<UILabel>("Buttons/btn_use/lab_use");

        priceTr = GetChild("BuyPrice");
        countTr = GetChild("Count");
        usingTr = GetChild("Using");

        //注册消息
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EQUIP, onItemEquipRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_USE, OnItemUseRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_INFO, OnUpdateInfoRes);
    }

    /// <summary>
    /// Stays 0 until SetData accepts an id.
    /// </summary>
    public int ItemId { get { return _itemId; } }

    ///<summary>
    /// 窗体销毁时注销消息
    /// </summary>
    public override void Destroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EQUIP, onItemEquipRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_USE, OnItemUseRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_INFO, OnUpdateInfoRes);
    }
    /// <summary>
    /// 数据初始化
    /// </summary>
    /// <param name="itemId"></param>
    public void SetData(int itemId)
    {
        // An inactive or missing object makes SetData a no-op, leaving the previous item's id and
        // records in place.
        if (gameObject == null || !gameObject.activeInHierarchy)
        {
            return;
        }
        _itemId = itemId;
        List<ShopItem> shopItems = ShopDataManager.Instance.GetItemShops(itemId);//商城信息
        // Assumes the shop list has at least one entry; only the first entry supplies the name,
        // cost and id.
        shopItem = shopItems[0];//商城第一条目信息
        itemData = ItemDataManager.Instance.GetItem(itemId);
        bagData = BagDataManager.Instance.GetBagItem(itemId);//背包中信息

        //道具名字
        nameLab.text = shopItem.Name;

        //道具描述
        descLab.text = itemData.Tip.Replace(@"\n", "\n");

        //vip打折享受
        VipLevelInfo info = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(RoleManager.Instance.SelfData.VIPLevel, true);
        // The cost is scaled by the VIP level's discount factor and rounded up. For example, cost
        // 100 with factor 0.85 gives 85, while factor 0.855 gives 85.5 and displays 86.
        float price = shopItem.Cost * info.shopAllreduce;

        //道具价格
        priceLab.text = Mathf.CeilToInt(price).ToString();
        //道具数量
        countLab.text = bagData.Number.ToString();

        //道具Texture
        Texture _tex = ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemData.Avatar) + ".png");
        itemTex.mainTexture = _tex;
        // The pixel-perfect size is applied first, and the fixed 0.7 scale below then shrinks it.
        itemTex.MakePixelPerfect();
        UITextureAlpha _alpha = itemTex.gameObject.GetComponent<UITextureAlpha>();
        //此保护,将该alpha蒙片加载进来
        if (_alpha == null)
        {
            // The alpha component is added once and reused on later SetData calls for this row.
            _alpha = itemTex.gameObject.AddComponent<UITextureAlpha>();
        }
        _alpha.SetAlphaTexture(ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemData.Avatar + ".png")));

        //按照称号图片设计，进行缩放
        itemTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

        //显示图标框品质
        Item item = ItemDataManager.Instance.GetItem(shopItem.ID);
        Helper.SetCommomItemQuality(frame, item.Quality);

        //判断当前状态
        if (_itemId == 100063 || _itemId == 100064)//VIP
        {
            // A VIP item counts as in use only if it is the active room-top code and that time has
            // not yet passed the server time.
            if (RoleManager.Instance.SelfData.mRoomTopCode == _itemId && RoleManager.Instance.SelfData.mRoomTopTime > (Int64)Singleton<Client>.Instance.ServerTime)
            {
                isUsed = true;
            }
            else
            {
                isUsed = false;
            }
        }
        else
        {
            isUsed = RoleManager.Instance.SelfData.GetItemUsedStates(itemId);
        }

        //状态变化
        changeBtnsByNum();
    }

    /// <summary>
    /// 佩戴状态判断
    /// </summary>
    public void changeStatus(bool inUse)
    {
        // Writes the new state both to the role's shared RoomItemStates map and to isUsed. The
        // buttons are switched only when the buy button is hidden, so an unowned item keeps its
        // buy layout.
        RoleManager.Instance.SelfData.RoomItemStates[shopItem.ID] = isUsed = inUse;
        //记录佩戴状态
        if (!buyBtn.gameObject.activeInHierarchy)
        {
            if (isUsed == false)
            {
                useBtn.gameObject.SetActive(true);
                cancelBtn.gameObject.SetActive(false);
                usingTr.SetActive(false);
            }
            else
            {
                useBtn.gameObject.SetActive(false);
                cancelBtn.gameObject.SetActive(true);
                usingTr.SetActive(true);
            }
        }
    }

    //buyBtn点击
    public void OnBtnBuyClicked()
    {
        // The item id is passed as the only parameter of the buy window.
        object[] _params = { _itemId };
        UIManager.OpenWindow("BuyPropWindow", _params);
    }

    /// <summary>
    /// 佩戴称号的消息 选项卡内使用按钮
    /// </summary>
    public void OnBtnUseClicked()
    {
        if (_itemId == 100063 || _itemId == 100064)//VIP
        {
            // Switching to 100064 while 100063 is still active first asks for confirmation; the
            // message box is handed SendItemUseReq as its bool callback.
            if (_itemId == 100064 && RoleManager.Instance.SelfData.mRoomTopCode == 100063 &&
                RoleManager.Instance.SelfData.mRoomTopTime > (Int64)Singleton<Client>.Instance.ServerTime)
            {
                object[] _param = { Helper.GetLanguage(8226), new OnBoolChange(SendItemUseReq) };//您还未使用的VIP时间将被浪费，确认转换为农场VIP？
                UIManager.OpenWindow("MessageBoxWindow", _param);
            }
            else
            {
                SendItemUseReq(true);//直接使用 
            }
        }
        else
        {
            // Non-VIP items send an equip request that flips the current state. isUsed and the
            // buttons change only when onItemEquipRes receives the server's answer.
            CS_PacketItemEquipReq packet = new CS_PacketItemEquipReq();
            packet.id1 = PacketID.ITEM_PROTOCOL;
            packet.id2 = PacketID2.ITEM_EQUIP;
            packet.itemcode = shopItem.ID;
            packet.inuse = !isUsed;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
        }
    }

    //服务器,發送VIP的使用信息
    void SendItemUseReq(bool b)
    {
        // A false argument, such as one from a declined confirmation, sends nothing.
        if (b)
        {
            CS_PacketItemUseReq packet = new CS_PacketItemUseReq();
            packet.id1 = PacketID.ITEM_PROTOCOL;
            packet.id2 = PacketID2.ITEM_USE;
            packet.itemcode = _itemId;
            // Each request consumes one unit; the count shown is refreshed in OnItemUseRes.
            packet.itemcnt = 1;
            Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
        }
    }

    /// <summary>
    /// 根据道具数量，进行按钮状态更新
    /// </summary>
    void changeBtnsByNum()
    {
        if (_itemId == 100063 || _itemId == 100064)//VIP
        {
            // VIP items keep the count visible in all three states.
            countTr.SetActive(true);
            //1.使用中
            if (isUsed)
            {
                usingTr.SetActive(true);
                buyBtn.gameObject.SetActive(false);
                useBtn.gameObject.SetActive(false);
                cancelBtn.gameObject.SetActive(false);
                priceTr.SetActive(false);
                //VIP时间
                UInt32 _leftSeconds = (UInt32)RoleManager.Instance.SelfData.mRoomTopTime - Singleton<Client>.Instance.ServerTime;
                UInt32 _hours = _leftSeconds / 3600;
                _leftSeconds = _leftSeconds % 3600;
                UInt32 _minutes = _leftSeconds / 60;
                UInt32 _seconds = _leftSeconds % 60;
                //VIP倒计时
                descLab.text = string.Format(Helper.GetLanguage(8222), _hours.ToString("00"), _minutes.ToString("00"), _seconds.ToString("00"));
            }
            //2.包中有数量
            else if (bagData.Number > 0)
            {
                usingTr.SetActive(false);
                buyBtn.gameObject.SetActive(false);
                useBtn.gameObject.SetActive(true);
                cancelBtn.gameObject.SetActive(false);
                priceTr.SetActive(false);

                descLab.text = itemData.Tip;
            }
            //3.VIP关状态
            else
            {
                usingTr.SetActive(false);
                buyBtn.gameObject.SetActive(true);
                useBtn.gameObject.SetActive(false);
                cancelBtn.gameObject.SetActive(false);
                priceTr.SetActive(true);

                descLab.text = itemData.Tip;
            }
        }
        else
        {
            // Owned non-VIP items show the count and a use or cancel button chosen by isUsed;
            // unowned ones show only the price and the buy button.
            if (bagData.Number > 0)
            {
                countTr.SetActive(true);
                priceTr.SetActive(false);
                buyBtn.gameObject.SetActive(false);

                if (!isUsed)
                {
                    useBtn.gameObject.SetActive(true);
                    cancelBtn.gameObject.SetActive(false);
                    usingTr.SetActive(false);
                }
                else
                {
                    useBtn.gameObject.SetActive(false);
                    cancelBtn.gameObject.SetActive(true);
                    usingTr.SetActive(true);
                }
            }
            else
            {
                countTr.SetActive(false);
                priceTr.SetActive(true);
                buyBtn.gameObject.SetActive(true);
                useBtn.gameObject.SetActive(false);
                cancelBtn.gameObject.SetActive(false);
                usingTr.SetActive(false);
            }
        }
    }

    /// <summary>
    /// VIP是否上下服
    /// </summary>
    /// <param name="ms"></param>
    private void onItemEquipRes(MemoryStream ms)
    {
        // The stream is rewound before deserializing, so reading starts at its beginning.
        ms.Position = 0;
        CS_PacketItemEquipRes packet = Serializer.Deserialize<CS_PacketItemEquipRes>(ms);
        // The bool cast uses Unity's check for a destroyed object. Because each row registers for
        // the same packet, the item code check keeps a response to the matching row.
        if ((bool)gameObject && packet != null && gameObject.activeInHierarchy &&
            _itemId == packet.itemcode)
        {
            changeStatus(packet.inuse);
        }
    }

    void OnItemUseRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketItemUseRes packet = Serializer.Deserialize<CS_PacketItemUseRes>(ms);
        if (gameObject != null && gameObject.activeInHierarchy && _itemId == packet.itemcode)
        {
            // A zero result means success: the bag record is fetched again because the use changed
            // the count, and then the buttons are rebuilt. Any other code is passed to
            // CheckServerErrorCode.
            if (packet.res == 0)
            {
                bagData = BagDataManager.Instance.GetBagItem(_itemId);
                countLab.text = bagData.Number.ToString();
                changeBtnsByNum();
            }
            else
            {
                Helper.CheckServerErrorCode(packet.res);
            }
        }
    }

    /// <summary>
    /// update消息处理
    /// </summary>
    /// <param name="ms"></param>
    void OnUpdateInfoRes(MemoryStream ms)
    {
        // The packet body is not read; the buttons are simply rebuilt from the cached isUsed and
        // bagData.
        if (gameObject != null && gameObject.activeInHierarchy)
        {
            changeBtnsByNum();
        }
    }

    /// <summary>
    /// 每秒更新VIP倒计时
    /// </summary>
    public void Update()
    {
        // Only the two VIP ids change anything here. While in use, the countdown is rewritten on
        // every call; otherwise the plain tip text is restored.
        if (gameObject == null || !gameObject.activeInHierarchy)
        {
            return;
        }
        //VIP
        if (_itemId == 100063 || _itemId == 100064)//VIP
        {
            //1.使用中
            if (isUsed)
            {
                //VIP时间
                UInt32 _leftSeconds = (UInt32)RoleManager.Instance.SelfData.mRoomTopTime - Singleton<Client>.Instance.ServerTime;
                UInt32 _hours = _leftSeconds / 3600;
                _leftSeconds = _leftSeconds % 3600;
                UInt32 _minutes = _leftSeconds / 60;
                UInt32 _seconds = _leftSeconds % 60;
                //VIP倒计时
                descLab.text = string.Format(Helper.GetLanguage(8222), _hours.ToString("00"), _minutes.ToString("00"), _seconds.ToString("00"));
            }
            //2.包中存有数量
            else if (bagData.Number > 0)
            {
                descLab.text = itemData.Tip;

            }
            //3.未佩戴状态
            else
            {
                descLab.text = itemData.Tip;
            }
        }
    }
}
