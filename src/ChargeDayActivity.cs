/*
 * Renders two parts of a recharge activity on one root: a scrolling list of multi-day reward rows
 * for the current group, and a single everyday-recharge reward shown as an icon that is claimed by
 * clicking it. UpdateUI refreshes the list first and the single reward second. Because of that
 * order, CurActivityInfo ends up holding the everyday-recharge info, which OnGotChargePerDay puts
 * into its claim packet. The list rows read chargeSomeDayProcess, which UpdateCharegSomeDay takes
 * from the group's first entry, and they hand their buttons to the inherited goto and claim
 * handlers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

public class ChargeDayActivity : Activity
{
    /// <summary>
    /// Pooled row objects for the multi-day list; index i shows cacheList entry i, and extra rows
    /// are hidden.
    /// </summary>
    public List<GameObject> chargePerDayRewardGos = new List<GameObject>();
    /// <summary>
    /// Progress for the multi-day list; one process covers every row of the group.
    /// </summary>
    public BELROREN.Activity_Process chargeSomeDayProcess;
    public BELROREN.Activity_Process chargePerDayProcess;
    BELROREN.ActivityInfo chargePerDayInfo;
    BELROREN.ActivityInfo chargeSomeDayInfo;

    public ChargeDayActivity(GameObject _root, int _gid) : base(_root, _gid)
    {
    }

    public override void UpdateUI(bool _repos = true)
    {
        // List first, single reward second, so CurActivityInfo is left on the everyday info.
        UpdateCharegSomeDay(_repos);
        UpdateChargePerDay(_repos);
    }

    public void UpdateChargePerDay(bool repos = true)
    {
        UITexture icon = Helper.GetElement<UITexture>(Root, "Icon");
        UILabel LabGot = Helper.GetElement<UILabel>(Root, "LabGot");
        GameObject SprHasGot = Helper.GetGo(Root, "SprHasGot");
        EffectTarget Effect = Helper.GetElement<EffectTarget>(Root, "Effect");

        BELROREN.ActivityInfo info = null;
            
        // Takes the first process whose group info has type ACTIVITY_RECHARGE_EVERYDAY; later
        // matches are ignored.
        for (int i = 0; i < ActivityMgr.Ins.ActivityProcess.Count; i++)
        {
            BELROREN.ActivityInfo _info = ActivityMgr.Ins.GetInfoByGrpId(ActivityMgr.Ins.ActivityProcess[i].id);
            if (_info.type == BELROREN.ACTIVITY_TYPE.ACTIVITY_RECHARGE_EVERYDAY)
            {
                chargePerDayProcess = ActivityMgr.Ins.ActivityProcess[i];
                info = _info;
                break;
            }
        }

        chargePerDayInfo = info;
        CurActivityInfo = info;
        List<int> itemIdLst;
        List<int> itemNumLst;
        if (IsBoy)
        {
            itemIdLst = CurActivityInfo.maleitemocde;
            itemNumLst = CurActivityInfo.malecnt;
        }
        else
        {
            itemIdLst = CurActivityInfo.femaleitemcode;
            itemNumLst = CurActivityInfo.femalecnt;
        }
        // Only the first reward item and its count are displayed.
        Item item = ItemDataManager.Instance.GetItem(itemIdLst[0]);
        UILabel LabNum = Helper.GetElement<UILabel>(Root, "LabNum");
        UIButton IconBtn = Helper.GetElement<UIButton>(Root, "Icon");

        EventDelegate.Add(IconBtn.onClick, OnGotChargePerDay);
        // A fragment shows the preview of the item it makes, found through the fragment table's
        // targetid; other items show their own preview.
        if (item.Type == (uint)ItemType2.ItemType2_Frag)
        {
            BELROREN.FragInfo fragInfo = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(itemIdLst[0], true);
            Item tmpItem = ItemDataManager.Instance.GetItem(fragInfo.targetid);
            icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + tmpItem.Avatar + ".png"));
            UITextureAlpha spr = icon.gameObject.GetComponent<UITextureAlpha>();
            if (spr == null)
            {
                spr = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            // The main and alpha textures share the avatar file name under ShopPreview and
            // ShopPreviewAlpha; the alpha component is added once and reused on later refreshes.
            spr.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath(string.Concat("ShopPreviewAlpha/", tmpItem.Avatar + ".png"))));
        }
        else
        {
            icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + item.Avatar + ".png"));
            UITextureAlpha spr = icon.gameObject.GetComponent<UITextureAlpha>();
            if (spr == null)
            {
                spr = icon.gameObject.AddComponent<UITextureAlpha>();
            }
            spr.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath(string.Concat("ShopPreviewAlpha/", item.Avatar + ".png"))));
        }
        icon.MakePixelPerfect();
        // Pixel-perfect sizing sets the native size first, then the icon is shrunk to 65 percent.
        icon.transform.localScale = new Vector3(0.65f, 0.65f, 1);
        // BagType 1 shows a plain count; BagType 2 shows the count with a localized suffix, or a
        // localized text alone when the count is -1; any other BagType leaves the label unchanged.
        if (item.BagType == 1)
        {
            LabNum.text = itemNumLst[0].ToString();
        }
        else if (item.BagType == 2)
        {
            if (itemNumLst[0] == -1)
            {
                LabNum.text = Helper.GetLanguage(123);
            }
            else
            {
                LabNum.text = itemNumLst[0] + Helper.GetLanguage(4113);
            }
        }

        // This reward has a single claim, so any nonzero gotmask counts as claimed.
        bool _isGot = chargePerDayProcess.gotmask != 0;
        if (_isGot)
        {
            Effect.HideEffect();
            SprHasGot.SetActive(true);
            LabGot.gameObject.SetActive(false);
        }
        else 
        {
            SprHasGot.SetActive(false);
            LabGot.gameObject.SetActive(true);
            // The effect plays only when the goal is met and not yet claimed, e.g. process 30
            // against goal 30.
            if (chargePerDayProcess.process < CurActivityInfo.goal)
            {
                Effect.HideEffect();
                LabGot.text = Helper.GetLanguage(2269);
            }
            else
            {
                Effect.ShowEffect(0);
                LabGot.text = Helper.GetLanguage(2270);
            }
        }
    }

    public void UpdateCharegSomeDay(bool repos = true)
    {
        var grid = Helper.GetElement<UIGrid>(Root, "DragablePanel/Grid");
        var _dragablePanel = Helper.GetElement<UIScrollView>(Root, "DragablePanel");
        var _itemPrefab = Helper.GetGo(Root, "DragablePanel/Grid/Item");
        UITexture icon = Helper.GetElement<UITexture>(Root, "Icon");
        _itemPrefab.SetActive(false);

        // Rows come from the current group; the process is looked up by the first entry's id and
        // shared by all rows.
        var cacheList = ActivityMgr.Ins.GetInfoLstByGrpId(CurGrpId);
        chargeSomeDayProcess = ActivityMgr.Ins.GetProcessByGrpId(cacheList[0].id);
        chargeSomeDayInfo = cacheList[0];

        int i = 0;
        // Cleared so the collection registered below starts empty on each refresh.
        dict.Clear();
        for (; i < cacheList.Count; i++)
        {
            GameObject go;
            if (i >= chargePerDayRewardGos.Count)
            {
                go = PrefabManager.Instantiate(_itemPrefab, grid.transform);
                chargePerDayRewardGos.Add(go);
            }
            else
            {
                go = chargePerDayRewardGos[i];
            }
            go.SetActive(true);
            go.name = cacheList[i].getid.ToString();

            FillCommomReward(go, cacheList[i],i);
        }

        // Hides pooled rows past the list length, e.g. rows 4 and 5 when the list shrinks from 6
        // to 4 entries.
        for (int j = i; j < chargePerDayRewardGos.Count; j++)
        {
            chargePerDayRewardGos[j].SetActive(false);
        }

        if (repos)
        {
            grid.repositionNow = true;
            _dragablePanel.ResetPosition();
        }
        // Registered once per group id; later refreshes skip Add, so the same key is never added
        // twice.
        if (!rewardBtnsDict.ContainsKey(CurGrpId))
        {
            rewardBtnsDict.Add(CurGrpId, dict);
        }
    }

    void FillCommomReward(GameObject go, BELROREN.ActivityInfo info,int _gotMaskIdx)
    {
        bool isGot = false;
        
        UILabel target = Helper.GetElement<UILabel>(go, "SprTag/Label");
        UILabel process = Helper.GetElement<UILabel>(go, "LabProgress");
        UISprite finishFlag = Helper.GetElement<UISprite>(go, "SprFinish");
        GameObject BtnGoto = Helper.GetGo(go, "BtnGoto");
        GameObject BtnGet = Helper.GetGo(go, "BtnGet");
        // Each row is marked claimed by its own bit, indexed by the row's place in the list.
        isGot = (chargeSomeDayProcess.gotmask & (1 << _gotMaskIdx)) != 0;
        // Three states: claimed shows the tilted finish flag, an unmet goal shows the goto button,
        // and a met but unclaimed goal shows the get button.
        if (isGot)
        {
            BtnGoto.SetActive(false);
            BtnGet.SetActive(false);
            finishFlag.gameObject.SetActive(true);
            finishFlag.spriteName = "pic_yilingqu";
            finishFlag.MakePixelPerfect();
            finishFlag.transform.localRotation = Quaternion.Euler(0, 0, 35);
        }
        else
        {
            if (chargeSomeDayProcess.process < info.goal)
            {
                BtnGoto.SetActive(true);
                BtnGet.SetActive(false);
                finishFlag.gameObject.SetActive(false);
            }
            else
            {
                BtnGoto.SetActive(false);
                finishFlag.gameObject.SetActive(false);
                BtnGet.SetActive(true);
            }
        }

        target.text = info.content;
        string strProcess;
        // Progress is capped at the goal, e.g. 7 against goal 5 shows 5/5.
        if (chargeSomeDayProcess.process >= info.goal)
            strProcess = info.goal + "/" + info.goal;
        else
            strProcess = chargeSomeDayProcess.process + "/" + info.goal;

        process.text = string.Format(Helper.GetLanguage(2181), strProcess);
        List<int> reward_itemId;
        List<int> reward_itemNum;
        if (IsBoy)
        {
            reward_itemId = info.maleitemocde;
            reward_itemNum = info.malecnt;
        }
        else
        {
            reward_itemId = info.femaleitemcode;
            reward_itemNum = info.femalecnt;
        }

        int k = 0;
        // Fills at most four slots, named Rewards/1 to Rewards/4; with two rewards, slots 1 and 2
        // are filled and slots 3 and 4 are hidden.
        for (; k < reward_itemId.Count && k < 4; k++)
        {
            Item item = ItemDataManager.Instance.GetItem(reward_itemId[k]);
            GameObject tmpGo = Helper.GetGo(go, "Rewards/"+(k+1));
            FillItemInfo(item, tmpGo, reward_itemNum[k]);
        }

        for (int j = k; j < 4; j++)
        {
            GameObject tmpGo = Helper.GetGo(go, "Rewards/"+(j+1));
            tmpGo.SetActive(false);
        }
        // Handlers are assigned with =, so repeated refreshes replace them rather than stacking
        // them.
        UIEventListener.Get(BtnGoto).onClick = OnClickGoto;
        UIEventListener.Get(BtnGet).onClick = OnClickGot;
    }
    void OnGotChargePerDay()
    {
        // Claims the everyday reward using the id and getid of CurActivityInfo, which
        // UpdateChargePerDay set.
        BELROREN.CS_PacketActivityGetReq vPacket = new BELROREN.CS_PacketActivityGetReq();
        vPacket.id1 = BELROREN.PacketID.GAME_PROTOCOL;
        vPacket.id2 = BELROREN.PacketID2.GAME_ACTIVITY_GET;
        vPacket.id = CurActivityInfo.id;
        vPacket.getid = CurActivityInfo.getid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(vPacket);
    }

    public override void Dispose()
    {
        base.Dispose();
        // Rows are dropped only once the root is gone after base disposal.
        if (Root == null)
            chargePerDayRewardGos.Clear();
    }
    
}
