/*
 * Drives a shop tab page. A row of first-level toggles and a pool of ten second-level toggles pick
 * a classification, which UpdateShopItems resolves through flattened lookup tables and sends, with
 * gender and search filters, to ShopDataManager. Normal results go to a looping scroll view and
 * fine results to a pooled grid. The gender buttons and the refresh handler also drive the
 * RoleManager preview model and its idle animation, while the search window returns filters that
 * are kept in fields and reused. A first-level tab must be selected before UpdateShopItems runs,
 * since its flat index comes from _SelectFrist and _SelectSecond.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Common;

public class ShopNormal : LuaBehaviour
{
    public UIButton male, female, refresh, search;
    public UIToggle[] firstClassification;
    public List<UIToggle> secondClassification = new List<UIToggle>();
    public UIScrollView scrollView, secondClassificationScroll;
    public UIScrollViewLoop loopSrollView;
    public UIGrid fineGrid, secondClassificationGrid;
    public UIScrollAdjust scrollAdjust;
    public GameObject shopItemsRoot, fineShopItemsRoot, secondClassificationPfb;
    public UIPanel panelRect;

    /// <summary>
    /// Second-level tab count for each first-level tab, in toggle order. A zero count shows no
    /// second-level toggles, but UpdateShopItems still treats that tab as one classification slot.
    /// </summary>
    protected int[] _SecondClassificationNum = new int[] { 5, 4, 3, 0 };

    /// <summary>
    /// Classifications flattened in tab order: entries 0-4 belong to first tab 0, 5-8 to tab 1,
    /// 9-11 to tab 2, and 12 to tab 3, whose count of zero is read as one.
    /// </summary>
    protected ShopClassification[] _SecondClassificationIndex = new ShopClassification[] { 
        ShopClassification.SC_Hair, 
        ShopClassification.SC_Coat,
        ShopClassification.SC_Pant,
        ShopClassification.SC_Suit, 
        ShopClassification.SC_Shoes, 
        ShopClassification.SC_Package, 
        ShopClassification.SC_Function, 
        ShopClassification.SC_Gift, 
        ShopClassification.SC_SKINCOLOR, 
        ShopClassification.SC_Wing, 
        ShopClassification.SC_Body, 
        ShopClassification.SC_Face, 
        ShopClassification.SC_Lovers
    };

    /// <summary>
    /// Language ids for the second-level labels, flattened with the raw counts, so tab 0 reads
    /// entries 0-4, tab 1 reads 5-8 and tab 2 reads 9-11.
    /// </summary>
    protected int[] _SecondClassificationName = new int[] {
        104,
        105,
        106,
        107,
        108,
        115,
        113,
        114,
        8314,
        8231,
        257,
        110
    };

    /// <summary>
    /// Stays at -1 until the first toggle change; OnSwitchFistClassification sets it and resets the
    /// second selection to 0.
    /// </summary>
    private int _SelectFrist = -1;
    private int _SelectSecond = -1;
    /// <summary>
    /// Last search result; ShowShopItems removes hidden entries from this list in place.
    /// </summary>
    private List<ShopItem> _SearchList;
    protected GameObject _ShopItem;
    private GameObject _ShopFineItem;
    /// <summary>
    /// Pool of normal item objects that CreateShopItemInfos can fill; OnFinish scans it to toggle
    /// effects.
    /// </summary>
    private List<GameObject> _ShopItemInfos = new List<GameObject>();
    private List<GameObject> _ShopFineItemInfos = new List<GameObject>();
    public ShopWindow m_Shop;
    protected int ShopType;

    public Gender _Gender;
    protected string searchkey = string.Empty;
    protected int moneytype = 0;
    protected int ordertype = 0;
    protected int tagtype = 0;
    /// <summary>
    /// Classification resolved by the last UpdateShopItems call and reused by the search callback.
    /// </summary>
    protected ShopClassification ssc;
    /// <summary>
    /// True when the browsed gender matches the player's own gender; passed to every data query.
    /// </summary>
    protected bool _isSelfGender = true;

    void Awake()
    {
        // Set before OnAwake so that an override can replace the shop type used in the data
        // queries.
        ShopType = 1;
        OnAwake();
    }

    protected virtual void OnAwake()
    {
        // Ten second-level toggles are pooled up front and shown per tab, so no entry in
        // _SecondClassificationNum may exceed ten.
        for (int i = 0; i < 10; i++)
        {
            var item = PrefabManager.Instantiate(secondClassificationPfb, secondClassificationGrid.transform);
            item.name = "item_" + i.ToString("00");
            item.SetActive(false);
            secondClassification.Add(item.GetComponent<UIToggle>());
        }

        foreach (var item in firstClassification)
        {
            EventDelegate.Add(item.onChange, OnSwitchFistClassification);
        }

        foreach (var item in secondClassification)
        {
            EventDelegate.Add(item.onChange, OnSwitchSecondClassification);
        }

        EventDelegate.Add(male.onClick, OnMale);
        EventDelegate.Add(female.onClick, OnFemale);
        EventDelegate.Add(refresh.onClick, OnRefresh);
        EventDelegate.Add(search.onClick, OnSearch);

        // Templates loaded once: the first is used by the looping view, the second by the fine
        // grid pool.
        _ShopItem = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ShopItemInfo") + ".prefab");
        _ShopFineItem = Common.ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("ShopFineItem") + ".prefab");
    }

    protected virtual void Start()
    {
        // m_Shop must be assigned by now, because the page starts with the window's gender.
        _Gender = m_Shop._Gender;
    }
    //页签重跳转
    public virtual void DoChangePage(TraceWindowType inittype)
    {
        Debugger.Log(inittype.ToString());
        // The first-level toggle is set before the second one because a first-tab switch resets
        // the second selection to index 0; in the other order the requested second tab would be
        // lost. Example: Shop_Suit_Body picks tab 2, then toggle 1, which resolves to 5+4+1 = 10,
        // SC_Body.
        if (inittype == TraceWindowType.Shop_Suit_HairStyle)
        {
            firstClassification[0].value = true;
            secondClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Coat)
        {
            firstClassification[0].value = true;
            secondClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Pants)
        {
            firstClassification[0].value = true;
            secondClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Ones)
        {
            firstClassification[0].value = true;
            secondClassification[3].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Shoes)
        {
            firstClassification[0].value = true;
            secondClassification[4].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Wing)
        {
            firstClassification[2].value = true;
            secondClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Face)
        {
            firstClassification[2].value = true;
            secondClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Suit_Body)
        {
            firstClassification[2].value = true;
            secondClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop1)
        {
            // Only the first tab is chosen here, so the second selection stays at the index 0 that
            // the tab switch sets.
            firstClassification[0].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop2)
        {
            firstClassification[1].value = true;
        }
        else if (inittype == TraceWindowType.GotoJPShop3)
        {
            firstClassification[2].value = true;
        }
        else if (inittype == TraceWindowType.Shop_Mount)
        {
            firstClassification[1].value = true;
            secondClassification[1].value = true;
        }
    }

    /// <summary>
    /// Runs on every first-level toggle change. Only the toggle whose value is true is acted on,
    /// and reselecting the current tab returns early so the list is not rebuilt.
    /// </summary>
    protected void OnSwitchFistClassification()
    {
        int index = 0;
        int index2 = 0;
        foreach (var item in firstClassification)
        {
            // index2 sums the raw counts of earlier tabs to give the offset into
            // _SecondClassificationName; for tab 2 it is 5+4 = 9.
            int num = _SecondClassificationNum[index];

            if (item.value)
            {
                if (_SelectFrist == index)
                    return;
                _SelectFrist = index;

                //切换一级菜单
                _SelectSecond = 0;
                // _SelectSecond is zeroed before the toggles change, so if turning on toggle 0
                // raises its change event, OnSwitchSecondClassification sees the same index and
                // returns instead of rebuilding a second time.
                int k = 0;
                foreach (var item2 in secondClassification)
                {
                    item2.value = k == 0;
                    // Toggles past the tab's count are hidden; with a count of zero all ten are
                    // hidden.
                    item2.gameObject.SetActive(k < num);
                    if (k < num)
                    {
                       item2.transform.FindChild("Checkmark/Label_lv").GetComponent<UILabel>().text = Helper.GetLanguage(_SecondClassificationName[index2 + k]);
                       item2.transform.FindChild("Background/Label_fen").GetComponent<UILabel>().text = Helper.GetLanguage(_SecondClassificationName[index2 + k]);
                    }
                    k++;
                }

                //切换左侧菜单根据数量重新跳转
                secondClassificationScroll.ResetPosition();
                secondClassificationGrid.Reposition();
                scrollAdjust.Repos();

                if (_SearchList != null)
                    _SearchList.Clear();

                UpdateShopItems();
            }
            index2 += num;
            index++;
        }
    }

    /// <summary>
    /// Acts only on the toggle that is now on and skips the rebuild when it is already selected.
    /// Hidden toggles stay in the list, so indexes match pool positions.
    /// </summary>
    protected void OnSwitchSecondClassification()
    {
        int index = 0;

        foreach (var item in secondClassification)
        {
            if (item.value)
            {
                if (_SelectSecond == index)
                    return;

                _SelectSecond = index;

                if (_SearchList != null)
                    _SearchList.Clear();

                UpdateShopItems();
            }
            index++;
        }
    }


    /// <summary>
    /// Row callback from the looping scroll view: the window decorates the row first, then its
    /// ShopItemInfo is bound to the data with the window's select handler and fly panel.
    /// </summary>
    protected virtual void OnRefreshItem(GameObject go, object data)
    {
        m_Shop.OnRefreshItem(go, data);
        go.GetComponent<ShopItemInfo>().SetData(data, m_Shop.OnSelectItem, m_Shop._FlyPanel, 0);
    }

    public virtual void OnMale()
    {
        // The name board shows only while browsing the player's own gender; _isSelfGender also
        // changes what the data query returns.
        _isSelfGender = RoleManager.Instance.SelfData.Gender == Gender.Boy;
        if (_isSelfGender)
            NameBoradController2.Instance.Show();
        else
            NameBoradController2.Instance.Hide();

        m_Shop._Gender = Gender.Boy;
        _Gender = Gender.Boy;
        // Only the button for the other gender stays visible.
        male.gameObject.SetActive(false);
        female.gameObject.SetActive(true);

        // The preview switches gender before the list reloads. Its idle animation is then
        // replayed, taken from the mount config when the preview has a Mount or Baozuo, or else
        // chosen as flying or standing by CanFly.
        RoleManager.Instance.Extra.ChangeGender(m_Shop._Gender, false, true);
        UpdateShopItems();

        if (RoleManager.Instance.Extra.Mount)
        {
            BELROREN.MountAnimations maAnimation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
            RoleManager.Instance.Extra.PlayAnimation(maAnimation.AnimationIdle);
            RoleManager.Instance.Extra.Mount.PlayAnimation(maAnimation.MountAnimationIdle);
        }
        else if (RoleManager.Instance.Extra.Baozuo)
        {
            BELROREN.MountAnimations maAnimation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
            RoleManager.Instance.Extra.PlayAnimation(maAnimation.AnimationIdle);
        }
        else
        {
            if (!RoleManager.Instance.Extra.Data.CanFly())
                RoleManager.Instance.Extra.PlayAnimation("daiji001");
            else
                RoleManager.Instance.Extra.PlayAnimation("fly");
        }
    }

    public virtual void OnFemale()
    {
        // Same steps as OnMale, for Gender.Girl.
        _isSelfGender = RoleManager.Instance.SelfData.Gender == Gender.Girl;
        if (_isSelfGender)
            NameBoradController2.Instance.Show();
        else
            NameBoradController2.Instance.Hide();

        m_Shop._Gender = Gender.Girl;
        _Gender = Gender.Girl;
        male.gameObject.SetActive(true);
        female.gameObject.SetActive(false);

        RoleManager.Instance.Extra.ChangeGender(m_Shop._Gender, false, true);
        UpdateShopItems();

        if (RoleManager.Instance.Extra.Mount)
        {
            BELROREN.MountAnimations maAnimation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
            RoleManager.Instance.Extra.PlayAnimation(maAnimation.AnimationIdle);
            RoleManager.Instance.Extra.Mount.PlayAnimation(maAnimation.MountAnimationIdle);
        }
        else if (RoleManager.Instance.Extra.Baozuo)
        {
            BELROREN.MountAnimations maAnimation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
            RoleManager.Instance.Extra.PlayAnimation(maAnimation.AnimationIdle);
        }
        else
        {
            if (!RoleManager.Instance.Extra.Data.CanFly())
                RoleManager.Instance.Extra.PlayAnimation("daiji001");
            else
                RoleManager.Instance.Extra.PlayAnimation("fly");
        }
    }


    //开始更新商品列表
    public virtual void UpdateShopItems(bool repos = true)
    {
        if (_SearchList != null)
            _SearchList.Clear();

        int index = 0;
        int num = 0;
        // Flat index = the sum of earlier tab counts, each zero read as one, plus the second
        // selection. Example: _SelectFrist 3 and _SelectSecond 0 give 5+4+3+0 = 12, SC_Lovers;
        // _SelectFrist 1 and _SelectSecond 2 give 5+2 = 7, SC_Gift.
        for (int j = 0; j < _SelectFrist; j++)
        {
            num = _SecondClassificationNum[j];
            num = num == 0 ? 1 : num;
            index += num;
        }
        index += _SelectSecond;
        ssc = _SecondClassificationIndex[index];

        // The search key is cleared on every tab or gender change, while the money, order and tag
        // filters from the last search are kept.
        searchkey = string.Empty;

        List<ShopItem> _Cartlist = ShopDataManager.Instance.GetClassifications(ShopType, m_Shop._Gender, ssc, _isSelfGender, moneytype, ordertype, tagtype, searchkey);
        if (ssc != ShopClassification.SC_Fine)
            ShowShopItems(_Cartlist, repos);
        else
            ShowFineShopItems(_Cartlist, repos);
    }



    //开始刷新商品
    private void ShowShopItems(List<ShopItem> list, bool repos)
    {
        // When repos is false, normal items are not redrawn, so UpdateShopItems(false) only
        // rebinds fine items.
        if (!repos)
        {
            return;
        }

        shopItemsRoot.SetActive(true);
        fineShopItemsRoot.SetActive(false);

        if (repos)
        {
            // Broadcasts an item selection of 0 before the list is replaced.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, 0);

            scrollView.ResetPosition();

            // Folds the clip offset into the panel's local y and zeroes it, keeping their sum
            // unchanged: y 40 with clipOffset.y -40 becomes y 0 with offset 0.
            panelRect.transform.localPosition = new Vector3(panelRect.transform.localPosition.x, panelRect.transform.localPosition.y + panelRect.clipOffset.y, panelRect.transform.localPosition.z);
            panelRect.clipOffset = new Vector2(0, 0);
        }

        // Hidden items are removed in place, walking backwards so removals do not shift unvisited
        // entries; the caller's list, including _SearchList, loses them too.
        for (int i = list.Count - 1; i >= 0; i--)
        {
            if (!list[i].IsShow)
                list.RemoveAt(i);
        }

        loopSrollView.Init(_ShopItem, list.ConvertAll(data => (object)data), OnRefreshItem);

        // Assigned rather than added, so repeated calls keep a single handler.
        scrollView.onStoppedMoving = OnFinish;
    }

    /// <summary>
    /// Runs when the scroll view stops. An active pooled row outside the panel loses its effect; a
    /// visible row shows it only when its item has Quality of at least 3 and Type 0 or 3. Example:
    /// Quality 4 with Type 3 shows, while Quality 4 with Type 1, or Quality 2, hides.
    /// </summary>
    void OnFinish()
    {
        EffectTarget effect;
        Item item;

        foreach (var itemGo in _ShopItemInfos)
        {
            if (itemGo.activeSelf)
            {
                effect = itemGo.GetComponent<EffectTarget>();
                if (!panelRect.IsVisible(itemGo.transform.position))
                {
                    effect.HideEffect();
                    continue;
                }

                item = itemGo.GetComponent<ShopItemInfo>()._ItemData;

                if (item != null && item.Quality >= 3)
                {
                    if (item.Type == 0 || item.Type == 3)
                    {
                        effect.ShowEffect();
                        continue;
                    }
                }

                effect.HideEffect();
            }
        }
    }

    //开始刷新精品
    private void ShowFineShopItems(List<ShopItem> list, bool repos)
    {
        shopItemsRoot.SetActive(false);
        fineShopItemsRoot.SetActive(true);

        // Each fine slot maps to the list entry with the same index, and a hidden entry
        // deactivates its slot instead of being removed; extra slots are deactivated.
        CreateShopItemInfos(list.Count, fineGrid.transform, true);

        int idx = 0;
        
        foreach (var item in _ShopFineItemInfos)
        {
            if (idx < list.Count)
            {
                if (list[idx].IsShow)
                {
                    item.SetActive(true);
                    item.GetComponent<ShopFineItem>().SetData(list[idx], m_Shop.OnSelectItem, m_Shop._FlyPanel, 0);
                }
                else
                    item.SetActive(false);
            }
            else
                item.SetActive(false);
            idx++;
        }

        // Without repos the data is rebound but the grid keeps its layout.
        if (repos)
            fineGrid.Reposition();
    }

    //物品初始化
    private void CreateShopItemInfos(int num, Transform parent, bool fine = false)
    {
        List<GameObject> infos = fine ? _ShopFineItemInfos : _ShopItemInfos;
        GameObject source = fine ? _ShopFineItem : _ShopItem;
        // For the normal pool, any request below 200 becomes 300.
        if (!fine)
        {
            if(num < 200)
                num = 300;
        }

        if (infos.Count < num)
        {
            // Grows to the next multiple of ten strictly above num: 23 gives 30, 30 gives 40, 300
            // gives 310. New objects are numbered from the current count, and the pool never
            // shrinks.
            var count = (num / 10 + 1) * 10;
            for (int i = infos.Count; i < count; i++)
            {
                var go = PrefabManager.Instantiate(source, parent);
                go.name = string.Format("item_{0}", i.ToString("00"));
                go.SetActive(false);
                infos.Add(go);
            }
        }
    }

    //刷新
    public virtual void OnRefresh()
    {
        // For the player's own gender, the preview is reset to a copy of the player's data and its
        // idle animation is chosen as in OnMale; otherwise it gets the default items for the
        // browsed gender. In both cases the selection is reset and the cart's saved items are
        // cleared before MA_SaveCartBuy is dispatched.
        if (m_Shop._Gender == RoleManager.Instance.SelfData.Gender)
        {
            RoleManager.Instance.Extra.SetData(RoleData.Create(RoleManager.Instance.SelfData), false, true);

            if (RoleManager.Instance.Extra.Mount)
            {
                BELROREN.MountAnimations maAnimation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.MountID);
                RoleManager.Instance.Extra.PlayAnimation(maAnimation.AnimationIdle);
                RoleManager.Instance.Extra.Mount.PlayAnimation(maAnimation.MountAnimationIdle);
            }
            else if (RoleManager.Instance.Extra.Baozuo)
            {
                BELROREN.MountAnimations maAnimation = Singleton<DataManager>.Instance._mountConfigDatas.GetUnit(RoleManager.Instance.Extra.BaozuoID);
                RoleManager.Instance.Extra.PlayAnimation(maAnimation.AnimationIdle);
            }
            else
            {
                if (!RoleManager.Instance.Extra.Data.CanFly())
                    RoleManager.Instance.Extra.PlayAnimation("daiji001");
                else
                    RoleManager.Instance.Extra.PlayAnimation("fly");
            }
        }
        else
        {
            RoleManager.Instance.Extra.SetData(RoleData.Create(m_Shop._Gender, RoleManager.Instance.GetDefaultItems(m_Shop._Gender)), false, true);
            RoleManager.Instance.Extra.PlayAnimation("daiji001");
        }

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShopItemSelect, MsgAction.MA_ShopItemSelect, 0);

        RoleManager.Instance.Cart.SaveItems.Clear();
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Shop, MsgAction.MA_SaveCartBuy);
    }

    //搜索
    private void OnSearch()
    {
        // Opens the search window with the current filters; it answers through OnSerchCallBack.
        BELROREN.UIManager.OpenWindow("ShopSearchWindow", new MethodCallback3(OnSerchCallBack), moneytype, ordertype, tagtype, searchkey);
    }

    /// <summary>
    /// 控件全部刷新
    /// </summary>
    private void OnSerchCallBack(object[] obj)
    {
        if (_SearchList != null)
            _SearchList.Clear();

        // The window must return key, money type, order type and tag type in this order and with
        // these types, or the casts throw.
        searchkey = (string)obj[0];
        moneytype = (int)obj[1];
        ordertype = (int)obj[2];
        tagtype = (int)obj[3];

        // Queries with ssc from the last UpdateShopItems, so the search stays within the current
        // tab and gender.
        _SearchList = ShopDataManager.Instance.GetClassifications(ShopType, m_Shop._Gender, ssc, _isSelfGender, moneytype, ordertype, tagtype, searchkey);
        if (ssc != ShopClassification.SC_Fine)
            ShowShopItems(_SearchList, true);
        else
            ShowFineShopItems(_SearchList, true);

        // For normal items the count is taken after ShowShopItems has removed hidden entries, so
        // the tip appears when no visible item matched.
        if (_SearchList.Count == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(270), 0.5f);
        }
    }
}
