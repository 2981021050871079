/*
 * Shows one reward slot: the constructor finds the slot's button, labels, texture and sprites by
 * child path, and SetData fills them from a BagData entry. SetData picks whether Number appears as
 * a time text or a count, swaps a fragment for its target item, loads that item's image and alpha
 * texture, and calls Close when the item's gender differs from the player's.
 */
using UnityEngine;

public class RewardItem : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;
    
    private UILabel countLab;
    private UILabel timeLab;	
    private UITexture itemTex;
    private UISprite frame;
    private UISprite frag;

    private Item item;
    public RewardItem(GameObject go)
        : base(go)
    {
        gameObject = go;
        // btn and frame are taken from the same child path.
        btn = this.GetChildComponent<UIButton>("Background/frame");
        countLab = this.GetChildComponent<UILabel>("lab_count");
        timeLab = this.GetChildComponent<UILabel>("lab_time");
        itemTex = this.GetChildComponent<UITexture>("Background/tex_item");
        frame = this.GetChildComponent<UISprite>("Background/frame");
        frag = this.GetChildComponent<UISprite>("Background/frag");
    }

    public Item Data
    {
        get
        {
            return item;
        }
    }
    public void SetData(BagData bagData)
    {
        item = ItemDataManager.Instance.GetItem(bagData.ID);
        // For these item types, Number goes to the time label and the count is cleared; otherwise
        // Number is the count, e.g. 5 shows as "5".
        if (item.Type == (int)eItemType.Tool || item.Type == (int)eItemType.Vip || item.Type == 13)
        {
            // A Number of -1 uses a fixed language text instead of the formatted value.
            if(bagData.Number == -1)
            {
                timeLab.text = Helper.GetLanguage(123);
            }
            else
            {
                timeLab.text = string.Format(Helper.GetLanguage(171), bagData.Number);
            }            
            countLab.text = string.Empty;
        }
        else
        {
            timeLab.text = string.Empty;
            countLab.text = bagData.Number.ToString();
        }

        if (item.Type == (int)eItemType.FRAGMENT)
        {
            frag.gameObject.SetActive(true);
            BELROREN.FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(bagData.ID);
            // From here on, item is the fragment's target, so the image, quality, gender check and
            // Data use the target, while the labels above used the fragment's own type.
            item = ItemDataManager.Instance.GetItem(fragInfo.targetid);
        }
        else
            frag.gameObject.SetActive(false);

        string avatar = item.Avatar;
        itemTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + avatar ) + ".png");

        UITextureAlpha alphatex = itemTex.gameObject.GetComponent<UITextureAlpha>();
        // The component is added only when missing, so repeated SetData calls reuse it.
        if (alphatex == null)
            alphatex = itemTex.gameObject.AddComponent<UITextureAlpha>();
        alphatex.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + avatar + ".png")));

        itemTex.MakePixelPerfect();
        // Applied after MakePixelPerfect, so the image ends at 0.8 of its texture size.
        itemTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        Helper.SetCommomItemQuality(frame, item.Quality);
        // Only Boy or Girl items are compared; any other gender leaves the slot open.
        if (item.Gender == Gender.Boy || item.Gender == Gender.Girl)
        {
            if (item.Gender != RoleManager.Instance.SelfData.Gender)
                Close();
        }
    }
}
