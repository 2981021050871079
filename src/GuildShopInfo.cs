using UnityEngine;
using BELROREN;

/// <summary>
/// A row of the guild's shop: one guildgift row (Data), its preview icon and what it holds (each item's name and
/// count), on a row whose button (btn) is the object's own.
/// </summary>
public class GuildShopInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;

    private GuildGift data;

    public GuildShopInfo(GameObject go)
        : base(go)
    {
        this.gameObject = go;
        this.btn = go.GetComponent<UIButton>();
    }

    public GuildGift Data
    {
        get
        {
            return this.data;
        }
    }

    public void SetData(GuildGift gift)
    {
        this.data = gift;
        GetChildComponent<UITexture>("Item/Bg/tex_item").mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + gift.icon) + ".png");
        string items = string.Empty;
        for (int i = 0; i < gift.dataid.Count && i < gift.max_.Count; i++)
        {
            items += ItemDataManager.Instance.GetItem(gift.dataid[i]).Name + " x" + gift.max_[i] + "\n";
        }
        GetChildComponent<UILabel>("lab_items").text = items.TrimEnd('\n');
    }
}
