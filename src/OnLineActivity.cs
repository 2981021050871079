/*
 * Shows an activity's reward rows in a scrolling grid, one row per ActivityInfo in the inherited
 * lst, and picks which header labels to show from the activity type. UpdateUI reuses row objects
 * kept in OnLineRewardItemGos, creates more only when the list grows, and hides any extra rows.
 * FillOnlineReward then sets each row's buttons, progress text and up to four reward slots from
 * the shared CurActivityProcess mask and counter. For timed rows, a one-second TimerManager chain
 * through CountOnLineTimeDown counts the remaining time down and finally reveals the claim button.
 */
using UnityEngine;
using System.Collections;
using BELROREN;
using Common;
using System;
using System.Collections.Generic;
public class OnLineActivity : Activity
{
    private UILabel labTimeOnLine;
    private List<GameObject> OnLineRewardItemGos;
    private UILabel LabOnlineRefresh;
    private UILabel labZhongQiu;
    /// <summary>
    /// Set on each countdown tick and cleared when the countdown ends or the window is gone.
    /// FillOnlineReward starts a new countdown only while this is false.
    /// </summary>
    private bool _isOnlineTime = false;
    /// <summary>
    /// Claim button of the row whose countdown ticked last; ShowBtnGo shows it once the time runs
    /// out.
    /// </summary>
    private GameObject _btnOnLineGo;

    public OnLineActivity(GameObject _root, int _type)
        : base(_root, _type)
    {
        OnLineRewardItemGos = new List<GameObject>();
        labTimeOnLine = Helper.GetElement<UILabel>(Root, "Timer/LabTime");
        LabOnlineRefresh = Helper.GetElement<UILabel>(Root, "LabOnlineRefresh");
        labZhongQiu = Helper.GetElement<UILabel>(Root, "LabZhongQiu");
    }

    public override void UpdateUI(bool _repos = true)
    {
        UIGrid grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        UIScrollView sv = Helper.GetElement<UIScrollView>(Root, "DragablePanel");
        GameObject item;
        item = Helper.GetGo(Root, "DragablePanel/Grid/Item");
        var p_texture = Helper.GetElement<UITexture>(Root, "Texture");
        UpdateOnlineTitle(p_texture);
        // The template row stays hidden and is only used as the source for clones.
        item.SetActive(false);
        int i = 0;
        GameObject go;
        dict.Clear();

        if(lst!=null)
        for (; i < lst.Count; i++)
        {
            // Rows are pooled by index. For example, with 5 entries and 3 pooled rows, rows 0-2
            // are reused and rows 3-4 are instantiated.
            if (i >= OnLineRewardItemGos.Count)
            {
                go = PrefabManager.Instantiate(item, grid.transform);
                OnLineRewardItemGos.Add(go);
                
            }
            else
            {
                go = OnLineRewardItemGos[i];
            }
            go.SetActive(true);
            // The row is named after its getid so that OnClickGot can parse the id back from the
            // claim button's parent.
            go.name = lst[i].getid.ToString();
            // The index i is passed as the bit position that is tested in gotmask and, for general
            // activities, in process.
            FillOnlineReward(go, lst[i], i);
        }
        // Pooled rows past the list are hidden, not destroyed. If lst shrinks from 5 to 2, rows
        // 2-4 are hidden; if lst is null, i stays 0 and every row is hidden.
        for (int n = i; n < OnLineRewardItemGos.Count; n++)
        {
            OnLineRewardItemGos[n].SetActive(false);
        }

        // Passing false keeps the current grid layout and scroll position.
        if (_repos)
        {
            grid.repositionNow = true;
            sv.ResetPosition();
        }
        //refresh to store one activity
        if (!rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Add(CurGrpId, dict);
        }
    }

