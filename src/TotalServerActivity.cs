/*
 * Shows the server-wide activity for group 8001. It draws reward milestone boxes along a segmented
 * bar, a heart bar for progress inside the current milestone, the player's own points and a
 * scrolling list of player names and values. OnInit registers handlers for the activity-info and
 * reward-claim packets, and OnOpen reads everything from ActivityMgr and draws it. Clicking a box
 * either previews its rewards or sends a claim request. A successful claim shows the rewards and
 * requests fresh info, whose handler redraws the points label and the milestone bar.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using ProtoBuf;
using BELROREN;

public class TotalServerActivity:UIWindow  
{
    UIButton btnBack;
    UISlider heartSlider;
    UISlider progressBar;
    UILabel labSlider;
    UILabel labTime;
    UILabel labDesc;
    UILabel labMyPoint;
    UIGrid grid;
    GameObject labPfb;

    /// <summary>
    /// The player's own process (points) and gotmask for this group; bit i of gotmask marks
    /// milestone box i as opened.
    /// </summary>
    Activity_Process progressData;
    List<ActivityInfo> lstActivityInfo;
    UIScrollViewLoop loopPanel;
    /// <summary>
    /// Built from the manager's parallel name and value lists and fed to the loop panel as row
    /// data.
    /// </summary>
    List<playerValueData> lstPlayerValueData = new List<playerValueData>();
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, OnGotActivityInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_GET, OnGotActivityRewardRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        // Matches the registrations in OnInit so neither handler runs after the window is
        // destroyed.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, OnGotActivityInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_GET, OnGotActivityRewardRes);
        base.OnDestroy();
    }

    /// <summary>
    /// InitElement runs on every open, so the back-button handler is added again each time the
    /// window opens; the player list is rebuilt from a cleared list.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        InitElement();

        TopUI.Instance.Show(TopName.Riches);

        UpdateProgressBar();
        UpdateHeartProgress();
        UpdatePlayerLst();
    }

    void InitElement()
    {
        btnBack = Helper.GetElement<UIButton>(Root, "Mask/Board/TopLeft/btn_close");
        heartSlider = Helper.GetElement<UISlider>(Root, "Mask/Board/HeartBar");
        progressBar = Helper.GetElement<UISlider>(Root, "Mask/Board/Progress/ProgressBar");
        labSlider = Helper.GetElement<UILabel>(Root, "Mask/Board/HeartBar/Label");
        labTime = Helper.GetElement<UILabel>(Root, "Mask/Board/labContainer/Bg/labTime");      
        labDesc = Helper.GetElement<UILabel>(Root, "Mask/Board/labContainer/Bg/labDesc");
        grid = Helper.GetElement<UIGrid>(Root, "Mask/Board/labContainer/Bg/Scroll View/labGrid");
        // The row template is deactivated here; OnSetItemData activates each clone it fills.
        labPfb = ResourceManager.Load<GameObject>(PathManager.Instance.GetUIPrefabPath("labTotalServerActivityIitem")+ ".prefab");
        loopPanel = Helper.GetElement<UIScrollViewLoop>(Root, "Mask/Board/labContainer/Bg/Scroll View");
        labMyPoint = Helper.GetElement<UILabel>(Root, "Mask/Board/labContainer/labMyPoint");
        labPfb.SetActive(false);
        // The bar calculations below treat each goal2 as a milestone threshold, ascending in list
        // order, and expect at least one entry.
        lstActivityInfo = ActivityMgr.Ins.GetInfoLstByGrpId(8001);
        progressData = ActivityMgr.Ins.GetProcessByGrpId(8001);

        labTime.text = ActivityMgr.Ins.GetTimeDurationByGrpId(8001);
        labSlider.text = ActivityMgr.Ins.TotalServerActivityProgress.ToString();
        string tstr = Helper.GetLanguage(9652);
        // Indents the description by prefixing 20 spaces.
        string str = tstr.Insert(0, string.Empty.PadLeft(20, ' '));
        labDesc.text = str;
        EventDelegate.Add(btnBack.onClick, OnClickBack);

        labMyPoint.text = progressData.process.ToString();
        lstPlayerValueData.Clear();
        // Both manager lists are read by the same index, so the value list must be at least as
        // long as the name list.
        for(int i=0;i<ActivityMgr.Ins.totalServerActivityName.Count;i++)
        {
            playerValueData date = new playerValueData(ActivityMgr.Ins.totalServerActivityName[i], ActivityMgr.Ins.totalServerActivityVal[i]);
            lstPlayerValueData.Add(date);
        }
    }

    /// <summary>
    /// Fills the heart bar with progress inside the current milestone segment. Example: goals 100,
    /// 300, 600 and progress 200. 200 is not below 100, the sum is 1000, and 200 is below it. At
    /// i=1 the progress is below 300, so sub=200, val=100 and the value is 0.5.
    /// </summary>
    void UpdateHeartProgress()
    {
        int sub = 0;
        int count = 0;
        if (ActivityMgr.Ins.TotalServerActivityProgress < lstActivityInfo[0].goal2)
        {
            heartSlider.value = ActivityMgr.Ins.TotalServerActivityProgress / (float)lstActivityInfo[0].goal2;
        }
        else
        {
            for (int i = 0; i < lstActivityInfo.Count; i++)
            {
                count += lstActivityInfo[i].goal2;
            }
            // Compares against the sum of all goal2 values, not the last threshold.
            if (ActivityMgr.Ins.TotalServerActivityProgress >= count)
            {
                heartSlider.value = 1;
            }
            else
            {
                count = 0;
                // This preset 1 stays when no milestone in the loop exceeds the progress.
                heartSlider.value = 1;
                for (int i = 0; i < lstActivityInfo.Count; i++)
                {
                    count += lstActivityInfo[i].goal2;
                    if (ActivityMgr.Ins.TotalServerActivityProgress < lstActivityInfo[i].goal2)
                    {
                        // i is never 0 here: this branch is reached only when progress is at least
                        // the first goal2, so i-1 is a valid index.
                        sub = lstActivityInfo[i].goal2 - lstActivityInfo[i - 1].goal2;
                        int val = ActivityMgr.Ins.TotalServerActivityProgress - lstActivityInfo[i - 1].goal2;
                        heartSlider.value = val / (float)sub;
                        break;
                    }
                    else if (ActivityMgr.Ins.TotalServerActivityProgress == count)
                    {
                        heartSlider.value = 1;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// For each milestone i, it fills the nodes named libao{i}. A box is claimable when server
    /// progress has reached its goal2 and the player's process has reached its goal. It is opened
    /// when gotmask bit i is set. Opened boxes show the open sprite, and claimable unopened ones
    /// show the effect instead of the closed sprite.
    /// </summary>
    void UpdateProgressBar()
    {
        UILabel labScore;
        GameObject go_unOpen, go_open, go_pare;
        bool isOpen = false;
        bool canGet = false;
        EffectTarget effect;
        for (int i = 0; i < lstActivityInfo.Count; i++)
        {
            labScore = Helper.GetElement<UILabel>(Root, "Mask/Board/Progress/libao" + i + "/labFen");
            labScore.text = lstActivityInfo[i].goal2.ToString();
            go_pare = Helper.GetGo(Root, "Mask/Board/Progress/libao" + i);
            go_unOpen = Helper.GetGo(Root, "Mask/Board/Progress/libao" + i + "/libaoSpr");
            go_open = Helper.GetGo(Root, "Mask/Board/Progress/libao" + i + "/libaoOpen");
            effect = Helper.GetElement<EffectTarget>(Root, "Mask/Board/Progress/libao" + i);
            canGet = (ActivityMgr.Ins.TotalServerActivityProgress >= lstActivityInfo[i].goal2 && !(progressData.process < lstActivityInfo[i].goal));
            isOpen = ((progressData.gotmask & (1 << i)) != 0);
            go_open.SetActive(isOpen);
            go_unOpen.SetActive(!isOpen && !canGet);
            if (!isOpen && canGet == true)
            {
                effect.ShowEffect(0f);
            }
            else
            {
                effect.HideEffect();
            }
            // Assigned rather than added, so redrawing after each info response does not stack
            // click handlers.
            UIEventListener.Get(go_pare).onClick = OnClickGet;
        }

        int totla = 0;
        for (int i = 0; i < lstActivityInfo.Count; i++)
        {
            totla += lstActivityInfo[i].goal2;
        }
        // Each milestone owns an equal 1/Count share of the bar. Example: goals 100, 300, 600 and
        // progress 200 give i=1, val=1/3 and result=0.5. That adds 1/(2*3)=1/6, so the value is
        // 0.5.
        if (ActivityMgr.Ins.TotalServerActivityProgress >= totla)
        {
            progressBar.value = 1;
        }
        else
        {
            totla = 0;
            if (ActivityMgr.Ins.TotalServerActivityProgress < lstActivityInfo[0].goal2)
            {
                // Below the first milestone the bar shows progress as a fraction of the first
                // goal2.
                progressBar.value = ActivityMgr.Ins.TotalServerActivityProgress / (float)lstActivityInfo[0].goal2;
            }
            else
            {
                progressBar.value = 1;
                for (int i = 0; i < lstActivityInfo.Count; i++)
                {
                    if (ActivityMgr.Ins.TotalServerActivityProgress < lstActivityInfo[i].goal2)
                    {
                        float val = (float)i / (float)lstActivityInfo.Count;
                        int sub = lstActivityInfo[i].goal2 - lstActivityInfo[i - 1].goal2;
                        int num = ActivityMgr.Ins.TotalServerActivityProgress - lstActivityInfo[i - 1].goal2;
                        float result = num / (float)sub;
                        // 1/(1/result*Count) equals result/Count; a result of 0 gives 1/0 as float
                        // infinity, so this adds 0.
                        progressBar.value = val + 1/(1/result*lstActivityInfo.Count);
                        break;
                    }
                }
            }
        }
    }

    void UpdatePlayerLst()
    {
        // The loop panel is initialised only when there is at least one player entry.
        if (lstPlayerValueData.Count > 0)
        {
            List<object> objList = lstPlayerValueData.ConvertAll<object>(data => {
                return data;
            });
                loopPanel.Init(labPfb, objList, OnSetItemData);           
        }
    }

    void OnSetItemData(GameObject go, object data)
    {
        go.SetActive(true);
        playerValueData date = (playerValueData)data;
        UILabel label = Helper.GetElement<UILabel>(go, "Label");
        // Language string 9651 is formatted with the nickname as {0} and the value as {1}.
        label.text = string.Format(Helper.GetLanguage(9651),date.nickName,date.value);
    }

    void OnClickBack()
    {
        UIManager.ReturnOpenWindow();
    }

    void OnClickGet(GameObject go)
    {
        string str = go.name;
        // The index is the last character of the box name, so only libao0 to libao9 map one to
        // one; a two-digit name yields only its final digit.
        int index = int.Parse(str.Substring(str.Length - 1, 1));
        ActivityInfo info = lstActivityInfo[index];
        // If either the player's points or the server progress falls short, it shows a reward
        // preview for the player's gender instead of sending a claim.
        if(progressData.process < info.goal|| ActivityMgr.Ins.TotalServerActivityProgress<info.goal2)
        {
            List<int> itemcode;
            List<int> itemcnt;
            List<BagData> bagData = new List<BagData>();
            bool isMale = RoleManager.Instance.SelfData.Gender == Gender.Boy;
            if (isMale == true)
            {
                itemcode = info.maleitemocde;
                itemcnt = info.malecnt;
            }
            else
            {
                itemcode = info.femaleitemcode;
                itemcnt = info.femalecnt;
            }
            // Counts are read by the same index as the item codes.
            for (int i = 0; i < itemcode.Count; i++)
            {
                bagData.Add(new BagData(itemcode[i], itemcnt[i]));
            }
            string tips = string.Format(Helper.GetLanguage(9654), progressData.process, info.goal);
            UIManager.OpenWindow("RewardWindow", Helper.GetLanguage(9087), tips, string.Empty, bagData);
            return;
        }
        CS_PacketActivityGetReq request = new CS_PacketActivityGetReq();
        request.id1 = PacketID.GAME_PROTOCOL;
        request.id2 = PacketID2.GAME_ACTIVITY_GET;
        request.id = info.id;
        request.getid = info.getid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(request);
    }

    void OnGotActivityInfoRes(MemoryStream ms)
    {
        // Rewinds so protobuf reads the packet from its start, wherever the stream position was
        // left.
        ms.Position = 0;
        CS_PacketActivityInfoRes res= Serializer.Deserialize<CS_PacketActivityInfoRes>(ms);
        ActivityMgr.Ins.ActivityProcess = res.activityprocess;
        ActivityMgr.Ins.TotalServerActivityProgress = res.server_process;
        ActivityMgr.Ins.totalServerActivityName = res.nick;
        ActivityMgr.Ins.totalServerActivityVal = res.val;
        // Re-reads progressData because ActivityProcess was just replaced with the server's copy.
        progressData = ActivityMgr.Ins.GetProcessByGrpId(8001);
        labMyPoint.text = progressData.process.ToString(); UpdateProgressBar();
    }

    void OnGotActivityRewardRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketActivityGetRes res = Serializer.Deserialize<CS_PacketActivityGetRes>(ms);
        // Rewards are shown only when the server result code passes the check.
        if (Helper.CheckServerErrorCode(res.res))
        {
            List<int> itemcode;
            List<int> itemcnt;
            ActivityInfo info = ActivityMgr.Ins.GetInfoByGidAndGetid(res.id, res.getid);
            bool isMale = RoleManager.Instance.SelfData.Gender == Gender.Boy;
            if (isMale == true)
            {
                itemcode = info.maleitemocde;
                itemcnt = info.malecnt;
            }
            else
            {
                itemcode = info.femaleitemcode;
                itemcnt = info.femalecnt;
            }
            UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), itemcode, itemcnt);
            // The response to this request arrives in OnGotActivityInfoRes, which refreshes the
            // points label and the milestone bar.
            ActivityMgr.Ins.RequestAcitivtyInfo();
        }
    }

}

/// <summary>
/// Read-only name and value pair for one row of the player list.
/// </summary>
public class playerValueData
{
    private string _nickName;
    private int _value;
    public playerValueData(string name,int value)
    {
        _nickName = name;
        _value = value;
    }
    public string nickName { get { return _nickName; } }
    public int value { get { return _value; } }
}
