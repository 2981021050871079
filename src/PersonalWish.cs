/*
 * Lists a role's wishes, each drawn as a row with the wisher's head icon, level and up to five
 * reward icons, and lets the owner delete or re-wish them. SetData picks the role and RefreshUI
 * requests its wishes. onWishRes replaces _WishInfos, and setWishData filters or sorts that list
 * and hands its count to mTable, whose rows UpdateCell fills. A self-rearming timer counts each
 * wish's remainsec down and redraws when one expires. Replies to delete, wish and shop-send
 * requests trigger a forced re-request, so the list follows the server. The btn_gift_log button
 * toggles isManager, which swaps the row buttons for delete buttons.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using BELROREN;

public class PersonalWish : ChildWindow
{
    GameObject mHasGift;
    GameObject mNoGift;
    GameObject mMineNoGift;
    GameObject mWishMan;

    UIScrollView mScrollView;
    UIGrid mGrid;
    TableUISet mTable;

    void onBtnGiftLogClicked()
    {

    }

    bool isMine = false;
    bool isManager = false;

    RoleData mData;

    public PersonalWish(GameObject go) : base(go)
    {
        mHasGift = GetChild("HasGift");
        // mNoGift is the "OtherNoGift" panel used on another player's page, while mMineNoGift is
        // "NoGift", the owner's empty panel that holds the wish button.
        mNoGift = GetChild("OtherNoGift");
        mMineNoGift = GetChild("NoGift");
        mWishMan = GetChild("HasGift/btn_gift_log");

        mScrollView = GetChildComponent<UIScrollView>("HasGift/Scroll View");
        mGrid = GetChildComponent<UIGrid>("HasGift/Scroll View/Grid");
        // mTable is given the grid object and UpdateCell as the filler for each row slot.
        mTable = new TableUISet(mGrid.gameObject, UpdateCell);

        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH_INFO_BYSN, onWishRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH_DEL, onDelWishRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH, onSendWishRes);
        Client.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_SEND, onShopSendRes);

        UIEventListener.Get(GetChild("NoGift/ButtonWish")).onClick = onWishClick;
        UIEventListener.Get(mWishMan).onClick = onWishManagerClick;
    }

    public override void Destroy()
    {
        // The timer is removed first, so no pending tick runs against this window after it is torn
        // down.
        Singleton<TimerManager>.Instance.DelTimer(onWishTick);
        base.Destroy();
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH_INFO_BYSN, onWishRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH_DEL, onDelWishRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_WISH, onSendWishRes);
        Client.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_SHOP_SEND, onShopSendRes);
    }

    public override void OnOpen()
    {
        RefreshUI();
    }

    public void SetData(RoleData data)
    {
        mData = data;

        if (mData == null)
            return;

        isMine = mData.ID == RoleManager.Instance.SelfData.ID;
        // The manager toggle button appears only on the player's own page.
        mWishMan.SetActive(isMine);
        sendMineMsgOnce = false;
    }

    public void RefreshUI()
    {
        if (mData == null)
            return;

        sendMineGiftReq();
    }

    List<WishInfo> _WishInfos = new List<WishInfo>();

    void setWishData()
    {
        // On other players' pages expired wishes, with remainsec of zero or less, are hidden; the
        // owner's page keeps them.
        if (!isMine)
        {
            int removeIndex = -1;
            // FindIndex searches from the front again after each removal and stops once no expired
            // wish is left.
            while ((removeIndex = _WishInfos.FindIndex((a) => { return a.remainsec <= 0; })) != -1)
            {
                _WishInfos.RemoveAt(removeIndex);
            }
        }
        else
        {
            // Sorts by remainsec in descending order: 30, 0, 120 become 120, 30, 0, so expired
            // wishes sink to the bottom.
            _WishInfos.Sort((a, b) => { return a.remainsec > b.remainsec ? -1 : (a.remainsec == b.remainsec ? 0 : 1); });
        }

        // Exactly one panel shows: HasGift when there are wishes, and otherwise NoGift on the
        // owner's page or OtherNoGift on another player's page.
        mHasGift.gameObject.SetActive(_WishInfos.Count != 0);
        mNoGift.gameObject.SetActive(!isMine && _WishInfos.Count == 0);
        mMineNoGift.gameObject.SetActive(isMine && _WishInfos.Count == 0);

        mTable.setData(_WishInfos.Count);
    }

    bool sendMineMsgOnce = false;

    void sendMineGiftReq(bool force = false)
    {
        // The cache is used only on other players' pages and only without force; the owner's page
        // always asks again.
        if (sendMineMsgOnce && !isMine && !force)
        {
            setWishData();
            return;
        }
        // Cleared before sending, so a tick that fires before the reply finds an empty list and
        // ends the countdown chain.
        _WishInfos.Clear();
        sendMineMsgOnce = true;
        CS_PacketItemWishInfobySNReqReq msg = new CS_PacketItemWishInfobySNReqReq();
        msg.id1 = PacketID.ITEM_PROTOCOL;
        msg.id2 = PacketID2.ITEM_WISH_INFO_BYSN;
        msg.othersn = mData.ID;
        Client.Instance._tcpClient.Channel.Send(msg);
    }

    void onLookClick(WishInfo info)
    {
        BELROREN.UIManager.OpenWindow(UINames.WishListWindow.ToString(), info, true);
    }

    void onItemClick()
    {

    }

    void onDelClick(WishInfo info)
    {
        CS_PacketItemWishDelReq msg = new CS_PacketItemWishDelReq();
        msg.id1 = PacketID.ITEM_PROTOCOL;
        msg.id2 = PacketID2.ITEM_WISH_DEL;
        msg.id = info.id;
        Client.Instance._tcpClient.Channel.Send(msg);
    }

    /// <summary>
    /// Rebuilds the wish's shop ids and counts into the shape the wish window takes, with an empty
    /// avatar per entry; a shop id appearing again is skipped.
    /// </summary>
    void onWishAgainClick(WishInfo info)
    {
        WishInfo lwi = info;
        //Dictionary<shopid, Dictionary<count,avatar>>
        Dictionary<int, Dictionary<int, string>> items = new Dictionary<int, Dictionary<int, string>>();
        for (int i = 0; i < lwi.shopbatch.shopid.Count; i++)
        {
            if (items.ContainsKey(lwi.shopbatch.shopid[i]))
                continue;
            Dictionary<int, string> countAndAvatar = new Dictionary<int, string>();
            // Only the first occurrence's count is kept: shop ids 7, 7 with counts 2, 5 give {7:
            // {2: ""}}.
            countAndAvatar.Add(lwi.shopbatch.buycnt[i], string.Empty);
            items.Add(lwi.shopbatch.shopid[i], countAndAvatar);
        }

        BELROREN.UIManager.OpenWindow(UINames.GoToWishWindow.ToString(), items, info);
    }

    void UpdateCell(int slot, GameObject wishGo)
    {
        WishInfo info = _WishInfos[slot];

        UITexture iconTex = Helper.GetElement<UITexture>(wishGo, "IconBg/Texture");
        UILabel levelLabel = Helper.GetElement<UILabel>(wishGo, "IconBg/Label_dengji");
        UIButton btnLook = Helper.GetElement<UIButton>(wishGo, "BtnLook");
        UIButton btnDel = Helper.GetElement<UIButton>(wishGo, "BtnDel");
        GameObject upSpr = Helper.GetGo(wishGo, "IconBg/upSpr");
        GameObject finishBtn = Helper.GetGo(wishGo, "BtnFinish");
        GameObject gameObject = Helper.GetGo(wishGo, "SprIsInpool");
        GameObject btnAgain = Helper.GetGo(wishGo, "BtnAgain");

        levelLabel.text = "Lv." + info.level.ToString();

        // Look shows only for others' unpaid wishes (payersn 0), and Delete only in manager mode.
        // Finish shows outside manager mode once a payer exists. SprIsInpool shows on the owner's
        // page outside manager mode while time remains and the wish is unpaid; Again shows under
        // the same conditions once the wish has expired.
        btnLook.gameObject.SetActive(!isMine && info.payersn == 0);
        btnDel.gameObject.SetActive(isManager);

        upSpr.SetActive(info.top);
        finishBtn.SetActive(!isManager && info.payersn != 0);
        gameObject.SetActive(isMine ? !isManager && info.remainsec > 0 && info.payersn == 0 : false);
        btnAgain.SetActive(isMine ? !isManager && info.remainsec <= 0 && info.payersn == 0 : false);

        // The handlers are assigned rather than added, so a reused row keeps one handler per
        // button. Each handler reads _WishInfos[slot] at click time, so it acts on whatever wish
        // occupies that slot after later sorting or removals.
        UIEventListener.Get(btnLook.gameObject).onClick = (GameObject go) =>
        {
            WishInfo info2 = _WishInfos[slot];
            onLookClick(info2);
        };
        UIEventListener.Get(btnDel.gameObject).onClick = (GameObject go) =>
        {
            WishInfo info2 = _WishInfos[slot];
            onDelClick(info2);
        };

        UIEventListener.Get(btnAgain.gameObject).onClick = (GameObject go) =>
        {
            WishInfo info2 = _WishInfos[slot];
            onWishAgainClick(info2);
        };
        int i = 0; int shopid; int itemid;
        GameObject rewardGo = null;
        for (int count = info.shopbatch.shopid.Count; i < count; i++)
        {
            shopid = info.shopbatch.shopid[i];
            // Reward slots are named Rewards/1 upward in shop id order, and a shop id of 0 hides
            // its slot.
            rewardGo = Helper.GetGo(wishGo, "Rewards/" + (i + 1).ToString());
            if (shopid == 0)
            {
                rewardGo.SetActive(false);
                continue;
            }
            else
            {
                rewardGo.SetActive(true);
            }

            ShopItem Shopitm = ShopDataManager.Instance.GetItem(shopid);
            itemid = Shopitm.ID;

            Item item = ItemDataManager.Instance.GetItem(itemid);

            UITexture rtTex = Helper.GetElement<UITexture>(rewardGo, "Texture");
            // Items of Type 5 show a fixed logo texture instead of their own avatar.
            if (item.Type == 5)
            {
                rtTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/jingpin_logo") + ".png");
                UITextureAlpha tmp_ta = rtTex.gameObject.GetComponent<UITextureAlpha>();
                if (tmp_ta == null)
                {
                    tmp_ta = rtTex.gameObject.AddComponent<UITextureAlpha>();
                }
                tmp_ta.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/jingpin_logo.png")));
            }
            else
            {
                rtTex.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar) + ".png");
                UITextureAlpha tmp_ta = rtTex.gameObject.GetComponent<UITextureAlpha>();
                if (tmp_ta == null)
                {
                    tmp_ta = rtTex.gameObject.AddComponent<UITextureAlpha>();
                }
                tmp_ta.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + item.Avatar + ".png")));
            }
            rtTex.MakePixelPerfect();
            rtTex.transform.localScale = new Vector3(0.35f, 0.35f, 1.0f);

            UISprite qualitySpr = Helper.GetElement<UISprite>(rewardGo, "qualitySpr");

            // Quality 1 to 4 each pick a frame sprite; any other value leaves the sprite that the
            // row last had.
            switch (item.Quality)
            {
                case 1:
                    qualitySpr.spriteName = "pic_itemse_green";
                    break;
                case 2:
                    qualitySpr.spriteName = "pic_itemse_blue";
                    break;
                case 3:
                    qualitySpr.spriteName = "pic_itemse_pink";
                    break;
                case 4:
                    qualitySpr.spriteName = "pic_itemse_jin";
                    break;
                default:
                    break;
            }
        }
        // Hides the slots after the last shop id, so 3 shop ids hide Rewards/4 and Rewards/5.
        for (int j = i; j < 5; j++)
        {
            rewardGo = Helper.GetGo(wishGo, "Rewards/" + (j + 1).ToString());
            rewardGo.SetActive(false);
        }

        RoleData.GetHeadIcon(info.usersn, iconTex, info.icon, info.url, info.md5);
    }

    void onWishClick(GameObject a)
    {
        BELROREN.UIManager.OpenWindow(UINames.WishTip.ToString());
    }

    void onWishManagerClick(GameObject a)
    {
        // Redraws from the local list without a new request.
        isManager = !isManager;
        setWishData();
    }

    void onWishRes(System.IO.MemoryStream ms)
    {
        CS_PacketItemWishInfobySNReqRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemWishInfobySNReqRes>(ms);
        // Replies for a role other than the one shown are ignored.
        if (res.othersn != mData.ID)
            return;
        _WishInfos.Clear();
        _WishInfos.AddRange(res.wishinfo);
        setWishData();
        // A fresh list restarts the countdown.
        BeginWishTick();
    }

    void onDelWishRes(System.IO.MemoryStream ms)
    {
        CS_PacketItemWishDelRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemWishDelRes>(ms);
        // Only the owner's page reacts, and it re-requests only when Helper.CheckServerErrorCode
        // accepts the result code.
        if (!isMine)
            return;
        if (Helper.CheckServerErrorCode(res.res))
        {
            sendMineGiftReq(true);
        }
    }

    void onSendWishRes(System.IO.MemoryStream ms)
    {
        CS_PacketItemWishRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemWishRes>(ms);
        // On success the list is fetched again with force, on whichever page is shown.
        if (res.res == ret_error_code.SUCCESS)
        {
            sendMineGiftReq(true);
        }
    }

    void onShopSendRes(System.IO.MemoryStream ms)
    {
        CS_PacketItemShopSendRes res = ProtoBuf.Serializer.Deserialize<CS_PacketItemShopSendRes>(ms);
        if (res.res == ret_error_code.SUCCESS)
        {
            sendMineGiftReq(true);
        }
    }

    void BeginWishTick()
    {
        // Deleting before adding keeps a single countdown chain when replies arrive back to back.
        Singleton<TimerManager>.Instance.DelTimer(onWishTick);
        Singleton<TimerManager>.Instance.AddTimer(1, onWishTick, Time.realtimeSinceStartup);
    }

    void onWishTick(params object[] a)
    {
        bool hasRemove = false;
        List<int> removeInices = new List<int>();
        int notFinished = 0;
        for (int i = 0; i < _WishInfos.Count; i++)
        {
            // A wish at 1 reaches 0 on this tick, so it is the one that has just expired. Wishes
            // already at 0 or below keep decreasing but are not counted again.
            if (_WishInfos[i].remainsec == 1)
            {
                hasRemove = true;
                removeInices.Add(i);
            }
            _WishInfos[i].remainsec--;

            if (_WishInfos[i].remainsec > 0)
                notFinished++;
        }
        if (hasRemove)
        {
            if (!isMine)
            {
                // Removes back to front so the remaining indices stay valid: with expired indices
                // 1 and 3, index 3 is removed first and then index 1.
                for (int i = removeInices.Count - 1; i >= 0; i--)
                {
                    _WishInfos.RemoveAt(removeInices[i]);
                }
            }
            // On the owner's page expired wishes stay in the list, and setWishData sorts them to
            // the bottom, where their rows show Again.
            setWishData();
        }
        // Re-arms only while some wish still has time left; after that the chain stops until
        // BeginWishTick runs again.
        if (notFinished > 0)
            Singleton<TimerManager>.Instance.AddTimer(1, onWishTick, Time.realtimeSinceStartup);
    }
}