    /// <summary>
    /// Loads the banner named by the group's ActivityInfo, then toggles the three header labels by
    /// type. Types not listed leave the labels as they were.
    /// </summary>
    private void UpdateOnlineTitle(UITexture _texture)
    {
        ActivityInfo activityInfo = ActivityMgr.Ins.GetInfoByGrpId(CurGrpId);
        _texture.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Texture/" + activityInfo.banner + ".png"));
        _texture.MakePixelPerfect();
        switch (activityInfo.type)
        {
            case ACTIVITY_TYPE.ACTIVITY_DURATION:
            case ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE:
                labZhongQiu.gameObject.SetActive(false);
                labTimeOnLine.transform.parent.gameObject.SetActive(false);
                LabOnlineRefresh.gameObject.SetActive(true);
                break;
            case ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH:
            case ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH:
            case ACTIVITY_TYPE.ACTIVITY_RECHARGE:
            case ACTIVITY_TYPE.ACTIVITY_GENERAL:
                labZhongQiu.gameObject.SetActive(false);
                labTimeOnLine.transform.parent.gameObject.SetActive(true);
                LabOnlineRefresh.gameObject.SetActive(false);
                break;
            case ACTIVITY_TYPE.ACTIVITY_LEVEL:
                labZhongQiu.gameObject.SetActive(false);
                labTimeOnLine.transform.parent.gameObject.SetActive(false);
                LabOnlineRefresh.gameObject.SetActive(false);
                break;

            case ACTIVITY_TYPE.ACTIVITY_EXCHANGE:
                labZhongQiu.gameObject.SetActive(true);
                labZhongQiu.text = Helper.GetLanguage(9346);
                labTimeOnLine.transform.parent.gameObject.SetActive(true);
                LabOnlineRefresh.gameObject.SetActive(false);
                break;
        }
    }

