/*
 * Runs the shop screen: OnOpen wires its buttons and three shop panels, then SwitchShop shows one
 * panel, chosen from the open parameters or the selector toggles. The badge counts on the cart and
 * save buttons come from RoleManager.Instance.Cart and are refreshed by OnRefreshCartNum whenever
 * the MH_Shop messages registered in OnInit are dispatched. OnSelectItem puts items on the
 * RoleManager.Instance.Extra preview model, and AddSaveItem records sale items in the save list.
 * onBtnSaveClicked either opens CartSaveWindow or commits changed parts to the server with equip
 * requests, reverting the rest of the preview. Leaving for another shop or going back asks for
 * confirmation when the cart or save list holds items, then clears both lists and
 * ShopDataManager.Instance.SelectShopItemNums.
 */
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using System.IO;
using Common;
using UnityEngine;

/// <summary>
/// OnInit and OnDestroy add and remove the message and packet handlers, so they live as long as the
/// window object. OnOpen and OnClose set up and undo the scene around each showing: the role board,
/// the top bar and the main camera.
/// </summary>
public class ShopWindow : UIWindow
{
    private ShopNormal shopNormal;//装备商城
    private ShopBoutique shopBoutique;//精品商城
    private ShopSale shopSale;//特卖商场
    /// <summary>
    /// Declared as ShopNormal but may hold any of the three panels, so ShopBoutique and ShopSale
    /// must derive from ShopNormal. Only SwitchShop assigns it. OnOpen always calls SwitchShop, so
    /// it is set before any button handler runs.
    /// </summary>
    private ShopNormal currentShop;//当前商店
    private UIButton returnbtn;
    private UIButton bag;//背包
    private UIButton cart;//购物车
    /// <summary>
    /// The label's parent object is the red badge, which is hidden while the cart is empty. OnOpen
    /// and OnRefreshCartNum apply the same rule.
    /// </summary>
    private UILabel buyNumLab;//购物车里的东西数量
    private UIButton saveBtn;//试装区
    private UILabel saveNumLab;//试装区的东西数量
    /// <summary>
    /// 提示效果用:选中试装区的东西后,按钮缩放来提示玩家
    /// </summary>
    private TweenScale _Tween;
    private UIButton _btnOtherShop;
    private GameObject _layerOtherShop;
    private GameObject _maskOtherShop;
    private UIToggle _toggleShopNormal;
    private UIToggle _toggleShopBoutique;
    private UIToggle _toggleShopSale;
    private UIButton _btnConstellation;
    private UIButton _btnMysterious;

    private GameObject _bg1;
    private GameObject _bg2;

    private UILabel _labelShopTitle;

    /// <summary>
    /// Only OnRefreshItem changes this counter, and nothing resets it. The first two objects passed
    /// in are kept; later calls only raise the count.
    /// </summary>
    private int shopItemIdx = 1;
    private GameObject firstShopItem;
    private GameObject shopItem2;
    public Item _PutOnFineItem;
    /// <summary>
    /// 下单动画的FlyPanel
    /// </summary>
    public GameObject _FlyPanel;
    /// <summary>
    /// Gender the shop is currently showing, first copied from the player in OnOpen. When it
    /// differs from SelfData.Gender, try-ons are previewed only. AddSaveItem records nothing and
    /// onBtnSaveClicked refuses to run.
    /// </summary>
    public Gender _Gender;
    /// <summary>
    /// The three MH_Shop actions all lead to OnRefreshCartNum, so any cart or save list change
    /// announced through ClientMsgDispatcher refreshes the badges. The three Zhekou packets go to
    /// the TCP dispatcher's handlers below.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_Shop, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_CartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy, OnRefreshCartNum);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_INFO, OnZhekouItemsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_BUY, OnZhekouBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_UPDATE, OnZhekouUpdateRes);
        
