/*
 * Drives a two-panel window: one panel lists purchase items and the other pages through VIP
 * levels, their descriptions and their one-time gift rewards. OnInit registers three handlers and
 * OnDestroy removes the same three. OnOpen binds the UI, sends the recharge info request, picks
 * the starting VIP page, shows the panel chosen by the first parameter, and builds or realigns the
 * VIP pages. The asynchronous recharge info response fills nearly everything else: the purchase
 * items, the month-card day count, the VIP progress bar, the red dot and the claim state of the
 * page on screen. Prev and next slide a tweened container one page width per level, and a
 * successful claim requests fresh info and opens a reward window.
 */
using UnityEngine;
using BELROREN;
using System.Collections.Generic;
using ProtoBuf;
using System.Linq;
using System.IO;
using System;

public class RechargeWindow : UIWindow
{

    /// <summary>
    /// Horizontal distance between adjacent VIP pages. The page for level L sits (L - 1) * 684 to
    /// the right of table_1, and each page turn moves the tween container by this amount.
    /// </summary>
    float TABLE_DISTANCE = 684;

    /// <summary>
    /// Whole days left on the month card, written by each recharge info response as full days plus
    /// 0 or 1 from MonthDay.
    /// </summary>
    public static int monthCardDay;
    UIButton closeBtn;


    #region 充值相关
    Transform rechargeTr;
    Transform vipTr;

    /// <summary>
    /// Cleared after the first click on the VIP button, so the reward grid is repositioned only
    /// once per instance; nothing in this class sets it back to true.
    /// </summary>
    bool needReposition = true;

    UIButton vipBtn;
    GameObject vipredDot;

    /// <summary>
    /// 充值元宝条目对象
    /// </summary>
    GameObject rechargeItemGO;

    /// <summary>
    /// Template for items whose plantform is neither 0 nor 1. Each distinct plantform gets one
    /// clone of it.
    /// </summary>
    GameObject ralvilorRechargeItemGo;
    UIGrid rechargeItemGrid;
    UIScrollView rechargeItemView;

    /// <summary>
    /// VIP信息
    /// </summary>
    UILabel vipLevelLab;

    UIProgressBar expBar;

    UILabel expLab;

    UILabel nextLevelLab;

    UILabel targetCashLab;

    UILabel targetLab;

    /// <summary>
    /// 充值道具条目信息字典
    /// </summary>
    List<RechargeWindowItemInfo> rechargeItemList = new List<RechargeWindowItemInfo>();

    /// <summary>
    /// Plantform values that already have a button. This list is never cleared, so a refresh does
    /// not add a second button for the same value.
    /// </summary>
    List<int> ralvilorRechargePlantforms = new List<int>();

    /// <summary>
    /// Maps each standard item's button to its view, so the shared click handler can find the item
    /// through UIButton.current.
    /// </summary>
    Dictionary<UIButton, RechargeWindowItemInfo> rechargeItemDict = new Dictionary<UIButton, RechargeWindowItemInfo>();

    /// <summary>
    /// Maps each grouped button to its plantform value, which is passed on when that button is
    /// clicked.
    /// </summary>
    Dictionary<UIButton, int> ralvilorRechargeItemDict = new Dictionary<UIButton, int>();

    /// <summary>
    /// 是否Efun充值完成
    /// </summary>
    bool isRalvilorRecharged;

    /// <summary>
    /// Set only on the taiguo SDK path, when a recharged pid matches an entry whose plantform is
    /// not 0 or 1. It is never set back to false here.
    /// </summary>
    bool isRalvilorLocalRecharged;

    UILabel doubleRechargeLab;

    #endregion

    #region VIP相关

    UIButton rechargeBtn;

    UIButton getBtn;

    UISprite getSpr;

    UIButton prevBtn;

    UIButton nextBtn;

    UILabel descLevelLab;

    /// <summary>
    /// VIP level of the page on screen. It starts at 1 or above, prev stops at 1, and next stops
    /// once the config has no level + 1.
    /// </summary>
    int currentDescLevel;

    List<VipWindowDescInfo> descList = new List<VipWindowDescInfo>();

    List<VipWindowItemInfo> itemList = new List<VipWindowItemInfo>();

    /// <summary>
    /// VIP levels whose one-time gift has already been claimed, replaced by every recharge info
    /// response.
    /// </summary>
    List<int> gotRewardVipLevels = new List<int>();

    /// <summary>
    /// Set once the extra VIP pages have been cloned, so later opens only realign the container
    /// instead of cloning again.
    /// </summary>
    bool vipTablesBuilt;

    /// <summary>
    /// Container x recorded before the first shift, used to realign the container on later opens.
    /// </summary>
    float vipTwnBaseX;

