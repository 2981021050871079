/*
 * Shows a single-banner activity. The constructor takes the first entry of lst as the current
 * info, so lst needs at least one entry at that point. UpdateUI loads the banner's color texture
 * and its matching alpha texture onto the root, then runs the base update.
 */
using BELROREN;
using UnityEngine;
using XLua;

[Hotfix]
public class JiaMianActivity : Activity
{
    private UITexture icon;
    private UITextureAlpha iconAlpha;

    public JiaMianActivity(GameObject _root, int _type) : base(_root, _type)
    {
        icon = _root.GetComponent<UITexture>();
        iconAlpha = _root.GetComponent<UITextureAlpha>();
        CurActivityInfo = lst[0];
    }

    public override void UpdateUI(bool _repos = true)
    {
        icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Activity/" + CurActivityInfo.banner + ".png"));

        iconAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ActivityAlpha/" + CurActivityInfo.banner + ".png")));


        base.UpdateUI(_repos);

    }
}