        // Paired with the dispatch of false in OnDestroy, so listeners see the discount cart as
        // shown only while this window exists.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, new object[] { true });
        base.OnInit();
    }



    /// <summary>
    /// Every Unregister must pass the same handle, action and method group as its Register in
    /// OnInit; a mismatch would leave a handler pointing at a destroyed window.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_Shop, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_CartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy, OnRefreshCartNum);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_INFO, OnZhekouItemsRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_BUY, OnZhekouBuyRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_UPDATE, OnZhekouUpdateRes);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, new object[] { false });
        base.OnDestroy();
    }

    /// <summary>
    /// 每次打开都要刷物品
    /// </summary>
    public virtual void OnRefreshItem(GameObject go, object data)
    {
        // Example: the first call stores go in firstShopItem and the second in shopItem2. The
        // third and later calls only increase shopItemIdx.
        if (shopItemIdx == 1)
        {
            firstShopItem = go;
        }
        else if (shopItemIdx == 2)
        {
            shopItem2 = go;
        }
        shopItemIdx++;
    }
    /// <summary>
    /// Counts OnSelectItem calls. On every tenth call it is reset to 0 and unused assets are
    /// unloaded.
    /// </summary>
    protected int times;

    /// <summary>
    /// The children must be looked up and the panels assigned before the shop is chosen, because
    /// SwitchShop uses cart, saveBtn, the backgrounds, the title label and all three panels.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        UIManager.OpenWindow("RoleBoardWindow");
        TopUI.Instance.Show(new TopName[] { TopName.Riches, TopName.HorseLamp });
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[] { true });

        //商城背景切换
        _bg1 = GetChild("BG1");
        _bg2 = GetChild("BG2");
        _labelShopTitle = this.GetChildComponent<UILabel>("Mask/TopLeft/Label_zi");

        returnbtn = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");
        bag = Helper.GetElement<UIButton>(_root, "Mask/BottomRight/Bag");
        cart = Helper.GetElement<UIButton>(_root, "Mask/LeftBottom/Cart");
        buyNumLab = Helper.GetElement<UILabel>(cart.gameObject, "redSpr/num");
        // The badge shows only for a non-zero count. An empty cart hides the red sprite, and the
        // label text still becomes "0".
        buyNumLab.transform.parent.gameObject.SetActive(RoleManager.Instance.Cart.CartItems.Count == 0 ? false : true);
        buyNumLab.text = RoleManager.Instance.Cart.CartItems.Count.ToString();
        saveBtn = this.GetChildComponent<UIButton>("Mask/LeftBottom/btn_save");
        saveNumLab = Helper.GetElement<UILabel>(saveBtn.gameObject, "redSpr/num");
        saveNumLab.transform.parent.gameObject.SetActive(RoleManager.Instance.Cart.SaveItems.Count == 0 ? false : true);
        saveNumLab.text = RoleManager.Instance.Cart.SaveItems.Count.ToString();
        _FlyPanel = GetChild("Mask/LeftBottom/Cart/FlyPanel");
        EventDelegate.Add(returnbtn.onClick, OnReturn);
        EventDelegate.Add(bag.onClick, OnBag);
        EventDelegate.Add(cart.onClick, OnBtnCartClicked);
        EventDelegate.Add(saveBtn.onClick, onBtnSaveClicked);

        shopNormal = this.GetChildComponent<ShopNormal>("Mask/BottomRight/ShopNormal");
        // Each panel gets a back-reference to this window and starts hidden; SwitchShop later
        // activates exactly one of them.
        shopNormal.m_Shop = this;
        shopNormal.gameObject.SetActive(false);
        shopBoutique = this.GetChildComponent<ShopBoutique>("Mask/BottomRight/ShopBoutique");
        shopBoutique.m_Shop = this;
        shopBoutique.gameObject.SetActive(false);
        shopSale = this.GetChildComponent<ShopSale>("Mask/BottomRight/ShopSale");
        shopSale.m_Shop = this;
        shopSale.gameObject.SetActive(false);

        //选择商城
        _btnOtherShop = this.GetChildComponent<UIButton>("Mask/SelectShop/Left/BtnOtherShop");
        EventDelegate.Add(_btnOtherShop.onClick, OnOterShopClicked);
        _toggleShopNormal = this.GetChildComponent<UIToggle>("Mask/SelectShop/Left/LayerOtherShop/layer/ToggleShopNormal");
        EventDelegate.Add(_toggleShopNormal.onChange, OnShopChange);
        _toggleShopBoutique = this.GetChildComponent<UIToggle>("Mask/SelectShop/Left/LayerOtherShop/layer/ToggleShopBoutique");
        EventDelegate.Add(_toggleShopBoutique.onChange, OnShopChange);
        _toggleShopSale = this.GetChildComponent<UIToggle>("Mask/SelectShop/Left/LayerOtherShop/layer/ToggleShopSale");
        EventDelegate.Add(_toggleShopSale.onChange, OnShopChange);
        _btnConstellation = this.GetChildComponent<UIButton>("Mask/SelectShop/Left/LayerOtherShop/layer/BtnConstellation");
        EventDelegate.Add(_btnConstellation.onClick, OnConstellation);
        _btnMysterious = this.GetChildComponent<UIButton>("Mask/SelectShop/Left/LayerOtherShop/layer/BtnMysterious");
        EventDelegate.Add(_btnMysterious.onClick, OnMysterious);

        _Gender = RoleManager.Instance.SelfData.Gender;

        // pars[0] must be a boxed int: 1 normal, 2 boutique, 3 sale. Example: pars {2} sets only
        // the boutique toggle and calls SwitchShop(2). A value such as 5 sets no toggle, and
        // SwitchShop falls back to the normal shop. With no parameters the normal shop is used.
        if (pars.Length > 0)
        {
            int shopType = (int)pars[0];
            if (shopType==1)
            {
                _toggleShopNormal.value = true;
                _toggleShopBoutique.value = false;
                _toggleShopSale.value = false;
            }
            else if (shopType==2)
            {
                _toggleShopNormal.value = false;
                _toggleShopBoutique.value = true;
                _toggleShopSale.value = false;
            }
            else if (shopType == 3)
            {
                _toggleShopNormal.value = false;
                _toggleShopBoutique.value = false;
                _toggleShopSale.value = true;
            }
            // This path opens the sale shop directly, without the cart confirmation that
            // OnShopChange shows when the player picks it.
            SwitchShop(shopType);
        }
        else
        {
            _toggleShopNormal.value = true;
            SwitchShop(1);
        }
        
        

        _maskOtherShop = GetChild("Mask/SelectShop/Left/LayerOtherShop/OtherShopMask");
        UIEventListener.Get(_maskOtherShop).onClick = HideShopSelect;

        _layerOtherShop = GetChild("Mask/SelectShop/Left/LayerOtherShop/layer");



        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[] { true });

        //当打开商城时，帮助信息里配置的文件跳转进来时，需要显示对应的页面
        TraceWindowType windowType;
        // An optional second parameter names the page to show. It is passed to the frame timer, so
        // DoChangePage receives it as its pars[0].
        if (pars.Length>1)
        {
            windowType = (TraceWindowType)(int)pars[1];
            //因为这个窗口的打开不是使用统一的打开方式，多一个延时吧
            Singleton<TimerManager>.Instance.AddFarmeTimer(1, DoChangePage, windowType);
        }

    }

    /// <summary>
    /// After SwitchShop only currentShop is active, so in practice one panel receives the page
    /// change. The activeSelf checks skip hidden panels.
    /// </summary>
    private void DoChangePage(object[] pars)
    {
        TraceWindowType windowType = (TraceWindowType)(int)pars[0];
        if (shopNormal.gameObject.activeSelf)
        {
            shopNormal.DoChangePage(windowType);
        }
        if (shopBoutique.gameObject.activeSelf)
        {
            shopBoutique.DoChangePage(windowType);
        }
        if (shopSale.gameObject.activeSelf)
        {
            shopSale.DoChangePage(windowType);
        }
    }

    /// <summary>
    /// Undoes OnOpen: closes RoleBoardWindow, dispatches MA_Hide with false to bring the main
    /// camera back, and frees assets the shop loaded.
    /// </summary>
    protected override void OnClose()
    {
        NameBoradController2.Instance.Show();
        UIManager.CloseWindow("RoleBoardWindow", true);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, new object[] { false });
        ResourceManager.UnloadUnusedAssets();
    }
    /// <summary>
    /// Shows the click-catching mask and slides the selector layer to x = 0 over 0.3 seconds.
    /// HideShopSelect slides it back to x = -120. Any running tween is stopped first so two moves
    /// never fight over the layer.
    /// </summary>
    private void OnOterShopClicked()
    {
        _maskOtherShop.SetActive(true);
        iTween.stop(_layerOtherShop);
        iTween.moveTo(_layerOtherShop, 0.3f, 0f, new Vector3(0, 0, 0), iTween.EasingType.easeOutQuart);
    }
    #region Shop相关
    /// <summary>
    /// 商店类型切换
    /// </summary>
    private void OnShopChange()
    {
        if (_toggleShopNormal.value==true)
        {
            SwitchShop(1);
        }
        else if (_toggleShopBoutique.value==true)
        {
            SwitchShop(2);
        }
        else if(_toggleShopSale.value==true)
        {
            if (RoleManager.Instance.Cart.CartItems.Count != 0 && RoleManager.Instance.Cart.SaveItems.Count != 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(461), new OnBoolChange(SwitchZhekouShop));
                return;
            }
            else if (RoleManager.Instance.Cart.CartItems.Count != 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(179), new OnBoolChange(SwitchZhekouShop));
                return;
            }
            else if (RoleManager.Instance.Cart.SaveItems.Count != 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(460), new OnBoolChange(SwitchZhekouShop));
                return;
            }
            else
            {
                SwitchZhekouShop(true);
            }
        }

        HideShopSelect(null);
    }

    private void HideShopSelect(GameObject _ob)
    {
        _maskOtherShop.SetActive(false);
        iTween.stop(_layerOtherShop);
        iTween.moveTo(_layerOtherShop, 0.3f, 0f, new Vector3(-120, 0, 0), iTween.EasingType.easeInQuart);
    }

    /// <summary>
    /// Confirmation callback; only a true answer acts. OnRefresh runs on the panel being left,
    /// because currentShop is still that panel until SwitchShop(3) replaces it. The cart, the save
    /// list and the selected counts are emptied before the sale shop appears.
    /// </summary>
    private void SwitchZhekouShop(bool b)
    {
        if (b)
        {
            currentShop.OnRefresh();
            RoleManager.Instance.Cart.CartItems.Clear();
            RoleManager.Instance.Cart.SaveItems.Clear();
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            SwitchShop(3);
        }
    }

    /// <summary>
    /// 切换商城
    /// </summary>
    /// <param name="shoptype">商城类型 1:正常商城 2:精品商城 3:特惠商城</param>
    private void SwitchShop(int shoptype)
    {
        shopNormal.gameObject.SetActive(false);
        shopBoutique.gameObject.SetActive(false);
        shopSale.gameObject.SetActive(false);

        if (shoptype == 2)
        {
            currentShop = shopBoutique;
            cart.gameObject.SetActive(true);
            saveBtn.gameObject.SetActive(true);
            _bg1.SetActive(false);
            _bg2.SetActive(true);
            _labelShopTitle.text = Helper.GetLanguage(8068);
        }
        else if(shoptype==3)
        {
            currentShop = shopSale;
            cart.gameObject.SetActive(false);
            saveBtn.gameObject.SetActive(false);
            // Sent every time the sale shop is shown, not only the first time.
            GetZhekouItemsReq();
            _bg1.SetActive(false);
            _bg2.SetActive(true);
            _labelShopTitle.text = Helper.GetLanguage(8086);
        }
        else
        {
            currentShop = shopNormal;
            cart.gameObject.SetActive(true);
            saveBtn.gameObject.SetActive(true);
            _bg1.SetActive(true);
            _bg2.SetActive(false);
            _labelShopTitle.text = Helper.GetLanguage(8067);
        }
        // The male button is hidden when the shop shows a boy and the female button when it shows
        // a girl, so only the button for switching to the other gender stays visible.
        currentShop.male.gameObject.SetActive(_Gender == Gender.Boy ? false : true);
        currentShop.female.gameObject.SetActive(_Gender == Gender.Girl ? false : true);
        currentShop.gameObject.SetActive(true);
        // A panel still set to a specific gender other than the window's is switched over.
        // Example: window Girl, panel Boy calls OnFemale. Any gender other than Boy takes the
        // OnFemale branch, and a panel set to Common is left alone.
        if (currentShop._Gender != Gender.Common && currentShop._Gender != _Gender)
        {
            if (_Gender == Gender.Boy)
            {
                currentShop.OnMale();
            }
            else
            {
                currentShop.OnFemale();
            }
        }
    }
    /// <summary>
    /// 切换到占星商店确定
    /// </summary>
    private void OnConstellation()
    {
        if (RoleManager.Instance.Cart.CartItems.Count != 0 && RoleManager.Instance.Cart.SaveItems.Count != 0)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(461), new OnBoolChange(GoConstellation));
        }
        else if (RoleManager.Instance.Cart.CartItems.Count != 0)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(179), new OnBoolChange(GoConstellation));
        }
        else if (RoleManager.Instance.Cart.SaveItems.Count != 0)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(460), new OnBoolChange(GoConstellation));
        }
        else
        {
            GoConstellation(true);
        }
        
    }
    /// <summary>
    /// 切换到占星商店
    /// </summary>
    /// <param name="b"></param>
    private void GoConstellation(bool b)
    {
        if (b)
        {
            RoleManager.Instance.Cart.CartItems.Clear();
            RoleManager.Instance.Cart.SaveItems.Clear();
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            UIManager.OpenWindow(UINames.ConstellationShopWindow.ToString());
        }
    }
    /// <summary>
    /// 切换都神秘商人商店确定
    /// </summary>
    private void OnMysterious()
    {
        if (RoleManager.Instance.Cart.CartItems.Count != 0 && RoleManager.Instance.Cart.SaveItems.Count != 0)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(461), new OnBoolChange(GoMysterious));
        }
        else if (RoleManager.Instance.Cart.CartItems.Count != 0)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(179), new OnBoolChange(GoMysterious));
        }
        else if (RoleManager.Instance.Cart.SaveItems.Count != 0)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(460), new OnBoolChange(GoMysterious));
        }
        else
        {
            GoMysterious(true);
        }
    }
    /// <summary>
    /// 切换都神秘商人商店
    /// </summary>
    /// <param name="b"></param>
    private void GoMysterious(bool b)
    {
        if (b)
        {
            RoleManager.Instance.Cart.CartItems.Clear();
            RoleManager.Instance.Cart.SaveItems.Clear();
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            UIManager.OpenWindow(UINames.MysteryShopWindow.ToString());
        }
    }

    //切换事件，清空购物车和试戴区的物品
    private void OnReturn()
    {
        if (!Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            if (RoleManager.Instance.Cart.CartItems.Count != 0 && RoleManager.Instance.Cart.SaveItems.Count != 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(461), new OnBoolChange(ReturnCallBack));
            }
            else if (RoleManager.Instance.Cart.CartItems.Count != 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(179), new OnBoolChange(ReturnCallBack));
            }
            else if (RoleManager.Instance.Cart.SaveItems.Count != 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(460), new OnBoolChange(ReturnCallBack));
            }
            else
            {
                RoleManager.Instance.Cart.CartItems.Clear();
                RoleManager.Instance.Cart.SaveItems.Clear();
                ShopDataManager.Instance.SelectShopItemNums.Clear();
                UIManager.ReturnOpenWindow();
            }
        }
        else
        {
            RoleManager.Instance.Cart.CartItems.Clear();
            RoleManager.Instance.Cart.SaveItems.Clear();
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            UIManager.ReturnOpenWindow();
        }
    }
    private void OnBag()
    {
        UIManager.OpenWindow(UINames.BagWindow.ToString());
    }
    /// <summary>
    /// Runs only on a confirmed answer. It empties the lists through ClearCart and ClearSave,
    /// whereas the unprompted paths in OnReturn call Clear on the lists themselves.
    /// </summary>
    private void ReturnCallBack(bool b)
    {
        if (b)
        {
            RoleManager.Instance.Cart.ClearCart();
            RoleManager.Instance.Cart.ClearSave();
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            UIManager.ReturnOpenWindow();
        }
    }
    /// <summary>
    /// An empty cart shows a short tip instead of opening CartWindow. Otherwise the window is
    /// opened with the argument 0.
    /// </summary>
    private void OnBtnCartClicked()
    {
        if (RoleManager.Instance.Cart.CartItems.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2092), 0.5f);
            return;
        }
        UIManager.OpenWindow(UINames.CartWindow.ToString(), 0);
    }
    /// <summary>
    /// Refuses while the shop shows the other gender. The preview's fly state is captured first so
    /// the idle animation can be chosen afterwards. A non-empty save list reverts non-sale parts on
    /// the preview and opens CartSaveWindow. An empty one commits changed sale or owned parts and
    /// the mount to the server and reverts the other parts. Both paths then replay an idle
    /// animation and stop the save button pulse.
    /// </summary>
    private void onBtnSaveClicked()
    {
        if (_Gender != RoleManager.Instance.SelfData.Gender)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(8230), 0.5f);//当前界面性别不能进行试穿哦！
            return;
        }

        bool oldFly = RoleManager.Instance.Extra.Data.CanFly();
        if (RoleManager.Instance.Cart.SaveItems.Count > 0)
        {
            // Walks the 18 avatar slots of the preview model; a code of 0 means the slot is empty.
            for (int i = 0; i < 18; i++)
            { 
                int itemCode=RoleManager.Instance.Extra.Data.Avatar[i];
                if(itemCode==0)
                {
                    continue;
                }
                ShopItem sItem = ShopDataManager.Instance.GetItemByItemId(itemCode);//判断物品是不是外部商店中的
                // Sale items stay on the preview for CartSaveWindow; any other item is replaced by
                // what the player would normally wear at that site.
                if (!sItem.Sale)
                {
                    bool sameGender = _Gender == RoleManager.Instance.SelfData.Gender;
                    int site = ItemDataManager.Instance.GetItem(itemCode).Site;
                    // Replacement rule: with the same gender, the player's own part is used,
                    // falling back to DefaultAvatar when that part is 0. With a different gender,
                    // the gender's default item is used even if it is 0. Example: same gender,
                    // Avatar[site] = 0, DefaultAvatar[site] = 5 gives 5.
                    int avatar = sameGender ? RoleManager.Instance.SelfData.Avatar[site] : RoleManager.Instance.GetDefaultItems(_Gender)[site]; 
                    avatar = (avatar != 0 || !sameGender) ? avatar : RoleManager.Instance.SelfData.DefaultAvatar[site];
                    if (avatar != itemCode)
                    {
                        // A coat whose replacement is 0 cannot be restored as a coat, so the pant
                        // site is restored instead, plus the shoes when they are non-zero.
                        // Example: the replacement coat is 0 and the pant code is 7, so
                        // ChangePart(Pant, 7) runs below.
                        if (site == (int)RolePart.Coat && avatar == 0)
                        {
                            site = (int)RolePart.Pant;
                            avatar = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Pant] : RoleManager.Instance.GetDefaultItems(_Gender)[(int)RolePart.Pant]; 
                            int shoes = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Shoes] : RoleManager.Instance.GetDefaultItems(_Gender)[(int)RolePart.Shoes]; 
                            if (shoes != 0)
                            {
                                RoleManager.Instance.Extra.ChangePart((int)RolePart.Shoes, shoes);
                            }
                        }
                        else if (site == (int)RolePart.Pant || site == (int)RolePart.Shoes)
                        {
                            if (avatar == 0)
                            {
                                site = (int)RolePart.Coat;
                                avatar = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Coat] : RoleManager.Instance.GetDefaultItems(_Gender)[(int)RolePart.Coat];
                            }
                        }
                        RoleManager.Instance.Extra.ChangePart(site, avatar);
                    }
                }
            }
            UIManager.OpenWindow(UINames.CartSaveWindow.ToString());
        }
        else
        {
            //服务器新规则，试穿[特惠商城物品的时候需要立刻请求服务器换装]
            //特惠商城，物品穿戴
            //换上去的时候检测，是否包含在了特惠商城的携带列表里，如果没有，那么发送换装指令
            //在特惠商城最后结算的时候（就是点击购买按钮的时候），把最新的携带列表一起发送过去，让服务器检查并修改
            //穿戴而不保存再点出来的时候，要检查是否包含在了特惠商城的携带列表里，因为外部物品换戴不会影响携带列表
            bool hasChangeCloth = false;
            // Set when a non-sale item that is neither owned nor the site's default is found and
            // reverted. This tells the player that the unsaved try-on will not last.
            bool allSaled = false;
            for (int i = 0; i < 18; i++)
            {
                int itemCode = RoleManager.Instance.Extra.Data.Avatar[i];
                // Skipped only when the slot is empty both on the preview and on the player. An
                // item removed on the preview still needs committing.
                if (itemCode == 0 && RoleManager.Instance.SelfData.Avatar[i]==0)
                {
                    continue;
                }
                ShopItem sItem = ShopDataManager.Instance.GetItemByItemId(itemCode);//判断物品是不是外部商店中的
                // A slot that differs from what the player wears is committed only for sale items
                // or items in the bag. SelfData is updated locally and a CS_PacketItemEquipReq
                // with inuse true is sent for that code.
                if (RoleManager.Instance.SelfData.Avatar[i] != itemCode)
                {
                    if (sItem.Sale || BagDataManager.Instance.CheckHasItem(itemCode))
                    {
                        hasChangeCloth = true;
                        RoleManager.Instance.SelfData.Avatar[i] = itemCode;
                        CS_PacketItemEquipReq p = new CS_PacketItemEquipReq();
                        p.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
                        p.id2 = BELROREN.PacketID2.ITEM_EQUIP;
                        p.itemcode = itemCode;
                        p.inuse = true;
                        Singleton<Client>.Instance._tcpClient.Channel.Send(p);
                    }
                }
                // Non-sale items that are owned or equal the player's default for the site are
                // kept. Every other non-sale item is logged, flagged in allSaled and reverted with
                // the same rules as the branch above.
                if (!sItem.Sale)
                {
                    if (BagDataManager.Instance.CheckHasItem(itemCode))
                    {
                        continue;
                    }
                    int site = ItemDataManager.Instance.GetItem(itemCode).Site;
                    if (itemCode == RoleManager.Instance.SelfData.DefaultAvatar[site])
                    {
                        continue;
                    }
                    Debugger.LogError(ItemDataManager.Instance.GetItem(itemCode).Name);
                    // Every site sets allSaled except one that equals RolePart.Fly plus
                    // RolePart.Shield.
                    if (!(site > (int)RolePart.Fly && site - (int)RolePart.Fly == (int)RolePart.Shield))
                    {
                        allSaled = true;
                    }
                    bool sameGender = _Gender == RoleManager.Instance.SelfData.Gender;
                    int avatar = sameGender ? RoleManager.Instance.SelfData.Avatar[site] : RoleManager.Instance.GetDefaultItems(_Gender)[site];
                    avatar = (avatar != 0 || !sameGender) ? avatar : RoleManager.Instance.SelfData.DefaultAvatar[site];
                    if (avatar != itemCode)
                    {
                        if (site == (int)RolePart.Coat && avatar == 0)
                        {
                            site = (int)RolePart.Pant;
                            avatar = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Pant] : RoleManager.Instance.GetDefaultItems(_Gender)[(int)RolePart.Pant];
                            int shoes = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Shoes] : RoleManager.Instance.GetDefaultItems(_Gender)[(int)RolePart.Shoes];
                            if (shoes != 0)
                            {
                                RoleManager.Instance.Extra.ChangePart((int)RolePart.Shoes, shoes);
                            }
                        }
                        else if (site == (int)RolePart.Pant || site == (int)RolePart.Shoes)
                        {
                            if (avatar == 0)
                            {
                                site = (int)RolePart.Coat;
                                avatar = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Coat] : RoleManager.Instance.GetDefaultItems(_Gender)[(int)RolePart.Coat];
                            }
                        }
                        RoleManager.Instance.Extra.ChangePart(site, avatar);
                    }
                }
            }

            // The mount is handled outside the slot loop. A different preview mount is committed
            // when it is a sale item or owned, with the same equip request as a part.
            if (RoleManager.Instance.SelfData.MountID != RoleManager.Instance.Extra.MountID)
            {
                if (ShopDataManager.Instance.GetItemByItemId(RoleManager.Instance.Extra.MountID).Sale || BagDataManager.Instance.CheckHasItem(RoleManager.Instance.Extra.MountID))
                {
                    hasChangeCloth = true;
                    RoleManager.Instance.SelfData.MountID = RoleManager.Instance.Extra.MountID;
                    CS_PacketItemEquipReq p = new CS_PacketItemEquipReq();
                    p.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
                    p.id2 = BELROREN.PacketID2.ITEM_EQUIP;
                    p.itemcode = RoleManager.Instance.Extra.MountID;
                    p.inuse = true;
                    Singleton<Client>.Instance._tcpClient.Channel.Send(p);
                }
            }

            // The tip depends on two flags: whether anything was sent to the server, and whether
            // an unsaved item had to be reverted.
            if (hasChangeCloth)
            {
                if (allSaled)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(3056), 0.5f);//没有保存的物品下次还会消失，这样换戴真的有效吗？确认试装吧！
                }
                else
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2276), 0.5f);//试装成功
                }
            }
            else
            {
                if (allSaled)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(3057), 0.5f);//这个物品下次打开商店还会消失，拜托，确认一下真的不用保存吗？
                }
                else
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2277), 0.5f);//试装成功啦
                }
            }
        }
        // The idle animation is replayed after the parts change: a mount plays both rider and
        // mount idles, and a Baozuo plays the rider idle. Otherwise "fly" or "daiji001" plays only
        // when CanFly changed compared with the value taken before the changes.
        if (RoleManager.Instance.Extra.Mount)
        {
            MountAnimations mconfig = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
            RoleManager.Instance.Extra.PlayAnimation(mconfig.AnimationIdle);
            RoleManager.Instance.Extra.Mount.PlayAnimation(mconfig.MountAnimationIdle);
        }
        else if(RoleManager.Instance.Extra.Baozuo)
        {
            MountAnimations mconfig = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
            RoleManager.Instance.Extra.PlayAnimation(mconfig.AnimationIdle);
        }
        else
        {
            bool newFly = RoleManager.Instance.Extra.Data.CanFly();

            if (!oldFly && newFly)
            {
                RoleManager.Instance.Extra.PlayAnimation("fly");
            }
            else if (oldFly && !newFly)
            {
                RoleManager.Instance.Extra.PlayAnimation("daiji001");
            }
        }
        // Stops the save button pulse the same way OnRefreshCartNum does for an empty save list,
        // and puts the button back at scale 1.
        if(_Tween != null)
        {
            _Tween.ResetToBeginning();
        }
        UnityEngine.Object.Destroy(_Tween);
        saveBtn.transform.localScale = new Vector3(1f,1f,1f);
    }
    /// <summary>
    /// Runs for the three MH_Shop actions registered in OnInit. Both badges are refreshed, and
    /// while the save list has items the save button pulses through a ping-pong TweenScale from 1
    /// to 1.2 over 0.75 seconds.
    /// </summary>
    private void OnRefreshCartNum(params object[] pars)
    {
        buyNumLab.transform.parent.gameObject.SetActive(RoleManager.Instance.Cart.CartItems.Count == 0 ? false : true);
        buyNumLab.text = RoleManager.Instance.Cart.CartItems.Count.ToString();
        saveNumLab.transform.parent.gameObject.SetActive(RoleManager.Instance.Cart.SaveItems.Count == 0 ? false : true);
        saveNumLab.text = RoleManager.Instance.Cart.SaveItems.Count.ToString();

        if (RoleManager.Instance.Cart.SaveItems.Count > 0)
        {
            // Unity's bool test on a component is false once it is destroyed. This keeps a single
            // pulse running, yet lets a new one be added after an earlier pulse was destroyed.
            if (_Tween)
            {
                return;
            }
            _Tween = saveBtn.gameObject.AddComponent<TweenScale>();
            _Tween.duration = 0.75f;
            _Tween.from = Vector3.one;
            _Tween.to = new Vector3(1.2f, 1.2f, 1);
            _Tween.style = UITweener.Style.PingPong;
        }
        else
        {
            if (_Tween != null)
            {
                _Tween.ResetToBeginning();
            }
            UnityEngine.Object.Destroy(_Tween);
            saveBtn.transform.localScale = new Vector3(1f, 1f, 1f);
        }
    }

    /// <summary>
    /// Applies a clicked item to the preview model. RolePart items and mounts toggle off when
    /// already shown. Suits apply every sub item. Hair colour only changes for the matching sub
    /// type. Shader, Gesture and other types change nothing. After the switch, MA_SaveCartBuy is
    /// dispatched so OnRefreshCartNum updates the badges, and the unload counter advances.
    /// </summary>
    public virtual void OnSelectItem(object par)
    {
        if (par != null)
        {
            var item = par as Item;
            bool oldFly = RoleManager.Instance.Extra.Data.CanFly();
            switch (item.Type)
            {
                case (int)ItemType.RolePart:

                    // The part is already on the preview, so a click takes it off. It leaves the
                    // save list, and the site gets back what the player would normally wear, using
                    // the same fallback and coat/pant rules as onBtnSaveClicked.
                    if (RoleManager.Instance.Extra.Data.Avatar[item.Site] == item.ID)
                    {
                        if (RoleManager.Instance.Cart.SaveItems.Contains(item.ID))
                        {
                            RoleManager.Instance.Cart.SaveItems.Remove(item.ID);
                        }

                        bool sameGender = _Gender == RoleManager.Instance.SelfData.Gender;
                        int site = ItemDataManager.Instance.GetItem(item.ID).Site;
                        int avatar = sameGender ? RoleManager.Instance.SelfData.Avatar[site] : RoleManager.Instance.GetDefaultItems(_Gender)[site];
                        avatar = (avatar != 0 || !sameGender) ? avatar : RoleManager.Instance.SelfData.DefaultAvatar[site];
                        if (avatar != item.ID)
                        {
                            if (site == (int)RolePart.Coat && avatar == 0)
                            {
                                site = (int)RolePart.Pant;
                                avatar = sameGender? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Pant] : RoleManager.Instance.GetDefaultItems(_Gender)[(int)RolePart.Pant];
                                int shoes = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Shoes] : RoleManager.Instance.GetDefaultItems(_Gender)[(int)RolePart.Shoes];
                                if (shoes != 0)
                                {
                                    RoleManager.Instance.Extra.ChangePart((int)RolePart.Shoes, shoes);
                                }
                            }
                            else if (site == (int)RolePart.Pant || site == (int)RolePart.Shoes)
                            {
                                if (avatar == 0)
                                {
                                    site = (int)RolePart.Coat;
                                    avatar = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Coat] : RoleManager.Instance.GetDefaultItems(_Gender)[(int)RolePart.Coat]; 
                                }
                            }
                            RoleManager.Instance.Extra.ChangePart(site, avatar);
                        }
                    }
                    else
                    {
                        // A body-part animation plays only while the preview is not flying and the
                        // item cannot fly. It is picked by site: daiji008 for coat or body,
                        // daiji009 for pant or shoes, "head" for hair, face or EFFECT, and
                        // daiji010 for sites at or above Fly that fall through.
                        if (!oldFly && !item.CanFly)
                        {
                            if (item.Site < (int)RolePart.Fly)
                            {
                                RolePart itemPart = (RolePart)item.Site;
                                if (itemPart == RolePart.Coat || itemPart == RolePart.Body)
                                {
                                    RoleManager.Instance.Extra.PlayAnimation("daiji008");
                                }
                                else if (itemPart == RolePart.Pant || itemPart == RolePart.Shoes)
                                {
                                    RoleManager.Instance.Extra.PlayAnimation("daiji009");
                                }
                                else if (itemPart == RolePart.Hair || itemPart == RolePart.Face)
                                {
                                    RoleManager.Instance.Extra.PlayAnimation("head");
                                }
                            }
                            else if ( item.Site == (int)RolePart.Wing && item.CanFly)
                            {
                                RoleManager.Instance.Extra.PlayAnimation("fly");
                            }
                            else if (item.Site == (int)RolePart.EFFECT)
                            {
                                RoleManager.Instance.Extra.PlayAnimation("head");
                            }
                            else
                            {
                                RoleManager.Instance.Extra.PlayAnimation("daiji010");
                            }
                        }
                        // The part is put on and offered to the save list whether or not an
                        // animation played.
                        RoleManager.Instance.Extra.ChangePart(item.Site, item.ID);
                        AddSaveItem(item);   
                    }

                    // The idle animation is restored for whatever the preview now rides or wears.
                    // The fly and daiji001 cases fire only when CanFly changed.
                    if (RoleManager.Instance.Extra.Mount)
                    {
                        MountAnimations mconfig = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                        RoleManager.Instance.Extra.PlayAnimation(mconfig.AnimationIdle);
                        RoleManager.Instance.Extra.Mount.PlayAnimation(mconfig.MountAnimationIdle);
                    }
                    else if (RoleManager.Instance.Extra.Baozuo)
                    {
                        MountAnimations mconfig = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
                        RoleManager.Instance.Extra.PlayAnimation(mconfig.AnimationIdle);
                    }
                    else if (!oldFly && RoleManager.Instance.Extra.Data.CanFly())
                    {
                        RoleManager.Instance.Extra.PlayAnimation("fly");
                    }
                    else if (oldFly && !RoleManager.Instance.Extra.Data.CanFly())
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji001");
                    }

                    break;
                case (int)ItemType.Shader:

                break;
                case (int)ItemType.HairColor:
                    if (item.SubType == (int)ItemSubType.HairColor)
                    {
                        RoleManager.Instance.Extra.ChangeColor(item.Value);
                    }
                    break;
                case (int)ItemType.Gesture:

                    break;
                case (int)ItemType.Mount:
                    if (item.SubType == MountType.RIDE)
                    {
                        // Taking a riding mount off restores the player's own mount, or none while
                        // the shop shows the other gender. With no mount left, the Baozuo is shown
                        // again. Example: other gender, the preview rides this item, so MountID
                        // becomes 0 and ChangeBaozuo runs.
                        int tempMountCode = (_Gender != RoleManager.Instance.SelfData.Gender ? 0 : RoleManager.Instance.SelfData.MountID);
                        if (RoleManager.Instance.Extra.MountID == item.ID)
                        {
                            RoleManager.Instance.Extra.Data.MountID = tempMountCode;
                            RoleManager.Instance.Extra.ChangeMount(tempMountCode);
                            if (tempMountCode == 0)
                            {
                                RoleManager.Instance.Extra.ChangeBaozuo(RoleManager.Instance.Extra.Data.BaozuoID);
                            }
                            if (RoleManager.Instance.Cart.SaveItems.Contains(item.ID))
                            {
                                RoleManager.Instance.Cart.SaveItems.Remove(item.ID);
                            }
                        }
                        else
                        {
                            RoleManager.Instance.Extra.Data.MountID = item.ID;
                            RoleManager.Instance.Extra.ShowMount();
                            AddSaveItem(item);
                        }
                    }
                    else if (item.SubType == MountType.FIGHT)
                    {
                        // Fight mounts mirror the riding logic with the Baozuo fields. When no
                        // Baozuo is left, the riding mount is shown again.
                        int tempBaozuoCode = (_Gender != RoleManager.Instance.SelfData.Gender ? 0 : RoleManager.Instance.SelfData.BaozuoID);
                        if (RoleManager.Instance.Extra.BaozuoID == item.ID)
                        {
                            RoleManager.Instance.Extra.Data.BaozuoID = tempBaozuoCode;
                            RoleManager.Instance.Extra.ChangeBaozuo(tempBaozuoCode);
                            if (tempBaozuoCode == 0)
                            {
                                RoleManager.Instance.Extra.ChangeMount(RoleManager.Instance.Extra.Data.MountID);
                            }
                            if (RoleManager.Instance.Cart.SaveItems.Contains(item.ID))
                            {
                                RoleManager.Instance.Cart.SaveItems.Remove(item.ID);
                            }
                        }
                        else
                        {
                            RoleManager.Instance.Extra.Data.BaozuoID = item.ID;
                            RoleManager.Instance.Extra.ShowBaozuo();
                            AddSaveItem(item);
                        }
                    }
                    break;
                case (int)ItemType.Suit:
                    // A suit without sub items logs and returns here. This also skips the
                    // MA_SaveCartBuy dispatch and the unload counter at the end.
                    if (item.SubItems == null)
                    {
                        Debugger.LogError("ID为:" + item.ID + "的物品品没有子物品, 请检查配置表!");
                        return;
                    }
                    // Each sub item goes to its own site, replacing what the preview wore there.
                    // The suit itself is what AddSaveItem records.
                    foreach (var i in item.SubItems)
                    {
                        var tItem = ItemDataManager.Instance.GetItem(i);
                        RoleManager.Instance.Extra.ChangePart(tItem.Site, tItem.ID);
                    }
                    if (RoleManager.Instance.Extra.Mount)
                    {
                        MountAnimations mconfig = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                        RoleManager.Instance.Extra.PlayAnimation(mconfig.AnimationIdle);
                        RoleManager.Instance.Extra.Mount.PlayAnimation(mconfig.MountAnimationIdle);
                    }
                    else if (RoleManager.Instance.Extra.Baozuo)
                    {
                        MountAnimations mconfig = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
                        RoleManager.Instance.Extra.PlayAnimation(mconfig.AnimationIdle);
                    }
                    else if (!oldFly && RoleManager.Instance.Extra.Data.CanFly())
                    {
                        RoleManager.Instance.Extra.PlayAnimation("fly");
                    }
                    else if (oldFly && !RoleManager.Instance.Extra.Data.CanFly())
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji009");
                    }
                    AddSaveItem(item);

                    break;
                default:

                    break;
            }
        }
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy);
        // Example: the tenth call raises times from 9 to 10, which resets it to 0 and unloads
        // unused assets.
        times += 1;
        if (times >= 10)
        {
            times = 0;
            ResourceManager.UnloadUnusedAssets();
        }
    }

    /// <summary>
    /// 试装备时,对试装的换装物品进行整理
    /// 一，同类型互斥
    ///     比如 手饰 时只穿戴载试装区保存该类型最后一个
    ///     穿戴手饰时，保存 手镯 并且移除 戒指 
    /// 二，和主角类型相同选装互斥
    ///     比如 衣服 时只穿戴载试装区保存该类型最后一个
    ///     试穿 衣服 ， 套装 类型的物品， 则需要移除 套装呀，衣服呀 类型穿戴的物品， 并穿上 套装的子物品
    /// </summary>
    /// <param name="item"></param>
    protected virtual void AddSaveItem(Item item)
    {
        // Nothing is recorded while the shop shows the other gender, inside the sale shop, or for
        // items whose ShopItem is not a sale item.
        if (_Gender != RoleManager.Instance.SelfData.Gender)
        {
            return;
        }
        if (currentShop == shopSale)
        {
            return;
        }

        ShopItem sItem = ShopDataManager.Instance.GetItemByItemId(item.ID);
        if (!sItem.Sale)
        {
            return;
        }

        Item cacheItem;
        int cacheID;
        // Conflicting ids are collected first and removed after the loop, because removing from
        // SaveItems inside the index loop would shift later entries and skip some.
        List<int> removeList = new List<int>();
        for (int i = 0; i < RoleManager.Instance.Cart.SaveItems.Count; i++)
        {
            cacheID = RoleManager.Instance.Cart.SaveItems[i];
            cacheItem = ItemDataManager.Instance.GetItem(cacheID);
            // Conflicts with a saved entry: same Type and SubType (this includes the item's own
            // earlier entry, so re-adding moves it to the end), or any saved suit. Pant or shoes
            // also conflict with a saved coat, and a coat with saved pant or shoes. A new suit
            // conflicts wherever one of its sub items matches the saved entry's Type and SubType.
            if (item.Type == cacheItem.Type && item.SubType == cacheItem.SubType)
            {
                removeList.Add(cacheID);
            }
            if (cacheItem.Type == (int)ItemType.Suit || ((item.Site == (int)RolePart.Pant || item.Site == (int)RolePart.Shoes) && cacheItem.Site == (int)RolePart.Coat))
            {
                removeList.Add(cacheID);
            }
            if (item.Site == (int)RolePart.Coat)
            {
                if (cacheItem.Site == (int)RolePart.Pant || cacheItem.Site == (int)RolePart.Shoes)
                {
                    removeList.Add(cacheID);
                }
            }
            if (item.Type == (int)ItemType.Suit)
            {
                foreach (var subId in item.SubItems)
                {
                    Item tItem = ItemDataManager.Instance.GetItem(subId);
                    if (tItem.Type == cacheItem.Type && tItem.SubType == cacheItem.SubType)
                    {
                        removeList.Add(cacheID);
                    }
                }
            }
        }
        foreach (int i in removeList)
        {
            RoleManager.Instance.Cart.SaveItems.Remove(i);
        }
        // Conflicting entries are removed even when the new item is owned, but only unowned items
        // are added. Example: saved [coat A, item B of another Type or SubType] plus a new unowned
        // pant P gives [B, P].
        if (!BagDataManager.Instance.CheckHasItem(item.ID))
        {
            RoleManager.Instance.Cart.AddSaveItem(item.ID);
        }
    }

    #endregion
    #region 最后一个Item出现 请求倒计时等各种需求
    /// <summary>
    /// The request carries only the two packet ids. The reply is routed to OnZhekouItemsRes by the
    /// registration in OnInit.
    /// </summary>
    private void GetZhekouItemsReq()
    {
        CS_PacketShopZhekouInfoReq p = new CS_PacketShopZhekouInfoReq();
        p.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
        p.id2 = BELROREN.PacketID2.ITEM_SHOP_ZHEKOU_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(p);
    }
    private void OnZhekouItemsRes(MemoryStream ms)
    {
    }
    private void OnZhekouBuyRes(MemoryStream ms)
    {
        // Serializer.Deserialize reads from the stream's current position, so the stream is
        // rewound to decode the whole packet.
        ms.Position = 0;
        CS_PacketShopZhekouBuyRes p = Serializer.Deserialize<CS_PacketShopZhekouBuyRes>(ms);
        if (p.res == ret_error_code.SUCCESS)
        {
            ZhekouShopItem item = ShopDataManager.Instance.GetZhekouItem(p.id);
            // A successful ZHEKOU_TUANGOU purchase picks its tip by targetsn: 0 and non-zero each
            // have their own message. Every other Zhekou type gets the plain purchase tip.
            if (item.type == ZHEKOU_SHOPTYPE.ZHEKOU_TUANGOU)
            {
                if (p.targetsn == 0)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(8074), 0.5f);
                }
                else
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(9135),0.5f);//你成功发起了一个团购，貌似你正在等待其他的用户，要贪心继续下一单吗？
                }
            }
            else
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(9073), 0.5f);//购买成功
            }
        }
        else
        {
            Helper.CheckServerErrorCode(p.res);
        }
        // The item list is requested again after every buy reply, successful or not, so the sale
        // shop can update its contents.
        GetZhekouItemsReq();
    }
    private void OnZhekouUpdateRes(MemoryStream ms)
    {
        // The update packet's contents are not read; any update only triggers a fresh item list
        // request.
        GetZhekouItemsReq();
    }
    #endregion

}
