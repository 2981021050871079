/*
 * Drives one entry of an exchange shop list, showing an exchange record and letting the player try
 * on or buy the item it offers. SetData fills the labels, textures, effect and sound, and shows
 * the select marker by comparing what the preview model wears with the player's own look. Clicking
 * the entry runs OnClick, which puts the item on the preview model or takes it off, plays a
 * matching animation and then calls the select callback. The exchange button runs OnBuy, which
 * checks ownership and fragment count and asks for confirmation; OnEnsureBuy then sends the
 * request and calls the buy callback. Awake subscribes OnRefreshSelect to shop-item-select
 * messages and OnDestroy removes it; that handler reads _ItemData, which only SetData fills. Each
 * method first hands the call to its static Lua delegate with this instance's state table when
 * that delegate is set, and then skips its own body.
 */
using System;
using UnityEngine;
using Common;
using BELROREN;
using XLua;

public class ConstellationShopItemInfo : LuaBehaviour
{
    public UILabel itemName;
    public UILabel labCost;
    public UISprite qualitySpr;
    public UIButton btnExchange;
    public EffectTarget effect;
    public UITexture preview;
    public UITexture costIcon;
    public GameObject select;

    /// <summary>
    /// Exchange record stored by SetData: cid is the offered item, fragid the item paid with,
    /// fragcnt the price and shopid the id sent in the exchange request.
    /// </summary>
    protected ExchangeShopInfo _ExhchangeData;
    /// <summary>
    /// Item table entry for cid, looked up in SetData; OnClick, OnBuy and OnRefreshSelect all read
    /// it, so SetData has to run before them.
    /// </summary>
    public Item _ItemData;
    /// <summary>
    /// Callbacks from the list owner: _OnSelect is called with no arguments at the end of OnClick,
    /// and _OnBuy with the exchange record once the request is sent.
    /// </summary>
    private MethodCallback1 _OnSelect = null;
    private MethodCallback2 _OnBuy = null;

