/*
 * Shows the player's shopping cart, lets the player adjust it, and buys it or hands it to the
 * gift-giving, ask-for-gift and wish windows. OnOpen runs InitElement and then Init. Init reads
 * item ids from RoleManager's cart and looks up each item's shop entries, fills one pooled
 * CartItem row per id, lists the owned discount cards in a popup, and takes gold and diamond
 * totals from ShopDataManager. Row callbacks and the popup edit _SelectItems and _AskSelectItems,
 * recompute _CostDiamond and _CostGold, then call UpdateCart to redraw prices. OnPay checks the
 * cart and sends one buy request, and waiteMsg stays set until one of the two response handlers
 * registered in OnInit clears it and resets the shared cart state.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoBuf;
using System;
using System.IO;
using BELROREN;

/// <summary>
/// Cart window: the widget fields are bound in InitElement, while the selection dictionaries and
/// cost fields are rebuilt by Init on every open.
/// </summary>
public class CartWindow : UIWindow
{
    UIButton returnBtn;
    UIButton sendOut;
    UIButton askFor;
    UIButton pay;
    UIButton Wish;
    UIToggle ticket;
    UILabel paymentDiamondPrice;
    UILabel goldPrice;
    UILabel cutoffCard;
    UILabel totalCutOffCard;
    UILabel cutOffGradeLab;
    UIGrid grid;
    GameObject cartItemPfb;
    UIPopupList popUpList;

    /// <summary>
    /// Price multiplier taken from the VIP table for the player's VIP level. OnPay scales both
    /// costs by it when checking affordability, and a value of exactly 1 hides its label.
    /// </summary>
    float cutOffGrade = 1;

    //购物车的可用折扣卡
    private List<uint> _CanUseCutoff = new List<uint>();
    private int _SelectCutoffIndex = 0;

    int sendNeedLevel;
    /// <summary>
    /// Value of the selected discount card, subtracted from the diamond cost when the card's Value2
    /// threshold is reached.
    /// </summary>
    int CutoffCardValue = 0;
    /// <summary>
    /// Set to the first owned card in Init, to 0 when "none" is chosen, and to 0 when the selected
    /// card's threshold is not met.
    /// </summary>
    int _CutOffCardId = 0;

    /// <summary>
    /// Pool of row components that only grows. Init reuses existing rows and hides any left over
    /// beyond the cart's length.
    /// </summary>
    List<CartItem> _CartItems = new List<CartItem>();
    List<Item> _CutoffItems = new List<Item>();
    /// <summary>
    /// Shop entries per item id. The first entry of each list is the default choice Init selects.
    /// </summary>
    private Dictionary<int/*itemid*/, List<ShopItem>> _ShopList = new Dictionary<int, List<ShopItem>>();
    /// <summary>
    /// Shop id to buy count. This is what OnPay sends to the server.
    /// </summary>
    private Dictionary<int/*ShopID*/, int/*number*/> _SelectItems = new Dictionary<int, int>();
    /// <summary>
    /// Item id to count, filled only in Init. The response handlers build their item and number
    /// lists from it.
    /// </summary>
    private Dictionary<int/*itemid*/, int/*number*/> buyItems = new Dictionary<int, int>();

    //选中物品的碎碎念
    private Dictionary<int/*ShopID*/, Dictionary<int/*number*/, string>> _AskSelectItems = new Dictionary<int, Dictionary<int, string>>();

    /// <summary>
    /// Totals currently shown. _CostDiamond may already have the selected card's Value taken off.
    /// </summary>
    int _CostGold = 0;
    int _CostDiamond = 0;
    GameObject DoubleCost;
    GameObject OneCost;
    /// <summary>
    /// Selected discount card, or null when none is chosen. OnPay sends its ID as the item code.
    /// </summary>
    Item _CutOfItem;
    bool guide10010 = false;

    /// <summary>
    /// Taken from the first open parameter. A value of 1 sends the purchase as a baby avatar buy
    /// instead of an item shop buy.
    /// </summary>
    int shoptype = 0;//商店类型

    protected override void OnInit()
    {
        // Both response handlers stay registered for the window's lifetime, and OnDestroy removes
        // the same pair.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, this.onShopBuyRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY, this.onBabyAvatarBuyRes);
        base.OnInit();
    }
    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_BUY, this.onShopBuyRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY, this.onBabyAvatarBuyRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // The parameter is optional. Without it, shoptype keeps whatever value it already holds.
        if (pars.Length >= 1)
        {
            // This unboxes, so the argument must be a boxed int or the cast throws
            // InvalidCastException.
            shoptype = (int)pars[0];
        }
        // InitElement must run first, because Init writes to the popup, labels and grid that it
        // looks up.
        InitElement();
        Init();
        base.OnOpen(pars);
    }

    void InitElement()
    {
        returnBtn = Helper.GetElement<UIButton>(_root, "Mask/Button/Close");
        sendOut = Helper.GetElement<UIButton>(_root, "Mask/Button/Send");
        askFor = Helper.GetElement<UIButton>(_root, "Mask/Button/Get");
        pay = Helper.GetElement<UIButton>(_root, "Mask/Button/Pay");
        Wish = Helper.GetElement<UIButton>(_root, "Mask/Button/Pray");
        ticket = Helper.GetElement<UIToggle>(_root, "Mask/Bottom/CartList/Cutoff/ToggleCutoff");
        paymentDiamondPrice = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/DoubleCost/DiaPrice/Label_dengji");
        goldPrice = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/DoubleCost/CoinPrice/Label_dengji");
        grid = Helper.GetElement<UIGrid>(_root, "Mask/Bottom/CartList/Scroll View/Grid");
        cartItemPfb = Helper.GetGo(_root, "Mask/Bottom/CartList/Scroll View/Grid/CartItem");
        // The template row stays hidden and is only cloned by Init.
        cartItemPfb.SetActive(false);
        popUpList = Helper.GetElement<UIPopupList>(_root, "Mask/Bottom/CartList/Cutoff/Sprite");
        cutOffGradeLab = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/Label_jing");
        // Reads the VIP row for the player's current level on every open, so a level change is
        // picked up on the next open.
        cutOffGrade = DataManager.Instance._vipInfoDatas.GetUnit(RoleManager.Instance.SelfData.VIPLevel).shopAllreduce;
        cutoffCard = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/Cutoff/Label_dengji");
        totalCutOffCard = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/Cutoff/labTotalCutOffCart");
        DoubleCost = Helper.GetGo(_root, "Mask/Bottom/CartList/DoubleCost");
        OneCost = Helper.GetGo(_root, "Mask/Bottom/CartList/OnCost");
        sendNeedLevel = Helper.GetGlobalConfig("GIVE_NEED_LEVEL");

        // Exact float comparison: only a multiplier of exactly 1 hides the label.
        if (cutOffGrade == 1)
        {
            cutOffGradeLab.gameObject.SetActive(false);
        }
        else
        {
            cutOffGradeLab.text = string.Format(Helper.GetLanguage(2113), cutOffGrade);
        }
        EventDelegate.Add(returnBtn.onClick, OnReturn);
        EventDelegate.Add(sendOut.onClick, OnSendOut);
        EventDelegate.Add(askFor.onClick, OnAskFor);
        EventDelegate.Add(pay.onClick, OnPay);
        EventDelegate.Add(popUpList.onChange, OnSelectCutoffCart);
        EventDelegate.Add(Wish.onClick, OnClickWish);
    }

    void Init()
    {
        // Every per-open collection is cleared before the rebuild, because the Dictionary.Add
        // calls below would throw on keys left from an earlier open.
        _ShopList.Clear();
        _SelectItems.Clear();
        _CanUseCutoff.Clear();
        _AskSelectItems.Clear();
        _CutoffItems.Clear();
        popUpList.items.Clear();
		buyItems.Clear();

        SortedList<int/*cost*/, int/*cutoffitem*/> sortedCutoffItem = new SortedList<int, int>();
        _CutoffItems = BagDataManager.Instance.GetCutoffItems();
        int i = 0;
        int itemNum = 0;//玩家拥有折扣卡的数量
        int totalNum = 0;//玩家拥有所有的折扣卡的总和、

        // The popup text built here must match the string that OnSelectCutoffCart rebuilds for
        // comparison. That string is UseTips, language 9067, the bag count, then language 9068.
        if (_CutoffItems.Count > 0)
        {
            _CutOffCardId = _CutoffItems[0].ID;

            //折扣卡显示
            for (; i < _CutoffItems.Count; ++i)
            {
                // Sums the counts of all card kinds for the total label; for example, 3 of one
                // card and 2 of another show 5.
                itemNum = BagDataManager.Instance.GetItemNum(_CutoffItems[i].ID);
                totalNum += itemNum;
            }
            i = 0;
            // The first popup entry is the "no card" option that OnSelectCutoffCart tests for.
            popUpList.items.Add(Helper.GetLanguage(9066));
            for (; i < _CutoffItems.Count; ++i)
            {
                itemNum = BagDataManager.Instance.GetItemNum(_CutoffItems[i].ID);
                popUpList.items.Add(_CutoffItems[i].UseTips + Helper.GetLanguage(9067) + itemNum + Helper.GetLanguage(9068));
            }
            cutoffCard.gameObject.SetActive(false);
            totalCutOffCard.gameObject.SetActive(true);
            totalCutOffCard.text = totalNum + Helper.GetLanguage(9069);
        }
        else
        {
            totalCutOffCard.gameObject.SetActive(false);
            cutoffCard.gameObject.SetActive(true);
            cutoffCard.text = Helper.GetLanguage(2118);
        }

        _SelectCutoffIndex = 0;
        //购物车列表显示
        i = 0;
        // Walks the cart in order and reuses row i when it exists, creating a new row only when
        // the pool is shorter than the cart.
        for (; i < RoleManager.Instance.Cart.CartItems.Count; i++)
        {

            if (_CartItems.Count <= i)
            {
                GameObject go = PrefabManager.Instantiate(cartItemPfb, grid.transform);
                CartItem ci = go.GetComponent<CartItem>();
                _CartItems.Add(ci);
            }
            int itemid = RoleManager.Instance.Cart.CartItems[i];
            // list[0] is read without a check, so every cart item must have at least one shop
            // entry. A repeated item id in the cart makes _ShopList.Add throw.
            List<ShopItem> list = ShopDataManager.Instance.GetItemShops(itemid);
            _ShopList.Add(itemid, list);

            // The starting count comes from ShopDataManager's remembered count for the default
            // entry, or 1 when none is stored.
            if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(list[0].ShopID))
            {
                _SelectItems.Add(list[0].ShopID, (int)ShopDataManager.Instance.SelectShopItemNums[list[0].ShopID]);
                buyItems.Add(itemid, (int)ShopDataManager.Instance.SelectShopItemNums[list[0].ShopID]);
            }
            else
            {
                _SelectItems.Add(list[0].ShopID, 1);
                buyItems.Add(itemid, 1);
            }

            _CartItems[i].gameObject.SetActive(true);
            Item it = ItemDataManager.Instance.GetItem(itemid);
            Dictionary<int, string> askTip = new Dictionary<int, string>();
            // Builds the ask tip, keyed by count. A Disposable item uses its stored buy count and
            // language 170 with Times. Any other item with finite Times uses key 1 and language
            // 171. Otherwise the tip is empty under key 1.
            if (it.BagType == (uint)BagType.Disposable)
            {

                int buynum = 1;
                if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(list[0].ShopID))
                {
                    buynum = (int)ShopDataManager.Instance.SelectShopItemNums[list[0].ShopID];
                }
                askTip.Add(buynum, string.Format(Helper.GetLanguage(170), list[0].Times));
            }
            else if (list[0].Times != long.MaxValue)
            {
                askTip.Add(1, string.Format(Helper.GetLanguage(171), list[0].Times));
            }
            else
            {
                askTip.Add(1, string.Empty);
            }

            _AskSelectItems.Add(list[0].ShopID, askTip);
            // The row receives the three callbacks that edit this window's selection state.
            _CartItems[i].SetData(itemid, list, OnCartItemButton, OnCartItemNumChange, OnCartItemDelete);
        }

        // i continues from the cart length; for example, with five pooled rows and a three-item
        // cart, rows 3 and 4 are hidden.
        for (; i < _CartItems.Count; i++)
        {
            _CartItems[i].gameObject.SetActive(false);
        }

        i = 0;

        // The totals are taken from ShopDataManager rather than summed from the rows here.
        _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
        _CostGold = ShopDataManager.Instance.GoldCutoffCost;

        // Passing true also resets the scroll view to the top.
        UpdateCart(true);
    }

    //列表的点击功能
    void OnCartItemButton(params object[] pars)
    {
        // pars holds the ShopItem currently selected in the row, the index of the newly chosen
        // entry in that item's shop list, and the ask text for it.
        ShopItem shopItem = (ShopItem)pars[0];
        int itemid = (int)(shopItem.ID);
        int index = (int)pars[1];

        // Changing options replaces the old shop id with the new one at count 1. The old key is
        // removed first, so choosing the same entry again does not make Add throw.
        _SelectItems.Remove(shopItem.ShopID);
        _SelectItems.Add(_ShopList[itemid][index].ShopID, 1);

        string ask = (string)pars[2];
        Dictionary<int, string> askTip = new Dictionary<int, string>();
        askTip.Add(1, ask);
        _AskSelectItems.Remove(shopItem.ShopID);
        _AskSelectItems[_ShopList[itemid][index].ShopID] = askTip;

        //购物车的折扣，先增加折扣，再增加购买物品的数量
        if (_CutOfItem != null)
        {
            //选定的折扣没有超出商品
            if (ShopDataManager.Instance.GermCutoffCost < _CutOfItem.Value2)
            {
                // Below the card's Value2 threshold the card gives nothing. The totals are read
                // back from ShopDataManager each time, not accumulated here.
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
            }
            else
            {
                // For example, a cost of 120 with Value2 100 and Value 20 gives 100, while a cost
                // of 80 stays 80.
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost - CutoffCardValue;
            }
        }
        else
        {
            _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
        }
        _CostGold = ShopDataManager.Instance.GoldCutoffCost;
        // No reposition is needed here, so the scroll position is kept.
        UpdateCart();
    }
    //只有元宝物品才能选择数量
    void OnCartItemNumChange(params object[] pars)
    {
        // The count arrives boxed as a uint, so the unboxing cast must match that type exactly.
        ShopItem ShopItem = (ShopItem)pars[0];
        uint nums = (uint)pars[1];
        _SelectItems[ShopItem.ShopID] = (int)nums;
        Dictionary<int, string> askTip = new Dictionary<int, string>();
        // A count change resets the tip for this shop id to empty text keyed by the new count.
        askTip.Add((int)nums, string.Empty);
        _AskSelectItems[ShopItem.ShopID] = askTip;

        //购物车的折扣，先增加折扣，再增加购买物品的数量
        if (_CutOfItem != null)
        {
            //选定的折扣没有超出商品
            if (ShopDataManager.Instance.GermCutoffCost < _CutOfItem.Value2)
            {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
            }
            else
            {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost - CutoffCardValue;
            }
        }
        else
        {
            _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
        }
        _CostGold = ShopDataManager.Instance.GoldCutoffCost;

        UpdateCart();
    }
    void OnCartItemDelete(object obj)
    {
        ShopItem si = (ShopItem)obj;
        // The entry is dropped from every map and from RoleManager's cart. _ShopList is keyed by
        // the item id (si.ID), while the other two maps use the shop id.
        _SelectItems.Remove(si.ShopID);
        _ShopList.Remove(si.ID);
        _AskSelectItems.Remove(si.ShopID);
        RoleManager.Instance.Cart.RemoveCartItem(si.ID);
        // Notifies MH_Shop listeners of the change to the shared cart.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop);

        //购物车的折扣，先增加折扣，再增加购买物品的数量
        if (_CutOfItem != null)
        {
            //选定的折扣没有超出商品
            if (ShopDataManager.Instance.GermCutoffCost < _CutOfItem.Value2)
            {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
            }
            else
            {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost - CutoffCardValue;
            }
        }
        else
        {
            _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
        }
        _CostGold = ShopDataManager.Instance.GoldCutoffCost;

        UpdateCart(false);

    }

    void UpdateCart(bool repos = false)
    {
        // Re-packs the grid on every call so that hidden or removed rows leave no gaps.
        grid.Reposition();

        int costMoney = _CostGold;

        // When both costs are non-zero, the two-price panel shows both. Otherwise the single panel
        // shows whichever is non-zero; for example, diamond 0 and gold 50 shows 50 with the gold
        // icon, and 0 and 0 hides the amount and both icons.
        if (_CostDiamond != 0 && costMoney != 0)
        {
            DoubleCost.SetActive(true);
            OneCost.SetActive(false);
            paymentDiamondPrice.text = _CostDiamond.ToString();
            goldPrice.text = costMoney.ToString();
        }
        else
        {
            DoubleCost.SetActive(false);
            OneCost.SetActive(true);
            // These children are looked up on each call instead of being cached in InitElement.
            UILabel cost = Helper.GetElement<UILabel>(OneCost, "Price/Label_dengji");
            UISprite goldsprite = Helper.GetElement<UISprite>(OneCost, "Price/GoldSpr");
            UISprite diasprite = Helper.GetElement<UISprite>(OneCost, "Price/GermSpr");

            if (_CostDiamond != 0)
            {
                cost.text = _CostDiamond.ToString();
                diasprite.gameObject.SetActive(true);
                goldsprite.gameObject.SetActive(false);
            }
            else
            {
                cost.text = costMoney.ToString();
                diasprite.gameObject.SetActive(false);
                cost.gameObject.SetActive(!(costMoney == 0));
                goldsprite.gameObject.SetActive(!(costMoney == 0));
            }
        }
        if (repos)
        {
            // Runs only when Init requests it, so edits to rows keep the current scroll offset.
            grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        }
    }

    void OnReturn()
    {
        // Zeroing the shared totals on close means the next Init starts from zero unless
        // ShopDataManager sets new totals first.
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        UIManager.CloseWindow(UINames.CartWindow.ToString());
        _AskSelectItems.Clear();
    }

    bool CheckHasItem()
    {
        // Returns true as soon as any cart item's Type is outside 0, 5, 13 and 23, and returns
        // false for an empty cart. Callers refuse to continue when it returns true.
        bool hasItems = false;
        foreach (int id in RoleManager.Instance.Cart.CartItems)
        {
            Item item = ItemDataManager.Instance.GetItem(id);
            if (item.Type != 0 && item.Type != 5 && item.Type != 13 && item.Type != 23)
            {
                hasItems = true;
                break;
            }
        }
        return hasItems;
    }

    void OnSendOut()
    {
        // The checks run in order: player level, then item types, then cart size. Only the first
        // check that fails shows its tip.
        if (RoleManager.Instance.SelfData.Level < sendNeedLevel)
        {
            string text = string.Format(Helper.GetLanguage(2250), sendNeedLevel);
            TopUI.Instance.ShowTip(text, 0.5f);
            return;
        }

        if (CheckHasItem())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2253), 0.5f);
            return;
        }

        if (RoleManager.Instance.Cart.CartItems.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(172), 0.5f);
        }
        else if (RoleManager.Instance.Cart.CartItems.Count > 5)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2172), 0.5f);
        }
        else if (RoleManager.Instance.Cart.CartItems.Count != 0)
        {
            // Opens a confirmation box whose answer goes to ReturnCallBack.
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(173), (OnBoolChange)ReturnCallBack);
        }
    }

    void ReturnCallBack(bool b)
    {
        // On confirm, GiftGiving receives the same _AskSelectItems dictionary instance, not a
        // copy, before this window closes.
        if (b)
        {
            object o = new object();
            o = _AskSelectItems;
            UIManager.OpenWindow("GiftGiving", 0, o);
            UIManager.CloseWindow(UINames.CartWindow.ToString());
        }
        else
        {
            UIManager.CloseWindow("GiftGiving");
        }
    }

    void OnAskFor()
    {
        if (CheckHasItem())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2254), 0.5f);
            return;
        }
        if (RoleManager.Instance.Cart.CartItems.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(174), 0.5f);
        }
        else if (RoleManager.Instance.Cart.CartItems.Count > 5)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2173), 0.5f);
        }
        else
        {
            foreach (int id in RoleManager.Instance.Cart.CartItems)
            {
                Item item = ItemDataManager.Instance.GetItem(id);

                // Any item restricted to the other gender stops the request and names that item.
                if (ItemDataManager.CheckGender(id) != Gender.Both && ItemDataManager.CheckGender(id) != RoleManager.Instance.SelfData.Gender)
                {
                    UIManager.OpenWindow("MessageBoxWindow", item.Name + Helper.GetLanguage(175));
                    return;
                }

                BagData bag = BagDataManager.Instance.GetBagItem(id);
                // An owned Permanent item whose bag Number is -1 also stops the request.
                if (bag.ID != 0 && item.BagType == (uint)BagType.Permanent)
                {
                    if (bag.Number == -1)
                    {
                        UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(176), item.Name));
                        return;
                    }
                }
            }
            object o = new object();
            // AskForGift gets the live ask map, then the cart closes.
            o = _AskSelectItems;
            UIManager.OpenWindow("AskForGift", o);
            UIManager.CloseWindow(UINames.CartWindow.ToString());
        }
    }

    void OnClickWish()
    {
        // This path has no empty-cart check. With an empty cart the loop does nothing and the wish
        // window opens.
        if (CheckHasItem())
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2255), 0.5f);
            return;
        }
        else if (RoleManager.Instance.Cart.CartItems.Count > 5)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2174), 0.5f);
        }
        else
        {
            foreach (int id in RoleManager.Instance.Cart.CartItems)
            {
                if (ItemDataManager.CheckGender(id) != Gender.Both && ItemDataManager.CheckGender(id) != RoleManager.Instance.SelfData.Gender)
                {
                    UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2199));
                    return;
                }

                BagData bag = BagDataManager.Instance.GetBagItem(id);
                Item item = ItemDataManager.Instance.GetItem(id);
                if (bag.ID != 0 && item.BagType == (uint)BagType.Permanent)
                {
                    // For an owned Permanent item, Number minus the server time is compared with
                    // 157680000, and reaching it stops the wish.
                    if (bag.Number - Singleton<Client>.Instance.ServerTime >= 157680000)
                    {
                        UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(176), item.Name));
                        return;
                    }
                }
            }

            object o = new object();
            o = _AskSelectItems;
            UIManager.OpenWindow(UINames.GoToWishWindow.ToString(), o);
            UIManager.CloseWindow(UINames.CartWindow.ToString());
        }
    }

    void OnSelectCutoffCart()
    {
        int cutoffitemnum = 0;

        // Starts again from ShopDataManager's diamond total, so any card value applied by an
        // earlier selection is dropped.
        _CostDiamond = ShopDataManager.Instance.GermCutoffCost;

        // The "no card" entry clears the card and restores both totals.
        if (UIPopupList.current.value.Equals(Helper.GetLanguage(9066)))
        {
            _CutOffCardId = 0;
            _CutOfItem = null;
            _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
            _CostGold = ShopDataManager.Instance.GoldCutoffCost;
            cutoffCard.gameObject.SetActive(false);
            totalCutOffCard.gameObject.SetActive(true);
            totalCutOffCard.text = Helper.GetLanguage(9066);
            UpdateCart();
            return;
        }

        // Each card's label is rebuilt using the current bag count. If that count changed after
        // the popup was filled, no entry matches and nothing is applied.
        for (int i = 0; i < _CutoffItems.Count; ++i)
        {
            cutoffitemnum = BagDataManager.Instance.GetItemNum(_CutoffItems[i].ID);
            if (UIPopupList.current.value.Equals(_CutoffItems[i].UseTips + Helper.GetLanguage(9067) + cutoffitemnum + Helper.GetLanguage(9068)))
            {
                // A card needs a non-empty cart and a non-zero diamond cost. When either is
                // missing, a tip is shown and the loop stops before the card is recorded.
                if (RoleManager.Instance.Cart.CartItems.Count > 0)
                {
                    //元宝为零的情况下，是不能使用优惠卡的
                    if (_CostDiamond == 0)
                    {
                        //不需要消费
                        TopUI.Instance.ShowTip(Helper.GetLanguage(2217), 0.5f);
                        break;
                    }
                    else if (_CutoffItems.Count == 0)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(253), 0.5f);
                        break;
                    }
                }
                else
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(254), 0.5f);
                    break;
                }
                cutoffCard.gameObject.SetActive(false);
                totalCutOffCard.gameObject.SetActive(true);
                totalCutOffCard.text = _CutoffItems[i].UseTips;
                _CutOffCardId = _CutoffItems[i].ID;
                CutoffCardValue = _CutoffItems[i].Value;
                // The card is recorded even when its threshold is not met. In that case OnPay
                // refuses the purchase.
                _CutOfItem = _CutoffItems[i];

                if (_CutOfItem != null)
                {
                    //选定的折扣没有超出商品
                    if (_CostDiamond < _CutOfItem.Value2)
                    {
                        // For example, a cost of 80 with Value2 100 leaves the cost at 80 and
                        // zeroes the card id.
                        _CutOffCardId = 0;
                    }
                    else
                    {
                        // For example, a cost of 150 with Value 30 becomes 120.
                        _CostDiamond -= CutoffCardValue;
                    }
                }
                UpdateCart();
                break;
            }
        }
    }

    /// <summary>
    /// Set just before a request is sent and cleared by either response handler, so repeated Pay
    /// clicks send only one request.
    /// </summary>
    bool waiteMsg = false;
    void OnPay()
    {
        if (waiteMsg) { return; }

        if (_CostDiamond != 0)
        {
            if (_CutOfItem != null)
            {
                // A selected card whose Value2 exceeds the diamond total blocks payment until the
                // player picks another card or none.
                if (ShopDataManager.Instance.GermCutoffCost < _CutOfItem.Value2)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(9070), 0.5f);
                    return;
                }
            }
        }

        if (RoleManager.Instance.Cart.CartItems.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(271), 0.5f);
            return;
        }
        // When CheckBagExtends reports true for the cart's bag count, the purchase stops with a
        // tip.
        int bagcount = RoleManager.Instance.Cart.GetCartItemBagCount();
        if (BagDataManager.Instance.CheckBagExtends(bagcount))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2072), 0.5f);
            return;
        }

        // Checks run per item, and the first failure ends OnPay. The checks are gender (skipped
        // for Types 22 and 23), the duration of an owned Permanent item, and the duration of a
        // baby avatar. For shoptype 1, a baby of the item's gender must also exist with evol at
        // least item.Value.
        foreach (int id in RoleManager.Instance.Cart.CartItems)
        {
            //c2s band type = 23 cant veirfy gender 
            if (ItemDataManager.Instance.GetItem(id).Type != 23 && ItemDataManager.Instance.GetItem(id).Type != 22 && ItemDataManager.CheckGender(id) != Gender.Both && ItemDataManager.CheckGender(id) != RoleManager.Instance.SelfData.Gender)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(177), 0.5f);
                return;
            }

            Item item = ItemDataManager.Instance.GetItem(id);
            BagData bag = BagDataManager.Instance.GetBagItem(id);
            if (bag.ID != 0 && item.BagType == (uint)BagType.Permanent)
            {
                if (bag.Number - Singleton<Client>.Instance.ServerTime >= 157680000)
                {
                    UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(176), item.Name));
                    return;
                }
            }

            BabyAvatar babyAvatar = BabyManager.Instance.GetBabyAvatar(id);
            if (babyAvatar != null)
            {
                if (babyAvatar.sec - Singleton<Client>.Instance.ServerTime >= 157680000)
                {
                    UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(176), item.Name));
                    return;
                }
            }

            if (shoptype == 1)
            {
                // The item's Gender value is cast directly to the protocol's GENDER enum to find
                // the matching baby.
                BELROREN.BabyInfo bi = BabyManager.Instance.GetBabyByGender((BELROREN.GENDER)item.Gender);
                if (bi == null)
                {
                    TopUI.Instance.ShowTip(8435);
                    return;
                }
                if (bi.evol < item.Value)
                {
                    TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(8436), item.Value));
                    return;
                }
            }
        }

        // Costs are scaled by cutOffGrade and floored; for example, gold 100 at 0.9 needs 90. A
        // zero cost always passes.
        if (RoleManager.Instance.SelfData.Gold < Mathf.FloorToInt(_CostGold * cutOffGrade))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f);
        }
        else if (RoleManager.Instance.SelfData.Diamond < Mathf.FloorToInt(_CostDiamond * cutOffGrade))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
        }
        else
        {
            // Set before sending, so Pay stays locked until a response handler runs.
            waiteMsg = true;

            if (shoptype == 1)
            {
                BELROREN.CS_PacketBabyAvatarBuyReq req = new BELROREN.CS_PacketBabyAvatarBuyReq();
                req.id1 = PacketID.SOCIAL_PROTOCOL;
                req.id2 = PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY;
                // The baby avatar request carries only the selected shop ids, without counts.
                foreach (var item in _SelectItems)
                {
                    req.pid.Add(item.Key);
                }
                Client.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketBabyAvatarBuyReq>(req);
            }
            else
            {
                BELROREN.CS_PacketItemShopBuyReq req = new BELROREN.CS_PacketItemShopBuyReq();
                req.id1 = PacketID.ITEM_PROTOCOL;
                req.id2 = PacketID2.ITEM_SHOP_BUY;

                BELROREN.ShopBatch batch = new BELROREN.ShopBatch();
                // shopid and buycnt are parallel lists. The Contains check keeps index k of one
                // list paired with index k of the other.
                foreach (var item in _SelectItems)
                {
                    if (!batch.shopid.Contains(item.Key))
                    {
                        batch.shopid.Add(item.Key);
                        batch.buycnt.Add(item.Value);
                    }
                }
                req.shopbatch = batch;
                // The item code is the selected card's ID, or 0 when no card is chosen.
                req.itemcode = (_CutOfItem == null) ? 0 : _CutOfItem.ID;

                Client.Instance._tcpClient.Channel.Send<BELROREN.CS_PacketItemShopBuyReq>(req);

                // Queues a callback under the key "shop" that reports the batch. onShopBuyRes pops
                // this key on success.
                Singleton<AliCollection>.Instance.Push("shop", () =>
                {
                    AliCollection.consumeForItems(Helper.GetLanguage(2087), req.shopbatch);
                });
            }
        }
    }

    void onShopBuyRes(MemoryStream ms)
    {
        // Cleared before the result is checked, so a failed purchase also re-enables Pay.
        waiteMsg = false;
        // The stream is rewound before protobuf-net reads it.
        ms.Position = 0;
        BELROREN.CS_PacketItemShopBuyRes resPacket = Serializer.Deserialize<BELROREN.CS_PacketItemShopBuyRes>(ms);
        // On failure the error helper handles the code, and the window stays open with its
        // selection intact.
        if (resPacket.res != BELROREN.ret_error_code.SUCCESS)
        {
            Helper.CheckServerErrorCode(resPacket.res);
            return;
        }

        System.Collections.Generic.List<int> itemsList = new System.Collections.Generic.List<int>();
        System.Collections.Generic.List<int> numberLIst = new System.Collections.Generic.List<int>();

        // The counts come from buyItems as filled by Init when the window opened.
        foreach (System.Collections.Generic.KeyValuePair<int, int> ite in buyItems)
        {
            itemsList.Add(ite.Key);
            numberLIst.Add(ite.Value);

        }

        PetManager.Instance.openPetResolve(itemsList, numberLIst);

        Singleton<AliCollection>.Instance.Pop("shop");
        TopUI.Instance.ShowTip(Helper.GetLanguage(9073), 0.5f);
        // On success the card toggle is reset and the shared cart, the remembered counts and both
        // totals are cleared before the window closes. MA_CartBuy is then dispatched to MH_Shop
        // listeners.
        ticket.value = false;
        _CutoffItems.Clear();
        popUpList.items.Clear();
        RoleManager.Instance.Cart.CartItems.Clear();
        ShopDataManager.Instance.SelectShopItemNums.Clear();
		UIManager.CloseWindow(UINames.CartWindow.ToString());
        _CutoffItems = ItemDataManager.Instance.GetItems(GoodsType.Jewels, 304);
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_CartBuy);
    }

    void onBabyAvatarBuyRes(MemoryStream ms)
    {
        // Mirrors onShopBuyRes, except that it has no openPetResolve call and no "shop" pop, and
        // it ends with BabyManager.GetBabyInfo.
        waiteMsg = false;
        ms.Position = 0;
        BELROREN.CS_PacketBabyAvatarBuyRes resPacket = Serializer.Deserialize<BELROREN.CS_PacketBabyAvatarBuyRes>(ms);
        if (resPacket.res != BELROREN.ret_error_code.SUCCESS)
        {
            Helper.CheckServerErrorCode(resPacket.res);
            return;
        }

        System.Collections.Generic.List<int> itemsList = new System.Collections.Generic.List<int>();
        System.Collections.Generic.List<int> numberLIst = new System.Collections.Generic.List<int>();

        foreach (System.Collections.Generic.KeyValuePair<int, int> ite in buyItems)
        {
            itemsList.Add(ite.Key);
            numberLIst.Add(ite.Value);

        }

        // Clears the same shared cart state and closes the window, as the item shop handler does.
        TopUI.Instance.ShowTip(Helper.GetLanguage(9073), 0.5f);
        ticket.value = false;
        _CutoffItems.Clear();
        popUpList.items.Clear();
        RoleManager.Instance.Cart.CartItems.Clear();
        ShopDataManager.Instance.SelectShopItemNums.Clear();
        UIManager.CloseWindow(UINames.CartWindow.ToString());
        _CutoffItems = ItemDataManager.Instance.GetItems(GoodsType.Jewels, 304);
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_CartBuy);

        BabyManager.GetBabyInfo();
    }
}
