/*
 * Shows a wish pool screen with three tabs: all wishes, friends' wishes and the player's own. All
 * three are filled from one server response and then kept in step as wishes are deleted or made
 * again. On open it binds the widgets and sends a wish info request. OnWishInfoRes then stores the
 * three lists, sets the cooldown label, picks the tab from the toggles and rebuilds the scroll
 * table, which calls setElementUI and FillWishItem once per row. Deletions arrive as a server
 * reply or as local messages, and each one edits the shared lists in place before it redraws or
 * asks for fresh data. Handlers are registered in OnInit and removed in OnDestroy; one of them
 * only stores a user id into the current room's tumbler list.
 */
using UnityEngine;
using BELROREN;
using ProtoBuf;
using System.Collections.Generic;
using System.IO;

public class WishPoolWindow : UIWindow
{
    UIButton BtnReturn;
    UIButton BtnWish;
    UIToggle TogAllWish;
    UIToggle TogGuyWish;
    UIToggle TogMyWish;
    UILabel LabColdTime;
    UILabel LabColdTimeTips;

    bool IsAllWish = true;  //当前是否是在全部祈愿界面
    /// <summary>
    /// Tab currently shown. It is set only in OnWishTyeChange, from the toggle states.
    /// </summary>
    WISH_TYPE CurWishType;
    /// <summary>
    /// Tab last drawn. OnWishTyeChange compares against it to skip redrawing a tab that has not
    /// changed.
    /// </summary>
    WISH_TYPE PreWishType;
    List<WishInfo> MyWishLst; //自己祈愿
    List<WishInfo> GuyWishLst;  //朋友祈愿
    List<WishInfo> AllWishLst;   //全部祈愿
    /// <summary>
    /// Refers to one of the three lists and is not a copy. Removals made through it also change
    /// that tab's source list, and setElementUI and the id lookups index into it.
    /// </summary>
    List<WishInfo> WishLst;   //祈愿池显示列表
    /// <summary>
    /// Wish cooldown from the global config. Both the label and each row subtract a wish's lastsec
    /// from it and format the result as seconds.
    /// </summary>
    int CDTIME;
    TableView.TableScrollView<TableView.ElementBase> WishGoLst;
    /// <summary>
    /// Manage mode for the own-wish tab. When true, each row shows a delete button and hides the
    /// in-pool and done marks. Every tab change turns it off.
    /// </summary>
    bool manager = false;
    UIButton mywishmanager;
    UIButton mywishunmanager;
    /// <summary>
    /// Holds the own wishes' lastsec values. UpateCDTime rebuilds it and sorts it ascending, so
    /// index 0 is the smallest.
    /// </summary>
    List<int> LastSec = new List<int>();

    protected override void OnInit()
    {
        // Registers five handlers. OnDestroy unregisters the same five with the same keys, so any
        // handler added here needs a matching removal there.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH_INFO, OnWishInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Wish, MsgAction.MA_Wish, OnWishDel);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_WishAgain, MsgAction.MA_WishAgain, OnWishAgain);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH_DEL, onWishDel);
        base.OnInit();
    }

    protected override void OnOpen(params object[] pars)
    {
        // Widgets must be bound before the request goes out, because the response handler writes
        // to LabColdTime and to the scroll table.
        InitElement();
        RequestWishInfo();
        // Clears the top bar, shows only its riches part and hides the scrolling notice.
        TopUI.Instance.HideAll();
        TopUI.Instance.Show(new TopName[] { TopName.Riches });
        TopUI.Instance.HideHorseLamp();

        base.OnOpen(pars);
    }

    protected override void OnClose()
    {
    }


