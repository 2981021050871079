/*
 * Shows an item-exchange activity in which each entry of lst becomes a row listing what the player
 * receives, its costs and how often it was exchanged. UpdateUI pools row clones and calls
 * FillReward for each row. FillReward lists the reward codes followed by the cost codes, picks one
 * of three layouts and fills the slots through FillItemInfo, which adds owned/needed labels.
 * OnClickGot runs CheckCanExchange before the base claim, and UseItem deducts bag items. Exchange
 * counts live in three parallel lists on ActivityMgr, grouped by group id.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;
using BELROREN;

/// <summary>
/// 节日活动物品兑换
/// </summary> 
[Hotfix]
public class Item2ItemActivity : Activity
{
    /// <summary>
    /// Row clones reused across UpdateUI calls; clones beyond lst.Count are hidden.
    /// </summary>
    List<GameObject> ItemGoPool;
    GameObject curSelectGo;
    UITexture texture;
    /// <summary>
    /// 兑换物品
    /// </summary>
    List<int> _rewards;

    /// <summary>
    /// 兑换物品数量
    /// </summary>
    List<int> _rewardNums;

    bool clickGot;

    public Item2ItemActivity(GameObject _root, int _gid) : base(_root, _gid)
    {
        ItemGoPool = new List<GameObject>();
        texture = Helper.GetElement<UITexture>(_root, "Texture");
    }
    /// <summary>
    /// 更新活动面板
    /// </summary>
    /// <param name="_repos">是不是要重新排序</param>
    public override void UpdateUI(bool _repos = true)
    {
        int i;
        UIGrid grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        GameObject itemGo, itemClone;
        UIScrollView scrollView = Helper.GetElement<UIScrollView>(Root, "DragablePanel");
        itemGo = Helper.GetGo(Root, "DragablePanel/Grid/Item");
        // The banner comes from the group's info, not from a row entry.
        var info = ActivityMgr.Ins.GetInfoByGrpId(CurGrpId);
        texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Texture/" + info.banner + ".png"));

        itemGo.SetActive(false);
        i = 0;
        // dict is registered in rewardBtnsDict only the first time this group id is seen.
        dict.Clear();
        for (; i < lst.Count; ++i)
        {
            
            if (i >= ItemGoPool.Count)
            {
                //实例化item,添加到list
                itemClone = PrefabManager.Instantiate(itemGo, grid.transform);
                ItemGoPool.Add(itemClone);
            }
            else
            {
                //直接从list里Get
                itemClone = ItemGoPool[i];
            }
            itemClone.SetActive(true);
            // OnClickGot parses this getid back from the row name.
            itemClone.name = lst[i].getid.ToString();
            FillReward(itemClone, lst[i]);
        }
        
        // Clones left over from a longer earlier list are hidden.
        for (int j = i; j < ItemGoPool.Count; ++j)
        {
            ItemGoPool[j].SetActive(false);
        }
        if (_repos)
        {
            grid.repositionNow = true;
            scrollView.ResetPosition();
        }
        if (!rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Add(CurGrpId, dict);
        }
    }

    void FillReward(GameObject go, ActivityInfo info)
    {
        UILabel labProgress;
        labProgress = Helper.GetElement<UILabel>(go, "LabProgress");

        GameObject btnGot, btnGotGray;
        btnGot = Helper.GetGo(go, "BtnGet");
        btnGotGray = Helper.GetGo(go, "BtnGetGray");

        int curFinishCount = 0;
        curFinishCount = GetBuyCountByGetid(info.getid);

        // A row is done once its exchange count reaches times_personal, and then only the gray
        // button shows. For example, 3/3 shows the gray button and 2/3 shows Get.
        bool isComplete = curFinishCount >= info.times_personal;
        btnGot.SetActive(!isComplete);
        btnGotGray.SetActive(isComplete);
        string curProcess = curFinishCount + "/" + info.times_personal;
        labProgress.text = string.Format(Helper.GetLanguage(9316), curProcess);
        var tmpIdx = 0;
        if (IsBoy)
        {
            // The lists are copied, so the Add calls below do not touch the lists stored in info.
            _rewards = new List<int>(info.maleitemocde);
            _rewardNums = new List<int>(info.malecnt);
        }
        else
        {
            _rewards = new List<int>(info.femaleitemcode);
            _rewardNums = new List<int>(info.femalecnt);
        }
            
        // The four exchange costs follow the gender's rewards. With one reward, index 0 is the
        // reward and indices 1 to 4 are the costs. num1 to num4 line up at the same indices in
        // _rewardNums.
        _rewards.Add(info.exchangeitem1);
        _rewards.Add(info.exchangeitem2);
        _rewards.Add(info.exchangeitem3);
        _rewards.Add(info.exchangeitem4);
        _rewardNums.Add(info.num1);
        _rewardNums.Add(info.num2);
        _rewardNums.Add(info.num3);
        _rewardNums.Add(info.num4);

        GameObject item1, item2, item3;
        item1 = Helper.GetGo(go, "Rewards1");
        item2 = Helper.GetGo(go, "Rewards2");
        item3 = Helper.GetGo(go, "Rewards3");
        int rewardsCount = 0;
        // Counts only the leading non-zero codes. The first zero stops the count, so a cost placed
        // after a zero entry is never shown.
        for(int i = 0; i < _rewards.Count && _rewards[i] != 0; ++i)
        {
            ++rewardsCount;
        }
        // Subtracting one turns the count into the number of cost slots when there is one reward.
        // Example: reward A with costs B, C, 0, 0 counts 3 and gives 2, so Rewards2 is shown and
        // its children 1 to 3 get A, B and C.
        rewardsCount = rewardsCount - 1;

        item1.SetActive(rewardsCount == 1);
        item2.SetActive(rewardsCount == 2);
        // Any other value uses Rewards3, including 3, 4, or -1 when the first code is zero.
        item3.SetActive(rewardsCount != 1 && rewardsCount != 2);
        GameObject parContainer;
        if (rewardsCount == 1)
            parContainer = item1;
        else if (rewardsCount == 2)
            parContainer = item2;
        else
            parContainer = item3;
        int i2 = 0;
        // The bound i2 <= rewardsCount fills rewardsCount + 1 slots, the reward plus each cost.
        // With rewardsCount at -1 it fills none.
        for (; i2 < _rewards.Count && _rewards[i2] != 0 && i2 <= rewardsCount; ++i2)
        {

            Item item = ItemDataManager.Instance.GetItem(_rewards[i2]);
            GameObject itemGo = Helper.GetGo(parContainer, (i2 + 1).ToString());
            // i2 is passed as _idx, which FillItemInfo uses to index _rewards, so these calls must
            // happen before the lists are cleared below.
            FillItemInfo(item, itemGo, _rewardNums[i2], i2, info);
        }
        UIEventListener.Get(btnGot).onClick = OnClickGot;
        // The lists are rebuilt for every row, so they are dropped once the row is filled.
        _rewards.Clear();
        _rewardNums.Clear();
        _rewards = null;
        _rewardNums = null;

    }

    /// <summary>
    /// Adds an owned/needed label to cost slots (_idx above 0); slot 0 keeps only the base display.
    /// It reads _rewards, so it only works while FillReward has that list filled.
    /// </summary>
    protected override void FillItemInfo(Item _item, GameObject _go, int _num, int _idx = 0, ActivityInfo _info = null)
    {
        // The info argument is not passed on; the base call receives null.
        base.FillItemInfo(_item, _go, _num, _idx, null);
        var lbl = Helper.GetElement<UILabel>(_go, "Sprite/Label");
        if (_idx != 0)
        {
            var itemCode = _rewards[_idx];
            int itemNum;
            // Code 700000 reads the role's Diamond and 700001 its Gold; any other code counts that
            // item in the bag.
            if (itemCode == 700000)
            {
                itemNum = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                itemNum = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                itemNum = BagDataManager.Instance.GetItemNum(_item.ID);
            }
            // One color tag wraps the text when enough is owned and another when there is a
            // shortfall.
            if (itemNum >= _num)
            {
                // At one million or more, the owned count is divided by 10000 and passed to a
                // language format string, so 2,500,000 becomes 250. The needed count is printed
                // unchanged.
                if (itemNum < 1000000)
                {
                    lbl.text = "[25d50c]" + itemNum + "/" + _num + "[-]";
                }
                else
                {
                    lbl.text = "[25d50c]" + string.Format(Helper.GetLanguage(2283), itemNum / 10000) + "/" + _num + "[-]";
                }
            }
            else
            {
                if (itemNum < 1000000)
                {
                    lbl.text = "[e61133]" + itemNum + "/" + _num + "[-]";
                }
                else
                {
                    lbl.text = "[e61133]" + string.Format(Helper.GetLanguage(2283), itemNum / 10000) + "/" + _num + "[-]";
                }
            }
        }
    }
    private int GetBuyCountByGetid(int getid)
    {
        // Searches only between the first and last index of CurGrpId, which relies on
        // SetBuyCountByGetid keeping a group's entries contiguous. An unknown group or getid
        // counts as 0.
        if (ActivityMgr.Ins.HasExchangeGrpIds.Contains(CurGrpId))
        {
            var startIdx = 0;
            startIdx = ActivityMgr.Ins.HasExchangeGrpIds.IndexOf(CurGrpId);
            var endIdx = 0;
            endIdx = ActivityMgr.Ins.HasExchangeGrpIds.LastIndexOf(CurGrpId);
            for (int i = startIdx; i <= endIdx; ++i)
            {
                if (ActivityMgr.Ins.HasExchangeGetids[i] == getid)
                {
                    return ActivityMgr.Ins.HasExchangeCount[i];
                }
            }
            return 0;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Adds one exchange for getid in the current group. A new group is appended at the end, and a
    /// new getid in a known group is inserted right after that group's last entry. Example: group
    /// ids [3,3,8]; adding a new getid to group 3 inserts at index 2 with count 1.
    /// </summary>
    public void SetBuyCountByGetid(int getid)
    {
        if (!ActivityMgr.Ins.HasExchangeGrpIds.Contains(CurGrpId))
        {
            ActivityMgr.Ins.HasExchangeGrpIds.Add(CurGrpId);
            ActivityMgr.Ins.HasExchangeGetids.Add(getid);
            ActivityMgr.Ins.HasExchangeCount.Add(1);
        }
        else
        {
              var startIdx = 0;
            var endIdx = 0;
            var getIdIsExisted = false;
            startIdx = ActivityMgr.Ins.HasExchangeGrpIds.IndexOf(CurGrpId);
            endIdx = ActivityMgr.Ins.HasExchangeGrpIds.LastIndexOf(CurGrpId);
            for (int i = startIdx; i <= endIdx; ++i)
            {
                if (getid == ActivityMgr.Ins.HasExchangeGetids[i])
                {
                    getIdIsExisted = true;
                    ++ActivityMgr.Ins.HasExchangeCount[i];
                }
            }
            if (!getIdIsExisted)
            {
                // All three lists use the same index so they stay aligned.
                ActivityMgr.Ins.HasExchangeGrpIds.Insert(endIdx + 1, CurGrpId);
                ActivityMgr.Ins.HasExchangeGetids.Insert(endIdx + 1, getid);
                ActivityMgr.Ins.HasExchangeCount.Insert(endIdx + 1, 1);
            }
        }
    }

    /// <summary>
    /// Checks the four costs in order and returns false at the first non-zero cost the player
    /// cannot cover. Costs with code 0 are skipped, so an info with no costs returns true.
    /// </summary>
    bool CheckCanExchange(ActivityInfo info)
    {
        int itemCode, itemNum;
        if(info.exchangeitem1 != 0)
        {
            // The num1 assigned here is overwritten by the owned amount, and the check below
            // compares against info.num1.
            itemCode = info.exchangeitem1; itemNum = info.num1;
            if (itemCode == 700000)
            {
                itemNum = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                itemNum = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                itemNum = BagDataManager.Instance.GetItemNum(itemCode);
            }

            if (itemNum < info.num1)
            {
                return false;
            }
        }
        
        if(info.exchangeitem2 != 0)
        {
            itemCode = info.exchangeitem2; itemNum = info.num2;
            if (itemCode == 700000)
            {
                itemNum = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                itemNum = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                itemNum = BagDataManager.Instance.GetItemNum(itemCode);
            }

            if (itemNum < info.num2)
            {
                return false;
            }
        }
        
        if(info.exchangeitem3 != 0)
        {
            itemCode = info.exchangeitem3; itemNum = info.num3;
            if (itemCode == 700000)
            {
                itemNum = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                itemNum = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                itemNum = BagDataManager.Instance.GetItemNum(itemCode);
            }

            if (itemNum < info.num3)
            {
                return false;
            }
        }

        
        if(info.exchangeitem4 != 0)
        {
            itemCode = info.exchangeitem4; itemNum = info.num4;
            if (itemCode == 700000)
            {
                itemNum = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                itemNum = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                itemNum = BagDataManager.Instance.GetItemNum(itemCode);
            }

            if (itemNum < info.num4)
            {
                return false;
            }
        }

        return true;
    }

    protected override void OnClickGot(GameObject go)
    {
        // The button's parent is the row, whose name is its getid; curSelectGo keeps that row.
        int getid = int.Parse(go.transform.parent.name);
        curSelectGo = go.transform.parent.gameObject;
        CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, getid);

        // The base claim runs only if every cost is covered. Otherwise a tip is shown and nothing
        // is sent.
        if (CheckCanExchange(CurActivityInfo))
        {
            base.OnClickGot(go);
            clickGot = true;
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9347), 0.5f);
        }
    }

    /// <summary>
    /// Works on CurActivityInfo as set by the last OnClickGot. Each non-zero cost whose code is
    /// neither 700000 nor 700001 is taken from the bag through BagDataManager.UseItem with its
    /// needed count.
    /// </summary>
    public void UseItem()
    {

        int itemCode, itemNum;
        if (CurActivityInfo.exchangeitem1 != 0)
        {
            itemCode = CurActivityInfo.exchangeitem1; itemNum = CurActivityInfo.num1;
            if (itemCode == 700000)
            {
                itemNum = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                itemNum = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                // The needed count is cast to uint for UseItem.
                BagDataManager.Instance.UseItem(CurActivityInfo.exchangeitem1, (uint)CurActivityInfo.num1);
            }
        }

        if (CurActivityInfo.exchangeitem2 != 0)
        {
            itemCode = CurActivityInfo.exchangeitem2; itemNum = CurActivityInfo.num2;
            if (itemCode == 700000)
            {
                itemNum = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                itemNum = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                BagDataManager.Instance.UseItem(CurActivityInfo.exchangeitem2, (uint)CurActivityInfo.num2);
            }
        }

        if (CurActivityInfo.exchangeitem3 != 0)
        {
            itemCode = CurActivityInfo.exchangeitem3; itemNum = CurActivityInfo.num3;
            if (itemCode == 700000)
            {
                itemNum = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                itemNum = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                BagDataManager.Instance.UseItem(CurActivityInfo.exchangeitem3, (uint)CurActivityInfo.num3);
            }
        }

        if (CurActivityInfo.exchangeitem4 != 0)
        {
            itemCode = CurActivityInfo.exchangeitem4; itemNum = CurActivityInfo.num4;
            if (itemCode == 700000)
            {
                itemNum = RoleManager.Instance.SelfData.Diamond;
            }
            else if (itemCode == 700001)
            {
                itemNum = RoleManager.Instance.SelfData.Gold;
            }
            else
            {
                BagDataManager.Instance.UseItem(CurActivityInfo.exchangeitem4, (uint)CurActivityInfo.num4);
            }
        }
    }
}
