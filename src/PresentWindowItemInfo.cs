/*
 * Shows one item tile in a present window, backed either by a bag entry or by a shop entry.
 * SetData fills the count, price icons, preview, markers and quality frame. A click dispatches
 * MA_PresentItem whose payload depends on whether the player owns any of the item, so SetData must
 * run before any click.
 */
using UnityEngine;

public class PresentWindowItemInfo : ChildWindow
{
    public GameObject gameObject;

    private UIButton btn;

    private UILabel countLab;
    private UITexture iconTex;
    private UISprite frame;

    private UILabel pricelab;
    private UISprite tokenDiamond;
    private UISprite tokenGold;

    private UISprite roomSpr;
    private UISprite bapinSpr;

    private int type;
    private int sourceType;

    private BagData bagData;
    private ShopItem shopItem;

    private Item item;

    public PresentWindowItemInfo(GameObject go)
        : base(go)
    {
        gameObject = go;

        btn = go.GetComponent<UIButton>();

        EventDelegate.Add(btn.onClick, onClick);

        countLab = this.GetChildComponent<UILabel>("lab_count");
        iconTex = this.GetChildComponent<UITexture>("tex_icon");
        frame = this.GetChildComponent<UISprite>("frame");

        pricelab = this.GetChildComponent<UILabel>("lab_price");
        tokenDiamond = this.GetChildComponent<UISprite>("spr_diamond");
        tokenGold = this.GetChildComponent<UISprite>("spr_gold");
        roomSpr = this.GetChildComponent<UISprite>("spr_room");
        bapinSpr = this.GetChildComponent<UISprite>("spr_bapin");
    }

    //0背包Item, 1商店Item
    //背包Item pars为BagData
    //商店Item pars为ShopItem，sourcetype区分发送来源系统
    public void SetData(params object[] pars)
    {
        // pars[0] selects the source: 0 means pars[1] is BagData, and any other value means
        // pars[1] is ShopItem.
        type = (int)pars[0];
        if (type == 0)
        {
            bagData = (BagData)pars[1];
            pricelab.text = string.Empty;
            tokenDiamond.gameObject.SetActive(false);
            tokenGold.gameObject.SetActive(false);

            item = ItemDataManager.Instance.GetItem(bagData.ID);

            countLab.text = bagData.Number.ToString();
            iconTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
            iconTex.MakePixelPerfect();

            UITextureAlpha spra = iconTex.gameObject.GetComponent<UITextureAlpha>();
            if (spra == null)
            {
                spra = iconTex.gameObject.AddComponent<UITextureAlpha>();
            }
            spra.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

            // The preview is scaled to 0.7 after MakePixelPerfect, so the size depends on the
            // texture's own size.
            iconTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

            // Subtypes 602 and 605 each turn on their own marker sprite.
            roomSpr.gameObject.SetActive(item.SubType == 602);
            bapinSpr.gameObject.SetActive(item.SubType == 605);

            Helper.SetCommomItemQuality(frame, item.Quality);
        }
        else
        {
            shopItem = (ShopItem)pars[1];
            countLab.text = string.Empty;
            pricelab.text = string.Empty;
            tokenDiamond.gameObject.SetActive(false);
            tokenGold.gameObject.SetActive(false);

            // Even for a shop item the bag entry is kept, because onClick checks its Number.
            bagData = BagDataManager.Instance.GetBagItem(shopItem.ID);

            if (bagData.Number > 0)
            {
                countLab.text = bagData.Number.ToString();
                // The formatted owned-count text replaces the plain number set on the line above,
                // and no price is shown.
                countLab.text = string.Format(Helper.GetLanguage(9086), bagData.Number);
            }
            else
            {
                // Only an unowned item shows a price; CostType.Diamond shows the diamond icon and
                // any other cost type shows the gold icon.
                pricelab.text = shopItem.Cost.ToString();
                if (shopItem.CostType == CostType.Diamond)
                {
                    tokenDiamond.gameObject.SetActive(true);
                    tokenGold.gameObject.SetActive(false);
                }
                else
                {
                    tokenDiamond.gameObject.SetActive(false);
                    tokenGold.gameObject.SetActive(true);
                }
            }

            item = ItemDataManager.Instance.GetItem(shopItem.ID);
            iconTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
            iconTex.MakePixelPerfect();

            UITextureAlpha spra = iconTex.gameObject.GetComponent<UITextureAlpha>();
            if (spra == null)
            {
                spra = iconTex.gameObject.AddComponent<UITextureAlpha>();
            }
            spra.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));

            iconTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

            roomSpr.gameObject.SetActive(item.SubType == 602);
            bapinSpr.gameObject.SetActive(item.SubType == 605);

            Helper.SetCommomItemQuality(frame, item.Quality);
        }
        // Read after either branch, so pars must hold three elements whatever the type.
        sourceType = (int)pars[2];
    }

    void onClick()
    {
        // Branches on ownership, not on type; for example, a shop tile the player owns 3 of
        // dispatches 0 with its bag entry, while an unowned one dispatches 1 with the ShopItem.
        if (bagData.Number > 0)
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Present, MsgAction.MA_PresentItem, 0, bagData);
        }
        else
        {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Present, MsgAction.MA_PresentItem, 1, shopItem);
        }

    }
}