    private void InitElement()
    {
        BtnReturn = Helper.GetElement<UIButton>(_root, "Container/TopLeft/btnClose");
        BtnWish = Helper.GetElement<UIButton>(_root, "Container/Mask/Wish/Box/BtnWish");
        TogAllWish = Helper.GetElement<UIToggle>(_root, "Container/Mask/Wish/Box/Toggles/AllWish");
        TogGuyWish = Helper.GetElement<UIToggle>(_root, "Container/Mask/Wish/Box/Toggles/FriendWish");
        TogMyWish = Helper.GetElement<UIToggle>(_root, "Container/Mask/Wish/Box/Toggles/MyWish");
        LabColdTime = Helper.GetElement<UILabel>(_root, "Container/Mask/Wish/Box/LabTime");
        mywishmanager = Helper.GetElement<UIButton>(_root, "Container/Mask/Wish/Box/ButtonMgr");
        // Both manage buttons share one toggle handler. onWishManagerClick and OnWishTyeChange
        // show one and hide the other according to the manager flag.
        UIEventListener.Get(mywishmanager.gameObject).onClick = onWishManagerClick;
        mywishunmanager = Helper.GetElement<UIButton>(_root, "Container/Mask/Wish/Box/ButtonunMgr");
        UIEventListener.Get(mywishunmanager.gameObject).onClick = onWishManagerClick;
        // Table view over the grid, with WishItem as the row template. setData later supplies a
        // row count and a per-row fill callback.
        WishGoLst = new TableView.TableScrollView<TableView.ElementBase>(
            Helper.GetElement<UIScrollView>(_root, "Container/Mask/Wish/Box/WishPool/DragablePanel"),
            Helper.GetElement<UIWidget>(_root, "Container/Mask/Wish/Box/WishPool/DragablePanel/Grid"),
            Helper.GetElement<UIWidget>(_root, "Container/Mask/Wish/Box/WishPool/DragablePanel/Grid/WishItem"),
            ChatUpdateHelper.GetInstance(_root));
        EventDelegate.Add(BtnReturn.onClick, OnCloswWindow);
        EventDelegate.Add(BtnWish.onClick, OnWishExplain);
        // All three toggles share one handler. It reads every toggle's value itself rather than
        // asking which toggle fired.
        EventDelegate.Add(TogAllWish.onChange, OnWishTyeChange);
        EventDelegate.Add(TogGuyWish.onChange, OnWishTyeChange);
        EventDelegate.Add(TogMyWish.onChange, OnWishTyeChange);

        // Read once per open. Every row and the cooldown label measure against this value.
        CDTIME = Helper.GetGlobalConfig("WISH_CD");
    }

    /// <summary>
    /// unyet counts own wishes that are unpaid with a negative remainsec, and pay counts the paid
    /// ones. Together they decide whether a cooldown is shown.
    /// </summary>
    private void UpateCDTime()
    {
        int unyet = 0;
        int pay = 0;
        // Cleared first because the list lives on across responses.
        LastSec.Clear();
        if (MyWishLst != null && MyWishLst.Count != 0)
        {
            for (int i = 0; i < MyWishLst.Count; i++)
            {
                LastSec.Add(MyWishLst[i].lastsec);
                if (MyWishLst[i].payersn == 0 && MyWishLst[i].remainsec < 0)
                {
                    unyet++;
                }
                if (MyWishLst[i].payersn != 0)
                {
                    pay++;
                }

            }
            LastSec.Sort();
            // No cooldown is shown when every own wish is either paid or unpaid and expired.
            // Example: three wishes, one paid and two expired, give unyet 2 plus pay 1, which
            // equals the count of 3.
            if (unyet == MyWishLst.Count || unyet + pay == MyWishLst.Count)
            {
                LabColdTime.text = Helper.GetLanguage(2186);
            }
            else
            {
                // Otherwise the remaining time is measured from the smallest lastsec. With CDTIME
                // 3600 and sorted values 600 and 1200, this gives 3000 seconds, which GetTimeText
                // renders as 50 minutes.
                if (CDTIME - LastSec[0] > 0)
                {
                    LabColdTime.gameObject.SetActive(true);
                    LabColdTime.text = string.Format(Helper.GetLanguage(2187), GetTimeText((uint)(CDTIME - LastSec[0])));
                }
                else
                {
                    LabColdTime.text = Helper.GetLanguage(2186);
                }
            }
        }
        else
        {
            // Reached when there are no own wishes or the list has not arrived yet.
            LabColdTime.text = Helper.GetLanguage(2186);
        }
    }

