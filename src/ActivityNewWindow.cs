/*
 * Runs an activity window that lists the open activity groups on the left and shows one detail
 * board on the right for the selected group. Opening the window asks the activity manager for
 * data. The server reply fills shared state on ActivityMgr.Ins, builds the left toggle list and
 * starts a one-second countdown loop. Selecting a toggle hides the previous board and lazily
 * creates or reuses the Activity object for that type, which is then tracked as the current board.
 * Later server replies for rewards, gift codes, fund purchases and loudspeaker use update the
 * matching board's process and mask, refresh the red dot and show tips or reward popups.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using System.IO;

public class ActivityNewWindow : UIWindow
{
    /// <summary>
    /// Countdown labels, one per board family; CountTimeDown writes the remaining-time text to the
    /// one that matches CurType. They are looked up under their boards in InitElement, so they are
    /// only valid after that runs.
    /// </summary>
    UILabel labTimeLover;
    UILabel labTimeDacneParty;
    UILabel labTimeCutOff;
    UILabel labTimeOnLine;
    UILabel labTimeChargePerDay;
    
    UILabel labLimitServerBuy;
    UILabel labItem2Item;
    UILabel labTimeCommon;
    UILabel labTimeJiaMian;
    UILabel labLimitTimeBuyTime;
    UILabel labLoverPk;
    UILabel labHeartLover;

    /// <summary>
    /// Right-hand board roots found by path under _root; InitElement deactivates every board, and
    /// each Activity object is given one of them to show and hide.
    /// </summary>
    UIButton Return;
    GameObject BoardCommon;
    GameObject BoardLover;
    GameObject BoardDanceParty;
    GameObject BoardCutOff;
    GameObject BoardSeven;
    GameObject BoardGiftExchange;
    GameObject BoardCWJiJin;
    GameObject BoardOnline;
    GameObject BoardChargePerDay;
    GameObject BoardLimitTimeBuy;
    GameObject BoardLimitServerBuy;
    GameObject BoardVip;
    GameObject BoardItem2Item;
    GameObject BoardJiaMian;
    GameObject BoardLoverPK;
    GameObject BoardHeartLover;
    GameObject BoardWenZi;
    /// <summary>
    /// Toggle GameObject whose selection produced the current board; the reward handler refreshes
    /// the red dot on this toggle after a claim.
    /// </summary>
    GameObject CurSelectToggleGo;

    System.Timers.Timer TimeRepeat;
    /// <summary>
    /// Pool of left-list toggle GameObjects, kept across rebuilds; UpdateLeft reuses entries by
    /// index and only instantiates when the list grows.
    /// </summary>
    List<GameObject> ActivityGrpIdGos = new List<GameObject>();
    
    /// <summary>
    /// Fund purchase flag from the info reply and from a successful purchase; it is passed to
    /// CWJiJinActivity only when that board is first created.
    /// </summary>
    bool HasBuyJiJin = false;
    bool IsBoy;

    /// <summary>
    /// Open group ids in display order, as returned by OpenActivityList on the last rebuild.
    /// </summary>
    List<int> ActivityGrpIds = new List<int>();
    /// <summary>
    /// ACTIVITY_TYPE of the selected group stored as int; both switch statements and the
    /// loudspeaker handler compare against it.
    /// </summary>
    int CurType;
    /// <summary>
    /// Group id of the selected toggle, parsed from the toggle's GameObject name; CountTimeDown
    /// asks for this group's remaining time.
    /// </summary>
    int CurGrpId;
    /// <summary>
    /// Group to preselect on the next list build, taken from the open parameters; 0 means select
    /// the first entry, and UpdateLeft clears it after one use.
    /// </summary>
    int JumpGrpId;
    UIScrollView BoardLeftScrollView;
    List<ActivityInfo> _lst;

    List<int> Item2ItemGetids;
    List<int> Item2ItemNums;

    List<int> LimitTimeBuyIds;
    List<int> LimitTimeBuyNums;
    /// <summary>
    /// Per-entry ids and counts from the info reply, handed to VIPActivity only in its constructor,
    /// so a board created earlier keeps the lists it was given.
    /// </summary>
    List<int> BuyVipGetids;
    List<int> BuyVipCnt;
    
    List<int> AllBuyIds;
    List<int> AllBuyCnt;
    
    List<int> LimitServerBuyIds;
    List<int> LimitServerBuyCnt;

    //New Window
    Activity CommonUIActivity;
    /// <summary>
    /// Board objects created on first selection of their type and kept for the window's life; a
    /// later selection of the same type only calls ResetCurGrpId and UpdateUI on the existing
    /// object.
    /// </summary>
    Activity TiliActivity;
    Activity CrazyDanceActivity;
    Activity LimitDiscountActivity;
    Activity GiftExchangeActivity;
    Activity SevenLoginActivity;
    Activity OnlineActivity;
    Activity ChargeDayActivity;
    Activity CWJiJinActivity;
    Activity LimitTimeBuyActivity;
    Activity LimitServerBuyActivity;
    Activity VIPActivity;
    Activity ItemToItemActivity;
    Activity JiaMianActivity;
    Activity ActivityLoverPK;
    Activity ActivityHeartLover;
    Activity doubleTwelveActivity;

    Activity luckyRankActivity;
    Activity newYearRedBagActivity;

    /// <summary>
    /// Board currently shown; OnSelectActivity hides it before showing another one, and the reward
    /// handler reads its CurActivityInfo for the gained-items report.
    /// </summary>
    Activity ActivityBoardSwitch;
    int useLaBaCount;
    /// <summary>
    /// Registers five network packet handlers and two client message handlers. OnDestroy removes
    /// the same seven pairs, so any handler added here needs a matching Unregister there.
    /// </summary>
    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, OnGotActivityInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_GET, OnGotActivityRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_CDKEY_EXCHANGE, OnGotGiftExchangeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_GROW, OnBuyCWJiJin);
    
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Activity, MsgAction.MA_Activity, OnRefresActivityList);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, onDaLaBaUseRes); 
        base.OnInit();
    }
    /// <summary>
    /// Rebuilds element references, records an optional jump target and asks for activity data. The
    /// list is not built here; it is built when OnGotActivityInfoRes receives the reply.
    /// </summary>
    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        InitElement();

        // pars[0] must be a boxed int group id, or the unboxing cast throws; with no parameters
        // JumpGrpId keeps its current value, which is 0 after any completed list build.
        if (pars != null && pars.Length > 0)
        {
            JumpGrpId = (int)pars[0];
        }

        // The server answer arrives through the GAME_ACTIVITY_INFO handler registered in OnInit,
        // which fills the manager state and then calls UpdateLeft.
        ActivityMgr.Ins.RequestAcitivtyInfo();
        TopUI.Instance.Show(new TopName[]{TopName.Riches,TopName.HorseLamp});
    }

    /// <summary>
    /// Looks up every board, label, the scroll view and the return button under _root by fixed
    /// hierarchy paths, and starts with all boards hidden. Paths must match the prefab;
    /// BoardJiaMian, for example, is found at the node named BoardWrongFace.
    /// </summary>
    void InitElement()
    {
        Return = Helper.GetElement<UIButton>(_root, "Mask/TopLeft/Return");
        BoardCommon = Helper.GetGo(_root, "Mask/BoardRight/BoardCommon");
        BoardLover = Helper.GetGo(_root, "Mask/BoardRight/BoardLover");
        BoardDanceParty = Helper.GetGo(_root, "Mask/BoardRight/BoardDanceParty");
        BoardCutOff = Helper.GetGo(_root, "Mask/BoardRight/BoardCutOff");
        BoardSeven = Helper.GetGo(_root, "Mask/BoardRight/BoardSeven");
        BoardGiftExchange = Helper.GetGo(_root, "Mask/BoardRight/BoardGiftExchange");
        BoardOnline = Helper.GetGo(_root, "Mask/BoardRight/BoardOnLine");
        BoardChargePerDay = Helper.GetGo(_root, "Mask/BoardRight/BoardChargePerDay");
        BoardCWJiJin = Helper.GetGo(_root, "Mask/BoardRight/BoardCWJiJin");
        BoardLimitTimeBuy = Helper.GetGo(_root, "Mask/BoardRight/BoardLimitTimeBuy");
        BoardLimitServerBuy = Helper.GetGo(_root, "Mask/BoardRight/BoardLimitServerBuy");
        BoardVip = Helper.GetGo(_root, "Mask/BoardRight/BoardVip");
        BoardItem2Item = Helper.GetGo(_root, "Mask/BoardRight/BoardItem2Item");
        BoardJiaMian = Helper.GetGo(_root, "Mask/BoardRight/BoardWrongFace");
        BoardLoverPK = Helper.GetGo(_root, "Mask/BoardRight/BoardLoverPK");
        BoardHeartLover = Helper.GetGo(_root, "Mask/BoardRight/BoardHeartLover");
        BoardWenZi = Helper.GetGo(_root, "Mask/BoardRight/BoardWenZi");
        
        // All boards start inactive, so only the board chosen by OnSelectActivity, through its
        // Activity object, becomes visible.
        BoardCommon.SetActive(false);
        BoardLover.SetActive(false);
        BoardDanceParty.SetActive(false);
        BoardCutOff.SetActive(false);
        BoardSeven.SetActive(false);
        BoardGiftExchange.SetActive(false);
        BoardCWJiJin.SetActive(false);
        BoardOnline.SetActive(false);
        BoardChargePerDay.SetActive(false);
        BoardLimitTimeBuy.SetActive(false);
        BoardLimitServerBuy.SetActive(false);
        BoardVip.SetActive(false);
        BoardItem2Item.SetActive(false);
        BoardJiaMian.SetActive(false);
        BoardLoverPK.SetActive(false);
        BoardHeartLover.SetActive(false);
        BoardWenZi.SetActive(false);
        
        labTimeLover = Helper.GetElement<UILabel>(BoardLover, "labContainer/Label");
        labTimeDacneParty = Helper.GetElement<UILabel>(BoardDanceParty, "Label");
        labTimeCutOff = Helper.GetElement<UILabel>(BoardCutOff, "Label");
        labTimeCommon = Helper.GetElement<UILabel>(BoardCommon, "Timer/LabTime");
        labTimeOnLine = Helper.GetElement<UILabel>(BoardOnline, "Timer/LabTime");
        labItem2Item = Helper.GetElement<UILabel>(BoardItem2Item, "Timer/LabTime");
        labTimeJiaMian = Helper.GetElement<UILabel>(BoardJiaMian, "labContainer/Label");

        labTimeChargePerDay = Helper.GetElement<UILabel>(BoardChargePerDay, "Timer/LabTime");
        labLimitTimeBuyTime = Helper.GetElement<UILabel>(BoardLimitTimeBuy, "Timer/LabTime");
        labLimitServerBuy = Helper.GetElement<UILabel>(BoardLimitServerBuy, "Timer/LabTime");

        labLoverPk = Helper.GetElement<UILabel>(BoardLoverPK, "labContainer/Label");
        labHeartLover = Helper.GetElement<UILabel>(BoardHeartLover, "labContainer/Label");

        // Gender is read once per open; reward handlers use it to pick the male or female item and
        // count lists.
        IsBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy;
        BoardLeftScrollView = Helper.GetElement<UIScrollView>(_root, "Mask/BoardLeft/DragablePanel");

        EventDelegate.Add(Return.onClick, OnCloseWindow);
    }

    /// <summary>
    /// Syncs the left toggle list with the manager's open group list by reusing pooled toggles. For
    /// example, with 3 open ids and 5 pooled toggles, indices 0 to 2 are reused and renamed, and 3
    /// and 4 are hidden; with 6 ids, one new toggle is cloned from the hidden template.
    /// </summary>
    void UpdateLeft()
    {
        UIGrid grid = Helper.GetElement<UIGrid>(_root, "Mask/BoardLeft/DragablePanel/Grid");
        GameObject selectItem = Helper.GetGo(grid.gameObject, "Toggle");
        // The grid's "Toggle" child is only a template for cloning, so it is kept hidden.
        selectItem.SetActive(false);

        ActivityGrpIds = ActivityMgr.Ins.OpenActivityList();

        UIToggle toggle;
        bool isNew = false;
        GameObject go;

        int i = 0;
        for (; i < ActivityGrpIds.Count; ++i)
        {
            // The pool only grows: an index past the pool's end clones the template, and any other
            // index reuses the existing GameObject.
            if (i >= ActivityGrpIdGos.Count)
            {
                go = PrefabManager.Instantiate(selectItem, grid.transform);
                ActivityGrpIdGos.Add(go);
                isNew = true;
            }
            else
            {
                isNew = false;
                go = ActivityGrpIdGos[i];
            }
            go.SetActive(true);

            // The group id is stored as the GameObject name; OnSelectActivity parses it back with
            // int.Parse, so the name must stay a plain integer.
            go.name = ActivityGrpIds[i].ToString();
            toggle = go.GetComponent<UIToggle>();
            // With a jump target, only the toggle whose id matches is turned on. For ids [3, 7, 9]
            // and JumpGrpId 7, only index 1 is on, and a target not in the list turns none on.
            // Without a target, index 0 is selected.
            if (JumpGrpId != 0)
            {
                toggle.value = (JumpGrpId == ActivityGrpIds[i]);
            }
            else
            {
                toggle.value = (i == 0);
            }

            // The change handler is attached only to newly cloned toggles, so reused toggles do
            // not collect duplicate handlers. On a reused toggle the handler is already attached
            // when value is assigned above.
            if (isNew)
            {
                EventDelegate.Add(toggle.onChange, OnSelectActivity);
            }

            FillTypeInfo(go, ActivityGrpIds[i], isNew);
        }
        // Continues from the first unused index, so pooled toggles left over from a longer earlier
        // list are hidden rather than destroyed.
        for (int n = i; n < ActivityGrpIdGos.Count; n++)
        {
            ActivityGrpIdGos[n].SetActive(false);
        }
        grid.repositionNow = true;

        // The jump target applies to one build only; later rebuilds from OnRefresActivityList fall
        // back to selecting the first entry.
        JumpGrpId = 0;
    }

    /// <summary>
    /// Fills one toggle's icon, alpha mask, name and red dot from the group's ActivityInfo. Both
    /// textures are loaded by the info's label, under the "Activity/" and "ActivityAlpha/"
    /// prefixes.
    /// </summary>
    void FillTypeInfo(GameObject go, int gid, bool init)
    {
        UISprite red = Helper.GetElement<UISprite>(go, "Background/RedDot");
        UITexture background = Helper.GetElement<UITexture>(go, "Background");
        UILabel label = Helper.GetElement<UILabel>(go, "Background/labName");
        ActivityInfo info = ActivityMgr.Ins.GetInfoByGrpId(gid);
        background.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("Activity/" + info.label + ".png"));
        label.text = info.name;

        // The alpha component is added only if missing, so reused toggles keep the one they
        // already have.
        UITextureAlpha textureAlpha = background.gameObject.GetComponent<UITextureAlpha>();
        if (textureAlpha == null)
        {
            textureAlpha = background.gameObject.AddComponent<UITextureAlpha>();
        }
        textureAlpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ActivityAlpha/" + info.label + ".png")));

        bool everyDayRed = false;
        // A some-day recharge group also checks the every-day recharge type under the same id, so
        // a claimable state in either turns the dot on.
        if (info.type == ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY)
        {
            everyDayRed = ActivityMgr.Ins.CheckShowRedDotByTypeAndGrpId(ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY, info.id);
        }
        bool showRed = ActivityMgr.Ins.CheckShowRedDotByTypeAndGrpId(info.type, info.id);
        red.gameObject.SetActive(showRed || everyDayRed);
    }


    /// <summary>
    /// Writes the selected group's remaining time to the label of the current board family, then
    /// schedules itself again one second later. It returns before rescheduling when the window root
    /// is missing or inactive, which ends the loop until the next info reply starts it again.
    /// </summary>
    void CountTimeDown(object[] pars)
    {
        // The time text is fetched before the active check, so it is computed even on the final
        // call that exits early.
        string TimeDown = ActivityMgr.Ins.GetTimeCountByGrpId(CurGrpId);
        if (!_root || !_root.activeSelf)
        {
            return;
        }

        // Only types listed here get a countdown. Types such as ACTIVITY_CDKEY, ACTIVITY_ONLINE,
        // ACTIVITY_BUY_GROW, ACTIVITY_VIP, ACTIVITY_LUCK_RANK, ACTIVITY_LEVEL and
        // ACTIVITY_DURATION_OFFLINE change no label.
        switch (CurType)
        {
            case (int)ACTIVITY_TYPE.ACTIVITY_DISCOUNT:
                {
                    labTimeCutOff.text = TimeDown;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_DOUBLE:
                {
                    labTimeDacneParty.text = TimeDown;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_TILI:
                {
                    labTimeLover.text = TimeDown;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_MASQUE:
                {
                    labTimeJiaMian.text = TimeDown;
                    break;
                }

            // The love-letter type writes to the label under BoardHeartLover, which is the board
            // OnSelectActivity gives to LoverPKActivity for this type.
            case (int)ACTIVITY_TYPE.ACTIVITY_LOVELETTER:
                {
                    labHeartLover.text = TimeDown;
                    break;
                }

            // The couple-dance type writes to the label under BoardLoverPK, the board given to
            // HeartLoverActivity.
            case (int)ACTIVITY_TYPE.ACTIVITY_COUPLE_DANCE:
                {
                    labLoverPk.text = TimeDown;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_SING:
            case (int)ACTIVITY_TYPE.ACTIVITY_DANCE:
            case (int)ACTIVITY_TYPE.ACTIVITY_FRIST:
            case (int)ACTIVITY_TYPE.ACTIVITY_PRESENT:
            case (int)ACTIVITY_TYPE.ACTIVITY_COUPLE:
            case (int)ACTIVITY_TYPE.ACTIVITY_PRAISE:
            case (int)ACTIVITY_TYPE.ACTIVITY_LUCKY:
            case (int)ACTIVITY_TYPE.ACTIVITY_LABA:
            case (int)ACTIVITY_TYPE.ACTIVITY_FEED:
            case (int)ACTIVITY_TYPE.ACTIVITY_EXCHANGESHOP:
                {
                    labTimeCommon.text = TimeDown;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_RECHARGE:
                {//充值
                    labTimeOnLine.text = TimeDown;
                    break;
                }
            case (int)ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH:
            case (int)ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH:
            case (int)ACTIVITY_TYPE.ACTIVITY_DURATION:
            case (int)ACTIVITY_TYPE.ACTIVITY_EXCHANGE:
            case (int)ACTIVITY_TYPE.ACTIVITY_GENERAL:
            // Double-twelve shares the online board's label, because DoubleTwelveActivity is also
            // built on BoardOnline.
            case (int)ACTIVITY_TYPE.ACTIVITY_DOUBLE_12:
                {
                    labTimeOnLine.text = TimeDown;
                    break;
                }
            case (int)ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY://每日充值
            case (int)ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY:
                {
                    labTimeChargePerDay.text = TimeDown;
                    break;
                }
            case (int)ACTIVITY_TYPE.ACTIVITY_SHOP1:
                {
                    labLimitTimeBuyTime.text = TimeDown;
                    break;
                }
            case (int)ACTIVITY_TYPE.ACTIVITY_SHOP2:
                {
                    labLimitServerBuy.text = TimeDown;
                    break;
                }
            case (int)ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM:
                {
                    labItem2Item.text = TimeDown;
                    break;
                }
        }
        // Reschedules itself for one second later. Each call that passes the active check adds one
        // more timer, so the chain keeps going as long as the window stays active.
        Singleton<TimerManager>.Instance.AddTimer(1f, CountTimeDown, 1);
    }

    /// <summary>
    /// Toggle change handler. NGUI calls it for the toggle being switched off as well, so those
    /// calls return early and only the newly selected toggle drives the board switch.
    /// </summary>
    void OnSelectActivity()
    {
        if (!UIToggle.current.value)
        {
            return;
        }

        CurSelectToggleGo = UIToggle.current.gameObject;
        // Parses the id stored in the GameObject name by UpdateLeft. The type is then looked up
        // from the manager, so the id must still be known to ActivityMgr.
        CurGrpId = int.Parse(UIToggle.current.gameObject.name);
        CurType = (int)ActivityMgr.Ins.GetInfoByGrpId(CurGrpId).type;
        // Hides the previous board first. If the new type matches no case below, nothing is shown
        // and ActivityBoardSwitch still refers to the hidden board.
        if (ActivityBoardSwitch != null)
        {
            ActivityBoardSwitch.Hide();
        }
        switch (CurType)
        {
            
            case (int)ACTIVITY_TYPE.ACTIVITY_SING:
            case (int)ACTIVITY_TYPE.ACTIVITY_DANCE:
            case (int)ACTIVITY_TYPE.ACTIVITY_FRIST:
            case (int)ACTIVITY_TYPE.ACTIVITY_PRESENT:
            case (int)ACTIVITY_TYPE.ACTIVITY_COUPLE:
            case (int)ACTIVITY_TYPE.ACTIVITY_PRAISE:
            case (int)ACTIVITY_TYPE.ACTIVITY_LUCKY:
            case (int)ACTIVITY_TYPE.ACTIVITY_LABA:
            case (int)ACTIVITY_TYPE.ACTIVITY_FEED:
            case (int)ACTIVITY_TYPE.ACTIVITY_EXCHANGESHOP:
                {
                    // Every pattern below is the same: build the board object on first use with
                    // its GameObject and group id, or re-point the existing object at the new
                    // group. Then call UpdateUI(true) and record the object as the current board.
                    if (this.CommonUIActivity == null)
                    {
                        CommonUIActivity = new CommonUIActivity(BoardCommon, CurGrpId);
                    }
                    else
                    {
                        CommonUIActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.CommonUIActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.CommonUIActivity;
                    break;
                }
            case (int)ACTIVITY_TYPE.ACTIVITY_TILI:
                {
                    if (TiliActivity == null)
                    {
                        TiliActivity = new TiLiActivity(BoardLover, CurGrpId);
                    }
                    else
                    {
                        TiliActivity.ResetCurGrpId(CurGrpId);
                    }
                    TiliActivity.UpdateUI(true);
                    ActivityBoardSwitch = TiliActivity;
                    break;
                }
                
            case (int)ACTIVITY_TYPE.ACTIVITY_DOUBLE:
                {
                    if (this.CrazyDanceActivity == null)
                    {
                        CrazyDanceActivity = new CrazyDanceActivity(BoardDanceParty, CurGrpId);
                    }
                    else
                    {
                        CrazyDanceActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.CrazyDanceActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.CrazyDanceActivity;
                    break;
                }
            
            case (int)ACTIVITY_TYPE.ACTIVITY_DISCOUNT:
                {
                    if (this.LimitDiscountActivity == null)
                    {
                        LimitDiscountActivity = new LimitDiscountActivity(BoardCutOff, CurGrpId);
                    }
                    else
                    {
                        LimitDiscountActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.LimitDiscountActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.LimitDiscountActivity;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_CDKEY:
                {
                    if (this.GiftExchangeActivity == null)
                    {
                        GiftExchangeActivity = new GiftExchangeActivity(BoardGiftExchange, CurGrpId);
                       
                    }
                    else
                    {
                        GiftExchangeActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.GiftExchangeActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.GiftExchangeActivity;
                    break;
                }

            // The ACTIVITY_ONLINE type is shown by the SevenLoginActivity board on BoardSeven, not
            // by the OnLineActivity board.
            case (int)ACTIVITY_TYPE.ACTIVITY_ONLINE:
                {
                    if (this.SevenLoginActivity == null)
                    {
                        SevenLoginActivity = new SevenLoginActivity(BoardSeven, CurGrpId);
                    }
                    else
                    {
                        SevenLoginActivity.ResetCurGrpId(CurGrpId);
                   }
                    this.SevenLoginActivity.UpdateUI(true); 
                    ActivityBoardSwitch = this.SevenLoginActivity;
                    break;
                }
            // Recharge, consumption, duration, offline duration, level, exchange and general
            // groups all share one OnLineActivity object on BoardOnline, re-pointed by
            // ResetCurGrpId.
            case (int)ACTIVITY_TYPE.ACTIVITY_RECHARGE:
            case (int)ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH:
            case (int)ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH:
            case (int)ACTIVITY_TYPE.ACTIVITY_DURATION:
            case (int)ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE:
            case (int)ACTIVITY_TYPE.ACTIVITY_LEVEL:
            case (int)ACTIVITY_TYPE.ACTIVITY_EXCHANGE:
            case (int)ACTIVITY_TYPE.ACTIVITY_GENERAL:
                {
                    if (this.OnlineActivity == null)
                    {
                        OnlineActivity = new OnLineActivity(BoardOnline, CurGrpId);
                    }
                    else
                    {
                        OnlineActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.OnlineActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.OnlineActivity;
                    break;
                }

            // DoubleTwelveActivity is a separate object but uses the same BoardOnline GameObject
            // as OnlineActivity.
            case (int)ACTIVITY_TYPE.ACTIVITY_DOUBLE_12:
                {
                    if (this.doubleTwelveActivity == null)
                    {
                        doubleTwelveActivity = new DoubleTwelveActivity(BoardOnline, CurGrpId);
                    }
                    else
                    {
                        doubleTwelveActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.doubleTwelveActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.doubleTwelveActivity;
                    break;
                }
            // Every-day and some-day recharge share one ChargeDayActivity; the reward handler
            // later updates its separate every-day or some-day process depending on the claimed
            // type.
            case (int)ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY://每日充值
            case (int)ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY:
                {
                    if (this.ChargeDayActivity == null)
                    {
                        ChargeDayActivity = new ChargeDayActivity(BoardChargePerDay, CurGrpId);
                    }
                    else
                    {
                        ChargeDayActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.ChargeDayActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.ChargeDayActivity;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_BUY_GROW:
                {
                    if (this.CWJiJinActivity == null)
                    {
                        // The purchase flag is read only at construction. Later purchases reach
                        // the existing object through OnBuyCWJiJin, which sets cwObj.HasBuyJiJin.
                        CWJiJinActivity = new CWJiJinActivity(BoardCWJiJin, CurGrpId, this.HasBuyJiJin);
                    }
                    else
                    {
                        CWJiJinActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.CWJiJinActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.CWJiJinActivity;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_LUCK_RANK:
                {
                    if (this.luckyRankActivity == null)
                    {
                        luckyRankActivity = new LuckyWenZiActivity(BoardWenZi, CurGrpId);
                    }
                    else
                    {
                        luckyRankActivity.ResetCurGrpId(CurGrpId);
                    }
                    luckyRankActivity.UpdateUI(true);
                    ActivityBoardSwitch = luckyRankActivity;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_VIP:
                {
                    if (this.VIPActivity == null)
                    {
                        // The VIP purchase lists come from the last info reply before first
                        // selection. If this case runs before any info reply, the lists are still
                        // null.
                        this.VIPActivity = new VIPActivity(BoardVip, CurGrpId, BuyVipGetids, BuyVipCnt);
                    }
                    else
                    {
                        this.VIPActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.VIPActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.VIPActivity;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM:
                {                    
                    if (this.ItemToItemActivity == null)
                    {
                        this.ItemToItemActivity = new Item2ItemActivity(BoardItem2Item, CurGrpId);
                    }
                    else
                    {
                        this.ItemToItemActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.ItemToItemActivity.UpdateUI(true); 
                    ActivityBoardSwitch = this.ItemToItemActivity;
                    break;
                }

            case (int)ACTIVITY_TYPE.ACTIVITY_MASQUE:
                {
                    if (this.JiaMianActivity == null)
                    {
                        this.JiaMianActivity = new JiaMianActivity(BoardJiaMian, CurGrpId);
                    }
                    else
                    {
                        this.JiaMianActivity.ResetCurGrpId(CurGrpId);
                    }
                    this.JiaMianActivity.UpdateUI(true);
                    ActivityBoardSwitch = this.JiaMianActivity;
                    break;
                }

            // The love-letter type creates LoverPKActivity on BoardHeartLover.
            case (int)ACTIVITY_TYPE.ACTIVITY_LOVELETTER:
                {
                    if (this.ActivityLoverPK == null)
                    {
                        ActivityLoverPK = new LoverPKActivity(BoardHeartLover, CurGrpId);
                    }
                    else
                    {
                        ActivityLoverPK.ResetCurGrpId(CurGrpId);
                    }
                    ActivityLoverPK.UpdateUI(true);
                    this.ActivityBoardSwitch = ActivityLoverPK;
                    break;
                }

            // The couple-dance type creates HeartLoverActivity on BoardLoverPK.
            case (int)ACTIVITY_TYPE.ACTIVITY_COUPLE_DANCE:
                {
                    if (this.ActivityHeartLover == null)
                    {
                        ActivityHeartLover = new HeartLoverActivity(BoardLoverPK, CurGrpId);
                    }
                    else
                    {
                        ActivityHeartLover.ResetCurGrpId(CurGrpId);
                    }
                    ActivityHeartLover.UpdateUI(true);
                    this.ActivityBoardSwitch = ActivityHeartLover;
                    break;
                }
        }
    }

    /// <summary>
    /// Advances the shared TimerManager by one second, then returns to the previously open window
    /// through the UI manager.
    /// </summary>
    void OnCloseWindow()
    {
        Singleton<TimerManager>.Instance.Update(1f);
        BELROREN.UIManager.ReturnOpenWindow();        
    }

    /// <summary>
    /// Handles the activity info reply. It rewinds the stream before deserializing and copies
    /// progress, VIP purchases, exchange counts, double-twelve counts and the fund flag into the
    /// window and the shared manager. It then rebuilds the list and starts the countdown loop.
    /// </summary>
    void OnGotActivityInfoRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketActivityInfoRes res = ProtoBuf.Serializer.Deserialize<CS_PacketActivityInfoRes>(ms);
        ActivityMgr.Ins.ActivityProcess = res.activityprocess;
        BuyVipGetids = res.buy_getid3;
        // Stored only on the window; VIPActivity receives these lists when it is first
        // constructed.
        BuyVipCnt = res.buy_buycnt3;
        
        ActivityMgr.Ins.HasExchangeGrpIds=res.buy_id4;
        ActivityMgr.Ins.HasExchangeGetids = res.buy_getid4;
        ActivityMgr.Ins.HasExchangeCount = res.buy_buycnt4;

        ActivityMgr.Ins.Double12GrpIds = res.double12_id;
        ActivityMgr.Ins.Double12GetIds = res.double12_getid;
        ActivityMgr.Ins.Double12FinishCnt = res.double12_getcnt;

        // The fund flag is kept both locally, for creating CWJiJinActivity, and on the manager.
        HasBuyJiJin = res.buygrow;
        ActivityMgr.Ins.HasBuyCWJJ = res.buygrow;
        // Runs after the manager fields above are assigned; this rebuild also applies and clears
        // any JumpGrpId from OnOpen.
        UpdateLeft();
        // Starts a countdown chain. Each info reply starts another one, in addition to any chain
        // already running.
        Singleton<TimerManager>.Instance.AddTimer(1f, CountTimeDown, 1);
    }

    /// <summary>
    /// Handles a reward claim reply. When the server code passes the check, it finds the claimed
    /// group's type, updates the matching board's mask or progress and redraws it, shows a tip or
    /// opens a reward popup, then refreshes the selected toggle's red dot and reports the gained
    /// items.
    /// </summary>
    void OnGotActivityRewardRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketActivityGetRes res = ProtoBuf.Serializer.Deserialize<CS_PacketActivityGetRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            ACTIVITY_TYPE type;
            ActivityInfo curInfo = ActivityMgr.Ins.GetInfoByGrpId(res.id);
            // An id the manager no longer knows is logged and the reply is dropped, before any
            // board is touched.
            if (curInfo == null)
            {
                Debugger.LogError(res.id);
                return;
            }
            type = curInfo.type;
            List<ActivityInfo> infos;
            //成功领取完某一个
            if (type == ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE//离线
                || type == ACTIVITY_TYPE.ACTIVITY_DURATION
                || type == ACTIVITY_TYPE.ACTIVITY_CONSUME_GCASH
                || type == ACTIVITY_TYPE.ACTIVITY_CONSUME_MCASH
                || type == ACTIVITY_TYPE.ACTIVITY_RECHARGE
                || type == ACTIVITY_TYPE.ACTIVITY_LEVEL
                || type == ACTIVITY_TYPE.ACTIVITY_EXCHANGE
                || type == ACTIVITY_TYPE.ACTIVITY_GENERAL)
            {
                // The claimed gotmask and progress overwrite the shared OnlineActivity's current
                // process, so the reply is assumed to be for the group that board is showing.
                OnlineActivity.CurActivityProcess.gotmask = res.gotmask;
                OnlineActivity.CurActivityProcess.process = res.process;
                // Level groups can be removed from the manager once the returned mask shows every
                // entry claimed.
                if (type == ACTIVITY_TYPE.ACTIVITY_LEVEL)
                {//如果集齐，则删除
                    ActivityMgr.Ins.RemoveAcitivtyIfFinish(res.id, res.gotmask, true);
                }

                // For offline duration the progress is set back to 0 after the claim, so the board
                // starts counting from zero again.
                if (type == ACTIVITY_TYPE.ACTIVITY_DURATION_OFFLINE)
                {
                    OnlineActivity.CurActivityProcess.process = 0; //离线每天可领取
                    OnlineActivity.UpdateUI(false);
                }
                else
                {
                    OnlineActivity.UpdateUI(false);
                }

                // Searches the claimed group for the entry whose getid matches the board's current
                // entry, and opens the resolve popup with that entry's gender-specific items and
                // counts.
                infos = ActivityMgr.Ins.GetInfoLstByGrpId(res.id);
                if (infos != null)
                {
                    foreach (ActivityInfo info in infos)
                    {
                        if (info.getid == OnlineActivity.CurActivityInfo.getid)
                        {
                            List<int> items;
                            List<int> nums;
                            if (IsBoy)
                            {
                                items = OnlineActivity.CurActivityInfo.maleitemocde;
                                nums = OnlineActivity.CurActivityInfo.malecnt;
                            }
                            else
                            {
                                items = OnlineActivity.CurActivityInfo.femaleitemcode;
                                nums = OnlineActivity.CurActivityInfo.femalecnt;
                            }
                            PetManager.Instance.openPetResolve(items, nums);
                            break;
                        }
                    }
                }
                TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
            }
            else if (type == ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY)//充值的
            {
                // The as-cast skips the update when ChargeDayActivity is unset or of another
                // class; only the every-day process mask is replaced here.
                var cDay = this.ChargeDayActivity as ChargeDayActivity;
                if (cDay != null)
                {
                    cDay.chargePerDayProcess.gotmask = res.gotmask;
                    cDay.UpdateChargePerDay(false);      
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
                }
            }
            else if (type == ACTIVITY_TYPE.ACTIVITY_RECHARGE_SOMEDAY)
            {
                // Same as the every-day branch, but it updates the some-day process and redraws
                // through its own method.
                var cDay = this.ChargeDayActivity as ChargeDayActivity;
                if (cDay != null)
                {
                    cDay.chargeSomeDayProcess.gotmask = res.gotmask;
                    cDay.UpdateCharegSomeDay(false);
                    TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
                }
            }
            else if (type == ACTIVITY_TYPE.ACTIVITY_BUY_GROW)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
                CWJiJinActivity.CurActivityProcess.gotmask = res.gotmask;
                CWJiJinActivity.UpdateUI(false);
                // The fund group can be removed once its returned mask shows every entry claimed.
                ActivityMgr.Ins.RemoveAcitivtyIfFinish(res.id, res.gotmask, true);
            }
            else if (type == ACTIVITY_TYPE.ACTIVITY_SHOP1)
            {
            }
            else if (type == ACTIVITY_TYPE.ACTIVITY_SHOP2)
            {
            }
            else if (type == ACTIVITY_TYPE.ACTIVITY_VIP)
            {
                var vipObj = this.VIPActivity as VIPActivity;
                if (vipObj != null)
                {
                    TopUI.Instance.ShowTip(Helper.GetLanguage( 1146 ), 0.5f, null);
                    // Marks the bought entry by the returned getid before redrawing.
                    vipObj.SetHasBuyVipStatus(res.getid);
                    vipObj.UpdateUI(false);
                }

                // A VIP purchase paid in MCASH adds its cost to the progress of the VIP info's
                // group, if that group's process exists and is open.
                Activity_Process process = ActivityMgr.Ins.GetProcessByGrpId(vipObj.CurActivityInfo.id);
                if (process != null && process.isopen)
                {

                    if (vipObj.CurActivityInfo.moneytype == MONEYTYPE.MCASH)
                    {
                        process.process += vipObj.CurActivityInfo.cost;
                    }
                }
            }
            else if (type == 0)
            {
                //更新mask
                this.SevenLoginActivity.CurActivityProcess.gotmask = res.gotmask;
                this.SevenLoginActivity.UpdateUI(false);

                //开包
                List<int> items;
                List<int> nums;
                if (IsBoy)
                {
                    items = this.SevenLoginActivity.CurActivityInfo.maleitemocde;
                    nums = this.SevenLoginActivity.CurActivityInfo.malecnt;
                }
                else
                {
                    items = this.SevenLoginActivity.CurActivityInfo.femaleitemcode;
                    nums = this.SevenLoginActivity.CurActivityInfo.femalecnt;
                }
                PetManager.Instance.openPetResolve(items, nums);
            }
            else if (type == ACTIVITY_TYPE.ACTIVITY_TILI)
            {
                // Stores the mask and turns the claim button sprite black when the board object is
                // a TiLiActivity.
                TiliActivity.CurActivityProcess.gotmask = res.gotmask;
                var obj = this.TiliActivity as TiLiActivity;
                if (obj != null)
                {
                    obj.BtnLoverSpr.color = Color.black;
                }
                TopUI.Instance.ShowTip(Helper.GetLanguage( 9181 ), 0.5f, null);
            }
            else if (type == ACTIVITY_TYPE.ACTIVITY_COUPLE
                || type == ACTIVITY_TYPE.ACTIVITY_SING
                || type == ACTIVITY_TYPE.ACTIVITY_DANCE
                || type == ACTIVITY_TYPE.ACTIVITY_FRIST
                || type == ACTIVITY_TYPE.ACTIVITY_PRESENT
                || type == ACTIVITY_TYPE.ACTIVITY_LUCKY
                || type == ACTIVITY_TYPE.ACTIVITY_LABA
                || type == ACTIVITY_TYPE.ACTIVITY_FEED
                || type == ACTIVITY_TYPE.ACTIVITY_EXCHANGESHOP)
            {

                // Common activity types only store the returned mask and redraw; no popup is
                // opened.
                this.CommonUIActivity.CurActivityProcess.gotmask = res.gotmask;
                this.CommonUIActivity.UpdateUI(false);
            }
            else if (type == ACTIVITY_TYPE.ACTIVITY_ITEM2ITEM)
            {
                var it2itemObj = ItemToItemActivity as Item2ItemActivity;
                // Records the exchange count for the returned getid and deducts the consumed items
                // before redrawing, so the button can go inactive when the count runs out.
                it2itemObj.SetBuyCountByGetid(res.getid);
                //扣除item
                it2itemObj.UseItem();

                //更新显示  为0后 不能再点击
                it2itemObj.UpdateUI(false);
                TopUI.Instance.ShowTip(Helper.GetLanguage( 9355 ), 0.5f, null);
            }
            else if(type == ACTIVITY_TYPE.ACTIVITY_DOUBLE_12)
            {
                var doubleTwelve = doubleTwelveActivity as DoubleTwelveActivity;
                // Double-twelve copies both mask and progress, then updates its per-entry finish
                // count by getid.
                doubleTwelve.CurActivityProcess.gotmask = res.gotmask;
                doubleTwelve.CurActivityProcess.process = res.process;
                doubleTwelve.SetFinishCountByGetid(res.getid);
                doubleTwelve.UpdateUI(false);
                TopUI.Instance.ShowTip(Helper.GetLanguage(9181), 0.5f, null);
            }
            // The red dot is refreshed on the currently selected toggle, not on a toggle looked up
            // by res.id, so both are assumed to be the same.
            UISprite red = Helper.GetElement<UISprite>(CurSelectToggleGo, "Background/RedDot");
            bool bret = ActivityMgr.Ins.CheckShowRedDotByTypeAndGrpId(type, res.id);
            red.gameObject.SetActive(bret);



            // The gained-items report fires only when the claimed group has an entry with the
            // returned getid. It then reports the items of the board's current entry, male or
            // female by gender; it reports nothing if there is no current board or entry.
            List<ActivityInfo> lst = ActivityMgr.Ins.GetInfoLstByGrpId(res.id);
            List<int> gainItems = null;
            List<int> gainNums = null;
            if (lst != null)
            {
                foreach (ActivityInfo info in lst)
                {
                    if (info.getid == res.getid)
                    {
                        if (IsBoy && ActivityBoardSwitch != null && ActivityBoardSwitch.CurActivityInfo != null)
                        {
                            gainItems = ActivityBoardSwitch.CurActivityInfo.maleitemocde;
                            gainNums = ActivityBoardSwitch.CurActivityInfo.malecnt;
                        }
                        else if (ActivityBoardSwitch != null && ActivityBoardSwitch.CurActivityInfo != null)
                        {
                            gainItems = ActivityBoardSwitch.CurActivityInfo.femaleitemcode;
                            gainNums = ActivityBoardSwitch.CurActivityInfo.femalecnt;
                        }
                        if (gainItems != null)
                        {
                            AliCollection.gainItems(Helper.GetLanguage( 9182 ), gainItems, gainNums);
                        }
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Handles a gift code exchange reply. On success it merges items and rewards into one BagData
    /// list, shows it in the reward window, then reports each entry for item tracking.
    /// </summary>
    void OnGotGiftExchangeRes(MemoryStream ms)
    {
        CS_PacketCDkeyExchangeRes res = ProtoBuf.Serializer.Deserialize<CS_PacketCDkeyExchangeRes>(ms);

        if (Helper.CheckServerErrorCode(res.res))
        {
            List<BagData> list = new List<BagData>();

            List<ItemDetail> itemlist = res.unzippedinfo.iteminfo;
            List<int> itemCnt = res.unzippedinfo.itemcnt;
            List<RewardDetail> rewardList = res.unzippedinfo.rewardinfo;
            List<int> rewardCnt = res.unzippedinfo.rewardcnt;
            // Items and counts are paired by index, so itemcnt must have at least as many entries
            // as iteminfo; the same holds for rewardinfo and rewardcnt.
            if (itemlist != null)
            {
                for (int i = 0; i < itemlist.Count; ++i)
                {
                    list.Add(new BagData(itemlist[i].itemcode, itemCnt[i]));
                }
            }
            if (rewardList != null)
            {
                for (int i = 0; i < rewardList.Count; ++i)
                {
                    list.Add(new BagData(rewardList[i].id, rewardCnt[i]));
                }
            }
            // The reward window receives the same list that is then iterated for reporting; an
            // empty list still opens the window.
            BELROREN.UIManager.OpenWindow("RewardWindow", Helper.GetLanguage(2242), string.Empty, string.Empty, list);
            foreach (var item in list)
            {
                AliCollection.gainItems(Helper.GetLanguage( 9183 ), item.ID, (int)item.Number);
            }
        }
    }

    /// <summary>
    /// Handles a fund purchase reply. It marks the fund as bought, sets the board's progress to the
    /// player's current level, and redraws the board with the purchased state.
    /// </summary>
    void OnBuyCWJiJin(MemoryStream ms)
    {
        CS_PacketBuyGrowRes res = ProtoBuf.Serializer.Deserialize<CS_PacketBuyGrowRes>(ms);
        if (Helper.CheckServerErrorCode(res.res))
        {
            HasBuyJiJin = true;
            // The progress is set to the player level before the as-cast below. This line uses the
            // CWJiJinActivity field directly, so it runs whenever the purchase succeeds.
            CWJiJinActivity.CurActivityProcess.process = RoleManager.Instance.SelfData.Level;

            CWJiJinActivity cwObj = this.CWJiJinActivity as CWJiJinActivity;
            if (cwObj != null)
            {
                cwObj.HasBuyJiJin = HasBuyJiJin;
                ActivityMgr.Ins.HasBuyCWJJ = HasBuyJiJin;
                cwObj.UpdateUI(true);
            }

            // Adds the global FUNDS_COST value to the progress of the process for fixed group id
            // 13, when that process exists and is open and the fund is paid in MCASH.
            Activity_Process process = ActivityMgr.Ins.GetProcessByGrpId(13);
            if (process != null && process.isopen)
            {
                int cost = Helper.GetGlobalConfig("FUNDS_COST");
                if (CWJiJinActivity.CurActivityInfo.moneytype == MONEYTYPE.MCASH)
                {
                    process.process += cost;
                }
            }
        }
    }

    /// <summary>
    /// Handles the loudspeaker chat reply. A result of 0 adds one to the common board's progress
    /// and redraws it, but only when the common board exists and the selected type value is 24.
    /// </summary>
    void onDaLaBaUseRes(MemoryStream ms)
    {
        ms.Position = 0;
        CS_PacketChatDalabaRes res = ProtoBuf.Serializer.Deserialize<CS_PacketChatDalabaRes>(ms);
        if (res.res == 0)
        {
            if (CommonUIActivity != null && this.CurType == 24)
            {
                this.CommonUIActivity.CurActivityProcess.process += 1;
                this.CommonUIActivity.UpdateUI(false);
            }
        }
    }
    //刷新活动  子菜单数量
    void OnRefresActivityList(params object[] pars)
    {
        if (_root == null || !_root.activeSelf)
            return;
        BoardLeftScrollView.ResetPosition();
        UpdateLeft();
    }

    /// <summary>
    /// Forwards a resolve message payload to the pet resolve popup. pars[0] is cast with as, so a
    /// payload of another type reaches openPetResolve as null.
    /// </summary>
    void OnRetResolve(params object[] pars)
    {
        List<BagData> _list = pars[0]as List <BagData>;


        PetManager.Instance.openPetResolve(_list);
    }
    /// <summary>
    /// Removes the seven handlers registered in OnInit, with the same ids and delegates, so replies
    /// stop reaching this window after it is destroyed.
    /// </summary>
    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_INFO, OnGotActivityInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_ACTIVITY_GET, OnGotActivityRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_CDKEY_EXCHANGE, OnGotGiftExchangeRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_BUY_GROW, OnBuyCWJiJin);
        

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Activity, MsgAction.MA_Activity, OnRefresActivityList);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Pet, MsgAction.MA_PetResolve, OnRetResolve);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_DALABA, onDaLaBaUseRes); 
        base.OnDestroy();
    }
}
