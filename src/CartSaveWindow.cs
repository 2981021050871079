/*
 * Shows a saved shopping cart, fed either by a baby's saved item list (shoptype 1) or by the
 * role's cart (any other shoptype), and lets the player change each row's shop entry or count,
 * delete rows, pick a discount card and pay. OnOpen stores the open parameters, InitElement binds
 * widgets, and Init rebuilds every selection map from the chosen source list and reads the running
 * totals from ShopDataManager.GermCutoffCost and GoldCutoffCost. Row callbacks and the card popup
 * edit _SelectItems and the cost fields, then call UpdateCart to redraw the price panels. OnPay
 * checks money and item rules and sends one buy request, and the response handler registered in
 * OnInit equips what was bought, spends the card and clears the cart.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using BELROREN;

/// <summary>
/// Window base hooks run in the order OnInit, OnOpen and OnDestroy, so the packet handlers are
/// registered once and removed once, while widgets and cart data are rebuilt on each open.
/// </summary>
public class CartSaveWindow : UIWindow {
    private UIButton returnBtn;
    private UIButton pay;
    private UILabel paymentDiamondPrice;
    private UILabel goldPrice;
    private UILabel cutoffCard;
    private UILabel cutOffGradeLab;
    private UILabel totalCutOffCard;
    private UIGrid grid;
    private GameObject cartItemPfb;
    private UIPopupList popUpList;
    /// <summary>
    /// 折扣比率
    /// </summary>
    private float cutOffGrade = 1;

    private List<uint> _CanUseCutoff = new List<uint>();
    private int _SelectCutoffIndex;
    int sendNeedLevel;


    /// <summary>
    /// Set to the first card's ID in Init, set to 0 for the no-card option, and also set to 0 when
    /// a chosen card's Value2 threshold is not met.
    /// </summary>
    int _CutOffCardId = 0;

    /// <summary>
    /// Pool of row components cloned from the hidden prefab; it only grows, and Init hides the rows
    /// it does not use.
    /// </summary>
    private List<CartItem> _saveItems = new List<CartItem>();
    private List<Item> _CutoffItems = new List<Item>();

    /// <summary>
    /// Item ID to all shop entries selling that item; OnCartItemButton indexes into this list to
    /// switch a row to another entry.
    /// </summary>
    private Dictionary<int, List<ShopItem>> _ShopList = new Dictionary<int, List<ShopItem>>();

    /// <summary>
    /// Shop ID to buy count; its keys, and in the role path its values, form the purchase request.
    /// </summary>
    private Dictionary<int, int> _SelectItems = new Dictionary<int, int>();
    /// <summary>
    /// Item ID to count as filled in Init; after a successful role purchase its keys and values go
    /// to openPetResolve.
    /// </summary>
    private Dictionary<int, int> buyItems = new Dictionary<int, int>();

    /// <summary>
    /// Shop ID to a one-entry map of count to tip text for that row.
    /// </summary>
    private Dictionary<int, Dictionary<int, string>> _AskSelectItems = new Dictionary<int, Dictionary<int, string>>();

    /// <summary>
    /// Totals shown in the price panels, before the VIP factor is applied; a diamond total may
    /// already have a card's deduction taken off.
    /// </summary>
    private int _CostGold = 0;
    private int _CostDiamond = 0;

    /// <summary>
    /// Both buy responses are routed here, so OnDestroy must unregister the same protocol, sub-ID
    /// and handler triples.
    /// </summary>
    protected override void OnInit() {
        var dispatcher = Singleton<Client>.Instance._tcpClient.Dispatcher;

        dispatcher.Register(
            PacketID.ITEM_PROTOCOL
            , PacketID2.ITEM_SHOP_BUY
            , onShopBuyRes);

        dispatcher.Register(
            PacketID.SOCIAL_PROTOCOL
            , PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY
            , onBabyAvatarBuyRes);

        base.OnInit();
    }

    protected override void OnDestroy() {
        var dispatcher = Singleton<Client>.Instance._tcpClient.Dispatcher;
        dispatcher.Unregister(
            PacketID.ITEM_PROTOCOL
            , PacketID2.ITEM_SHOP_BUY
            , onShopBuyRes);
        dispatcher.Unregister(
            PacketID.SOCIAL_PROTOCOL
            , PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY
            , onBabyAvatarBuyRes);
        base.OnDestroy();
    }

    private GameObject DoubleCost;
    private GameObject OneCost;

    /// <summary>
    /// Expected parameters are shop type, baby ID and the baby's saved item list. InitElement must
    /// run before Init, because Init fills widgets that InitElement looks up.
    /// </summary>
    protected override void OnOpen(params object[] pars) {
        if (pars.Length >= 1) {
            shoptype = (int)pars[0];
            babyid = (int)pars[1];
            savelist = (List<int>)pars[2];
        }
        InitElement();
        Init();

        base.OnOpen(pars);
    }

    /// <summary>
    /// Looks up widgets by their paths under _root, so renaming nodes in the prefab breaks these
    /// lookups. It also reads the VIP factor and hooks the button and popup events.
    /// </summary>
    private void InitElement() {
        returnBtn = Helper.GetElement<UIButton>(_root, "Mask/Button/Close");
        pay = Helper.GetElement<UIButton>(_root, "Mask/Button/Pay");
        paymentDiamondPrice = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/DoubleCost/DiaPrice/Label_dengji");
        goldPrice = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/DoubleCost/CoinPrice/Label_dengji");
        grid = Helper.GetElement<UIGrid>(_root, "Mask/Bottom/CartList/Scroll View/Grid");
        cartItemPfb = Helper.GetGo(_root, "Mask/Bottom/CartList/Scroll View/Grid/CartItem");
        // The template row stays hidden; only its clones are shown.
        cartItemPfb.SetActive(false);
        popUpList = Helper.GetElement<UIPopupList>(_root, "Mask/Bottom/CartList/Cutoff/Sprite");
        cutOffGradeLab = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/Label_jing");
        cutOffGrade = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(RoleManager.Instance.SelfData.VIPLevel, true).shopAllreduce;
        cutoffCard = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/Cutoff/Label_dengji");
        totalCutOffCard = Helper.GetElement<UILabel>(_root, "Mask/Bottom/CartList/Cutoff/labTotalCutOffCart");
        DoubleCost = Helper.GetGo(_root, "Mask/Bottom/CartList/DoubleCost");
        OneCost = Helper.GetGo(_root, "Mask/Bottom/CartList/OnCost");

        sendNeedLevel = Helper.GetGlobalConfig("GIVE_NEED_LEVEL");

        // An exact comparison with 1 means the label is shown for any other factor, formatted with
        // language text 2113.
        if (cutOffGrade == 1) {
            cutOffGradeLab.gameObject.SetActive(false);
        } else {
            cutOffGradeLab.text = string.Format(Helper.GetLanguage(2113), cutOffGrade);
        }

        EventDelegate.Add(returnBtn.onClick, OnReturn);
        EventDelegate.Add(pay.onClick, OnPay);
        EventDelegate.Add(popUpList.onChange, OnSelectCutoffCart);
    }

    private int shoptype;
    private int babyid;
    private List<int> savelist;
    /// <summary>
    /// Clears all per-open state, then builds the card popup, fills one row per saved item, hides
    /// spare rows, and takes the totals from ShopDataManager.
    /// </summary>
    private void Init() {
        _ShopList.Clear();
        _SelectItems.Clear();
        _CanUseCutoff.Clear();
        _AskSelectItems.Clear();
        _CutoffItems.Clear();
        popUpList.items.Clear();

        buyItems.Clear();

        int i = 0;

        // 现在显示使用所有折扣卡
        _CutoffItems = BagDataManager.Instance.GetCutoffItems();
        int num;
        int sum = 0;
        // The totals label shows the summed bag counts of all card types; for example, cards held
        // 2 and 3 times show 5 followed by text 9069.
        if (_CutoffItems.Count > 0) {
            _CutOffCardId = _CutoffItems[0].ID;
            for (i = 0; i < _CutoffItems.Count; i++) {
                num = BagDataManager.Instance.GetItemNum(_CutoffItems[i].ID);
                sum += num;
            }

            i = 0;
            // Entry 0 is the no-card option. Each card entry is UseTips + text 9067 + bag count +
            // text 9068, and OnSelectCutoffCart rebuilds the same string to find the card, so both
            // formats must match.
            popUpList.items.Add(Helper.GetLanguage(9066));
            for (; i < _CutoffItems.Count; i++) {
                num = BagDataManager.Instance.GetItemNum(_CutoffItems[i].ID);
                popUpList.items.Add(_CutoffItems[i].UseTips + Helper.GetLanguage(9067) + num + Helper.GetLanguage(9068));
            }
            cutoffCard.gameObject.SetActive(false);
            totalCutOffCard.gameObject.SetActive(true);
            totalCutOffCard.text = sum + Helper.GetLanguage(9069);
        } else {
            totalCutOffCard.gameObject.SetActive(false);
            cutoffCard.gameObject.SetActive(true);
            cutoffCard.text = Helper.GetLanguage(2118);
        }

        _SelectCutoffIndex = 0;
        i = 0;
        // The baby and role branches run the same steps and differ only in the source list they
        // read item IDs from.
        if (shoptype == 1) {
            for (; i < BabyManager.Instance.GetSavedItems(babyid).Count; i++) {
                // Clones a new row only when the pool is shorter than the list, so rows already
                // created on an earlier open are reused.
                if (this._saveItems.Count <= i) {
                    GameObject addGo = PrefabManager.Instantiate(cartItemPfb, grid.transform);
                    CartItem cartItem = addGo.GetComponent<CartItem>();
                    _saveItems.Add(cartItem);
                }
                int itemId = BabyManager.Instance.GetSavedItems(babyid)[i];
                var shoplist = ShopDataManager.Instance.GetItemShops(itemId);
                // Dictionary.Add throws on a duplicate key, so the source list must not hold the
                // same item ID twice.
                _ShopList.Add(itemId, shoplist);
                // A stored count for the item's first shop entry is reused; without one, the row
                // starts at a count of 1.
                if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(shoplist[0].ShopID)) {
                    _SelectItems.Add(shoplist[0].ShopID, (int)ShopDataManager.Instance.SelectShopItemNums[shoplist[0].ShopID]);
                    buyItems.Add(itemId, (int)ShopDataManager.Instance.SelectShopItemNums[shoplist[0].ShopID]);
                } else {
                    _SelectItems.Add(shoplist[0].ShopID, 1);
                    buyItems.Add(itemId, 1);
                }
                this._saveItems[i].gameObject.SetActive(true);
                var _item = ItemDataManager.Instance.GetItem(itemId);
                Dictionary<int, string> item = new Dictionary<int, string>();
                // Gem rows key the tip by the stored count and format text 170 with Times. Other
                // rows key by 1 and format text 171, unless Times is long.MaxValue, which gives an
                // empty tip.
                if (_item.BagType == (uint)ItemBagType.Gem) {
                    int num1 = 1;
                    if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(shoplist[0].ShopID))
                        num1 = (int)ShopDataManager.Instance.SelectShopItemNums[shoplist[0].ShopID];
                    item.Add(num1, string.Format(Helper.GetLanguage(170), shoplist[0].Times));
                } else {
                    if (shoplist[0].Times != long.MaxValue) {
                        item.Add(1, string.Format(Helper.GetLanguage(171), shoplist[0].Times));
                    } else {
                        item.Add(1, string.Empty);
                    }
                }
                _AskSelectItems.Add(shoplist[0].ShopID, item);
                // The row gets its shop entries and the three callbacks that edit this window's
                // maps.
                _saveItems[i].SetData(itemId, shoplist, OnCartItemButton, OnCartItemNumChange, OnCartItemDelete);
            }
        } else {
            // Same steps as the baby branch, reading RoleManager.Instance.Cart.SaveItems instead.
            for (; i < RoleManager.Instance.Cart.SaveItems.Count; i++) {
                if (this._saveItems.Count <= i) {
                    GameObject addGo = PrefabManager.Instantiate(cartItemPfb, grid.transform);
                    CartItem cartItem = addGo.GetComponent<CartItem>();
                    _saveItems.Add(cartItem);
                }
                int itemId = RoleManager.Instance.Cart.SaveItems[i];
                var shoplist = ShopDataManager.Instance.GetItemShops(itemId);
                _ShopList.Add(itemId, shoplist);
                if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(shoplist[0].ShopID)) {
                    _SelectItems.Add(shoplist[0].ShopID, (int)ShopDataManager.Instance.SelectShopItemNums[shoplist[0].ShopID]);
                    buyItems.Add(itemId, (int)ShopDataManager.Instance.SelectShopItemNums[shoplist[0].ShopID]);
                } else {
                    _SelectItems.Add(shoplist[0].ShopID, 1);
                    buyItems.Add(itemId, 1);
                }
                this._saveItems[i].gameObject.SetActive(true);
                var _item = ItemDataManager.Instance.GetItem(itemId);
                Dictionary<int, string> item = new Dictionary<int, string>();
                if (_item.BagType == (uint)ItemBagType.Gem) {
                    int num1 = 1;
                    if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(shoplist[0].ShopID))
                        num1 = (int)ShopDataManager.Instance.SelectShopItemNums[shoplist[0].ShopID];
                    item.Add(num1, string.Format(Helper.GetLanguage(170), shoplist[0].Times));
                } else {
                    if (shoplist[0].Times != long.MaxValue) {
                        item.Add(1, string.Format(Helper.GetLanguage(171), shoplist[0].Times));
                    } else {
                        item.Add(1, string.Empty);
                    }
                }
                _AskSelectItems.Add(shoplist[0].ShopID, item);
                _saveItems[i].SetData(itemId, shoplist, OnCartItemButton, OnCartItemNumChange, OnCartItemDelete);
            }
        }

        
        // i continues from the fill loop; for example, with 5 pooled rows and 3 items, rows 3 and
        // 4 are hidden.
        for (; i < _saveItems.Count; i++)
            this._saveItems[i].gameObject.SetActive(false);

        // Totals come from ShopDataManager rather than being summed here, so no card deduction is
        // applied when the window opens.
        _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
        _CostGold = ShopDataManager.Instance.GoldCutoffCost;
        i = 0;
        // Passing true also scrolls the list back to its start.
        UpdateCart(true);
    }
    /// <summary>
    /// pars holds the row's current shop entry, the index of the new entry in _ShopList for that
    /// item, and its tip text. The new entry replaces the old shop ID with a count of 1.
    /// </summary>
    private void OnCartItemButton(params object[] pars) {
        var shopItem = (ShopItem)pars[0];
        var itemId = shopItem.ID;
        int index = (int)pars[1];
        // The key is removed before the new one is added because switching entries changes the
        // shop ID key.
        _SelectItems.Remove(shopItem.ShopID);
        _SelectItems.Add(_ShopList[itemId][index].ShopID, 1);

        string str = (string)pars[2];
        Dictionary<int, string> tmpDic = new Dictionary<int, string>();
        tmpDic.Add(1, str);
        _AskSelectItems.Remove(shopItem.ShopID);
        _AskSelectItems[_ShopList[itemId][index].ShopID] = tmpDic;
        // The card is deducted only when the undiscounted diamond total reaches Value2; for
        // example, with a total of 300, Value2 200 and Value 50 the total becomes 250, and with a
        // total of 150 it stays 150.
        if (_CutOfItem != null) {
            if (ShopDataManager.Instance.GermCutoffCost < _CutOfItem.Value2) {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
            } else {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost - CutoffCardValue;
            }
        } else {
            _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
        }
        
        _CostGold = ShopDataManager.Instance.GoldCutoffCost;
        UpdateCart(false);
    }

    /// <summary>
    /// pars[1] is unboxed as uint, so the row must pass a boxed uint or the cast throws. The same
    /// diamond recalculation as in OnCartItemButton follows.
    /// </summary>
    private void OnCartItemNumChange(params object[] pars) {
        var shopItem = (ShopItem)pars[0];
        uint num = (uint)pars[1];
        _SelectItems[shopItem.ShopID] = (int)num;
        Dictionary<int, string> tmpDic = new Dictionary<int, string>();
        // The tip map is replaced with the new count as its key and an empty text.
        tmpDic.Add((int)num, string.Empty);
        _AskSelectItems[shopItem.ShopID] = tmpDic;

        if (_CutOfItem != null) {
            if (ShopDataManager.Instance.GermCutoffCost < _CutOfItem.Value2) {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
            } else {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost - CutoffCardValue;
            }
        } else {
            _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
        }

        _CostGold = ShopDataManager.Instance.GoldCutoffCost;
        UpdateCart(false);
    }

    /// <summary>
    /// Removes the item from every map, using the shop ID or item ID key as each map needs, and
    /// from its source list. It notifies listeners, recomputes totals, and then puts the preview
    /// back to what the player already wears for the deleted item's slot.
    /// </summary>
    private void OnCartItemDelete(object obj) {
        var shopItem = (ShopItem)obj;
        _SelectItems.Remove(shopItem.ShopID);
        buyItems.Remove(shopItem.ID);
        _ShopList.Remove(shopItem.ID);
        _AskSelectItems.Remove(shopItem.ShopID);

        if (shoptype == 1) {
            // The baby path removes the ID both from BabyManager's list and from savelist, which
            // onBabyAvatarBuyRes reads later.
            BabyManager.Instance.GetSavedItems(babyid).Remove(shopItem.ID);
            savelist.Remove(shopItem.ID);
        } else {
            RoleManager.Instance.Cart.RemoveSaveItem(shopItem.ID);
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop, null);

        if (_CutOfItem != null) {
            if (ShopDataManager.Instance.GermCutoffCost < _CutOfItem.Value2) {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
            } else {
                _CostDiamond = ShopDataManager.Instance.GermCutoffCost - CutoffCardValue;
            }
        } else {
            _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
        }

        _CostGold = ShopDataManager.Instance.GoldCutoffCost;
        UpdateCart(false);

        // GM items change nothing in the preview, so the method stops after the cart update.
        Item item = ItemDataManager.Instance.GetItem(shopItem.ID);
        if (item.Type == (int)ItemType.GM)
            return;

        // 进入购物车时主角的性别
        Gender gender = RoleManager.Instance.Extra.Data.Gender;
        // 是否同性别
        bool bSameSex = gender == RoleManager.Instance.SelfData.Gender;

        // Vehicle items restore the player's own mount or other vehicle only for the same gender,
        // using 0 otherwise. The preview changes only if that ID differs from the deleted item.
        if (item.Type == (int)ItemType.CHARGINGITEM) {
            if (item.SubType == (int)EquipCategory.VEHICLE_SURFACE) {
                int mountid = bSameSex
                    ? RoleManager.Instance.SelfData.MountID
                    : 0;

                mountid = mountid == 0 && bSameSex
                    ? 0
                    : mountid;

                if (mountid != shopItem.ID) {
                    RoleManager.Instance.Extra.ChangeMount(mountid, false);
                    RoleManager.Instance.SelfData.MountID = mountid;
                }
            } else if (item.SubType == (int)EquipCategory.VEHICLE_SKY) {
                int portektid = bSameSex
                    ? RoleManager.Instance.SelfData.BaozuoID
                    : 0;

                portektid = portektid == 0 && bSameSex
                    ? 0
                    : portektid;

                if (portektid != shopItem.ID) {
                    // 额外人物身上预览
                    RoleManager.Instance.Extra.ChangeBaozuo(portektid);

                    RoleManager.Instance.SelfData.BaozuoID = portektid;
                }
            }
            // Vehicle items return here so the avatar-part code below does not run for them.
            return;
        }

        // site is used as the index into the Avatar, DefaultAvatar and default-item arrays.
        int site = item.Site;

        // 还原之前自身的装扮
        int id = bSameSex
            ? RoleManager.Instance.SelfData.Avatar[site]
            : RoleManager.Instance.GetDefaultItems(gender)[site];

        // For the same gender, an empty slot falls back to the player's DefaultAvatar entry for
        // that site.
        id = id == 0 && bSameSex
            ? RoleManager.Instance.SelfData.DefaultAvatar[site]
            : id;

        // Nothing is changed when the deleted item is what the slot would be restored to.
        if (id != shopItem.ID) {
            // An empty site 0 switches to site 2, and a nonzero site 3 item is also put back.
            // Sites 2 and 3 with nothing to restore fall back to site 0.
            if (site == 0 && id == 0) {
                site = 2;
                id = bSameSex
                    ? RoleManager.Instance.SelfData.Avatar[2]
                    : RoleManager.Instance.GetDefaultItems(gender)[2];
                
                int externalID = bSameSex
                    ? RoleManager.Instance.SelfData.Avatar[3]
                    : RoleManager.Instance.GetDefaultItems(gender)[3];
                
                if (externalID != 0) {
                    RoleManager.Instance.Extra.ChangePart(3, externalID);
                }

            } else if (site == 2 || site == 3) {
                if (id == 0) {
                    site = 0;
                    id = bSameSex
                    ? RoleManager.Instance.SelfData.Avatar[0]
                    : RoleManager.Instance.GetDefaultItems(gender)[0];
                }
            }

            // Both the preview character and SelfData.Avatar are updated, so onShopBuyRes later
            // compares them as equal for this slot.
            RoleManager.Instance.Extra.ChangePart(site, id);

            //额外换装的时候需要修改自身的avatar信息
            RoleManager.Instance.SelfData.Avatar[site] = id;
        }
    }

    /// <summary>
    /// With both totals nonzero the two-price panel is shown. Otherwise the single-price panel
    /// shows diamonds when nonzero, else gold, and hides the price and icon when both are 0. The
    /// repos argument only controls the scroll reset.
    /// </summary>
    private void UpdateCart(bool repos = false) {
        grid.Reposition();

        if (_CostDiamond != 0 && _CostGold != 0) {
            DoubleCost.SetActive(true);
            OneCost.SetActive(false);
            paymentDiamondPrice.text = _CostDiamond.ToString();
            goldPrice.text = _CostGold.ToString();
        } else {
            DoubleCost.SetActive(false);
            OneCost.SetActive(true);
            // These single-panel widgets are looked up by path on every call, not cached in
            // fields.
            var price = Helper.GetElement<UILabel>(OneCost, "Price/Label_dengji");
            var goldSpr = Helper.GetElement<UISprite>(OneCost, "Price/GoldSpr");
            var gemrSpr = Helper.GetElement<UISprite>(OneCost, "Price/GermSpr");

            if (_CostDiamond != 0) {
                price.text = _CostDiamond.ToString();
                price.gameObject.SetActive(true);
                gemrSpr.gameObject.SetActive(true);
                goldSpr.gameObject.SetActive(false);
            } else {
                price.text = _CostGold.ToString();
                gemrSpr.gameObject.SetActive(false);
                price.gameObject.SetActive(_CostGold != 0);
                goldSpr.gameObject.SetActive(_CostGold != 0);

            }
        }

        if (repos) {
            grid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
        }
    }

    /// <summary>
    /// The shared totals are zeroed before closing, so the next open starts from 0 unless other
    /// code sets them again.
    /// </summary>
    private void OnReturn() {
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        UIManager.CloseWindow(ConfigData.winName);
        _AskSelectItems.Clear();
    }
    /// <summary>
    /// CutoffCardValue is the chosen card's Value, which is deducted from diamonds. _CutOfItem is
    /// the chosen card, or null for none, and the row callbacks, OnPay and onShopBuyRes all read
    /// it.
    /// </summary>
    int CutoffCardValue = 0; Item _CutOfItem;
    /// <summary>
    /// Finds the chosen card by comparing the popup text with the strings built in Init, then
    /// applies the card, or clears it for the no-card entry.
    /// </summary>
    private void OnSelectCutoffCart() {
        int num = 0;
        // Starting from the undiscounted total keeps a deduction from being applied twice when
        // cards are chosen one after another.
        _CostDiamond = ShopDataManager.Instance.GermCutoffCost;

        if (UIPopupList.current.value.Equals(Helper.GetLanguage(9066))) {
            _CutOffCardId = 0;
            _CutOfItem = null;
            _CostDiamond = ShopDataManager.Instance.GermCutoffCost;
            _CostGold = ShopDataManager.Instance.GoldCutoffCost;
            cutoffCard.gameObject.SetActive(false);
            totalCutOffCard.gameObject.SetActive(true);
            totalCutOffCard.text = Helper.GetLanguage(9066);
            UpdateCart(false);
            return;
        }
        // The label is rebuilt with the current bag count, so if that count changed since Init, no
        // entry matches and nothing is applied.
        for (int i = 0; i < _CutoffItems.Count; i++) {
            num = BagDataManager.Instance.GetItemNum(_CutoffItems[i].ID);
            if (UIPopupList.current.value.Equals(_CutoffItems[i].UseTips + Helper.GetLanguage(9067) + num + Helper.GetLanguage(9068))) {
                //购物车为空时不能进行全折扣
                if (shoptype == 1) {
                    // When a check fails, the tip is shown and the loop breaks, leaving _CutOfItem
                    // and the labels as they were.
                    if (BabyManager.Instance.GetSavedItems(babyid).Count > 0) {
                        // A zero diamond total gives no total to deduct from, so the card is
                        // refused with tip 2217.
                        if (_CostDiamond == 0) {
                            TopUI.Instance.ShowTip(Helper.GetLanguage(2217), 0.5f);
                            break;
                        }
                        if (_CutoffItems.Count == 0) {
                            TopUI.Instance.ShowTip(Helper.GetLanguage(253), 0.5f);
                            break;
                        }
                    } else {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(254), 0.5f);
                        break;
                    }
                } else {
                    if (RoleManager.Instance.Cart.SaveItems.Count > 0) {
                        if (_CostDiamond == 0) {
                            TopUI.Instance.ShowTip(Helper.GetLanguage(2217), 0.5f);
                            break;
                        }
                        if (_CutoffItems.Count == 0) {
                            TopUI.Instance.ShowTip(Helper.GetLanguage(253), 0.5f);
                            break;
                        }
                    } else {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(254), 0.5f);
                        break;
                    }
                }
                cutoffCard.gameObject.SetActive(false);
                totalCutOffCard.gameObject.SetActive(true);
                totalCutOffCard.text = _CutoffItems[i].UseTips;
                _CutOffCardId = _CutoffItems[i].ID;
                CutoffCardValue = _CutoffItems[i].Value;
                _CutOfItem = _CutoffItems[i];
                // Below the Value2 threshold the card stays chosen but deducts nothing and its ID
                // is cleared; for example, a total of 300 with Value 50 becomes 250.
                if (_CutOfItem != null) {
                    if (_CostDiamond < _CutOfItem.Value2) {
                        _CutOffCardId = 0;
                    } else {
                        _CostDiamond -= CutoffCardValue;
                    }
                }
                UpdateCart(false);
                break;
            }
        }
    }

    /// <summary>
    /// Blocks repeated payment until a response arrives; both handlers clear it first, including on
    /// error.
    /// </summary>
    bool waiteMsg = false;
    /// <summary>
    /// Checks run in order: card threshold, gold, diamonds, then per-item rules. Any failure shows
    /// a tip or message box and sends nothing.
    /// </summary>
    private void OnPay() {
        if (waiteMsg)
            return;

        // OnPay refuses a chosen card whose Value2 threshold is not met, while the row callbacks
        // simply skip the deduction in that case.
        if (_CostDiamond != 0 && _CutOfItem != null) {
            if (ShopDataManager.Instance.GermCutoffCost < _CutOfItem.Value2) {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9070), 0.5f);
                return;
            }
        }

        // The VIP factor is applied only here, rounding down; for example, 1000 gold at 0.9 needs
        // 900.
        if (RoleManager.Instance.SelfData.Gold < Mathf.FloorToInt(_CostGold * cutOffGrade)) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f);
            return;
        }
        if (RoleManager.Instance.SelfData.Diamond < Mathf.FloorToInt(_CostDiamond * cutOffGrade)) {
            TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
            return;
        }
        if (shoptype == 1) {
            int num = BabyManager.Instance.GetSavedItems(babyid).Count;
            if (num == 0) {
                TopUI.Instance.ShowTip(Helper.GetLanguage(271), 0.5f);
                return;
            }
            foreach (int itemid in BabyManager.Instance.GetSavedItems(babyid)) {
                // Item types 22 and 23 skip the gender rule; any other item must fit both genders
                // or match the player's gender.
                if (ItemDataManager.Instance.GetItem(itemid).Type != 23 && ItemDataManager.Instance.GetItem(itemid).Type != 22 && ItemDataManager.CheckGender(itemid) != Gender.Both && ItemDataManager.CheckGender(itemid) != RoleManager.Instance.SelfData.Gender) {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(177), 0.5f);
                    return;
                }
                Item item = ItemDataManager.Instance.GetItem(itemid);
                BagData data = BagDataManager.Instance.GetBagItem(itemid);
                if (data.ID != 0) {
                    // For a suit already in the bag, data.Number minus server time is compared
                    // against 157680000, and reaching that value aborts the purchase with a
                    // message box.
                    if (item.BagType == (uint)ItemBagType.Suit && (data.Number - (uint)Client.Instance.ServerTime) >= 157680000) {
                        UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(176), item.Name));
                        return;
                    }
                }
                BabyAvatar avatar = BabyManager.Instance.GetBabyAvatar(itemid);
                // A baby avatar the player already has is checked against the same 157680000 limit
                // using its sec field.
                if (avatar != null && (avatar.sec - (uint)Client.Instance.ServerTime) >= 157680000) {
                    UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(176), item.Name));
                    return;
                }
                // A baby of the item's gender must exist, and its evol must be at least the item's
                // Value.
                BabyInfo info = BabyManager.Instance.GetBabyByGender((GENDER)item.Gender);
                if (info == null) {
                    TopUI.Instance.ShowTip(8435, 0.5f);
                    return;
                }
                if (info.evol < item.Value) {
                    TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(8436), item.Value), 0.5f);
                    return;
                }
            }
            // The flag is set just before sending so that a failed check above never leaves
            // payment blocked.
            waiteMsg = true;
            CS_PacketBabyAvatarBuyReq req = new CS_PacketBabyAvatarBuyReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_COUPLE_BABY_AVATAR_BUY;

            // The baby request carries only the selected shop IDs, not their counts.
            foreach (var item in _SelectItems) {
                req.pid.Add(item.Key);
            }
            Client.Instance._tcpClient.Channel.Send(req);
        } else {
            var num = RoleManager.Instance.Cart.SaveItems.Count;
            if (num == 0) {
                TopUI.Instance.ShowTip(Helper.GetLanguage(271), 0.5f);
                return;
            }
            // If the bag check for this many items returns true, the purchase stops with tip 2072.
            if (BagDataManager.Instance.CheckBagExtends(num)) {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2072), 0.5f);
                return;
            }
            foreach (int itemid in RoleManager.Instance.Cart.SaveItems) {
                if (ItemDataManager.Instance.GetItem(itemid).Type != 23 && ItemDataManager.Instance.GetItem(itemid).Type != 22 && ItemDataManager.CheckGender(itemid) != Gender.Both && ItemDataManager.CheckGender(itemid) != RoleManager.Instance.SelfData.Gender) {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(177), 0.5f);
                    return;
                }
                Item item = ItemDataManager.Instance.GetItem(itemid);
                BagData data = BagDataManager.Instance.GetBagItem(itemid);
                if (data.ID != 0) {
                    if (item.BagType == (uint)ItemBagType.Suit && (data.Number - (uint)Client.Instance.ServerTime) >= 157680000) {
                        UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(176), item.Name));
                        return;
                    }
                }
                BabyAvatar avatar = BabyManager.Instance.GetBabyAvatar(itemid);
                if (avatar != null && (avatar.sec - (uint)Client.Instance.ServerTime) >= 157680000) {
                    UIManager.OpenWindow("MessageBoxWindow", string.Format(Helper.GetLanguage(176), item.Name));
                    return;
                }
            }
            waiteMsg = true;
            CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_SHOP_BUY;
            ShopBatch shopBatch = new ShopBatch();

            // shopid and buycnt are parallel lists, so each shop ID and its count must be added at
            // the same index.
            foreach (KeyValuePair<int, int> item in _SelectItems) {
                if (!shopBatch.shopid.Contains(item.Key)) {
                    shopBatch.shopid.Add(item.Key);
                    shopBatch.buycnt.Add(item.Value);
                }
            }
            req.shopbatch = shopBatch;

            // The card's item ID is sent, or 0 when no card is chosen.
            req.itemcode = _CutOfItem == null ? 0 : _CutOfItem.ID;

            Client.Instance._tcpClient.Channel.Send(req);

            // A deferred callback is pushed under the "shop" key, which onShopBuyRes pops after a
            // successful purchase.
            Singleton<AliCollection>.Instance.Push("shop", () => {
                AliCollection.consumeForItems(Helper.GetLanguage(2087), req.shopbatch);
            });
        }
    }

    /// <summary>
    /// On failure it only reports the error code, leaving the cart and window unchanged.
    /// </summary>
    private void onShopBuyRes(MemoryStream ms) {
        waiteMsg = false;

        // The stream is rewound because deserialization reads from the current position.
        ms.Position = 0;
        var res = ProtoBuf.Serializer.Deserialize<CS_PacketItemShopBuyRes>(ms);
        if (res.res != ret_error_code.SUCCESS) {
            Helper.CheckServerErrorCode(res.res);
            return;
        }

        var idList = new List<int>();
        var numList = new List<int>();
        foreach (var pair in buyItems) {
            idList.Add(pair.Key);
            numList.Add(pair.Value);
        }
        PetManager.Instance.openPetResolve(idList, numList);

        // 穿戴购物车中已装备但未穿戴的装备
        int i = 0;
        int item = 0;
        // Slots where the preview character differs from SelfData are added too, so items
        // previewed but not worn are equipped as well.
        for (i = 0; i < (int)ItemParts.Total; i++) {
            item = RoleManager.Instance.Extra.Data.Avatar[i];
            if (RoleManager.Instance.SelfData.Avatar[i] != item) {
                idList.Add(item);
            }
        }

        int _type;
        // Each ID sends its own equip request. Suits equip each sub-item at its site, and vehicles
        // also update MountID or BaozuoID. Other types and zero IDs are skipped.
        foreach (var id in idList) {
            if (id == 0) { continue; }

            Item _item = ItemDataManager.Instance.GetItem(id);
            _type = _item.Type;

            if (_type == (int)ItemType.EQUIP) {
                RoleManager.Instance.SelfData.Avatar[_item.Site] = id;

                CS_PacketItemEquipReq equipReq = new CS_PacketItemEquipReq();
                equipReq.id1 = PacketID.ITEM_PROTOCOL;
                equipReq.id2 = PacketID2.ITEM_EQUIP;
                equipReq.itemcode = id;
                equipReq.inuse = true;
                Client.Instance._tcpClient.Channel.Send(equipReq);
            } else if (_type == (int)ItemType.SUIT) {
                // 需要分部位换装
                foreach (int subID in _item.SubItems) {
                    Item subItem = ItemDataManager.Instance.GetItem(subID);
                    RoleManager.Instance.SelfData.Avatar[subItem.Site] = subID;

                    CS_PacketItemEquipReq equipReq = new CS_PacketItemEquipReq();
                    equipReq.id1 = PacketID.ITEM_PROTOCOL;
                    equipReq.id2 = PacketID2.ITEM_EQUIP;
                    equipReq.itemcode = subID;
                    equipReq.inuse = true;
                    Client.Instance._tcpClient.Channel.Send(equipReq);
                }
            } else if (_type == (int)ItemType.CHARGINGITEM) {
                if (_item.SubType == (int)EquipCategory.VEHICLE_SURFACE) {
                    RoleManager.Instance.SelfData.MountID = id;
                } else if (_item.SubType == (int)EquipCategory.VEHICLE_SKY) {
                    RoleManager.Instance.SelfData.BaozuoID = id;
                }

                CS_PacketItemEquipReq equipReq = new CS_PacketItemEquipReq();
                equipReq.id1 = PacketID.ITEM_PROTOCOL;
                equipReq.id2 = PacketID2.ITEM_EQUIP;
                equipReq.itemcode = id;
                equipReq.inuse = true;
                Client.Instance._tcpClient.Channel.Send(equipReq);
            }
        }

        // 使用全场折扣卡
        if (_CutOfItem != null) {
            // Takes one card out of the bag locally and tells listeners to show the discount state
            // with true.
            BagDataManager.Instance.UseItem(_CutOfItem.ID, 1);
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(
                MsgHandle.MH_ShowDiscountCart
                , MsgAction.MA_ShowDiscountCart
                , new object[] { true });
        }

        // Pops the callback pushed under "shop" in OnPay.
        Singleton<AliCollection>.Instance.Pop("shop");
        TopUI.Instance.ShowTip(Helper.GetLanguage(9072), 0.5f);
        // The card list and popup are cleared, then _CutoffItems is reloaded from ItemDataManager
        // after the window closes, although Init reads from BagDataManager again on the next open.
        _CutoffItems.Clear();
        popUpList.items.Clear();

        // Clears the cart, the stored counts and the shared totals, then broadcasts MA_SaveCartBuy
        // so other views can react.
        RoleManager.Instance.Cart.SaveItems.Clear();
        ShopDataManager.Instance.SelectShopItemNums.Clear();
        UIManager.CloseWindow(ConfigData.winName);
        _CutoffItems = ItemDataManager.Instance.GetItems((int)ShopGroup.ShopGroup_Jump, (int)JumpType.JUMP_EQUIVALENCE);
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy, new object[0]);
    }

    /// <summary>
    /// On success it asks the server for the baby's avatar unlock list, covering saved items not
    /// among the baby's defaults, and then clears the cart state the same way the role path does.
    /// </summary>
    private void onBabyAvatarBuyRes(MemoryStream ms) {
        waiteMsg = false;

        ms.Position = 0;
        var res = ProtoBuf.Serializer.Deserialize<CS_PacketBabyAvatarBuyRes>(ms);
        if (res.res != ret_error_code.SUCCESS) {
            Helper.CheckServerErrorCode(res.res);
            return;
        }
        //退出此页面，请求Avatar解锁列表
        CS_PacketBabyAvatarReq req = new CS_PacketBabyAvatarReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_AVATAR;
        req.babyid = babyid;
        // savelist is the list passed in OnOpen, with deleted rows already removed by
        // OnCartItemDelete.
        for (int i = 0; i < savelist.Count; i++) {
            if (!BabyManager.Instance.GetBaby(babyid).defaultavatar.Contains(savelist[i])) {
                req.itemcode.Add(savelist[i]);
            }
        }
        Client.Instance._tcpClient.Channel.Send(req);
        // The baby's saved items are cleared only after the request is built from savelist.
        BabyManager.Instance.ClearSavedItems(babyid);
        TopUI.Instance.ShowTip(Helper.GetLanguage(9072), 0.5f);
        RoleManager.Instance.Cart.SaveItems.Clear();
        ShopDataManager.Instance.SelectShopItemNums.Clear();
        UIManager.CloseWindow(ConfigData.winName);
        _CutoffItems = ItemDataManager.Instance.GetItems((int)ShopGroup.ShopGroup_Jump, (int)JumpType.JUMP_EQUIVALENCE);
        ShopDataManager.Instance.GermCutoffCost = 0;
        ShopDataManager.Instance.GoldCutoffCost = 0;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy, new object[0]);
    }
}