    private void UpdateUI()
    {   //更新表的数据
        // Re-points WishLst on every call, because a new response may have replaced the lists
        // since the last tab change.
        switch (CurWishType)
        {
            case WISH_TYPE.ALL_WISH:
                WishLst = AllWishLst;
                break;
            case WISH_TYPE.GUY_WISH:
                WishLst = GuyWishLst;
                break;
            case WISH_TYPE.MY_WISH:
                WishLst = MyWishLst;
                break;
            default:
                break;
        }
        // The lists stay null until the first response arrives, so a redraw before then draws
        // nothing.
        if (null == WishLst){return;}

        // On the shared tabs, wishes with a negative remainsec are removed from the source list
        // itself. The own tab keeps them so they can show a wish-again button. Walking backwards
        // keeps the remaining indexes valid while removing.
        if (CurWishType != WISH_TYPE.MY_WISH)
        {
            for (int i = WishLst.Count - 1; i >= 0; --i)
            {
                if (WishLst[i].remainsec < 0)
                {
                    WishLst.RemoveAt(i);
                }
            }
        }
        // Only a count is passed. The table calls setElementUI per slot and indexes WishLst, so
        // any later edit to WishLst needs another UpdateUI.
        WishGoLst.setData(WishLst.Count, new System.Action<TableView.ElementBase>(setElementUI));
    }
    private void setElementUI(TableView.ElementBase goItem)
    {
        // The row is named after the wish id. OnClickLookWishInfo and OnClickWishAgain
        // parse this name back to find the wish.
        goItem.root.name = WishLst[goItem.slot].id.ToString();
        FillWishItem(goItem.root, WishLst[goItem.slot],true);
    }

