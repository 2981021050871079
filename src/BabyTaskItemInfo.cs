/*
 * Renders one baby task row and drives its timer and buttons. SetData takes a task object and a
 * baby index. It looks up the task's table entry and fills the name, duration and star. It shows
 * up to two rewards scaled by a per-star multiplier and one stat cost, coloured by whether that
 * baby has enough. While a baby is assigned, Update counts down to the task's end second against
 * server time and swaps the finish button for the reward button once that time passes. Update
 * reads m_task, so SetData must run first. The three buttons dispatch take, complete and reward
 * messages keyed by task id, and completing first asks for confirmation with a price.
 */
using UnityEngine;
using System.Collections.Generic;

public class BabyTaskItemInfo : ChildWindow {
    public GameObject gameObject;

    private UILabel nameLab;
    private UILabel timeLab;
    private UISprite starSprite;
    /// <summary>
    /// The reward arrays are parallel: index 0 binds the children under "item1" and index 1 those
    /// under "item2", so at most two rewards can be shown.
    /// </summary>
    private UISprite[] m_RewardQualitys = new UISprite[2];
    private UITexture[] m_RewardItems = new UITexture[2];
    private UILabel[] m_RewardCounts = new UILabel[2];
    private GameObject m_CostLayer;
    private UISprite m_CostFeed;
    private UISprite m_CostHappy;
    private UISprite m_CostActivity;
    private UILabel m_CostLabel;
    private UILabel m_CountDownLabel;
    private UISprite genderSprite;
    private UIButton m_btnStart;
    private UIButton m_btnFinish;
    private UIButton m_btnReward;

    public BabyTaskItemInfo(GameObject go) : base(go) {
        gameObject = go;
        nameLab = GetChildComponent<UILabel>("lab_name");
        timeLab = GetChildComponent<UILabel>("time/lab_time");
        starSprite = GetChildComponent<UISprite>("Star/StarSprite");
        for (int i = 0; i < 2; ++i) {
            m_RewardQualitys[i] = GetChildComponent<UISprite>(string.Format("item{0}/frame", i + 1));
            m_RewardItems[i] = GetChildComponent<UITexture>(string.Format("item{0}/tex_icon", i + 1));
            m_RewardCounts[i] = GetChildComponent<UILabel>(string.Format("item{0}/count", i + 1));
        }
        // Each frame's click opens the tip for the reward at the same index in items, the list
        // that SetData builds.
        EventDelegate.Add(GetChildComponent<UIButton>("item1/frame").onClick, new EventDelegate.Callback(OnShowTips1));
        EventDelegate.Add(GetChildComponent<UIButton>("item2/frame").onClick, new EventDelegate.Callback(OnShowTips2));

        m_CostLayer = GetChild("Cost");
        m_CostLabel = GetChildComponent<UILabel>("Cost/labelcost");
        m_CostFeed = GetChildComponent<UISprite>("Cost/spritecostfeed");
        m_CostHappy = GetChildComponent<UISprite>("Cost/spritecosthappy");
        m_CostActivity = GetChildComponent<UISprite>("Cost/spritecostactivity");
        m_CountDownLabel = GetChildComponent<UILabel>("LeftTime");
        genderSprite = GetChildComponent<UISprite>("LeftTime/gender");

        m_btnStart = GetChildComponent<UIButton>("btn_Start");
        EventDelegate.Add(m_btnStart.onClick, new EventDelegate.Callback(OnBtnStartClicked));
        m_btnFinish = GetChildComponent<UIButton>("btn_Finish");
        EventDelegate.Add(m_btnFinish.onClick, new EventDelegate.Callback(OnBtnFinishClicked));
        m_btnReward = GetChildComponent<UIButton>("btn_Reward");
        EventDelegate.Add(m_btnReward.onClick, new EventDelegate.Callback(OnBtnRewardClicked));
    }

    /// <summary>
    /// Set by SetData and read by Update and every button handler.
    /// </summary>
    BELROREN.BabyTaskObj m_task = null;
    BELROREN.BabyTaskInfo m_taskInfo = null;
    /// <summary>
    /// Latches once the countdown reaches server time, so Update stops rewriting the buttons and
    /// label; SetData clears it for each new task.
    /// </summary>
    bool m_isFinish = false;
    List<BagData> items;