    /// <summary>
    /// Own VIP level, read at open. It is compared with the page level to decide whether the claim
    /// button is enabled and which sound it plays.
    /// </summary>
    int selfVipLevel;

    UITable vipTable;

    UIScrollView vipView;

    /// <summary>
    /// VIP描述条目对象
    /// </summary>
    GameObject vipDescGO;

    /// <summary>
    /// 当前VIP等级拥有可领取的礼包ID
    /// </summary>
    int currentGiftId;

    /// <summary>
    /// VIP奖励道具条目对象
    /// </summary>
    GameObject itemGO;

    UIGrid itemGrid;

    UIScrollView itemView;

    /// <summary>
    /// VIP奖励信息字典
    /// </summary>
    Dictionary<object, VipWindowItemInfo> rewardItemDict = new Dictionary<object, VipWindowItemInfo>();

    TweenPosition vipTwn;

    GameObject othersGO;

    EffectTarget getEff;

    SoundEffect getSound;

    UISprite gotSpr;

    #endregion

    /// <summary>
    /// True when the last response reported a month-card value of zero; passed to every standard
    /// item's SetData.
    /// </summary>
    bool monthCardOverTime = false;

    /// <summary>
    /// Three handlers: the recharge info response, the VIP reward claim response and the pet
    /// resolve message. OnDestroy must remove the same three.
    /// </summary>
    protected override void OnInit()
    {
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_RECHARGE_INFO, onRechargeInfoRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_VIP_REWARD_GET, onVipRewardGetRes);
        ClientMsgDispatcher.Instance.Register(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
    }

    protected override void OnDestroy()
    {
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_RECHARGE_INFO, onRechargeInfoRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_VIP_REWARD_GET, onVipRewardGetRes);
        ClientMsgDispatcher.Instance.Unregister(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
    }

