/// <summary>
/// Sale shop page (ShopType 3): the shop page with the sale's notice and its three kinds of sale
/// (flash sale, group buy, limited buy) as tabs.
/// </summary>
public class ShopSale : ShopNormal
{
    public UILabel _labelNotice;
    public UIToggle _toggleQiangGou;    // 抢购
    public UIToggle _toggleTuanGou;     // 团购
    public UIToggle _toggleXianGou;     // 限购

    private void Awake()
    {
        ShopType = 3;
        OnAwake();
    }
}

/// <summary>The baby shop page (ShopType 4): the shop page over the baby's items.</summary>
public class ShopBaby : ShopNormal
{
    private void Awake()
    {
        ShopType = 4;
        OnAwake();
    }
}