    /// <summary>
    /// Sets every widget of one row from a wish. The current tab, the wish's owner and the manage
    /// flag each choose which widgets are visible.
    /// </summary>
    private void FillWishItem(GameObject wishGo, WishInfo wishInfo,bool init)
    {
        //基本
        UITexture headIcon = Helper.GetElement<UITexture>(wishGo, "IconBg/Texture");
        UISprite isVipSpr = Helper.GetElement<UISprite>(wishGo, "IconBg/upSpr");
        UISprite onLineSpr = Helper.GetElement<UISprite>(wishGo, "OnLineSpr");
        UISprite offLineSpr = Helper.GetElement<UISprite>(wishGo, "OffLineSpr");
        UISprite isInpool = Helper.GetElement<UISprite>(wishGo, "SprIsInpool");
        UILabel levelLable = Helper.GetElement<UILabel>(wishGo, "IconBg/Label_dengji");
        UILabel nameLabel = Helper.GetElement<UILabel>(wishGo, "LabName");
        UILabel wishLabel = Helper.GetElement<UILabel>(wishGo, "LabWish");
        UILabel time = Helper.GetElement<UILabel>(wishGo, "cdTime"); //许愿CD时间
        GameObject btnLook = Helper.GetGo(wishGo, "BtnLook");//去许愿按钮
        GameObject btnAgain = Helper.GetGo(wishGo, "BtnAgain");//再次许愿
        GameObject wishDone = Helper.GetGo(wishGo, "wishDone");//已完成
        SingleSoundRecord singlesound = Helper.GetElement<SingleSoundRecord>(wishGo, "singlesound");
        // The voice player starts hidden and the text label shown; only a voice title swaps them.
        singlesound.gameObject.SetActive(false);
        wishLabel.gameObject.SetActive(true);
        UIButton delBtn = Helper.GetElement<UIButton>(wishGo, "ButtonDel");
        if (manager)
        {
            delBtn.gameObject.SetActive(true);
            // The lambda captures this row's wishInfo, so the request carries its id. The row
            // itself goes away only when the delete reply reaches onWishDel.
            UIEventListener.Get(delBtn.gameObject).onClick = (a =>
                {
                    int id = wishInfo.id;
                    onDelClick(id);
                }
                );
        }
        else
        {
            delBtn.gameObject.SetActive(false);
        }

        //显示
        nameLabel.text = wishInfo.nick;
        if (string.IsNullOrEmpty(wishInfo.title))
        {
            // An empty title gets a random stock text from language entries 2190 to 2192. Integer
            // Random.Range excludes its upper bound.
            wishLabel.text = Helper.GetLanguage(UnityEngine.Random.Range(2190, 2193));
        }
        else
        {
            if (SingleSoundRecord.IsVoice(wishInfo.title))
            {
                singlesound.gameObject.SetActive(true);
                wishLabel.gameObject.SetActive(false);
                singlesound.SetContent(wishInfo.title);
            }
            else
            {

                wishLabel.text = wishInfo.title;
            }
        }
        levelLable.text = "Lv." + wishInfo.level;
        isVipSpr.gameObject.SetActive(wishInfo.top);
        // Per-row cooldown. With CDTIME 3600, a lastsec of 3700 gives -100 and hides the timer. A
        // lastsec of 100 gives 3500 seconds, shown as 58 minutes.
        int wishCDTime = CDTIME - wishInfo.lastsec;
        if (wishCDTime <= 0)
        {
            time.gameObject.SetActive(false);
        }
        else
        {
            time.gameObject.SetActive(true);
            time.text = string.Format(Helper.GetLanguage(2170), GetTimeText((uint)wishCDTime));
        }
        //处理在线情况
        if (CurWishType != WISH_TYPE.MY_WISH)
        {
            // On the shared tabs, the online marks appear only on the friend tab; the all tab
            // hides both.
            wishDone.SetActive(false);
            if (CurWishType == WISH_TYPE.ALL_WISH)
            {
                onLineSpr.gameObject.SetActive(false);
                offLineSpr.gameObject.SetActive(false);
            }
            else
            {
                onLineSpr.gameObject.SetActive(wishInfo.online);
                offLineSpr.gameObject.SetActive(!wishInfo.online);
            }
            isInpool.gameObject.SetActive(false);
            //再次许愿按钮等
            btnAgain.SetActive(false);
            // The player's own wish on a shared tab gets no view button and no online mark. While
            // remainsec is positive it shows the in-pool mark, unless manage mode is on; otherwise
            // it shows the wish-again button.
            if (wishInfo.usersn == RoleManager.Instance.SelfData.ID)
            {
                //down ： 好友那里自己的祈愿随着时间的增加可能出现去许愿
                btnLook.SetActive(false);
                onLineSpr.gameObject.SetActive(false);
                offLineSpr.gameObject.SetActive(false);
                if (wishInfo.remainsec > 0)
                {
                    if (!manager)
                    {
                        isInpool.gameObject.SetActive(true);
                    }
                }
                else
                {
                    isInpool.gameObject.SetActive(false);
                    btnAgain.SetActive(true);
                    UIEventListener xuyuanAgainBtnListener = UIEventListener.Get(btnAgain);
                    xuyuanAgainBtnListener.onClick = OnClickWishAgain;
                }
            }
            else
            {
                btnLook.SetActive(true);
            }
            // The view handler is attached whether or not the button is visible.
            UIEventListener xuyuanBtnListener = UIEventListener.Get(btnLook);
            xuyuanBtnListener.onClick = OnClickLookWishInfo;
        }
        else
        {
            //处理自己祈愿情况
            btnLook.SetActive(false);
            // The own tab never shows online marks or the view button.
            onLineSpr.gameObject.SetActive(false);
            offLineSpr.gameObject.SetActive(false);
            wishDone.SetActive(false);
            // A nonzero payersn means someone has paid for the wish. The row then shows done,
            // except in manage mode, and hides the timer and the wish-again button.
            if (wishInfo.payersn != 0)
            {
                //有人许愿了
                btnAgain.SetActive(false);
                isInpool.gameObject.SetActive(false);
                time.gameObject.SetActive(false);
                wishDone.SetActive(!manager);
            }
            else
            {
                // An unpaid wish with a positive remainsec stays in the pool with its timer shown.
                // Otherwise it offers wish-again, except in manage mode.
                if (wishInfo.remainsec > 0)
                {
                    if (!manager)
                    {
                        isInpool.gameObject.SetActive(true);
                    }
                    else
                    {
                        isInpool.gameObject.SetActive(false);
                    }
                    time.gameObject.SetActive(true);
                    btnAgain.SetActive(false);
                }
                else
                {
                    isInpool.gameObject.SetActive(false);
                    time.gameObject.SetActive(false);
                    btnAgain.SetActive(!manager);
                    UIEventListener xuyuanAgainBtnListener = UIEventListener.Get(btnAgain);//好友那里自己的祈愿随着时间的增加可能出现去许愿
                    xuyuanAgainBtnListener.onClick = OnClickWishAgain;
                }
            }

        }

        //奖品
        int itemA_ID;
        GameObject item;
        UITexture rewardpic;
        UISprite rewardquality;
        // Each shopid fills reward slot i+1 under Rewards, and a zero shopid hides its slot. Slots
        // are named 1 to 5.
        for (int i = 0, count = wishInfo.shopbatch.shopid.Count; i < count; i++)
        {
            int shopId = wishInfo.shopbatch.shopid[i];  //子弹ID/道具ID
            item = Helper.GetGo(wishGo, "Rewards/" + (i + 1));
            if (shopId == 0)
            {
                item.SetActive(false);
                continue;
            }
            else
            {
                item.SetActive(true);
            }
            // The shop entry leads to an item record, whose Type, Avatar and Quality choose the
            // preview art and the frame.
            ShopItem shopItem = ShopDataManager.Instance.GetItem(shopId);
            itemA_ID = shopItem.ID;
            Item item_a = ItemDataManager.Instance.GetItem(itemA_ID);
            rewardpic = Helper.GetElement<UITexture>(item, "Texture");
            // Items of type 5 share one fixed preview image instead of a per-item avatar. Both
            // branches load a colour texture plus a matching alpha texture, and add the alpha
            // component the first time it is needed.
            if (item_a.Type == 5)
            {
                rewardpic.mainTexture = Common.ResourceManager.Load<Texture>(
                         PathManager.Instance.GetUIPrefabPath("ShopPreview/jingpin_logo") + ".png");

                var alpha1 = rewardpic.gameObject.GetComponent<UITextureAlpha>();
                if (alpha1 == null)
                {
                    alpha1 = rewardpic.gameObject.AddComponent<UITextureAlpha>();
                }
                alpha1.SetAlphaTexture(Common.ResourceManager.Load<Texture>(
                   PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/jingpin_logo.png")));
            }
            else
            {
                rewardpic.mainTexture = Common.ResourceManager.Load<Texture>(
                   PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item_a.Avatar) + ".png");
                var alpha1 = rewardpic.gameObject.GetComponent<UITextureAlpha>();
                if (alpha1 == null)
                {
                    alpha1 = rewardpic.gameObject.AddComponent<UITextureAlpha>();
                }
                alpha1.SetAlphaTexture(Common.ResourceManager.Load<Texture>(
                 PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item_a.Avatar + ".png")));
            }

            // The texture is first set to its native size, then the fixed 0.35 scale is applied on
            // top.
            rewardpic.MakePixelPerfect();
            rewardpic.transform.localScale = new Vector3(0.35f, 0.35f, 1);
            rewardquality = Helper.GetElement<UISprite>(item, "qualitySpr");
            // Qualities 1 to 4 each pick a frame sprite. Any other value leaves the sprite the row
            // already had.
            switch (item_a.Quality)
            {
                case 1:
                    rewardquality.spriteName = "pic_itemse_green";
                    break;
                case 2:
                    rewardquality.spriteName = "pic_itemse_blue";
                    break;
                case 3:
                    rewardquality.spriteName = "pic_itemse_pink";
                    break;
                case 4:
                    rewardquality.spriteName = "pic_itemse_jin";
                    break;
            }
        }
        // Hides the slots past the list. With three shopids, slots 4 and 5 are hidden.
        for (int i = wishInfo.shopbatch.shopid.Count; i < 5; i++)
        {
            item = Helper.GetGo(wishGo, "Rewards/" + (i + 1));
            item.SetActive(false);
        }

        // The head icon is set last, from the wish owner's id, icon, url and md5.
        RoleData.GetHeadIcon(wishInfo.usersn, headIcon, wishInfo.icon, wishInfo.url, wishInfo.md5);
    }
    /// <summary>
    /// 删除许愿单
    /// </summary>
    void onDelClick(int id)
    {
        // Only sends the delete request. The local lists change when the reply reaches onWishDel.
        var data = new CS_PacketItemWishDelReq();
        data.id1 = BELROREN.PacketID.ITEM_PROTOCOL;
        data.id2 = BELROREN.PacketID2.ITEM_WISH_DEL;
        data.id = id;
        Singleton<Client>.Instance._tcpClient.Channel.Send(data);
    }

