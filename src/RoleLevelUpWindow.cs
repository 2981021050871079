/*
 * Shows the rewards for reaching a level. OnOpen reads the level's config row, fills the labels
 * for the two fixed currency slots and an optional item slot, and reports each gain through
 * AliCollection. It then starts the title tween, whose finish chains a background fade and an
 * effect. The OK button picks the next popup, clears the level-up flag and closes the window. The
 * slot buttons open item tips.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;


[Hotfix]
public class RoleLevelUpWindow : UIWindow
{

    private UIButton okBtn;

    List<BagData> bagDatas;
    UILabel tipsLab;

    GameObject itemGO;
    UIScrollView itemView;
    UIGrid itemGrid;
    UILabel count0Lab;
    UILabel count1Lab;
    UILabel count2Lab;
    UILabel timeLab;
    UITexture itemTex;
    UISprite frame;
    UIButton btn0;
    UIButton btn1;
    UIButton btn2;
    Item item;
    /// <summary>
    /// Gift IDs passed in on open. It is null when the caller passes null, and a non-empty list
    /// sends OK to HeartGiftWindow.
    /// </summary>
    List<int> _gifts = new List<int>();
    int _gcash;
    UITexture titleSpr;
    EffectTarget eff;
    TweenPosition twnPos;
    TweenAlpha twnAlp;
    UITexture titleBgSpr;
    GameObject rewardItem2GO;
    protected override void OnOpen(params object[] pars)
    {
        // The parameters are the level (required), the gift list or null, and an optional int
        // forwarded with the gifts.
        int lv = (int)pars[0];
        _gifts = (pars[1] == null) ? null : pars[1] as List<int>;
        // With only two parameters, _gcash is left unchanged.
        if (pars.Length > 2)
        {
            _gcash = (int)pars[2];
        }

        tipsLab = this.GetChildComponent<UILabel>("Mask/Board/lab_tips");
        itemGO = GetChild("Mask/Board/item_view/Grid/RewardItem");
        itemView = this.GetChildComponent<UIScrollView>("Mask/Board/item_view");
        itemGrid = this.GetChildComponent<UIGrid>("Mask/Board/item_view/Grid");
        okBtn = this.GetChildComponent<UIButton>("Mask/Board/btn_ok");
        EventDelegate.Add(okBtn.onClick, onBtnOkClicked);
        rewardItem2GO = GetChild("Mask/Board/item_view/Grid/RewardItem_2");
        count0Lab = this.GetChildComponent<UILabel>("Mask/Board/item_view/Grid/RewardItem_0/lab_count_0");
        count1Lab = this.GetChildComponent<UILabel>("Mask/Board/item_view/Grid/RewardItem_1/lab_count_1");
        count2Lab = this.GetChildComponent<UILabel>("Mask/Board/item_view/Grid/RewardItem_2/lab_count_2");
        timeLab = this.GetChildComponent<UILabel>("Mask/Board/item_view/Grid/RewardItem_2/lab_time");
        itemTex = this.GetChildComponent<UITexture>("Mask/Board/item_view/Grid/RewardItem_2/tex_item");
        frame = this.GetChildComponent<UISprite>("Mask/Board/item_view/Grid/RewardItem_2/frame");
        btn0 = this.GetChildComponent<UIButton>("Mask/Board/item_view/Grid/RewardItem_0/frame");
        EventDelegate.Add(btn0.onClick, onBtn0Clicked);
        btn1 = this.GetChildComponent<UIButton>("Mask/Board/item_view/Grid/RewardItem_1/frame");
        EventDelegate.Add(btn1.onClick, onBtn1Clicked);
        btn2 = this.GetChildComponent<UIButton>("Mask/Board/item_view/Grid/RewardItem_2/frame");
        EventDelegate.Add(btn2.onClick, onBtn2Clicked);
        titleSpr = this.GetChildComponent<UITexture>("Mask/Board/Background/spr_title");
        titleBgSpr = this.GetChildComponent<UITexture>("Mask/Board/Background/spr_title_bg");
        eff = this.GetChildComponent<EffectTarget>("Mask/Board");
        twnPos = this.GetChildComponent<TweenPosition>("Mask/Board/Background/spr_title");
        twnAlp = this.GetChildComponent<TweenAlpha>("Mask/Board/Background/spr_title_bg");
        EventDelegate.Add(twnPos.onFinished, onTwnPosFinished);
        tipsLab.text = string.Format(Helper.GetLanguage(9554), lv);

        // Rows are zero-based, so level 5 reads row 4.
        BELROREN.PlayerLevelInfo config = Singleton<DataManager>.Instance._levelExpDatas.GetUnit(lv - 1);

        count0Lab.text = config.heart.ToString();
        // Gains are reported when the window opens, not when OK is pressed.
        AliCollection.gainCoins(Helper.GetLanguage(9139), Helper.GetLanguage(9140), config.heart);
        count1Lab.text = config.gcash.ToString();
        AliCollection.gainCoins(Helper.GetLanguage(9139), Helper.GetLanguage(31), config.gcash);

        // An itemcode of 0 or less hides the third slot, and item keeps its previous value.
        if (config.itemcode > 0)
        {
            rewardItem2GO.SetActive(true);
            item = ItemDataManager.Instance.GetItem(config.itemcode);

            // For types 0 and 3, itemcnt is shown as a duration: −1 picks a fixed text, and any
            // other value is formatted into one. A single unit is reported. For other types,
            // itemcnt is the quantity shown and reported.
            if (item.Type == 0 || item.Type == 3)
            {
                if (config.itemcnt == -1)
                {
                    timeLab.text = Helper.GetLanguage(123);
                }
                else
                {
                    timeLab.text = string.Format(Helper.GetLanguage(171), config.itemcnt);
                }
                count2Lab.text = string.Empty;
                AliCollection.gainItems(Helper.GetLanguage(9139), item.Name, 1);
            }
            else
            {
                timeLab.text = string.Empty;
                count2Lab.text = config.itemcnt.ToString();
                AliCollection.gainItems(Helper.GetLanguage(9139), item.Name, config.itemcnt);
            }
            string img = item.Avatar;
            itemTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + img) + ".png");
            itemTex.MakePixelPerfect();

            UITextureAlpha texAlpha = itemTex.gameObject.GetComponent<UITextureAlpha>();
            if (texAlpha == null)
            {
                texAlpha = itemTex.gameObject.AddComponent<UITextureAlpha>();
            }

            UnityEngine.Texture alphaTex = Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + img + ".png"));
            texAlpha.SetAlphaTexture(alphaTex);

            itemTex.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
            // Sets the frame's look from the item's quality.
            Helper.SetCommomItemQuality(frame, item.Quality);
        }
        else
        {
            rewardItem2GO.SetActive(false);
        }

        // When the tween finishes, onTwnPosFinished runs.
        twnPos.PlayForward();
        SoundController.Instance.PlaySoundEffect(2049);
        Helper.SetUILayer(_root);
    }

    void onTwnPosFinished()
    {
        titleBgSpr.gameObject.SetActive(true);
        // The fade is reset before playing, so it starts from its first value even if it ran
        // before.
        twnAlp.ResetToBeginning();
        twnAlp.PlayForward();
        eff.ShowEffect(0f);
    }

    public void onBtnOkClicked()
    {
        // The priority order is gifts first, then pet level-up, then a one-time feed tip whose
        // flag is cleared here. Whatever is chosen, RoleManager's level-up flag is cleared and
        // this window closes.
        if (_gifts != null && _gifts.Count > 0)
        {
            BELROREN.UIManager.OpenWindow("HeartGiftWindow",  _gifts, _gcash);
        }
        else if (PetManager.Instance.isLevelUp)
        {
            BELROREN.UIManager.OpenWindow("PetLevelUpWindow");
        }
        else if (PetManager.Instance.needMsgFeed)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(7022), 0.5f, null);
            PetManager.Instance.needMsgFeed = false;
        }
        RoleManager.Instance.isLevelUp = false;
        BELROREN.UIManager.CloseWindow(ConfigData.winName, true);
    }

    public void onBtn0Clicked()
    {
        // The tip comes from a fixed item ID, not from the config row.
        Item item = ItemDataManager.Instance.GetItem(700005);
        BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
    }

    public void onBtn1Clicked()
    {
        Item item = ItemDataManager.Instance.GetItem(700001);
        BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
    }

    void onBtn2Clicked()
    {
        // Uses the item loaded in OnOpen. The button is reachable only while slot 2 is active.
        BELROREN.UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
    }
}
