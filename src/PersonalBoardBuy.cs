/*
 * Shows the shop entries for one item code as a list of toggles and sends a single buy request for
 * the chosen entry. OnOpen builds the toggles and checks the first one. Each toggle change runs
 * OnChangeDays, which stores the checked entry's shop ID in selectedshopid and shows its price.
 * OnClickOk reads that field to build the request, then closes the window.
 */
using BELROREN;
using System.Collections.Generic;
using UnityEngine;

public class PersonalBoardBuy : UIWindow

{
    GameObject itemGO, btnClose,btnCancel;
    UIGrid itemView;
    List<UIToggle> toggleList;
    List<Item> items = new List<Item>();
    UIButton btnOk;
    GameObject spriteGold, spriteDiamond;
    UILabel labelPrice;

    /// <summary>
    /// Item code taken from the first open parameter; it decides which shop entries are listed.
    /// </summary>
    int itemcode;
    /// <summary>
    /// Shop ID of the checked toggle, parsed back from the toggle's object name; 0 means nothing
    /// has been chosen yet.
    /// </summary>
    int selectedshopid;

    protected override void OnInit()
    {
    }

    protected override void OnDestroy()
    {
    }

    protected override void OnOpen(params object[] pars)
    {
        itemcode = (int)pars[0];
        itemGO = GetChild("Mask/Background/scrollview/Grid/toggle");
        itemView = GetChildComponent<UIGrid>("Mask/Background/scrollview/Grid");
        btnClose = GetChild("Mask");
        UIEventListener.Get(btnClose).onClick = onBtnCloseClicked;

        btnCancel = GetChild("Mask/Background/Cancel");
        UIEventListener.Get(btnCancel).onClick = onBtnCloseClicked;

        btnOk = GetChildComponent<UIButton>("Mask/Background/OK");
        EventDelegate.Add(btnOk.onClick, OnClickOk);
        spriteGold = GetChild("Mask/Background/spritegold");
        spriteGold.SetActive(false);
        spriteDiamond = GetChild("Mask/Background/spritediamond");
        spriteDiamond.SetActive(false);
        labelPrice = GetChildComponent<UILabel>("Mask/Background/LabelPrice");
        labelPrice.gameObject.SetActive(false);

        toggleList = new List<UIToggle>();

        List<ShopItem> shops = ShopDataManager.Instance.GetItemShops(itemcode);

        for (int i = 0; i < shops.Count; i++)
        {
            ShopItem item = shops[i];

            GameObject go = PrefabManager.Instantiate(itemGO, itemView.transform);
            // The shop ID is kept as the object name so OnChangeDays can parse it back without a
            // separate lookup table.
            go.name = item.ShopID.ToString();
            UILabel label = go.GetComponentInChildren<UILabel>();

            // A Times of -1 shows text 123 instead of a count; any other value is formatted into
            // text 171.
            if (item.Times == -1)
                label.text = Helper.GetLanguage(123);
            else
                label.text = string.Format(Helper.GetLanguage(171), item.Times);
            go.SetActive(true);
            UIToggle toggle = go.GetComponent<UIToggle>();
            toggleList.Add(toggle);
            EventDelegate.Add(toggle.onChange, OnChangeDays);
        }
        itemView.Reposition();

        // Checks only the first entry, so one option is preselected whenever the list is not
        // empty.
        for (int i = 0; i < toggleList.Count; i++)
        {
            if (i == 0)
                toggleList[i].value = true;
            else
                toggleList[i].value = false;
        }
    }

    private void onBtnCloseClicked(GameObject go)
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    void OnChangeDays()
    {
        foreach (UIToggle toggle in toggleList)
        {
            if (toggle.value == true)
            {
                selectedshopid = int.Parse(toggle.gameObject.name);
                ShopItem item = ShopDataManager.Instance.GetItem(selectedshopid);
                if (item.CostType == 0)
                {
                    spriteGold.SetActive(true);
                }
                else if (item.CostType == CostType.Diamond)
                {
                    spriteDiamond.SetActive(true);
                }
                labelPrice.gameObject.SetActive(true);
                labelPrice.text = item.Cost.ToString();
            }
        }
    }

    void OnClickOk()
    {
        // With no shop entries, or no toggle checked, selectedshopid stays 0 and the player gets
        // tip 8308 instead of a request.
        if (selectedshopid == 0)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(8308));
            return;
        }
        CS_PacketItemShopBuyReq req = new CS_PacketItemShopBuyReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_SHOP_BUY;
        req.shopbatch = new ShopBatch();
        req.shopbatch.shopid.Add(selectedshopid);
        // Buys exactly one unit of the single chosen shop entry.
        req.shopbatch.buycnt.Add(1);
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        UIManager.CloseWindow(ConfigData.winName, true);
    }
}
