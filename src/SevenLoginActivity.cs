/*
 * Shows a login-reward calendar of 3, 5 or 7 days; any other configured count uses the 7-day
 * layout. CurActivityProcess.process is the current 1-based day, and gotmask bit day-1 marks that
 * day's reward as claimed. UpdateUI picks the layout, sets each day cell to its past, today or
 * future look, shows the current day's rewards and sets the claim button. Clicking a day cell
 * moves the selection sprite, shows that day's rewards and updates the button. The selection
 * arrays filled in UpdateUI are read by onDaysBtnClicked, so UpdateUI has to run first.
 */
using UnityEngine;
using BELROREN;
using Common;
using System.Collections.Generic;

public class SevenLoginActivity : Activity
{
    private UITexture texture;
    private UITexture iconBg;
    /// <summary>
    /// Set from lst.Count in UpdateUI and used as the loop bound in onDaysBtnClicked.
    /// </summary>
    private int cfgDaysCount;
    private GameObject Day7Go;
    private GameObject Day5Go;
    private GameObject Day3Go;
    private UIButton loginGetRewardBtn;
    /// <summary>
    /// Indexed by day-1 and sized for the 7-day layout.
    /// </summary>
    private GameObject[] loginDaySelectLSpr;
    private GameObject[] loginDaySelectHSpr;

    private UISprite _sprBtn;
    private UILabel loginRewardLab;

    public SevenLoginActivity(GameObject _root, int _gid)
        : base(_root, _gid)
    {
        loginDaySelectLSpr = new GameObject[7];
        loginDaySelectHSpr = new GameObject[7];
        Day7Go = Helper.GetGo(_root, "Login7Days");
        Day5Go = Helper.GetGo(_root, "Login5Days");
        Day3Go = Helper.GetGo(_root, "Login3Days");
        iconBg = _root.GetComponent<UITexture>();
        texture = Helper.GetElement<UITexture>(_root, "Texture");
    }

