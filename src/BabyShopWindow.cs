/*
 * Runs a shop screen for dressing one baby's 3D avatar. It picks the baby from the open
 * parameters, the current house or the first known baby, and builds a preview model under its own
 * avatar camera. Selected avatar items are tried on that model and recorded per baby in
 * BabyManager's saved list, while message handlers registered in OnInit and removed in OnDestroy
 * keep the cart and saved-count badges current. Saving either opens a cart-save window or sends
 * the worn non-default parts to the server, whose reply rebuilds the preview. Switching babies
 * through the toggles or arrow buttons recreates the model from server data plus that baby's saved
 * items.
 */
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using Common;
using ProtoBuf;
using System.IO;

public class BabyShopWindow : ShopWindow
{
    /// <summary>
    /// Item list panel; OnOpen gives it a back reference to this window and later filters it by the
    /// shown baby's gender.
    /// </summary>
    private ShopBaby shopBaby;

    private UIButton returnbtn;
    private UIButton bag;
    private UIButton cart;
    private UILabel buyNumLab;

    private UIButton saveBtn;//购物车储存按钮
    private UILabel saveNumLab;
    /// <summary>
    /// Pulsing scale tween on the save button; OnRefreshCartNum adds it while the cart has save
    /// items and destroys it when the list empties, and onBtnSaveClicked also destroys it.
    /// </summary>
    private TweenScale _Tween;

    private UILabel _labelShopTitle;

    private int shopItemIdx = 1;
    private GameObject firstShopItem;
    private GameObject shopItem2;

    GameObject m_layerSelect;
    UIButton m_btnLeft;
    UIButton m_btnRight;
    /// <summary>
    /// Two toggles where index i stands for MyBabyInfo[i]; OnChangeBaby maps the active toggle back
    /// to that baby's id.
    /// </summary>
    UIToggle[] m_ToggleBaby = new UIToggle[2];
    /// <summary>
    /// Id of the baby being shown; saved-item counts, the avatar request and the preview rebuild
    /// all key on it.
    /// </summary>
    public int m_babyId;

    /// <summary>
    /// Preview model; its babyData.mParts holds the currently worn part ids, including tried-on
    /// ones that differ from the server copy.
    /// </summary>
    Baby m_Baby;
    Camera CameraBaby;
    UISprite m_babyDizuo;

