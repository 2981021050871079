/*
 * Shop entry that sells a fixed bundle of an item, showing "x" plus the count and cost labels
 * scaled by that count. OnBuy checks owned quantity plus bundle size against an optional limit,
 * where -1 means no limit. onResult shows a tip and raises onBuyFinish on success.
 */
using UnityEngine;

public class MultiShopItemInfo : ShopItemInfo
{
    public UILabel countLabel;

    /// <summary>
    /// Private backing delegate so the class itself can invoke handlers added through onBuyFinish.
    /// </summary>
    private MethodCallback1 buyFinishHandlers;
    public event MethodCallback1 onBuyFinish
    {
        add { buyFinishHandlers += value; }
        remove { buyFinishHandlers -= value; }
    }

    private int mCount = 0;
    private int mLimit = 0;
    public void SetData(ShopItem data, int count, int limit = -1)
    {
        mCount = count;
        mLimit = limit;

        countLabel.text = "x" + count;
        this.SetData(data, null, null);

        // Overwrites the base-set cost labels with the bundle total, e.g. cost 20 and count 5
        // gives "100".
        goldCost.text = diamondCost.text = (data.Cost * mCount).ToString();
    }

    protected override void OnBuy()
    {
        int count = BagDataManager.Instance.GetItemNum(_ShopData.ID);
        count = count <= 0 ? 0 : count;
        // With limit 10, owning 7 and a bundle of 5, 7 + 5 = 12 exceeds 10, so the tip is shown.
        if (mLimit != -1 && count + mCount > mLimit)
            TopUI.Instance.ShowTip(Helper.GetLanguage(1154), 0.5f);
    }

    private void onEnsure(bool ensure)
    {
        if (ensure)
        {

        }
    }

    private void onResult(bool result)
    {
        if (result)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(1146), 0.5f);
            if (buyFinishHandlers != null)
                buyFinishHandlers();
        }
    }
}
