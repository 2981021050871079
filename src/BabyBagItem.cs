/*
 * Shows one baby-bag entry: icon, name, quality, gender and star badges, remaining count or time,
 * and an equipped marker. SetData fills all of these from the bag record and item config, picks an
 * evolution-specific icon for baby avatars, and hides the entry when its count is zero or its time
 * has run out. Clicking an avatar checks ownership, gender and evolution. If they pass, it calls
 * the owner's select callback and broadcasts MA_BagItemEquip. Every live entry handles that
 * broadcast in RefreshSelect to redraw its marker, while other items open the item tip window.
 */
using System;
using UnityEngine;
using BELROREN;

public class BabyBagItem : LuaBehaviour
{
    public UITexture icon;
    public UILabel name;
    public UILabel leftTime;

    public GameObject hasEquip;
    public UILabel EquipedLabel;
    public GameObject select;

    public GameObject male;
    public GameObject femal;
    public GameObject star;

    public UILabel starlabel;
    /// <summary>
    /// Supplied by the owner through SetData, and called with the item config when an avatar click
    /// passes all checks.
    /// </summary>
    private MethodCallback2 _OnSelect;
    private BagData _BagData;
    private BabyAvatar _BabyAvatarData;
    private Item _ItemData;
    private bool _ShowBtn;

    private UISprite qualitySpr;
    SoundEffect soundEffect;

    void Awake()
    {
        qualitySpr = Helper.GetElement<UISprite>(gameObject, "qualitySpr");
        soundEffect = gameObject.GetComponent<SoundEffect>();

        // Every entry registers, so an equip broadcast from any one entry makes all live entries
        // refresh their markers.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BagItemEquip, RefreshSelect);
    }

