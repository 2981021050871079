using UnityEngine;

/// <summary>A pet food of the pet window: its icon and how many the bag holds; a click feeds it (calls back with itself).</summary>
public class PetFoodInfo : ChildWindow
{
    private UITexture iconTex;
    private UILabel countLab;
    private Item item;
    private MethodCallback2 onSelect;

    public PetFoodInfo(GameObject go)
        : base(go)
    {
        iconTex = this.GetChildComponent<UITexture>("tex_icon");
        countLab = this.GetChildComponent<UILabel>("lab_count");
        UIEventListener.Get(go).onClick = OnClick;
    }

    public Item Data
    {
        get { return item; }
    }

    public void SetData(Item food, MethodCallback2 callback)
    {
        item = food;
        onSelect = callback;
        iconTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        setCount(BagDataManager.Instance.GetItemNum(item.ID));
    }

    public void setCount(int count)
    {
        countLab.text = count.ToString();
    }

    private void OnClick(GameObject go)
    {
        if (onSelect != null)
        {
            onSelect(this);
        }
    }
}