    // 记录所有要保存了的宝贝装备
    List<int>[] m_SavedItems = new List<int>[2];
    protected override void OnInit()
    {
        // The server reply to the avatar request sent from onBtnSaveClicked arrives in
        // OnBabyEquipRes.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL,
                        PacketID2.SOCIAL_COUPLE_BABY_AVATAR,
                        OnBabyEquipRes);
        // All three shop actions only refresh the badges, so any cart or save change redraws both
        // counts.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_Shop, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_CartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelectCheck, OnShopItemSelectCheck);
        // Paired with the false dispatch in OnDestroy, so the discount cart shows only while this
        // window exists.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, true);
        for (int i = 0; i < 2; i++)
        {
            m_SavedItems[i] = new List<int>();
        }
    }
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_AVATAR, OnBabyEquipRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_Shop, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_CartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy, OnRefreshCartNum);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelectCheck, OnShopItemSelectCheck);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, false);
    }
    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.Show(TopName.Riches, TopName.HorseLamp);

        // Id precedence: first open parameter, then the house's current baby, and if that is 0 the
        // first entry of MyBabyInfo; e.g. opening without parameters while the house id is 0 shows
        // MyBabyInfo[0]. This fallback needs at least one baby in the list.
        if (pars.Length > 0)
        {
            m_babyId = (int)pars[0];
        }
        else
        {
            m_babyId = CoupleHouse.CurrentHouse.m_CurrentBabyId;
        }
        if (m_babyId == 0)
        {
            m_babyId = BabyManager.Instance.MyBabyInfo[0].id;
        }

        _labelShopTitle = this.GetChildComponent<UILabel>("Mask/TopLeft/Label_zi");
        returnbtn = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");
        bag = Helper.GetElement<UIButton>(_root, "Mask/BottomRight/Bag");
        cart = Helper.GetElement<UIButton>(_root, "Mask/LeftBottom/Cart");
        buyNumLab = Helper.GetElement<UILabel>(cart.gameObject, "redSpr/num");


        saveBtn = this.GetChildComponent<UIButton>("Mask/LeftBottom/btn_save");
        saveNumLab = Helper.GetElement<UILabel>(saveBtn.gameObject, "redSpr/num");

        _FlyPanel = GetChild("Mask/LeftBottom/Cart/FlyPanel");

        EventDelegate.Add(returnbtn.onClick, OnReturn);
        EventDelegate.Add(bag.onClick, OnBag);
        EventDelegate.Add(cart.onClick, OnBtnCartClicked);
        EventDelegate.Add(saveBtn.onClick, onBtnSaveClicked);

        shopBaby = this.GetChildComponent<ShopBaby>("Mask/BottomRight/ShopBaby");
        shopBaby.m_Shop = this;

        shopBaby.gameObject.SetActive(true);
        m_layerSelect = GetChild("Mask/BoardLeft/select");
        // The baby selector only appears when there is more than one baby to switch between.
        if (BabyManager.Instance.MyBabyInfo.Count > 1)
        {
            m_layerSelect.SetActive(true);
        }
        else
        {
            m_layerSelect.SetActive(false);
        }
        m_btnLeft = this.GetChildComponent<UIButton>("Mask/BoardLeft/select/btnLeft");
        EventDelegate.Add(m_btnLeft.onClick, OnBtnLeft);
        m_btnRight = this.GetChildComponent<UIButton>("Mask/BoardLeft/select/btnRight");
        EventDelegate.Add(m_btnRight.onClick, OnBtnRight);
        // The base-class gender is set from the shown baby's gender, converted through a byte.
        _Gender = (Gender)(byte)BabyManager.Instance.GetBaby(m_babyId).gender;

        m_babyDizuo = GetChildComponent<UISprite>("Mask/BoardLeft/dizuo");

        if (BabyManager.Instance.GetBaby(m_babyId).gender == GENDER.GENDER_MALE)
        {
            m_babyDizuo.spriteName = "pic_child_nanbaby_bg";
        }
        else
        {
            m_babyDizuo.spriteName = "pic_child_nvbaby_bg";
        }

        // A toggle is on only when MyBabyInfo has an entry at that index and it is the shown baby;
        // if the change raises onChange, OnChangeBaby sees the same id and does not rebuild.
        for (int i = 0; i < 2; i++)
        {
            m_ToggleBaby[i] = GetChildComponent<UIToggle>(string.Format("Mask/BoardLeft/select/selectGrid/selectToggle{0}", i + 1));
            EventDelegate.Add(m_ToggleBaby[i].onChange, OnChangeBaby);
            if (BabyManager.Instance.MyBabyInfo.Count > i && m_babyId == BabyManager.Instance.MyBabyInfo[i].id)
            {
                m_ToggleBaby[i].value = true;
            }
            else
            {
                m_ToggleBaby[i].value = false;
            }
        }

        // The avatar camera's view is bounded by the two corner anchors; OnClose removes it again.
        CameraBaby = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(),
            GetChild("Mask/BoardLeft/dizuo/AvatarShow/TopLeft").transform,
            GetChild("Mask/BoardLeft/dizuo/AvatarShow/BottomRight").transform);

        UIEventListener.Get(GetChild("Mask/BoardLeft/dizuo/AvatarShow")).onDrag = OnDrag;

        // The first model uses the server baby data alone, without saved items, unlike ChangeBaby
        // which merges them in.
        m_Baby = Baby.CreateBaby(
                new BabyData(BabyManager.Instance.GetBaby(m_babyId)), 
                CameraBaby.transform, true);

        Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
        m_Baby.transform.localPosition = new Vector3(0f, -0.1f, 0.625f);
        // Scale steps down with evolution stage: evol 3 gives 0.7, evol 2 gives 0.85, anything
        // else 1.0.
        if (m_Baby.babyData.evol == 3)
        {
            m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        }
        else if (m_Baby.babyData.evol == 2)
        {
            m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
        }
        else
        {
            m_Baby.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }
        // Turned 180 degrees about Y; OnDrag rotates relative to the current angle from here.
        m_Baby.transform.localEulerAngles = new Vector3(0, -180, 0f);
        m_Baby.ShowName(true, true);
        RefreshBabyInfo();
        // Badge container is hidden at zero and the label shows the raw count otherwise.
        buyNumLab.transform.parent.gameObject.SetActive(RoleManager.Instance.Cart.CartItems.Count != 0);
        buyNumLab.text = RoleManager.Instance.Cart.CartItems.Count.ToString();

        saveNumLab.transform.parent.gameObject.SetActive(BabyManager.Instance.GetSavedItemCount(m_babyId) != 0);
        saveNumLab.text = BabyManager.Instance.GetSavedItemCount(m_babyId).ToString();
    }

    /// <summary>
    /// Frees unused assets and removes the avatar camera only if it was created.
    /// </summary>
    protected override void OnClose()
    {
        ResourceManager.UnloadUnusedAssets();
        if (CameraBaby)
        {
            AvatarCameras.Instance.DelCamera(CameraBaby);
        }
    }
    protected override bool OnUpdate(float time)
    {
        return false;
    }
    public override void OnRefreshItem(GameObject go, object data)
    {
    }
    /// <summary>
    /// Only baby avatar items are handled. A gender mismatch (unless the item is Gender.Both) shows
    /// tip 8420, and an item whose Value exceeds the baby's evol shows tip 8419; e.g. a Value 2
    /// item on an evol 1 baby is refused. Selecting the item already worn in its part takes it off,
    /// restoring that part from fresh server data and removing the saved entry; otherwise it is
    /// worn and passed to AddSaveItem.
    /// </summary>
    public override void OnSelectItem(object par)
    {
        if (par != null)
        {
            Item itemdata = par as Item;
            switch ((ItemType)itemdata.Type)
            {
                case ItemType.ITEM_AVATAR_BABY:
                    {
                        if (itemdata.Gender != Gender.Both)
                        {
                            if ((byte)itemdata.Gender != (byte)m_Baby.babyData.gender)
                            {
                                TopUI.Instance.ShowTip(8420, 0.5f);
                                return;
                            }
                        }

                        //进化等级不足不可试穿
                        if (itemdata.Value > m_Baby.babyData.evol)
                        {
                            TopUI.Instance.ShowTip(8419, 0.5f);
                            return;
                        }

                        BabyPart part = BabyData.GetBabyPart(itemdata.SubType);
                        if (m_Baby.babyData.mParts[(int)part] == itemdata.ID)//把试装的装备脱掉
                        {
                            BabyData data = new BabyData(BabyManager.Instance.GetBaby(m_babyId));
                            m_Baby.babyData.mParts[(int)part] = data.mParts[(int)part];
                            BabyManager.Instance.RemoveSavedItem(m_babyId, itemdata.ID);
                        }
                        else//试装装备
                        {
                            m_Baby.babyData.mParts[(int)part] = itemdata.ID;
                            AddSaveItem(itemdata);
                        }
                        m_Baby.ChangePart(part, m_Baby.babyData.mParts[(int)part]);
                    }
                    break;
                default:
                    break;
            }
        }
        // Reached for null input, non-avatar items and applied changes; refused items return
        // earlier. The dispatch lands in OnRefreshCartNum.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy);
        // Every tenth selection unloads unused assets, then the counter starts over.
        times++;
        if (times >= 10)
        {
            times = 0;
            ResourceManager.UnloadUnusedAssets();
        }
    }
    /// <summary>
    /// Records the item only when the baby's gender equals the item's gender as a byte and the shop
    /// entry is on sale; otherwise the try-on still shows but is not counted.
    /// </summary>
    protected override void AddSaveItem(Item item)
    {
        if ((int)BabyManager.Instance.GetBaby(m_babyId).gender != (byte)item.Gender)
            return;
        if (ShopDataManager.Instance.GetItemByItemId(item.ID).Sale == false)
            return;
        BabyManager.Instance.AddSavedItem(m_babyId, item.ID);
    }
    /// <summary>
    /// Outside a forced guide, a confirmation box opens with a different text for cart and saved
    /// items both present, cart only, or saved only. With neither, or during a forced guide, the
    /// window returns at once.
    /// </summary>
    void OnReturn()
    {
        if (!Singleton<GuideManager>.Instance.IsForceGuiding)
        {
            if (RoleManager.Instance.Cart.CartItems.Count != 0 && BabyManager.Instance.GetSavedItemCount(m_babyId) > 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(461), new OnBoolChange(ReturnCallBack));
                return;
            }
            if (RoleManager.Instance.Cart.CartItems.Count != 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(179), new OnBoolChange(ReturnCallBack));
                return;
            }
            if (BabyManager.Instance.GetSavedItemCount(m_babyId) > 0)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(460), new OnBoolChange(ReturnCallBack));
                return;
            }
        }
        ReturnCallBack(true);

    }
    void OnBag()
    {
        UIManager.OpenWindow("BabyGrowthWindow", m_babyId, 1);
    }
    void OnBtnCartClicked()
    {
        if (RoleManager.Instance.Cart.CartItems.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2092), 0.5f);
            return;
        }
        UIManager.OpenWindow(UINames.CartWindow.ToString(), 1);
    }

    /// <summary>
    /// Collects every part id in the nine slots that is not in the baby's default avatar. With
    /// saved items these go to CartSaveWindow; without them they are sent straight to the server.
    /// The button pulse is stopped either way.
    /// </summary>
    void onBtnSaveClicked()
    {
        if (BabyManager.Instance.GetSavedItemCount(m_babyId) > 0)
        {
            List<int> baby = new List<int>();
            // Assumes mParts has at least nine slots.
            for (int i = 0; i < 9; i++)
            {
                if (!BabyManager.Instance.GetBaby(m_babyId).defaultavatar.Contains(m_Baby.babyData.mParts[i]))
                {
                    baby.Add(m_Baby.babyData.mParts[i]);
                }
            }
            UIManager.OpenWindow("CartSaveWindow", 1, m_babyId, baby);

        }
        else
        {
            CS_PacketBabyAvatarReq req = new CS_PacketBabyAvatarReq();
            req.id1 = PacketID.SOCIAL_PROTOCOL;
            req.id2 = PacketID2.SOCIAL_COUPLE_BABY_AVATAR;
            req.babyid = m_babyId;
            for (int i = 0; i < 9; i++)
            {
                if (!BabyManager.Instance.GetBaby(m_babyId).defaultavatar.Contains(m_Baby.babyData.mParts[i]))
                {
                    req.itemcode.Add(m_Baby.babyData.mParts[i]);
                }
            }
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }

        if (_Tween != null)
        {
            _Tween.ResetToBeginning();
        }

        UnityEngine.Object.Destroy(_Tween);
        saveBtn.transform.localScale = new Vector3(1f, 1f, 1f);
    }

    void RefreshBabyInfo()
    {
        
    }

    /// <summary>
    /// Runs only on confirmation: empties the cart, the save lists and the item selection counts,
    /// then goes back to the previous window.
    /// </summary>
    void ReturnCallBack(bool b)
    {
        if (b)
        {
            RoleManager.Instance.Cart.ClearCart();
            RoleManager.Instance.Cart.ClearSave();
            BabyManager.Instance.ClearSavedItems(0);
            ShopDataManager.Instance.SelectShopItemNums.Clear();
            UIManager.ReturnOpenWindow();
        }
    }

    /// <summary>
    /// Drops this baby's saved try-ons and rebuilds the model, so the preview falls back to server
    /// data.
    /// </summary>
    public void OnRefresh1()
    {
        BabyManager.Instance.ClearSavedItems(m_babyId);
        ChangeBaby();
    }

    /// <summary>
    /// Switches to the other baby, then filters the shop list by the gender of the baby m_babyId
    /// names afterwards and redraws the badges.
    /// </summary>
    void OnBtnLeft()
    {
        OnMale();
        if (BabyManager.Instance.GetBaby(m_babyId).gender == GENDER.GENDER_MALE)
        {
            shopBaby.OnMale();
        }
        else
        {
            shopBaby.OnFemale();
        }
        OnRefreshCartNum(null);
    }

    void OnBtnRight()
    {
        OnFemale();
        if (BabyManager.Instance.GetBaby(m_babyId).gender == GENDER.GENDER_MALE)
        {
            shopBaby.OnMale();
        }
        else
        {
            shopBaby.OnFemale();
        }
        OnRefreshCartNum(null);
    }

    /// <summary>
    /// Turns on the toggle of the first baby that is not shown; with two babies and MyBabyInfo[0]
    /// shown, toggle 1 goes on, which drives OnChangeBaby.
    /// </summary>
    public void OnMale()
    {
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            if (BabyManager.Instance.MyBabyInfo[i].id != m_babyId)
            {
                m_ToggleBaby[i].value = true;
                break;
            }
        }
    }

    /// <summary>
    /// Same selection as OnMale: it turns on the first other baby's toggle, regardless of gender.
    /// </summary>
    public void OnFemale()
    {
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            if (BabyManager.Instance.MyBabyInfo[i].id != m_babyId)
            {
                m_ToggleBaby[i].value = true;
                break;
            }
        }
    }

    /// <summary>
    /// Called for every toggle change; only a toggle that is on and names a different baby
    /// rebuilds, so the event of the toggle turning off does nothing.
    /// </summary>
    void OnChangeBaby()
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_ToggleBaby[i].value == true)
            {
                if (m_babyId != BabyManager.Instance.MyBabyInfo[i].id)
                {
                    m_babyId = BabyManager.Instance.MyBabyInfo[i].id;
                    ChangeBaby();
                }
            }
        }
    }

    /// <summary>
    /// Replaces the model with one built from server data merged with that baby's saved items, so
    /// try-ons persist across switches. Placement, scale by evol and facing match OnOpen.
    /// </summary>
    void ChangeBaby()
    {
        if (m_Baby)
        {
            UnityEngine.Object.Destroy(m_Baby.gameObject);
        }
        m_Baby = Baby.CreateBaby(
                   new BabyData(BabyManager.Instance.GetBaby(m_babyId), BabyManager.Instance.GetSavedItems(m_babyId)),
                   CameraBaby.transform, true);

        Helper.SetLayer(m_Baby.gameObject, CameraBaby.gameObject.layer);
        m_Baby.transform.localPosition = new Vector3(0f, -0.1f, 0.625f);
        if (m_Baby.babyData.evol == 3)
        {
            m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        }
        else if (m_Baby.babyData.evol == 2)
        {
            m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
        }
        else
        {
            m_Baby.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);
        }
        m_Baby.transform.localEulerAngles = new Vector3(0, -180, 0f);
        m_Baby.ShowName(true, true);
        RefreshBabyInfo();
    }

    /// <summary>
    /// pars[0] is an item id and pars[1] an object array used as an output; value[0] becomes true
    /// when any worn part equals the id and is otherwise left untouched, so the caller must preset
    /// it.
    /// </summary>
    void OnShopItemSelectCheck(object[] pars)
    {
        int id = (int)pars[0];
        object[] value = pars[1] as object[];
        int[] parts = m_Baby.babyData.mParts;
        foreach (int part in parts)
        {
            if (part == id)
            {
                value[0] = true;
                break;
            }
        }
    }

    /// <summary>
    /// The arguments are ignored, which lets the arrow buttons call it with null.
    /// </summary>
    void OnRefreshCartNum(object[] pars)
    {
        buyNumLab.transform.parent.gameObject.SetActive(RoleManager.Instance.Cart.CartItems.Count != 0);
        buyNumLab.text = RoleManager.Instance.Cart.CartItems.Count.ToString();

        saveNumLab.transform.parent.gameObject.SetActive(BabyManager.Instance.GetSavedItemCount(m_babyId) != 0);
        saveNumLab.text = BabyManager.Instance.GetSavedItemCount(m_babyId).ToString();

        #region 试穿保存按钮动画
        // The pulse starts when the cart's save list is non-empty and returns early if a tween
        // exists, so it is not rebuilt; it ping-pongs every 0.75 s between 1 and 1.2 on X and Y.
        if (RoleManager.Instance.Cart.SaveItems.Count > 0)
        {
            if (_Tween)
            {
                return;
            }
            else
            {
                _Tween = saveBtn.gameObject.AddComponent<TweenScale>();
            }

            _Tween.duration = 0.75f;
            _Tween.from = Vector3.one;
            _Tween.to = new Vector3(1.2f, 1.2f, 1f);
            _Tween.style = UITweener.Style.PingPong;

        }
        else//把动画取消掉
        {
            // The tween is reset before destruction and the scale forced to 1, so the button does
            // not stay stuck mid-pulse.
            if (_Tween != null)
            {
                _Tween.ResetToBeginning();
            }
            UnityEngine.Object.Destroy(_Tween);
            
            saveBtn.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        #endregion
    }

    /// <summary>
    /// A horizontal drag turns the model about Y by the negative X delta in degrees; e.g. a delta
    /// of 10 turns it −10 degrees.
    /// </summary>
    void OnDrag(GameObject go, Vector2 dir)
    {
        Vector3 localEuter = m_Baby.transform.localRotation.eulerAngles;

        localEuter += new Vector3(0.0f, -dir.x, 0.0f);

        m_Baby.transform.localRotation = Quaternion.Euler(localEuter);
    }

    void OnBabyEquipRes(MemoryStream ms)
    {
        // The stream is rewound before parsing; a result of 0 rebuilds the preview and refreshes
        // the shop items, and any other result is ignored.
        ms.Position = 0;
        CS_PacketBabyAvatarRes req = Serializer.Deserialize<CS_PacketBabyAvatarRes>(ms);

        if (req.res == 0)
        {
            ChangeBaby();
            shopBaby.UpdateShopItems(true);
        }
    }
}
