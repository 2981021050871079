/*
 * Drives one cell of the bag list: SetData fills the cell from a BagData entry and its Item
 * record, and a click then puts on, takes off, consumes or opens a tip for that item. Equipping
 * and unequipping first write RoleManager.Instance.SelfData, then update the preview role in
 * RoleManager.Instance.Extra, then send a CS_PacketItemEquipReq. Consumables send
 * CS_PacketItemUseReq, and deletion sends CS_PacketItemSellReq after a confirm box. The owner's
 * _OnDelete and _OnSelect callbacks let the list drop or mark the cell. Two dispatcher messages,
 * registered in Awake and released in OnDestroy, re-check the equipped mark and the count text,
 * and both handlers read _ItemData, so SetData must run before either message arrives.
 */
using System;
using Common;
using BELROREN;
using UnityEngine;
using XLua;

/// <summary>
/// One instance per bag slot; it keeps the last BagData and Item passed to SetData and acts on them
/// in every click, refresh and delete path.
/// </summary>
public class BagItem : LuaBehaviour
{
    public UITexture icon;
    public UILabel name;
    public UILabel leftTime;
    public UIButton use;
    public UIButton info;
    public UIButton deleteBtn;
    /// <summary>
    /// Marker shown while the item is worn or in use; its active state also decides the object name
    /// at the end of SetData.
    /// </summary>
    public GameObject hasEquip;
    /// <summary>
    /// Label and sprite of the badge that SetData shows only for SubType_HotNew items whose Value
    /// is above 1.
    /// </summary>
    public UILabel hotNewLab;
    public UISprite hotNewSpr;


    /// <summary>
    /// Both callbacks come from SetData. _OnSelect is given this cell, and _OnDelete is given the
    /// BagData entry.
    /// </summary>
    private MethodCallback2 _OnSelect;
    private MethodCallback2 _OnDelete;
    private BagData _BagData;
    private Item _ItemData;
    /// <summary>
    /// Stores showDelete &amp;&amp; CanDelete, so the refresh handler can restore the delete button
    /// to what SetData allowed once the item stops being equipped.
    /// </summary>
    private bool _ShowBtn;

    /// <summary>
    /// Charm badge and its number, found by child name in Awake; SetData sets the text according to
    /// how long the item lasts.
    /// </summary>
    GameObject MeiliGo;
    UILabel MeiliLab;
    UISprite qualitySpr;
    /// <summary>
    /// Read from this object in Awake; SetData sets its soundID by item type, so the component must
    /// be on the same GameObject.
    /// </summary>
    SoundEffect soundEffect;

	// Use this for initialization
    void Awake()
    {
        // The delete button opens a confirm box through OnDelete rather than deleting at once.
        EventDelegate.Add(deleteBtn.onClick, OnDelete);
        MeiliGo = Helper.GetGo(gameObject, "meiliSpr");
        MeiliLab = Helper.GetElement<UILabel>(MeiliGo, "Label");
        qualitySpr = Helper.GetElement<UISprite>(gameObject, "qualitySpr");

        soundEffect = gameObject.GetComponent<SoundEffect>();

        // Both messages share MH_BagItemEquip and differ only by action. They stay registered
        // until OnDestroy removes the same pairs.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip, OnRefreshEquip);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemRefreshCount, OnRefreshItemCount);
    }