    void OnDestroy()
    {
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BagItemEquip, RefreshSelect);
    }

    /// <summary>
    /// 0 means no baby is chosen: SetData then hides the equipped marker, and OnClick opens the tip
    /// window instead of equipping.
    /// </summary>
    private int m_babyid;

    public void SetData(BagData data, MethodCallback2 onSelect, int babyid)
    {
        _BagData = data;
        _OnSelect = onSelect;
        m_babyid = babyid;

        _ItemData = ItemDataManager.Instance.GetItem(data.ID);

        string iconPath = _ItemData.Avatar;

        BabyInfo babyInfo = BabyManager.Instance.GetBabyByGender((GENDER)_ItemData.Gender);
        if (_ItemData.Gender == Gender.Both || babyInfo == null)//如果是两套装，或者当前窝里没宝宝了，则重写获取babyInfo
            babyInfo = BabyManager.Instance.GetBaby(babyid);

        if (babyInfo != null && _ItemData.Type == (int)ItemType.BABY_AVATAR)
        {
            BabyAvatarConfig config = Singleton<DataManager>.Instance._BabyAvatarDatas.GetUnit(_ItemData.ID);
            // The higher of the item's evolution value and the baby's is used. For example, item 1
            // and baby 3 picks AvatarLevel3, while values outside 1 to 3 keep the item's default
            // Avatar path.
            int evol = Math.Max(_ItemData.Value, babyInfo.evol);
            if (evol == 1)
            {
                iconPath = config.AvatarLevel1;
            }
            else if (evol == 2)
            {
                iconPath = config.AvatarLevel2;
            }
            else if (evol == 3)
            {
                iconPath = config.AvatarLevel3;
            }
        }

        // The colour texture loads from ShopPreview and its alpha mask from ShopPreviewAlpha under
        // the same name. The UITextureAlpha component is added once and reused when the entry is
        // filled again.
        this.icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + iconPath) + ".png");
        this.icon.MakePixelPerfect();

        UITextureAlpha textureAlpha = icon.gameObject.GetComponent<UITextureAlpha>();
        if (textureAlpha == null)
        {
            textureAlpha = icon.gameObject.AddComponent<UITextureAlpha>();
        }
        textureAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + iconPath + ".png")));
        icon.transform.localScale = new Vector3(0.9f, 0.9f, 1);

        name.text = _ItemData.Name;
        gameObject.SetActive(true);

        if (_ItemData.Type == (int)ItemType.BABY_AVATAR)
        {
            soundEffect.soundID = 2023;
        }
        else
        {
            soundEffect.soundID = 2022;
        }

        Helper.SetShopItemQuality(qualitySpr, _ItemData.Quality);
        // All badges are reset first because SetData can run again on the same entry; only the
        // badges that apply are turned back on below.
        hasEquip.SetActive(false);
        select.SetActive(false);
        male.SetActive(false);
        femal.SetActive(false);
        star.SetActive(false);

        if (_ItemData.Type == (int)ItemType.BABY_AVATAR)
        {
            if (_ItemData.Value > 1)
            {
                star.SetActive(true);
                starlabel.text = string.Format(Helper.GetLanguage(8434), _ItemData.Value);
            }
            if (_ItemData.Gender == Gender.Boy)
            {
                male.SetActive(true);
            }
            else if (_ItemData.Gender == Gender.Girl)
            {
                femal.SetActive(true);
            }

            // For each owned record of this item: if no baby is chosen, the marker is hidden. If
            // the record is worn by the chosen baby, the marker is white, and if worn by another
            // baby it is black. A record with babyid 0 leaves the marker unchanged.
            foreach (var babyAvatar in BabyManager.Instance.babyAvatars)
            {
                if (babyAvatar.itemcode == _ItemData.ID)
                {
                    if (m_babyid == 0)
                    {
                        hasEquip.SetActive(false);
                    }
                    else if (babyAvatar.babyid != 0)
                    {
                        hasEquip.SetActive(true);

                        if (babyAvatar.babyid == m_babyid)
                        {
                            hasEquip.GetComponent<UISprite>().color = Color.white;
                        }
                        else
                        {
                            hasEquip.GetComponent<UISprite>().color = Color.black;
                        }
                    }
                }
            }
        }

        // Item-type entries treat Number as a count and hide at 0. Other entries treat it as an
        // expiry in server time, where -1 means permanent.
        if (_ItemData.BagType == (uint)BagType.BagType_Item)
        {
            if (data.Number == 0)
            {
                gameObject.SetActive(false);
                return;
            }
            gameObject.SetActive(true);
            leftTime.text = string.Format(Helper.GetLanguage(2201), data.Number);
        }
        else
        {
            if (data.Number == -1)
            {
                leftTime.text = Helper.GetLanguage(123);
                return;
            }
            if (data.Number <= Singleton<Client>.Instance.ServerTime)
            {
                gameObject.SetActive(false);
                return;
            }

            // More than five years left (157,680,000 seconds) is also shown as the permanent text.
            if (data.Number - Singleton<Client>.Instance.ServerTime >= 60 * 60 * 24 * 365 * 5)
            {
                leftTime.text = Helper.GetLanguage(123);
            }
            else
            {
                // The difference is positive here because expired entries have already returned.
                leftTime.text = GetTimeText((uint)(data.Number - Singleton<Client>.Instance.ServerTime));
            }
        }

        // This is reached only when no early return fired, so permanent (-1) entries keep the
        // markers set above.
        RefreshSelect(null);

    }

    private void OnClick()
    {
        if (_ItemData.Type == (int)ItemType.BABY_AVATAR && m_babyid != 0)
        {
            foreach (var babyAvatar in BabyManager.Instance.babyAvatars)
            {
                if (babyAvatar.itemcode == _ItemData.ID)
                {
                    var baby = BabyManager.Instance.GetBaby(m_babyid);

                    // The checks run in order: worn by another baby, gender mismatch unless the
                    // item is Both, then item evolution above the baby's. The first failure shows
                    // its tip. If no owned record matches the item, the click does nothing.
                    if (babyAvatar.babyid != 0 && babyAvatar.babyid != m_babyid)
                    {
                        TopUI.Instance.ShowTip(8421, 0.5f);
                    }
                    else if (_ItemData.Gender != Gender.Both && (byte)_ItemData.Gender != (byte)baby.gender)
                    {
                        TopUI.Instance.ShowTip(8420, 0.5f);
                    }
                    else if (_ItemData.Value > baby.evol)
                    {
                        TopUI.Instance.ShowTip(8419, 0.5f);
                    }
                    else
                    {
                        _OnSelect(_ItemData);
                        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BagItemEquip);
                    }
                }
            }
        }
        else
        {
            UIManager.OpenWindow(UINames.ItemTip.ToString(), false, _ItemData, null);
        }
    }

    /// <summary>
    /// For example, 90,061 s gives 1 day 1 hour. 3,700 s gives 1 hour 1 minute. 59 s gives 0
    /// minutes, which is shown as 1 because only the last branch adds one.
    /// </summary>
    private string GetTimeText(uint seconds)
    {
        uint days = (seconds / 60 / 60 / 24);
        uint hours = (seconds / 60 / 60) % 24;
        uint miniutes = (seconds / 60) % 60;
        if (days != 0)
        {
            return string.Format(Helper.GetLanguage(167), days, hours);
        }

        if (hours != 0)
        {
            return string.Format(Helper.GetLanguage(168), hours, miniutes);
        }

        return string.Format(Helper.GetLanguage(169), miniutes + 1);
    }

    /// <summary>
    /// Listeners of MA_BabyAvatarSelect report whether this item is the current selection; if so,
    /// the marker is white. If not, a record worn by another baby turns it black. The broadcast
    /// argument is ignored.
    /// </summary>
    private void RefreshSelect(object[] _ob)
    {
        if (_ItemData.Type == (int)ItemType.BABY_AVATAR)
        {
            // A one-element array lets a listener write its answer back into element 0, which
            // defaults to false.
            object[] _exist = new object[] { false };
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyAvatarSelect, _ItemData.ID, _exist);
            hasEquip.SetActive((bool)_exist[0]);
            hasEquip.GetComponent<UISprite>().color = Color.white;

            if (!(bool)_exist[0])
            {
                foreach (var babyAvatar in BabyManager.Instance.babyAvatars)
                {
                    if (babyAvatar.itemcode == _ItemData.ID)
                    {
                        if (babyAvatar.babyid != 0 && babyAvatar.babyid != m_babyid)
                        {
                            hasEquip.SetActive(true);
                            hasEquip.GetComponent<UISprite>().color = Color.black;
                        }
                    }
                }
            }
        }
    }
}
