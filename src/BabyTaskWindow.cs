/*
 * Drives a screen for one of the player's babies: its 3D model under a dedicated avatar camera,
 * feed, happy and activity bars, and a list of baby tasks with a countdown to the next task
 * refresh. OnInit registers the server packet handlers and client message handlers, and OnDestroy
 * removes the same delegates. OnOpen picks the baby, builds the UI and model, then requests task
 * info. Task rows raise client messages (take, complete, get reward) that become TCP requests, and
 * their responses redraw rows, play animations or open reward and level-up windows. The
 * waitTaskInfo flag is shared by OnUpdate, the refresh request and the responses, and it pauses
 * the countdown and drops refresh clicks while set.
 */
using UnityEngine;
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;

/// <summary>
/// 保姆
/// </summary>
public class BabyTaskWindow : UIWindow
{
    /// <summary>
    /// 当前宝宝ID
    /// </summary>
    private int m_babyId = 0;
    /// <summary>
    /// Each bar is filled in RefreshBabyInfo as the current value divided by the maximum for the
    /// baby's level.
    /// </summary>
    private UIProgressBar m_feedBar = null;
    private UIProgressBar m_happyBar = null;
    private UIProgressBar m_activityBar = null;
    private UILabel m_feedLabel = null;
    private UILabel m_happyLabel = null;
    private UILabel m_activityLabel = null;
    /// <summary>
    /// Shows the time left until BabyManager.Instance.m_TaskRefreshTime as hh:mm:ss and is
    /// rewritten every frame in OnUpdate.
    /// </summary>
    private UILabel m_refreshTime = null;
    private UIButton m_refreshBtn = null;
    private UILabel m_refreshPrice = null;
    /// <summary>
    /// Template row that is cloned under m_taskView, while m_taskList holds the clones, which are
    /// reused and hidden rather than destroyed.
    /// </summary>
    private GameObject m_taskGO = null;
    private List<BabyTaskItemInfo> m_taskList = null;
    private UIGrid m_taskGrid = null;
    private GameObject m_taskView = null;

    /// <summary>
    /// Camera from AvatarCameras framed by the AvatarShow corner markers; the baby model is
    /// parented to it, and OnClose hands it back.
    /// </summary>
    private Camera CameraBaby = null;
    private UISprite m_babyDizuo = null;
    private GameObject m_layerSelect = null;
    private UIButton m_btnLeft = null;
    private UIButton m_btnRight = null;
    /// <summary>
    /// Two slots, so only two babies can be picked, and toggle i stands for MyBabyInfo[i].
    /// </summary>
    private UIToggle[] m_ToggleBaby = new UIToggle[2];
    /// <summary>
    /// Model of the baby on screen, built in OnOpen and rebuilt by ChangeBaby.
    /// </summary>
    private Baby m_Baby = null;
    /// <summary>
    /// 宝宝升级时，记录上一次的宝宝等级
    /// </summary>
    private Dictionary<int, int> m_oldLevels = new Dictionary<int, int>();

    /// <summary>
    /// Each registration here has a matching Unregister with the same delegate in OnDestroy, so a
    /// new handler must be added in both places or it stays attached to the singleton dispatcher.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnBabyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASKINFO, OnBabyTaskInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH, OnBabyTaskRefreshRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE, OnBabyTakeTaskRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_GET, OnBabyTaskGetRewardRes);