    /// <summary>
    /// Charm badge, found as the child "meiliSpr" in Awake; SetData hides it when the item's Charm
    /// is 0 and writes the value into MeiliLab.
    /// </summary>
    private GameObject MeiliGo;
    private UILabel MeiliLab;
    /// <summary>
    /// SoundEffect on this same GameObject; SetData writes its soundID for every item, so the
    /// component has to be present there.
    /// </summary>
    private SoundEffect soundEffect = null;
    /// <summary>
    /// When the Lua constructor delegate is set, the table it returns becomes the state table
    /// passed to every other Lua delegate of this instance.
    /// </summary>
    public ConstellationShopItemInfo()
    {
        if (_c__Hitfix0_ctor != null)
        {
            __Hitfix_xluaStateTable = _c__Hitfix0_ctor.Invoke(this);
        }
    }
    /// <summary>
    /// Wires the exchange button to OnBuy, caches the charm badge and sound component, and
    /// subscribes OnRefreshSelect, which OnDestroy later unsubscribes.
    /// </summary>
    private void Awake()
    {
        if (__Hitfix0_Awake != null)
        {
            __Hitfix0_Awake(__Hitfix_xluaStateTable);
            return;
        }
        {
            EventDelegate.Add(btnExchange.onClick, OnBuy);
            MeiliGo = Helper.GetGo(gameObject, "meiliSpr");
            MeiliLab = Helper.GetElement<UILabel>(MeiliGo, "Label");

            soundEffect = gameObject.GetComponent<SoundEffect>();

            Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, OnRefreshSelect);
        }
    }

    public void SetData(object data, MethodCallback1 selectItem, MethodCallback2 onBuy)
    {
        if (__Hitfix0_SetData != null)
        {
            __Hitfix0_SetData(__Hitfix_xluaStateTable, data, selectItem, onBuy);
            return;
        }
        {
            // The cast requires data to be an ExchangeShopInfo and throws for any other type.
            _ExhchangeData = (ExchangeShopInfo)data;
            _OnBuy = onBuy;
            _OnSelect = selectItem;
            _ItemData = ItemDataManager.Instance.GetItem(_ExhchangeData.cid);
            itemName.text = _ItemData.Name;
            MeiliGo.SetActive(_ItemData.Charm != 0);
            MeiliLab.text = _ItemData.Charm.ToString();
            labCost.text = _ExhchangeData.fragcnt.ToString();

            if (_ItemData.Type == (int)ItemSiteType.ITEM_SITE_COAT)
            {
                soundEffect.soundID = 2023;
            }
            else
            {
                soundEffect.soundID = 2022;
            }

            // The effect shows only for quality 3 or higher that is also a coat or pet item; for
            // example, a quality 4 item of another type and a quality 2 coat both hide it.
            if (_ItemData.Quality >= 3)
            {
                if (_ItemData.Type == (int)ItemSiteType.ITEM_SITE_COAT || _ItemData.Type == (int)ItemSiteType.ITEM_SITE_PET)
                {
                    effect.ShowEffect();
                }
                else
                {
                    effect.HideEffect();
                }
            }
            else
            {
                effect.HideEffect();
            }
            // For Avatar "x" the preview path is GetUIPrefabPath("ShopPreview/x") + ".png", while
            // the alpha path passes "ShopPreviewAlpha/x.png" whole into GetUIPrefabPath.
            Texture tex = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _ItemData.Avatar) + ".png");
            preview.mainTexture = tex;
            preview.MakePixelPerfect();
            // An existing UITextureAlpha is reused and one is added only when absent, so calling
            // SetData again on the same entry adds no second component.
            UITextureAlpha alpha = preview.gameObject.GetComponent<UITextureAlpha>();
            if (alpha == null)
            {
                alpha = preview.gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _ItemData.Avatar + ".png")));

            // The cost icon loads the paid fragment item's own avatar the same way; it is then
            // scaled to 0.3 after MakePixelPerfect, giving 30% of its pixel size.
            Item itemData = ItemDataManager.Instance.GetItem(_ExhchangeData.fragid);
            tex = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemData.Avatar) + ".png");
            costIcon.mainTexture = tex;
            costIcon.MakePixelPerfect();
            UITextureAlpha alphaCost = costIcon.gameObject.GetComponent<UITextureAlpha>();
            if (alphaCost == null)
            {
                alphaCost = costIcon.gameObject.AddComponent<UITextureAlpha>();
            }
            alphaCost.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemData.Avatar + ".png")));
            costIcon.transform.localScale = new Vector3(0.3f, 0.3f, 1.0f);

            Helper.SetShopItemQuality(qualitySpr, _ItemData.Quality);

            // Without a preview model, the exchange button and select marker keep their previous
            // state.
            if (null != RoleManager.Instance.Extra)
            {
                Gender extraGender = RoleManager.Instance.Extra.Data.Gender;
                bool sameGender = (extraGender == RoleManager.Instance.SelfData.Gender);
                // The exchange button is shown only when the preview model's gender matches the
                // player's.
                btnExchange.gameObject.SetActive(sameGender);
                if (_ItemData.Type == (int)ItemSiteType.ITEM_SITE_COAT)
                {//check select icon when change extra avatar
                    // Baseline is the player's own item at this site for the same gender, else
                    // that gender's default item. The marker shows when the preview wears this
                    // item and the baseline differs: for example, preview wears 600 while the
                    // player wears 500, so it shows; if the player already wears 600, it hides.
                    int currentID = sameGender ? RoleManager.Instance.SelfData.Avatar[_ItemData.Site] : RoleManager.Instance.GetDefaultItems(extraGender)[_ItemData.Site];

                    bool showSelect = RoleManager.Instance.Extra.Data.Avatar[_ItemData.Site] == _ItemData.ID && currentID != _ItemData.ID;
                    select.SetActive(showSelect);
                }
                else if (_ItemData.Type == (int)ItemSiteType.ITEM_SITE_PET)
                {//check select icon when change extra pet
                    // For the same gender, the baseline is the preview's current pet; otherwise it
                    // is 0, so every nonzero item shows the marker. Example: same gender, pet 700
                    // and item 700 hide it; item 701 shows it.
                    int currentID = sameGender ? RoleManager.Instance.Extra.PetID : 0;   //extra now has no pet
                    bool showSelect = (currentID != _ItemData.ID);
                    select.SetActive(showSelect);
                }
            }
        }
    }

    /// <summary>
    /// Only coat-type items change the preview model; pet-type and other items do nothing here but
    /// still reach _OnSelect at the end.
    /// </summary>
    private void OnClick()
    {
        if (__Hitfix0_OnClick != null)
        {
            __Hitfix0_OnClick(__Hitfix_xluaStateTable);
            return;
        }
        {
            if (_ItemData.Type == (int)ItemSiteType.ITEM_SITE_COAT)
            {
                // Records whether the model could fly before the change, so the flight state after
                // the change can pick a transition animation below.
                bool inWaterar = RoleManager.Instance.Extra.Data.CanFly();
                // Clicking an item the preview already wears takes it off: the item leaves the
                // cart and the site goes back to its baseline.
                if (RoleManager.Instance.Extra.Data.Avatar[_ItemData.Site] == _ItemData.ID)
                {
                    if (RoleManager.Instance.Cart.CartItems.Contains(_ItemData.ID))
                    {
                        RoleManager.Instance.Cart.CartItems.Remove(_ItemData.ID);
                    }

                    Gender gender = RoleManager.Instance.Extra.Data.Gender;
                    bool sameGender = (gender == RoleManager.Instance.SelfData.Gender);
                    int site = ItemDataManager.Instance.GetItem(_ItemData.ID).Site;
                    int id = sameGender ? RoleManager.Instance.SelfData.Avatar[site] : RoleManager.Instance.GetDefaultItems(gender)[site];
                    // An empty same-gender slot falls back to the player's DefaultAvatar entry for
                    // that site.
                    id = (id == 0 && sameGender) ? RoleManager.Instance.SelfData.DefaultAvatar[site] : id;
                    // When the baseline is this very item, nothing is changed.
                    if (id != _ItemData.ID)
                    {
                        // Site 0 with an empty baseline restores the pants slot instead, plus the
                        // shoes slot when it holds an item; for example, taking off a site-0 item
                        // leaves the own pants and shoes on the model.
                        if (site == 0 && id == 0)
                        {
                            site = (int)RolePart.Pant;
                            id = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Pant] : RoleManager.Instance.GetDefaultItems(gender)[(int)RolePart.Pant];
                            int siteEx = sameGender ? RoleManager.Instance.SelfData.Avatar[(int)RolePart.Shoes] : RoleManager.Instance.GetDefaultItems(gender)[(int)RolePart.Shoes];
                            if(siteEx != 0)
                            {
                                RoleManager.Instance.Extra.ChangePart((int)RolePart.Shoes, siteEx);
                            }
                        }
                        else if (site == (int)RolePart.Pant || site == (int)RolePart.Shoes)
                        {
                            // For pants or shoes with an empty baseline, site 0 is restored
                            // instead, the reverse of the case above.
                            if (id == 0)
                            {
                                site = 0;
                                id = sameGender ? RoleManager.Instance.SelfData.Avatar[0] : RoleManager.Instance.GetDefaultItems(gender)[0];
                            }
                        }

                        RoleManager.Instance.Extra.ChangePart(site, id);
                    }
                }
                else
                {
                    // The try-on animation plays only when the model could not fly before and the
                    // item does not fly. Coat or all plays daiji008, pants or shoes daiji009,
                    // hair, face or the effect site plays "head", and other sites from the weapon
                    // site on play daiji010; sites below the weapon site with no listed part play
                    // nothing.
                    if (!inWaterar && !_ItemData.CanFly)
                    {
                        if (_ItemData.Site < (int)ItemSiteType.ITEM_SITE_WEAPON)
                        {
                            RolePart site = (RolePart)_ItemData.Site;
                            if (site == RolePart.Coat || site == RolePart.All)
                            {
                                RoleManager.Instance.Extra.PlayAnimation("daiji008", true);
                            }
                            else if (site == RolePart.Pant || site == RolePart.Shoes)
                            {
                                RoleManager.Instance.Extra.PlayAnimation("daiji009", true);
                            }
                            else if (site == RolePart.Hair || site == RolePart.Face)
                            {
                                RoleManager.Instance.Extra.PlayAnimation("head", true);
                            }
                        }
                        else if (_ItemData.Site == (int)ItemSiteType.ITEM_SITE_EFFECT)
                        {
                            RoleManager.Instance.Extra.PlayAnimation("head", true);
                        }
                        else
                        {
                            RoleManager.Instance.Extra.PlayAnimation("daiji010", true);
                        }
                    }

                    RoleManager.Instance.Extra.ChangePart(_ItemData.Site, _ItemData.ID);
                }

                // After the change, a mount or Baozuo sets its idle animation from the mount
                // config; otherwise gaining flight plays "fly", losing it plays "daiji001", and an
                // unchanged flight state keeps the animation chosen above.
                if (RoleManager.Instance.Extra.Mount)
                {
                    MountAnimations anis = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                    RoleManager.Instance.Extra.PlayAnimation(anis.AnimationIdle, true);
                    RoleManager.Instance.Extra.Mount.PlayAnimation(anis.MountAnimationIdle, true);
                }
                else if (RoleManager.Instance.Extra.Baozuo)
                {
                    MountAnimations anis = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
                    RoleManager.Instance.Extra.PlayAnimation(anis.AnimationIdle, true);
                }
                else
                {
                    if (!inWaterar && RoleManager.Instance.Extra.Data.CanFly())
                    {
                        RoleManager.Instance.Extra.PlayAnimation("fly", true);
                    }
                    else if (inWaterar && !RoleManager.Instance.Extra.Data.CanFly())
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji001", true);
                    }
                }
            }
            else if (_ItemData.Type == (int)ItemSiteType.ITEM_SITE_PET)
            {
            }

            _OnSelect();
        }
    }

    protected virtual void OnBuy()
    {
        if (__Hitfix0_OnBuy != null)
        {
            __Hitfix0_OnBuy(__Hitfix_xluaStateTable);
            return;
        }
        {
            // Three gates run in order: already owning the item shows a tip and stops, then the
            // fragment count is checked, then the player confirms.
            if (BagDataManager.Instance.CheckHasItem(_ItemData.ID))
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2247), 0.5f);
                return;
            }

            // Fragids 100046 and 100047 are each checked against their own count, and any other
            // fragid against the count of 100048. Example: fragid 100046, fragcnt 30, 20 owned
            // shows the tip window and stops.
            if (_ExhchangeData.fragid == 100046)
            {
                if (_ExhchangeData.fragcnt > BagDataManager.Instance.GetItemNum(100046))
                {
                    UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), true, Helper.GetLanguage(2238));
                    return;
                }
            }
            else if (_ExhchangeData.fragid == 100047)
            {
                if (_ExhchangeData.fragcnt > BagDataManager.Instance.GetItemNum(100047))
                {
                    UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), true, Helper.GetLanguage(2239));
                    return;
                }
            }
            else
            {
                if (_ExhchangeData.fragcnt > BagDataManager.Instance.GetItemNum(100048))
                {
                    UIManager.OpenWindow(UINames.ConstellationTipWindow.ToString(), true, Helper.GetLanguage(2240));
                    return;
                }
            }

            // The message box reports the player's answer to OnEnsureBuy.
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(2243), new OnBoolChange(OnEnsureBuy));
        }
    }

    private void OnEnsureBuy(bool b)
    {
        if (__Hitfix0_OnEnsureBuy != null)
        {
            __Hitfix0_OnEnsureBuy(__Hitfix_xluaStateTable, b);
            return;
        }
        {
            // Only a confirmed answer sends the request with shopid; _OnBuy is then called right
            // away, without waiting for a server reply.
            if (b)
            {
                CS_PacketItemExchangeReq req = new CS_PacketItemExchangeReq();
                req.id1 = PacketID.ITEM_PROTOCOL;
                req.id2 = PacketID2.ITEM_EXCHANGE;
                req.exchangeshopid = _ExhchangeData.shopid;
                Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemExchangeReq>(req);

                _OnBuy(_ExhchangeData);
            }
        }
    }

    void OnRefreshSelect(object[] obj)
    {
        if (__Hitfix0_OnRefreshSelect != null)
        {
            __Hitfix0_OnRefreshSelect(__Hitfix_xluaStateTable, obj);
            return;
        }
        {
            // Recomputes the select marker by the same rule as the end of SetData, but leaves the
            // exchange button as it is.
            if (null != RoleManager.Instance.Extra)
            {
                Gender extraGender = RoleManager.Instance.Extra.Data.Gender;
                bool sameGender = (extraGender == RoleManager.Instance.SelfData.Gender);
                if (_ItemData.Type == (int)ItemSiteType.ITEM_SITE_COAT)
                {//check select icon when change extra avatar
                    int currentID = sameGender ? RoleManager.Instance.SelfData.Avatar[_ItemData.Site] : RoleManager.Instance.GetDefaultItems(extraGender)[_ItemData.Site];
                    bool showSelect = RoleManager.Instance.Extra.Data.Avatar[_ItemData.Site] == _ItemData.ID && currentID != _ItemData.ID;
                    select.SetActive(showSelect);
                }
                else if (_ItemData.Type == (int)ItemSiteType.ITEM_SITE_PET)
                {//check select icon when change extra pet
                    int currentID = sameGender ? RoleManager.Instance.Extra.PetID : 0;   //extra now has no pet
                    bool showSelect = (currentID != _ItemData.ID);
                    select.SetActive(showSelect);
                }
            }
        }
    }

    void OnDestroy()
    {
        if (__Hitfix0_OnDestroy != null)
        {
            __Hitfix0_OnDestroy(__Hitfix_xluaStateTable);
            return;
        }
        {
            // Unsubscribing here stops the dispatcher from calling into an entry that has been
            // destroyed.
            Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, OnRefreshSelect);
        }
    }
    /// <summary>
    /// Per-instance Lua state from the constructor delegate; it stays null when that delegate is
    /// not set.
    /// </summary>
    private LuaTable __Hitfix_xluaStateTable;
    /// <summary>
    /// One static delegate per method, shared by all instances; when one is non-null it replaces
    /// that method's C# body for every entry.
    /// </summary>
    private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_Awake;
    private static XLua.__Gen_Hotfix_Delegate159 __Hitfix0_SetData;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnClick;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnBuy;
    private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_OnEnsureBuy;
    private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_OnRefreshSelect;
    private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnDestroy;
}
