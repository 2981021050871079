/*
 * Shows another player's wish, which is a batch of shop items with buy counts, and lets the
 * current player pay for it on their behalf. OnOpen takes the wish from its first argument.
 * InitElement then finds the widgets, wires the buttons and fills the message, level and head, and
 * calls UpdateUI, which fills the item slots and calls CaculateCost to total the gold and the
 * other currency. OnPay checks the level and may ask for confirmation before RequestPay checks
 * balances and sends the request. The reply handler is registered in OnInit, removed in OnDestroy,
 * and closes the window on success. Each method first hands off to its static delegate, with the
 * per-instance table, when that delegate is set, and then skips its own body.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
public class WishListWindow : UIWindow
{

    /// <summary>
    /// The wish being shown, taken from pars[0] in OnOpen and read by every later method; a missing
    /// or wrongly typed argument leaves it null.
    /// </summary>
    private BELROREN.WishInfo WishDetail;

    private UILabel labGold;

    private UILabel labGerm;

    private UILabel labMsg;

    private UILabel labLv;
    private UITexture head;

    private UIButton btnOk;

    private UIButton btnLook;

    private UIButton btnClose;

    /// <summary>
    /// Gold total added to with += in CaculateCost and checked against the player's Gold in
    /// RequestPay.
    /// </summary>
    private int needGoldNum;

    /// <summary>
    /// Total in the second currency, built the same way and checked against the player's Diamond in
    /// RequestPay.
    /// </summary>
    private int needGermNum;
    private float cutOffGrade = 1;
    GameObject DoubleCost;
    GameObject OneCost;
    private SingleSoundRecord soundrecord;

    /// <summary>
    /// Per-instance table returned by the constructor delegate and passed to every replacement
    /// delegate below, so they can keep their own state for this window.
    /// </summary>
    private XLua.LuaTable __Hitfix_xluaStateTable;
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

    public WishListWindow() 
    {
        if (_c__Hitfix0_ctor != null)
        {
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
        }
    }
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnInit;
    protected override void OnInit()
    {
        if (__Hitfix0_OnInit != null)
        {
            __Hitfix0_OnInit(__Hitfix_xluaStateTable);
            return;
        }
        // The handler for the shop-send reply is added here and removed in OnDestroy, so the two
        // must stay paired.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_SEND, onShopSendRes);    
        base.OnInit();
    }
    private static XLua.__Gen_Hotfix_Delegate584 __Hitfix0_OnOpen;
    protected override void OnOpen(params object[] pars)
    {
        if (__Hitfix0_OnOpen != null)
        {
            __Hitfix0_OnOpen(__Hitfix_xluaStateTable, pars);
            return;
        }
        WishDetail = pars[0] as BELROREN.WishInfo;
        InitElement();
        base.OnOpen(pars);
        // An optional true second argument hides the look button and centres OK between the two
        // old positions: OK at x=100 and Look at x=-100 leaves OK at x=0. This runs after
        // InitElement, which is what assigns btnOk and btnLook.
        if (pars.Length > 1 && ((bool)pars[1]))
        {
            btnOk.transform.localPosition = (btnOk.transform.localPosition + btnLook.transform.localPosition) / 2;
            btnLook.gameObject.SetActive(false);
        }
    }
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_InitElement;

    private void InitElement()
    {
        if (__Hitfix0_InitElement != null)
        {
            __Hitfix0_InitElement(__Hitfix_xluaStateTable);
            return;
        }

        // Widgets are looked up by path under the window root. The buttons and labels must exist
        // before the click handlers below are attached.
        DoubleCost = Helper.GetGo(_root, "Mask/DoubleCost");
        OneCost = Helper.GetGo(_root, "Mask/OneCost");
        labMsg = Helper.GetElement<UILabel>(_root, "Mask/LabMsg");
        labLv = Helper.GetElement<UILabel>(_root, "Mask/Head/Label_dengji");
        head = Helper.GetElement<UITexture>(_root, "Mask/Head/Texture");
        btnOk = Helper.GetElement<UIButton>(_root, "Mask/BtnOK");
        btnLook = Helper.GetElement<UIButton>(_root, "Mask/BtnLook");
        btnClose = Helper.GetElement<UIButton>(_root, "Mask/BtnClose");
        soundrecord = Helper.GetElement<SingleSoundRecord>(Root, "Mask/singlesound");

        EventDelegate.Add(btnOk.onClick, OnPay);
        EventDelegate.Add(btnClose.onClick, OnReturn);
        EventDelegate.Add(btnLook.onClick, OnLookUserInfo);

        // The text label and the voice player start hidden, and exactly one of them is shown by
        // the branch below.
        labMsg.gameObject.SetActive(false);
        soundrecord.gameObject.SetActive(false);
        // An empty title falls back to a language string formatted with the number of shop
        // entries. A title that SingleSoundRecord recognises as voice goes to the sound player,
        // and any other title is shown as plain text.
        if (string.IsNullOrEmpty(WishDetail.title))
        {
            labMsg.text = string.Format(Helper.GetLanguage(2152), WishDetail.shopbatch.shopid.Count);
            labMsg.gameObject.SetActive(true);
        }
        else 
        {
            if (SingleSoundRecord.IsVoice(WishDetail.title))
            {
                soundrecord.gameObject.SetActive(true);
                soundrecord.SetContent(WishDetail.title);
            }
            else 
            {
                labMsg.text = WishDetail.title;
                labMsg.gameObject.SetActive(true);
            }
        }
        labLv.text = "Lv." + WishDetail.level;
        RoleData.GetHeadIcon(WishDetail.usersn, head,WishDetail.icon,WishDetail.url,WishDetail.md5);
        // VIP reduction for the current player's VIP level, read from the VIP table.
        cutOffGrade = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(RoleManager.Instance.SelfData.VIPLevel).shopAllreduce;
        // UpdateUI needs WishDetail and the lookups above, and it ends by computing the cost.
        UpdateUI();
    }
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_UpdateUI;

    private void UpdateUI()
    {
        if (__Hitfix0_UpdateUI != null)
        {
            __Hitfix0_UpdateUI(__Hitfix_xluaStateTable);
            return;
        }

        int j = 0;
        int i;
        int iEquipID = 0;
        GameObject go = null;
        UITexture texture;
        UILabel labCount;
        UILabel labCharm;
        UISprite spr;
        Item item;
        // j is kept outside the loop because the hiding loop below continues from the first slot
        // index not used here.
        for (j = 0, i = WishDetail.shopbatch.shopid.Count; j < i; j++)
        {
            // Slot j is the child named item(j+1). A shop id of 0 marks an empty entry, and its
            // slot is hidden.
            int shopID = WishDetail.shopbatch.shopid[j];
            go = Helper.GetGo(_root, "Mask/WishItems/item" + (j + 1));
            labCount = Helper.GetElement<UILabel>(go, "Sprite/Label");
            labCharm = Helper.GetElement<UILabel>(go, "meiliSpr/Label");
            if (shopID == 0)
            {
                go.SetActive(false);
            }
            else
            {
                go.SetActive(true);
                // The shop entry's ID is used as the item id for the item table, the tip lookup
                // and the slot name.
                var s = ShopDataManager.Instance.GetItem(shopID);
                iEquipID = s.ID;
                go.SetActive(true);
                item = ItemDataManager.Instance.GetItem(iEquipID);
                texture = Helper.GetElement<UITexture>(go, "Texture");
                // Items of type 5 show a fixed logo image instead of their own avatar. In both
                // branches a UITextureAlpha is added only if the texture object lacks one, so
                // repeated updates reuse it.
                if (item.Type == 5)
                {
                    texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/jingpin_logo") + ".png");
                    var logo = texture.gameObject.GetComponent<UITextureAlpha>();
                    if (logo == null)
                    {
                        logo = texture.gameObject.AddComponent<UITextureAlpha>();
                    }
                    logo.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/jingpin_logo.png")));
                }
                else 
                {
                    texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
                    var logo = texture.gameObject.GetComponent<UITextureAlpha>();
                    if (logo == null)
                    {
                        logo = texture.gameObject.AddComponent<UITextureAlpha>();
                    }
                    logo.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
                }
                // Pixel-perfect sizing comes first, and the fixed 0.6 scale is applied on top of
                // the native size.
                texture.MakePixelPerfect();
                texture.transform.localScale = new Vector3(0.6f, 0.6f, 1);
                // For bag type 2 the count label shows a duration text from GetShowText; otherwise
                // it shows the wished buy count for this entry.
                if (item.BagType == 2)
                {
                    labCount.text = GetShowText(s);
                }
                else
                {
                    labCount.text = WishDetail.shopbatch.buycnt[j].ToString();
                }
                spr = Helper.GetElement<UISprite>(go, "qualitySpr");
                Helper.SetCommomItemQuality(spr, item.Quality);
                // The charm badge is hidden when the item has no charm.
                labCharm.transform.parent.gameObject.SetActive(!(item.Charm == 0));
                // A Times value of -1 shows the full charm. Any other value shows a fifth of it,
                // rounded down: charm 12 gives 2.4, so 2 is shown.
                if (s.Times == -1)
                {
                    labCharm.text = item.Charm.ToString();
                }
                else
                {
                    labCharm.text = Mathf.FloorToInt((item.Charm * 0.2f)).ToString();
                }

                // The item id is stored as the slot's name so OnShowTips can parse it back on
                // click.
                go.name = iEquipID.ToString();
                UIEventListener.Get(go).onClick = OnShowTips;
            }
        }
        // Slots from the first unused index up to item5 are hidden. With 3 entries, item4 and
        // item5 are turned off.
        for (int k = j; k < 5; k++)
        {
            go = Helper.GetGo(_root, "Mask/WishItems/item" + (k + 1));
            go.SetActive(false);
        }

        CaculateCost();
    }
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_CaculateCost;
    private void CaculateCost()
    {
        if (__Hitfix0_CaculateCost != null)
        {
            __Hitfix0_CaculateCost(__Hitfix_xluaStateTable);
            return;
        }

        // The discount applies only while the limited-discount activity is running.
        bool isLimitDiscount = ActivityMgr.Ins.IsInLimitDiscount();
        ShopItem shopItemData = default;
        for (int i = 0; i < WishDetail.shopbatch.shopid.Count; i++)
        {
            shopItemData = ShopDataManager.Instance.GetItem((int)WishDetail.shopbatch.shopid[i]);
            if (isLimitDiscount)
            {
                // Inside the activity, only entries with a VIP requirement and a discount other
                // than 100 are reduced. Cost 150 × 1 × 75/100 gives 112.5, which is floored to
                // 112.
                if (shopItemData.NeedVipLv != 0 && shopItemData.Discount != 100)
                {
                    // Cost type 0 adds to gold, and every other cost type adds to the second
                    // currency.
                    if ((byte)shopItemData.CostType == 0)
                    {
                        needGoldNum += Mathf.FloorToInt(shopItemData.Cost * WishDetail.shopbatch.buycnt[i] * (shopItemData.Discount / 100.0f));
                    }
                    else
                    {
                        needGermNum += Mathf.FloorToInt(shopItemData.Cost * WishDetail.shopbatch.buycnt[i] * (shopItemData.Discount / 100.0f));
                    }
                }
                else
                {
                    if ((byte)shopItemData.CostType == 0)
                    {
                        needGoldNum += Mathf.FloorToInt(shopItemData.Cost * WishDetail.shopbatch.buycnt[i]);
                    }
                    else
                    {
                        needGermNum += Mathf.FloorToInt(shopItemData.Cost * WishDetail.shopbatch.buycnt[i]);
                    }
                }
            }
            else
            {
                if ((byte)shopItemData.CostType == 0)
                {
                    needGoldNum += Mathf.FloorToInt(shopItemData.Cost * WishDetail.shopbatch.buycnt[i]);
                }
                else
                {
                    needGermNum += Mathf.FloorToInt(shopItemData.Cost * WishDetail.shopbatch.buycnt[i]);
                }
            }
        }

        // When both totals are non-zero, the two-price panel is shown. Otherwise the one-price
        // panel shows whichever total is non-zero; if both are 0, it shows the second-currency
        // icon with 0.
        if (needGermNum != 0 && needGoldNum != 0)
        {
            DoubleCost.SetActive(true);
            OneCost.SetActive(false);
            labGerm = Helper.GetElement<UILabel>(DoubleCost, "LabGerm");
            labGold = Helper.GetElement<UILabel>(DoubleCost, "LabGold");
            labGerm.text = needGermNum.ToString();
            labGold.text = needGoldNum.ToString();
        }
        else
        {
            DoubleCost.SetActive(false);
            OneCost.SetActive(true);
            labGold = Helper.GetElement<UILabel>(OneCost, "LabGold");
            UISprite goldIcon = Helper.GetElement<UISprite>(OneCost, "goldSpr");
            UISprite germIcon = Helper.GetElement<UISprite>(OneCost, "germSpr");
            if (needGoldNum != 0)
            {
                goldIcon.gameObject.SetActive(true);
                germIcon.gameObject.SetActive(false);
                labGold.text = needGoldNum.ToString();
            }
            else
            {
                goldIcon.gameObject.SetActive(false);
                germIcon.gameObject.SetActive(true);
                labGold.text = needGermNum.ToString();
            }
        }
    }

    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnShowTips;
    private void OnShowTips(GameObject go)
    {
        if (__Hitfix0_OnShowTips != null)
        {
            __Hitfix0_OnShowTips(__Hitfix_xluaStateTable, go);
            return;
        }

        // The slot name was set to the item id in UpdateUI, so it parses back to that id.
        int id = int.Parse(go.name);
        Item item = ItemDataManager.Instance.GetItem(id);
        BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
    }
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnPay;

    private void OnPay()
    {
        if (__Hitfix0_OnPay != null)
        {
            __Hitfix0_OnPay(__Hitfix_xluaStateTable);
            return;
        }

        // The buyer must reach the configured level, and the tip message includes the required
        // level.
        int n = Helper.GetGlobalConfig("WISH_BUY_NEED_LEVEL");
        if (RoleManager.Instance.SelfData.Level < n)
        {
            string s = string.Format(Helper.GetLanguage(2251), n);
            TopUI.Instance.ShowTip(s);
            return;
        }
        // A non-zero payer on the wish means it already has a payer, so the player must confirm in
        // a message box before the request goes out.
        if (WishDetail.payersn != 0)
        {
            BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2197), new OnBoolChange(OnPayOK));
        }
        else
        {
            RequestPay();
        }
    }
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_OnPayOK;
    private void OnPayOK(bool b)
    {
        if (__Hitfix0_OnPayOK != null)
        {
            __Hitfix0_OnPayOK(__Hitfix_xluaStateTable, b);
            return;
        }

        // Only a confirming answer sends the request; cancelling does nothing.
        if (b)
        {
            RequestPay();
        }
    }
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_RequestPay;
    private void RequestPay()
    {
        if (__Hitfix0_RequestPay != null)
        {
            __Hitfix0_RequestPay(__Hitfix_xluaStateTable);
            return;
        }

        // Balances are checked in order, the second currency first and gold second, and only the
        // first shortfall is reported. Nothing is deducted here.
        if (RoleManager.Instance.SelfData.Diamond < needGermNum)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(28));
            return;
        }
        if (RoleManager.Instance.SelfData.Gold < needGoldNum)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(27));
            return;
        }
        // The request resends the wish's own item batch to the wish owner and tags it with the
        // wish id. The other fields are left at zero or empty.
        var req = new BELROREN.CS_PacketItemShopSendReq();
        req.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
        req.id2 = BELROREN.PacketID2.ITEM_SHOP_SEND;
        req.shopbatch = WishDetail.shopbatch;
        req.itemcode = 0;
        req.content = string.Empty;
        req.targetsn = WishDetail.usersn;
        req.title = string.Empty;
        req.noteid = 0;
        req.wishid = WishDetail.id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        // A collection entry is queued under the key "wishtuhao" and removed in onShopSendRes when
        // the server reports success.
        Singleton<AliCollection>.Instance.Push("wishtuhao", () => 
        {
            AliCollection.consumeCoins("实现他人许愿", req.shopbatch);
        });
    }
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnReturn;
    private void OnReturn()
    {
        if (__Hitfix0_OnReturn != null)
        {
            __Hitfix0_OnReturn(__Hitfix_xluaStateTable);
            return;
        }

        BELROREN.UIManager.CloseWindow(UINames.WishListWindow.ToString(), true);
    }
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnLookUserInfo;
    private void OnLookUserInfo()
    {
        if (__Hitfix0_OnLookUserInfo != null)
        {
            __Hitfix0_OnLookUserInfo(__Hitfix_xluaStateTable);
            return;
        }

        // The window is closed before the player view opens.
        OnReturn();
        SocialSystemMgr.Ins.GoLookPlayer(WishDetail.usersn);
    }
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_onShopSendRes;
    void onShopSendRes(MemoryStream ms)
    {
        if (__Hitfix0_onShopSendRes != null)
        {
            __Hitfix0_onShopSendRes(__Hitfix_xluaStateTable, ms);
            return;
        }

        // The stream is rewound before deserialising the reply.
        ms.Position = 0;
        var res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemShopSendRes>(ms);
        // Only a successful result code does anything here. On success the handler shows a tip,
        // broadcasts the wish id so other listeners can update, closes the window and removes the
        // queued collection entry.
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2465));
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Wish, MsgAction.MA_Wish, WishDetail.id);
            OnReturn();
            Singleton<AliCollection>.Instance.Pop("wishtuhao");
        }
    }
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnDestroy;
    protected override void OnDestroy()
    {
        if (__Hitfix0_OnDestroy != null)
        {
            __Hitfix0_OnDestroy(__Hitfix_xluaStateTable);
            return;
        }

        // This removes the handler added in OnInit so that no callback reaches a destroyed window.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_SEND, onShopSendRes);
        base.OnDestroy();
    }
    private static XLua.__Gen_Hotfix_Delegate891 __Hitfix0_GetShowText;
    /// <summary>
    /// Chooses the count text for a shop entry. Bag type 1 uses one format with Times, other bag
    /// types use a second format with Times, and a Times of -1 uses a fixed language string.
    /// </summary>
    string GetShowText(ShopItem si)
    {
        if (__Hitfix0_GetShowText != null)
        {
            return __Hitfix0_GetShowText(__Hitfix_xluaStateTable, si);
        }

        var item = ItemDataManager.Instance.GetItem(si.ID);
        if (item.BagType == 1)
        {
            return string.Format(Helper.GetLanguage(170), si.Times);
        }
        else
        {
            if (si.Times != -1)
            {
                return string.Format(Helper.GetLanguage(171), si.Times);
            }
            else
            {
                return Helper.GetLanguage(123);
            }
        }
    }
}