    /// <summary>
    /// The _gotMask parameter is the row index, used as a bit number. A row is in exactly one
    /// state: claimed, goto, claimable, grayed, or counting down.
    /// </summary>
    private void FillOnlineReward(GameObject go, ActivityInfo info, int _gotMask)
    {
        UILabel labTag, labProgress, labTimer;
        UISprite gotTag;
        GameObject btnGoto, btnGot, btnGray;
        bool _bHasGot = false;

        labTag = Helper.GetElement<UILabel>(go, "SprTag/Label");
        labProgress = Helper.GetElement<UILabel>(go, "LabProgress");
        labTimer = Helper.GetElement<UILabel>(go, "Label_lv_2");
        gotTag = Helper.GetElement<UISprite>(go, "SprFinish");
        btnGoto = Helper.GetGo(go, "BtnGoto");
        btnGot = Helper.GetGo(go, "BtnGet");
        btnGray = Helper.GetGo(go, "BtnGetGray");
        // Example: row index 2 tests bit value 4; a gotmask of 5 (binary 101) has that bit set, so
        // the row counts as claimed.
        _bHasGot = (CurActivityProcess.gotmask & (1 << _gotMask)) != 0;
        labTag.text = info.content;
        string progressStr;
        // A claimed row hides all three buttons and shows the finish sprite rotated 35 degrees.
        if (_bHasGot)
        {
            btnGoto.SetActive(false);
            btnGot.SetActive(false);
            btnGray.SetActive(false);
            gotTag.gameObject.SetActive(true);
            gotTag.spriteName = "pic_yilingqu";
            gotTag.MakePixelPerfect();
            gotTag.transform.localRotation = Quaternion.Euler(0f, 0f, 35f);
        }       
        else if (info.type != ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE && info.type != ACTIVITY_TYPE.ACTIVITY_DURATION)
        {
           
            btnGray.SetActive(false);
            // For general activities, process is a bit per row, not a count. All other
            // non-duration types compare process against the row's goal.
            if (info.type == ACTIVITY_TYPE.ACTIVITY_GENERAL)
            {
                if ((CurActivityProcess.process & (1 << _gotMask)) == 0)
                {
                    btnGoto.SetActive(true);
                    btnGot.SetActive(false);
                    gotTag.gameObject.SetActive(false);

                }
                else
                {
                    btnGoto.SetActive(false);
                    gotTag.gameObject.SetActive(false);
                    btnGot.SetActive(true);
                }
            }
            else
            {
                // Example: process 30 with goal 50 shows the goto button; process 50 or more shows
                // the claim button.
                if (CurActivityProcess.process < info.goal)
                {
                    btnGoto.SetActive(true);
                    btnGot.SetActive(false);
                    gotTag.gameObject.SetActive(false);
                }
                else
                {
                    btnGoto.SetActive(false);
                    gotTag.gameObject.SetActive(false);
                    btnGot.SetActive(true);
                }
            }
            
        }
        else if (info.type == ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE)
        {
            // The gray button and no timer are shown when either ActivityMgr check returns true
            // for this row.
            bool preInfoCanGet = ActivityMgr.Ins.CheckPreInfoCanGet(info.id, CurActivityProcess, info.getid);
            bool preOnlineTimeUnfinish = ActivityMgr.Ins.CheckPreOnlineTimeUnfinish(CurActivityProcess, info.getid);
            if (preInfoCanGet  || preOnlineTimeUnfinish)
            {
                labTimer.gameObject.SetActive(false);
                gotTag.gameObject.SetActive(false);
                btnGray.gameObject.SetActive(true);
            }
            else
            {
                btnGray.gameObject.SetActive(false);
                gotTag.gameObject.SetActive(false);
                if (CurActivityProcess.process < info.goal)
                {
                    labTimer.gameObject.SetActive(true);
                    btnGot.SetActive(false);
                    // The remaining seconds equal goal minus process. For example, goal 600 and
                    // process 120 start the countdown at 480.
                    int time = info.goal - CurActivityProcess.process;
                    // Only one countdown chain runs at a time, so a refresh while one is active
                    // starts no second chain.
                    if (!_isOnlineTime)
                        Singleton<TimerManager>.Instance.AddTimer(1f, CountOnLineTimeDown, time, labTimer, btnGot);
                }
                else
                {
                    btnGot.SetActive(true);
                }
            }
        }
        else if (info.type == ACTIVITY_TYPE.ACTIVITY_DURATION)
        {
            // Same decision as the offline branch; unlike it, the progress label below is also
            // shown for this type.
            bool preInfoCanGet = ActivityMgr.Ins.CheckPreInfoCanGet(info.id, CurActivityProcess, info.getid);
            bool preOnlineTimeUnfinish = ActivityMgr.Ins.CheckPreOnlineTimeUnfinish(CurActivityProcess, info.getid);
            if (preInfoCanGet || preOnlineTimeUnfinish)
            {
                labTimer.gameObject.SetActive(false);
                gotTag.gameObject.SetActive(false);
                btnGray.gameObject.SetActive(true);
            }
            else
            {
                btnGray.gameObject.SetActive(false);
                gotTag.gameObject.SetActive(false);
                if (CurActivityProcess.process < info.goal)
                {
                    labTimer.gameObject.SetActive(true);
                    btnGot.SetActive(false);
                    int time = info.goal - CurActivityProcess.process;
                    if (!_isOnlineTime)
                        Singleton<TimerManager>.Instance.AddTimer(1f, CountOnLineTimeDown, time, labTimer, btnGot);
                }
                else
                {
                    btnGot.SetActive(true);
                }
            }
        }

        // Every type except DURATION_OFFLINE hides labTimer here and shows a progress label, so
        // labTimer stays visible only on offline rows.
        if (info.type != ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE)
        {
            labTimer.gameObject.SetActive(false);
            labProgress.gameObject.SetActive(true);
            if (info.type != ACTIVITY_TYPE.ACTIVITY_GENERAL)
            {
                // Progress is clamped at the goal. For example, process 70 with goal 50 shows
                // "50/50".
                if (CurActivityProcess.process >= info.goal)
                {
                    progressStr = info.goal + "/" + info.goal;
                }
                else
                {
                    progressStr = CurActivityProcess.process + "/" + info.goal;
                }
            }
            else
            {
                // A general row shows either a full "goal/goal" or "0/goal", depending on its bit
                // in process.
                if ((CurActivityProcess.process & (1 << _gotMask)) != 0)
                {
                    progressStr = info.goal + "/" + info.goal;
                }
                else
                {
                    progressStr = 0 + "/" + info.goal;
                }
            }
            labProgress.text = string.Format(Helper.GetLanguage(2181), progressStr);
        }
        else
        {
            // Offline timed rows show neither progress nor a goto button.
            labProgress.gameObject.SetActive(false);
            btnGoto.SetActive(false);
        }
        List<int> items;
        List<int> nums;
        // The gender picks which item and count lists are used. The nums list is indexed alongside
        // items, so it needs at least as many entries.
        if (IsBoy)
        {
            items = info.maleitemocde;
            nums = info.malecnt;
        }
        else
        {
            items = info.femaleitemcode;
            nums = info.femalecnt;
        }
        int j = 0;
        Item item;
        GameObject itemGo;
        // There are four fixed slots named Rewards/1 to Rewards/4. With two items, slots 1-2 are
        // filled and slots 3-4 are hidden.
        for (; j < items.Count && j < 4; ++j)
        {
            item = ItemDataManager.Instance.GetItem(items[j]);
            itemGo = Helper.GetGo(go, "Rewards/" + (j + 1));
            FillItemInfo(item, itemGo, nums[j]);           
        }
        for (int i = j; i < 4; ++i)
        {
            GameObject noGo = Helper.GetGo(go, "Rewards/" + (i + 1));
            noGo.SetActive(false);
        }
        // Assigning onClick replaces any earlier handler, so reused rows do not stack handlers.
        UIEventListener.Get(btnGoto).onClick = OnClickGoto;
        UIEventListener.Get(btnGot).onClick = OnClickGot;
    }

