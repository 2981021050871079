using GameServer;
using Xunit;

// The shop from the hall: the lobby menu opens the shop; the cart's two items are paid at once (ITEM_SHOP_BUY),
// the server takes the money and the bag shows them; a cart the money doesn't cover is refused and changes nothing.
[Collection("Start")]
public class ShopTests
{
    private const int Horn = 100004, RenameCard = 100033;   // shop rows 1100004 (10 diamonds), 1100033 (50 diamonds)
    private readonly StartHarness _h;
    private readonly Wallet _wallet;

    public ShopTests(StartHarness h)
    {
        _h = h;
        _h.EnterHall("shopper");
        _wallet = Shop.Of(_h.Server, RoleManager.Instance.UID);
    }

    // The two items as the shop's buy buttons leave them (ShopItemInfo.OnBuy), then the cart as the shop's cart button
    // opens it (the shop's own tabs need its prefab: see the report) and its pay button.
    private void PayCart()
    {
        RoleManager.Instance.Cart.AddCartItem(Horn);
        RoleManager.Instance.Cart.AddCartItem(RenameCard);
        BELROREN.UIManager.OpenWindow("CartWindow", 0);
        _h.Until(() => _h.Windows.Contains("CartWindow"));
        _h.Click("NormalUI/CartWindow/Mask/Button/Pay");
    }

    private void BackToHall()
    {
        if (_h.Windows.Contains("CartWindow")) _h.Click("NormalUI/CartWindow/Mask/Button/Close");
        _h.Until(() => !_h.Windows.Contains("CartWindow"));
        RoleManager.Instance.Cart.CartItems.Clear();
    }

    [Fact]
    public void ACartOfTwoIsPaidAtOnceAndTheBagHoldsBoth()
    {
        _wallet.Diamond = 100;
        PayCart();
        _h.Until(() => BagDataManager.Instance.GetItemNum(RenameCard) == 1);
        Assert.Equal(1, BagDataManager.Instance.GetItemNum(Horn));
        _h.Until(() => RoleManager.Instance.SelfData.Diamond == 40);
        Assert.Equal(40, _wallet.Diamond);
        Assert.Empty(RoleManager.Instance.Cart.CartItems);
        Assert.DoesNotContain("CartWindow", _h.Windows);

        // The same cart again with 30 diamonds: refused, nothing taken, the cart stays to be paid.
        _wallet.Diamond = 30;
        PayCart();
        _h.Wait(1);
        Assert.Equal(30, _wallet.Diamond);
        Assert.Equal(1, BagDataManager.Instance.GetItemNum(Horn));
        Assert.Equal(2, RoleManager.Instance.Cart.CartItems.Count);
        Assert.Contains("CartWindow", _h.Windows);
        BackToHall();
    }
}
