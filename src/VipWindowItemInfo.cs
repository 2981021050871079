using UnityEngine;

/// <summary>One item of a VIP level's gift in the recharge window: icon and count; a click shows the item.</summary>
public class VipWindowItemInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;

    private UILabel countLab;
    private UITexture iconTex;
    private Item item;

    public VipWindowItemInfo(GameObject go)
        : base(go)
    {
        gameObject = go;
        btn = go.GetComponent<UIButton>();
        countLab = this.GetChildComponent<UILabel>("lab_count");
        iconTex = this.GetChildComponent<UITexture>("tex_icon");
    }

    public Item Data
    {
        get { return item; }
    }

    public void SetData(BagData bagData)
    {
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
        // Set after MakePixelPerfect so the scale is not reset by it.
        iconTex.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
    }
}

/// <summary>One line of a VIP level's privileges in the recharge window: its number and text.</summary>
public class VipWindowDescInfo : ChildWindow
{
    private UILabel indexLab;
    private UILabel descLab;

    public VipWindowDescInfo(GameObject go)
        : base(go)
    {
        indexLab = this.GetChildComponent<UILabel>("lab_index");
        descLab = this.GetChildComponent<UILabel>("lab_desc");
    }

    public void SetData(int index, string desc)
    {
        if (indexLab != null)
        {
            indexLab.text = (index + 1).ToString();
        }
        descLab.text = desc;
    }
}