    protected override void OnOpen(params object[] pars)
    {
        closeBtn = GetChildComponent<UIButton>("Mask/Board/TopLeft/btn_close");
        UIEventListener.Get(closeBtn.gameObject).onClick = onBtnCloseClicked;

        #region 充值初始化

        rechargeTr = GetChildComponent<Transform>("Mask/Board/RechargePanel");
        vipTr = GetChildComponent<Transform>("Mask/Board/VipPanel");

        othersGO = GetChild("Mask/Board/Information/Others");

        vipBtn = GetChildComponent<UIButton>("Mask/Board/RechargePanel/btn_vip");
        vipredDot = GetChild("Mask/Board/RechargePanel/btn_vip/RedDot");
        UIEventListener.Get(vipBtn.gameObject).onClick = onBtnVipClicked;

        // The two item templates are hidden, and only their clones are activated by
        // showRechargeItems.
        rechargeItemGO = GetChild("Mask/Board/RechargePanel/item_list/Grid/VipItem");
        rechargeItemGO.SetActive(false);

        ralvilorRechargeItemGo = GetChild("Mask/Board/RechargePanel/item_list/Grid/RalvilorVipItem");
        ralvilorRechargeItemGo.SetActive(false);

        rechargeItemGrid = GetChildComponent<UIGrid>("Mask/Board/RechargePanel/item_list/Grid");

        rechargeItemView = GetChildComponent<UIScrollView>("Mask/Board/RechargePanel/item_list");

        vipLevelLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_vip_level");

        expBar = GetChildComponent<UIProgressBar>("Mask/Board/Information/bar_exp");

        expLab = GetChildComponent<UILabel>("Mask/Board/Information/bar_exp/lab_exp");

        targetLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_target");

        nextLevelLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_next_level");

        targetCashLab = GetChildComponent<UILabel>("Mask/Board/Information/lab_target_cash");

        doubleRechargeLab = GetChildComponent<UILabel>("Mask/Board/RechargePanel/Background/Label_hong");
        // Hidden by default. On the taiguo SDK the response shows it while no plantform 0 or 1
        // item has been recharged.
        doubleRechargeLab.gameObject.SetActive(false);
        #endregion

        #region VIP初始化

        getEff = GetChildComponent<EffectTarget>("Mask/Board/VipPanel/btn_get");

        descLevelLab = GetChildComponent<UILabel>("Mask/Board/VipPanel/VipLevel/lab_desc_level");

        gotSpr = GetChildComponent<UISprite>("Mask/Board/VipPanel/spr_got");
        rechargeBtn = GetChildComponent<UIButton>("Mask/Board/VipPanel/btn_recharge");
        UIEventListener.Get(rechargeBtn.gameObject).onClick = onBtnRechargeClicked;

        getBtn = GetChildComponent<UIButton>("Mask/Board/VipPanel/btn_get");
        // This sprite's color doubles as the claimable marker: white means claimable and black
        // means locked. onBtnVipClicked relies on this.
        getSpr = getBtn.GetComponent<UISprite>();
        getSound = GetChildComponent<SoundEffect>("Mask/Board/VipPanel/btn_get");
        UIEventListener.Get(getBtn.gameObject).onClick = onBtnGetClicked;


        prevBtn = GetChildComponent<UIButton>("Mask/Board/VipPanel/btn_prev");
        EventDelegate.Add(prevBtn.onClick, onBtnPrevClicked);

        nextBtn = GetChildComponent<UIButton>("Mask/Board/VipPanel/btn_next");
        EventDelegate.Add(nextBtn.onClick, onBtnNextClicked);


        vipTable = GetChildComponent<UITable>("Mask/Board/VipPanel/vip_list/Twn/table_1");

        vipView = GetChildComponent<UIScrollView>("Mask/Board/VipPanel/vip_list");

        vipDescGO = GetChild("Mask/Board/VipPanel/vip_list/Twn/table_1/VipDescItem");


        itemGrid = GetChildComponent<UIGrid>("Mask/Board/VipPanel/item_list/Grid");

        itemView = GetChildComponent<UIScrollView>("Mask/Board/VipPanel/item_list");

        itemGO = GetChild("Mask/Board/VipPanel/item_list/Grid/RewardItem");


        vipTwn = GetChildComponent<TweenPosition>("Mask/Board/VipPanel/vip_list/Twn");
        // Page turns disable prev and next, and this re-enables them once the slide ends, so a
        // page turn cannot start while another is still moving.
        EventDelegate.Add(vipTwn.onFinished, onVipTwnFinished);
        #endregion

        TopUI.Instance.Show(TopName.Riches);

        // The response arrives asynchronously and fills gotRewardVipLevels, which showVipDesc
        // reads. Until it arrives, that list holds no levels or the ones from an earlier
        // response.
        sendRechargeInfoReq();

        selfVipLevel = RoleManager.Instance.SelfData.VIPLevel;
        // Example: a role at VIP 0 starts on page 1, and a role at VIP 5 starts on page 5.
        currentDescLevel = selfVipLevel <= 0 ? 1 : selfVipLevel;
        // Picks the claim sound. When the page is above the role's own level the sound is 2022,
        // otherwise 2012. At open this branch is taken only for VIP 0, since 0 < 1.
        if (selfVipLevel < currentDescLevel)
        {
            getSound.soundID = 2022;
        }
        else
        {
            getSound.soundID = 2012;
        }

        // pars[0] must be a boxed int, or the cast throws. A value of 1 shows the recharge panel
        // and any other value shows the VIP panel. With no parameters, neither panel's active
        // state is changed here.
        if (pars != null && pars.Length > 0)
        {
            int tmpType = (int)pars[0];
            if (tmpType == 1)
            {
                rechargeTr.gameObject.SetActive(true);
                vipTr.gameObject.SetActive(false);
            }
            else
            {
                rechargeTr.gameObject.SetActive(false);
                vipTr.gameObject.SetActive(true);
            }
        }
        else
        {
            Debugger.Log("RechargeWindow error params");
        }

        // The pages are built on the first open and reused afterwards; later opens only realign the container.
        setVipTables();

        // Hides the main camera while the window is open; OnClose dispatches false to show it
        // again.
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, true);
    }

    protected override void OnClose()
    {
        ClientMsgDispatcher.Instance.Dispatch(MsgHandle.MH_MainCamera, MsgAction.MA_Hide, false);
    }

    #region 公共代码

    /// <summary>
    /// Uses the same switch as OnOpen: 1 shows the recharge panel and anything else shows the VIP
    /// panel.
    /// </summary>
    public void setPanel(int idx)
    {
        if (idx == 1)
        {
            rechargeTr.gameObject.SetActive(true);
            vipTr.gameObject.SetActive(false);
        }
        else
        {
            rechargeTr.gameObject.SetActive(false);
            vipTr.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 发送充值信息请求
    /// </summary>
    void sendRechargeInfoReq()
    {
        // The request carries only the two protocol ids. The reply arrives in onRechargeInfoRes.
        CS_PacketRechargeInfoReq tmpReq = new CS_PacketRechargeInfoReq();
        tmpReq.id1 = PacketID.GAME_PROTOCOL;
        tmpReq.id2 = PacketID2.GAME_RECHARGE_INFO;

        Client.Instance._tcpClient.Channel.Send(tmpReq);
    }


    public void onBtnCloseClicked(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// 点击'VIP'按钮事件
    /// </summary>
    /// <param name="go"></param>
    public void onBtnVipClicked(GameObject go)
    {
        rechargeTr.gameObject.SetActive(false);
        vipTr.gameObject.SetActive(true);

        // Only the first VIP click repositions the reward grid and resets its scroll view.
        if (needReposition)
        {
            itemGrid.Reposition();
            itemView.ResetPosition();
            needReposition = false;
        }



        // Replays the glow only when the claim button is visible and white, meaning the page on
        // screen can be claimed.
        if (getBtn.gameObject.activeInHierarchy)
        {
            if (getSpr.color == Color.white)
            {
                getEff.ShowEffect();
            }
        }
    }

    #endregion

    #region 充值部分

    /// <summary>
    /// 显示充值元宝条目
    /// </summary>
    void showRechargeItems(List<string> rechargedIds)
    {
        // Config entries are sorted by ascending order, so items are built and later refreshed in
        // the same sequence.
        Dictionary<object, RechargeInfo> infoDic = Singleton<DataManager>.Instance._rechargeDatas.GetUnits();

        IOrderedEnumerable<KeyValuePair<object, RechargeInfo>> infoDicList = infoDic.OrderBy(objDic => objDic.Value.order);


        int index = 0;

        Transform goItemTransForm = rechargeItemGO.transform;
        // The first call clones item views. Later calls reuse rechargeItemList by position, which
        // relies on the config giving the same plantform 0 or 1 entries in the same order as the
        // first build.
        if (rechargeItemList.Count == 0)
        {
            foreach (KeyValuePair<object, RechargeInfo> item in infoDicList)
            {
                int plantForm = item.Value.plantform;
                // Each plantform 0 or 1 entry gets its own item. Every other plantform is grouped
                // into a single button.
                if (plantForm == 0 || plantForm == 1)
                {
                    GameObject tmpItemGO = PrefabManager.Instantiate(rechargeItemGO, rechargeItemGrid.transform);
                    tmpItemGO.name = ("item_" + index);
                    tmpItemGO.SetActive(true);


                    // An item counts as recharged when its pid appears in the server's list of
                    // recharged ids.
                    bool isRecharged = rechargedIds.Contains(item.Value.pid);

                    RechargeWindowItemInfo tmpItemInfo = new RechargeWindowItemInfo(tmpItemGO);
                    rechargeItemList.Add(tmpItemInfo);
                    EventDelegate.Add(tmpItemInfo.btn.onClick, onRechargeItemClicked);


                    rechargeItemDict.Add(tmpItemInfo.btn, tmpItemInfo);

                    // On the taiguo SDK every item gets the single isRalvilorRecharged flag; other
                    // SDKs use each item's own pid check.
                    if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
                        tmpItemInfo.SetData(item.Value, isRalvilorRecharged, monthCardOverTime);
                    else
                        tmpItemInfo.SetData(item.Value, isRecharged, monthCardOverTime);

                    index++;
                }
                else
                {
                    // Grouped buttons appear only from role level 12. Example: entries with
                    // plantform 3, 3 and 5 yield two buttons, one for 3 and one for 5.
                    if (RoleManager.Instance.SelfData.Level >= 12
                        && !ralvilorRechargePlantforms.Contains(plantForm))
                    {
                        ralvilorRechargePlantforms.Add(item.Value.plantform);
                        GameObject tmpItemGO = PrefabManager.Instantiate(ralvilorRechargeItemGo, rechargeItemGrid.transform);
                        tmpItemGO.SetActive(true);
                        // The icon path is built by appending the plantform number to the icon
                        // name and then adding the .png extension.
                        tmpItemGO.GetComponentInChildren<UITexture>().mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("RalvilorRecharge/vip_efuncharge_icon" + plantForm) + ".png");
                        ralvilorRechargeItemDict.Add(tmpItemGO.GetComponent<UIButton>(), plantForm);
                        EventDelegate.Add(tmpItemGO.GetComponent<UIButton>().onClick, onRalvilorRechargeItemClicked);
                    }
                }
            }
        }
        else
        {
            foreach (KeyValuePair<object, RechargeInfo> item in infoDicList)
            {
                int plantForm = item.Value.plantform;
                if (plantForm == 0 || plantForm == 1)
                {
                    bool isRecharged = rechargedIds.Contains(item.Value.pid);
                    RechargeWindowItemInfo tmpItemInfo = rechargeItemList[index];
                    if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
                        tmpItemInfo.SetData(item.Value, isRalvilorRecharged, monthCardOverTime);
                    else
                        tmpItemInfo.SetData(item.Value, isRecharged, monthCardOverTime);

                    index++;
                }
                else
                {
                    // Because the plantform list persists, a refresh adds only buttons newly
                    // allowed here, such as after the role reaches level 12.
                    if (RoleManager.Instance.SelfData.Level >= 12
                        && !ralvilorRechargePlantforms.Contains(plantForm))
                    {
                        ralvilorRechargePlantforms.Add(item.Value.plantform);
                        GameObject tmpItemGO = PrefabManager.Instantiate(ralvilorRechargeItemGo, rechargeItemGrid.transform);
                        tmpItemGO.SetActive(true);
                        tmpItemGO.GetComponentInChildren<UITexture>().mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("RalvilorRecharge/vip_efuncharge_icon" + plantForm) + ".png");
                        ralvilorRechargeItemDict.Add(tmpItemGO.GetComponent<UIButton>(), plantForm);
                        EventDelegate.Add(tmpItemGO.GetComponent<UIButton>().onClick, onRalvilorRechargeItemClicked);
                    }
                }
            }
        }

        // Lays the grid out now and flags another layout pass, so newly activated clones are
        // placed.
        rechargeItemGrid.Reposition();
        rechargeItemGrid.repositionNow = true;
    }

    /// <summary>
    /// 点击条目事件
    /// </summary>
    void onRechargeItemClicked()
    {
        RechargeWindowItemInfo item;
        // UIButton.current is the button firing this click, and the dictionary was filled when the
        // item was created.
        rechargeItemDict.TryGetValue(UIButton.current, out item);

        Singleton<sdkhelper>.Instance.Recharge(item.Data);
    }

    void onRalvilorRechargeItemClicked()
    {
        int PID = 0;
        // The value passed on is the plantform stored for this button, not a pid from the server.
        ralvilorRechargeItemDict.TryGetValue(UIButton.current, out PID);
        UIManager.OpenWindow("RalvilorLocalRechargeWindow", PID, isRalvilorLocalRecharged);
    }

    /// <summary>
    /// 判断剩余天数。  sceond:多久后的时间计算多少天。如需判断当前计算sceond传值0
    /// </summary>
    /// <returns></returns>
    int MonthDay(int sceond)
    {
        int surplusSec = 0;

        int hour, minute, second;

        hour = DateTime.Now.Hour;

        minute = DateTime.Now.Minute;

        second = DateTime.Now.Second;

        surplusSec = (hour * 3600) + (minute * 60) + second + sceond;   //剩余多少秒

        if (surplusSec > 86400)
            return 1;

        return 0;
    }
    void onRechargeInfoRes(MemoryStream ms)
    {
        // Rewinds the stream, because the protobuf deserializer reads from the current position.
        ms.Position = 0;
        CS_PacketRechargeInfoRes res = Serializer.Deserialize<CS_PacketRechargeInfoRes>(ms);

        //已经充值的pid
        RechargeWindowItemInfo.RechargeHis = res.pid;
        // The same list is also stored statically on RechargeWindowItemInfo before it is used
        // here.
        List<string> rechargedIds = res.pid;

        // On taiguo, each flag is set by the first recharged pid found in its group: plantform 0
        // or 1 for isRalvilorRecharged, any other plantform for the local flag. Neither flag is
        // cleared, so both stay true for later responses.
        if (Singleton<sdkhelper>.Instance.sdk == "taiguo")
        {
            foreach (var item in Singleton<DataManager>.Instance._rechargeDatas.GetUnits().Values)
            {
                if (item.plantform == 0 || item.plantform == 1)
                {
                    if (rechargedIds.Contains(item.pid))
                    {
                        isRalvilorRecharged = true;
                        break;
                    }
                }
            }

            foreach (var item in Singleton<DataManager>.Instance._rechargeDatas.GetUnits().Values)
            {
                if (item.plantform != 0 && item.plantform != 1)
                {
                    if (rechargedIds.Contains(item.pid))
                    {
                        isRalvilorLocalRecharged = true;
                        break;
                    }
                }
            }
            doubleRechargeLab.gameObject.SetActive(!isRalvilorRecharged);
        }
        // Example: monthcard 190000 gives 2 full days with 17200 seconds left over. At 21:00
        // (75600), 75600 + 17200 = 92800 > 86400, so MonthDay adds 1, for 3 days.
        monthCardDay = (res.monthcard / 86400) + MonthDay(res.monthcard % 86400);              // 月卡剩余时间

        // Computed after the items would need it on this response's build, so showRechargeItems
        // below reads the fresh value.
        monthCardOverTime = res.monthcard == 0;

        showRechargeItems(rechargedIds);

        int vipLevel = RoleManager.Instance.SelfData.VIPLevel;
        vipLevelLab.text = ("VIP " + vipLevel);

        //领取状态
        gotRewardVipLevels = res.gotvipreward;
        // The red dot is hidden when nothing has been recharged. Otherwise it shows unless the
        // claimed count minus 1 reaches the VIP level. Example at VIP 3: 3 claims gives 2 >= 3
        // false, so the dot shows; 4 claims hides it. Only the count is compared, not which levels
        // were claimed.
        if (res.recharge == 0)
        {
            vipredDot.SetActive(false);
        }
        else
        {
            if ((gotRewardVipLevels.Count - 1) >= RoleManager.Instance.SelfData.VIPLevel)
            {
                vipredDot.SetActive(false);
            }
            else
            {
                vipredDot.SetActive(true);
            }
        }
        // When a next level exists, progress is measured against that level's mcash. Example:
        // recharge 300 and mcash 1000 give a value of 0.3, the label 300/1000 and a target of 700.
        if (Singleton<DataManager>.Instance._vipInfoDatas.ContainsKey(vipLevel + 1))
        {
            othersGO.SetActive(true);
            VipLevelInfo tmpInfo = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(vipLevel + 1);
            expBar.value = (float)(res.recharge) / (float)(tmpInfo.mcash);
            expLab.text = string.Format("{0}/{1}", res.recharge, tmpInfo.mcash);

            int tmpTargetCash = (tmpInfo.mcash - (int)(res.recharge));
            targetCashLab.text = tmpTargetCash + "";
            targetLab.text = string.Format(Helper.GetLanguage(9137), tmpTargetCash);
            nextLevelLab.text = ("VIP " + (vipLevel + 1));
            // Places the next-level label 2 units past the right end of targetLab's text, measured
            // from its x plus width, so it follows text of any length.
            nextLevelLab.transform.localPosition = new Vector3(targetLab.transform.localPosition.x + targetLab.width + 2, nextLevelLab.transform.localPosition.y, nextLevelLab.transform.localPosition.z);
        }
        else
        {
            // At the highest configured level the bar is full, the label compares recharge with
            // the current level's mcash, and the target texts are cleared.
            othersGO.SetActive(false);
            VipLevelInfo tmpInfo = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(vipLevel);
            expBar.value = 1;
            expLab.text = string.Format("{0}/{1}", res.recharge, tmpInfo.mcash);

            targetCashLab.text = string.Empty;
            targetLab.text = string.Empty;
            nextLevelLab.text = string.Empty;
        }
        // Redraws the page on screen so its claim button reflects the claimed list that just
        // arrived.
        showVipDesc(currentDescLevel);
    }

    #endregion

    #region VIP部分

    /// <summary>
    /// 点击'充值'按钮事件
    /// </summary>
    /// <param name="go"></param>
    void onBtnRechargeClicked(GameObject go)
    {
        vipTr.gameObject.SetActive(false);
        rechargeTr.gameObject.SetActive(true);
    }

    void onBtnGetClicked(GameObject go)
    {
        CS_PacketVipOnceRewardGetReq tmpReq = new CS_PacketVipOnceRewardGetReq();
        tmpReq.id1 = PacketID.GAME_PROTOCOL;
        tmpReq.id2 = PacketID2.GAME_VIP_REWARD_GET;
        // The claim names the page on screen, not the role's own level. Pages above that level
        // have their button disabled by showVipDesc.
        tmpReq.viplevel = currentDescLevel;
        Client.Instance._tcpClient.Channel.Send(tmpReq);
    }

    /// <summary>
    /// 当 VIP表格运行一次完毕时, 开启按钮事件
    /// </summary>
    void onVipTwnFinished()
    {
        prevBtn.enabled = true;
        nextBtn.enabled = true;
    }

    /// <summary>
    /// 点击'上一页'按钮事件
    /// </summary>
    void onBtnPrevClicked()
    {
        // Level 1 is the first page, so prev does nothing there.
        if (currentDescLevel == 1) return;

        // Disabled until onVipTwnFinished, which stops a second turn from starting mid-slide.
        prevBtn.enabled = false;
        nextBtn.enabled = false;

        currentDescLevel--;
        if (selfVipLevel < currentDescLevel)
        {
            getSound.soundID = 2022;
        }
        else
        {
            getSound.soundID = 2012;
        }

        Transform tmpVipTran = vipTwn.transform;
        // Prev slides the container right by one page width from its current position, bringing
        // the lower level's page into view. Next slides it left.
        vipTwn.from = tmpVipTran.localPosition;
        vipTwn.to = new Vector3(tmpVipTran.localPosition.x + TABLE_DISTANCE, tmpVipTran.localPosition.y, tmpVipTran.localPosition.z);
        vipTwn.ResetToBeginning();
        vipTwn.PlayForward();

        showVipDesc(currentDescLevel);
    }

    /// <summary>
    /// 点击'下一页'按钮事件
    /// </summary>
    void onBtnNextClicked()
    {
        // Next stops when the config has no entry for the following level.
        bool isExisted = Singleton<DataManager>.Instance._vipInfoDatas.ContainsKey(currentDescLevel + 1);
        if (!isExisted) return;

        prevBtn.enabled = false;
        nextBtn.enabled = false;

        currentDescLevel++;
        if (selfVipLevel < currentDescLevel)
        {
            getSound.soundID = 2022;
        }
        else
        {
            getSound.soundID = 2012;
        }

        Transform tmpVipTran = vipTwn.transform;
        vipTwn.from = tmpVipTran.localPosition;
        vipTwn.to = new Vector3(tmpVipTran.localPosition.x - TABLE_DISTANCE, tmpVipTran.localPosition.y, tmpVipTran.localPosition.z);
        vipTwn.ResetToBeginning();
        vipTwn.PlayForward();

        showVipDesc(currentDescLevel);
    }

    /// <summary>
    /// 每级vip有一页描述,增加表格并设置描述内容
    /// </summary>
    void setVipTables()
    {
        // On later opens the container is placed from its recorded base. Example at page 3: base -
        // 684 * 2 = base - 1368.
        if (vipTablesBuilt)
        {
            vipView.ResetPosition();
            vipTwn.transform.localPosition = new Vector3(vipTwnBaseX - (TABLE_DISTANCE * (currentDescLevel - 1)), vipTwn.transform.localPosition.y, vipTwn.transform.localPosition.z);
            return;
        }
        vipTablesBuilt = true;
        vipTwnBaseX = vipTwn.transform.localPosition.x;
        Transform tmpVipTableTran = vipTable.transform;
        Dictionary<object, VipLevelInfo> vipInfoMap = Singleton<DataManager>.Instance._vipInfoDatas.GetUnits();
        // Clones table_1 for each integer key from 2 to Count - 1 and fills each clone from the
        // config entry under that key. Level 1 is written into table_1 only after the loop, so the
        // clones do not copy level 1's description rows.
        for (int i = 2; i < vipInfoMap.Count; i++)
        {
            GameObject tmpGO = PrefabManager.Instantiate(vipTable.gameObject, vipTwn.transform);
            tmpGO.name = ("table_" + i);
            tmpGO.transform.localPosition = new Vector3(tmpVipTableTran.localPosition.x + (TABLE_DISTANCE * (i - 1)), tmpVipTableTran.localPosition.y, tmpVipTableTran.localPosition.z);
            setVipDesc(vipInfoMap[i], tmpGO.GetComponent<UITable>());
        }

        setVipDesc(vipInfoMap[1], vipTable);
        vipView.ResetPosition();

        // Shifts the container so the starting page is in view. Example at page 4: x - 684 * 3 = x
        // - 2052.
        vipTwn.transform.localPosition = new Vector3(vipTwn.transform.localPosition.x - (TABLE_DISTANCE * (currentDescLevel - 1)), vipTwn.transform.localPosition.y, vipTwn.transform.localPosition.z);
    }

    /// <summary>
    /// 根据对应VIP信息, 设置VIP描述内容
    /// </summary>
    void setVipDesc(VipLevelInfo vipCfg, UITable table)
    {
        // Each '|'-separated piece becomes one row named vip_i. An empty content string still
        // yields one empty row, since Split returns one element.
        string[] lbsArray = vipCfg.content.Split('|');
        for (int i = 0; i < lbsArray.Length; i++)
        {
            GameObject tmpItemGO = PrefabManager.Instantiate(vipDescGO, table.transform);
            tmpItemGO.name = ("vip_" + i);
            tmpItemGO.SetActive(true);

            VipWindowDescInfo tmpItemInfo = new VipWindowDescInfo(tmpItemGO);
            tmpItemInfo.SetData(i, lbsArray[i]);
        }

        table.Reposition();
    }


    /// <summary>
    /// 显示指定等级VIP描述和礼包数据
    /// </summary>
    void showVipDesc(int vipLevel)
    {
        descLevelLab.text = "VIP" + vipLevel;
        // The gift shown depends on gender: male_once_id for Boy and female_once_id for any other
        // value.
        VipLevelInfo tmpInfo = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(vipLevel);
        if (RoleManager.Instance.SelfData.Gender == Gender.Boy)
        {
            currentGiftId = tmpInfo.male_once_id;
        }
        else
        {
            currentGiftId = tmpInfo.female_once_id;
        }
        showRewardItems(currentGiftId);

        // The claimed check uses currentDescLevel rather than the parameter, and every caller
        // passes currentDescLevel.
        if (gotRewardVipLevels.Contains(currentDescLevel))
        {
            getBtn.gameObject.SetActive(false);
            gotSpr.gameObject.SetActive(true);
        }
        else
        {
            gotSpr.gameObject.SetActive(false);
            getBtn.gameObject.SetActive(true);

            // A page above the role's own VIP level gets a black, disabled button with no glow.
            // Otherwise the button is white and enabled and the glow plays.
            if (selfVipLevel < currentDescLevel)
            {
                getSpr.color = Color.black;
                getBtn.enabled = false;
                getEff.HideEffect();
            }
            else
            {
                getSpr.color = Color.white;
                getBtn.enabled = true;
                getEff.ShowEffect();
            }
        }
    }

    /// <summary>
    /// 显示VIP奖励礼包中道具信息
    /// </summary>
    void showRewardItems(int giftId)
    {
        RewardDetail itemInfo = Singleton<DataManager>.Instance._giftDatas.GetUnit(giftId);
        List<int> itemCodeList = itemInfo.itemcode;
        List<int> itemCntList = itemInfo.itemcnt;

        // Views are pooled. Example: with 5 views, a 3-item gift shows 3 and hides 2, and a 7-item
        // gift creates 2 more. itemcnt is read at the same index, so it must be at least as long
        // as itemcode.
        for (int i = 0; i < itemCodeList.Count; i++)
        {
            if (i < itemList.Count)
            {
                itemList[i].gameObject.SetActive(true);
            }
            else
            {
                GameObject tmpItemGO = PrefabManager.Instantiate(itemGO, itemGrid.transform);
                tmpItemGO.name = ("item_" + i);
                tmpItemGO.SetActive(true);
                VipWindowItemInfo tmpItemInfo = new VipWindowItemInfo(tmpItemGO);
                EventDelegate.Add(tmpItemInfo.btn.onClick, onRewardItemClicked);

                // Keyed by the clone's GameObject, which the click handler looks up through
                // UIButton.current.gameObject.
                rewardItemDict.Add(tmpItemGO, tmpItemInfo);
                itemList.Add(tmpItemInfo);
            }
            itemList[i].SetData(new BagData(itemCodeList[i], itemCntList[i]));
        }
        for (int i = itemCodeList.Count; i < itemList.Count; i++)
        {
            itemList[i].gameObject.SetActive(false);
        }

        itemGrid.Reposition();
        itemView.ResetPosition();
    }

    /// <summary>
    /// 点击VIP奖励中道具图标
    /// </summary>
    void onRewardItemClicked()
    {
        VipWindowItemInfo item;
        rewardItemDict.TryGetValue(UIButton.current.gameObject, out item);

        Item itemCfg = item.Data;
        // The callback given to OpenRoleDressing opens the centered tip window with the item's
        // name and tip.
        Helper.OpenRoleDressing(itemCfg, () =>
        {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), itemCfg.Name, itemCfg.Tip, false, null);
        });
    }


    /// <summary>
    /// 服务器返回领取VIP一次性奖励
    /// </summary>
    /// <param name="ms"></param>
    void onVipRewardGetRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketVipOnceRewardGetRes res = Serializer.Deserialize<CS_PacketVipOnceRewardGetRes>(ms);
        // On a failed result code nothing is refreshed and no reward window opens.
        if (!Helper.CheckServerErrorCode(res.res)) return;

        //刷新VIP界面

        sendRechargeInfoReq();
        // The reward list is rebuilt from the gift id chosen by the last showVipDesc call, not
        // read from the response.
        RewardDetail itemInfo = Singleton<DataManager>.Instance._giftDatas.GetUnit(currentGiftId);
        List<int> itemCodeList = itemInfo.itemcode;
        List<int> itemCntList = itemInfo.itemcnt;

        List<BagData> bagDataList = new List<BagData>();
        for (int i = 0; i < itemCodeList.Count; i++)
        {
            bagDataList.Add(new BagData(itemCodeList[i], itemCntList[i]));
        }
        UIManager.OpenWindow("RewardWindow", Helper.GetLanguage(2210), string.Empty, string.Empty, bagDataList);
        //获得了道具
        AliCollection.gainItems(Helper.GetLanguage(9138), itemCodeList, itemCntList);

    }
    #endregion

    private void OnRetResolve(object[] pars)
    {
        List<BagData> petEggs = new List<BagData>();
        // pars[0] must be a List<BagData>. Entries whose item has type 15 and for which petExist
        // returns true are collected with their counts.
        List<BagData> datas = pars[0] as List<BagData>;
        for (int i = 0; i < datas.Count; i++)
        {
            Item item = ItemDataManager.Instance.GetItem(datas[i].ID);
            if (item.Type == 15 && PetManager.Instance.petExist(item.ID))
            {
                petEggs.Add(new BagData(datas[i].ID, datas[i].Number));
            }
        }
        // The resolve window opens only when at least one entry matched.
        if (petEggs.Count > 0)
        {
            UIManager.OpenWindow("PetResolveWindow", petEggs);
        }
    }
}
