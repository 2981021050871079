/*
 * Entry in a guild gift preview list showing the player contribution level and guild level a gift
 * needs, plus the gift's icon. setup reads a gift-open config row, remembers its gift level, which
 * GiftLevel exposes, and looks that level up in the gift table to find the icon name. The icon is
 * drawn from a colour texture together with a separate alpha texture handed to a UITextureAlpha
 * component on the same object.
 */
using UnityEngine;
using Common;
using BELROREN;

public class GuildGiftReviewInfo : ChildWindow
{
    public GameObject gameObject;
    public UIButton btn;
    public UILabel playerLevelLab;
    public UILabel guildLevelLab;
    public UITexture itemTex;

    private int giftLevel;

    public GuildGiftReviewInfo(UnityEngine.GameObject go)
        : base(go)
    {
        this.gameObject = go;
        this.btn = go.GetComponent<UIButton>();
        this.playerLevelLab = GetChildComponent<UILabel>("lab_player_level");
        this.guildLevelLab = GetChildComponent<UILabel>("lab_guild_level");
        this.itemTex = GetChildComponent<UITexture>("Item/Bg/tex_item");
    }

    public int GiftLevel
    {
        get
        {
            return this.giftLevel;
        }
    }
    public void setup(GuildGiftOpen guildGiftOpenCfg)
    {
        this.playerLevelLab.text = "Lv." + guildGiftOpenCfg.player_contributellevel;
        this.guildLevelLab.text = "Lv." + guildGiftOpenCfg.guild_level + Helper.GetLanguage(3002);
        this.giftLevel = guildGiftOpenCfg.gift_level;
        string icon = null;
        GuildGift guild_gift = BELROREN.Singleton<DataManager>.Instance._guildGiftDatas.GetUnit(this.giftLevel, true);
        icon = guild_gift.icon;
        // When the gift record has no icon name, the texture shown earlier is left in place.
        if (icon != null)
        {
            Texture tex = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreview/" + icon) + ".png");
            this.itemTex.mainTexture = tex;
            // MakePixelPerfect resizes the widget to the native size of the texture just loaded.
            this.itemTex.MakePixelPerfect();

            // An existing alpha component is reused, so calling setup again on the same row does
            // not add a second one.
            UITextureAlpha tex_alpha = itemTex.gameObject.GetComponent<UITextureAlpha>();
            if (tex_alpha == null)
            {
                tex_alpha = itemTex.gameObject.AddComponent<UITextureAlpha>();
            }
            // The alpha image uses the same icon name under a parallel GuildIconPreviewAlpha
            // folder.
            Texture tex_alpha_texture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("GuildIconPreviewAlpha/" + (icon + ".png")));
            tex_alpha.SetAlphaTexture(tex_alpha_texture);
        }
    }
}
