using System.Collections.Generic;
using BELROREN;
using UnityEngine;

/// <summary>
/// Board of the free stamina activity: one claim button, black once the day's stamina is taken
/// (bit 0 of the group's gotmask).
/// </summary>
public class TiLiActivity : Activity
{
    public UISprite BtnLoverSpr;

    public TiLiActivity(GameObject _root, int _gid) : base(_root, _gid)
    {
        GameObject btn = Helper.GetGo(_root, "BtnLover");
        BtnLoverSpr = btn.GetComponent<UISprite>();
        UIEventListener.Get(btn).onClick = OnClickGot;
    }

    public override void UpdateUI(bool _repos = true)
    {
        base.UpdateUI(_repos);
        bool isGot = CurActivityProcess != null && (CurActivityProcess.gotmask & 1) != 0;
        BtnLoverSpr.color = isGot ? Color.black : Color.white;
    }
}

/// <summary>
/// Board of the VIP gift activity: a row per gift of the group (named by its getid) with its
/// buy button, which turns into the bought mark once the gift has been bought as many times as
/// it may be. The bought counts come with the activity's info and grow with each purchase.
/// </summary>
public class VIPActivity : Activity
{
    private Dictionary<int, int> buyCnts = new Dictionary<int, int>();

    public VIPActivity(GameObject _root, int _gid, List<int> _buyGetids, List<int> _buyCnts) : base(_root, _gid)
    {
        if (_buyGetids != null && _buyCnts != null)
        {
            for (int i = 0; i < _buyGetids.Count && i < _buyCnts.Count; i++)
            {
                buyCnts[_buyGetids[i]] = _buyCnts[i];
            }
        }
    }

    public void SetHasBuyVipStatus(int _getid)
    {
        int cnt;
        buyCnts.TryGetValue(_getid, out cnt);
        buyCnts[_getid] = cnt + 1;
    }

    public override void UpdateUI(bool _repos = true)
    {
        base.UpdateUI(_repos);
        if (lst == null)
        {
            return;
        }
        foreach (ActivityInfo info in lst)
        {
            GameObject row = Helper.GetGo(Root, "Grid/" + info.getid);
            if (row == null)
            {
                continue;
            }
            int cnt;
            buyCnts.TryGetValue(info.getid, out cnt);
            bool soldOut = cnt >= info.goal;
            GameObject btnBuy = Helper.GetGo(row, "BtnBuy");
            btnBuy.SetActive(!soldOut);
            Helper.GetGo(row, "SprBought").SetActive(soldOut);
            int getid = info.getid;
            UIEventListener.Get(btnBuy).onClick = delegate(GameObject go) { RequestGotRewardByGetid(getid); };
        }
    }
}
