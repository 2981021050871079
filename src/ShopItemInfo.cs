/*
 * Drives one shop entry's UI. SetData binds a ShopItem and its Item record to labels, tag, preview
 * texture, price and star display, and OnClick, OnBuy and OnRefreshSelect react to the player. A
 * click calls the select callback given to SetData and broadcasts MA_ShopItemSelect with the item
 * ID. Instances registered in Awake and not yet destroyed receive that through OnRefreshSelect and
 * recompute their own highlight. Buying adds the item to the role's cart, counts it per ShopID in
 * ShopDataManager and flies a clone toward the fly panel. SetData must run before clicks or
 * messages arrive, since those paths read _ItemData and _ShopData.
 */
using UnityEngine;
using System;
using XLua;
using BELROREN;
using Common;

public class ShopItemInfo : LuaBehaviour
{
    public UILabel itemName;
    public UILabel goldCost;
    public UILabel diamondCost;
    public UILabel hotNewLab;
    public UISprite hotNewSpr;
    public UISprite qualitySpr;
    public UIButton buy;
    public EffectTarget effect;
    public UITexture preview;
    public GameObject goldIcon;
    public GameObject diamondIcon;
    public GameObject select;
    public UILabel labObtain;

    public GameObject babystar;
    public UILabel babystarlabel;

    /// <summary>
    /// Set by SetData; _ItemData is looked up from the ShopItem ID and drives the type checks in
    /// every other method.
    /// </summary>
    protected ShopItem _ShopData;
    public Item _ItemData;
    /// <summary>
    /// Holds the latest flying clone so that TweenFinish can destroy it.
    /// </summary>
    GameObject _Temp;
    GameObject _FlyPanel;
    MethodCallback2 _OnSelect;
    protected GameObject MeiliGo;
    protected UILabel MeiliLab;
    private SoundEffect soundEffect;

    private void Awake()
    {
        if (buy)
        {
            EventDelegate.Add(buy.onClick, onBuyClicked);
        }
        MeiliGo = Helper.GetGo(gameObject, "meiliSpr");
        MeiliLab = Helper.GetElement<UILabel>(MeiliGo, "Label");
        soundEffect = gameObject.GetComponent<SoundEffect>();
        // Registration pairs with the Unregister in OnDestroy, so selection broadcasts, including
        // this entry's own clicks, reach OnRefreshSelect.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, OnRefreshSelect);
    }