    /// <summary>
    /// Rebuilds the whole cell from data.ID: icon, badges, sound, quality, equipped mark and time
    /// or count text. It may hide the cell: a limited-count item with 0 left, or a timed item whose
    /// expiry is not after server time. refreshEquip only controls the renaming at the end.
    /// </summary>
    public void SetData(BagData data, MethodCallback2 onDelet, MethodCallback2 onSelect, bool showDelete, bool refreshEquip = true)
    {
        _BagData = data;

        _OnDelete = onDelet;
        _OnSelect = onSelect;

        // Every later step and every handler reads this Item record, looked up from the bag
        // entry's ID.
        _ItemData = ItemDataManager.Instance.GetItem(data.ID);

        icon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _ItemData.Avatar) + ".png");
        icon.MakePixelPerfect();

        // The alpha component is reused if present and added only once, so SetData can be called
        // again on the same cell.
        UITextureAlpha alpha = icon.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
        {
            alpha = icon.gameObject.AddComponent<UITextureAlpha>();
        }

        alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _ItemData.Avatar + ".png")));
		icon.transform.localScale = new Vector3(0.9f, 0.9f, 1f);
        name.text = _ItemData.Name;

        // Shown first so that a cell hidden by an earlier call becomes visible again; the expiry
        // and count checks below may hide it once more.
        gameObject.SetActive(true);

        // Delete is offered only when the caller asks for it and the item allows it. The equipped
        // checks below can still hide the button.
        bool showdel = showDelete && _ItemData.CanDelete;
        _ShowBtn = showdel;

        deleteBtn.gameObject.SetActive(showdel);

        int shopCount = ShopDataManager.Instance.GetItemShops(data.ID).Count;

        use.gameObject.SetActive(false);
        info.gameObject.SetActive(false);
        hasEquip.SetActive(false);

        // Example: Value 2 shows language 8416 as it is, and Value 3 shows language 8417 formatted
        // with 3. Value 0 or 1 hides the badge.
        if (_ItemData.SubType == (int)ItemSubType.SubType_HotNew && _ItemData.Value > 1)
        {
            hotNewSpr.gameObject.SetActive(true);
            hotNewSpr.spriteName = "pic_biaoqian_texiao";
            if (_ItemData.Value == 2)
            {
                hotNewLab.text = Helper.GetLanguage(8416);
            }
            else {
                hotNewLab.text = string.Format(Helper.GetLanguage(8417), _ItemData.Value);
            }
        }
        else
        {
            hotNewSpr.gameObject.SetActive(false);
        }

        // Clothing gets one click sound id, and every other type gets the other.
        if (_ItemData.Type == (int)ItemType.Clothing)
        {
            soundEffect.soundID = 2023;
        }
        else {
            soundEffect.soundID = 2022;
        }

        Helper.SetShopItemQuality(qualitySpr, _ItemData.Quality);

        // Marks the item as equipped by comparing its ID with what SelfData holds for it: the
        // avatar entry at the item's Site, the pet, the mount or the throne. An equipped item
        // never shows delete. Other types keep the mark hidden, as set above.
        switch (_ItemData.Type)
        {
            case (int)ItemType.Clothing:
                {
                    if (RoleManager.Instance.SelfData.Avatar[_ItemData.Site] == _ItemData.ID)
                    {
                        hasEquip.gameObject.SetActive(true);
                        deleteBtn.gameObject.SetActive(false);
                    }
                }
                break;
            case (int)ItemType.Pet:
                {
                    if (RoleManager.Instance.SelfData.PetID == _ItemData.ID)
                    {
                        hasEquip.gameObject.SetActive(true);
                        deleteBtn.gameObject.SetActive(false);
                    }
                }
                break;
            // For ExpendItem, only ride and Baozuo subtypes can be marked; other subtypes leave
            // the mark off.
            case (int)ItemType.ExpendItem:
                {
                    if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_Ride)
                    {
                        if (RoleManager.Instance.SelfData.MountID == _ItemData.ID)
                        {
                            hasEquip.gameObject.SetActive(true);
                            deleteBtn.gameObject.SetActive(false);
                        }
                    }
                    if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_Baozuo)
                    {
                        if (RoleManager.Instance.SelfData.BaozuoID == _ItemData.ID)
                        {
                            hasEquip.gameObject.SetActive(true);
                            deleteBtn.gameObject.SetActive(false);
                        }
                    }
                } break;
            default:
                {

                } break;
        }

        // Only the badge's visibility depends on Charm here; its number is set in the time
        // branches below.
        MeiliGo.SetActive(_ItemData.Charm != 0);

        // For BagLimit items, Number is a remaining count. Otherwise it is an expiry in
        // server-time seconds, or -1 for no expiry.
        if (_ItemData.BagType == (uint)BagType.BagLimit)
        {
            // A count of 0 hides the cell and returns, so the naming step at the end is skipped.
            if (data.Number == 0)
            {
                gameObject.SetActive(false);
                return;
            }
            else
            {
                gameObject.SetActive(true);
                leftTime.text = string.Format(Helper.GetLanguage(2201), data.Number);
            }
        }
        else
        {
            // -1 shows the no-expiry text and full charm, then returns before the naming step.
            if (data.Number == -1)
            {
                leftTime.text = Helper.GetLanguage(123);
                MeiliLab.text = _ItemData.Charm.ToString();
                return;
            }
            else if (data.Number <= Singleton<Client>.Instance.ServerTime)
            {
                gameObject.SetActive(false);
                return;
            }
            else if (data.Number - Singleton<Client>.Instance.ServerTime >= 157680000) //距离[5年]
            {
                leftTime.text = Helper.GetLanguage(123);
                MeiliLab.text = _ItemData.Charm.ToString();
            }
            else
            {
                // Example: 7200 seconds left gives a hours-and-minutes text of 2 and 0. With Charm
                // 12, the badge shows FloorToInt(2.4) = 2, a fifth of the charm rounded down.
                leftTime.text = GetTimeText((uint)(data.Number - Singleton<Client>.Instance.ServerTime));
                MeiliLab.text = Mathf.FloorToInt(_ItemData.Charm * 0.2f).ToString();
            }
        }

        // Renames the object "a" when the equipped mark is active and "b" otherwise.
        // activeInHierarchy also needs every parent to be active, so a cell under an inactive
        // parent gets "b".
        if (refreshEquip)
        {
            if (hasEquip.activeInHierarchy)
            {
                this.gameObject.name = "a";
            }
            else {
                this.gameObject.name = "b";
            }
        }
    }

    /// <summary>
    /// Receives the click as NGUI's OnClick message on this object. Clothing, pets and ExpendItem
    /// toggle between take-off and use, then report the selection. Other types, except
    /// SubType_Manual, open the item tip.
    /// </summary>
    private void OnClick()
    {
        if (_ItemData.Type == (int)ItemType.Clothing)
        {
            // A worn piece that cannot be deleted is neither taken off nor used again; the click
            // only selects it.
            if (RoleManager.Instance.SelfData.Avatar[_ItemData.Site] == _ItemData.ID && _ItemData.CanDelete)
            {
                OnTakeOff();
            }
            else if (RoleManager.Instance.SelfData.Avatar[_ItemData.Site] != _ItemData.ID)
            {
                OnUse();
            }

            _OnSelect(this);
        }
        else if (_ItemData.Type == (int)ItemType.Pet)
        {
            if (RoleManager.Instance.SelfData.PetID == _ItemData.ID)
            {
                OnTakeOff();
            }
            else
            {
                OnUse();
            }

            _OnSelect(this);
        }
        else if (_ItemData.Type == (int)ItemType.ExpendItem)
        {
            // A worn ride or throne is removed. Any other ExpendItem goes through OnUse, which
            // calls PutOn.
            if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_Ride && RoleManager.Instance.SelfData.MountID == _ItemData.ID)
            {
                OnTakeOff();
            }
            else if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_Baozuo && RoleManager.Instance.SelfData.BaozuoID == _ItemData.ID)
            {
                OnTakeOff();
            }
            else
            {
                OnUse();
            }

            _OnSelect(this);
        }
        else if ((ItemSubType)_ItemData.SubType != ItemSubType.SubType_Manual)
        {
            // ActiveOpen == 1 gives the tip window a true flag and OnUse as its callback, so using
            // the item from the tip takes the same path as a click. Otherwise the tip gets no
            // callback.
            if (_ItemData.ActiveOpen == 1)
            {
                UIManager.OpenWindow(UINames.ItemTip.ToString(), true, _ItemData, new MethodCallback1(OnUse));
            }
            else
            {
                UIManager.OpenWindow(UINames.ItemTip.ToString(), false, _ItemData, null);
            }
        }
    }

    /// <summary>
    /// Permanent timed items (Number -1) only show message 164. Any other item is added to the
    /// cart, and the cart window opens in Buy mode.
    /// </summary>
    private void OnBuy()
    {
        if (_ItemData.BagType == (uint)BagType.BagTime && _BagData.Number == -1)
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(164));
            return;
        }

        RoleManager.Instance.Cart.AddCartItem(_BagData.ID);
        UIManager.OpenWindow(UINames.CartWindow.ToString(), (int)CartType.Buy);
    }

    /// <summary>
    /// Reverses OnUse for pets, rides, thrones and clothing. Each branch updates SelfData and the
    /// preview role, then sends an equip request with inuse false and hides the mark. Any other
    /// type only logs an error.
    /// </summary>
    private void OnTakeOff()
    {
        if (_ItemData.Type == (int)ItemType.Pet)
        {
            RoleManager.Instance.Extra.ChangePet(0);
            RoleManager.Instance.SelfData.PetID = 0;

            CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_EQUIP;
            req.itemcode = _ItemData.ID;
            req.inuse = false;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq>(req);

            hasEquip.SetActive(false);
        }
        else if (_ItemData.Type == (int)ItemType.ExpendItem)
        {
            // Removing the ride clears MountID, then re-applies the current BaozuoID. Removing a
            // throne does the reverse, so a remaining one of the two is shown again.
            if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_Ride)
            {
                RoleManager.Instance.SelfData.MountID = 0;
                RoleManager.Instance.Extra.ChangeMount(0, false);
                RoleManager.Instance.Extra.ChangeBaozuo(RoleManager.Instance.SelfData.BaozuoID);
            }
            else if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_Baozuo)
            {
                RoleManager.Instance.SelfData.BaozuoID = 0;
                RoleManager.Instance.Extra.ChangeBaozuo(0);
                RoleManager.Instance.Extra.ChangeMount(RoleManager.Instance.SelfData.MountID, false);
            }

            CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_EQUIP;
            req.itemcode = _ItemData.ID;
            req.inuse = false;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq>(req);

            hasEquip.SetActive(false);
        }
        else if (_ItemData.Type != (int)ItemType.Clothing)
        {
            Debugger.LogError("非服装道具不能卸下!!!");
            return;
        }
        else
        {
            // defaultId stays 0 for Site 7 and above, so those slots are emptied both on the role
            // and in Avatar[Site] at the end.
            int defaultId = 0;
            // Fly ability is read before any part changes. The block after the part changes
            // compares it with the new value to switch between flying and standing idle.
            bool canfly = RoleManager.Instance.Extra.Data.CanFly();
            if (_ItemData.Site < 7)
            {
                // The role's default piece for this slot is put back if one exists. With no
                // default, the role's part is not changed, but Avatar[Site] is still set to 0
                // below.
                defaultId = RoleManager.Instance.SelfData.DefaultAvatar[_ItemData.Site];
                if (defaultId != 0)
                {
                    RoleManager.Instance.Extra.ChangePart(_ItemData.Site, defaultId);
                }

                RolePart part = (RolePart)_ItemData.Site;
                if (part == RolePart.Coat)
                {
                    if (!canfly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji008", true, 0, 1);
                    }
                    RoleManager.Instance.SelfData.Avatar[0] = 0;
                }
                else if (part == RolePart.Pant)
                {
                    if (!canfly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji009", true, 0, 1);
                    }
                    RoleManager.Instance.SelfData.Avatar[0] = 0;
                }
                else if (part == RolePart.Shoes)
                {
                    if (!canfly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji009", true, 0, 1);
                    }
                }
                else if (part == RolePart.Suit)
                {
                    // A suit is replaced by the default coat and default pants, written both to
                    // the preview role and to SelfData.Avatar.
                    if (!canfly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji008", true, 0, 1);
                    }

                    int coatid = RoleManager.Instance.SelfData.DefaultAvatar[(int)RolePart.Coat];
                    int pantid = RoleManager.Instance.SelfData.DefaultAvatar[(int)RolePart.Pant];
                    RoleManager.Instance.Extra.ChangePart((int)RolePart.Coat, coatid);
                    RoleManager.Instance.Extra.ChangePart((int)RolePart.Pant, pantid);
                    RoleManager.Instance.SelfData.Avatar[(int)RolePart.Coat] = coatid;
                    RoleManager.Instance.SelfData.Avatar[(int)RolePart.Pant] = pantid;
                }
                else if (part == RolePart.Hair || part == RolePart.Face)
                {
                    if (!canfly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("head", true, 0, 1);
                    }
                }
            }
            else
            {
                if (!canfly)
                {
                    RoleManager.Instance.Extra.PlayAnimation("daiji010", true, 0, 1);
                }

                RoleManager.Instance.Extra.ChangePart(_ItemData.Site, 0);
            }

            // Written after the branches, so for every slot under 7 the entry ends as the default
            // id, including a suit slot and coat or pants slots cleared by the branch above.
            RoleManager.Instance.SelfData.Avatar[_ItemData.Site] = defaultId;

            // With a mount or throne, the idle animation comes from the mount config, replacing
            // any part animation started above. The mount case also updates the role returned by
            // GetRole for this UID, if there is one.
            if (RoleManager.Instance.Extra.Mount)
            {
                MountAnimations unit = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID, true);
                RoleManager.Instance.Extra.PlayAnimation(unit.AnimationIdle, true, 0, 1);
                RoleManager.Instance.Extra.Mount.PlayAnimation(unit.MountAnimationIdle, true, 0, 1);

                if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                {
                    RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation(unit.AnimationIdle, true, 0, 1);
                    RoleManager.Instance.GetRole(RoleManager.Instance.UID).Mount.PlayAnimation(unit.MountAnimationIdle, true, 0, 1);
                }
            }
            else if (RoleManager.Instance.Extra.Baozuo)
            {
                MountAnimations unit = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID, true);
                RoleManager.Instance.Extra.PlayAnimation(unit.AnimationIdle, true, 0, 1);
            }
            else
            {
                // Example: canfly false before and true after means the removed piece had been
                // blocking flight, so the fly animation plays. The reverse returns to daiji001. No
                // change plays nothing here.
                if (!canfly && RoleManager.Instance.Extra.Data.CanFly())
                {
                    RoleManager.Instance.Extra.PlayAnimation("fly", true, 0, 1);
                    if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                    {
                        RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("fly", true, 0, 1);
                    }
                }
                else if (canfly && !RoleManager.Instance.Extra.Data.CanFly())
                {
                    RoleManager.Instance.Extra.PlayAnimation("daiji001", true, 0, 1);
                    if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                    {
                        RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("daiji001", true, 0, 1);
                    }
                }
            }

            CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_EQUIP;
            req.itemcode = _ItemData.ID;
            req.inuse = false;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq>(req);

            hasEquip.SetActive(false);
        }
    }

    /// <summary>
    /// Applies the item by type. Clothing and pets are equipped locally, then sent with inuse true.
    /// BuyItem and most TimeItem subtypes are consumed and sent as use requests. ExpendItem goes
    /// through PutOn. SubType_Manual does nothing.
    /// </summary>
    private void OnUse()
    {
        if (_ItemData.Type == (int)ItemType.Clothing)
        {
            // The slot is written before the part rules below, which may then adjust the coat,
            // pants and Avatar[0] entries.
            RoleManager.Instance.SelfData.Avatar[_ItemData.Site] = _ItemData.ID;

            // Captured before ChangePart, so the check after it can tell whether putting this
            // piece on changed the fly ability.
            bool canfly = RoleManager.Instance.Extra.Data.CanFly();
            if (_ItemData.Site < 7)
            {
                RolePart part = (RolePart)_ItemData.Site;

                if (part == RolePart.Coat)
                {
                    if (!canfly && !_ItemData.CanFly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji008", true, 0, 1);
                    }

                    // Putting on a coat clears Avatar[0], and fills Avatar[3] from
                    // DefaultAvatar[3] only if it is empty. Pants below do the same with index 2.
                    RoleManager.Instance.SelfData.Avatar[0] = 0;
                    if (RoleManager.Instance.SelfData.Avatar[3] == 0)
                    {
                        int id = RoleManager.Instance.SelfData.DefaultAvatar[3];
                        RoleManager.Instance.SelfData.Avatar[3] = id;
                    }
                }
                else if (part == RolePart.Pant)
                {
                    if (!canfly && !_ItemData.CanFly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji009", true, 0, 1);
                    }
                    
                    RoleManager.Instance.SelfData.Avatar[0] = 0;
                    if (RoleManager.Instance.SelfData.Avatar[2] == 0)
                    {
                        int id = RoleManager.Instance.SelfData.DefaultAvatar[2];
                        RoleManager.Instance.SelfData.Avatar[2] = id;
                    }
                }
                else if (part == RolePart.Shoes)
                {
                    if (!canfly && !_ItemData.CanFly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji009", true, 0, 1);
                    }
                }
                else if (part == RolePart.Suit)
                {
                    if (!canfly && !_ItemData.CanFly)
                    {
                        RoleManager.Instance.Extra.PlayAnimation("daiji008", true, 0, 1);
                    }

                    // A suit clears entries 2 and 3, leaving only the suit in SelfData.
                    RoleManager.Instance.SelfData.Avatar[2] = 0;
                    RoleManager.Instance.SelfData.Avatar[3] = 0;
                }
                else if (part == RolePart.Hair || part == RolePart.Face)
                {
                    // Hair and face always play the head animation, even when flying, unlike the
                    // other slots.
                    RoleManager.Instance.Extra.PlayAnimation("head", true, 0, 1);
                }
            }
            else if (_ItemData.Site == 16)
            {
                if (!canfly && !_ItemData.CanFly)
                {
                    RoleManager.Instance.Extra.PlayAnimation("head", true, 0, 1);
                }
            }
            else
            {
                if (!canfly && !_ItemData.CanFly)
                {
                    RoleManager.Instance.Extra.PlayAnimation("daiji010", true, 0, 1);
                }
            }

            // The preview role changes only after SelfData is written, so both hold the new piece
            // before the request is sent.
            RoleManager.Instance.Extra.ChangePart(_ItemData.Site, _ItemData.ID);

            if (RoleManager.Instance.Extra.Mount)
            {
                MountAnimations mountData = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID, true);
                RoleManager.Instance.Extra.PlayAnimation(mountData.AnimationIdle, true, 0, 1);
                RoleManager.Instance.Extra.Mount.PlayAnimation(mountData.MountAnimationIdle, true, 0, 1);

                if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                {
                    RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation(mountData.AnimationIdle, true, 0, 1);
                    RoleManager.Instance.GetRole(RoleManager.Instance.UID).Mount.PlayAnimation(mountData.MountAnimationIdle, true, 0, 1);
                }
            }
            else if (RoleManager.Instance.Extra.Baozuo)
            {
                MountAnimations unit = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID, true);
                RoleManager.Instance.Extra.PlayAnimation(unit.AnimationIdle, true, 0, 1);
            }
            else
            {
                if (!canfly && RoleManager.Instance.Extra.Data.CanFly())
                {
                    RoleManager.Instance.Extra.PlayAnimation("fly", true, 0, 1);
                    if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                    {
                        RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("fly", true, 0, 1);
                    }
                }
                else if (canfly && !RoleManager.Instance.Extra.Data.CanFly())
                {
                    RoleManager.Instance.Extra.PlayAnimation("daiji001", true, 0, 1);
                    if (RoleManager.Instance.GetRole(RoleManager.Instance.UID) != null)
                    {
                        RoleManager.Instance.GetRole(RoleManager.Instance.UID).PlayAnimation("daiji001", true, 0, 1);
                    }
                }
            }

            CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_EQUIP;
            req.itemcode = _ItemData.ID;
            req.inuse = true;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq>(req);

            hasEquip.SetActive(true);
        }
        else if (_ItemData.Type == (int)ItemType.Pet)
        {
            RoleManager.Instance.Extra.ChangePet(_ItemData.ID);
            RoleManager.Instance.SelfData.PetID = _ItemData.ID;

            CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_EQUIP;
            req.itemcode = _ItemData.ID;
            req.inuse = true;
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq>(req);

            hasEquip.SetActive(true);
        }
        else if (_ItemData.Type == (int)ItemType.BuyItem) //一次性道具
        {
            BagDataManager.Instance.UseItem(_ItemData.ID, 1);

            if (_OnDelete != null)
            {
                _OnDelete(_BagData);
            }

            CS_PacketItemUseReq req = new CS_PacketItemUseReq();
            req.id1 = PacketID.ITEM_PROTOCOL;
            req.id2 = PacketID2.ITEM_USE;

            req.itemcode = _ItemData.ID;
            req.itemcnt = ItemDataManager.Instance.GetUseItemCount();
            Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemUseReq>(req);
        }
        else if (_ItemData.Type == (int)ItemType.ExpendItem)
        {
            PutOn(_ItemData, RoleManager.Instance.Extra);
            hasEquip.SetActive(true);
        }
        else if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_Manual)
        {
        }
        else
        {
            // This request object is sent only by the Savage, Shy, BreakUp and Manual or Gift
            // branches. The other branches build their own.
            CS_PacketItemUseReq req = new CS_PacketItemUseReq();

            if (_ItemData.Type == (int)ItemType.TimeItem && (_ItemData.SubType == (int)ItemSubType.SubType_Savage || _ItemData.SubType == (int)ItemSubType.SubType_Shy || _ItemData.SubType == (int)ItemSubType.SubType_BreakUp)) //== 307 残暴值 == 306 羞涉值 == 308 离婚协议
            {
                // A break-up item needs a partner: with CoupleID 0 it shows tip 2203 and returns
                // before anything is removed or sent.
                if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_BreakUp)
                {
                    if (RoleManager.Instance.SelfData.CoupleID == 0)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(2203), 0.5f);
                        return;
                    }
                }

                if (_OnDelete != null)
                {
                    _OnDelete(_BagData);
                }

                req.id1 = PacketID.ITEM_PROTOCOL;
                req.id2 = PacketID2.ITEM_USE;

                req.itemcode = _ItemData.ID;
                req.itemcnt = ItemDataManager.Instance.GetUseItemCount();
                Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemUseReq>(req);
            }
            else if (_ItemData.Type == (int)ItemType.TimeItem && (_ItemData.SubType == (int)ItemSubType.SubType_Rich || _ItemData.SubType == (int)ItemSubType.SubType_Top)) //和 == 309 富豪榜 == 310 睿富阁
            {
                if (_OnDelete != null)
                {
                    _OnDelete(_BagData);
                }

                CS_PacketItemEquipReq req1 = new CS_PacketItemEquipReq();
                req1.id1 = PacketID.ITEM_PROTOCOL;
                req1.id2 = PacketID2.ITEM_EQUIP;
                req1.itemcode = _ItemData.ID;
                req1.inuse = true;
                Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq>(req1);
            }
            else if (_ItemData.Type == (int)ItemType.TimeItem && (_ItemData.SubType == (int)ItemSubType.SubType_End || _ItemData.SubType == (int)ItemSubType.SubType_New)) //限制外观
            {
                if (_OnDelete != null)
                {
                    _OnDelete(_BagData);
                }
                CS_PacketItemUseReq reqw = new CS_PacketItemUseReq();
                reqw.id1 = PacketID.ITEM_PROTOCOL;
                reqw.id2 = PacketID2.ITEM_USE;
                reqw.itemcode = _ItemData.ID;
                reqw.itemcnt = 1;
                Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemUseReq>(reqw);
            }
            else if (_ItemData.Type == (int)ItemType.TimeItem && _ItemData.SubType == (int)ItemSubType.SubType_Glory) //幸运星滚动公告
            {
                if (_OnDelete != null)
                {
                    _OnDelete(_BagData);
                }

                CS_PacketItemUseReq reqw = new CS_PacketItemUseReq();
                reqw.id1 = PacketID.ITEM_PROTOCOL;
                reqw.id2 = PacketID2.ITEM_USE;

                reqw.itemcode = _ItemData.ID;
                reqw.itemcnt = 1;
                Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemUseReq>(reqw);
            }
            else if (_ItemData.Type == (int)ItemType.TimeItem && _ItemData.SubType == (int)ItemSubType.SubType_Banner)
            {
                // A banner is not consumed here. The banner window gets OnBrocastBanner as its
                // callback, which drops the cell and deducts one item.
                UIManager.OpenWindow(UINames.BannerWindow.ToString(), _ItemData.ID, new MethodCallback1(OnBrocastBanner));
            }
            else if (_ItemData.Type == (int)ItemType.Manual || _ItemData.SubType == (int)ItemSubType.SubType_Gift)
            {
                if (_OnDelete != null)
                {
                    _OnDelete(_BagData);
                }

                req.id1 = PacketID.ITEM_PROTOCOL;
                req.id2 = PacketID2.ITEM_USE;

                req.itemcode = _ItemData.ID;
                req.itemcnt = ItemDataManager.Instance.GetUseItemCount();
                Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemUseReq>(req);
            }
        }
    }

    /// <summary>
    /// A ride or a throne put on, shown on the role given: the bag's use (its board's role), and a row of the mount
    /// window (the room's own role).
    /// </summary>
    public static void PutOn(Item item, Role role)
    {
        // Only a ride or a throne changes what is shown. One replaces the other: the role drops
        // the throne before showing the mount, and the reverse. Every subtype still resets the
        // room pose and sends the equip request.
        if ((ItemSubType)item.SubType == ItemSubType.SubType_Ride)
        {
            RoleManager.Instance.SelfData.MountID = item.ID;
            role.ChangeBaozuo(0);
            role.ChangeMount(RoleManager.Instance.SelfData.MountID, false);
        }
        else if ((ItemSubType)item.SubType == ItemSubType.SubType_Baozuo)
        {
            RoleManager.Instance.SelfData.BaozuoID = item.ID;
            role.ChangeMount(0, false);
            role.ChangeBaozuo(RoleManager.Instance.SelfData.BaozuoID);
        }

        // In a room, a player who is not standing is set back to STAND and the new pose is sent
        // before the equip request.
        if (Room.CurrentRoom != null && Room.CurrentRoom.GetMyPlayer().action != EmojConfig.ActionType.STAND)
        {
            Room.CurrentRoom.GetMyPlayer().action = EmojConfig.ActionType.STAND;
            Room.SendRoomTakePos((int)Room.CurrentRoom.GetMyPlayer().action);
        }

        CS_PacketItemEquipReq req = new CS_PacketItemEquipReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_EQUIP;
        req.itemcode = item.ID;
        req.inuse = true;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemEquipReq>(req);
    }

    public void UnSelect()
    {
    }

    /// <summary>
    /// Callback from the banner window: it drops the cell first, then deducts one item locally.
    /// </summary>
    private void OnBrocastBanner()
    {
        if (_OnDelete != null)
        {
            _OnDelete(_BagData);
        }

        BagDataManager.Instance.UseItem(_ItemData.ID, 1);
    }

    private void OnRandomReward()
    {
    }

    private void OnSelectFriend(int id)
    {
    }

    /// <summary>
    /// Deletion is confirmed by a message box. DeleteCallBack runs with the user's answer.
    /// </summary>
    private void OnDelete()
    {
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(166), new OnBoolChange(DeleteCallBack));
    }

    /// <summary>
    /// A false answer does nothing. On true, the cell is dropped first, then a sell request for
    /// this bag entry's ID is sent.
    /// </summary>
    private void DeleteCallBack(bool b)
    {
        if (!b)
        {
            return;
        }

        if (_OnDelete != null)
        {
            _OnDelete(_BagData);
        }

        CS_PacketItemSellReq req = new CS_PacketItemSellReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SELL;

        req.itemcode.Add(_BagData.ID);
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemSellReq>(req);
        // The delegate reads req.itemcode whenever the AliCollection queue runs it, and records
        // one "delitem" entry per item code with a count of 1.
        Singleton<AliCollection>.Instance.Push("delitem", delegate
        {
            foreach (int itemcode in req.itemcode)
            {
                AliCollection.useItems(Helper.GetLanguage(9063), itemcode, 1);
            }
        });
    }

    /// <summary>
    /// Splits seconds into whole days, hours within the day and minutes within the hour. Example:
    /// 90061 gives 1 day, 1 hour, 1 minute, so format 167 gets (1, 1). 3700 gives format 168 with
    /// (1, 1).
    /// </summary>
    private string GetTimeText(uint seconds)
    {
        uint days = seconds / 60 / 60 / 24;
        uint hours = seconds / 60 / 60 % 24;
        uint minuts = seconds / 60 % 60;

        if (days != 0)
        {
            return string.Format(Helper.GetLanguage(167), days, hours);
        }

        if (hours != 0)
        {
            return string.Format(Helper.GetLanguage(168), hours, minuts);
        }

        // Under an hour, the minute count is shown plus one. Example: 59 seconds gives 0 minutes
        // and shows 1, and 600 seconds shows 11.
        return string.Format(Helper.GetLanguage(169), minuts + 1);
    }

    /// <summary>
    /// A null argument re-checks the equipped mark against SelfData, like SetData, and restores
    /// delete to _ShowBtn when the item is not worn. A non-null argument updates the count text of
    /// the matching limited-count item.
    /// </summary>
    private void OnRefreshEquip(object[] _ob)
    {
        if (_ob == null)
        {
            if (_ItemData.Type == (int)ItemType.Clothing)
            {
                if (RoleManager.Instance.SelfData.Avatar[_ItemData.Site] == _ItemData.ID)
                {
                    hasEquip.gameObject.SetActive(true);
                    deleteBtn.gameObject.SetActive(false);
                }
                else
                {
                    hasEquip.gameObject.SetActive(false);
                    // As in SetData, the delete button is shown only if the slot allows deletion
                    // and the item is deletable.
                    deleteBtn.gameObject.SetActive(_ShowBtn);
                }
            }
            else if (_ItemData.Type == (int)ItemType.Pet)
            {
                if (RoleManager.Instance.SelfData.PetID == _ItemData.ID)
                {
                    hasEquip.gameObject.SetActive(true);
                    deleteBtn.gameObject.SetActive(false);
                }
                else
                {
                    hasEquip.gameObject.SetActive(false);
                    deleteBtn.gameObject.SetActive(_ShowBtn);
                }
            }
            else if (_ItemData.Type == (int)ItemType.ExpendItem)
            {
                if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_Ride && RoleManager.Instance.SelfData.MountID == _ItemData.ID)
                {
                    hasEquip.gameObject.SetActive(true);
                    deleteBtn.gameObject.SetActive(false);
                }
                else if ((ItemSubType)_ItemData.SubType == ItemSubType.SubType_Baozuo && RoleManager.Instance.SelfData.BaozuoID == _ItemData.ID)
                {
                    hasEquip.gameObject.SetActive(true);
                    deleteBtn.gameObject.SetActive(false);
                }
                else
                {
                    hasEquip.gameObject.SetActive(false);
                    deleteBtn.gameObject.SetActive(_ShowBtn);
                }
            }
        }
        else
        {
            // The message must carry a boxed int id and a boxed long count; any other boxed types
            // make these unboxing casts throw.
            int id = (int)_ob[0];
            long count = (long)_ob[1];
            if (_ItemData.BagType == (int)BagType.BagLimit && _ItemData.ID == id)
            {
                leftTime.text = string.Format(Helper.GetLanguage(2201), count);
            }
        }
    }

    /// <summary>
    /// Ignores its argument and reads the current count from BagDataManager, so every cell
    /// refreshes from shared data whichever item changed.
    /// </summary>
    private void OnRefreshItemCount(object[] _ob)
    {
        long leftitemcount = BagDataManager.Instance.GetBagItem(_ItemData.ID).Number;
        if (_ItemData.BagType == (int)BagType.BagLimit)
        {
            leftTime.text = string.Format(Helper.GetLanguage(2201), leftitemcount);
        }
    }

    /// <summary>
    /// Removes the same two handler pairs that Awake registered, so the dispatcher stops calling
    /// into this destroyed cell.
    /// </summary>
    private void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip, OnRefreshEquip);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemRefreshCount, OnRefreshItemCount);
    }
}
