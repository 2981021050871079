using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What a gift, a task, a recharge or an activity gave, opened by name with its title, an appendix line, a content text
/// and the items (BagData): the texts, a cell per item (icon, name, count) and a close button.
/// </summary>
public class RewardWindow : UIWindow
{
    private List<BagData> _items;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        GetChildComponent<UILabel>("Mask/Board/Title").text = (string)pars[0];
        GetChildComponent<UILabel>("Mask/Board/Appendix").text = (string)pars[1];
        GetChildComponent<UILabel>("Mask/Board/Content").text = (string)pars[2];
        _items = (List<BagData>)pars[3];
        new TableUISet(GetChild("Mask/Board/Grid"), SetCell).setData(_items.Count);
        UIEventListener.Get(GetChild("Mask/Board/BtnClose")).onClick = go => UIManager.CloseWindow(_configData.winName);
    }

    void SetCell(int slot, GameObject go)
    {
        Item item = ItemDataManager.Instance.GetItem(_items[slot].ID);
        Helper.GetElement<UITexture>(go, "Icon").mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        Helper.GetElement<UILabel>(go, "LabName").text = item.Name;
        Helper.GetElement<UILabel>(go, "LabNum").text = "x" + _items[slot].Number;
    }
}
