/*
 * Drives a two-tab task window: a daily tab that lists quests with an activity-point bar and four
 * claimable chests, and a growth tab that lists growth tasks as toggles beside a detail panel.
 * Data reaches the window only through the server responses registered in OnInit. Each info
 * response stores the lists from its packet and rebuilds its tab, and each claim response either
 * requests the info again or updates local state and redraws. Both tabs pool their row objects and
 * name each clone after its quest or task id, and the click handlers parse those names back to
 * find the data. InitElement has to run before any response handler, because every fill method
 * writes to the widgets it looks up. Red-dot flags are recomputed during each fill and then pushed
 * to the tab dots and to RedDotManager.
 */
using UnityEngine;
using System.IO;
using System.Collections.Generic;
using ProtoBuf;
using System;
using BELROREN;
using XLua;
using Common;

[Hotfix]
public class TaskWindow : UIWindow
{
    /// <summary>
    /// Close button under the top-left mask; its click handler is attached in InitElement.
    /// </summary>
    private GameObject btnClose;
    /// <summary>
    /// Hidden template row for the daily list; FillQuestInfo clones it under the same parent for
    /// each daily quest that has no pooled row yet.
    /// </summary>
    private GameObject oriGo;
    /// <summary>
    /// Grid of daily rows, repositioned after every refill; FillGrowthTaskTypeLst declares a local
    /// of the same name for the growth toggle grid.
    /// </summary>
    private UIGrid grid;
    /// <summary>
    /// Gender flag set in OnOpen, after InitElement; it picks the daily reward item code and the
    /// gender-specific chest gift ids.
    /// </summary>
    private bool isboy;
    /// <summary>
    /// Creates the two pools and arms _onlyonce, so the first growth info response skips
    /// reselecting the current task.
    /// </summary>
    public TaskWindow()
    {
        // Pool of daily quest rows; rows are only hidden and reused, and the close button empties
        // this list without destroying the objects.
        m_TaskGoLst = new List<GameObject>();
        TypeGos = new List<GameObject>();
        _onlyonce = true;
    }

    /// <summary>
    /// Static, so the selected tab is shared by every instance and kept between openings; the
    /// toggle handlers update it, and the close button sets it back to the growth tab.
    /// </summary>
    private static bool selectGrowth = true;
    protected override void OnInit()
    {
        // Each handler registered here has a matching Unregister in OnDestroy, so a handler added
        // here must also be removed there or it would keep running on a destroyed window.
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL,
            PacketID2.QUEST_INFO, onGetQuestInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL,
            PacketID2.QUEST_GET, OnGetQuesetRewardRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.QUEST_PROTOCOL,
            PacketID2.QUEST_ACTIVITY_POINT_GET, OnGetPointRewardRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_GROWTASK_INFO, onGetGrowthInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_GROWTASK_GET, OnGetGrowthTaskRewardRes);
        // A chat-task message from elsewhere in the client makes the window request the quest list
        // again through OnChatTask.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_ChatTask, MsgAction.MA_ChatTask, OnChatTask);

