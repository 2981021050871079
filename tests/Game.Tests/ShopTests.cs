using System.Linq;
using BELROREN;
using GameServer;
using Xunit;

// The shop from the hall: the lobby menu opens the shop on its first tab; an item tried on is worn by the preview; the
// buy buttons of two items fill the cart, whose pay is refused while the money is short (nothing taken, the cart stays)
// and then takes the money and puts both in the bag. The bag from the hall: an item of it used from its tip is gone
// and its use shown, the rest discarded.
[Collection("Start")]
public class ShopTests
{
    private const int Potion = 100306;   // shop row 1100306: 200 gold, on the function tab
    private const string Page = "NormalUI/ShopWindow/Mask/BottomRight/ShopNormal/";
    private const string Cells = Page + "loopSrollView/itemParent/";
    private const string Bag = "NormalUI/BagWindow/Mask/BottomRight/Background/";
    private readonly StartHarness _h;
    private readonly Wallet _wallet;

    public ShopTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("shopper");
        _wallet = Shop.Of(_h.Server, RoleManager.Instance.UID);
    }

    private void Menu(string button, string window)
    {
        _h.Click("NormalUI/CommunityWindow/Bottom/BtnMenu");
        _h.Until(() => _h.Windows.Contains("HallMenuWindow"));
        _h.Click("NormalUI/HallMenuWindow/Container/Grid/" + button);
        _h.Until(() => _h.Windows.Contains(window));
    }

    // The shop's cell that shows the item.
    private static string Cell(int item)
    {
        for (int i = 0; PlayerInput.Lookup(Cells + "item_" + i.ToString("00")) != null; i++)
            if (PlayerInput.Lookup(Cells + "item_" + i.ToString("00")).GetComponent<ShopItemInfo>()._ItemData.ID == item) return Cells + "item_" + i.ToString("00");
        return null;
    }

    // A userinfo answer also takes the game into the hall again (FirstWindow's handler stays registered): the hall,
    // once that is over.
    private void Settle()
    {
        _h.Wait(2);
        _h.Until(() => !SceneManager.Instance.startLoad && _h.Windows.Contains("CommunityWindow"));
    }

    private void BackToHall(string window, string back)
    {
        _h.Wait(2);
        if (_h.Windows.Contains(window)) _h.Click(back);
        Settle();
    }

    [Fact]
    public void ACartOfTwoIsRefusedWhileTheMoneyIsShortThenPaidIntoTheBag()
    {
        Menu("BtnShop", "ShopWindow");
        // The first tab lists the hairs of the role's gender; the first of them is 800 gold.
        _h.Until(() => PlayerInput.Lookup(Cells + "item_00") != null);
        Item hair = PlayerInput.Lookup(Cells + "item_00").GetComponent<ShopItemInfo>()._ItemData;
        _h.Click(Cells + "item_00");
        Assert.Equal(hair.ID, RoleManager.Instance.Extra.Data.Avatar[hair.Site]);
        _h.Click(Page + "refresh");
        _h.Click(Cells + "item_00/buy");
        _h.Click(Page + "firstClassification/1");
        _h.Click(Page + "secondClassificationScroll/scrollAdjust/item_01");
        _h.Click(Cell(Potion) + "/buy");
        Assert.Equal(new[] { hair.ID, Potion }, RoleManager.Instance.Cart.CartItems.ToArray());
        int potions = BagDataManager.Instance.GetItemNum(Potion);

        _wallet.Gold = 999;
        _h.Click("NormalUI/ShopWindow/Mask/LeftBottom/Cart");
        _h.Until(() => _h.Windows.Contains("CartWindow"));
        _h.Click("NormalUI/CartWindow/Mask/Button/Pay");
        _h.Wait(1);
        Assert.Equal(999, _wallet.Gold);
        Assert.Equal(potions, BagDataManager.Instance.GetItemNum(Potion));
        Assert.Equal(2, RoleManager.Instance.Cart.CartItems.Count);
        Assert.Contains("CartWindow", _h.Windows);

        _wallet.Gold = 1000;
        _h.Click("NormalUI/CartWindow/Mask/Button/Pay");
        _h.Until(() => BagDataManager.Instance.GetItemNum(Potion) == potions + 1);
        Assert.True(BagDataManager.Instance.CheckHasItem(hair.ID));
        _h.Until(() => RoleManager.Instance.SelfData.Gold == 0);
        Assert.Equal(0, _wallet.Gold);
        _h.Until(() => TopUI.Instance.transform.Find("Riches/Riches/Gold/goldLabel").GetComponent<UILabel>().text == "0");
        Assert.Empty(RoleManager.Instance.Cart.CartItems);
        Assert.DoesNotContain("CartWindow", _h.Windows);
        BackToHall("ShopWindow", "NormalUI/ShopWindow/Mask/TopLeft/Return");
    }

    // The shop page's search: the text typed and the gold chosen in the search window leave the function tab's rows of
    // that name paid in gold (the pet biscuit, not the cake paid in diamonds).
    [Fact]
    public void TheShopsSearchListsTheRowsOfItsTextAndMoney()
    {
        const string Search = "NormalUI/ShopSearchWindow/Mask/Board/";
        Menu("BtnShop", "ShopWindow");
        _h.Click(Page + "firstClassification/1");
        _h.Click(Page + "secondClassificationScroll/scrollAdjust/item_01");
        _h.Click(Page + "search");
        _h.Until(() => _h.Windows.Contains("ShopSearchWindow"));
        _h.Type(Search + "Input", "Pet");
        _h.Click(Search + "Money/2");
        _h.Click(Search + "BtnOk");
        Assert.DoesNotContain("ShopSearchWindow", _h.Windows);
        Assert.NotNull(Cell(100101));
        Assert.Null(PlayerInput.Lookup(Cells + "item_01"));
        // The filters and the tab stay with the page until set back.
        _h.Click(Page + "search");
        _h.Type(Search + "Input", "");
        _h.Click(Search + "Money/0");
        _h.Click(Search + "BtnOk");
        _h.Click(Page + "firstClassification/0");
        BackToHall("ShopWindow", "NormalUI/ShopWindow/Mask/TopLeft/Return");
    }

    [Fact]
    public void TheShopsTabsKeepOneShopCheckedAndShowIt()
    {
        const string Layer = "NormalUI/ShopWindow/Mask/SelectShop/Left/LayerOtherShop/layer/";
        string[] shops = { "ShopNormal", "ShopBoutique" };
        Menu("BtnShop", "ShopWindow");
        // The boutique tapped twice stays the one checked, then the normal shop again.
        foreach (string shop in new[] { "ShopBoutique", "ShopBoutique", "ShopNormal" })
        {
            _h.Click(Layer + "Toggle" + shop);
            Assert.Equal(shops.Select(s => s == shop), shops.Select(s => PlayerInput.Lookup(Layer + "Toggle" + s).GetComponent<UIToggle>().value));
            Assert.Equal(shops.Select(s => s == shop), shops.Select(s => PlayerInput.Lookup("NormalUI/ShopWindow/Mask/BottomRight/" + s) != null));
        }
        BackToHall("ShopWindow", "NormalUI/ShopWindow/Mask/TopLeft/Return");
    }

    [Fact]
    public void AnItemUsedFromItsTipIsGoneFromTheBag()
    {
        // The role holds two potions and nothing else of the items tab (the server's bag, told to the client).
        foreach (int code in new System.Collections.Generic.List<int>(_wallet.Bag.Keys))
            if (ItemDataManager.Instance.GetItem(code).Type != 0) _wallet.Bag.Remove(code);
        _wallet.Bag[Potion] = new PacketItemInfo { itemcode = Potion, itemcnt = 2, in_intime = true };
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => BagDataManager.Instance.GetItemNum(Potion) == 2);
        Settle();

        Menu("BtnBag", "BagWindow");
        _h.Click(Bag + "FirstClassification/ToggleItems");
        _h.Click(Bag + "Board/DragablePanel/itemParent/b");
        _h.Until(() => _h.Windows.Contains("ItemTip"));
        Assert.Equal("Blush Potion", PlayerInput.Lookup("NormalUI/ItemTip/Tip/Sprite/LabName").GetComponent<UILabel>().text);
        _h.Click("NormalUI/ItemTip/Tip/Sprite/BtnUse");
        _h.Until(() => _wallet.Bag[Potion].itemcnt == 1);
        _h.Until(() => BagDataManager.Instance.GetItemNum(Potion) == 1);
        // Its use told as the item's use tip says (its value, 5).
        Assert.Contains(TopUI.Instance.GetComponentsInChildren<UILabel>(true), l => l.text == "Shyness +5");
        // The one left discarded by its delete button, once confirmed.
        _h.Click(Bag + "Board/DragablePanel/itemParent/b/deleteBtn");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => { lock (_h.Server) return !_wallet.Bag.ContainsKey(Potion); });
        BackToHall("BagWindow", "NormalUI/BagWindow/Mask/TopLeft/Return");
    }

    // The bag's decorations tab: its second-level tabs are its seven, from All to Rings.
    [Fact]
    public void TheBagsDecorationsTabShowsItsKindsFromAll()
    {
        const string Second = Bag + "SecondClassification/Scroll View/Grid/";
        Menu("BtnBag", "BagWindow");
        _h.Click(Bag + "FirstClassification/ToggleDecorations");
        _h.Until(() => PlayerInput.Lookup(Second + "item_00") != null);
        Assert.Equal("All", Label(Second + "item_00/Background/Label_fen"));
        Assert.Equal("Rings", Label(Second + "item_06/Background/Label_fen"));
        BackToHall("BagWindow", "NormalUI/BagWindow/Mask/TopLeft/Return");
    }

    // The bag's icon extends the bag: with no extension card held, once confirmed, for the card's price in diamonds
    // (shop row 1100008: 20), by the card's ten places, shown as the bag's new limit.
    [Fact]
    public void TheBagIsExtendedForTheCardsPrice()
    {
        int limit;
        lock (_h.Server) { _wallet.Bag.Remove(100008); _wallet.Diamond = 100; limit = _wallet.BagLimit; }
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => RoleManager.Instance.SelfData.Diamond == 100 && !BagDataManager.Instance.CheckHasItem(100008));
        Settle();
        Menu("BtnBag", "BagWindow");
        _h.Click("NormalUI/BagWindow/Mask/TopLeft/BagIcon");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => Label("NormalUI/BagWindow/Mask/TopLeft/LabelBagCount").EndsWith("/" + (limit + 10)));
        lock (_h.Server) Assert.Equal(80, _wallet.Diamond);
        BackToHall("BagWindow", "NormalUI/BagWindow/Mask/TopLeft/Return");
    }

    private static string Label(string path)
    {
        return PlayerInput.Lookup(path).GetComponent<UILabel>().text;
    }

    // The VIP button opens the VIP window on the role's level and the level table; its recharge panel's first item asks
    // the server for an order, which goes to the platform SDK stand-in and is never paid: nothing recharged or given.
    [Fact]
    public void ARechargeFromTheVipWindowIsOrderedButStaysUnpaid()
    {
        const string Vip = "NormalUI/Vip/Mask/Board/";
        int diamonds = _wallet.Diamond;
        _h.Click("NormalUI/CommunityWindow/FunctionTR/BtnVip");
        _h.Until(() => _h.Windows.Contains("Vip") && Label(Vip + "Information/lab_vip_level") == "VIP 0");
        Assert.Equal("0/60", Label(Vip + "Information/bar_exp/lab_exp"));
        Assert.Equal("VIP1", Label(Vip + "VipPanel/VipLevel/lab_desc_level"));
        Assert.Equal("Gold pen and more guild contribution.", Label(Vip + "VipPanel/vip_list/Twn/table_2/vip_0/lab_desc"));

        _h.Click(Vip + "VipPanel/btn_recharge");
        _h.Click(Vip + "RechargePanel/item_list/Grid/item_0");
        _h.Until(() => _wallet.Orders.ContainsValue("diamond_60"));
        _h.Wait(1);
        Assert.Equal(diamonds, _wallet.Diamond);
        Assert.Equal(0, _wallet.Recharged);
        _h.Click(Vip + "TopLeft/btn_close");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));
    }

    // The VIP window's gift of a level: refused below that level (nothing given); once the role is at it (its recharge,
    // which only billing gives, set by the test), the level row's gift for the role's gender (reward 9001: 10 diamonds,
    // 2000 gold) is given once and shown got.
    [Fact]
    public void AVipGiftIsGivenOnceAtItsLevel()
    {
        const string Vip = "NormalUI/Vip/Mask/Board/";
        int diamonds, gold;
        lock (_h.Server) { diamonds = _wallet.Diamond; gold = _wallet.Gold; }
        _h.Click("NormalUI/CommunityWindow/FunctionTR/BtnVip");
        _h.Until(() => _h.Windows.Contains("Vip") && Label(Vip + "VipPanel/VipLevel/lab_desc_level") == "VIP1");
        _h.Click(Vip + "VipPanel/btn_get");
        _h.Wait(1);
        lock (_h.Server) Assert.Equal(diamonds, _wallet.Diamond);
        _h.Click(Vip + "TopLeft/btn_close");
        _h.Until(() => _h.Windows.Contains("CommunityWindow"));

        lock (_h.Server) _wallet.Recharged = 60;
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => RoleManager.Instance.SelfData.VIPLevel == 1);
        Settle();
        _h.Click("NormalUI/CommunityWindow/FunctionTR/BtnVip");
        _h.Until(() => _h.Windows.Contains("Vip") && Label(Vip + "Information/lab_vip_level") == "VIP 1");
        // The level pages, made at the first open, are not made again.
        Assert.Null(PlayerInput.Lookup(Vip + "VipPanel/vip_list/Twn/table_2[1]"));
        _h.Click(Vip + "VipPanel/btn_get");
        _h.Until(() => _h.Windows.Contains("RewardWindow"));
        _h.Until(() => PlayerInput.Lookup(Vip + "VipPanel/spr_got") != null);
        lock (_h.Server)
        {
            Assert.Equal(diamonds + 10, _wallet.Diamond);
            Assert.Equal(gold + 2000, _wallet.Gold);
            _wallet.Recharged = 0;
        }
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => RoleManager.Instance.SelfData.VIPLevel == 0);
        BackToHall("Vip", Vip + "TopLeft/btn_close");
    }

    // The top bar's gold and stamina buttons (over the dance hall), confirmed, buy today's first buymoney and buytili tiers for diamonds (10
    // for 1000 gold, 10 for 20 stamina), shown on the bar at once.
    [Fact]
    public void GoldAndStaminaAreBoughtFromTheTopBar()
    {
        const string Bar = "TopUI/Riches/Riches/";
        int gold, tili;
        lock (_h.Server) { _wallet.Diamond = 100; _wallet.BoughtGold = _wallet.BoughtTili = 0; gold = _wallet.Gold; tili = _wallet.Tili; }
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => RoleManager.Instance.SelfData.Diamond == 100);
        Settle();
        // The dance hall shows the top bar (the bag's has its discount cards in the stamina's place).
        _h.Click("DanceHall");
        _h.Until(() => _h.Windows.Contains("DanceHallWindow"));
        foreach (string button in new[] { "Gold/goldButton", "Physical/physicalButton" })
        {
            _h.Click(Bar + button);
            _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
            _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        }
        _h.Until(() => Label(Bar + "Physical/physicalLabel") == (tili + 20).ToString());
        Assert.Equal((gold + 1000).ToString(), Label(Bar + "Gold/goldLabel"));
        lock (_h.Server) Assert.Equal(80, _wallet.Diamond);
        BackToHall("DanceHallWindow", "NormalUI/DanceHallWindow/Mask/TL/Back");
    }

    // The lottery's window from the daily task's trace.
    private const string Task = "NormalUI/TaskWindow/Mask/TaskWidget/background/";
    private const string Trace = Task + "DailyTaskBoard/DragablePanel/Grid/71005/background/btnGetTaskReward";

    private void OpenLottery()
    {
        Menu("BtnTask", "TaskWindow");
        _h.Click(Task + "Title/DailyTog");
        _h.Until(() => PlayerInput.Lookup(Trace) != null);
        _h.Click(Trace);
        _h.Until(() => _h.Windows.Contains("LotteryWindow"));
    }

    // The lottery's exchange shop shows the role's lottery points; a row dearer than them is not asked for, one within
    // them is exchanged, once confirmed, for its cost into the bag.
    [Fact]
    public void ALotteryShopRowIsExchangedForItsPoints()
    {
        const int Shard = 120702;
        const string Grid = "NormalUI/LotteryShopWindow/Mask/Right/Board/DragablePanel/Grid/";
        lock (_h.Server) _wallet.LotteryPoints = 4;
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => RoleManager.Instance.SelfData.LotteryJiFen == 4);
        Settle();
        OpenLottery();
        _h.Click("NormalUI/LotteryWindow/Mask/Panel/BtnShop");
        _h.Until(() => _h.Windows.Contains("LotteryShopWindow"));
        Assert.Equal("4", Label("NormalUI/LotteryShopWindow/Mask/Right/other/LabelFen"));
        _h.Click(Grid + "3/Button");
        Assert.DoesNotContain("MessageBoxWindow", _h.Windows);
        long shards = Held(Shard);
        _h.Click(Grid + "1/Button");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => Label("NormalUI/LotteryShopWindow/Mask/Right/other/LabelFen") == "1");
        lock (_h.Server) Assert.Equal(1, _wallet.LotteryPoints);
        Assert.Equal(shards + 1, Held(Shard));
        _h.Click("NormalUI/LotteryShopWindow/Mask/Right/Sprite");
        _h.Click("NormalUI/LotteryWindow/Mask/TopLeft/Return");
        BackToHall("TaskWindow", "NormalUI/TaskWindow/Mask/TopLeft/btnClose");
    }

    // The lottery from the daily task's trace: the window asks for the money (GAME_UPDATE_MONEY) and shows the price; a
    // draw is refused while the diamonds are short (nothing taken); opened again with more, a draw takes the price shown
    // and puts a pool item of the role's gender in the bag; the reward window's OK lets it go back.
    [Fact]
    public void ALotteryDrawIsRefusedWhileTheDiamondsAreShortThenGivesAPoolItem()
    {
        const string Lottery = "NormalUI/LotteryWindow/Mask/";
        int bag, points;
        System.Collections.Generic.Dictionary<int, PacketItemInfo> held;
        lock (_h.Server)
        {
            _wallet.Diamond = 20 - 1; bag = _wallet.Bag.Count; points = _wallet.LotteryPoints;
            held = _wallet.Bag.ToDictionary(kv => kv.Key, kv => ProtoBuf.Serializer.DeepClone(kv.Value));
        }
        OpenLottery();
        _h.Until(() => RoleManager.Instance.SelfData.Diamond == 20 - 1);
        Assert.Equal("20", Label(Lottery + "LuckyItemContainer/Button/BtnOne/LabCost"));
        _h.Click(Lottery + "LuckyItemContainer/Button/BtnOne");
        _h.Wait(1);
        lock (_h.Server) { Assert.Equal(20 - 1, _wallet.Diamond); Assert.Equal(bag, _wallet.Bag.Count); _wallet.Diamond = 100; }
        _h.Click(Lottery + "TopLeft/Return");
        _h.Until(() => PlayerInput.Lookup(Trace) != null);
        _h.Click(Trace);
        _h.Until(() => RoleManager.Instance.SelfData.Diamond == 100);
        _h.Click(Lottery + "LuckyItemContainer/Button/BtnOne");
        _h.Until(() => _h.Windows.Contains("CommonRewardWindow"));
        byte gender = (byte)RoleManager.Instance.SelfData.Gender;
        lock (_h.Server)
        {
            Assert.Equal(100 - 20, _wallet.Diamond);
            Assert.Equal(points + 1, _wallet.LotteryPoints);
            Assert.Contains(_wallet.Bag.Keys, code => Singleton<DataManager>.Instance._lotteryInfoDatas.GetUnits().Values.Any(r => r.gender == gender && r.itemcode == code));
        }
        _h.Click("NormalUI/CommonRewardWindow/Mask/BtnOk");
        // The bag as it was: a drawn pool item (a star stone) would change the tests after.
        lock (_h.Server) _wallet.Bag = held;
        _h.Click(Lottery + "TopLeft/Return");
        BackToHall("TaskWindow", "NormalUI/TaskWindow/Mask/TopLeft/btnClose");
    }

    // Fragments in the bag: a fragment with its frag row's number combines into the item (the ring), one with fewer
    // shows no combine button.
    [Fact]
    public void FragmentsOfTheFragNumberCombineIntoTheItem()
    {
        const int Shard = 120702, Ring = 200702, Sneaker = 130401;
        const string Frags = Bag + "Board/FragmentView/itemParent/";
        lock (_h.Server)
        {
            _wallet.Bag.Remove(Ring);
            _wallet.Bag[Shard] = new PacketItemInfo { itemcode = Shard, itemcnt = 6, in_intime = true };
            _wallet.Bag[Sneaker] = new PacketItemInfo { itemcode = Sneaker, itemcnt = 3, in_intime = true };
        }
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => BagDataManager.Instance.GetAllFragmentItems().Count == 2);
        Settle();

        Menu("BtnBag", "BagWindow");
        _h.Click(Bag + "btn_fragment");
        string ring = PlayerInput.Lookup(Frags + "item_00").GetComponent<FragmentItem>().getItemId() == Shard ? "item_00" : "item_01";
        Assert.Equal("6/5", Label(Frags + ring + "/Num"));
        Assert.Null(PlayerInput.Lookup(Frags + (ring == "item_00" ? "item_01" : "item_00") + "/BtnSynthesis"));
        _h.Click(Frags + ring + "/BtnSynthesis");
        _h.Until(() => _h.Windows.Contains("FragmentSynthesisWindow"));
        Assert.Equal("The fragments are combined into Rose Gold Ring.", Label("NormalUI/FragmentSynthesisWindow/Mask/Board/lab_tips1"));
        Assert.Equal("1/5", Label(Frags + ring + "/Num"));
        lock (_h.Server) { Assert.Equal(1, _wallet.Bag[Shard].itemcnt); Assert.True(_wallet.Bag.ContainsKey(Ring)); }
        _h.Click("NormalUI/FragmentSynthesisWindow/Mask/Board/btn_ok");
        BackToHall("BagWindow", "NormalUI/BagWindow/Mask/TopLeft/Return");
    }

    // The count of an item in the server's bag, or for a time item its expiry.
    private long Held(int code)
    {
        lock (_h.Server) return _wallet.Bag.TryGetValue(code, out PacketItemInfo held) ? held.itemcnt + (long)held.expireddate : 0;
    }

    // The mystery shop from the shop: a row offered is bought for its money into the bag and shown sold; bought once,
    // it is refused again (nothing taken); a refresh costs its gold and one of the refreshes left.
    [Fact]
    public void AMysteryShopRowIsBoughtOnceAndARefreshCostsGold()
    {
        const string Mystery = "NormalUI/MysteryShopWindow/Mask/BottomRight/Background/";
        Menu("BtnShop", "ShopWindow");
        lock (_h.Server) { _wallet.Gold = 1000; _wallet.Diamond = 100; }
        _h.Click("NormalUI/ShopWindow/Mask/SelectShop/Left/LayerOtherShop/layer/BtnMysterious");
        _h.Until(() => _h.Windows.Contains("MysteryShopWindow") && _wallet.Mystery != null && PlayerInput.Lookup(Mystery + "Board/DragablePanel/Grid/" + _wallet.Mystery[0]) != null);
        int pid = _wallet.Mystery[0];
        ShenmiShopDetail row = Singleton<DataManager>.Instance._mysteryShopDatas.GetUnit(pid);
        long had = Held(row.itemcode);
        _h.Click(Mystery + "Board/DragablePanel/Grid/" + pid + "/Button");
        _h.Until(() => PlayerInput.Lookup(Mystery + "Board/DragablePanel/Grid/" + pid + "/sellOver") != null);
        int gold = row.moneytype == MONEYTYPE.GCASH ? 1000 - row.moneycost : 1000;
        lock (_h.Server) { Assert.Equal(gold, _wallet.Gold); Assert.Equal(row.moneytype == MONEYTYPE.MCASH ? 100 - row.moneycost : 100, _wallet.Diamond); }
        Assert.True(Held(row.itemcode) > had);

        _h.Click(Mystery + "Board/DragablePanel/Grid/" + pid + "/Button");
        _h.Wait(1);
        lock (_h.Server) Assert.Equal(gold, _wallet.Gold);

        int left = int.Parse(Label(Mystery + "labRefreshCount"));
        _h.Click(Mystery + "BtnRefresh");
        _h.Until(() => Label(Mystery + "labRefreshCount") == (left - 1).ToString());
        lock (_h.Server) Assert.Equal(gold - Shop.MysteryRefreshCost, _wallet.Gold);
        _h.Click("NormalUI/MysteryShopWindow/Mask/TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("ShopWindow"));
        // A new role's money again, for the tests after.
        lock (_h.Server) { _wallet.Gold = 3000; _wallet.Diamond = 100; }
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => RoleManager.Instance.SelfData.Gold == 3000);
        BackToHall("ShopWindow", "NormalUI/ShopWindow/Mask/TopLeft/Return");
    }

    // The star shop from the shop: a row of the role's gender is not exchanged while its star tokens are short (the star
    // tip, nothing asked); with enough it is, once confirmed, for its tokens, which the window shows less; held, it is
    // refused.
    [Fact]
    public void AStarShopRowIsRefusedWhileTheTokensAreShortThenExchangedForThem()
    {
        const int Sun = 100046;
        const string Star = "NormalUI/ConstellationShopWindow/Mask/", Held = "You already own this item.";
        ExchangeShopInfo row = Singleton<DataManager>.Instance._exchangeShopDatas.GetUnits().Values.First(r => r.fragid == Sun && ItemDataManager.Instance.GetItem(r.cid).Gender == RoleManager.Instance.SelfData.Gender);
        string button = Star + "BottomRight/Background/Board/DragablePanel/Grid/" + row.shopid + "/btnExchange";
        lock (_h.Server) { _wallet.Bag.Remove(row.cid); _wallet.Bag[Sun] = new PacketItemInfo { itemcode = Sun, itemcnt = row.fragcnt - 1, in_intime = true }; }
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => BagDataManager.Instance.GetItemNum(Sun) == row.fragcnt - 1);
        Settle();
        Menu("BtnShop", "ShopWindow");
        _h.Click("NormalUI/ShopWindow/Mask/SelectShop/Left/LayerOtherShop/layer/BtnConstellation");
        _h.Until(() => _h.Windows.Contains("ConstellationShopWindow"));
        Assert.Equal((row.fragcnt - 1).ToString(), Label(Star + "TopRight/Tokens/" + Sun + "/Label"));
        _h.Click(button);
        Assert.Contains("ConstellationTipWindow", _h.Windows);
        Assert.DoesNotContain("MessageBoxWindow", _h.Windows);
        _h.Click("NormalUI/ConstellationTipWindow/Mask/Background/OKOne");

        lock (_h.Server) _wallet.Bag[Sun].itemcnt = row.fragcnt + 1;
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => Label(Star + "TopRight/Tokens/" + Sun + "/Label") == (row.fragcnt + 1).ToString());
        _h.Click(button);
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        _h.Until(() => Label(Star + "TopRight/Tokens/" + Sun + "/Label") == "1");
        lock (_h.Server) { Assert.Equal(1, _wallet.Bag[Sun].itemcnt); Assert.True(_wallet.Bag.ContainsKey(row.cid)); }
        _h.Click(button);
        Assert.Contains(TopUI.Instance.GetComponentsInChildren<UILabel>(true), l => l.text == Held);
        _h.Click(Star + "TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("ShopWindow"));
        lock (_h.Server) { _wallet.Bag.Remove(row.cid); _wallet.Bag.Remove(Sun); }
        BackToHall("ShopWindow", "NormalUI/ShopWindow/Mask/TopLeft/Return");
    }

    // The bag's rules: a cart that the bag's room can't take is refused before it is paid (nothing taken); an item whose
    // time is over is not shown in the bag, one still in time is.
    [Fact]
    public void AFullBagRefusesTheCartAndAnItemOutOfTimeIsNotShown()
    {
        const int Old = 200701, Live = 200702;
        uint now = (uint)System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        int limit, gold;
        lock (_h.Server)
        {
            _wallet.Bag[Old] = new PacketItemInfo { itemcode = Old, itemcnt = 1, expireddate = now - 60, in_intime = true };
            _wallet.Bag[Live] = new PacketItemInfo { itemcode = Live, itemcnt = 1, expireddate = now + 86400, in_intime = true };
            _wallet.BagLimit = limit = _wallet.Bag.Keys.Count(c => (int)Shop.Items.Value[c].bigtype != 12);
            gold = _wallet.Gold;
        }
        Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
        _h.Until(() => BagDataManager.Instance.BagLimit == limit && BagDataManager.Instance.Size == limit);
        Settle();

        Menu("BtnShop", "ShopWindow");
        _h.Until(() => PlayerInput.Lookup(Cells + "item_00") != null);
        _h.Click(Cells + "item_00/buy");
        _h.Click("NormalUI/ShopWindow/Mask/LeftBottom/Cart");
        _h.Until(() => _h.Windows.Contains("CartWindow"));
        _h.Click("NormalUI/CartWindow/Mask/Button/Pay");
        Assert.Contains(TopUI.Instance.GetComponentsInChildren<UILabel>(true), l => l.text == "The bag is full.");
        _h.Wait(1);
        lock (_h.Server) { Assert.Equal(gold, _wallet.Gold); Assert.Equal(limit, _wallet.Bag.Count(kv => (int)Shop.Items.Value[kv.Key].bigtype != 12)); }
        _h.Click("NormalUI/CartWindow/Mask/Button/Close");
        _h.Click("NormalUI/ShopWindow/Mask/TopLeft/Return");
        _h.Until(() => _h.Windows.Contains("MessageBoxWindow"));
        _h.Click("NormalUI/MessageBoxWindow/Mask/Background/OK");
        lock (_h.Server) _wallet.BagLimit = 100;
        Settle();

        Menu("BtnBag", "BagWindow");
        _h.Click(Bag + "FirstClassification/ToggleAll");
        System.Func<string[]> shown = () => PlayerInput.Lookup("NormalUI/BagWindow").GetComponentsInChildren<BagItem>(true).Where(b => b.gameObject.activeInHierarchy).Select(b => b.name.text).ToArray();
        _h.Until(() => shown().Contains(ItemDataManager.Instance.GetItem(Live).Name));
        Assert.DoesNotContain(ItemDataManager.Instance.GetItem(Old).Name, shown());
        lock (_h.Server) { _wallet.Bag.Remove(Old); _wallet.Bag.Remove(Live); }
        BackToHall("BagWindow", "NormalUI/BagWindow/Mask/TopLeft/Return");
    }
}
