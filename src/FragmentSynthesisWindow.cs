using UnityEngine;
using BELROREN;
using Cross;

public class FragmentSynthesisWindow : UIWindow
{
    UIButton okBtn = null;
    UILabel tip1Lab = null;
    Item item = null;
    UITexture itemTex;
    UISprite frame;
    UIButton btn;
    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a boxed int fragment ID; the item shown is the fragment's target item,
        // not the fragment itself.
        int fragID = (int)pars[0];
        tip1Lab = this.GetChildComponent<UILabel>("Mask/Board/lab_tips1");
        itemTex = GetChildComponent<UITexture>("Mask/Board/RewardItem/Background/tex_item");
        frame = GetChildComponent<UISprite>("Mask/Board/RewardItem/Background/frame");
        // The frame sprite doubles as the button that opens the item tip.
        btn = GetChildComponent<UIButton>("Mask/Board/RewardItem/Background/frame");
        okBtn = this.GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);

        BELROREN.FragInfo info = DataManager.Instance._fragmentDatas.GetUnit(fragID, true);
        item = ItemDataManager.Instance.GetItem(info.targetid);
        tip1Lab.text = string.Format(Helper.GetLanguage(2332), item.Name);
        AliCollection.gainItems("碎片合成", item.Name, 1);

        EventDelegate.Add(btn.onClick, onRewardItemClicked);
        string avatar = item.Avatar;
        // The texture and its alpha mask are loaded from the same avatar name under two folders,
        // so both assets must exist for the item to render.
        itemTex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + avatar) + ".png");
        itemTex.MakePixelPerfect();
        UITextureAlpha alpha = itemTex.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
            alpha = itemTex.gameObject.AddComponent<UITextureAlpha>();
        alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + avatar + ".png")));
        // Scale is applied after MakePixelPerfect, since MakePixelPerfect would otherwise reset
        // the texture to native size.
        itemTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
        Helper.SetCommomItemQuality(frame, item.Quality);
    }

    public void onBtnOkClicked()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }

    void onRewardItemClicked()
    {
        UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
    }

}