        base.OnInit();
    }



    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_GROWTASK_INFO, onGetGrowthInfoRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL,
            PacketID2.QUEST_INFO, onGetQuestInfoRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL,
            PacketID2.QUEST_GET, OnGetQuesetRewardRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL,
            PacketID2.GAME_GROWTASK_GET, OnGetGrowthTaskRewardRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.QUEST_PROTOCOL,
            PacketID2.QUEST_ACTIVITY_POINT_GET, OnGetPointRewardRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_ChatTask, MsgAction.MA_ChatTask, OnChatTask);

        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        // Widgets are looked up and handlers attached before the gender flag is read, so isboy is
        // still unset while InitElement runs; InitElement reads gender into its own _isBoy field
        // instead.
        base.OnOpen();
        InitElement();
        TopUI.Instance.HideAll();
        TopUI.Instance.Show(new TopName[] { TopName.Riches });

        isboy = RoleManager.Instance.SelfData.Gender == Gender.Boy;

        // Hides the main camera while the window is open; OnClose sends the matching false.
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
    }


    /// <summary>
    /// The four labels that show the chest point thresholds read from global config.
    /// </summary>
    private UILabel labPoint1;
    private UILabel labPoint2;
    private UILabel labPoint3;
    private UILabel labPoint4;
    private UILabel labCurPoint;
    private UISlider pointeSlider;

    /// <summary>
    /// Each tab toggle has a red dot on both its Background and Checkmark children, so a dot is
    /// visible whichever state the toggle is in; both are always set together.
    /// </summary>
    private GameObject dailyBgRedDot;
    private GameObject dailyCKRedDot;
    private GameObject growthBgRedDot;
    private GameObject growthCKRedDot;

    //daily
    private GameObject dailyTaskBoardGo;
    /// <summary>
    /// The two boards swap visibility when the tab toggles change.
    /// </summary>
    private GameObject growthTaskBoardGo;
    private UILabel dailyNoTaskTip;
    /// <summary>
    /// Chest buttons on the point bar; InitElement renames them to their thresholds, and
    /// FillQuestProgress parses those names back.
    /// </summary>
    private GameObject pointGo1;
    private GameObject pointGo2;
    private GameObject pointGo3;
    private GameObject pointGo4;
    /// <summary>
    /// Two reward slots in the growth detail panel; FillCurGrowthTaskInfo renames them to item ids
    /// for the tip handlers.
    /// </summary>
    private GameObject rewardGo1;
    private GameObject rewardGo2;

    private bool hasGotDailyTaskList = false;
    /// <summary>
    /// Looks up every widget by path from _root, so these paths must match the window prefab, and
    /// any renamed node makes the matching lookup come back empty.
    /// </summary>
    private void InitElement()
    {
        labPoint1 = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen1/Sprite/Label");
        labPoint2 = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen2/Sprite/Label");
        labPoint3 = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen3/Sprite/Label");
        labPoint4 = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen4/Sprite/Label");
        labCurPoint = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/CurJiFen/LabJiFen");

        dailyBgRedDot = Helper.GetGo(_root, "Mask/TaskWidget/background/Title/DailyTog/Background/RedDot");
        dailyCKRedDot = Helper.GetGo(_root, "Mask/TaskWidget/background/Title/DailyTog/Checkmark/RedDot");
        growthBgRedDot = Helper.GetGo(_root, "Mask/TaskWidget/background/Title/GrowthTog/Background/RedDot");
        growthCKRedDot = Helper.GetGo(_root, "Mask/TaskWidget/background/Title/GrowthTog/Checkmark/RedDot");

        pointGo1 = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen1");
        pointGo2 = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen2");
        pointGo3 = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen3");
        pointGo4 = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen4");
        
        // The chest effects come from the same objects as the chest buttons; all start hidden, and
        // FillQuestProgress shows the effect of any chest that can be claimed.
        effect1 = Helper.GetElement<EffectTarget>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen1");
        effect2 = Helper.GetElement<EffectTarget>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen2");
        effect3 = Helper.GetElement<EffectTarget>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen3");
        effect4 = Helper.GetElement<EffectTarget>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/Fen4");
        effect1.HideEffect();
        effect2.HideEffect();
        effect3.HideEffect();
        effect4.HideEffect();
        
        pointeSlider = Helper.GetElement<UISlider>(_root, "Mask/TaskWidget/background/DailyTaskBoard/JiFen/ProgressBar");

        grid = Helper.GetElement<UIGrid>(_root, "Mask/TaskWidget/background/DailyTaskBoard/DragablePanel/Grid");

        btnClose = Helper.GetGo(_root, "Mask/TopLeft/btnClose");

        growthBoardPanel = Helper.GetElement<UIPanel>(_root, "Mask/TaskWidget/background/GrowthTaskBoard/LeftDragablePanel");

        dailyTaskBoardGo = Helper.GetGo(_root, "Mask/TaskWidget/background/DailyTaskBoard");
        growthTaskBoardGo = Helper.GetGo(_root, "Mask/TaskWidget/background/GrowthTaskBoard");

        dailyTaskTog = Helper.GetElement<UIToggle>(_root, "Mask/TaskWidget/background/Title/DailyTog");
        growthTaskTog = Helper.GetElement<UIToggle>(_root, "Mask/TaskWidget/background/Title/GrowthTog");

        // These values are assigned before OnSwitchChange1/2 are added to onChange further down,
        // so the assignments cannot call those handlers themselves.
        dailyTaskTog.value = !selectGrowth;
        growthTaskTog.value = selectGrowth;


        rewardGo1 = Helper.GetGo(growthTaskBoardGo, "GrowthTasks/Dance/Reward1");
        rewardGo2 = Helper.GetGo(growthTaskBoardGo, "GrowthTasks/Dance/Reward2");

        // The template row is a child of the grid; it is hidden so it never shows as a row itself.
        oriGo = Helper.GetGo(grid.gameObject, "taskItem");
        oriGo.SetActive(false);

        dailyNoTaskTip = Helper.GetElement<UILabel>(_root, "Mask/TaskWidget/background/DailyTaskBoard/LabelNoTask");

        // Chest thresholds in ascending slot order; FillQuestProgress scales the bar against
        // pointFour, so the fourth one is expected to be the largest.
        pointOne = Helper.GetGlobalConfig("REWARD_POINT1");
        pointTwo = Helper.GetGlobalConfig("REWARD_POINT2");
        pointThree = Helper.GetGlobalConfig("REWARD_POINT3");
        pointFour = Helper.GetGlobalConfig("REWARD_POINT4");

        labPoint1.text = pointOne.ToString();
        labPoint2.text = pointTwo.ToString();
        labPoint3.text = pointThree.ToString();
        labPoint4.text = pointFour.ToString();
        // Naming each chest object after its threshold lets FillQuestProgress check
        // hasGotPointLst, which holds the thresholds already claimed, against the object names.
        pointGo1.name = pointOne.ToString();
        pointGo2.name = pointTwo.ToString();
        pointGo3.name = pointThree.ToString();
        pointGo4.name = pointFour.ToString();
        _isBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy;
        UIEventListener.Get(btnClose).onClick = OnClickCloseTaskUI;
        EventDelegate.Add(dailyTaskTog.onChange, OnSwitchChange1);
        EventDelegate.Add(growthTaskTog.onChange, OnSwitchChange2);

        // Starting dots come from RedDotManager; the fill methods replace them once server data
        // arrives.
        dailyBgRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST));
        dailyCKRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_QUEST));
        growthBgRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));
        growthCKRedDot.SetActive(Singleton<RedDotManager>.Instance.IsRedDot(REDPOINT.REDPOINT_GROWTASK));
    }

    /// <summary>
    /// Undoes the camera hide from OnOpen; widgets and pools are kept.
    /// </summary>
    protected override void OnClose()
    {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }

    /// <summary>
    /// Set during a daily refill by any completed quest or any claimable chest; FillQuestInfo and
    /// OnGetPointRewardRes read it after filling.
    /// </summary>
    private bool _dailyTaskRedDot = false;
    //填充任务页面
    private void FillQuestInfo()
    {

        // Cleared first so a quest that was completed earlier but has since been claimed does not
        // keep the dot lit.
        _dailyTaskRedDot = false;
        GameObject cloneGo = null;
        // Sorts questList in place, so GetTaskById and the reward response later work on the same
        // sorted order.
        questList.Sort(SortByProgress);

        //将所有已有的任务预设不可见
        foreach (GameObject go in m_TaskGoLst)
        {
            go.SetActive(false);
        }


        // The empty tip depends on the whole list, not just the daily quests, so a list holding
        // only non-daily quests shows no tip and no rows.
        dailyNoTaskTip.gameObject.SetActive(questList.Count == 0);

        for (int i = 0; i < questList.Count; ++i)
        {
            var basedata = Singleton<DataManager>.Instance._questDatas.GetUnit(questList[i].id);
            // Non-daily quests are skipped, and whatever pooled row sits at their index stays
            // hidden from the loop above.
            if(basedata.isdaily != 1)
            {
                continue;
            }
            // A pooled row is reused when one exists at this index; otherwise a new clone is
            // appended to the pool.
            if (i >= m_TaskGoLst.Count)
            {
                cloneGo = PrefabManager.Instantiate(oriGo, oriGo.transform.parent);
                cloneGo.SetActive(true);
                // The row name must be the quest id: OnClickGetTaskReward climbs from the button
                // to this row and parses its name.
                cloneGo.name = questList[i].id.ToString();

                m_TaskGoLst.Add(cloneGo);
            }
            else
            {
                cloneGo = m_TaskGoLst[i];
                cloneGo.SetActive(true);
                cloneGo.name = questList[i].id.ToString();
            }

            FillQuestItemInof(questList[i], cloneGo);
        }
        grid.Reposition();
        // Chest state is filled after the rows, so a claimable chest can also turn on
        // _dailyTaskRedDot before the dots are written.
        FillQuestProgress();

        dailyBgRedDot.SetActive(_dailyTaskRedDot);
        dailyCKRedDot.SetActive(_dailyTaskRedDot);

        // Only clears the global dot; turning it on is left to RedDotManager.
        if (!_dailyTaskRedDot)
        {
            Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_QUEST);
        }

    }
    //显示的时间

    private int MonthDay(int sceond)
    {
        // Returns 1 when the current local time of day plus sceond seconds passes midnight, else
        // 0; at 23:00:00 with sceond 7200, total is 82800 + 7200 = 90000 > 86400, so 1, while
        // landing exactly on 86400 gives 0.
        int start = 0;
        int h, m, s, total;
        h = System.DateTime.Now.Hour;
        m = System.DateTime.Now.Minute;
        s = System.DateTime.Now.Second;
        total = h * 3600 + m * 60 + s + sceond;
        if (total > 24 * 3600)
        {
            return 1;
        }
        else
        {
            return 0;
        }

    }
    //仅填充某一条任务信息
    private void FillQuestItemInof(QuestProcessInfo questProcessInfo, GameObject cloneGo)
    {
        UILabel labelTitle;
        UILabel labelQuertDesc;
        UILabel labelPoint;
        UISprite btnSpriteGetReward;
        UISprite taskIcon;
        GameObject btnGetReward;

        // Static quest data comes from DataManager by the server's quest id; progress comes from
        // the server record.
        QuestInfo questInfo = Singleton<DataManager>.Instance._questDatas.GetUnit(questProcessInfo.id);

        labelTitle = Helper.GetElement<UILabel>(cloneGo, "background/taskTypeName");
        labelTitle.text = questInfo.title;

        labelQuertDesc = Helper.GetElement<UILabel>(cloneGo, "background/taskDesclab");
        // This quest id has its own text: with progress above zero, the format from language entry
        // 9312 is filled with process - 1, so a progress of 3 shows 2; at zero the plain content
        // is shown.
        if(questInfo.id == 74001)
        {
            if(questProcessInfo.process > 0)
            {
                labelQuertDesc.text = string.Format(Helper.GetLanguage(9312), questProcessInfo.process - 1);
            }
            else
            {
                labelQuertDesc.text = questInfo.content;
            }
        }
        else
        {
            labelQuertDesc.text = questInfo.content;
        }

        labelPoint = Helper.GetElement<UILabel>(cloneGo, "background/JiFen/Label_fen");
        labelPoint.text = questInfo.pointreward.ToString();

        // The point badge is hidden for quests that give no activity points.
        labelPoint.transform.parent.gameObject.SetActive(questInfo.pointreward!=0);

        btnGetReward = Helper.GetGo(cloneGo, "background/btnGetTaskReward");
        // The listener is reassigned on every refill; since onClick is a single delegate field
        // this replaces the old one instead of stacking.
        UIEventListener.Get(btnGetReward).onClick = OnClickGetTaskReward;
        btnSpriteGetReward = btnGetReward.GetComponent<UISprite>();

        taskIcon = Helper.GetElement<UISprite>(cloneGo, "background/Sprite");


        //看完了直接领取奖励
        bool completeTask = questProcessInfo.process >= questInfo.val1;
        // A quest counts as complete when its progress has reached val1; the same test is used for
        // sorting, the button and the red dot.
        if (completeTask)
        {

            btnSpriteGetReward.spriteName = "bt_1_2";


            // The labelTitle variable is reused for several labels from here on; the row title was
            // already written above.
            labelTitle = Helper.GetElement<UILabel>(btnGetReward, "LabelGet");
            labelTitle.gameObject.SetActive(true);
            labelTitle = Helper.GetElement<UILabel>(btnGetReward, "LabelGoTo");
            labelTitle.gameObject.SetActive(false);
            taskIcon.spriteName = "bt_pic_mailtonglan1";
            // Any completed daily quest lights the daily dot for this refill.
            _dailyTaskRedDot = true;

        }
        else
        {
            // traceid is cast to the trace window enum; NULL means there is nowhere to send the
            // player, so the button is hidden.
            TraceWindowType windowType = (TraceWindowType)questInfo.traceid;
            if (windowType != TraceWindowType.NULL)
            {
                btnSpriteGetReward.spriteName = "bt_1_1";
                labelTitle = Helper.GetElement<UILabel>(btnGetReward, "LabelGet");
                labelTitle.gameObject.SetActive(false);
                labelTitle = Helper.GetElement<UILabel>(btnGetReward, "LabelGoTo");
                labelTitle.gameObject.SetActive(true);
            }
            else
            {
                btnSpriteGetReward.gameObject.SetActive(false);
            }

            taskIcon.spriteName = "bt_pic_mailtonglan3";
        }

        labelTitle = Helper.GetElement<UILabel>(cloneGo, "background/Progress/LabProgress");
        if (completeTask)
        {
            // A finished quest shows val1/val1 even if the server progress went past it, so 7 out
            // of 5 shows 5/5.
            labelTitle.text = questInfo.val1.ToString() + "/" + questInfo.val1.ToString();
        }
        else
        {
            // This quest shows a binary 0/1 or 1/1 instead of its real progress while it is not
            // complete.
            if(questInfo.id == 74001)
            {
                if (questProcessInfo.process > 0)
                {
                    labelTitle.text = "1/1";
                }
                else
                {
                    labelTitle.text = "0/1";
                }
            }
            else
            {
                labelTitle.text = questProcessInfo.process.ToString() + "/" + questInfo.val1.ToString();
            }

        }


        taskIcon = Helper.GetElement<UISprite>(cloneGo, "background/iconBg/icon");
        // The row icon sprite is looked up by the quest id as its name, so the atlas needs a
        // sprite with that id.
        taskIcon.spriteName = questInfo.id.ToString();
        taskIcon.MakePixelPerfect();
        taskIcon.transform.localScale = new Vector3(1.1f, 1.1f, 1f);
        // Fills the two reward slots, which use the currency amounts from the server record and
        // the item from quest data.
        FillQuestRewardInfo(questProcessInfo, cloneGo);
    }

    //任务UI里面的奖励
    private void FillQuestRewardInfo(QuestProcessInfo questInfo, GameObject cloneGo)
    {
        UISprite spritePoint;
        UISprite spriteCoin;
        UILabel labPoint;
        UILabel labCoin;
        UITexture texCoin;
        UITexture texPoint;
        spritePoint = Helper.GetElement<UISprite>(cloneGo, "background/reward1/Sprite");
        spriteCoin = Helper.GetElement<UISprite>(cloneGo, "background/reward2/Sprite");
        labPoint = Helper.GetElement<UILabel>(cloneGo, "background/reward1/Label_fen");
        labCoin = Helper.GetElement<UILabel>(cloneGo, "background/reward2/Label_fen");
        texCoin = Helper.GetElement<UITexture>(cloneGo, "background/reward2/texture");
        texPoint = Helper.GetElement<UITexture>(cloneGo, "background/reward1/texture");

        QuestInfo quest = Singleton<DataManager>.Instance._questDatas.GetUnit(questInfo.id);
        // Quest data holds separate male and female reward items; the window's gender flag picks
        // one.
        int itemCode = !isboy ? quest.femalecode : quest.malecode;
        Item item = ItemDataManager.Instance.GetItem(itemCode);
        Item items = null;
        // A fragment shows the preview of its target item, found through the fragment table, while
        // the count still comes from the quest's itemcnt.
        if (item.Type == (int)ItemType.FRAG)
        {
            var info = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(itemCode);
            items = ItemDataManager.Instance.GetItem(info.targetid);
        }
        int itemCount = quest.itemcnt;
        // Both sprites are reset to shown and both textures to hidden first, because a reused row
        // may still show the layout of the last quest it held.
        spriteCoin.gameObject.SetActive(true);
        spritePoint.gameObject.SetActive(true);
        texCoin.gameObject.SetActive(false);
        texPoint.gameObject.SetActive(false);
        if (questInfo.mcash != 0)
        {
            labPoint.text = questInfo.mcash.ToString();
            spritePoint.spriteName = "questGerm";
            spritePoint.MakePixelPerfect();
            spritePoint.transform.localScale = new Vector3(0.4f, 0.4f, 1f);

            if (questInfo.gcash != 0)
            {
                labCoin.text = questInfo.gcash.ToString();
                spriteCoin.spriteName = "questGold";
                spriteCoin.MakePixelPerfect();
                spriteCoin.transform.localScale = new Vector3(0.4f, 0.4f, 1f);
            }
            else if (questInfo.exp != 0)
            {
                labCoin.text = questInfo.exp.ToString();
                spriteCoin.spriteName = "questExp";
                spriteCoin.MakePixelPerfect();
                spriteCoin.transform.localScale = new Vector3(0.4f, 0.4f, 1f);
            }
            else if (questInfo.heart != 0)
            {
                labCoin.text = questInfo.heart.ToString();
                spriteCoin.spriteName = "questStrength";
                spriteCoin.MakePixelPerfect();
                spriteCoin.transform.localScale = new Vector3(0.4f, 0.4f, 1f);
            }
            else if (itemCount == 0)
            {
                labCoin.text = string.Empty;
                spriteCoin.gameObject.SetActive(false);
            }
            else
            {
                spriteCoin.gameObject.SetActive(false);
                texCoin.gameObject.SetActive(true);
                if (item.Type == (int)ItemType.FRAG)
                {
                    // Preview art is loaded from ShopPreview by the item's Avatar name, with a
                    // matching alpha texture from ShopPreviewAlpha applied through a
                    // UITextureAlpha that is added once per texture object and reused afterwards.
                    texCoin.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + items.Avatar + ".png"));

                    UITextureAlpha alpha = texCoin.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texCoin.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + items.Avatar + ".png")));
                }
                else
                {
                    texCoin.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
                    UITextureAlpha alpha = texCoin.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texCoin.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
                }

                texCoin.MakePixelPerfect();
                // In this branch only the special quest id keeps its pixel-perfect size; every
                // other item preview is shrunk to 0.35.
                if (quest.id != 74001)
                {
                    texCoin.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
                }
                labCoin.text = itemCount.ToString();
            }

        }
        else if (questInfo.gcash != 0)
        {
            // In this branch the gold sprite keeps its current size and scale, unlike the other
            // currency icons set in this method.
            labPoint.text = questInfo.gcash.ToString();
            spritePoint.spriteName = "questGold";

            if (questInfo.exp != 0)
            {
                labCoin.text = questInfo.exp.ToString();
                spriteCoin.spriteName = "questExp";
                spriteCoin.MakePixelPerfect();
                spriteCoin.transform.localScale = new Vector3(0.4f, 0.4f, 1f);
            }
            else if (questInfo.heart != 0)
            {
                labCoin.text = questInfo.heart.ToString();
                spriteCoin.spriteName = "questStrength";
                spriteCoin.MakePixelPerfect();
                spriteCoin.transform.localScale = new Vector3(0.4f, 0.4f, 1f);
            }
            else if (itemCount == 0)
            {
                labCoin.text = string.Empty;
                spriteCoin.gameObject.SetActive(false);
            }
            else
            {
                spriteCoin.gameObject.SetActive(false);
                texCoin.gameObject.SetActive(true);

                if (item.Type == (int)ItemType.FRAG)
                {
                    texCoin.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + items.Avatar + ".png"));
                    UITextureAlpha alpha = texCoin.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texCoin.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + items.Avatar + ".png")));
                }
                else
                {
                    texCoin.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
                    UITextureAlpha alpha = texCoin.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texCoin.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
                }


                labCoin.text = itemCount.ToString();
                texCoin.MakePixelPerfect();
                // The scale test compares the female and male codes with two fixed item codes; the
                // preview is shrunk to 0.35 unless the inner and outer conditions both fail.
                if (quest.femalecode != 700008 || quest.malecode != 700008)
                {
                    if (quest.femalecode != 700006 || quest.malecode != 700006)
                    {
                        texCoin.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
                    }

                }
            }
        }
        else if (questInfo.exp != 0)
        {
            labPoint.text = questInfo.exp.ToString();
            spritePoint.spriteName = "questExp";
            spritePoint.MakePixelPerfect();
            spritePoint.transform.localScale = new Vector3(0.4f, 0.4f, 1f);
            if (questInfo.heart != 0)
            {
                labCoin.text = questInfo.heart.ToString();
                spriteCoin.spriteName = "questStrength";
                spriteCoin.MakePixelPerfect();
                spriteCoin.transform.localScale = new Vector3(0.4f, 0.4f, 1f);
            }
            else if (itemCount == 0)
            {
                labCoin.text = string.Empty;
                spriteCoin.gameObject.SetActive(false);
            }
            else
            {
                spriteCoin.gameObject.SetActive(false);
                texCoin.gameObject.SetActive(true);

                if (item.Type == (int)ItemType.FRAG)
                {
                    texCoin.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + items.Avatar + ".png"));
                    UITextureAlpha alpha = texCoin.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texCoin.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + items.Avatar + ".png")));
                }
                else
                {
                    texCoin.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
                    UITextureAlpha alpha = texCoin.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texCoin.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
                }


                labCoin.text = itemCount.ToString();
                texCoin.MakePixelPerfect();
                if (quest.femalecode != 700008 || quest.malecode != 700008)
                {
                    if (quest.femalecode != 700006 || quest.malecode != 700006)
                    {
                        texCoin.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
                    }

                }
            }
        }
        else if (questInfo.heart != 0)
        {
            labPoint.text = questInfo.heart.ToString();
            spritePoint.spriteName = "questStrength";
            spritePoint.MakePixelPerfect();
            spritePoint.transform.localScale = new Vector3(0.4f, 0.4f, 1f);
            if (itemCount == 0)
            {
                labCoin.text = string.Empty;
                spriteCoin.gameObject.SetActive(false);
            }
            else
            {
                spriteCoin.gameObject.SetActive(false);
                texCoin.gameObject.SetActive(true);

                if (item.Type == (int)ItemType.FRAG)
                {
                    texCoin.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + items.Avatar + ".png"));
                    UITextureAlpha alpha = texCoin.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texCoin.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + items.Avatar + ".png")));
                }
                else
                {
                    texCoin.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
                    UITextureAlpha alpha = texCoin.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texCoin.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
                }


                labCoin.text = itemCount.ToString();
                texCoin.MakePixelPerfect();
                if (quest.femalecode != 700008 || quest.malecode != 700008)
                {
                    if (quest.femalecode != 700006 || quest.malecode != 700006)
                    {
                        texCoin.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
                    }

                }
            }
        }
        else
        {
            // No currency at all: slot two is always hidden, and slot one shows the item, or
            // nothing when itemcnt is zero.
            spriteCoin.gameObject.SetActive(false);
            labCoin.text = string.Empty;
            if (itemCount == 0)
            {
                labPoint.text = string.Empty;
                spritePoint.gameObject.SetActive(false);
            }
            else
            {
                spritePoint.gameObject.SetActive(false);
                texPoint.gameObject.SetActive(true);
                if (item.Type == (int)ItemType.FRAG)
                {
                    texPoint.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + items.Avatar + ".png"));
                    UITextureAlpha alpha = texPoint.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texPoint.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + items.Avatar + ".png")));
                }
                else
                {
                    texPoint.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
                    UITextureAlpha alpha = texPoint.gameObject.GetComponent<UITextureAlpha>();
                    if (alpha == null)
                    {
                        alpha = texPoint.gameObject.AddComponent<UITextureAlpha>();
                    }
                    alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
                }

                labPoint.text = itemCount.ToString();
                texPoint.MakePixelPerfect();
                if (quest.femalecode != 700008 || quest.malecode != 700008)
                {
                    if (quest.femalecode != 700006 || quest.malecode != 700006)
                    {
                        texPoint.transform.localScale = new Vector3(0.35f, 0.35f, 1f);
                    }

                }
            }
        }
    }
    /// <summary>
    /// Draws the four chests from hasGotPointLst and curPoint and sets the bar; OnGetPointRewardRes
    /// also calls it after a claim, so it must not rely on the rows being rebuilt.
    /// </summary>
    private void FillQuestProgress()
    {
        UISprite libaoGo1 = Helper.GetElement<UISprite>(pointGo1, "libaoSpr");
        UISprite libaoGo2 = Helper.GetElement<UISprite>(pointGo2, "libaoSpr");
        UISprite libaoGo3 = Helper.GetElement<UISprite>(pointGo3, "libaoSpr");
        UISprite libaoGo4 = Helper.GetElement<UISprite>(pointGo4, "libaoSpr");

        // Thresholds are read back from the object names set in InitElement, and the server's
        // claimed list is checked against them.
        _hasGot1 = hasGotPointLst.Contains(int.Parse(pointGo1.name));
        _hasGot2 = hasGotPointLst.Contains(int.Parse(pointGo2.name));
        _hasGot3 = hasGotPointLst.Contains(int.Parse(pointGo3.name));
        _hasGot4 = hasGotPointLst.Contains(int.Parse(pointGo4.name));

        // A chest can be claimed once curPoint reaches its threshold; with thresholds 20/40/60/80
        // and 45 points, the first two are claimable.
        _canGet1 = curPoint >= pointOne;
        _canGet2 = curPoint >= pointTwo;
        _canGet3 = curPoint >= pointThree;
        _canGet4 = curPoint >= pointFour;

        // Only a chest that is claimable and not yet claimed lights the dot; claimed chests never
        // do.
        if (!_hasGot1 && _canGet1 || !_hasGot2 && _canGet2 || !_hasGot3 && _canGet3 || !_hasGot4 && _canGet4)
        {
            _dailyTaskRedDot = true;
        }

        // Each chest sprite is shown again first, because the claimable branch below hides it so
        // the effect can take its place.
        libaoGo1.gameObject.SetActive(true);
        if (_hasGot1)
        {
            libaoGo1.spriteName = "pic_richang_libao1_2";
            effect1.HideEffect();
            // Opened and closed chest sprites differ in size, so each opened sprite gets its own y
            // offset while every closed sprite sits at 8.
            libaoGo1.transform.localPosition = new Vector3(libaoGo1.transform.localPosition.x, 22);
        }
        else
        {
            libaoGo1.spriteName = "pic_richang_libao1";

            if (_canGet1)
            {
                libaoGo1.gameObject.SetActive(false);

                effect1.ShowEffect();
            }
            libaoGo1.transform.localPosition = new Vector3(libaoGo1.transform.localPosition.x, 8);
        }

        libaoGo2.gameObject.SetActive(true);
        if (_hasGot2)
        {
            effect2.HideEffect();
            libaoGo2.spriteName = "pic_richang_libao2_2";
            libaoGo2.transform.localPosition = new Vector3(libaoGo2.transform.localPosition.x, 13);
        }
        else
        {
            libaoGo2.spriteName = "pic_richang_libao2";
            if (_canGet2)
            {
                libaoGo2.gameObject.SetActive(false);
                effect2.ShowEffect();
            }

            libaoGo2.transform.localPosition = new Vector3(libaoGo2.transform.localPosition.x, 8);
        }

        libaoGo3.gameObject.SetActive(true);
        if (_hasGot3)
        {
            effect3.HideEffect();
            libaoGo3.spriteName = "pic_richang_libao3_2";
            libaoGo3.transform.localPosition = new Vector3(libaoGo3.transform.localPosition.x, 17.2f);
        }
        else
        {
            libaoGo3.spriteName = "pic_richang_libao3";
            if (_canGet3)
            {
                libaoGo3.gameObject.SetActive(false);
                effect3.ShowEffect();
            }
            libaoGo3.transform.localPosition = new Vector3(libaoGo3.transform.localPosition.x, 8);
        }

        libaoGo4.gameObject.SetActive(true);
        if (_hasGot4)
        {
            effect4.HideEffect();
            libaoGo4.spriteName = "pic_richang_libao4_2";
            libaoGo4.transform.localPosition = new Vector3(libaoGo4.transform.localPosition.x, 23.6f);
        }
        else
        {
            libaoGo4.spriteName = "pic_richang_libao4";

            if (_canGet4)
            {
                libaoGo4.gameObject.SetActive(false);
                effect4.ShowEffect();
            }
            libaoGo4.transform.localPosition = new Vector3(libaoGo4.transform.localPosition.x, 8);
        }

        // The bar is scaled against the last threshold and capped at 1; with pointFour 80 and 60
        // points it reads 0.75.
        if (curPoint >= pointFour)
        {
            pointeSlider.value = 1;
        }
        else
        {
            pointeSlider.value = ((float)curPoint) / pointFour;
        }

        // Chest clicks are rebound on every redraw; onClick is a single delegate, so this replaces
        // instead of stacks.
        UIEventListener.Get(pointGo1).onClick = OnGetPoint1Click;
        UIEventListener.Get(pointGo2).onClick = OnGetPoint2Click;
        UIEventListener.Get(pointGo3).onClick = OnGetPoint3Click;
        UIEventListener.Get(pointGo4).onClick = OnGetPoint4Click;
    }

    //按照推荐的任务顺序排序
    private int SortByProgress(QuestProcessInfo _left, QuestProcessInfo _right)
    {
        QuestInfo leftInfo;
        QuestInfo rightInfo;

        bool leftComplete = false;
        bool rightComplete = false;
        leftInfo = Singleton<DataManager>.Instance._questDatas.GetUnit(_left.id);
        rightInfo = Singleton<DataManager>.Instance._questDatas.GetUnit(_right.id);
        leftComplete = _left.process >= leftInfo.val1;
        rightComplete = _right.process >= rightInfo.val1;

        int leftProgress = leftComplete ? (1 << 28) : (17825792 - leftInfo.id);
        int rightProgress = rightComplete ? (1 << 28) : (17825792 - rightInfo.id);
        if (leftProgress > rightProgress)
        {
            return -1;
        }
        else if (leftProgress < rightProgress)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Linear search of the current questList by id; returns null when no record has that id.
    /// </summary>
    private QuestProcessInfo GetTaskById(int _id)
    {
        QuestProcessInfo info = null;
        for (int i = 0; i < questList.Count; ++i)
        {
            if (_id == questList[i].id)
            {
                info = questList[i];
                break;
            }
        }
        return info;
    }
    /// <summary>
    /// Quest id of the last task reward claim, parsed from the clicked row's name.
    /// </summary>
    private int questId;
    /// <summary>
    /// Chest thresholds from global config, in slot order.
    /// </summary>
    private int pointOne, pointTwo, pointThree, pointFour;
    /// <summary>
    /// Activity points from the last quest info response; it is compared against the thresholds.
    /// </summary>
    private int curPoint;
    /// <summary>
    /// Gift id of the chest most recently clicked; the reward response reads it to show the gift
    /// and then zeroes it.
    /// </summary>
    private int curPointRewardId;
    private EffectTarget effect1;
    private EffectTarget effect2;
    private EffectTarget effect3;
    private EffectTarget effect4;
    /// <summary>
    /// Per-chest claimed flags, refreshed in FillQuestProgress; a click on a claimed chest does
    /// nothing.
    /// </summary>
    private bool _hasGot1;
    private bool _hasGot2;
    private bool _hasGot3;
    private bool _hasGot4;
    /// <summary>
    /// Per-chest claimable flags; a click on an unclaimable chest only previews the gift.
    /// </summary>
    private bool _canGet1;
    private bool _canGet2;
    private bool _canGet3;
    private bool _canGet4;
    /// <summary>
    /// Gender flag read inside InitElement; the growth tab uses it for reward ids and for the pet
    /// list.
    /// </summary>
    private bool _isBoy;
    /// <summary>
    /// Thresholds already claimed today, taken from the server packet; a successful chest claim
    /// appends to this same list.
    /// </summary>
    private List<int> hasGotPointLst;
    private List<GameObject> m_TaskGoLst;
    private List<QuestProcessInfo> questList;
    /// <summary>
    /// Task type of the growth task on show; growth list rebuilds reselect a task of this type, and
    /// the daily toggle sets it to None.
    /// </summary>
    private int curGrowthType;
    private bool waitMsg;
    //积分条上的四个按钮
    private void OnGetPoint1Click(GameObject go)
    {
        // A claimed chest ignores clicks, so neither preview nor request happens.
        if (_hasGot1)
        {
            return;
        }
        // The gift id is chosen before the claimable check, so both the preview and the reward
        // response see the right gift for this gender.
        if (isboy)
        {
            curPointRewardId = 300019;
        }
        else
        {
            curPointRewardId = 350019;
        }

        // Below the threshold the click only previews the gift contents.
        if (!_canGet1)
        {
            PreviewPointReward(curPointRewardId);
            return;
        }
        // The claimed threshold is stored first because the response appends curGotPoint to
        // hasGotPointLst.
        curGotPoint = pointOne;
        RequestJiFenReward(GlobalConfigEnum.REWARD_POINT1);
    }
    private void OnGetPoint2Click(GameObject go)
    {
        if (_hasGot2)
        {
            return;
        }
        if (isboy)
        {
            curPointRewardId = 300020;
        }
        else
        {
            curPointRewardId = 350020;
        }

        if (!_canGet2)
        {
            PreviewPointReward(curPointRewardId);
            return;
        }
        curGotPoint = pointTwo;
        RequestJiFenReward(GlobalConfigEnum.REWARD_POINT2);
    }
    private void OnGetPoint3Click(GameObject go)
    {
        if (_hasGot3)
        {
            return;
        }
        if (isboy)
        {
            curPointRewardId = 300021;
        }
        else
        {
            curPointRewardId = 350021;
        }

        if (!_canGet3)
        {
            PreviewPointReward(curPointRewardId);
            return;
        }
        curGotPoint = pointThree;
        RequestJiFenReward(GlobalConfigEnum.REWARD_POINT3);
    }
    private void OnGetPoint4Click(GameObject go)
    {
        if (_hasGot4)
        {
            return;
        }
        if (isboy)
        {
            curPointRewardId = 300022;
        }
        else
        {
            curPointRewardId = 350022;
        }

        if (!_canGet4)
        {
            PreviewPointReward(curPointRewardId);
            return;
        }
        curGotPoint = pointFour;
        RequestJiFenReward(GlobalConfigEnum.REWARD_POINT4);
    }

    /// <summary>
    /// Pairs itemcode and itemcnt from the gift entry by index into bag entries and opens the
    /// generic reward window titled with language entry 9087; the two lists are read as parallel,
    /// so they must be the same length.
    /// </summary>
    private void PreviewPointReward(int giftId)
    {
        List<int> itemCodes;
        List<int> itemCnts;
        List<BagData> rewardItemLst = new List<BagData>();
        itemCodes = Singleton<DataManager>.Instance._giftDatas.GetUnit(giftId).itemcode;
        itemCnts = Singleton<DataManager>.Instance._giftDatas.GetUnit(giftId).itemcnt;
        for (int i = 0; i < itemCodes.Count; ++i)
        {
            rewardItemLst.Add(new BagData(itemCodes[i], (uint)itemCnts[i]));
        }
        UIManager.OpenWindow("RewardWindow", Helper.GetLanguage(9087), string.Empty, string.Empty, rewardItemLst);
    }

    //领取任务奖励按钮
    private void OnClickGetTaskReward(GameObject go)
    {
        // The button sits at row/background/btnGetTaskReward, so two parents up is the row, named
        // after the quest id in FillQuestInfo.
        questId = int.Parse(go.transform.parent.parent.name);
        QuestProcessInfo questInfo = GetTaskById(questId);
        QuestInfo quest = Singleton<DataManager>.Instance._questDatas.GetUnit(questId);
        // An incomplete quest sends the player to its trace window, while a complete one sends the
        // claim request.
        bool complete = questInfo.process >= quest.val1;
        if (!complete)
        {
            int windowType = quest.traceid;
            Helper.OpenTraceWindowById(windowType, delegate ()
            {
            });
        }
        else
        {
            RequestQuestReward(questId);
        }

    }
    private void OnClickCloseTaskUI(GameObject go)
    {
        // Clears only the list; the pooled row objects stay in the grid and are not destroyed
        // here.
        if(m_TaskGoLst!=null)
        m_TaskGoLst.Clear();

        TopUI.Instance.HideTip();
        UIManager.ReturnOpenWindow();
        // The next opening starts on the growth tab.
        selectGrowth = true;
    }

    private void OnChatTask(object[] pars)
    {
        RequestQuestInfoList();
    }
    /// <summary>
    /// Rebuilds the daily tab from a full server snapshot: quest records, current points and
    /// claimed thresholds.
    /// </summary>
    private void onGetQuestInfoRes(MemoryStream ms)
    {
        // The stream is rewound before protobuf deserialization so reading starts at the packet
        // body whatever position the dispatcher left.
        ms.Position = 0;
        CS_PacketQuestInfoRes res = Serializer.Deserialize<CS_PacketQuestInfoRes>(ms);

        questList = res.process_info;
        labCurPoint.text = res.activitypoint.ToString();
        curPoint = res.activitypoint;
        hasGotPointLst = res.gotactivitypoint;
        FillQuestInfo();
    }

    private void OnGetQuesetRewardRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketQuestGetRes res = Serializer.Deserialize<CS_PacketQuestGetRes>(ms);
        // On success the list is requested again instead of patched, so the claimed quest's new
        // state comes from the server.
        if (Helper.CheckServerErrorCode(res.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9181), 0.5f);
            RequestQuestInfoList();
        }
    }
    //点领取奖励时记录下积分，在成功收到奖励时更新用
    private int curGotPoint;


    //向服务器请求任务列表信息  
    private void RequestQuestInfoList()
    {
        CS_PacketQuestInfoReq req = new CS_PacketQuestInfoReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_INFO;
        Client.Instance._tcpClient.Channel.Send(req);
    }
    //向服务器请求领取奖励  
    private void RequestQuestReward(int _id)
    {
        CS_PacketQuestGetReq req = new CS_PacketQuestGetReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_GET;
        req.questid = _id;
        Client.Instance._tcpClient.Channel.Send(req);
    }
    private void RequestJiFenReward(GlobalConfigEnum point)
    {
        // Only one chest claim may be in flight. waitMsg is cleared when the response arrives,
        // whether it reports success or an error.
        if (waitMsg)
        {
            return;
        }
        CS_PacketPointRewardGetReq req = new CS_PacketPointRewardGetReq();
        req.id1 = PacketID.QUEST_PROTOCOL;
        req.id2 = PacketID2.QUEST_ACTIVITY_POINT_GET;
        req.point = point;
        Client.Instance._tcpClient.Channel.Send(req);
        waitMsg = true;
    }
    /// <summary>
    /// Clears waitMsg before checking the result, so a failed claim still lets the player try
    /// again.
    /// </summary>
    private void OnGetPointRewardRes(MemoryStream ms)
    {
        CS_PacketPointRewardGetRes res = Serializer.Deserialize<CS_PacketPointRewardGetRes>(ms);
        waitMsg = false;
        if (Helper.CheckServerErrorCode(res.res))
        {
            // Reports the gift items, then shows them, using the gift id stored at click time; it
            // must still be set here, which is why it is zeroed only afterwards.
            AliCollection.gainItems(Helper.GetLanguage(9088), Singleton<DataManager>.Instance._giftDatas.GetUnit(curPointRewardId).itemcode, Singleton<DataManager>.Instance._giftDatas.GetUnit(curPointRewardId).itemcnt);
            ShowGetPointReward(curPointRewardId);
            curPointRewardId = 0;
            // The claim is recorded locally instead of requesting the list again, so the redraw
            // below marks this chest as opened.
            hasGotPointLst.Add(curGotPoint);
            // Recomputed from scratch: FillQuestProgress sets it for chests still claimable, and
            // the loop below adds completed quests.
            _dailyTaskRedDot = false;
            FillQuestProgress();
            // Unlike FillQuestInfo, this check runs over every quest in the list, daily or not.
            for (int i = 0; i < questList.Count; ++i)
            {
                QuestInfo quest = Singleton<DataManager>.Instance._questDatas.GetUnit(questList[i].id);
                if (questList[i].process >= quest.val1)
                {
                    _dailyTaskRedDot = true;
                }
            }

            dailyBgRedDot.SetActive(_dailyTaskRedDot);
            dailyCKRedDot.SetActive(_dailyTaskRedDot);

            if (!_dailyTaskRedDot)
            {
                Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_QUEST);
            }
        }
    }
    /// <summary>
    /// Shows the gift's items in the common reward window after a successful chest claim.
    /// </summary>
    private void ShowGetPointReward(int giftId)
    {
        List<int> itemCodes;
        List<int> itemCnts;
        itemCodes = Singleton<DataManager>.Instance._giftDatas.GetUnit(giftId).itemcode;
        itemCnts = Singleton<DataManager>.Instance._giftDatas.GetUnit(giftId).itemcnt;
        UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), itemCodes, itemCnts);
    }





    //----------------------------------------------个人成长任务--------------------------------
    private UIToggle dailyTaskTog;
    private UIToggle growthTaskTog;

    /// <summary>
    /// Growth task ids and their progress as two index-aligned lists from the server; progress is
    /// found by the id's index, so any reordering must move both lists together.
    /// </summary>
    private List<int> GrowthTaskLst;
    private List<int> GrowthTaskProgress;
    private GrowTaskInfo curGrowthTask;
    private int curGrowthTaskId;
    /// <summary>
    /// Not read anywhere in this class.
    /// </summary>
    private int preGrowthTaskId;
    private UIPanel growthBoardPanel;

    /// <summary>
    /// Pool of growth type toggles; extras beyond the current list are hidden, not destroyed.
    /// </summary>
    private List<GameObject> TypeGos;

    /// <summary>
    /// True until the first growth info response; that first response only builds the toggles and
    /// skips the explicit reselect done on later responses.
    /// </summary>
    private bool _onlyonce;

    /// <summary>
    /// Set by FillTypeInfo for any task whose progress has reached its goal; reset at the start of
    /// each growth info response.
    /// </summary>
    private bool _growTaskRedDot = false;
    
    /// <summary>
    /// Rebuilds the growth toggle list from GrowthTaskLst, then shows the task whose type matches
    /// curGrowthType, or switches on the first toggle when none matches; an empty list leaves the
    /// board as it was.
    /// </summary>
    private void FillGrowthTaskTypeLst()
    {
        if (GrowthTaskLst.Count == 0)
        {
            return;
        }
        bool initToggle = false;
        GameObject toggleGo = null;
        UIGrid grid = Helper.GetElement<UIGrid>(growthTaskBoardGo, "LeftDragablePanel/Grid");
        GameObject oriToggleGo = Helper.GetGo(growthTaskBoardGo, "LeftDragablePanel/Grid/Toggle");
        // Scrolls the clipped panel back to the top by moving its position by the clip offset and
        // zeroing the offset, which keeps the content in place while the view is reset.
        growthBoardPanel.transform.localPosition = new Vector3(growthBoardPanel.transform.localPosition.x, growthBoardPanel.transform.localPosition.y + growthBoardPanel.clipOffset.y, growthBoardPanel.transform.localPosition.z);
        growthBoardPanel.clipOffset = new Vector2(0, 0);
        int i = 0;
        bool hasCurTask = false;
        GrowTaskInfo curTask = null;
        for (; i < GrowthTaskLst.Count; ++i)
        {
            if (i >= TypeGos.Count)
            {
                toggleGo = PrefabManager.Instantiate(oriToggleGo, grid.transform);
                TypeGos.Add(toggleGo);
                initToggle = true;
            }
            else
            {
                toggleGo = TypeGos[i];
                initToggle = false;
            }
            toggleGo.SetActive(true);
            // The toggle name is the task id; OnSwitchType parses it when the toggle turns on.
            toggleGo.name = GrowthTaskLst[i].ToString();
            GrowTaskInfo info = GetGrowthInfoById(GrowthTaskLst[i]);
            FillTypeInfo(toggleGo, info, GrowthTaskLst[i], initToggle);
            // When several tasks share the type, the last one in the list wins.
            if (info.tasktype == curGrowthType)
            {
                hasCurTask = true;
                curTask = info;
            }
        }
        for (int j = i; j < TypeGos.Count; ++j)
        {
            TypeGos[j].SetActive(false);
        }
        grid.Reposition();
        growthBoardPanel.GetComponent<UIScrollView>().ResetPosition();
        if (hasCurTask)
        {
            FillCurGrowthTaskInfo(curTask.id);
        }
        else
        {
            // Turning the first toggle on lets the OnSwitchType handler attached in FillTypeInfo
            // pick that task; this needs at least one toggle, which the empty-list return above
            // guarantees.
            var tempTog = TypeGos[0].GetComponent<UIToggle>();
            tempTog.value = true;
        }
    }

    /// <summary>
    /// Writes the title to both toggle states and lights the toggle's dots when progress has
    /// reached the goal; a goal of 10 with progress 10 counts as complete.
    /// </summary>
    private void FillTypeInfo(GameObject go, GrowTaskInfo taskInfo, int taskId, bool init)
    {
        UILabel typeLab1;
        UILabel typeLab2;
        UIToggle typeTog;
        GameObject redGo1;
        GameObject redGo2;
        bool red = false;
        typeLab1 = Helper.GetElement<UILabel>(go, "Background/Label");
        typeTog = go.GetComponent<UIToggle>();
        typeLab2 = Helper.GetElement<UILabel>(go, "Checkmark/Label_fen");

        redGo1 = Helper.GetGo(go,"Background/RedDot");
        redGo2 = Helper.GetGo(go, "Checkmark/RedDot");

        typeLab2.text = taskInfo.title;
        typeLab1.text = taskInfo.title;

        // Progress is taken by the id's index in GrowthTaskLst, so with duplicate ids the first
        // match is used.
        int curXp = GrowthTaskProgress[GrowthTaskLst.IndexOf(taskId)];
        red = curXp >= taskInfo.goal;

        redGo1.SetActive(red);
        redGo2.SetActive(red);
        // The switch handler is added on every refill of this pooled toggle.
        EventDelegate.Add(typeTog.onChange, OnSwitchType);

        if (red)
        {
            _growTaskRedDot = true;
        }
    }

    /// <summary>
    /// Fills the growth detail panel for one task: description, progress against goal, a claim or
    /// go-to button, and two reward previews chosen by gender.
    /// </summary>
    private void FillCurGrowthTaskInfo(int taskId)
    {
        UILabel growthDescLab;
        UILabel taskTargetLab;
        UIButton btnGotBtn;
        UIButton btnGoToBtn;
        UITexture reward1Tex;
        UITexture reward2Tex;
        UILabel reward1Lab;
        UILabel reward2Lab;
        bool completed = false;

        growthDescLab = Helper.GetElement<UILabel>(growthTaskBoardGo, "GrowthTasks/Dance/LabDesc");
        taskTargetLab = Helper.GetElement<UILabel>(growthTaskBoardGo, "GrowthTasks/Dance/LabTarget");
        btnGotBtn = Helper.GetElement<UIButton>(growthTaskBoardGo, "GrowthTasks/Dance/btnGot");
        btnGoToBtn = Helper.GetElement<UIButton>(growthTaskBoardGo, "GrowthTasks/Dance/btnGoto");
        reward1Tex = Helper.GetElement<UITexture>(rewardGo1, "Texture");
        reward2Tex = Helper.GetElement<UITexture>(rewardGo2, "Texture");
        reward1Lab = Helper.GetElement<UILabel>(rewardGo1, "Label");
        reward2Lab = Helper.GetElement<UILabel>(rewardGo2, "Label");

        int curXp = GrowthTaskProgress[GrowthTaskLst.IndexOf(taskId)];
        GrowTaskInfo _curTask = GetGrowthInfoById(taskId);
        growthDescLab.text = _curTask.content;
        taskTargetLab.text = curXp + "/" + _curTask.goal;
        // Complete means progress has reached the goal; this decides which of the two buttons
        // shows.
        completed = curXp >= _curTask.goal;
        Item item1;
        Item item2;
        if (_isBoy)
        {
            item1 = ItemDataManager.Instance.GetItem(_curTask.maleid);
            item2 = ItemDataManager.Instance.GetItem(_curTask.maleid2);
            // Reward reports are pushed under two fixed keys; OnGetGrowthTaskRewardRes pops the
            // same keys after a successful claim, so the most recently shown task's reward is what
            // gets reported.
            Singleton<AliCollection>.Instance.Push("chengzhangtask", () => AliCollection.gainItems(Helper.GetLanguage(9089), _curTask.maleid, _curTask.itemcnt));
            Singleton<AliCollection>.Instance.Push("chengzhangtask1", () => AliCollection.gainItems(Helper.GetLanguage(9089), _curTask.maleid2, _curTask.itemcnt2));
        }
        else
        {
            item1 = ItemDataManager.Instance.GetItem(_curTask.femaleid);
            item2 = ItemDataManager.Instance.GetItem(_curTask.femaleid2);
            Singleton<AliCollection>.Instance.Push("chengzhangtask", () => AliCollection.gainItems(Helper.GetLanguage(9089), _curTask.femaleid, _curTask.itemcnt));
            Singleton<AliCollection>.Instance.Push("chengzhangtask1", () => AliCollection.gainItems(Helper.GetLanguage(9089), _curTask.femaleid2, _curTask.itemcnt2));
        }
        // A reward slot whose item resolves to ID 0 is hidden.
        rewardGo1.SetActive(item1.ID != 0);
        rewardGo2.SetActive(item2.ID != 0);
        btnGotBtn.gameObject.SetActive(completed);
        btnGoToBtn.gameObject.SetActive(!completed);
        reward1Tex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + (item1.Avatar) + ".png"));
        reward1Tex.MakePixelPerfect();
        UITextureAlpha alpha = reward1Tex.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
        {
            alpha = reward1Tex.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item1.Avatar + ".png")));
        reward1Tex.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
        // This text is replaced by the bag-type branch further down.
        reward1Lab.text = Helper.GetItemNumStr(item1, _curTask.itemcnt);

        reward2Tex.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/"+(item2.Avatar)+".png"));
        reward2Tex.MakePixelPerfect();
        UITextureAlpha alpha1 = reward2Tex.gameObject.GetComponent<UITextureAlpha>();
        if (alpha1 == null)
        {
            alpha1 = reward2Tex.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha1.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item2.Avatar + ".png")));
        reward2Tex.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
        reward2Lab.text = Helper.GetItemNumStr(item2, _curTask.itemcnt2);
        
        // Consumable items show a bare count; for other items a count of -1 shows language entry
        // 123 instead of a number, and any other count is followed by the suffix from language
        // entry 4113.
        if(item1.BagType == (uint)BagType.Expend)
        {
            reward1Lab.text = _curTask.itemcnt.ToString();
        }
        else
        {
            if (_curTask.itemcnt == -1)
            {
                reward1Lab.text = Helper.GetLanguage(123);
            }
            else
            {
                reward1Lab.text = _curTask.itemcnt + Helper.GetLanguage(4113);
            }
        }
        if (item2.BagType == (uint)BagType.Expend)
        {
            reward2Lab.text = _curTask.itemcnt2.ToString();
        }
        else
        {
            if (_curTask.itemcnt2 == -1)
            {
                reward2Lab.text = Helper.GetLanguage(123);
            }
            else
            {
                reward2Lab.text = _curTask.itemcnt2 + Helper.GetLanguage(4113);
            }
        }

        // The button handlers are added on every fill.
        EventDelegate.Add(btnGoToBtn.onClick, OnClickGotoBtn);
        EventDelegate.Add(btnGotBtn.onClick, OnClickGetBtn);
        // Slot names carry the item ids, so the tip handlers can find the item from the clicked
        // object.
        rewardGo1.name = item1.ID.ToString();
        rewardGo2.name = item2.ID.ToString();
        UIEventListener.Get(rewardGo1).onClick = OnShowTips1;
        UIEventListener.Get(rewardGo2).onClick = OnShowTips2;
    }

    /// <summary>
    /// Opens the item through OpenRoleDressing, with a callback that opens the centered item tip
    /// using the item's name and tip.
    /// </summary>
    private void OnShowTips1(GameObject go)
    {
        Item _item = ItemDataManager.Instance.GetItem(int.Parse(go.name));
        Helper.OpenRoleDressing(_item, () =>
        {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null);
        });        
    }

    private void OnShowTips2(GameObject go)
    {
        Item _item = ItemDataManager.Instance.GetItem(int.Parse(go.name));
        Helper.OpenRoleDressing(_item, () =>
        {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), _item.Name, _item.Tip, false, null);
        });        
    }

    /// <summary>
    /// Scans every growth task entry for the id and returns the first match, or null when none is
    /// found.
    /// </summary>
    private GrowTaskInfo GetGrowthInfoById(int taskId)
    {
        GrowTaskInfo info = null;

        foreach (var item in Singleton<DataManager>.Instance._growTaskDatas.GetUnits().Values)
        {
            if (taskId == item.id)
            {
                info = item;
                break;
            }
        }
        return info;
    }
    /// <summary>
    /// UIToggle.current is the toggle raising onChange; only the one turning on is handled, so the
    /// toggle turning off in the same switch is ignored.
    /// </summary>
    private void OnSwitchType()
    {
        if (UIToggle.current.value)
        {
            curGrowthTaskId = int.Parse(UIToggle.current.gameObject.name);
            curGrowthTask = GetGrowthInfoById(curGrowthTaskId);
            curGrowthType = curGrowthTask.tasktype;
            FillCurGrowthTaskInfo(curGrowthTaskId);
        }
    }


    //有的类型需要点击跳转按钮
    private void OnClickGotoBtn()
    {
        // The task's trace window gets the song id, mode and difficulty; its callback pops the
        // open-window stack.
        int windowType = curGrowthTask.traceid;
        int param1 = curGrowthTask.songid;
        int param2 = curGrowthTask.songmode;
        int param3 = curGrowthTask.songdiff;
        Helper.OpenTraceWindowById(windowType, param1, param2, param3, delegate ()
        {
            UIManager.PopOpenWindowStack();
        });
    }
    //有的类型只需要点击按钮转换成已获得即可 
    private void OnClickGetBtn()
    {
        // Claims the task currently shown; the result arrives in OnGetGrowthTaskRewardRes.
        CS_PacketGrowTaskGetReq req = new CS_PacketGrowTaskGetReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_GROWTASK_GET;
        req.taskid = curGrowthTaskId;
        Client.Instance._tcpClient.Channel.Send(req);
    }
    private void OnGetGrowthTaskRewardRes(MemoryStream ms)
    {
        CS_PacketGrowTaskGetRes res = Serializer.Deserialize<CS_PacketGrowTaskGetRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            // This one task id also triggers a pet info request.
            if (res.taskid == 70001)
            {
                PetManager.Instance.petInfoReq();
            }
            // The growth list is requested again, and its response rebuilds the toggles and
            // reselects the current type.
            RequestGrowthTaskInfo();
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f);
            Singleton<AliCollection>.Instance.Pop("chengzhangtask");
            Singleton<AliCollection>.Instance.Pop("chengzhangtask1");
            List<int> petIDLst = new List<int>();
            List<int> petCge = new List<int>();
            // Reads the task through curGrowthTaskId at response time, so it reflects whatever
            // task is selected when the response arrives.
            GrowTaskInfo _curTask = GetGrowthInfoById(curGrowthTaskId);
            if (_isBoy)
            {
                petIDLst.Add(_curTask.maleid);
                petIDLst.Add(_curTask.maleid2);
            }
            else
            {
                petIDLst.Add(_curTask.femaleid);
                petIDLst.Add(_curTask.femaleid2);
            }
            // Counts are paired by index with the two reward ids above before being passed to
            // openPetResolve.
            petCge.Add(_curTask.itemcnt);
            petCge.Add(_curTask.itemcnt2);
            PetManager.Instance.openPetResolve(petIDLst, petCge);
        }
    }

    //请求个人成长任务信息 
    private void RequestGrowthTaskInfo()
    {
        CS_PacketGrowTaskInfoReq req = new CS_PacketGrowTaskInfoReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_GROWTASK_INFO;
        Client.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Rebuilds the growth tab from the server's parallel id and progress lists and updates the
    /// growth dots.
    /// </summary>
    private void onGetGrowthInfoRes(MemoryStream ms)
    {
        _growTaskRedDot = false;

        ms.Position = 0;
        CS_PacketGrowTaskInfoRes res = Serializer.Deserialize<CS_PacketGrowTaskInfoRes>(ms);
        GrowthTaskLst = res.taskid;
        GrowthTaskProgress = res.process;

        if (GrowthTaskLst.Count != 0)
        {
            int index = -1;
            bool hasRank = false;

            for (int i = 0; i < GrowthTaskLst.Count; i++)
            {
                GrowTaskInfo _curTask = GetGrowthInfoById(GrowthTaskLst[i]);
                // The first task of type Rank is moved to the front; the same index is moved in
                // the progress list so both stay aligned. With ids [5, 9, 7] and Rank at index 2,
                // the ids become [7, 5, 9].
                if (_curTask.tasktype == (int)GrowthTaskType.Rank)
                {
                    hasRank = true;
                    index = i;
                    break;
                }
            }
            if (hasRank)
            {
                int id = GrowthTaskLst[index];
                GrowthTaskLst.RemoveAt(index);
                GrowthTaskLst.Insert(0, id);
                id = GrowthTaskProgress[index];
                GrowthTaskProgress.RemoveAt(index);
                GrowthTaskProgress.Insert(0, id);
            }

            // This can already fill the detail panel when a task of curGrowthType is present.
            FillGrowthTaskTypeLst();

            if (_onlyonce)
            {
                _onlyonce = false;
            }
            else
            {
                // Selects the first task of the current type, or the first task when none has it,
                // and refills the panel; curGrowthTask is kept for the go-to button.
                bool hasCurrentType = false;
                int curIndex = 0;
                for (int i = 0; i < GrowthTaskLst.Count; i++)
                {
                    GrowTaskInfo _curTask = GetGrowthInfoById(GrowthTaskLst[i]);
                    if (_curTask.tasktype == curGrowthType)
                    {
                        curIndex = i;
                        hasCurrentType = true;
                        break;
                    }
                }
                if (hasCurrentType)
                {
                    curGrowthTaskId = GrowthTaskLst[curIndex];
                }
                else
                {
                    curGrowthTaskId = GrowthTaskLst[0];
                }
                curGrowthTask = GetGrowthInfoById(curGrowthTaskId);
                if (curGrowthTask != null)
                {
                    curGrowthType = curGrowthTask.tasktype;
                    FillCurGrowthTaskInfo(curGrowthTaskId);
                }
            }
        }

        // The growth dots and the global dot follow the flag that FillTypeInfo set during this
        // rebuild.
        growthBgRedDot.SetActive(_growTaskRedDot);
        growthCKRedDot.SetActive(_growTaskRedDot);
        if (!_growTaskRedDot)
        {
            Singleton<RedDotManager>.Instance.HideRedDot(REDPOINT.REDPOINT_GROWTASK);
        }
    }
    /// <summary>
    /// Only the toggle turning on acts. The growth type is reset to None, so the next growth list
    /// build uses its no-match path and switches on the first toggle, unless some task has that
    /// type.
    /// </summary>
    private void OnSwitchChange1()
    {
        if (dailyTaskTog.value)
        {
            curGrowthType = (int)GrowthTaskType.None;
            RequestQuestInfoList();
            dailyTaskBoardGo.SetActive(true);
            growthTaskBoardGo.SetActive(false);
            selectGrowth = false;
        }
    }
    /// <summary>
    /// Showing the growth tab always asks the server for fresh growth data, and the board is
    /// rebuilt when it arrives.
    /// </summary>
    private void OnSwitchChange2()
    {
        if (growthTaskTog.value)
        {
            dailyTaskBoardGo.SetActive(false);
            growthTaskBoardGo.SetActive(true);
            RequestGrowthTaskInfo();
            selectGrowth = true;
        }
    }
}
