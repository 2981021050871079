/*
 * Fills one reward slot from an item id and a count. Item type 12 is treated as a fragment: its
 * preview image comes from the fragment's target item, and the fragment marker is shown. The image
 * and its alpha mask are loaded from matching ShopPreview and ShopPreviewAlpha paths. BagType then
 * decides whether count is shown as a quantity or as a time value, and Quality picks the frame
 * sprite.
 */
using System;
using Common;
using BELROREN;
using UnityEngine;


public class CommonRewardItem : LuaBehaviour
{
    public UITexture _texture;
    public UISprite _qualitySpr;
    public UILabel _lab;
    public UILabel _labTime;

    public Item _item;
    public UISprite fragmentSpr;
    public void SetData(int itemId,int count)
    {
        _item = ItemDataManager.Instance.GetItem(itemId);
        if (_item.Type == 12)
        {
            FragInfo fi = DataManager.Instance._fragmentDatas.GetUnit(itemId);
            Item target = ItemDataManager.Instance.GetItem(fi.targetid);
            _texture.mainTexture = Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + target.Avatar + ".png"));
            UITextureAlpha alpha = _texture.gameObject.GetComponent<UITextureAlpha>();
            // The alpha component is added on first use and reused on later calls for the same
            // slot.
            if (alpha == null)
            {
                alpha = _texture.gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.SetAlphaTexture(Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + target.Avatar + ".png")));
            fragmentSpr.gameObject.SetActive(true);
        }
        else
        {
            _texture.mainTexture = Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _item.Avatar + ".png"));
            UITextureAlpha alpha = _texture.gameObject.GetComponent<UITextureAlpha>();
            if (alpha == null)
            {
                alpha = _texture.gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.SetAlphaTexture(Common.ResourceManager.Load<UnityEngine.Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _item.Avatar + ".png")));
            fragmentSpr.gameObject.SetActive(false);
        }
        // MakePixelPerfect sizes the widget to its texture and can reset its scale, so the 0.7
        // scale is applied only after it.
        _texture.MakePixelPerfect();
        _texture.transform.localScale = new Vector3(0.7f, 0.7f, 1);
        if (_item.BagType == 1)
        {
            _lab.gameObject.SetActive(true);
            _labTime.gameObject.SetActive(false);
            _lab.text = count.ToString();
        }
        else if (_item.BagType == 2)
        {
            _lab.gameObject.SetActive(false);
            _labTime.gameObject.SetActive(true);
            // A count of -1 selects language entry 123 instead of formatting the number into entry
            // 171.
            if (count == -1)
            {
                _labTime.text = Helper.GetLanguage(123);
            }
            else
            {
                _labTime.text = string.Format(Helper.GetLanguage(171),count);
            }
        }

        // Qualities outside 1 to 4 leave the sprite name from any earlier call.
        switch (_item.Quality)
        {
            case 1: _qualitySpr.spriteName = "pic_itemse_green"; break;
            case 2: _qualitySpr.spriteName = "pic_itemse_blue"; break;
            case 3: _qualitySpr.spriteName = "pic_itemse_pink"; break;
            case 4: _qualitySpr.spriteName = "pic_itemse_jin"; break;
        }
    }
}