        //派遣操作
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyTakeTask, TakeTask);
        // These client messages carry a task id in pars[0] and are turned into server requests by
        // TakeTask, CompleteTask and GetReward.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyCompleteTask, CompleteTask);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Baby, MsgAction.MA_BabyTaskGetReward, GetReward);
    }

    /// <summary>
    /// Mirrors OnInit one for one.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_INFO, OnBabyInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASKINFO, OnBabyTaskInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH, OnBabyTaskRefreshRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE, OnBabyTakeTaskRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_COUPLE_BABY_TASK_GET, OnBabyTaskGetRewardRes);

        //派遣操作
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyTakeTask, TakeTask);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyCompleteTask, CompleteTask);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Baby, MsgAction.MA_BabyTaskGetReward, GetReward);
    }

    /// <summary>
    /// The baby comes from pars[0] when given, otherwise from the current couple house; the window
    /// needs at least one entry in MyBabyInfo whenever that id is 0.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        TopUI.Instance.Show(TopName.Riches);
        if (pars.Length > 0)
        {
            //从保姆系统打开
            m_babyId = (int)pars[0];
        }
        else
        {
            //宠物之家宝宝装饰
            m_babyId = CoupleHouse.CurrentHouse.m_CurrentBabyId;
        }
        // An id of 0 means no baby was chosen, so the first of the player's babies is used.
        if (m_babyId == 0)
        {
            m_babyId = BabyManager.Instance.MyBabyInfo[0].id;
        }
        EventDelegate.Add(this.GetChildComponent<UIButton>("Mask/TopLeft/Return").onClick, onBtnReturnClicked);

        m_feedBar = this.GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyFeed/progressBar");
        m_happyBar = this.GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyHappy/progressBar");
        m_activityBar = this.GetChildComponent<UIProgressBar>("Mask/TopLeft/BabyActivity/progressBar");

        m_feedLabel = this.GetChildComponent<UILabel>("Mask/TopLeft/BabyFeed/progressBar/label");
        m_happyLabel = this.GetChildComponent<UILabel>("Mask/TopLeft/BabyHappy/progressBar/label");
        m_activityLabel = this.GetChildComponent<UILabel>("Mask/TopLeft/BabyActivity/progressBar/label");

        //帮助按钮
        EventDelegate.Add(GetChildComponent<UIButton>("Mask/TopLeft/btnHelp").onClick, onBtnHelpClicked);

        m_layerSelect = GetChild("Mask/BoardLeft/select");
        // The left and right selector only appears when the player has more than one baby.
        if (BabyManager.Instance.MyBabyInfo.Count > 1)
        {
            m_layerSelect.SetActive(true);
        }
        else
        {
            m_layerSelect.SetActive(false);
        }
        m_btnLeft = GetChildComponent<UIButton>("Mask/BoardLeft/select/btnLeft");
        EventDelegate.Add(m_btnLeft.onClick, OnBtnLeft);
        m_btnRight = GetChildComponent<UIButton>("Mask/BoardLeft/select/btnRight");
        EventDelegate.Add(m_btnRight.onClick, OnBtnRight);
        // Toggle i is checked only if slot i holds the opened baby; for example, with babies 7 and
        // 9 and m_babyId 9, toggle 0 is unchecked and toggle 1 checked, and toggles past the baby
        // count are unchecked.
        for (int i = 0; i < 2; i++)
        {
            m_ToggleBaby[i] = this.GetChildComponent<UIToggle>(string.Format("Mask/BoardLeft/select/selectGrid/selectToggle{0}", i + 1));
            EventDelegate.Add(m_ToggleBaby[i].onChange, OnChangeBaby);
            if (BabyManager.Instance.MyBabyInfo.Count > i && m_babyId == BabyManager.Instance.MyBabyInfo[i].id)
            {
                m_ToggleBaby[i].value = true;
            }
            else
            {
                m_ToggleBaby[i].value = false;
            }
        }
        m_babyDizuo = this.GetChildComponent<UISprite>("Mask/BoardLeft/dizuo");
        // The base sprite under the model is chosen by the baby's gender.
        if (BabyManager.Instance.GetBaby(m_babyId).gender == GENDER.GENDER_MALE)
        {
            m_babyDizuo.spriteName = "pic_child_nanbaby_bg";
        }
        else
        {
            m_babyDizuo.spriteName = "pic_child_nvbaby_bg";
        }
        this.CameraBaby = AvatarCameras.Instance.AddCamera(_root.GetComponentInParent<Camera>(), this.GetChild("Mask/BoardLeft/AvatarShow/TopLeft").transform, this.GetChild("Mask/BoardLeft/AvatarShow/BottomRight").transform);
        // Dragging across the avatar area turns the model through OnDrag.
        UIEventListener.Get(GetChild("Mask/BoardLeft/AvatarShow")).onDrag = this.OnDrag;
        // The model is parented to the avatar camera and moved onto that camera's layer so that
        // this camera draws it.
        m_Baby = Baby.CreateBaby(new BabyData(BabyManager.Instance.GetBaby(m_babyId)), this.CameraBaby.transform, true);
        Helper.SetLayer(m_Baby.gameObject, this.CameraBaby.gameObject.layer);
        m_Baby.transform.localPosition = new Vector3(0f, -0.1f, 0.625f);
        //这里要根据不同进化形态显示不同大小
        if (m_Baby.babyData.evol == 3)
        {
            // Scale follows evolution: evol 3 gives 0.7, evol 2 gives 0.85, and any other value
            // gives 1; ChangeBaby repeats this and the placement, so the two must be kept alike.
            m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        }
        else if (m_Baby.babyData.evol == 2)
        {
            m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
        }
        else
        {
            m_Baby.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        // Starting yaw of -180 degrees; OnDrag turns the model relative to its current rotation.
        m_Baby.transform.localEulerAngles = new Vector3(0f, -180f, 0f);
        m_Baby.ShowName(true, true);

        m_refreshTime = this.GetChildComponent<UILabel>("Mask/BoardRight/RefreshTime/time");
        m_refreshBtn = this.GetChildComponent<UIButton>("Mask/BoardRight/bg/btn_Refresh");
        EventDelegate.Add(m_refreshBtn.onClick, onBtnRefreshClicked);
        m_refreshPrice = this.GetChildComponent<UILabel>("Mask/BoardRight/bg/btn_Refresh/labPrice");
        // The refresh price label shows the BABY_TASK_REFRESH_COST global config value.
        m_refreshPrice.text = Helper.GetGlobalConfig("BABY_TASK_REFRESH_COST").ToString();

        m_taskGO = GetChild("Mask/BoardRight/bg/task_list/Grid/TaskInfo");
        m_taskList = new List<BabyTaskItemInfo>();
        m_taskGrid = this.GetChildComponent<UIGrid>("Mask/BoardRight/bg/task_list/Grid");
        m_taskView = GetChild("Mask/BoardRight/bg/task_list/Grid");

        // Runs only after m_Baby and the task grid fields exist, because it calls ShowInTask and
        // fills task rows.
        RefreshBabyInfo();
        // Set before the request so OnUpdate neither shows a countdown nor sends a second request
        // until OnBabyTaskInfoRes clears it.
        waitTaskInfo = true;
        BabyManager.SendBabyTaskInfoReq();

        // Started last, because OnUpdate reads m_taskList and m_refreshTime.
        StartUpdate();
    }

    /// <summary>
    /// The Unity null check skips the release when no camera was obtained.
    /// </summary>
    protected override void OnClose()
    {
        if(CameraBaby)
        { AvatarCameras.Instance.DelCamera(this.CameraBaby); }
    }
    /// <summary>
    /// True while a task info or refresh reply is pending; it is cleared by OnBabyTaskInfoRes and
    /// OnBabyTaskRefreshRes.
    /// </summary>
    private bool waitTaskInfo = false;//等待后端同步
    /// <summary>
    /// While no reply is pending, shows the countdown or, once the refresh time has passed, asks
    /// the server for the task list once.
    /// </summary>
    protected override bool OnUpdate(float time)
    {
        if (!waitTaskInfo)
        {
            if (BabyManager.Instance.m_TaskRefreshTime > (long)Singleton<Client>.Instance.ServerTime)
            {
                m_refreshTime.gameObject.SetActive(true);
                // The seconds left are split into hours, minutes and seconds; for example, 3725
                // gives h 1, then 125 left, m 2 and s 5, shown as 01:02:05.
                uint diff = (uint)BabyManager.Instance.m_TaskRefreshTime - Singleton<Client>.Instance.ServerTime;
                uint h = diff / 3600;
                diff -= h * 3600;
                uint m = diff / 60;
                uint s = diff % 60;
                m_refreshTime.text = string.Format("{0}:{1}:{2}", h.ToString("00"), m.ToString("00"), s.ToString("00"));
            }
            else
            {
                // Setting the flag before sending stops this branch from sending a request every
                // frame until the reply arrives.
                waitTaskInfo = true;
                BabyManager.SendBabyTaskInfoReq();
            }
        }
        // Each task row ticks every frame, even while a reply is pending.
        for (int i = 0; i < m_taskList.Count; i++)
        {
            m_taskList[i].Update();
        }
        return false;
    }

    /// <summary>
    /// Selects the first baby whose id differs from the current one, so with two babies both arrows
    /// switch to the other baby; index i addresses toggle i.
    /// </summary>
    private void OnBtnLeft()
    {
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            if (BabyManager.Instance.MyBabyInfo[i].id != m_babyId)
            {
                m_ToggleBaby[i].value = true;
                break;
            }
        }
    }
    /// <summary>
    /// Same selection as OnBtnLeft, so the two arrows behave alike.
    /// </summary>
    private void OnBtnRight()
    {
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            if (BabyManager.Instance.MyBabyInfo[i].id != m_babyId)
            {
                m_ToggleBaby[i].value = true;
                break;
            }
        }
    }
    /// <summary>
    /// The &amp;&amp; short-circuits, so MyBabyInfo[i] is only read for a checked toggle, and only
    /// a checked toggle whose baby differs from the current one triggers a switch.
    /// </summary>
    private void OnChangeBaby()
    {
        for (int i = 0; i < 2; i++)
        {
            if (m_ToggleBaby[i].value && m_babyId != BabyManager.Instance.MyBabyInfo[i].id)
            {
                m_babyId = BabyManager.Instance.MyBabyInfo[i].id;
                ChangeBaby();
            }
        }
    }
    /// <summary>
    /// Replaces the model with one for the new m_babyId, using the same placement and scale as
    /// OnOpen, then redraws the bars and rows.
    /// </summary>
    private void ChangeBaby()
    {
        // Destroy takes effect at the end of the frame, so the old model may stay visible briefly
        // while the new one is created.
        if (m_Baby) { GameObject.Destroy(m_Baby.gameObject); }     //删掉模型
        m_Baby = Baby.CreateBaby(new BabyData(BabyManager.Instance.GetBaby(m_babyId)), this.CameraBaby.transform, true);	//创建标准模型 
        Helper.SetLayer(m_Baby.gameObject, this.CameraBaby.gameObject.layer);
        m_Baby.transform.localPosition = new Vector3(0f, -0.1f, 0.625f);	//设置标准模型的位置
        //这里要根据不同进化形态显示不同大小
        if (m_Baby.babyData.evol == 3)
        {
            m_Baby.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
        }
        else if (m_Baby.babyData.evol == 2)
        {
            m_Baby.transform.localScale = new Vector3(0.85f, 0.85f, 0.85f);
        }
        else
        {
            m_Baby.transform.localScale = new Vector3(1f, 1f, 1f);
        }
        m_Baby.transform.localEulerAngles = new Vector3(0f, -180f, 0f);
        m_Baby.ShowName(true, true);
        RefreshBabyInfo();
    }

    /// <summary>
    /// 刷新宝宝信息
    /// </summary>
    private void RefreshBabyInfo()
    {
        //刷新左上角饥饿/开心/活动度
        BabyInfo babyInfo = BabyManager.Instance.GetBaby(m_babyId);
        // Maximums come from the level table row for the baby's level; for example, feed 30 with a
        // maximum of 120 gives a bar of 0.25 and the label 30/120.
        BabylevelInfo info = Singleton<DataManager>.Instance._BabyLevelDatas.GetUnit(babyInfo.level) as BabylevelInfo;
        m_feedBar.value = (float)babyInfo.feed / (float)info.feed;
        m_feedLabel.text = string.Format("{0}/{1}", babyInfo.feed, info.feed);
        m_happyBar.value = (float)babyInfo.happy / (float)info.happy;
        m_happyLabel.text = string.Format("{0}/{1}", babyInfo.happy, info.happy);
        m_activityBar.value = (float)babyInfo.activity / (float)info.activity;
        m_activityLabel.text = string.Format("{0}/{1}", babyInfo.activity, info.activity);
        //遍历任务列表，判断是否有宝宝正在做任务
        bool res = false;
        // The baby counts as busy if any task in BabyManager's list names its id, and the model
        // then shows its in-task state.
        foreach (BabyTaskObj task in BabyManager.Instance.m_TaskList)
        {
            if (task.babyid == m_babyId)
            {
                res = true;
                break;
            }
        }
        if (res)
        {
            //宝宝正在做任务
            m_Baby.ShowInTask(true);
        }
        else
        {
            m_Baby.ShowInTask(false);
        }
        // The rows are redrawn here as well, because SetData depends on which baby is shown.
        RefreshBabyTask();
    }
    /// <summary>
    /// 刷新任务UI表
    /// </summary>
    private void RefreshBabyTask()
    {
        // Grows the row pool to match BabyManager's task list, fills each row, then hides the
        // extras; for example, 5 tasks with 3 rows adds 2 clones, and a later list of 2 tasks
        // hides rows 2 to 4.
        for (int i = 0; i < BabyManager.Instance.m_TaskList.Count(); i++)
        {
            if (i >= m_taskList.Count())
            {
                // The template itself is never filled; each clone is activated and wrapped in a
                // BabyTaskItemInfo.
                GameObject taskGO = PrefabManager.Instantiate(m_taskGO, m_taskView.transform);
                taskGO.SetActive(true);
                BabyTaskItemInfo taskInfo = new BabyTaskItemInfo(taskGO);
                m_taskList.Add(taskInfo);
            }
            // Each row gets the shown baby's id along with its task.
            m_taskList[i].SetData(BabyManager.Instance.m_TaskList[i], m_babyId);
            m_taskList[i].gameObject.SetActive(true);
        }
        for (int i = BabyManager.Instance.m_TaskList.Count(); i < m_taskList.Count(); i++)
        {
            m_taskList[i].gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 关闭窗口
    /// </summary>
    private void onBtnReturnClicked()
    {
        // Goes back to the window opened before this one.
        UIManager.ReturnOpenWindow();
    }
    /// <summary>
    /// 显示帮助
    /// </summary>
    private void onBtnHelpClicked()
    {
        // The help text is a language table string shown in a message box.
        UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(8320));
    }

    #region 协议相关
    /// <summary>
    /// 按下刷新任务按钮
    /// </summary>
    private void onBtnRefreshClicked()
    {
        // The click goes through SendBabyTasRefreshReq, which drops it while a reply is pending.
        SendBabyTasRefreshReq();
    }
    /// <summary>
    /// 宝宝信息应答
    /// </summary>
    /// <param name="ms"></param>
    private void OnBabyInfoRes(MemoryStream ms)
    {
        // Reads nothing from the stream and redraws from BabyManager state; if the reward window
        // is open, the level-up check waits for OnRewardClosed.
        RefreshBabyInfo();
        //奖励窗口没弹出时弹出升级窗口
        if (UIManager.GetWindow(UINames.CommonRewardWindow.ToString()) == null)
        {
            ShowLevelUp();
        }
    }
    private void OnBabyTaskInfoRes(MemoryStream ms)
    {
        // Only clears the pending flag and redraws the rows; the body is not deserialized here.
        ms.Position = 0;
        waitTaskInfo = false;
        RefreshBabyTask();
    }

    /// <summary>
    /// 宝宝任务刷新请求
    /// </summary>
    private void SendBabyTasRefreshReq()
    {
        // While a reply is pending, repeated clicks send nothing.
        if (waitTaskInfo)
        { return; }
        // The task info request type is reused here, and the refresh is marked by id2.
        CS_PacketBabyTaskInfoReq req = new CS_PacketBabyTaskInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_REFRESH;

        Singleton<Client>.Instance._tcpClient.Channel.Send(req);

        // Stops the countdown and blocks further refresh clicks until OnBabyTaskRefreshRes
        // arrives.
        waitTaskInfo = true; //等待任务刷新表返回
    }
    private void OnBabyTaskRefreshRes(MemoryStream ms)
    {
        // Cleared before the result check, so a failed refresh also lets the player try again.
        waitTaskInfo = false; //任务刷新表已返回
        ms.Position = 0;
        CS_PacketBabyTaskRefreshRes res = Serializer.Deserialize<CS_PacketBabyTaskRefreshRes>(ms);
        // Rows are redrawn only on success.
        if (res.res == ret_error_code.SUCCESS)
        {
            RefreshBabyTask();
        }
    }
    /// <summary>
    /// 派遣任务
    /// </summary>
    /// <param name="pars"></param>
    private void TakeTask(object[] pars)
    {
        // pars[0] must be a boxed int, as the cast throws for any other type; the same holds in
        // CompleteTask and GetReward.
        int taskId = (int)pars[0];
        SendBabyTakeTaskReq(taskId);
    }
    /// <summary>
    /// 宝宝任务完成
    /// </summary>
    /// <param name="pars"></param>
    private void CompleteTask(object[] pars)
    {
        int taskId = (int)pars[0];
        SendBabyCompleteTaskReq(taskId);
    }
    /// <summary>
    /// 领取任务奖励
    /// </summary>
    /// <param name="pars"></param>
    private void GetReward(object[] pars)
    {
        int taskId = (int)pars[0];
        SendBabyTaskGetRewardReq(taskId);
    }


    /// <summary>
    /// 宝宝任务派遣
    /// </summary>
    private void SendBabyTakeTaskReq(int taskid)
    {
        CS_PacketBabyTaskTakeReq req = new CS_PacketBabyTaskTakeReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_TAKE;
        req.taskid = taskid;
        // The task is sent for the baby currently on screen.
        req.babyid = m_babyId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    private void OnBabyTakeTaskRes(MemoryStream ms)
    {
        CS_PacketBabyTaskTakeRes res = Serializer.Deserialize<CS_PacketBabyTaskTakeRes>(ms);
        if (res.res == ret_error_code.SUCCESS)
        {
            // On success a short tip appears and the model plays its daiji_02 animation.
            TopUI.Instance.ShowTip(Helper.GetLanguage(8313), 0.5f);
            m_Baby.PlayAnimation("daiji_02");
        }
    }
    /// <summary>
    /// 宝宝任务领奖
    /// </summary>
    /// <param name="ms"></param>
    private void OnBabyTaskGetRewardRes(MemoryStream ms)
    {
        CS_PacketBabyTaskGetRes res = Serializer.Deserialize<CS_PacketBabyTaskGetRes>(ms);
        if (res.res == ret_error_code.SUCCESS)
        {
            List<int> itemcode = new List<int>();
            List<int> cnt = new List<int>();
            // Baby experience is listed first, under a fixed item code, in the same lists as the
            // item rewards.
            if (res.babyexp > 0)      //宝宝经验
            {
                itemcode.Add(700010);
                cnt.Add(res.babyexp);
            }
            // Items and counts are paired by index, so iteminfo[i] goes with itemcnt[i].
            if (res.unzippedinfo != null && res.unzippedinfo.itemcnt != null)       //任务奖励
            {
                if (res.unzippedinfo.itemcnt.Count > 0)
                {
                    for (int i = 0; i < res.unzippedinfo.iteminfo.Count; i++)
                    {
                        itemcode.Add(res.unzippedinfo.iteminfo[i].itemcode);
                        cnt.Add(res.unzippedinfo.itemcnt[i]);
                    }
                }
            }
            // The reward window opens only if there is something to show, and its close callback
            // OnRewardClosed runs the level-up check.
            if (itemcode.Count > 0)
            {
                UIManager.OpenWindow(UINames.CommonRewardWindow.ToString(), itemcode, cnt, Helper.GetLanguage(2139), (MethodCallback1)OnRewardClosed);
            }
            // Plays whether or not a reward window opened.
            m_Baby.PlayAnimation("daiji_02");
        }
    }
    /// <summary>
    /// 结束宝宝任务请求
    /// </summary>
    /// <param name="taskid">Taskid.</param>
    private void SendBabyCompleteTaskReq(int taskid)
    {
        CS_PacketBabyTaskCompleteReq req = new CS_PacketBabyTaskCompleteReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        // Only sends the request; this window registers no handler for the complete reply.
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_COMPLETE;
        req.taskid = taskid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
    /// <summary>
    /// 领取宝宝任务奖励
    /// </summary>
    /// <param name="taskid"></param>
    private void SendBabyTaskGetRewardReq(int taskid)
    {
        CS_PacketBabyTaskGetReq req = new CS_PacketBabyTaskGetReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_COUPLE_BABY_TASK_GET;
        req.taskid = taskid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// 领取奖励之后弹出宝宝升级窗口
    /// </summary>
    private void OnRewardClosed()
    {
        // Runs the level-up check that OnBabyInfoRes skipped while the reward window was open.
        ShowLevelUp();
    }
    #endregion
    /// <summary>
    /// 宝宝升级
    /// </summary>
    private void ShowLevelUp()
    {
        // The first time a baby is seen, its level is only recorded; later, a higher level opens
        // the level-up window with the old level and stores the new one, for example a record of 3
        // and a level of 5 passes 3 and stores 5. m_oldLevels is not cleared in OnOpen or OnClose.
        for (int i = 0; i < BabyManager.Instance.MyBabyInfo.Count; i++)
        {
            int babyId = BabyManager.Instance.MyBabyInfo[i].id;
            if (m_oldLevels.ContainsKey(babyId))
            {
                if (BabyManager.Instance.MyBabyInfo[i].level > m_oldLevels[babyId])
                {
                    UIManager.OpenWindow("BabyLevelUpWindow", m_oldLevels[babyId], BabyManager.Instance.MyBabyInfo[i]);
                    m_oldLevels[babyId] = BabyManager.Instance.MyBabyInfo[i].level;
                    SoundController.Instance.PlaySoundEffect(2077);
                    if (m_babyId == BabyManager.Instance.MyBabyInfo[i].id)
                    {
                        // The lvup animation plays only if the baby that leveled up is the one on
                        // screen.
                        m_Baby.PlayAnimation("lvup");
                    }
                }
            }
            else
            {
                m_oldLevels.Add(babyId, BabyManager.Instance.MyBabyInfo[i].level);
            }
        }
    }

    /// <summary>
    /// Horizontal drag turns the model about Y by the negative of dir.x, so a drag of 10 changes
    /// yaw by -10 degrees, and vertical drag is ignored.
    /// </summary>
    private void OnDrag(GameObject go, Vector2 dir)
    {
        Vector3 euler = this.m_Baby.transform.localRotation.eulerAngles;
        euler += new Vector3(0, -dir.x, 0);
        m_Baby.transform.localRotation = Quaternion.Euler(euler);
    }
}
