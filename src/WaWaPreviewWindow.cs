/*
 * Fills a grid with preview tiles for every claw-list entry whose show flag is set. Each tile
 * shows the item's name, value and icon, with the icon's alpha loaded from a parallel folder.
 * Opening also shows the riches bar at the top, and the close button returns to the previous
 * window.
 */
using BELROREN;
using UnityEngine;

public class WaWaPreviewWindow : UIWindow
{
    GameObject btnClose;
    GameObject curSelectGo;

    protected override void OnInit()
    {
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.Show(new[] { TopName.Riches });
        base.OnOpen(pars);

        InitElement();
        FillWaWaPreview();
    }

    void InitElement()
    {
        btnClose = Helper.GetGo(_root, "Mask/btnClose");
        UIEventListener.Get(btnClose).onClick = OnCloseClick;
    }

    void FillWaWaPreview()
    {
        UIGrid grid = Helper.GetElement<UIGrid>(Root, "Mask/Container/Board/DragablePanel/Grid");
        GameObject go = Helper.GetGo(Root, "Mask/Container/Board/DragablePanel/Grid/Item");
        // The template is hidden so only the instantiated tiles appear.
        go.SetActive(false);
        GameObject itemGo;
        // Tiles are instantiated fresh on every call; none are reused.
        foreach (var item in Singleton<DataManager>.Instance._clawListDatas.GetUnits())
        {
            if(item.show == false)
            {
                continue;
            }
            itemGo = PrefabManager.Instantiate(go, grid.transform);
            itemGo.SetActive(true);
            UILabel labName = Helper.GetElement<UILabel>(itemGo, "LabName");
            UILabel labPrice = Helper.GetElement<UILabel>(itemGo, "Label");
            UITexture icon = Helper.GetElement<UITexture>(itemGo, "Icon");
            var itemInfo = ItemDataManager.Instance.GetItem(item.item_id); 
            labName.text = itemInfo.Name;
            labPrice.text = itemInfo.Value.ToString();
            // The color and alpha textures share the avatar name, loaded from the ShopPreview and
            // ShopPreviewAlpha folders.
            icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemInfo.Avatar + ".png"));
            var alpha = icon.gameObject.GetComponent<UITextureAlpha>();
            if (alpha == null)
            {
                alpha = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemInfo.Avatar + ".png")));
        }
        // Reposition lays out the tiles created above in the grid.
        grid.Reposition();
    }



    void OnClickItem(GameObject go)
    {
        int itemId = int.Parse(go.name);
        var item = BadgeMgr.Ins.GetBadgeInfoById(itemId);
        UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.name, item.tips, false, null);
    }


    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    private void OnCloseClick(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }
}
