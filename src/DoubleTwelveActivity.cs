/*
 * Builds the list panel for a grouped activity. UpdateUI clones the template row once per entry in
 * lst, reuses earlier clones and hides spare ones. FillReward sets each row's progress, buttons
 * and up to four gender-specific reward slots. Progress counts live in three parallel lists on
 * ActivityMgr (group ids, get ids, counts); GetFinishCountByGetid reads them and
 * SetFinishCountByGetid updates them, keeping each group's entries side by side. Each row is named
 * after its getid, so OnClickGot can map a clicked button back to its ActivityInfo before the base
 * class handles the claim.
 */
using System.Collections.Generic;
using BELROREN;
using UnityEngine;
using XLua;

[Hotfix]
public class DoubleTwelveActivity : Activity
{
    UILabel labTimeOnLine;
    UILabel LabOnlineRefresh;
    UILabel labZhongQiu;
    /// <summary>
    /// Row clones kept across UpdateUI calls, so rows are reused rather than instantiated again.
    /// For the active rows, index j matches lst[j].
    /// </summary>
    List<GameObject> RewardItemGos;
    public DoubleTwelveActivity(GameObject _root, int _type) : base(_root, _type)
    {
        RewardItemGos = new List<GameObject>();
        labTimeOnLine = Helper.GetElement<UILabel>(Root, "Timer/LabTime");
        LabOnlineRefresh = Helper.GetElement<UILabel>(Root, "LabOnlineRefresh");
        labZhongQiu = Helper.GetElement<UILabel>(Root, "LabZhongQiu");
    }
    public override void UpdateUI(bool _repos = true)
    {
        UIGrid grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        GameObject itemGo, itemClone;
        UIScrollView scrollView = Helper.GetElement<UIScrollView>(Root, "DragablePanel");
        itemGo = Helper.GetGo(Root, "DragablePanel/Grid/Item");
        UITexture texture = Helper.GetElement<UITexture>(Root, "Texture");
        labTimeOnLine.transform.parent.gameObject.SetActive(true);
        labZhongQiu.gameObject.SetActive(false);
        LabOnlineRefresh.gameObject.SetActive(false);
        // The template row stays hidden and only its clones are shown.
        itemGo.SetActive(false);
        int j;
        j = 0;
        // dict is cleared before the rows are rebuilt. It is added to rewardBtnsDict below only
        // the first time this group id is seen.
        dict.Clear();
        // With no lst, j stays 0 and the loop further down hides every pooled row.
        if (lst != null)
        {
            for (; j < lst.Count; ++j)
            {
                if (j >= RewardItemGos.Count)
                {
                    //实例化item,添加到list
                    itemClone = PrefabManager.Instantiate(itemGo, grid.transform);
                    RewardItemGos.Add(itemClone);
                }
                else
                {
                    //直接从list里Get
                    itemClone = RewardItemGos[j];
                }
                itemClone.SetActive(true);
                // OnClickGot parses this getid back from the button's parent.
                itemClone.name = lst[j].getid.ToString();
                // The row index j is passed on as the bit position tested in the process gotmask.
                FillReward(itemClone, lst[j], j);
            }
        }
        // Rows left over from a longer earlier list are hidden, not destroyed.
        for (int i = j; i < RewardItemGos.Count; ++i)
        {
            RewardItemGos[i].SetActive(false);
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
        // The banner image is loaded from the group's info by its banner name under Texture/.
        texture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Texture/" + ActivityMgr.Ins.GetInfoByGrpId(CurGrpId).banner + ".png"));
        texture.MakePixelPerfect();
    }

    private void FillReward(GameObject go, ActivityInfo info, int _gotMask)
    {
        UILabel labQuest, labProgress, labWords;
        UISprite sprFinish;
        labQuest = Helper.GetElement<UILabel>(go, "SprTag/Label");
        labProgress = Helper.GetElement<UILabel>(go, "LabProgress");
        labWords = Helper.GetElement<UILabel>(go, "Label_lv_2");
        sprFinish = Helper.GetElement<UISprite>(go, "SprFinish");
        sprFinish.spriteName = "pic_yidacheng";
        sprFinish.MakePixelPerfect();
        GameObject btnGoto, btnGot, btnGotGray;
        btnGoto = Helper.GetGo(go, "BtnGoto");
        btnGot = Helper.GetGo(go, "BtnGet");
        btnGotGray = Helper.GetGo(go, "BtnGetGray");
        // The row index picks one bit of gotmask. Row 2 tests 1 << 2 = 4, so a gotmask of 5 (bits
        // 0 and 2) marks rows 0 and 2 as claimed.
        var isComplete = (CurActivityProcess.gotmask & (1 << _gotMask)) != 0;
        btnGotGray.gameObject.SetActive(false);
        int curFinishCount = 0;
        curFinishCount = GetFinishCountByGetid(info.getid);

        bool hasReach = curFinishCount >= info.goal;
        //活动是否领取标志
        sprFinish.gameObject.SetActive(isComplete);
        labProgress.gameObject.SetActive(!isComplete);
        // A claimed row shows only the finish sprite. Otherwise exactly one button shows: Get when
        // the goal is reached, Goto when it is not.
        btnGot.SetActive(isComplete ? false : hasReach);
        btnGoto.SetActive(isComplete ? false : !hasReach);

        string curProcess = curFinishCount + "/" + info.goal;
        labProgress.text = string.Format(Helper.GetLanguage(2181), curProcess);
        labQuest.text = info.content;
        //根据性别显示不同物品
        List<int> rewards;
        List<int> rewardNums;
        if (IsBoy)
        {
            rewards = info.maleitemocde;
            rewardNums = info.malecnt;
        }
        else
        {
            rewards = info.femaleitemcode;
            rewardNums = info.femalecnt;
        }

        int i = 0;
        //奖励道具
        for (; i < rewards.Count && i < 4; ++i)
        {
            var item = ItemDataManager.Instance.GetItem(rewards[i]);
            var rewardGo_ = Helper.GetGo(go, "Rewards/" + (i + 1));
            FillItemInfo(item, rewardGo_, rewardNums[i], 0);
        }
        // Slots past the reward count are hidden. For example, two rewards hide Rewards/3 and
        // Rewards/4.
        for (int j = i; j < 4; ++j)
        {
            var rewardGo_ = Helper.GetGo(go, "Rewards/" + (j + 1));
            rewardGo_.SetActive(false);
        }
        UIEventListener.Get(btnGoto).onClick = OnClickGoto;
        UIEventListener.Get(btnGot).onClick = OnClickGot;


    }

    private int GetFinishCountByGetid(int getid)
    {
        // Searches only between the first and last index of CurGrpId, which relies on
        // SetFinishCountByGetid keeping a group's entries contiguous. An unknown group or getid
        // gives 0.
        if (ActivityMgr.Ins.Double12GrpIds.Contains(CurGrpId))
        {
            var startIdx = 0;
            startIdx = ActivityMgr.Ins.Double12GrpIds.IndexOf(CurGrpId);
            var endIdx = 0;
            endIdx = ActivityMgr.Ins.Double12GrpIds.LastIndexOf(CurGrpId);
            for (int i = startIdx; i <= endIdx; ++i)
            {
                if (ActivityMgr.Ins.Double12GetIds[i] == getid)
                {
                    return ActivityMgr.Ins.Double12FinishCnt[i];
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
    /// Adds one completion for getid in the current group. A new group is appended at the end, and
    /// a new getid in a known group is inserted right after that group's last entry. Example: group
    /// ids [5,5,7] and get ids [10,11,20]; adding getid 12 to group 5 inserts at index 2, giving
    /// [5,5,5,7] and [10,11,12,20] with count 1.
    /// </summary>
    public void SetFinishCountByGetid(int getid)
    {
        if (!ActivityMgr.Ins.Double12GrpIds.Contains(CurGrpId))
        {
            ActivityMgr.Ins.Double12GrpIds.Add(CurGrpId);
            ActivityMgr.Ins.Double12GetIds.Add(getid);
            ActivityMgr.Ins.Double12FinishCnt.Add(1);
        }
        else
        {
            var startIdx = 0;
            var endIdx = 0;
            var getIdIsExisted = false;
            startIdx = ActivityMgr.Ins.Double12GrpIds.IndexOf(CurGrpId);
            endIdx = ActivityMgr.Ins.Double12GrpIds.LastIndexOf(CurGrpId);
            for (int i = startIdx; i <= endIdx; ++i)
            {
                if (getid == ActivityMgr.Ins.Double12GetIds[i])
                {
                    getIdIsExisted = true;
                    ++ActivityMgr.Ins.Double12FinishCnt[i];
                }
            }
            if (!getIdIsExisted)
            {
                // All three lists use the same index so they stay aligned.
                ActivityMgr.Ins.Double12GrpIds.Insert(endIdx + 1, CurGrpId);
                ActivityMgr.Ins.Double12GetIds.Insert(endIdx + 1, getid);
                ActivityMgr.Ins.Double12FinishCnt.Insert(endIdx + 1, 1);
            }
        }
    }

    protected override void OnClickGot(GameObject go)
    {
        // The button's parent is the row that UpdateUI named with its getid.
        int getid = int.Parse(go.transform.parent.name);
        CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, getid);
        base.OnClickGot(go);
    }
}