    protected override void OnClickGot(GameObject go)
    {
        // The parent's name is the getid set in UpdateUI. CurActivityInfo is resolved from it
        // before the base class handles the claim.
        int curId = int.Parse(go.transform.parent.name);
        CurActivityInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, curId);
        base.OnClickGot(go);
    }

    /// <summary>
    /// The pars array holds the remaining seconds, the timer label and the claim button. The chain
    /// stops quietly if the root is gone or inactive, or if the time is negative.
    /// </summary>
    void CountOnLineTimeDown(object[] pars)
    {
        _isOnlineTime = true;
        int time = (int)pars[0];
        if (Root == null || Root.transform.root == null || !Root.transform.root.gameObject.activeSelf || time < 0)//activity window close
        {
            _isOnlineTime = false;
            return;
        }
        UILabel label = pars[1] as UILabel;
         _btnOnLineGo = pars[2] as GameObject;
        // Example: 2 becomes 1 and is displayed. 1 becomes 0, which hides the label and shows the
        // button 1.5 seconds later through a coroutine run on Game.Instance.
        time--;
        if (time <= 0)
        {
            Game.Instance.StartCoroutine(ShowBtnGo());
            label.gameObject.SetActive(false);
            _isOnlineTime = false;
            return;
        }
        GetTime(time);
        label.text = GetTime(time); ;
        // Reschedules itself with the decremented time, giving one tick per second.
        Singleton<TimerManager>.Instance.AddTimer(1f, CountOnLineTimeDown, time, label,_btnOnLineGo);
    }
    /// <summary>
    /// Shows whichever button _btnOnLineGo holds when the wait ends.
    /// </summary>
    IEnumerator ShowBtnGo()
    {
        yield return new WaitForSeconds(1.5f);
        _btnOnLineGo.SetActive(true);
    }
    /// <summary>
    /// Above 3600 seconds, the text is hours plus minutes, so 3725 gives 1 and 2. Otherwise it is
    /// minutes plus seconds, so 125 gives 2 and 5, and exactly 3600 gives 60 and 0.
    /// </summary>
    private string GetTime(int time)
    {
        if (time > 3600)
        {
            return time / 3600 + Helper.GetLanguage(2271) + (time / 60) % 60 + Helper.GetLanguage(2272);
        }
        else
        {
            return time / 60 + Helper.GetLanguage(2273) + time % 60 + Helper.GetLanguage(2274);
        }
    }

    public override void Dispose()
    {
        base.Dispose();
        // The pooled row list is cleared only when Root is null after the base dispose.
        if (Root == null)
        {
            OnLineRewardItemGos.Clear();
        }
    }
}