    /// <summary>
    /// babyid picks the baby used for the avatar preview when the item is for both genders or no
    /// baby matches its gender.
    /// </summary>
    public void SetData(object data, MethodCallback2 selectItem, GameObject flyPanel, int babyid = 0)
    {
        ShopItem shopItem = (ShopItem)data;
        _ShopData = shopItem;
        _OnSelect = selectItem;
        _FlyPanel = flyPanel;

        _ItemData = ItemDataManager.Instance.GetItem(shopItem.ID);
        itemName.text = shopItem.Name;
        // MeiliGo is shown only for a nonzero Charm.
        MeiliGo.SetActive(!(_ItemData.Charm == 0));
        MeiliLab.text = _ItemData.Charm.ToString();

        if (_ItemData.Type == 0)
        {
            soundEffect.soundID = 2023;
        }
        else
        {
            soundEffect.soundID = 2022;
        }

        // Tags are chosen in priority order: a MOUNT subtype with Value above 1 beats any sale
        // status, then Hot, New and Effect follow, and otherwise the tag is hidden. Value 2 uses
        // the fixed text from Helper.GetLanguage(8416), while larger values are formatted into
        // text 8417.
        if (_ItemData.SubType == Lib.ItemSubType.MOUNT && _ItemData.Value > 1)
        {
            hotNewSpr.gameObject.SetActive(true);
            hotNewSpr.spriteName = "pic_biaoqian_texiao";
            if(_ItemData.Value == 2)
                hotNewLab.text = Helper.GetLanguage(8416);
            else
                hotNewLab.text = string.Format(Helper.GetLanguage(8417), _ItemData.Value);
        }
        else if (shopItem.Status == SaleStatus.Hot)
        {
            hotNewSpr.gameObject.SetActive(true);
            hotNewSpr.spriteName = "pic_jiaobiao2";
            hotNewLab.text = "Hot";
        }
        else if (shopItem.Status == SaleStatus.New)
        {
            hotNewSpr.gameObject.SetActive(true);
            hotNewSpr.spriteName = "pic_jiaobiao3";
            hotNewLab.text = "New";
        }
        else if (shopItem.Status == SaleStatus.Effect)
        {
            hotNewSpr.gameObject.SetActive(true);
            hotNewSpr.spriteName = "pic_biaoqian_texiao";
            hotNewLab.text = Helper.GetLanguage(8076);
        }
        else
        {
            hotNewSpr.gameObject.SetActive(false);
        }

        // The effect follows the Effect status alone, so it can play even when the mount tag won
        // above.
        if (shopItem.Status == SaleStatus.Effect)
        {
                //特效
            effect.ShowEffect();
        }
        else
        {
            effect.HideEffect();
        }


        string avatar = _ItemData.Avatar;
        var gender = (BELROREN.GENDER)_ItemData.Gender;
        var baby = BabyManager.Instance.GetBabyByGender(gender);

        // A baby is first sought by the item's gender; Gender.Both items or a failed lookup fall
        // back to the baby with id babyid, which may also be null.
        if (_ItemData.Gender == Gender.Both || baby == null)
        {
            baby = BabyManager.Instance.GetBaby(babyid);  //双修物品根据当前选中宝宝
        }

        if (baby != null && _ItemData.Type == Lib.ItemType.BABY_AVATAR)  //要进化
        {
            BELROREN.BabyAvatarConfig bav = Singleton<DataManager>.Instance._BabyAvatarDatas.GetUnit(_ItemData.ID);
            // The preview stage is the higher of the item's own Value and the baby's evol. For
            // example, Value 1 with evol 3 gives level 3 and AvatarLevel3, and a level outside 1
            // to 3 keeps _ItemData.Avatar.
            int level = Math.Max(_ItemData.Value, baby.evol);
            if (level == 1)
                avatar = bav.AvatarLevel1;
            else if (level == 2)
                avatar = bav.AvatarLevel2;
            else if (level == 3)
                avatar = bav.AvatarLevel3;
        }


        var tex = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + avatar) + ".png");
        preview.mainTexture = tex;

        preview.MakePixelPerfect();

        // The alpha component is added on first use, so repeated SetData calls on the same entry
        // reuse one component.
        UITextureAlpha uitexturealpha = preview.gameObject.GetComponent<UITextureAlpha>();
        if (uitexturealpha == null)
        {
            uitexturealpha = preview.gameObject.AddComponent<UITextureAlpha>();
        }

        uitexturealpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + avatar + ".png")));

        // Unsold items hide buy and both prices; labObtain shows the Obtain text wrapped in NGUI
        // colour markup instead.
        buy.gameObject.SetActive(_ShopData.Sale);
        goldCost.gameObject.SetActive(_ShopData.Sale);
        goldIcon.gameObject.SetActive(_ShopData.Sale);
        diamondIcon.gameObject.SetActive(_ShopData.Sale);

        if (_ShopData.Sale == false || _ItemData.Type == Lib.ItemType.OTHER)
        {
            select.SetActive(false);
        }

        if (_ShopData.Sale == false)
        {
            diamondCost.gameObject.SetActive(false);
            goldCost.gameObject.SetActive(false);
            labObtain.gameObject.SetActive(true);
            labObtain.text = "[ffea00]" + _ShopData.Obtain + "[-]";
        }
        else
        {
            labObtain.gameObject.SetActive(false);
            // Both labels get the same Cost; the CostType check below decides which one is
            // visible.
            goldCost.text = shopItem.Cost.ToString();
            diamondCost.text = shopItem.Cost.ToString();
        }

        // babystar may be absent on the prefab; the star line shows only for BABY_AVATAR items
        // with Value above 1.
        if(babystar)  //宝宝菜单显示星级
        {
            if(_ItemData.Type == Lib.ItemType.BABY_AVATAR && _ItemData.Value > 1)
            {
                babystar.SetActive(true);
                babystarlabel.text = string.Format(Helper.GetLanguage(8434), _ItemData.Value);
            }
            else
            {
                babystar.SetActive(false);
            }
        }
           

        Helper.SetShopItemQuality(qualitySpr, _ItemData.Quality);

        // Unsold entries stop here, skipping the cost-type visibility and the highlight refresh;
        // their select was already hidden above.
        if (_ShopData.Sale == false)
        {
            return;
        }

        goldCost.gameObject.SetActive(shopItem.CostType == CostType.Gold);
        goldIcon.SetActive(shopItem.CostType == CostType.Gold);
        diamondCost.gameObject.SetActive(shopItem.CostType == CostType.Diamond);
        diamondIcon.SetActive(shopItem.CostType == CostType.Diamond);

        // With a null argument the base logic recomputes from role data, while ShopFineItem treats
        // null as ID 0.
        OnRefreshSelect(null);
    }

    /// <summary>
    /// Item types outside the listed set open an item tip unless their SubType is EARTH_PAY_NOTICE.
    /// Every click then reports the item to the owner and broadcasts its ID.
    /// </summary>
    void OnClick()
    {
        if (_ItemData.Type != Lib.ItemType.COSTUME && _ItemData.Type != Lib.ItemType.PET &&
            _ItemData.Type != Lib.ItemType.GRASS && _ItemData.Type != Lib.ItemType.MOUNT && _ItemData.Type != Lib.ItemType.FLOWER &&
            _ItemData.Type != Lib.ItemType.BABY_AVATAR && _ItemData.SubType != Lib.ItemSubType.EARTH_PAY_NOTICE)
        {
            OnShowTips();
        }
        _OnSelect(_ItemData);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, _ItemData.ID);
    }

    /// <summary>
    /// Subclasses may override this to show a different tip.
    /// </summary>
    protected virtual void OnShowTips()
    {
        UIManager.OpenWindow(UINames.ItemTip.ToString(), false, _ItemData, null);
    }

    void onBuyClicked()
    {
        OnBuy();
    }

    /// <summary>
    /// Guards run in order: not on sale, a cart of 50 or more items, then too low a VIP level. The
    /// VIP and duplicate tips appear only when UIButton.current is set, so a call made outside a
    /// button click returns silently.
    /// </summary>
    protected virtual void OnBuy()
    {
        if (!_ShopData.Sale)
        {
            return;
        }

        if (RoleManager.Instance.Cart.CartItems.Count >= 50)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2725), 0.5f);
            return;
        }
        if (_ShopData.NeedVipLv > RoleManager.Instance.SelfData.VIPLevel)
        {
            if (UIButton.current != null)
            {
                TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2171), _ShopData.NeedVipLv), 0.5f);
            }
            return;
        }

        // An item already in the cart is not added again. Non-equipment items only show a tip.
        // Equipment items raise the ShopID count and play the fly animation, with the clone
        // destroyed after 0.3 s without TweenFinish, so no MA_Shop dispatch follows.
        if (RoleManager.Instance.Cart.CartItems.Contains(_ItemData.ID))
        {
            if (_ItemData.BagType != (uint)ItemBagType.Equipment)
            {
                if (UIButton.current != null)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2116), 0.5f);
                }
            }
            else
            {
                if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(_ShopData.ShopID))
                {
                    ShopDataManager.Instance.SelectShopItemNums[_ShopData.ShopID] += 1;
                }
                else
                {
                    ShopDataManager.Instance.SelectShopItemNums.Add(_ShopData.ShopID, 1);
                }

                _Temp = PrefabManager.Instantiate(gameObject, transform.parent);
                _Temp.transform.parent = _FlyPanel.transform;
                TweenScale scale = _Temp.AddComponent<TweenScale>();
                scale.duration = 0.3f;
                scale.from = _Temp.transform.localScale;
                scale.to = Vector3.zero;
                iTween.moveTo(_Temp, 0.3f, 0f, _FlyPanel.transform.localPosition);
                UnityEngine.Object.Destroy(_Temp, 0.3f);
            }
            return;
        }
        // The clone is created under the same parent, then moved under the fly panel, shrunk to
        // zero scale and moved to the panel position over 0.3 s; TweenFinish removes it at that
        // same moment.
        _Temp = PrefabManager.Instantiate(gameObject, transform.parent);
        _Temp.transform.parent = _FlyPanel.transform;
        TweenScale scale1 = _Temp.AddComponent<TweenScale>();
        scale1.duration = 0.3f;
        scale1.from = _Temp.transform.localScale;
        scale1.to = Vector3.zero;
        iTween.moveTo(_Temp, 0.3f, 0f, _FlyPanel.transform.localPosition);
        Invoke("TweenFinish", 0.3f);

        // SelectShopItemNums counts picks per ShopID: the first buy inserts 1, and a later
        // equipment re-buy of the same ShopID makes it 2.
        if (ShopDataManager.Instance.SelectShopItemNums.ContainsKey(_ShopData.ShopID))
        {
            ShopDataManager.Instance.SelectShopItemNums[_ShopData.ShopID] += 1;
        }
        else
        {
            ShopDataManager.Instance.SelectShopItemNums.Add(_ShopData.ShopID, 1);
        }

        RoleManager.Instance.Cart.AddCartItem(_ItemData.ID);// 添加进购物车
    }

    /// <summary>
    /// Runs 0.3 s after a fresh buy, removing the clone and then dispatching MA_Shop.
    /// </summary>
    void TweenFinish()
    {
        UnityEngine.Object.Destroy(_Temp);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_Shop);
    }
    /// <summary>
    /// Decides the highlight from game state, and obj is ignored here; OTHER items never highlight.
    /// </summary>
    protected virtual void OnRefreshSelect(object[] obj)
    {
        if (_ItemData.Type == Lib.ItemType.OTHER)
        {
            select.SetActive(false);
        }
        else if (_ItemData.Type == Lib.ItemType.BABY_AVATAR)
        {
            // res1 acts as a one-slot out parameter: it starts false, and a handler of
            // MA_ShopItemSelectCheck may set it to true before it is read back.
            object[] res1 = new object[1];
            res1[0] = false;
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelectCheck, _ItemData.ID, res1);
            select.SetActive((bool)res1[0]);
        }
        else if (null != RoleManager.Instance.Extra)
        {
            Gender extraGender = RoleManager.Instance.Extra.Data.Gender;
            Gender selfGender = RoleManager.Instance.SelfData.Gender;
            if (_ItemData.Type == Lib.ItemType.COSTUME)
            {
                // For costumes, the comparison item comes from the self avatar when the genders
                // match, otherwise from the default item for Extra's gender at the same Site. The
                // entry highlights when Extra wears this item and the comparison item differs from
                // it.
                int curitemid = selfGender == extraGender ? RoleManager.Instance.SelfData.Avatar[_ItemData.Site] : RoleManager.Instance.GetDefaultItems(extraGender)[_ItemData.Site];
                bool res = (RoleManager.Instance.Extra.Data.Avatar[_ItemData.Site] == _ItemData.ID) && (curitemid != _ItemData.ID);
                select.SetActive(res);
            }
            else if (_ItemData.Type == Lib.ItemType.PET)
            {
                // Pet, mount and BABY_THRONE ids come from Extra only when the genders match;
                // otherwise 0 is compared, so a nonzero item ID stays unhighlighted.
                int petid = selfGender == extraGender ? RoleManager.Instance.Extra.PetID : 0;
                bool res = petid == _ItemData.ID;
                select.SetActive(res);
            }
            else if (_ItemData.Type == Lib.ItemType.MOUNT)
            {
                // MOUNT items with any other SubType leave select unchanged.
                if (_ItemData.SubType == Lib.ItemSubType.MOUNT)
                {
                    int petid = selfGender == extraGender ? RoleManager.Instance.Extra.MountID : 0;
                    bool res = petid == _ItemData.ID;
                    select.SetActive(res);
                }
                else if (_ItemData.SubType == Lib.ItemSubType.BABY_THRONE)
                {
                    int petid = selfGender == extraGender ? RoleManager.Instance.Extra.BaozuoID : 0;
                    bool res = petid == _ItemData.ID;
                    select.SetActive(res);
                }
            }

        }
    }

    void OnDestroy()
    {
        // Pairs with Register in Awake so the dispatcher stops calling a destroyed entry.
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, OnRefreshSelect);
    }
}
