/*
 * Shows a tip window for a bag fragment. The BagData passed as the first open parameter supplies
 * the fragment id and owned count, and the fragment table supplies the name, tip text and required
 * count. The fragment's target item supplies the icon and quality frame, and the close button
 * closes the window.
 */
using UnityEngine;
using BELROREN;
using Common;

public class FragmentItemTipWindow : UIWindow
{
    private UIButton closeBtn;
    private UILabel tipLab;
    private UILabel nameLab;
    private UILabel countLab;
    private GameObject itemGO;
    private UITexture iconTex;
    private UISprite qualitySpr;

    protected override void OnOpen(params object[] pars)
    {
        // pars[0] must be a BagData; the cast throws otherwise.
        BagData _data = (BagData)pars[0];

        tipLab = GetChildComponent<UILabel>("Mask/Board/Information/LabTips");
        nameLab = GetChildComponent<UILabel>("Mask/Board/Information/LabName");
        countLab = GetChildComponent<UILabel>("Mask/Board/Information/LabCount");
        iconTex = GetChildComponent<UITexture>("Mask/Board/RewardItem/tex_item");
        qualitySpr = GetChildComponent<UISprite>("Mask/Board/RewardItem/frame");
        itemGO = GetChild("Mask/Board/RewardItem");

        closeBtn = GetChildComponent<UIButton>("Mask/Board/btn_close");
        EventDelegate.Add(closeBtn.onClick, onBtnCloseClicked);

        FragInfo info = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(_data.ID, true);
        // The fragment's targetid selects the item whose avatar and quality are shown.
        Item itemInfo = ItemDataManager.Instance.GetItem(info.targetid);

        nameLab.text = info.name;
        // The owned and required counts use separate NGUI color tags; for example, 3 owned of 10
        // renders as 3/10.
        countLab.text = string.Format("[FF0000]{0}[-][3CFF00]/{1}[-]", _data.Number, info.number);
        tipLab.text = info.tips;

        iconTex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemInfo.Avatar + ".png"));
        iconTex.MakePixelPerfect();
        // The alpha component is reused if present, so repeated opens do not add another one. Its
        // alpha texture comes from the ShopPreviewAlpha path with the same avatar name.
        UITextureAlpha alpha = iconTex.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
        {
            alpha = iconTex.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemInfo.Avatar + ".png")));

        Helper.SetShopItemQuality(qualitySpr, itemInfo.Quality);
    }

    public void onBtnCloseClicked()
    {
        UIManager.CloseWindow(ConfigData.winName, true);
    }
}
