using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows what a draw gave: pars are either the rewards as item id to count with the callback, or
/// the ids and the counts as two lists with the callback. A cell per reward (icon, name, count);
/// closing calls the callback.
/// </summary>
public class ShowRewardWindow : UIWindow
{
    private List<int> _ids = new List<int>();
    private List<int> _nums = new List<int>();
    private MethodCallback1 _callback;

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        _ids.Clear();
        _nums.Clear();
        if (pars[0] is Dictionary<int, int>)
        {
            foreach (KeyValuePair<int, int> pair in (Dictionary<int, int>)pars[0])
            {
                _ids.Add(pair.Key);
                _nums.Add(pair.Value);
            }
            _callback = pars[1] as MethodCallback1;
        }
        else
        {
            ArrayList ids = (ArrayList)pars[0];
            ArrayList nums = (ArrayList)pars[1];
            for (int i = 0; i < ids.Count; i++)
            {
                _ids.Add(System.Convert.ToInt32(ids[i]));
                _nums.Add(System.Convert.ToInt32(nums[i]));
            }
            _callback = pars[2] as MethodCallback1;
        }
        new TableUISet(GetChild("Mask/Board/Grid"), SetCell).setData(_ids.Count);
        UIEventListener.Get(GetChild("Mask/Board/BtnClose")).onClick = OnCloseClick;
    }

    void SetCell(int slot, GameObject go)
    {
        Item item = ItemDataManager.Instance.GetItem(_ids[slot]);
        Helper.GetElement<UITexture>(go, "Icon").mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
        Helper.GetElement<UILabel>(go, "LabName").text = item.Name;
        Helper.GetElement<UILabel>(go, "LabNum").text = "x" + _nums[slot];
    }

    void OnCloseClick(GameObject go)
    {
        MethodCallback1 callback = _callback;
        _callback = null;
        UIManager.CloseWindow(_configData.winName);
        if (callback != null)
        {
            callback();
        }
    }
}
