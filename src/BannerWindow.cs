/*
 * Shows the banner items as a selectable grid and sends a banner chat message that uses the chosen
 * item. OnOpen takes the preselected item id and a callback, finds the grid elements and rebuilds
 * one cell per banner item. Each cell is named by bag ownership plus its id, so a click can
 * recover the id. Sending goes straight to the server when the bag holds the item, or first asks
 * the player to confirm paying the shop cost. OnHenFuRes, registered in OnInit and removed in
 * OnDestroy, handles the reply: it stores listcnt as TopUI.BannerCount, may fire the callback, and
 * closes the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using ProtoBuf;
using BELROREN;

/// <summary>
/// 横幅界面
/// </summary>
public class BannerWindow : UIWindow
{

    /// <summary>
    /// 使用的道具id
    /// </summary>
    private int iUseId = 0;

    //使用按钮的回调委托
    private MethodCallback1 UseCallback = null;
    /// <summary>
    /// 返回按钮
    /// </summary>
    private UIButton BtnClose;

    /// <summary>
    /// 发送按钮
    /// </summary>
    private UIButton BtnSend;

    /// <summary>
    /// 发送的消息内容
    /// </summary>
    private UIInput MsgInput;

    /// <summary>
    /// 横幅道具列表
    /// </summary>
    private List<Item> BannerItems;

    /// <summary>
    /// 横幅道具网格
    /// </summary>
    private UIGrid Grid;

    /// <summary>
    /// 横幅原属性
    /// </summary>
    private GameObject oriPfb;

    /// <summary>
    /// 前一个
    /// </summary>
    private GameObject preGo;

    /// <summary>
    /// 选中的list
    /// </summary>
    private Dictionary<int, GameObject> selectlists = new Dictionary<int, GameObject>();

    /// <summary>
    /// 界面被创建成功之后第一个调用的方法
    /// </summary>
    protected override void OnInit()
    {
        // Registered once per window instance; the matching Unregister in OnDestroy stops a
        // destroyed window from receiving replies.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_HENGFU,
           this.OnHenFuRes);
        base.OnInit();
    }
    #region Common
    /// <summary>
    /// 界面打开前第一个调用的方法
    /// </summary>
    /// <param name="pars"></param>
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // pars must hold the selected item id as an int at index 0; index 1 is the callback and
        // may be null, because the as cast yields null for other types, and OnHenFuRes checks for
        // null before calling it.
        iUseId = (int)pars[0];
        UseCallback = pars[1] as MethodCallback1;
        InitElement();
        UpdateUI();
    }

    /// <summary>
    /// 初始化界面元素
    /// </summary>
    private void InitElement()
    {
        BtnClose = Helper.GetElement<UIButton>(_root, "Mask/Button/BtnClose");
        BtnSend = Helper.GetElement<UIButton>(_root, "Mask/Button/BtnSend");
        MsgInput = Helper.GetElement<UIInput>(_root, "Mask/Input");
        Grid = Helper.GetElement<UIGrid>(_root, "Mask/Board/DragabelPanel/Grid");
        oriPfb = Helper.GetGo(_root, "Mask/Board/DragabelPanel/Grid/Item");
        // Banner definitions come from the item table rather than the bag, so items the player
        // does not own are listed too, with a count of 0.
        BannerItems = ItemDataManager.Instance.GetItems(1, 302);
        // The template cell stays hidden; only its clones are shown.
        oriPfb.SetActive(false);
        EventDelegate.Add(BtnClose.onClick, OnCloseUI);
        EventDelegate.Add(BtnSend.onClick, OnSendMsg);
        EventDelegate.Add(MsgInput.onChange, OnInputMsg);

    }
    /// <summary>
    /// 更新界面数据
    /// </summary>
    private void UpdateUI()
    {
        // Old cells are destroyed immediately rather than at frame end, so the grid holds only the
        // new cells when Reposition runs.
        foreach (Transform child in Grid.GetChildList())
        {
            child.gameObject.SetActive(false);
            GameObject.DestroyImmediate(child.gameObject);
        }
        for (int i = 0; i < BannerItems.Count; ++i)
        {
            GameObject bannerpre = PrefabManager.Instantiate(oriPfb, Grid.transform); bannerpre.SetActive(true);
            UISprite qualitySpr = Helper.GetElement<UISprite>(bannerpre, "qualitySpr");
            UISprite selectSpr = Helper.GetElement<UISprite>(bannerpre, "selectSpr");
            UITexture texture = Helper.GetElement<UITexture>(bannerpre, "Texture");
            UILabel namelab = Helper.GetElement<UILabel>(bannerpre, "nameLab");
            UILabel numLabel = Helper.GetElement<UILabel>(bannerpre, "numbg/Label");
            namelab.text = BannerItems[i].Name;
            Helper.SetCommomItemQuality(qualitySpr, BannerItems[i].Quality);
            if (iUseId == BannerItems[i].ID)
            {
                preGo = bannerpre;
            }
            // selectlists is never cleared, so a rebuild replaces each id's entry with the new
            // cell's select sprite instead of adding a duplicate key.
            if (selectlists.ContainsKey(BannerItems[i].ID))
            {
                selectlists[BannerItems[i].ID] = selectSpr.gameObject;
            }
            else
                selectlists.Add(BannerItems[i].ID, selectSpr.gameObject);

            #region image alpha
            texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + BannerItems[i].Avatar + ".png"));
            texture.MakePixelPerfect();
            // The alpha component is added only when the texture object lacks one; it takes the
            // matching image from ShopPreviewAlpha.
            UITextureAlpha ta = texture.gameObject.GetComponent<UITextureAlpha>();
            if (ta == null) ta = texture.gameObject.AddComponent<UITextureAlpha>();
            ta.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + BannerItems[i].Avatar + ".png")));
            //设置横幅道具的Scale
            texture.transform.localScale = new Vector3(0.7f, 0.7f, 1);
            #endregion

            // The name prefix marks ownership ('a' owned, 'b' not) and the rest is the item id;
            // for example, owned item 5001 becomes a5001, and OnSelectThisBannerItem parses it
            // back to 5001.
            if (BagDataManager.Instance.IsContainsThisItemById(BannerItems[i].ID))
            {
                //在背包数据管理中包含有所遍历的横幅道具
                bannerpre.name = 'a' + BannerItems[i].ID.ToString();
                BagData tmpbagData = BagDataManager.Instance.GetBagItem(BannerItems[i].ID);
                numLabel.text = tmpbagData.Number.ToString();

            }
            else
            {
                //道具数量统一设置为0
                numLabel.text = "0";
                bannerpre.name = 'b' + BannerItems[i].ID.ToString();
            }

            UIEventListener.Get(bannerpre).onClick = OnSelectThisBannerItem;

        }
        // Selection is applied after every cell exists, so the sprite for iUseId is shown and all
        // others are hidden.
        setSelect();
        Grid.Reposition();
    }

    private void setSelect()
    {
        foreach (var item in selectlists)
        {
            // If iUseId matches no banner item, every select sprite ends up hidden.
            item.Value.SetActive(item.Key == iUseId);
        }
    }

    /// <summary>
    /// 选中的横幅道具
    /// </summary>
    /// <param name="go"></param>
    private void OnSelectThisBannerItem(GameObject go)
    {
        // Drops the one-character ownership prefix from the cell name to recover the item id.
        iUseId = int.Parse(go.name.Substring(1, go.name.Length - 1));

        setSelect();
        UISprite selectSpr = Helper.GetElement<UISprite>(go, "selectSpr");
        selectSpr.gameObject.SetActive(true);
        preGo = go;
    }

    /// <summary>
    /// 点击了关闭按钮
    /// </summary>
    private void OnCloseUI()
    {
        UIManager.CloseWindow(UINames.BannerWindow.ToString(), true);
    }
    #endregion
    /// <summary>
    /// 点了按钮
    /// </summary>
    private void OnSendMsg()
    {
        // An empty message shows a tip and sends nothing.
        if (string.IsNullOrEmpty(MsgInput.value))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2208), 0.5f, null);
            return;
        }
        // When the item is not in the bag, the player sees the item name and shop cost, and only a
        // confirming answer in ReturnCallBack sends the request.
        if (!BagDataManager.Instance.IsContainsThisItemById(iUseId))
        {
            Item tmpItem = ItemDataManager.Instance.GetItem(iUseId);
            ShopItem _shopItem = ShopDataManager.Instance.GetItemByItemId(iUseId);
            string msg = string.Format(Helper.GetLanguage(2207), tmpItem.Name, _shopItem.Cost);
            UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(), msg, (OnBoolChange)ReturnCallBack);
            // The entry pushed under key sendhf is popped by OnHenFuRes only after a successful
            // reply for the player's own send.
            Singleton<AliCollection>.Instance.Push("sendhf", () => AliCollection.consumeCoins(Helper.GetLanguage(2204), Helper.GetLanguage(32), _shopItem.Cost));
        }
        else
        {
            RequestSendBannerMsg();
            Item _item = ItemDataManager.Instance.GetItem(iUseId);
            Singleton<AliCollection>.Instance.Push("sendhf", () => AliCollection.useItems(Helper.GetLanguage(2204),_item.Name, 1));
        }
    }

    /// <summary>
    /// 选择横幅道具弹出框的回调函数
    /// </summary>
    /// <param name="b"></param>
    private void ReturnCallBack(bool b)
    {
        if (b)
        {
            RequestSendBannerMsg();
        }
    }
    /// <summary>
    /// 向服务器申请请求，发送横幅道具消息
    /// </summary>
    private void RequestSendBannerMsg()
    {
        BELROREN.CS_PacketChatHengfuReq _req = new BELROREN.CS_PacketChatHengfuReq();
        _req.id1 = BELROREN.PacketID.CHAT_PROTOCOL;
        _req.id2 = BELROREN.PacketID2.CHAT_HENGFU;
        _req.itemcode = iUseId;
        // The typed text goes through ChatManager.ValidateText before sending; itemcode tells the
        // server which banner item to use.
        _req.content = ChatManager.Instance.ValidateText(MsgInput.value);
        Singleton<Client>.Instance._tcpClient.Channel.Send(_req);
    }

    /// <summary>
    /// 横幅道具响应的回调消息
    /// </summary>
    /// <param name="ms"></param>
    private void OnHenFuRes(MemoryStream ms)
    {
        // The stream is rewound before deserializing so the message is read from its start.
        ms.Position = 0;
        BELROREN.CS_PacketChatHengfuRes _res = Serializer.Deserialize<BELROREN.CS_PacketChatHengfuRes>(ms);


        if (_res.res == ret_error_code.ERROR_CHAT_BANTALK)
        {
            // remainsec counts the seconds left on the chat ban, and adding it to local time gives
            // the moment the ban ends; for example, 90 seconds at 12:00:00 shows 12:01:30.
            DateTime dt = DateTime.Now.AddSeconds(_res.remainsec);
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2289), dt.ToString(Helper.GetLanguage(2290))), 0.5f, null);
        }
        else if (_res.res == ret_error_code.ERROR_CHAT_NOTICE)
        {
        }
        else
        {
            // Only replies for the player's own send that pass the error code check update state
            // and close the window; other replies are ignored here.
            if (_res.sourcesn == RoleManager.Instance.SelfData.ID && Helper.CheckServerErrorCode(_res.res))
            {
                TopUI.BannerCount = _res.listcnt;

                // A non-zero listcnt is shown in a message box; zero shows a short tip instead.
                if (_res.listcnt != 0)
                {
                    string msg = string.Format(Helper.GetLanguage(2209), _res.listcnt);
                    BELROREN.UIManager.OpenWindow(UINames.MessageBoxWindow.ToString(), msg);
                }
                else
                    TopUI.Instance.ShowTip(Helper.GetLanguage(9185), 0.5f, null);
                // The callback runs only while the bag still holds at least one of the used item.
                if (BagDataManager.Instance.GetBagItem(_res.itemcode).Number > 0)
                {
                    if (UseCallback != null)
                        UseCallback();
                }
                OnCloseUI();
                Singleton<AliCollection>.Instance.Pop("sendhf");
            }
        }

    }

    private void OnInputMsg()
    {
    }

    /// <summary>
    /// Unregisters the handler added in OnInit using the same ids and delegate.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_HENGFU,
           this.OnHenFuRes);
        base.OnDestroy();
    }
}
