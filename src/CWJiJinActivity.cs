/*
 * Shows a list of reward rows for one activity group, each gated on a purchase flag, and handles
 * buying that unlock and claiming rows. UpdateUI drives everything: it reads config and widgets,
 * reuses or creates one row object per entry in the inherited lst, and calls FillCWJiJinReward for
 * each row. That call also adds each claimed row's reward into GotGermCount for the summary label.
 * OnBuyJiJin checks diamonds and then VIP level before asking for confirmation and sending the
 * purchase packet; it reads NeedVipLv, so UpdateUI must have run first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class CWJiJinActivity : Activity
{
    /// <summary>
    /// Row objects kept across refreshes; pool index i always shows lst entry i, and surplus
    /// entries are hidden rather than destroyed.
    /// </summary>
    List<GameObject> CWJiJinGoPool = new List<GameObject>();
    private UILabel LabAfterBuy;
    private UILabel NeedVipLab;
    private int NeedVipLv;
    /// <summary>
    /// Set by the constructor and read on every refresh; it picks the usable or gray claim button
    /// for rows and the buy button or the after-buy label for the page.
    /// </summary>
    public bool HasBuyJiJin = false;
    /// <summary>
    /// Sum of the first reward amounts of claimed rows, rebuilt from zero on each UpdateUI.
    /// </summary>
    int GotGermCount;

    public CWJiJinActivity(GameObject _root, int _gid,bool _hasBuyJiJin = false) : base(_root, _gid)
    {
        HasBuyJiJin = _hasBuyJiJin;
    }

    public override void UpdateUI(bool _repos = true)
    {
        GotGermCount = 0;
        NeedVipLv = Helper.GetGlobalConfig("FUNDS_VIP");
        LabAfterBuy = Helper.GetElement<UILabel>(Root, "LabBuyAfter");
        NeedVipLab = Helper.GetElement<UILabel>(Root, "BtnBuy/Label_kafei");
        var BtnBuy = Helper.GetElement<UIButton>(Root, "BtnBuy");

        var grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        var _dragablePanel = Helper.GetElement<UIScrollView>(Root, "DragablePanel");
        var _itemPrefab = Helper.GetGo(Root, "DragablePanel/Grid/Item");
        // The template row stays hidden; the visible rows are clones parented to the grid.
        _itemPrefab.SetActive(false);

        NeedVipLab.text = string.Format(Helper.GetLanguage(9323), NeedVipLv);
        int i = 0;
        if (lst != null)
        {
            for (i = 0; i < lst.Count; i++)
            {
                GameObject go;
                if (i >= CWJiJinGoPool.Count)
                {
                    go = PrefabManager.Instantiate(_itemPrefab, grid.transform);
                    CWJiJinGoPool.Add(go);
                }
                else
                {
                    go = CWJiJinGoPool[i];
                }
                go.SetActive(true);
                // The row is named after its getid so the claim handler can parse it back from the
                // button's parent.
                go.name = lst[i].getid.ToString();
                FillCWJiJinReward(go, lst[i],i);
            }
        }

        // Starts at the first unused index: with 3 entries and 5 pooled rows, rows 3 and 4 are
        // hidden; when lst is null, i stays 0 and every pooled row is hidden.
        for (int j = i; j < CWJiJinGoPool.Count; j++)
        {
            CWJiJinGoPool[j].SetActive(false);
        }

        if (_repos)
        {
            grid.repositionNow = true;
            _dragablePanel.ResetPosition();
        }
        BtnBuy.gameObject.SetActive(!HasBuyJiJin);
        LabAfterBuy.gameObject.SetActive(HasBuyJiJin);
        // Shows the claimed total and the remainder against 5000, e.g. claimed rows worth 300 and
        // 500 give 800 and 4200.
        LabAfterBuy.text = string.Format(Helper.GetLanguage(9328), GotGermCount, 5000 - GotGermCount);
        EventDelegate.Add(BtnBuy.onClick, OnBuyJiJin);
    }

    void FillCWJiJinReward(GameObject go, BELROREN.ActivityInfo info,int _gotMaskIdx)
    {
        bool isGot = false;
        
        UILabel LabContent = Helper.GetElement<UILabel>(go, "LabContent");
        UILabel LabProgress = Helper.GetElement<UILabel>(go, "LabProgress");
        UILabel LabGerm = Helper.GetElement<UILabel>(go, "LabGerm");

        UISprite SprFinish = Helper.GetElement<UISprite>(go, "SprFinish");
        GameObject BtnGet = Helper.GetGo(go, "BtnGet");
        GameObject BtnGray = Helper.GetGo(go, "BtnGetGray");
        // Bit _gotMaskIdx marks row _gotMaskIdx as claimed; e.g. gotmask 5 (binary 101) marks rows
        // 0 and 2.
        isGot = CurActivityProcess.gotmask == 0 ? false : (CurActivityProcess.gotmask & (1 << _gotMaskIdx)) != 0;

        List<int> reward_num;
        if (IsBoy)
            reward_num = info.malecnt;
        else
            reward_num = info.femalecnt;

        // Only the first amount of the gender-specific list is shown and counted.
        LabGerm.text = reward_num[0].ToString();

        LabContent.text = info.content;
        string strProcess;
        // Progress is capped at the goal: process 12 with goal 10 shows 10/10.
        if (CurActivityProcess.process >= info.goal)
            strProcess = info.goal + "/" + info.goal;
        else
            strProcess = CurActivityProcess.process + "/" + info.goal;

        LabProgress.text = string.Format(Helper.GetLanguage(2181), strProcess);
        BtnGray.SetActive(!HasBuyJiJin);
        BtnGet.SetActive(HasBuyJiJin);
        // Before purchase every row keeps just the gray button, and no click handler is assigned
        // here.
        if (!HasBuyJiJin)
            return;

        // A claimed row hides both buttons and shows the tilted finish sprite; an unclaimed row
        // keeps the gray button until process reaches goal.
        if (isGot)
        {
            GotGermCount += reward_num[0];
            BtnGray.SetActive(false);
            BtnGet.SetActive(false);
            SprFinish.gameObject.SetActive(true);
            SprFinish.spriteName = "pic_yilingqu";
            SprFinish.MakePixelPerfect();
            SprFinish.transform.localRotation = Quaternion.Euler(0, 0, 35);
        }
        else
        {
            if (CurActivityProcess.process < info.goal)
            {
                BtnGray.SetActive(true);
                BtnGet.SetActive(false);
                SprFinish.gameObject.SetActive(false);
            }
            else
            {
                SprFinish.gameObject.SetActive(false);
                BtnGet.SetActive(true);
                BtnGray.SetActive(false);
            }
        }
      
       UIEventListener.Get(BtnGet).onClick = OnClickGotJiJinReward;
    }
    void OnBuyJiJin()
    {
        // Diamonds are checked before VIP level, so a player short on both sees the diamond
        // message.
        var _needMoney = Helper.GetGlobalConfig("FUNDS_COST");
        if (RoleManager.Instance.SelfData.Diamond < _needMoney)
        {
            Check(Helper.GetLanguage(2287));
            return;
        }
        if (RoleManager.Instance.SelfData.VIPLevel < NeedVipLv)
        {
            Check(Helper.GetLanguage(9314));
            return;
        }

        // The callback sends the request only when the player confirms.
        BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(9315), new OnBoolChange((bool isConfirm2) =>
        {
            if (isConfirm2)
                RequestBuyJiJin();
        }));
    }

    void RequestBuyJiJin()
    {
        BELROREN.CS_PacketBuyGrowReq vPacket = new BELROREN.CS_PacketBuyGrowReq();
        vPacket.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        vPacket.id2 = BELROREN.PacketID2.GAME_BUY_GROW;

        // The packet carries only its two ids, and this class handles no reply to it.
        Singleton<Client>.Instance._tcpClient.Channel.Send(vPacket);
    }

    void OnClickGotJiJinReward(GameObject go)
    {
        if (!HasBuyJiJin)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9329), 0.5f, null);
            return;
        }
        // go is the claim button, so its parent is the row named by getid in UpdateUI; int.Parse
        // throws if that name is not numeric.
        int _getId = int.Parse(go.transform.parent.name);
        CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, _getId);
        RequestGotReward();
    }

    public override void Dispose()
    {
        base.Dispose();
        // The pool is cleared only when Root is null after base disposal, so a live root keeps its
        // rows for reuse.
        if(Root == null)
            CWJiJinGoPool.Clear();
    }
}