    private WishInfo GetWishInfoItemById(int id)
    {
        // Searches only the tab being shown, so it returns null for an id that is not on that tab.
        for (int i = 0; i < WishLst.Count; ++i)
        {
            if (WishLst[i].id == id)
            {
                return WishLst[i];
            }
        }
        return null;
    }

    void OnClickLookWishInfo(GameObject go)
    {
        // The wish id comes from the button's parent name, which setElementUI set. Whatever the
        // lookup returns is handed to the list window.
        int wishId = int.Parse(go.transform.parent.name);
        WishInfo wish = GetWishInfoItemById(wishId);
        BELROREN.UIManager.OpenWindow(UINames.WishListWindow.ToString(), wish);
    }


    void OnClickWishAgain(GameObject go)
    {
        int wishId = int.Parse(go.transform.parent.name);
        WishInfo wish = GetWishInfoItemById(wishId);
        // Maps each shopid to a one-entry map of its buy count to an empty string. Example: shopid
        // 101 and 202 with buycnt 2 and 1 give 101 mapped to {2}, and 202 mapped to {1}.
        Dictionary<int, Dictionary<int, string>> props = new Dictionary<int, Dictionary<int, string>>();
        for (int i = 0; i < wish.shopbatch.shopid.Count; ++i)
        {
            // The buy count is stored as the inner key. A repeated shopid in the batch is skipped.
            if (props.ContainsKey(wish.shopbatch.shopid[i]))
                continue;
            Dictionary<int, string> batchcnt = new Dictionary<int, string>();
            batchcnt.Add(wish.shopbatch.buycnt[i], string.Empty);
            props.Add(wish.shopbatch.shopid[i], batchcnt);
        }
        // The purchase window receives the wish as well as the props map.
        UIManager.OpenWindow(UINames.GoToWishWindow.ToString(), props, wish);
    }