    /// <summary>
    /// pars[0] must be a BabyTaskObj and pars[1] a boxed int baby index; both casts throw on any
    /// other type.
    /// </summary>
    public void SetData(params object[] pars) {
        m_isFinish = false;
        m_task = (BELROREN.BabyTaskObj)pars[0];
        m_taskInfo = Singleton<DataManager>.Instance._BabyTaskDatas.GetUnit(m_task.taskid, true);
        int index = (int)pars[1];
        BELROREN.BabyInfo baby = BabyManager.Instance.GetBaby(index);
        nameLab.text = m_taskInfo.name;
        timeLab.text = m_taskInfo.time;
        // Stars other than 1, 2 or 3 leave the sprite name as it was.
        if (m_task.star == 1) {
            starSprite.spriteName = "pic_xingji_xing";
        }
        else if (m_task.star == 2) {
            starSprite.spriteName = "pic_xingji_xing2";
        }
        else if (m_task.star == 3) {
            starSprite.spriteName = "pic_xingji_xing3";
        }
        items = new List<BagData>();
        // Stays 1 when the star is outside 1 to 3, leaving rewards unscaled; for example, exp 50
        // with a star-2 config value of 3 shows 150.
        int particular = 1;
        if (m_task.star == 1) {
            particular = Helper.GetGlobalConfig("BABY_TASK_STAR1");
        }
        else if (m_task.star == 2) {
            particular = Helper.GetGlobalConfig("BABY_TASK_STAR2");
        }
        else if (m_task.star == 3) {
            particular = Helper.GetGlobalConfig("BABY_TASK_STAR3");
        }
        // Candidates go in fixed order: exp, then items 1 to 3, each only when positive, so only
        // the first two that qualify get a slot.
        if (m_taskInfo.exp > 0) {
            items.Add(new BagData(700010, m_taskInfo.exp * particular));
        }
        if (m_taskInfo.itemcode1 > 0 && m_taskInfo.itemcnt1 > 0) {
            items.Add(new BagData(m_taskInfo.itemcode1, m_taskInfo.itemcnt1 * particular));
        }
        if (m_taskInfo.itemcode2 > 0 && m_taskInfo.itemcnt2 > 0) {
            items.Add(new BagData(m_taskInfo.itemcode2, m_taskInfo.itemcnt2 * particular));
        }
        if (m_taskInfo.itemcode3 > 0 && m_taskInfo.itemcnt3 > 0) {
            items.Add(new BagData(m_taskInfo.itemcode3, m_taskInfo.itemcnt3 * particular));
        }

        for (int i = 0; i < 2; ++i) {
            // Slots past items.Count are hidden; with no rewards, both slots are hidden.
            if (i < items.Count) {
                m_RewardQualitys[i].gameObject.SetActive(true);
                m_RewardItems[i].gameObject.SetActive(true);
                m_RewardCounts[i].gameObject.SetActive(true);
                Item item = ItemDataManager.Instance.GetItem(items[i].ID);
                m_RewardItems[i].mainTexture = Common.ResourceManager.Load<Texture>(
                    PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
                // The alpha component is added only when missing, so reusing the row does not
                // stack copies.
                UITextureAlpha textureAlpha = m_RewardItems[i].gameObject.GetComponent<UITextureAlpha>();
                if (textureAlpha == null) {
                    textureAlpha = m_RewardItems[i].gameObject.AddComponent<UITextureAlpha>();
                }
                textureAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(
                    PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
                Helper.SetCommomItemQuality(m_RewardQualitys[i], item.Quality);
                m_RewardCounts[i].text = items[i].Number.ToString();
            }
            else {
                m_RewardQualitys[i].gameObject.SetActive(false);
                m_RewardItems[i].gameObject.SetActive(false);
                m_RewardCounts[i].gameObject.SetActive(false);
            }
        }
        // Only the first positive cost among feed, happy and activity is shown. If none is
        // positive, the label and icons keep whatever a previous SetData left.
        if (m_taskInfo.feed > 0) {
            m_CostLabel.text = m_taskInfo.feed.ToString();
            m_CostFeed.gameObject.SetActive(true);
            m_CostHappy.gameObject.SetActive(false);
            m_CostActivity.gameObject.SetActive(false);
            // Red marks a cost the baby at pars[1] cannot currently pay.
            if (baby.feed < m_taskInfo.feed) {
                m_CostLabel.color = Color.red;
            }
            else {
                m_CostLabel.color = Color.white;
            }
        }
        else if (m_taskInfo.happy > 0) {
            m_CostLabel.text = m_taskInfo.happy.ToString();
            m_CostFeed.gameObject.SetActive(false);
            m_CostHappy.gameObject.SetActive(true);
            m_CostActivity.gameObject.SetActive(false);
            if (baby.happy < m_taskInfo.happy) {
                m_CostLabel.color = Color.red;
            }
            else {
                m_CostLabel.color = Color.white;
            }
        }
        else if (m_taskInfo.activity > 0) {
            m_CostLabel.text = m_taskInfo.activity.ToString();
            m_CostFeed.gameObject.SetActive(false);
            m_CostHappy.gameObject.SetActive(false);
            m_CostActivity.gameObject.SetActive(true);
            if (baby.activity < m_taskInfo.activity) {
                m_CostLabel.color = Color.red;
            }
            else {
                m_CostLabel.color = Color.white;
            }
        }

        // A babyid of 0 means no baby is on the task: the start button and cost are shown, and
        // Update does nothing.
        if (m_task.babyid == 0) {
            m_btnStart.gameObject.SetActive(true);
            m_btnFinish.gameObject.SetActive(false);
            m_btnReward.gameObject.SetActive(false);
            m_CostLayer.SetActive(true);
            m_CountDownLabel.gameObject.SetActive(false);
        }
        else {
            m_CostLayer.SetActive(false);
            m_CountDownLabel.gameObject.SetActive(true);
            // The gender icon looks the baby up by the task's babyid, not by the index passed in
            // pars[1].
            if (BabyManager.Instance.GetBaby(m_task.babyid).gender
                        == BELROREN.GENDER.GENDER_MALE) {
                genderSprite.spriteName = "pic_child_nan";
            }
            else {
                genderSprite.spriteName = "pic_child_nv";
            }
            // Called at once so the buttons and countdown are correct before the next per-frame
            // call.
            Update();
        }
    }

    public void Update() {
        if (m_task.babyid != 0 && !m_isFinish) {
            // m_task.sec is the end time on the server clock. For example, 3725 seconds left gives
            // hour 1, remainder 125, minute 2, second 5, shown as "01:02:05".
            if (m_task.sec > Singleton<Client>.Instance.ServerTime) {
                m_btnStart.gameObject.SetActive(false);
                m_btnFinish.gameObject.SetActive(true);
                m_btnReward.gameObject.SetActive(false);
                uint span = (uint)(m_task.sec - Singleton<Client>.Instance.ServerTime);
                uint hour = span / 3600;
                span = span % 3600;
                uint minute = span / 60;
                uint second = span % 60;
                m_CountDownLabel.text = string.Format("{0}:{1}:{2}",
                    hour.ToString("00"), minute.ToString("00"), second.ToString("00"));
            }
            else {
                m_isFinish = true;
                m_btnStart.gameObject.SetActive(false);
                m_btnFinish.gameObject.SetActive(false);
                m_btnReward.gameObject.SetActive(true);
                m_CountDownLabel.text = Helper.GetLanguage(8278);
            }
        }
    }

    void OnBtnStartClicked() {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyTakeTask, m_task.taskid);
    }

    /// <summary>
    /// Integer division counts only whole hours, so a 5400-second task costs 1 × price, and one
    /// under 3600 seconds costs 0.
    /// </summary>
    void OnBtnFinishClicked() {
        int price = m_taskInfo.tasktimesec / 3600 *
            BabyManager.Instance.m_TaskFastCompletePrice;
        string str = string.Format(Helper.GetLanguage(8310), price);
        BELROREN.UIManager.OpenWindow("MessageBoxWindow",
            str, new OnBoolChange(OnFinishConfirm));
    }

    /// <summary>
    /// Receives the message box's answer; the complete request is sent only on confirmation.
    /// </summary>
    void OnFinishConfirm(bool b) {
        if (b) {
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyCompleteTask, m_task.taskid);
        }
    }

    void OnBtnRewardClicked() {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Baby, MsgAction.MA_BabyTaskGetReward, m_task.taskid);
    }

    void OnShowTips1()
    {
        int itemId = items[0].ID;
        Item item = ItemDataManager.Instance.GetItem(itemId);
        BELROREN.UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
    }

    void OnShowTips2()
    {
        int itemId = items[1].ID;
        Item item = ItemDataManager.Instance.GetItem(itemId);
        BELROREN.UIManager.OpenWindow(UINames.ItemTip.ToString(), false, item, null);
    }
}
