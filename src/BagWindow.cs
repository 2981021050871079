/*
 * Runs the backpack window. OnInit registers handlers for the server's item replies (sell, use,
 * equip, bag purchase, fragment exchange), two game replies and three client messages, and
 * OnDestroy removes the same set. OnOpen calls InitElement to find widgets, build the second-level
 * tab toggles and hook events, then OnEnable fills the item list. The chosen tabs, kept in
 * _SelectFrist and _SelectSecond, are turned by UpdateShopItems into a BagClassification value
 * that picks a BagDataManager query. ShowShopItems then hands that query's result to a looping
 * scroll view, which calls OnRefreshItem for each row. Server replies update BagDataManager and
 * re-run UpdateShopItems, and the fragment button swaps in a separate fragment list that any
 * first-level tab change swaps out again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Common;
using BELROREN;
using UnityEngine;
using ProtoBuf;

//背包大窗口
public class BagWindow : UIWindow
{
    private GameObject bagRoot;                             //背包面板根对象
    private UIButton back;                                  //返回按钮
    private UIButton shop;                                  //商城按钮
    private UIButton externBag;                             //扩充背包
    private UIToggle edit;

    /// <summary>
    /// Filled in InitElement in the order All, Clothes, Decorations, Items, so index k here matches
    /// index k of _SecondClassificationNum.
    /// </summary>
    private UIToggle[] firstClassification = new UIToggle[4];                               //一级分类
    private UIScrollView scrollView;                        //滚动容器
    private UIGrid grid;                                    //网格容器
    private UILabel bagNum;                                 //背包数量

    private UIScrollView secondClassificationScroll;        //二级标签
    /// <summary>
    /// Sits on the same DragablePanel object as scrollView, panelRect and bagItemViewTr.
    /// </summary>
    private UIScrollViewLoop loopSrollView;
    /// <summary>
    /// The list last given to loopSrollView. OnDeleteBagItem and OnResItemDelete edit it in place,
    /// and ShowShopItems replaces it.
    /// </summary>
    private List<object> loopSrollViewItems;
    private UIGrid secondClassificationGrid;
    private UIScrollAdjust scrollAdjust;
    private GameObject secondClassificationPfb;
    private Transform rolePos;
    /// <summary>
    /// Set by OnDeleteBagItem and read when the sell reply reaches OnResItemDelete, so only the
    /// most recent delete is matched against a reply.
    /// </summary>
    private BagData _DeleBagItem;
    /// <summary>
    /// Holds the ten clones made in InitElement. Only the first _SecondClassificationNum[k] of them
    /// are shown, at most 7, and the rest stay hidden.
    /// </summary>
    private List<UIToggle> secondClassification = new List<UIToggle>();     //二级标签列表
    /// <summary>
    /// Copied into every row's SetData call in OnRefreshItem.
    /// </summary>
    private bool isRefreshEquip = false;
    /// <summary>
    /// Set from the repos argument of UpdateShopItems. When it is false, ShowShopItems returns
    /// without rebuilding the list.
    /// </summary>
    private bool isRoposScrollview = false;
    //一级下包含二级标签数
    private int[] _SecondClassificationNum = { 0, 6, 7, 6 };

    /// <summary>
    /// Language ids for the second-level tab labels, laid out flat in first-level order. Slice k
    /// starts at the sum of the counts before it: Clothes uses 0..5, Decorations 6..12, Items
    /// 13..18. The total, 19, must equal 0+6+7+6.
    /// </summary>
    private int[] _SecondClassificationName = { 103, 104, 105, 106, 107, 108, 
                                                103, 109,8057,8223, 257, 110, 112,
                                                103, 115, 113, 114,8314, 4193
                                            };
    /// <summary>
    /// Row prefab, loaded in InitElement and passed to loopSrollView.Init.
    /// </summary>
    private GameObject _BagItem;
    //已选择一级标签
    private int _SelectFrist = -1;
    //已选择二级标签
    private int _SelectSecond = -1;
    //商城物品信息
    private List<BagItem> _ShopItemInfos = new List<BagItem>();
    /// <summary>
    /// The row selected last. OnSelect calls UnSelect on it before storing the new one.
    /// </summary>
    private BagItem _SelectItem = null;

    /// <summary>
    /// Diamond price taken from the first shop entry of the expansion item. OnIfExtern compares it
    /// with SelfData.Diamond.
    /// </summary>
    private int _ExternBagItemCost;
    /// <summary>
    /// Slots added per expansion, read from the Value of the first item that GetItems(1, 314)
    /// returns. OnExternBagRes adds it to BagLimit.
    /// </summary>
    private int _perExternBagNum;
    private UIPanel panelRect;
    /// <summary>
    /// Added to the role's Extra object in OnOpen and shown for 1.5 after an item use succeeds.
    /// </summary>
    private EffectTarget effect;
    /// <summary>
    /// Starts at 1 and is only ever incremented, so firstBagItem is the first row object refreshed
    /// after the window was created.
    /// </summary>
    private int bagItemIdx = 1;
    private GameObject firstBagItem;
    /// <summary>
    /// Found in OnOpen under LevelUpEff/Eff on the role's Extra object.
    /// </summary>
    private EffectTarget levelUpEff;
    private SoundEffect levelUpSound;

    //增加碎片
    private UIButton fragmentBtn;
    /// <summary>
    /// Transform of the main list's DragablePanel. It is hidden while the fragment view is shown.
    /// </summary>
    private Transform bagItemViewTr;
    private UIScrollView fragmentItemView;
    private UIScrollViewLoop fragmentItemViewLoop;
    /// <summary>
    /// Filled from GetAllFragmentItems in setFragmentItems.
    /// </summary>
    private List<BagData> fragmentItems = new List<BagData>();
    private List<FragmentItem> fragmentList = new List<FragmentItem>();
    private GameObject fragmentItemGO;
    /// <summary>
    /// Counts OnRefreshFragmentItem calls.
    /// </summary>
    private int fragmentItemIdx = 1;
    /// <summary>
    /// The second-level tab area. It is hidden along with the main list in fragment mode.
    /// </summary>
    private Transform secondTr;
    private UIPanel panelRect2;

    /// <summary>
    /// barGO shows in bag mode and bar2GO in fragment mode, and the code switches them as a pair.
    /// </summary>
    private GameObject barGO;
    private GameObject bar2GO;
    /// <summary>
    /// The list given to the fragment loop view. OnFragExchangeRes lowers the count of the matching
    /// entry after an exchange.
    /// </summary>
    private List<object> loopSrollViewFragmentItems;

    /// <summary>
    /// Shown by refreshDot when at least one fragment stack has enough pieces to exchange.
    /// </summary>
    private GameObject redDot; 
    
    /// <summary>
    /// Visible while SelfData.mColorTime is later than the server time, as checked in InitElement
    /// and OnUpdate.
    /// </summary>
    private UIButton timerBtn;
    /// <summary>
    /// Every packet and message handler registered here is removed in OnDestroy with the same keys
    /// and delegate. A new Register here therefore needs a matching Unregister there, or a
    /// destroyed window would still be called.
    /// </summary>
    protected override void OnInit()
	{
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SELL, OnResItemDelete);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_USE, OnResItemUse);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EQUIP, OnResEquip);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_BUY_BAG, OnExternBagRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_FRAG_EXCHANGE, OnFragExchangeRes);

        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_BAG, onPacketUpdateBagRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);

        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, OnRefreshCoupleLv);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_BagRefresh, MsgAction.MA_BagRefresh, OnBagRefresh);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, onRoleLevelUp);

        // OnDestroy dispatches the same message with false.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, true);

        base.OnInit();
	}
	
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_EQUIP, OnResEquip);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_USE, OnResItemUse);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SELL, OnResItemDelete);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_BUY_BAG, OnExternBagRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_FRAG_EXCHANGE, OnFragExchangeRes);
        
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_UPDATE_BAG, onPacketUpdateBagRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_USERINFO_SELF, GetSelfUserInfoRes);

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_BagRefresh, MsgAction.MA_BagRefresh, OnBagRefresh);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RoleInfo, MsgAction.MA_RoleLevelUp, onRoleLevelUp);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RefreshCoupleLv, MsgAction.MA_RefreshCoupleLv, OnRefreshCoupleLv);

        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_ShowDiscountCart, MsgAction.MA_ShowDiscountCart, false);
        base.OnDestroy();
    }
    /// <summary>
    /// pars[0] must be a boxed int level gain. The cast throws on anything else, and a value of
    /// zero or less shows no tip.
    /// </summary>
    private void OnRefreshCoupleLv(object[] pars)
    {
        int lvAdd = (int)pars[0];
        if (lvAdd > 0)
        {
            TopUI.Instance.ShowTip(string.Format(Helper.GetLanguage(2722), lvAdd), 0.5f, null);
        }
    }

    protected override void OnOpen(params object[] pars)
    {
        // InitElement must come first, because UpdateShopItems, reached through OnEnable, reads
        // bagNum, scrollView and loopSrollView, which it assigns.
        InitElement();
        OnEnable();

        Vector3 pos = GetParentComponent<Camera>().WorldToViewportPoint(GetChild("Mask/Bottom/RolePos").transform.position);
        pos.z = 5;
        UIManager.OpenWindow("RoleBoardWindow");
        // The effect with id 59 stays hidden until OnResItemUse shows it after a successful use.
        effect = RoleManager.Instance.Extra.gameObject.AddComponent<EffectTarget>();
        effect.setEffectId(59);
        effect.HideEffect();

        TopUI.Instance.Show(new TopName[] { TopName.Riches });
        base.OnOpen(pars);

        levelUpEff = Helper.GetElement<EffectTarget>(RoleManager.Instance.Extra.gameObject,"LevelUpEff/Eff");
        // OnClose dispatches MA_Hide with false to undo this.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
        StartUpdate();
    }

    protected bool _isShowTimer = false;
    protected float _timerShowTime = 0;
    /// <summary>
    /// Repeats the mColorTime check from InitElement on each call, so timerBtn appears or
    /// disappears as the server time passes mColorTime. It always returns false.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        if (RoleManager.Instance.SelfData.mColorTime > Singleton<Client>.Instance.ServerTime)
        {
            timerBtn.gameObject.SetActive(true);
        }
        else
        {
            timerBtn.gameObject.SetActive(false);
        }

        return false;
    }

    //初始化按钮等对象
    private void InitElement()
    {
        // Every lookup below goes by hierarchy path, so the paths must match the window prefab.
        bagRoot = _root;


        //返回按钮
        back = Helper.GetElement<UIButton>(bagRoot, "Mask/TopLeft/Return");

        //商城按钮
        shop = Helper.GetElement<UIButton>(bagRoot, "Mask/BottomRight/Shop");

        externBag = Helper.GetElement<UIButton>(bagRoot, "Mask/TopLeft/BagIcon");
        scrollView = Helper.GetElement<UIScrollView>(bagRoot, "Mask/BottomRight/Background/Board/DragablePanel");
        bagNum = Helper.GetElement<UILabel>(bagRoot, "Mask/TopLeft/LabelBagCount");
        rolePos = Helper.GetGo(bagRoot, "Mask/Bottom/RolePos").transform;
        secondClassificationScroll = Helper.GetElement<UIScrollView>(bagRoot, "Mask/BottomRight/Background/SecondClassification/Scroll View");
        secondClassificationGrid = Helper.GetElement<UIGrid>(bagRoot, "Mask/BottomRight/Background/SecondClassification/Scroll View/Grid");
        scrollAdjust = Helper.GetElement<UIScrollAdjust>(bagRoot, "Mask/BottomRight/Background/SecondClassification/Scroll View/Grid");
        secondClassificationPfb = Helper.GetGo(bagRoot, "Mask/BottomRight/Background/SecondClassification/Scroll View/Grid/Toggle");
        _BagItem = ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("BagItem") + ".prefab");
        fragmentItemGO = ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("FragmentItem") + ".prefab");
        panelRect = Helper.GetElement<UIPanel>(_root, "Mask/BottomRight/Background/Board/DragablePanel");
        loopSrollView = Helper.GetElement<UIScrollViewLoop>(_root, "Mask/BottomRight/Background/Board/DragablePanel");
        firstClassification[0] = Helper.GetElement<UIToggle>(bagRoot, "Mask/BottomRight/Background/FirstClassification/ToggleAll");
        firstClassification[1] = Helper.GetElement<UIToggle>(bagRoot, "Mask/BottomRight/Background/FirstClassification/ToggleClothes");
        firstClassification[2] = Helper.GetElement<UIToggle>(bagRoot, "Mask/BottomRight/Background/FirstClassification/ToggleDecorations");
        firstClassification[3] = Helper.GetElement<UIToggle>(bagRoot, "Mask/BottomRight/Background/FirstClassification/ToggleItems");

        List<Item> items0 = ItemDataManager.Instance.GetItems(1, 314);
        // Indexing [0] needs at least one item. An empty list throws ArgumentOutOfRangeException,
        // and so does an empty shop list two lines below.
        _perExternBagNum = items0[0].Value;

        List<ShopItem> shops0 = ShopDataManager.Instance.GetItemShops(items0[0].ID);
        _ExternBagItemCost = shops0[0].Cost;



        // All four toggles share one handler, which scans them to find the one that is on.
        foreach (UIToggle toggle in firstClassification)
        {
            EventDelegate.Add(toggle.onChange, OnSwitchFistClassification);
        }

        // Ten clones of the template toggle, named item_00 to item_09. The largest count in
        // _SecondClassificationNum is 7, so ten covers every tab.
        for (int i = 0; i < 10; i++)
        {
            var item = PrefabManager.Instantiate(secondClassificationPfb, secondClassificationGrid.transform);
            item.name = "item_" + i.ToString("00");
            item.SetActive(false);
            secondClassification.Add(item.GetComponent<UIToggle>());
        }


        // All ten share one handler, which works out the selected index by position in
        // secondClassification.
        foreach (UIToggle toggle in secondClassification)
        {
            EventDelegate.Add(toggle.onChange, OnSwitchSecondClassification);
        }


        //添加各按钮点击事件
        UIEventListener.Get(back.gameObject).onClick = OnBack;
        EventDelegate.Add(shop.onClick, OnShop);
        EventDelegate.Add(externBag.onClick, OnExternBag);


        barGO = GetChild("Mask/BottomRight/Background/Bar");
        bar2GO = GetChild("Mask/BottomRight/Background/Bar2");

        fragmentBtn = GetChildComponent<UIButton>("Mask/BottomRight/Background/btn_fragment");
        EventDelegate.Add(fragmentBtn.onClick, onBtnFragmentClicked);

        bagItemViewTr = GetChildComponent<Transform>("Mask/BottomRight/Background/Board/DragablePanel");
        fragmentItemView = GetChildComponent<UIScrollView>("Mask/BottomRight/Background/Board/FragmentView");
		fragmentItemView.gameObject.SetActive(false);
        fragmentItemViewLoop = GetChildComponent<UIScrollViewLoop>("Mask/BottomRight/Background/Board/FragmentView");
        secondTr = GetChildComponent<Transform>("Mask/BottomRight/Background/SecondClassification");
        panelRect2 = Helper.GetElement<UIPanel>(_root, "Mask/BottomRight/Background/Board/FragmentView");

        // The window starts in bag mode: the fragment view was hidden above and bar2GO is hidden
        // here. setFragmentItems builds the fragment list, and in this class it is called only
        // here.
        bar2GO.SetActive(false);
        setFragmentItems();

        redDot = GetChild("Mask/BottomRight/Background/btn_fragment/RedDot");
        // Must run after redDot is assigned on the line above.
        refreshDot();

        timerBtn = GetChildComponent<UIButton>("Mask/BottomRight/Background/timer/btn_timer");
        EventDelegate.Add(timerBtn.onClick, OnTimerBtnClicked);

        if (RoleManager.Instance.SelfData.mColorTime > Singleton<Client>.Instance.ServerTime)
        {
            timerBtn.gameObject.SetActive(true);
        }
        else
        {
            timerBtn.gameObject.SetActive(false);
        }

        
    }

    /// <summary>
    /// Scans the fragment stacks and stops at the first one whose Number reaches the number field
    /// of its FragInfo. For example, 12 owned with 10 required lights the dot. An empty list leaves
    /// it hidden, and every fragment ID needs a FragInfo entry.
    /// </summary>
    private void refreshDot()
    {
        List<BagData> bagDataList = BagDataManager.Instance.GetAllFragmentItems();
        bool haveEnougItem = false;
        for(int i=0;i<bagDataList.Count;i++)
        {            
            BagData data = bagDataList[i];
            BELROREN.FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(data.ID) as BELROREN.FragInfo;
            if(data.Number >= fragInfo.number)
            {
                haveEnougItem = true;
                break;
            }
        }
        redDot.SetActive(haveEnougItem);
    }
    private void callbackTog(object[] pars)
    {
        // Turning the Clothes toggle on raises its onChange, which runs
        // OnSwitchFistClassification.
        firstClassification[1].value = true;
    }

    protected override void OnClose()
    {
        // Closes the RoleBoardWindow that OnOpen opened.
        UIManager.CloseWindow("RoleBoardWindow");
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }

    private void OnEnable()
    {
        // Called from OnOpen. It shows the head-portrait top bar and then rebuilds the list for
        // the current tabs.
        TopUI.Instance.Show(new TopName[] { TopName.HeadPortrait });
        UpdateShopItems();
    }

    //一级标签点击事件
    private void OnSwitchFistClassification()
    {
        // firstIdx tracks which toggle the loop is on. SecondIdx adds up the counts of the tabs
        // before it, so it points at the start of the active tab's slice of
        // _SecondClassificationName.
        int firstIdx = 0;
        int SecondIdx = 0;

        // Any first-level change leaves fragment mode, undoing what onBtnFragmentClicked switched.
        if(fragmentItemView.gameObject.activeInHierarchy)
        {
            fragmentItemView.gameObject.SetActive(false);
            bagItemViewTr.gameObject.SetActive(true);
            secondTr.gameObject.SetActive(true);
            bar2GO.SetActive(false);
            barGO.SetActive(true);
        }

        foreach (UIToggle toggle in firstClassification)
        {
            // The number of sub-tabs under this first-level tab. It is added to SecondIdx at the
            // end of each pass, whether or not this tab is the one that is on.
            int temp = _SecondClassificationNum[firstIdx];
            if (toggle.value)
            {
                //值变化
                if (_SelectFrist == firstIdx)
                {
                    // A repeat event for the tab already selected stops here, so the current
                    // sub-tab and list stay as they are.
                    return;
                }
                _SelectFrist = firstIdx;
                // Set before the sub-toggles change. When OnSwitchSecondClassification runs for
                // that change, it finds toggle 0 already recorded and returns without a second
                // refresh.
                _SelectSecond = 0;

				int idx = 0;
				foreach (UIToggle second in secondClassification)
				{
					second.value = idx == 0;
					// Shows only the first temp toggles. For All, temp is 0, so all ten are
					// hidden.
					second.gameObject.SetActive(temp > idx);
                    if (idx < temp)
                    {
                        // SecondIdx + idx indexes the flat name table. Example: for Decorations,
                        // SecondIdx has reached 0+6 = 6, so sub-tab 2 reads
                        // _SecondClassificationName[8].
                        second.transform.FindChild("Background/Label_fen").GetComponent<UILabel>().text = Helper.GetLanguage(_SecondClassificationName[SecondIdx + idx]);
                        // The same text goes on the label for the unchecked state and the label
                        // for the checked state.
                        second.transform.FindChild("Checkmark/Label_lv").GetComponent<UILabel>().text = Helper.GetLanguage(_SecondClassificationName[SecondIdx + idx]);
                    }
					idx++;
				}
				// Resets the scroll and re-lays out the grid, because the set of active children
				// has just changed.
				secondClassificationScroll.ResetPosition();
                secondClassificationGrid.Reposition();
                scrollAdjust.Repos();
                UpdateShopItems();

            }
            SecondIdx += temp;
            firstIdx++;
        }

    }
    //二级标签点击事件
    private void OnSwitchSecondClassification()
    {
        // i is the position in secondClassification, hidden toggles included. The first toggle
        // that is on decides the selection.
        int i = 0;
        foreach (UIToggle toggle in secondClassification)
        {
            if (toggle.value)
            {
                // The same sub-tab reported again returns early and does not rebuild the list.
                if (_SelectSecond == i)
                {
                    return;
                }
                _SelectSecond = i;
                UpdateShopItems();
            }
            i++;
        }
    }

    //更新商城数据
    public void UpdateShopItems(bool repos = true, bool RehasEquip = true)
    {
        //更新包裹数据
        bagNum.text = string.Format("{0}/{1}", BagDataManager.Instance.Size, BagDataManager.Instance.BagLimit);
        //计算显示列表模式
        int mode = 0;
        // Builds a flat BagClassification value. A first-level tab with no subcategories still
        // takes one slot. Example: Decorations (1) with sub 3 gives 1 (All) + 6 (Clothes) + 3 =
        // 10. These numbers must stay in line with the enum order.
        for (int i = 0; i < _SelectFrist; i++)
        {
            int temp = _SecondClassificationNum[i];
            temp = temp == 0 ? 1 : temp;
            mode += temp;
        }
        // For example, Items with sub-tab 2 gives 1 + 6 + 7 + 2 = 16. Before any tab is recorded,
        // both selections are -1 and mode is -1.
        mode += _SelectSecond;

        // repos decides both whether ShowShopItems rebuilds the list and whether the scroll is
        // reset at the end. With repos false, only the count label above changes.
        isRoposScrollview = repos;
        //判断模式类型
        switch ((BagClassification)mode)
        {
            //全部
            case BagClassification.BC_All:
                    //全部装备
                    ShowShopItems(BagDataManager.Instance.GetAllBagItems(),RehasEquip);
                break;
                //全部装饰
            case BagClassification.BC_Dress_All:
                ShowShopItems(BagDataManager.Instance.GetAllDressItems(),RehasEquip);
                break;
            case BagClassification.BC_Hair:
                //发饰
                ShowShopItems(BagDataManager.Instance.GetHairItems(),RehasEquip);
                break;
            case BagClassification.BC_Coat:
                //衣服
                ShowShopItems(BagDataManager.Instance.GetCoatItems(),RehasEquip);
                break;
            case BagClassification.BC_Pant:
                //裤子
                ShowShopItems(BagDataManager.Instance.GetPantItems(),RehasEquip);
                break;
            case BagClassification.BC_Shoes:
                //鞋子
                ShowShopItems(BagDataManager.Instance.GetShoesItems(),RehasEquip);
                break;
            case BagClassification.BC_Suit:
                ShowShopItems(BagDataManager.Instance.GetSuitItems(),RehasEquip);
                break;
                //饰品
            case BagClassification.BC_Decoration_All:
                ShowShopItems(BagDataManager.Instance.GetAllDecorationItems(),RehasEquip);
                break;
            case BagClassification.BC_Face:
                //表情
                ShowShopItems(BagDataManager.Instance.GetFaceItems(),RehasEquip);
                break;
            case BagClassification.BC_Body:
                //动作
                ShowShopItems(BagDataManager.Instance.GetBodyItems(),RehasEquip);
                break;
            case BagClassification.BC_Ring:
                ShowShopItems(BagDataManager.Instance.GetRingItems(),RehasEquip);
                break;
            case BagClassification.BC_Wing:
                ShowShopItems(BagDataManager.Instance.GetWingItems(),RehasEquip);
                break;
                //道具
            case BagClassification.BC_Item_All:
                //全部
                ShowShopItems(BagDataManager.Instance.GetAllItems(),RehasEquip);
                break;
            case BagClassification.BC_Function:
                //装饰道具
                ShowShopItems(BagDataManager.Instance.GetFunctionItems(),RehasEquip);
                break;
            case BagClassification.BC_SKINCOLOR:
                //换肤道具
                ShowShopItems(BagDataManager.Instance.GetSkinColorItems(),RehasEquip);
                break;

            case BagClassification.BC_Gift:
                //礼物
                ShowShopItems(BagDataManager.Instance.GetGiftItems(), RehasEquip);
                break;
            case BagClassification.BC_Wawa:
                //挖挖
                ShowShopItems(BagDataManager.Instance.GetWawaItems(), RehasEquip);
                break;
            case BagClassification.BC_Package:
                ShowShopItems(BagDataManager.Instance.GetPackageItems(), RehasEquip);
                break;
            case BagClassification.BC_Mount:
                //坐骑
                ShowShopItems(BagDataManager.Instance.GetMountItems(), RehasEquip);
                break;
            case BagClassification.BC_Baozuo:
                //背坐
                ShowShopItems(BagDataManager.Instance.GetBaozuoItems(), RehasEquip);
                break;
        }

        if (repos)
        {
            // Resets the scroll again after the list has been rebuilt.
            scrollView.ResetPosition();
        }
    }

    //将装备显示在界面中
    private void ShowShopItems(List<BagData> list, bool hasRefreshEquip = true)
    {
        // Does nothing unless both flags are true. OnResEquip passes false and false, so only the
        // count label is refreshed. Past this guard hasRefreshEquip is true, so isRefreshEquip
        // becomes true and the block below runs.
        if (!isRoposScrollview||!hasRefreshEquip)
        {
            return;
        }
        isRefreshEquip = hasRefreshEquip;
        if (hasRefreshEquip)
        {

            scrollView.ResetPosition();

            //有钱拖拽（带SpringPanel）需要多处理
            panelRect.transform.localPosition = new Vector3(panelRect.transform.localPosition.x, panelRect.transform.localPosition.y + panelRect.clipOffset.y, panelRect.transform.localPosition.z);
            panelRect.clipOffset = new Vector2(0, 0);
        }
        // The list is new, so removals from it leave the list returned by the query untouched.
        loopSrollViewItems = list.ConvertAll<object>(data => data);
        loopSrollView.Init(_BagItem, loopSrollViewItems, OnRefreshItem);
    }

    //刷新一个成员
    private void OnRefreshItem(GameObject go, object data)
    {
        // Only the first refresh in the window's life stores its row, because bagItemIdx never
        // goes back to 1.
        if(bagItemIdx == 1)
        {
            firstBagItem = go;
        }
        bagItemIdx++;
        // Looks the item up again in BagDataManager by ID instead of using the passed entry, so
        // each row shows the manager's current data.
        BagData bagData = BagDataManager.Instance.GetBagItem(((BagData)data).ID);
        go.GetComponent<BagItem>().SetData(bagData, OnDeleteBagItem, OnSelect, true, isRefreshEquip);
    }

    private void OnSelect(object obj)
    {
        // obj is expected to be a BagItem. If it is not, the as cast leaves null in _SelectItem.
        BagItem info = obj as BagItem;
        if (_SelectItem != null)
        {
            _SelectItem.UnSelect();
        }
        _SelectItem = info;
        // Tells other listeners that the selection changed.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemEquip, null);
        times++;
        // Every tenth selection resets the counter and unloads unused assets. For example, the
        // 10th call raises times to 10, which resets it to 0.
        if (times >= 10)
        {
            times = 0;
            ResourceManager.UnloadUnusedAssets();
        }
    }

    private void onRoleLevelUp(object[] pars)
    {
        // Shows the level-up effect with 5 and starts a timer of 2, after which cbRoleLevelUpSound
        // plays sound 2023.
        levelUpEff.ShowEffect(5);
        Singleton<TimerManager>.Instance.AddTimer(2,cbRoleLevelUpSound);
    }

    private void cbRoleLevelUpSound(object[] pars)
    {
        SoundController.Instance.PlaySoundEffect(2023);
    }

    //创建成员数据
    private void CreateBagItemInfos(int num)
    {
        if (_ShopItemInfos.Count < num)
        {
            // Rounds up to the next multiple of ten above num. For example, 23 gives 30, and 20
            // also gives 30 because 20 / 10 + 1 is 3.
            int count = (num / 10 + 1) * 10;
            for (int i = _ShopItemInfos.Count; i < count; i++)
            {
                var item = PrefabManager.Instantiate(_BagItem, grid.transform);
                item.SetActive(false);
                _ShopItemInfos.Add(item.GetComponent<BagItem>());
            }
        }
    }


    private void OnDeleteBagItem(object obj)
    {
        // Kept so that OnResItemDelete knows which ID the sell reply refers to.
        _DeleBagItem = (BagData)obj;
        Item item = ItemDataManager.Instance.GetItem(_DeleBagItem.ID);
        // Lowers the count of the first matching entry by one, or removes the entry if its Number
        // is already 0. For example, 3 becomes 2 in the list shown.
        for(int i=0;i<loopSrollViewItems.Count;i++){
            BagData temp = (BagData)loopSrollViewItems[i];
            if(temp.ID == _DeleBagItem.ID)
            {
                if(temp.Number>0){
                    temp.Number -= 1;
                    loopSrollViewItems[i] = temp;
                }else{
                    loopSrollViewItems.RemoveAt(i);
                }
                break;
            }
        }
    }

    private void OnResItemDelete(MemoryStream ms)
    {
        CS_PacketItemSellRes info = ProtoBuf.Serializer.Deserialize<CS_PacketItemSellRes>(ms);
        // On a server error the list is rebuilt from BagDataManager, which throws away the local
        // change made by OnDeleteBagItem.
        if (!Helper.CheckServerErrorCode(info.res))
        {
            UpdateShopItems(true, true);
            return;
        }

        // A successful server reply drops the whole entry for the deleted ID and removes it from
        // BagDataManager, whatever count was left in the list.
        object obj = loopSrollViewItems.Find(
            delegate(object _obj)
            {
                return ((BagData)_obj).ID == _DeleBagItem.ID;
            }
        );
        if (obj != null)
        {
            loopSrollViewItems.Remove(obj);
        }

        BagDataManager.Instance.RemoveItem(_DeleBagItem.ID);

        UpdateShopItems(true, true);
        // Pops a keyed AliCollection entry, just as OnExternBagRes pops the key that OnExternBag
        // pushed.
        Singleton<AliCollection>.Instance.Pop("delitem");
    }

    private void OnResItemUse(MemoryStream ms)
    {
        CS_PacketItemUseRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemUseRes>(ms);
        // On success, the count is reduced through BagDataManager and the tip is filled with
        // item.Value times the count used. For example, Value 50 and count 3 show 150.
        if (Helper.CheckServerErrorCode(res.res))
        {
            BagDataManager.Instance.UseItem((int)res.itemcode, (uint)res.itemcnt);

            if (effect)
            {
                effect.ShowEffect(1.5f);
            }

            Item item = ItemDataManager.Instance.GetItem((int)res.itemcode);
            if(!string.IsNullOrEmpty(item.UseTips))
            {
				TopUI.Instance.ShowTip(string.Format(item.UseTips, item.Value * res.itemcnt), 0.5f, null);
            }
        }

        // The unpacked-reward part is read whether or not the result code passed the check above.
        if (res.unzipinfo != null)
        {
            if (res.unzipinfo.itemcnt != null)
            {
                if (res.unzipinfo.itemcnt.Count > 0)
                {
                    List<int> itemIds = new List<int>();
                    bool hasChange = false;

                    // iteminfo and itemcnt are read in parallel by index, and the loop runs over
                    // iteminfo.Count, so itemcnt must be at least that long. For example, 4 owned
                    // plus 2 gained stores BagData(id, 6).
                    for (int i = 0; i < res.unzipinfo.iteminfo.Count; i++)
                    {
                        itemIds.Add(res.unzipinfo.iteminfo[i].itemcode);

                        int itemId = res.unzipinfo.iteminfo[i].itemcode;
                        int num = BagDataManager.Instance.GetItemNum(itemId) + res.unzipinfo.itemcnt[i];
                        BagData bag = new BagData(itemId, num);
                        hasChange |= BagDataManager.Instance.UpdateBagItem(bag);
                    }
                    List<int> itemNums = res.unzipinfo.itemcnt;

                    UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), itemIds, itemNums, Helper.GetLanguage(2139));
                    UIManager.CloseWindow(UINames.ItemTip.ToString());

                    // hasChange is true if any UpdateBagItem call returned true, and then the
                    // whole list is rebuilt. Otherwise, only a count refresh is dispatched.
                    if (hasChange)
                    {
                        UpdateShopItems();
                    }
                    else
                    {
                        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_BagItemEquip, MsgAction.MA_BagItemRefreshCount);
                    }
                }
            }
        }
    }

    private void OnBagRefresh(object[] pars)
    {
        // Rebuilds for the current tabs with repos and RehasEquip both true.
        UpdateShopItems();
    }

    private void OnExternBagRes(MemoryStream ms)
    {
        CS_PacketItemBuyBagRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemBuyBagRes>(ms);

        if (Helper.CheckServerErrorCode(res.res))
        {
            // Raises the limit on the client only. For example, size 80, limit 100 and 10 per
            // expansion show 80/110.
            BagDataManager.Instance.BagLimit += _perExternBagNum;
            bagNum.text = string.Format("{0}/{1}", BagDataManager.Instance.Size, BagDataManager.Instance.BagLimit);

            TopUI.Instance.ShowTip(Helper.GetLanguage(2212), 0.5f, null);

            // The same item 100008 that OnExternBag checks. If it is held, one is taken off
            // locally, matching the card path of the request.
            if (BagDataManager.Instance.CheckHasItem(100008))
            {
                BagDataManager.Instance.UseItem(100008, 1);
            }

            Singleton<AliCollection>.Instance.Pop("beibaokuoda");
        }
    }

    private void OnFragExchangeRes(MemoryStream ms)
    {
        CS_PacketFragExchangeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketFragExchangeRes>(ms);

        if (Helper.CheckServerErrorCode(res.res))
        {
            UIManager.OpenWindow("FragmentSynthesisWindow", res.itemcode);

            // Subtracts the required piece count from the first entry with the exchanged ID, but
            // only when its Number is above 0. For example, 15 owned with 10 required leaves 5.
            for (int i = 0; i < loopSrollViewFragmentItems.Count; i++)
            {
                BagData temp = (BagData)loopSrollViewFragmentItems[i];
                if (temp.ID == res.itemcode)
                {
                    if (temp.Number > 0)
                    {
                        FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(res.itemcode) as FragInfo;
                        temp.Number -= fragInfo.number;
                        loopSrollViewFragmentItems[i] = temp;
                    }
                    break;
                }
            }

            // Searches only the row objects the loop view currently holds, and calls
            // afterSynthesis on the first one with the matching ID.
            for(int i=0;i<fragmentItemViewLoop.itemsList.Count;i++)
            {
                FragmentItem fragmentItem = fragmentItemViewLoop.itemsList[i].itemObj.GetComponent<FragmentItem>();
                if(fragmentItem.getItemId() == res.itemcode)
                {
                    fragmentItem.afterSynthesis();
                    break;
                }
            }
        }
    }

    private void onPacketUpdateBagRes(MemoryStream ms)
    {
        // The stream is not read. This only asks for the player's info, and the reply arrives in
        // GetSelfUserInfoRes.
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
    }

    private void GetSelfUserInfoRes(MemoryStream ms)
    {
        // The bag list and red dot are refreshed only while the fragment view is showing. The
        // role's Extra object is updated with SelfData every time.
        if(fragmentItemView.gameObject.activeInHierarchy)
        {
            UpdateShopItems(true,true);
            refreshDot();
        }
        RoleManager.Instance.Extra.UpdateData(RoleManager.Instance.SelfData);
    }

    private void OnResEquip(MemoryStream ms)
    {
        CS_PacketItemEquipRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemEquipRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // With false and false, ShowShopItems returns at its guard and no scroll reset runs,
            // so only the count label is refreshed.
            UpdateShopItems(false,false);
        }
    }
   
	private void OnBack(GameObject go)
	{
		UIManager.ReturnOpenWindow();
	}

	private void OnShop()
	{
        // Opens the shop window with argument 1.
        UIManager.OpenWindow(UINames.ShopWindow.ToString(), 1);
  	}
    
    private void OnEdit()
    {
        // repos false makes ShowShopItems return early, so only the count label changes.
        UpdateShopItems(false);
    }

    private void OnExternBag()
    {
        // Holding item 100008 leads to a confirm for using it. Otherwise a diamond-cost confirm is
        // shown. Both push the same AliCollection key, which OnExternBagRes pops on success.
        if (BagDataManager.Instance.CheckHasItem(100008))
        {
            string msg = string.Format(Helper.GetLanguage(2211), _perExternBagNum);
            UIManager.OpenWindow("MessageBoxWindow", msg, new OnBoolChange(OnUseExternBagCard));
            Singleton<AliCollection>.Instance.Push("beibaokuoda", delegate
            {
                AliCollection.useItems(Helper.GetLanguage(9064), Helper.GetLanguage(9065), 1);
            });
        }
        else
        {
            string msg = string.Format(Helper.GetLanguage(255), _ExternBagItemCost, _perExternBagNum);
            UIManager.OpenWindow("MessageBoxWindow", msg, new OnBoolChange(OnIfExtern));
            Singleton<AliCollection>.Instance.Push("beibaokuoda", delegate
            {
                AliCollection.consumeCoins(Helper.GetLanguage(9064), Helper.GetLanguage(32), _ExternBagItemCost);
            });
           
        }
	}

    private void OnUseExternBagCard(bool b)
    {
        // Only a confirmed dialog sends the request.
        if (b)
        {
            RequestBagExtern();
        }
    }

    private void OnIfExtern(bool b)
    {
        if (b)
        {
            // Checks diamonds on the client before sending. For example, 30 diamonds against a
            // cost of 50 shows message 256 and sends nothing.
            if (RoleManager.Instance.SelfData.Diamond < _ExternBagItemCost)
            {
                UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(256));
            }
            else
            {
                RequestBagExtern();
            }
        }
    }

    private void RequestBagExtern()
    {
        // The request carries only the two protocol ids. The reply is handled in OnExternBagRes.
        CS_PacketItemBuyBagReq req = new CS_PacketItemBuyBagReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_BUY_BAG;
        Singleton<Client>.Instance._tcpClient.Channel.Send<CS_PacketItemBuyBagReq>(req);
    }

    private void OnCharge()
    {
        // A player without a first payment is sent to the first-pay window, and everyone else to
        // the pay window.
        bool hasFirstPay = RoleManager.Instance.SelfData.HasFirstPay;

        if (!hasFirstPay)
        {
            UIManager.OpenWindow("FirstPaySurprise");
            return;
        }

        UIManager.OpenWindow("Pay");
    }

    //购买成功回调
    public void OnBuyCallback()
    {
        // repos is false, so as in OnEdit only the count label changes.
        UpdateShopItems(false);
    }

    /// <summary>
    /// Selection counter used by OnSelect, which resets it every ten selections.
    /// </summary>
    private int times = 0;

    private void onBtnFragmentClicked()
    {
        // Switches into fragment mode. OnSwitchFistClassification switches back when any
        // first-level tab changes.
        bagItemViewTr.gameObject.SetActive(false);
        secondTr.gameObject.SetActive(false);

        fragmentItemView.gameObject.SetActive(true);
        barGO.SetActive(false);
        bar2GO.SetActive(true);
    }

    private void setFragmentItems()
    {
        fragmentItems = BagDataManager.Instance.GetAllFragmentItems();
        fragmentItemView.ResetPosition();

        //有钱拖拽（带SpringPanel）需要多处理
        panelRect2.transform.localPosition = new Vector3(panelRect2.transform.localPosition.x, panelRect2.transform.localPosition.y + panelRect2.clipOffset.y, panelRect2.transform.localPosition.z);
        panelRect2.clipOffset = new Vector2(0, 0);

        loopSrollViewFragmentItems = fragmentItems.ConvertAll<object>(data => data);
        fragmentItemViewLoop.Init(fragmentItemGO, loopSrollViewFragmentItems, OnRefreshFragmentItem);
    }

    //刷新一个成员
    private void OnRefreshFragmentItem(GameObject go, object data)
    {
        // Counts refreshed fragment rows. Each row gets its entry from the list as given, not
        // looked up again.
        fragmentItemIdx++;
        go.GetComponent<FragmentItem>().SetData((BagData)data, OnSelectFragment);
    }

    /// <summary>
    /// Empty, so selecting a fragment row triggers nothing in this window.
    /// </summary>
    private void OnSelectFragment(object obj)
    {
    }

    private void OnTimerBtnClicked()
    {
        // Opens the TimeTip window.
        UIManager.OpenWindow("TimeTip");
    }
}