    private void RequestWishInfo()
    {
        // Asks for all three lists at once; OnWishInfoRes then replaces them wholesale.
        CS_PacketItemWishInfoReq req = new CS_PacketItemWishInfoReq();
        req.id1 = PacketID.ITEM_PROTOCOL;
        req.id2 = PacketID2.ITEM_WISH_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Removes the first entry with the id from each list. The lists must be non-null, so this
    /// depends on a response having arrived.
    /// </summary>
    private void RemoveWishInfoById(int id)
    {
        for (int i = 0; i < AllWishLst.Count; ++i)
        {
            if (AllWishLst[i].id == id)
            {
                AllWishLst.RemoveAt(i);
                break;
            }
        }

        for (int i = 0; i < MyWishLst.Count; ++i)
        {
            if (MyWishLst[i].id == id)
            {
                MyWishLst.RemoveAt(i);
                break;
            }
        }

        for (int i = 0; i < GuyWishLst.Count; ++i)
        {
            if (GuyWishLst[i].id == id)
            {
                GuyWishLst.RemoveAt(i);
                break;
            }
        }

        for (int i = 0; i < WishLst.Count; ++i)
        {
            if (WishLst[i].id == id)
            {
                WishLst.RemoveAt(i);
                break;
            }
        }

    }

    private void OnCloswWindow()
    {
        BELROREN.UIManager.ReturnOpenWindow();
    }

    private void OnWishExplain()
    {
        // Uses the same counting as UpateCDTime. The tip window opens only when no own wish is
        // still pending, or when there are no own wishes. Example: one paid wish and one unpaid
        // wish with remainsec 30 give unyet 0 plus pay 1, which is not 2, so the message from
        // entry 2196 is shown instead.
        int unyet = 0;
        int pay = 0;
        for (int i = 0; MyWishLst != null && i < MyWishLst.Count; i++)
        {
            if (MyWishLst[i].payersn == 0 && MyWishLst[i].remainsec < 0)
            {
                unyet++;
            }
            if (MyWishLst[i].payersn != 0)
            {
                pay++;
            }
        }
        if (MyWishLst == null || unyet == MyWishLst.Count || unyet + pay == MyWishLst.Count)
        {
            BELROREN.UIManager.OpenWindow(UINames.WishTip.ToString());
        }
        else
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2196), 0.5f);
        }
    }

    private void OnWishTyeChange()
    {
        // Checks each toggle in turn. Any tab change leaves manage mode, and the manage buttons
        // appear only on the own tab.
        if (TogAllWish.value)
        {
            manager = false;
            WishLst = AllWishLst;
            CurWishType = WISH_TYPE.ALL_WISH;
            mywishunmanager.gameObject.SetActive(false);
            mywishmanager.gameObject.SetActive(false);
        }
        if (TogGuyWish.value)
        {
            manager = false;
            WishLst = GuyWishLst;
            CurWishType = WISH_TYPE.GUY_WISH;
            mywishunmanager.gameObject.SetActive(false);
            mywishmanager.gameObject.SetActive(false);
        }
        if (TogMyWish.value)
        {
            manager = false;
            WishLst = MyWishLst;
            CurWishType = WISH_TYPE.MY_WISH;
            mywishunmanager.gameObject.SetActive(manager);
            mywishmanager.gameObject.SetActive(!manager);
        }
        // Skips the redraw when the resulting tab matches the one already drawn.
        if (CurWishType == PreWishType)
            return;
        PreWishType = CurWishType;
        UpdateUI();
    }

    private void onWishManagerClick(GameObject a)
    {
        // Flips manage mode, swaps which manage button is visible and redraws, so the rows add or
        // drop their delete buttons.
        manager = !manager;
        mywishunmanager.gameObject.SetActive(manager);
        mywishmanager.gameObject.SetActive(!manager);
        UpdateUI();
    }

    private void OnWishInfoRes(MemoryStream ms)
    {
        CS_PacketItemWishInfoRes res = Serializer.Deserialize<CS_PacketItemWishInfoRes>(ms);
        // The lists are taken as-is from the response, so later removals edit these same lists.
        AllWishLst = res.wishinfo;
        GuyWishLst = res.wishfriendinfo;
        MyWishLst = res.wishmyinfo;
        // The cooldown label is set from the new own list before the rows are drawn.
        UpateCDTime();
        OnWishTyeChange();//按页显示
        // The redraw is called directly because OnWishTyeChange returns early when the tab has not
        // changed, which would leave the new data undrawn.
        UpdateUI();
    }

    private void onWishDel(MemoryStream ms)
    {
        // Server reply to onDelClick. On success, the wish leaves the own list and the all list,
        // then the tab redraws. Nothing changes if the id is not in the own list.
        CS_PacketItemWishDelRes _res = Serializer.Deserialize<CS_PacketItemWishDelRes>(ms);
        if (Helper.CheckServerErrorCode(_res.res))
        {
            for (int i = 0; i < MyWishLst.Count; i++)
            {
                if (MyWishLst[i].id == _res.id)
                {
                    MyWishLst.RemoveAt(i);
                    AllWishLst.RemoveAll(a => a.id == _res.id);
                    UpdateUI();
                    break;
                }
            }
        }
    }

    private void OnWishDel(object[] pars)
    {
        // Local message whose first parameter is the wish id. The wish is removed from every list
        // before the redraw.
        int id = (int)pars[0];
        RemoveWishInfoById(id);
        UpdateUI();
    }

    private void OnWishAgain(object[] pars)
    {
        // After a repeat wish, the old entry is dropped locally and a full list is requested. The
        // redraw happens when that response arrives.
        int id = (int)pars[0];
        RemoveWishInfoById(id);
        RequestWishInfo();
    }

    protected override void OnDestroy()
    {
        // Each call must match an OnInit registration, in both key and handler, to remove it.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ROOM_PROTOCOL, BELROREN.PacketID2.ROOM_BUDAOWENG, OnGetTumblerRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH_INFO, OnWishInfoRes);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Wish, MsgAction.MA_Wish, OnWishDel);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_WishAgain, MsgAction.MA_WishAgain, OnWishAgain);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_WISH_DEL, onWishDel);

        base.OnDestroy();
    }
    private string GetTimeText(uint seconds)
    {
        // Shows only the largest nonzero unit, truncated. 90061 seconds gives 1 day, 7200 gives 2
        // hours, and 59 gives empty text because the minutes come to zero.
        uint days = seconds / 60 / 60 / 24;
        uint hours = (seconds / 60 / 60) % 24;
        uint minutes = (seconds / 60) % 60;
        if (days != 0)
            return string.Format(Helper.GetLanguage(171), days);
        else if (hours != 0)
            return string.Format(Helper.GetLanguage(2175), hours);
        else if (minutes != 0)
            return string.Format(Helper.GetLanguage(2176), minutes);
        else
            return string.Empty;
    }
    private void OnGetTumblerRes(MemoryStream ms)
    {
        // Rewinds the stream so decoding starts at the beginning, wherever the dispatcher left the
        // position.
        ms.Position = 0L;
        CS_PacketBudaowenRes res = Serializer.Deserialize<CS_PacketBudaowenRes>(ms);

        if (Helper.CheckServerErrorCode(res.res))
        {
            // The usersn is set at the index the server sent, and only if it is not already
            // in the list, so the list holds no duplicates.
            if (!Room.CurrentRoom.TumblersUsnLst.Contains(res.usersn))
            {
                // The id is written at the server's index rather than appended, so idx must
                // already be a valid index into the list.
                Room.CurrentRoom.TumblersUsnLst[res.idx] = res.usersn;
            }
        }
    }
}
