/*
 * Builds the generic reward list for an activity group. After the base refresh, each entry of the
 * inherited lst gets a pooled row with progress, up to four reward slots and a button state taken
 * from CurActivityProcess. Row objects are named by getid, so OnClickGot can map a clicked button
 * back to its entry and store the button and its finish flag before handing off to the base claim
 * handler. The refresh also hides the NewGuy title and shows the timer area.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CommonUIActivity : Activity
{
    List<GameObject> RewardItemGos = new List<GameObject>();

    /// <summary>
    /// The last clicked claim button and its row's finish sprite, kept public after OnClickGot.
    /// </summary>
    public GameObject CurRewardGot;
    public UISprite CurFinishFlag;

    int[] BordTargetDays = new int[]{2,2,3,4,5,6,7};
    UILabel labTimeCommon;

    GameObject NewGuyTitle;

    public CommonUIActivity(GameObject _root, int _type) : base(_root, _type)
    {
    }

    public override void UpdateUI(bool _repos = true)
    {
        // Runs first, so the rows below read lst and CurActivityProcess after the base refresh.
        base.UpdateUI(_repos);
        NewGuyTitle = Helper.GetGo(Root, "NewGuy");
        labTimeCommon = Helper.GetElement<UILabel>(Root, "Timer/LabTime");
        var grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        var _dragablePanel = Helper.GetElement<UIScrollView>(Root, "DragablePanel");
        var _itemPrefab = Helper.GetGo(Root, "DragablePanel/Grid/Item");
        _itemPrefab.SetActive(false);

        int i = 0;
        dict.Clear();
        if (lst != null)
        {
            for (i = 0; i < lst.Count; i++)
            {
                GameObject go;
                if (i >= RewardItemGos.Count)
                {
                    go = PrefabManager.Instantiate(_itemPrefab, grid.transform);
                    RewardItemGos.Add(go);
                }
                else
                {
                    go = RewardItemGos[i];
                }
                go.SetActive(true);
                go.name = lst[i].getid.ToString();

                FillCommomReward(go, lst[i],i);
            }
        }

        // Extra pooled rows are hidden, not destroyed; a null lst hides all of them.
        for (int j = i; j < RewardItemGos.Count; j++)
        {
            RewardItemGos[j].SetActive(false);
        }

        if (_repos)
        {
            grid.repositionNow = true;
            _dragablePanel.ResetPosition();
        }
        // The group's collection is registered only the first time this group id is seen.
        if (!rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Add(CurGrpId, dict);
        }
        NewGuyTitle.SetActive(false);
        // The timer label's parent is the object made visible, so the whole timer block shows.
        labTimeCommon.transform.parent.gameObject.SetActive(true);
    }

    void FillCommomReward(GameObject go, BELROREN.ActivityInfo info,int _gotMaskIdx)
    {
        bool isGot = false;
        
        UILabel target = Helper.GetElement<UILabel>(go, "SprTag/Label");
        UILabel process = Helper.GetElement<UILabel>(go, "LabProgress");
        UISprite finishFlag = Helper.GetElement<UISprite>(go, "SprFinish");
        GameObject BtnGoto = Helper.GetGo(go, "BtnGoto");
        GameObject BtnGet = Helper.GetGo(go, "BtnGet");
        // Shift binds tighter than &, so this tests bit _gotMaskIdx; gotmask 6 (binary 110) marks
        // rows 1 and 2 as claimed.
        isGot = CurActivityProcess.gotmask == 0 ? false : (CurActivityProcess.gotmask & 1 << _gotMaskIdx) != 0;
        if (isGot)
        {
            BtnGoto.SetActive(false);
            BtnGet.SetActive(false);
            finishFlag.gameObject.SetActive(true);
            finishFlag.spriteName = "pic_yilingqu";
            finishFlag.MakePixelPerfect();
            finishFlag.transform.localRotation = Quaternion.Euler(0, 0, 35);
        }
        else
        {
            if (CurActivityProcess.process < info.goal)
            {
                BtnGoto.SetActive(true);
                BtnGet.SetActive(false);
                finishFlag.gameObject.SetActive(false);
            }
            else
            {
                BtnGoto.SetActive(false);
                finishFlag.gameObject.SetActive(false);
                BtnGet.SetActive(true);
            }
        }

        target.text = info.content;
        string strProcess;
        // Caps progress at the goal, e.g. 9 against goal 6 shows 6/6.
        if (CurActivityProcess.process >= info.goal)
            strProcess = info.goal + "/" + info.goal;
        else
            strProcess = CurActivityProcess.process + "/" + info.goal;

        process.text = string.Format(Helper.GetLanguage(2181), strProcess);

        List<int> reward_itemId;
        List<int> reward_itemNum;
        if (IsBoy)
        {
            reward_itemId = info.maleitemocde;
            reward_itemNum = info.malecnt;
        }
        else
        {
            reward_itemId = info.femaleitemcode;
            reward_itemNum = info.femalecnt;
        }

        int k = 0;
        // Fills up to four slots; rewards beyond the fourth are not shown.
        for (; k < reward_itemId.Count && k < 4; k++)
        {
            Item item = ItemDataManager.Instance.GetItem(reward_itemId[k]);
            GameObject tmpGo = Helper.GetGo(go, "Rewards/"+(k+1));
            FillItemInfo(item, tmpGo, reward_itemNum[k]);
        }
        for (int j = k; j < 4; j++)
        {
            GameObject tmpGo = Helper.GetGo(go, "Rewards/" + (j + 1));
            tmpGo.SetActive(false);
        }
        UIEventListener.Get(BtnGoto).onClick = OnClickGoto;
        UIEventListener.Get(BtnGet).onClick = OnClickGot;
    }

    protected override void OnClickGot(GameObject go)
    {
        CurRewardGot = go;
        // The finish sprite is found on the button's parent row, the same row whose name holds the
        // getid parsed next.
        CurFinishFlag = Helper.GetElement<UISprite>(go.transform.parent.gameObject, "SprFinish");
        int _getId = int.Parse(go.transform.parent.name);
        CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, _getId);
        // CurActivityInfo is set before the base handler runs.
        base.OnClickGot(go);
    }

    public override void Dispose()
    {
        base.Dispose();
        if(Root == null)
            RewardItemGos.Clear();
    }

}