    public override void UpdateUI(bool _repos = true)
    {
        loginGetRewardBtn = Helper.GetElement<UIButton>(Root, "Btn");
        loginRewardLab = Helper.GetElement<UILabel>(Root, "Btn/Label_jing");
        _sprBtn = Helper.GetElement<UISprite>(Root, "Btn");
        UILabel loginDayLab = Helper.GetElement<UILabel>(Root, "LabLoginDay");
        UILabel labDuration = Helper.GetElement<UILabel>(Root, "labTimeDuration");
        UILabel labTargetDay = Helper.GetElement<UILabel>(Root, "labTargetDay");
        // A process of 0 is treated as day 1 and written back to the shared process object. Day 3
        // then reads lst[2].
        if (CurActivityProcess.process == 0)
        {
            CurActivityProcess.process = 1;
        }
        CurActivityInfo = lst[CurActivityProcess.process - 1];
        loginDayLab.text = CurActivityProcess.process.ToString();

        labDuration.text = ActivityMgr.Ins.GetTimeDurationByGrpId(CurGrpId);
        // Shows the day total after the current day label, for example "/7".
        labTargetDay.text = "/" + ActivityMgr.Ins.GetInfoLstByGrpId(CurGrpId).Count;

        showLoginRewards(CurActivityInfo);
        // Group id 1 shows the texture instead of the duration label.
        labDuration.gameObject.SetActive(CurGrpId != 1);
        texture.gameObject.SetActive(CurGrpId == 1);
        cfgDaysCount = lst.Count;
        string groupName = string.Empty;
        // Example: 5 configured days select "Login5Days/" and hide the other two layouts.
        if (cfgDaysCount == 3)
        {
            groupName = "Login3Days/";
            Day3Go.SetActive(true);
            Day5Go.SetActive(false);
            Day7Go.SetActive(false);
        }
        else if (cfgDaysCount == 5)
        {
            groupName = "Login5Days/";
            Day3Go.SetActive(false);
            Day5Go.SetActive(true);
            Day7Go.SetActive(false);
        }
        else
        {
            groupName = "Login7Days/";
            Day3Go.SetActive(false);
            Day5Go.SetActive(false);
            Day7Go.SetActive(true);
        }
        for (int i = 1; i <= cfgDaysCount; ++i)
        {
            // Each day cell is found by path, for example "Login7Days/3/unGot".
            GameObject unGotGo = Helper.GetGo(Root, groupName + i + "/unGot");
            GameObject hasGotGo = Helper.GetGo(Root, groupName + i + "/hasGot");
            GameObject todayGot = Helper.GetGo(Root, groupName + i + "/Today");
            GameObject dayBgL = Helper.GetGo(Root, groupName + i + "/BgL");
            GameObject dayBgH = Helper.GetGo(Root, groupName + i + "/BgH");
            loginDaySelectLSpr[i - 1] = Helper.GetGo(Root, groupName + i + "/SelectL");
            loginDaySelectHSpr[i - 1] = Helper.GetGo(Root, groupName + i + "/SelectH");
            var loginDayInfo = ActivityMgr.Ins.GetInfoByGidAndGetid(CurGrpId, i); 
            EventDelegate.Add(dayBgL.GetComponent<UIButton>().onClick, onDaysBtnClicked);
            EventDelegate.Add(dayBgH.GetComponent<UIButton>().onClick, onDaysBtnClicked);
            EventDelegate.Add(todayGot.GetComponent<UIButton>().onClick, onDaysBtnClicked);
            // Past days show the got marker, with the background chosen by the light flag and no
            // selection sprite.
            if (i < CurActivityProcess.process)//历史。
            {
                unGotGo.SetActive(false);
                hasGotGo.SetActive(true);
                if (loginDayInfo.light)
                {
                    dayBgH.SetActive(true);
                    loginDaySelectHSpr[i - 1].SetActive(false);
                    loginDaySelectLSpr[i - 1].SetActive(false);
                    dayBgL.SetActive(false);
                }
                else
                {
                    dayBgH.SetActive(false);
                    loginDaySelectHSpr[i - 1].SetActive(false);
                    loginDaySelectLSpr[i - 1].SetActive(false);
                    dayBgL.SetActive(true);
                }
            }
            else if (i == CurActivityProcess.process)//今天
            {
                // Today's claim bit is day-1, so day 3 tests bit value 4.
                var got = ((CurActivityProcess.gotmask & (1 << (i - 1))) != 0);
                if (got)//已领取
                {
                    if (loginDayInfo.light)
                    {
                        dayBgH.SetActive(true);
                        loginDaySelectHSpr[i - 1].SetActive(true);
                        loginDaySelectLSpr[i - 1].SetActive(false);
                        dayBgL.SetActive(false);
                    }
                    else
                    {
                        dayBgH.SetActive(false);
                        loginDaySelectHSpr[i - 1].SetActive(false);
                        loginDaySelectLSpr[i - 1].SetActive(true);
                        dayBgL.SetActive(true);
                    }
                    todayGot.SetActive(false);
                    // Once today's reward is claimed, the button is disabled and blackened, and
                    // its UIButtonScale is removed so it no longer reacts.
                    _sprBtn.color = Color.black;
                    loginGetRewardBtn.enabled = false;
                    loginRewardLab.text = Helper.GetLanguage(2007);

                    unGotGo.SetActive(false);
                    hasGotGo.SetActive(true);
                    var buttonScale = _sprBtn.GetComponent<UIButtonScale>();
                    if (buttonScale != null)
                    {
                        GameObject.DestroyImmediate(buttonScale);
                    }
                }
                else//未领取.
                {
                    dayBgL.SetActive(false);
                    dayBgH.SetActive(false);
                    todayGot.SetActive(true);
                    _sprBtn.color = Color.white;
                    loginGetRewardBtn.enabled = true;
                    // An unclaimed today shows the today marker and enables the button, adding a
                    // UIButtonScale to it.
                    _sprBtn.gameObject.AddComponent<UIButtonScale>().hover = Vector3.one;
                    loginRewardLab.text = Helper.GetLanguage(2006);
                    unGotGo.SetActive(true);
                    hasGotGo.SetActive(false);
                }
            }
            else
            {
                //未来
                if (loginDayInfo.light)
                {
                    // Future days show only their background and the not-got marker.
                    dayBgH.SetActive(true);
                    loginDaySelectHSpr[i - 1].SetActive(false);
                    loginDaySelectLSpr[i - 1].SetActive(false);
                    dayBgL.SetActive(false);
                }
                else
                {
                    dayBgH.SetActive(false);
                    loginDaySelectHSpr[i - 1].SetActive(false);
                    loginDaySelectLSpr[i - 1].SetActive(false);
                    dayBgL.SetActive(true);
                }
                unGotGo.SetActive(true);
                hasGotGo.SetActive(false);
            }
        }

        // The banner follows CurActivityInfo, which is the current day's entry.
        iconBg.mainTexture = ResourceManager.Load<Texture>(
            PathManager.Instance.GetUIPrefabPath("Activity/" + CurActivityInfo.banner + ".png"));
        EventDelegate.Add(loginGetRewardBtn.onClick, OnGotSevenLoginReward);
    }

