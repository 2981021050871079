using System;
using System.IO; 
using System.Collections.Generic; 
using BELROREN;
using UnityEngine;
using Common;
using ProtoBuf;

public class EmailGiftWindow : UIWindow
{
    #region UI元素
    //名称
    UILabel senderName;
    //邮件标题
    UILabel emailTitle;
    //邮件内容
    UILabel emailContent;

    //奖励提示
    UILabel rewardTip;
    UIGrid grid;
    //确定按钮
    GameObject btnOk;
    //拒绝按钮
    GameObject btnRefuse;
    GameObject btnAccept;
    GameObject btnClose;
    GameObject btnGoto;
    
   
    GameObject cloneGo;
    #endregion

    GameObject diamonds;
    GameObject gold;

    GameObject normalRewardAera;
    GameObject takeReardAera;
    CS_PacketNoteReadRes readRes;

    GameObject DoubleCost;
    GameObject OneCost;

    //邮件ID
    int emailId = 0;
    OnBoolChange callback;
    int needGoldNum = 0;
    int needDiamondsNum = 0;

    List<GameObject> m_EmailRewardGoList = new List<GameObject>();

    protected override void OnInit()
	{
        // These four handlers are registered on open-time init and removed in OnDestroy. Each
        // Unregister builds a new delegate, so removal depends on the dispatcher comparing
        // delegates by target and method.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_FETCH, new HandleMsgCallback(onEmailRewardSavRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_REFUSE, new HandleMsgCallback(onEmailRewardRefuseRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_SEND, new HandleMsgCallback(onEmailSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_READ, new HandleMsgCallback(onEmailReadRes));
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_FETCH, new HandleMsgCallback(onEmailRewardSavRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_REFUSE, new HandleMsgCallback(onEmailRewardRefuseRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_SHOP_SEND, new HandleMsgCallback(onEmailSendRes));
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(BELROREN.PacketID.ITEM_PROTOCOL, BELROREN.PacketID2.ITEM_NOTE_READ, new HandleMsgCallback(onEmailReadRes));
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
	{
        // The first parameter is expected to be the boxed int mail id, and the second an optional
        // OnBoolChange called on close.
        emailId = (int)pars[0];
        callback = pars[1] as OnBoolChange;
        // The window fills in only when the ITEM_NOTE_READ reply arrives in onEmailReadRes; until
        // then readRes is null.
        EmailManager.Ins.RequestReadEmail(emailId);
        base.OnOpen(pars);
    }

    //显示文本内容
    void FillEmailText()
    {
        UILabel label = null;
        label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/Send/sendTo/name");
        label.text = readRes.noteinfo.sendernick;

        label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/SendTitle/title/titlelab");
        label.text = EmailManager.Ins.GetTileByNoteInfo(readRes.noteinfo);

        // Only the normal-type and TAKE notes pick a content label. For any other type, label
        // still points at the title label, and that gets overwritten with the content.
        if (readRes.noteinfo.type == NOTE_TYPE.NOTE_TYPE_NORMAL || readRes.noteinfo.type == NOTE_TYPE.NOTE_TYPE_SEND || readRes.noteinfo.type == NOTE_TYPE.NOTE_TYPE_WISHSEND || readRes.noteinfo.type == NOTE_TYPE.NOTE_TYPE_TAKEBACK)
        {
            label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardNomalContainer/Content/contentlab");
        }
        else if (readRes.noteinfo.type == NOTE_TYPE.NOTE_TYPE_TAKE)
        {
            label = Helper.GetElement<UILabel>(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer/Content/contentlab");
        }
        // GetContentByNoteInfo takes the whole read result, not just noteinfo, unlike the title
        // call above.
        label.text = EmailManager.Ins.GetContentByNoteInfo(readRes);

        normalRewardAera = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardNomalContainer");
        takeReardAera = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer");

        btnClose = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/btnClose");

        btnOk = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardNomalContainer/btnOk");

        btnAccept = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer/btnAccept");
        btnRefuse = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer/btnRefuse");
        btnGoto = Helper.GetGo(_root, "Container/Mask/EmailAera/Box/InBox/EmailContent/RewardPrayContainer/btnGoto");
        
        UIEventListener.Get(btnClose).onClick = OnClickCloseEmailText;
        UIEventListener.Get(btnAccept).onClick = OnClickAccept;
        UIEventListener.Get(btnRefuse).onClick = OnClickRefuse;
        UIEventListener.Get(btnOk).onClick = OnClickSave;
        UIEventListener.Get(btnGoto).onClick = OnClickGoto;
    }

    //计算花费
    void CaculateCost()
    {
        bool isInLimitDiscount = ActivityMgr.Ins.IsInLimitDiscount();
        // needGoldNum and needDiamondsNum are never reset here. They only start at zero because
        // the fields are initialised that way, so if the read result is filled a second time, the
        // totals add on top of the earlier ones.
        for (int j = 0; j < readRes.noteinfo.pid.Count; j++)
        {
            // Entries flagged isitem are plain items, not shop entries, and add nothing to the
            // price.
            if (readRes.noteinfo.isitem[j])
            {
                continue;
            }
            var shopItemData = ShopDataManager.Instance.GetItem(readRes.noteinfo.pid[j]);
            if (isInLimitDiscount)
            { 
                //在折扣时间段内
                if (shopItemData.NeedVipLv != 0 && shopItemData.Discount != 100)
                {
                    //VIP限购折扣
                    if (shopItemData.CostType == EShopCostType.Gold)
                    {
                        // This is floored per line, not on the total. For example, Cost 15, count
                        // 3 and Discount 85 gives floor(38.25) = 38.
                        needGoldNum += Mathf.FloorToInt(shopItemData.Cost * readRes.noteinfo.pidcnt[j] * (shopItemData.Discount / 100f));
                    }
                    else
                    {
                        needDiamondsNum += Mathf.FloorToInt(shopItemData.Cost * readRes.noteinfo.pidcnt[j] * (shopItemData.Discount / 100f));
                    }
                }
                else
                {
                    //正常花费
                    if (shopItemData.CostType == EShopCostType.Gold)
                    {
                        needGoldNum += Mathf.FloorToInt(shopItemData.Cost * readRes.noteinfo.pidcnt[j]);
                    }
                    else
                    {
                        needDiamondsNum += Mathf.FloorToInt(shopItemData.Cost * readRes.noteinfo.pidcnt[j]);
                    }
                }
            }
            else
            {
                //正常花费
                if (shopItemData.CostType == EShopCostType.Gold)
                {
                    needGoldNum += Mathf.FloorToInt(shopItemData.Cost * readRes.noteinfo.pidcnt[j]);
                }
                else
                {
                    needDiamondsNum += Mathf.FloorToInt(shopItemData.Cost * readRes.noteinfo.pidcnt[j]);
                }
            }
        }

        DoubleCost = Helper.GetGo(takeReardAera,"DoubleCost");
        OneCost = Helper.GetGo(takeReardAera, "OneCost");
        // The two-currency panel shows only when both totals are non-zero. Otherwise the single
        // panel shows diamonds if they are non-zero, or else gold, which can be 0.
        if (needDiamondsNum != 0 && needGoldNum != 0)
        {
            //两种货币都要的情况
            DoubleCost.SetActive(true);
            OneCost.SetActive(false);
            UILabel diamondCost = Helper.GetElement<UILabel>(DoubleCost, "Diamonds/LabCost");
            diamondCost.text = needDiamondsNum.ToString();

            UILabel goldCost = Helper.GetElement<UILabel>(DoubleCost, "Gold/LabCost");
            goldCost.text = needGoldNum.ToString();
        }
        else
        {
            DoubleCost.SetActive(false);
            OneCost.SetActive(true);

            UISprite sprGold = Helper.GetElement<UISprite>(OneCost, "Diamonds/SprGold");
            UISprite sprGern = Helper.GetElement<UISprite>(OneCost, "Diamonds/SprGerm");
            UILabel labCost = Helper.GetElement<UILabel>(OneCost, "Diamonds/LabCost");

            if (needDiamondsNum != 0)
            {
                sprGold.gameObject.SetActive(false);
                sprGern.gameObject.SetActive(true);
                labCost.text = needDiamondsNum.ToString();
            }
            else
            {
                sprGold.gameObject.SetActive(true);
                sprGern.gameObject.SetActive(false);
                labCost.text = needGoldNum.ToString();
            }
        }

    }

    void FillEmailReward()
    {
        // The text and the button handlers are bound first, because the type switch below needs
        // normalRewardAera and takeReardAera to be looked up already.
        FillEmailText();
        switch (readRes.noteinfo.type)
        {
            case NOTE_TYPE.NOTE_TYPE_NORMAL:
            case NOTE_TYPE.NOTE_TYPE_TAKEBACK:
            case NOTE_TYPE.NOTE_TYPE_SEND:
            case NOTE_TYPE.NOTE_TYPE_WISHSEND:
                {
                    normalRewardAera.SetActive(true);
                    takeReardAera.SetActive(false);
                    FillAskForItem(normalRewardAera);
                    break;
                }
            case NOTE_TYPE.NOTE_TYPE_TAKE:
                {
                    normalRewardAera.SetActive(false);
                    takeReardAera.SetActive(true);

                    // The cost has to be computed before the accept button is used, because
                    // OnClickAccept checks against these totals.
                    CaculateCost();
                    FillAskForItem(takeReardAera);
                    break;
                }
        }
    }

    void FillAskForItem(GameObject _rewardArea)
    {
        GameObject goItem = null;
        int j = 0;
        for (int i = 0; i < readRes.noteinfo.pid.Count; i++)
        {
            int id = 0;
            long num = 0;
            if (readRes.noteinfo.isitem[i])
            {
                id = readRes.noteinfo.pid[i];
                num = readRes.noteinfo.pidcnt[i];
            }
            else
            {
                int itemId = readRes.noteinfo.pid[i];
                ShopItem shopItem = ShopDataManager.Instance.GetItem(itemId);
                id = shopItem.ID;
                // For a shop entry, the shown count is Times multiplied by the requested count,
                // unless Times is -1, which is passed through as the "no count" marker. For
                // example, Times 10 with pidcnt 3 shows 30.
                num = shopItem.Times != -1 ? shopItem.Times * readRes.noteinfo.pidcnt[i] : -1;
            }

            Item item = ItemDataManager.Instance.GetItem(id);

            if (item.Type != ITEM_TYPE.ITEM_TYPE_PACK)
            {
                // Slot names start at Item1. j counts the slots filled so far, across plain items
                // and the pack sub-items that are shown.
                goItem = Helper.GetGo(_rewardArea, "Item" + (j + 1).ToString());

                UILabel labNum = Helper.GetElement<UILabel>(goItem, "LabNum");

                goItem.SetActive(true);

                FillEmailItemInfo(goItem, id);
                if (item.BagType == 2)
                {
                    labNum.text = GetShowText(num);
                }
                else
                {
                    labNum.text = num.ToString();
                }
                j += 1;
            }
            else
            {
                //礼包里
                for (int k = 0; k < item.SubItems.Length; k++)
                {
                    int subItemId = item.SubItems[k];
                    Item subItem = ItemDataManager.Instance.GetItem(subItemId);
                    goItem = Helper.GetGo(_rewardArea, "Item" + (j + 1).ToString());
                    UILabel labNum = Helper.GetElement<UILabel>(goItem, "LabNum");
                    // Sub-items for the other gender are skipped without using a slot, so j does
                    // not advance for them.
                    if (subItem.Gender == Gender.Both || subItem.Gender == RoleManager.Instance.SelfData.Gender)
                    {
                        goItem.SetActive(true);

                        FillEmailItemInfo(goItem, subItemId);
                        // A sub-item count of -1 stays -1 rather than being multiplied, so the "no
                        // count" marker survives. Otherwise each sub-item count is scaled by the
                        // parent pack's num; for example, a sub count of 3 in a pack counted 2
                        // shows 6.
                        long subItemNum = item.SubItemNums[k] != -1 ? item.SubItemNums[k] * num : -1;
                        if (subItem.BagType == 2)
                        {
                            labNum.text = GetShowText(subItemNum);
                        }
                        else
                        {
                            labNum.text = subItemNum.ToString();
                        }
                        j += 1;
                    }
                }
            }
        }
        // This starts at j+1, so slot Item(j+1), the first unused slot, is left in whatever state
        // it was in before. Only slots j+2 through Item5 are hidden. The area is assumed to hold
        // at most 5 Item slots.
        for (int i = j + 1; i < 5; i++)
        {
            goItem = Helper.GetGo(_rewardArea, "Item" + (i + 1).ToString());
            goItem.SetActive(false);
        }
    }

    //填充信息
    void FillEmailItemInfo(GameObject rewardGo, int id)
    {
        Item itemData = ItemDataManager.Instance.GetItem(id);
        UITexture itemIcon = Helper.GetElement<UITexture>(rewardGo, "SprIcon");
        UISprite qualitySprite = Helper.GetElement<UISprite>(rewardGo, "SprQuality");
        UISprite sprFragIcon = Helper.GetElement<UISprite>(rewardGo, "spr_fragment");

        if (itemData.Type == ITEM_TYPE.ITEM_TYPE_BPARTY)
        {
            itemIcon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + "jingpin_logo") + ".png");
            UITextureAlpha textureAlpha = itemIcon.gameObject.GetComponent<UITextureAlpha>();
            if (textureAlpha == null)
            {
                textureAlpha = itemIcon.gameObject.AddComponent<UITextureAlpha>();
            }
            textureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + "jingpin_logo" + ".png")));
        }
        else if (itemData.Type == ITEM_TYPE.ITEM_TYPE_SRCFRAGMENT)
        {
            //根据碎片物资 获得目标物资
            FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(id, true);
            Item srcItem = ItemDataManager.Instance.GetItem(fragInfo.targetid);
            itemIcon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + srcItem.Avatar) + ".png");
            UITextureAlpha textureAlpha = itemIcon.gameObject.GetComponent<UITextureAlpha>();
            if (textureAlpha == null)
            {
                textureAlpha = itemIcon.gameObject.AddComponent<UITextureAlpha>();
            }
            textureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + srcItem.Avatar + ".png")));
            sprFragIcon.gameObject.SetActive(true);
        }
        else
        {
            itemIcon.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + itemData.Avatar) + ".png");
            UITextureAlpha textureAlpha = itemIcon.gameObject.GetComponent<UITextureAlpha>();
            if (textureAlpha == null)
            {
                textureAlpha = itemIcon.gameObject.AddComponent<UITextureAlpha>();
            }
            textureAlpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + itemData.Avatar + ".png")));
            sprFragIcon.gameObject.SetActive(false);
        }



        itemIcon.MakePixelPerfect();
        // MakePixelPerfect resets the size to the texture size first, and then the icon is scaled
        // down to 60% of it.
        itemIcon.transform.localScale = new Vector3(0.6f, 0.6f, 0.6f);

        Helper.SetCommomItemQuality(qualitySprite, itemData.Quality);
    }


    /**********回调区****************/

    void OnClickSave(GameObject go)
    { 
        EmailManager.Ins.RequestSaveEmailReward(readRes.noteinfo.id);
    }

    void OnClickGoto(GameObject go)
    {
        SocialSystemMgr.Ins.GoLookPlayer(readRes.noteinfo.sendersn);
    }

    void OnClickAccept(GameObject go)
    {
        // readflag marks a request that has already been handled, so accept and refuse both stop
        // here with the same tip.
        if (readRes.noteinfo.readflag)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9060), 0.5f);
            return;
        }
        
        switch (readRes.noteinfo.type)
        {
            case NOTE_TYPE.NOTE_TYPE_TAKE:
                {
                    // The level gate comes first, then diamonds, then gold. Only the first check
                    // that fails shows a tip.
                    int needLevel = Helper.GetGlobalConfig("PAY_OTHERS_NEED_LEVEL");

                    if (RoleManager.Instance.SelfData.Level < needLevel)
                    {
                        string tipBuy = string.Format(Helper.GetLanguage(2252), needLevel);
                        TopUI.Instance.ShowTip(tipBuy, 0.5f);
                        return;
                    }

                    if (RoleManager.Instance.SelfData.Diamond < needDiamondsNum)
                    {
                        //提示钻石不足
                        TopUI.Instance.ShowTip(Helper.GetLanguage(28), 0.5f);
                        return;
                    }
                    if (RoleManager.Instance.SelfData.Gold < needGoldNum)
                    {
                        TopUI.Instance.ShowTip(Helper.GetLanguage(27), 0.5f);
                        return;
                    }

                    String tip = string.Empty;
                    tip = string.Format(Helper.GetLanguage(2076), readRes.noteinfo.sendernick);
                    // The payment is not sent yet. It goes out only from ReturnCallBack, after the
                    // player confirms in the message box (the totals are shown in this window).
                    UIManager.OpenWindow("MessageBoxWindow", tip, new OnBoolChange(ReturnCallBack),needDiamondsNum,needGoldNum);
                    break;
                }
        }
    }

    void ReturnCallBack(bool b)
    {
        if (b == true)
        {
            EmailManager.Ins.RequestAcceptPayEmail(readRes.noteinfo);
        }
    }

    void OnClickRefuse(GameObject go)
    {
        if (readRes.noteinfo.readflag)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(9060), 0.5f);
            return;
        }
         
         
        switch (readRes.noteinfo.type)
        {
            case NOTE_TYPE.NOTE_TYPE_TAKE:
                {
                    CS_PacketItemShopRefuseReq req = new CS_PacketItemShopRefuseReq();
                    req.id1 = PacketID.ITEM_PROTOCOL;
                    req.id2 = PacketID2.ITEM_SHOP_REFUSE;

                    // This uses noteid from the read result, not noteinfo.id, which the save path
                    // uses.
                    req.noteid = readRes.noteid;
                    req.title = string.Empty; 
                    req.content = string.Empty;
                    // Sent once: a second refusal of the same ask (EmailManager.RequestRefusePayEmail)
                    // finds it gone and is answered with a refusal.
                    Singleton<Client>.Instance._tcpClient.Channel.Send(req);
                   
                    break;
                }
            default:
                break;
        }
    }

    void OnClickCloseEmailText(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }
    protected override void OnClose()
    {
        if (callback != null)
        {
            // The opener's callback is always given true on close, whatever the player did in the
            // window.
            callback(true);
        }

        m_EmailRewardGoList.Clear();
        base.OnClose();
    }

    /******************收到协议************************/
    private void onEmailRewardSavRes(MemoryStream ms)
    {
        var packet = Serializer.Deserialize<CS_PacketNoteFetchRes>(ms);
        if (Helper.CheckServerErrorCode(packet.res))
        {
            // The mail is removed locally only after the server reports success. The removal uses
            // the id the window was opened with, plus the type of the note that was read.
            EmailManager.Ins.RemovePacketNoteByIdandType(emailId,(int)readRes.noteinfo.type);
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f);
            UIManager.ReturnOpenWindow();

            //收集宠物蛋
            List<BagData> datas = new List<BagData>();
            for (int i = 0; i < readRes.noteinfo.pid.Count; i++)
            {
                int itemId;
                long num;
                if (!readRes.noteinfo.isitem[i])
                {
                    int id = readRes.noteinfo.pid[i];
                    ShopItem shoppingitem = ShopDataManager.Instance.GetItem(id);
                    itemId = shoppingitem.ID;
                    // This tests pidcnt for -1, where the display path tests Times. So the two
                    // paths can disagree when only one of them is -1.
                    num = readRes.noteinfo.pidcnt[i] != -1 ? readRes.noteinfo.pidcnt[i] * shoppingitem.Times : -1;
                }
                else
                {
                    itemId = readRes.noteinfo.pid[i];
                    num = readRes.noteinfo.pidcnt[i];
                }

                Item _item = ItemDataManager.Instance.GetItem(itemId);
                // Only pets the player already owns are gathered, so they can be offered in
                // PetResolveWindow.
                if (_item.Type == ITEM_TYPE.ITEM_TYPE_PET
                     && PetManager.Instance.petExist(_item.ID))
                {
                    datas.Add(new BagData(itemId, num));

                }
            }

            if (datas.Count > 0)
                UIManager.OpenWindow("PetResolveWindow", datas);

            //阿里云
            AliCollection.consumeForItems(Helper.GetLanguage(6), readRes.noteinfo.pid, readRes.noteinfo.pidcnt);
        }
    }

    private void onEmailRewardRefuseRes(MemoryStream ms)
    {
        var packet = Serializer.Deserialize<CS_PacketItemShopRefuseRes>(ms);
        if (Helper.CheckServerErrorCode(packet.res))
        {
            EmailManager.Ins.RemovePacketNoteByIdandType(emailId, (int)readRes.noteinfo.type);
            TopUI.Instance.ShowTip(Helper.GetLanguage(2216), 0.5f);
            UIManager.ReturnOpenWindow();
        }
       
    }


    private void onEmailSendRes(MemoryStream ms)
    {
        CS_PacketItemShopSendRes packet = Serializer.Deserialize<CS_PacketItemShopSendRes>(ms);
        if (Helper.CheckServerErrorCode(packet.res))
        {
            EmailManager.Ins.RemovePacketNoteByIdandType(emailId, (int)readRes.noteinfo.type);
            UIManager.ReturnOpenWindow();
            TopUI.Instance.ShowTip(Helper.GetLanguage(2214), 0.5f);

            //统计
            Singleton<AliCollection>.Instance.Pop("emailtuhao");
        }
    }

    private void onEmailReadRes(MemoryStream ms)
    {
        // readRes is replaced even when the server reports an error, but the UI is filled only on
        // success.
        readRes = Serializer.Deserialize<CS_PacketNoteReadRes>(ms);
        if (Helper.CheckServerErrorCode(readRes.res))
        {
            FillEmailReward();
        }
    }

    string GetShowText(RewardDetail rewards, int idx)
    {
        string str;
        // A count of -1 means no count, and is shown with its own text instead of a number.
        if (rewards.itemcnt[idx] == -1)
        {
            str = Helper.GetLanguage(123);
        }
        else
        {
            str = rewards.itemcnt[idx] + Helper.GetLanguage(4113);
        }
        return str;
    }

    string GetShowText(long num)
    {
        // -1 is the "no count" marker here as well. Any other value, including 0, is formatted as
        // a number.
        if (num != -1)
            return string.Format(Helper.GetLanguage(171), num);
        return Helper.GetLanguage(123);
    }
}