    /// <summary>
    /// Fills up to four reward slots under Root from the given day's gender-specific lists, hides
    /// unused slots, and re-registers dict for the group.
    /// </summary>
    private void showLoginRewards(ActivityInfo loginDayInfo)
    {
        List<int> items;
        List<int> nums;
        if (IsBoy)
        {
            items = loginDayInfo.maleitemocde;
            nums = loginDayInfo.malecnt;
        }
        else
        {
            items = loginDayInfo.femaleitemcode;
            nums = loginDayInfo.femalecnt;
        }
        dict.Clear();

        int i = 0;
        for (; i < items.Count && i < 4; ++i)
        {
            var item = ItemDataManager.Instance.GetItem(items[i]);
            var itg = Helper.GetGo(Root, "Rewards/" + (i + 1));
            FillItemInfo(item, itg, nums[i]);
        }
        for (int n = i; n < 4; ++n)
        {
            var noGo = Helper.GetGo(Root, "Rewards/" + (n + 1));
            noGo.SetActive(false);
        }

        // Removing the old entry first keeps Add from throwing on a duplicate group key on later
        // calls.
        if (rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Remove(CurGrpId);
        }

        rewardBtnsDict.Add(CurGrpId, dict);
    }

    private void OnGotSevenLoginReward()
    {        
        // Clicks do nothing while the button is disabled, which is the case everywhere except an
        // unclaimed current day.
        if (!loginGetRewardBtn.enabled)
            return;
        // Always requests the current day's reward, whichever day cell is selected.
        RequestGotRewardByGetid(CurActivityProcess.process);
    }

    private void onDaysBtnClicked()
    {
        // The day number comes from the clicked button's parent name, so the cells must be named
        // "1" to "N".
        var currentId = int.Parse(((UIButton.current.transform.parent).gameObject).name);
        var loginDayInfo = lst[currentId - 1];
        var got = false;
        // Only the clicked cell can show a selection sprite. The current day shows one only if it
        // is already claimed; an unclaimed current day shows none.
        for (var i = 1; i <= cfgDaysCount; ++i)
        {
            if (i == currentId)
            {
                if (currentId != CurActivityProcess.process)
                {
                    if (loginDayInfo.light)
                    {
                        loginDaySelectHSpr[i - 1].SetActive(true);
                        loginDaySelectLSpr[i - 1].SetActive(false);
                    }
                    else
                    {
                        loginDaySelectHSpr[i - 1].SetActive(false);
                        loginDaySelectLSpr[i - 1].SetActive(true);
                    }
                }
                else
                {
                    got = ((CurActivityProcess.gotmask & (1 << (i - 1))) != 0);
                    if (got)
                    {
                        if (loginDayInfo.light)
                        {
                            loginDaySelectHSpr[i - 1].SetActive(true);
                            loginDaySelectLSpr[i - 1].SetActive(false);
                        }
                        else
                        {
                            loginDaySelectHSpr[i - 1].SetActive(false);
                            loginDaySelectLSpr[i - 1].SetActive(true);
                        }
                    }
                    else
                    {
                        loginDaySelectLSpr[i - 1].SetActive(false);
                        loginDaySelectHSpr[i - 1].SetActive(false);
                    }
                }
            }
            else
            {
                loginDaySelectLSpr[i - 1].SetActive(false);
                loginDaySelectHSpr[i - 1].SetActive(false);
            }
        }
        // Past days disable the button with the claimed label text. Future days also disable it
        // but keep the unclaimed label text. The current day follows its gotmask bit.
        if (currentId < CurActivityProcess.process)
        {
            loginGetRewardBtn.enabled = false;
            _sprBtn.color = Color.black;
            loginRewardLab.text = Helper.GetLanguage(2007);
        }
        else if (currentId == CurActivityProcess.process)
        {
            got = ((CurActivityProcess.gotmask & (1 << (currentId - 1))) != 0);
            if (got)
            {
                loginGetRewardBtn.enabled = false;
                _sprBtn.color = Color.black;
                loginRewardLab.text = Helper.GetLanguage(2007);
            }
            else
            {
                loginGetRewardBtn.enabled = true;
                _sprBtn.color = Color.white;
                loginRewardLab.text = Helper.GetLanguage(2006);
            }
        }
        else
        {
            loginGetRewardBtn.enabled = false;
            _sprBtn.color = Color.black;
            loginRewardLab.text = Helper.GetLanguage(2006);
        }
        // The reward slots switch to the clicked day's items, and rewardBtnsDict is re-registered
        // for the group.
        showLoginRewards(loginDayInfo);
    }

    public override void Dispose()
    {
        base.Dispose();
    }
}
