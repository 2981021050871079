/*
 * Shows reward tiers that unlock as a cumulative amount grows, one row per tier, each tier keyed
 * by its wcash threshold. On open it binds widgets and sends an info request. The reply sets
 * Process and GotLst and calls FillContent, which reuses or instantiates a row per configured tier
 * and lets FillItemInfo pick each row's state. Clicking a row's claim button sends a get request
 * carrying the threshold read back from the row's name. A successful reply adds that threshold to
 * GotLst and redraws. Both packet handlers are registered in OnInit and removed in OnDestroy.
 */
using System.Collections.Generic;
using BELROREN;
using ProtoBuf;
using UnityEngine;

public class WaWaExchangeWindow : UIWindow
{

    /// <summary>
    /// Amount the server reports as consumed; every tier compares it against its own wcash
    /// threshold.
    /// </summary>
    int Process;
    /// <summary>
    /// Threshold of the last claim clicked, sent as getid in the claim request.
    /// </summary>
    int curGotId;
    /// <summary>
    /// Thresholds already claimed. It stays null until the first info response arrives, and
    /// FillItemInfo reads it, so FillContent must only run after OnGotExchangeInfo.
    /// </summary>
    List<int> GotLst;
    UIButton btnClose;
    UIGrid grid;
    GameObject itemPfb;
    /// <summary>
    /// Row objects kept across refills and reused by index, so a redraw does not duplicate rows.
    /// </summary>
    List<GameObject> itemGos = new List<GameObject>();

    /// <summary>
    /// 允许点击的物品item
    /// </summary>
    Dictionary<UIButton, Item> dict = new Dictionary<UIButton, Item>();

    protected override void OnInit()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_DCASH_REWARD_INFO, this.OnGotExchangeInfo);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_DCASH_REWARD_GET, this.OnGotRewardRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_DCASH_REWARD_INFO, this.OnGotExchangeInfo);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.ITEM_PROTOCOL, PacketID2.ITEM_DCASH_REWARD_GET, this.OnGotRewardRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        InitElement();
        RequestInfo();
    }

    void InitElement()
    {
        btnClose = Helper.GetElement<UIButton>(Root, "mask/ButtonClose");
        grid = Helper.GetElement<UIGrid>(Root, "mask/Boards/Panel/Grid");
        itemPfb = Helper.GetGo(Root, "mask/Boards/Panel/Grid/Item");
        // The template row is hidden so only its clones show in the grid.
        itemPfb.SetActive(false);
        EventDelegate.Add(btnClose.onClick, OnClickClose);
    }

    void FillContent()
    {

        int idx = 0;

        foreach (var item in Singleton<DataManager>.Instance._wawaExchange.GetUnits().Values)
        {
            GameObject go;
            // The pool grows only when there are more tiers than existing rows; otherwise the row
            // at the same index is reused.
            if (idx >= itemGos.Count)
            {
                go = PrefabManager.Instantiate(itemPfb, grid.transform);
                itemGos.Add(go);
            }
            else
            {
                go = itemGos[idx];
            }

            go.SetActive(true);
            // The row is named after its threshold because OnGetRewardExchange parses the claim
            // button's parent name back to an int. BtnGet must therefore stay a direct child of
            // the row.
            go.name = item.wcash.ToString();
            FillItemInfo(go, item);
            idx++;
        }
        grid.Reposition();
    }

    void FillItemInfo(GameObject _go, WawaRewardInfo _info)
    {
        // Exactly one state shows per row. A claimed row shows only the finish sprite. A reached
        // but unclaimed row shows only the button. An unreached row shows only progress.
        bool canGet = Process >= _info.wcash;
        bool isGet = GotLst.Contains(_info.wcash);
        UILabel labDesc = Helper.GetElement<UILabel>(_go, "LabDesc");
        UILabel labProgress = Helper.GetElement<UILabel>(_go, "LabProgress");
        UIButton btnGet = Helper.GetElement<UIButton>(_go, "BtnGet");
        UISprite sprFinish = Helper.GetElement<UISprite>(_go, "SprFinish");
        sprFinish.gameObject.SetActive(isGet);
        btnGet.gameObject.SetActive(isGet ? false : canGet);
        labProgress.gameObject.SetActive(!isGet && !canGet);
        // Progress is capped at the threshold. With wcash 100, Process 50 gives "50/100" and
        // Process 150 gives "100/100".
        string str_progress = Process < _info.wcash ? (Process + "/" + _info.wcash) : (_info.wcash + "/" + _info.wcash);
        labProgress.text = string.Format(Helper.GetLanguage(2181), str_progress);
        labDesc.text = string.Format(Helper.GetLanguage(9603), _info.wcash);
        int rewardId = 0;
        // Boys get the male reward set; every other gender gets the female set.
        if(RoleManager.Instance.SelfData.Gender == Gender.Boy)
        {
            rewardId = _info.malerewardid;
        }
        else
        {
            rewardId = _info.femalerewardid;
        }
        var rewardDetail = Singleton<DataManager>.Instance._giftDatas.GetUnit(rewardId);
        var ids = rewardDetail.itemcode;
        var cnts = rewardDetail.itemcnt;
        // ids and cnts are parallel lists read at the same index. Slot objects are named from 1,
        // so entry 0 fills "Rewards/1".
        for (int i = 0; i < ids.Count; i++)
        {
            var rewardGo = Helper.GetGo(_go, "Rewards/" + (i + 1));
            FillRewardItemInfo(new BagData(ids[i], cnts[i]), rewardGo);

            //绑定物品点击事件显示物品tips
            UIButton btn = Helper.GetElement<UIButton>(rewardGo, "qualitySpr");
            Item item = ItemDataManager.Instance.GetItem(ids[i]);
            if (!dict.ContainsKey(btn))
            {
                dict.Add(btn, item);
            }
            EventDelegate.Add(btn.onClick, OnClickShowTips);

        }

        // Assigned with = rather than added, so a reused row keeps a single claim handler.
        UIEventListener.Get(btnGet.gameObject).onClick = OnGetRewardExchange;
    }

    void FillRewardItemInfo(BagData bagData, GameObject rewardGo)
    {
        var numberL = Helper.GetElement<UILabel>(rewardGo, "lab_count");
        var timeL = Helper.GetElement<UILabel>(rewardGo, "lab_time");
        UILabel charmL = Helper.GetElement<UILabel>(rewardGo, "meiliSpr/Label");
        var icon = Helper.GetElement<UITexture>(rewardGo, "Texture");
        var quality = Helper.GetElement<UISprite>(rewardGo, "qualitySpr");
        //得到物品
        var item = ItemDataManager.Instance.GetItem(bagData.ID);
        charmL.transform.parent.gameObject.SetActive(item.Charm != 0);

        charmL.text = item.Charm.ToString();

        // Timed and permanent items show a duration instead of a count. A Number of -1 means
        // permanent; any other value fills the duration text.
        if (item.Type == (int)RewardType.RT_ForeverItem || item.Type == (int)RewardType.RT_TimeItem)
        {
            //限时显示小时
            if (bagData.Number == -1)
            {
                //永久物品
                timeL.text = Helper.GetLanguage(123);
            }
            else
            {
                //限时道具
                timeL.text = string.Format(Helper.GetLanguage(171), bagData.Number);
            }
            numberL.text = string.Empty;
        }
        else
        {
            timeL.text = string.Empty;
            //数量显示
            numberL.text = bagData.Number.ToString();
        }

        //Icon
        var avatar = item.Avatar;
        icon.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + avatar) + ".png");
        icon.MakePixelPerfect();
        // The scale is applied after MakePixelPerfect, which would otherwise overwrite it with the
        // texture's native size.
        icon.transform.localScale = Vector3.one * 0.6f;
        // The alpha component is added only the first time, so a refill reuses it.
        var alpha = icon.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
        {
            alpha = icon.gameObject.AddComponent<UITextureAlpha>();
        }
        alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + avatar + ".png")));

        //quality
        Helper.SetCommomItemQuality(quality, item.Quality);
    }

    /// <summary>
    /// 请求数据
    /// </summary>
    void RequestInfo()
    {
        CS_PacketWawaRewardInfoReq packet = new CS_PacketWawaRewardInfoReq();
        packet.id1 = PacketID.ITEM_PROTOCOL;
        packet.id2 = PacketID2.ITEM_DCASH_REWARD_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    /// <summary>
    /// 领取兑换物品
    /// </summary>
    void OnGetRewardExchange(GameObject go)
    {
        // The button's parent is the row, whose name FillContent set to the tier's threshold.
        curGotId = int.Parse(go.transform.parent.name);
        Debugger.LogError("[curGotId]==" + curGotId);
        CS_PacketWawaRewardGetReq packet = new CS_PacketWawaRewardGetReq();
        packet.id1 = PacketID.ITEM_PROTOCOL;
        packet.id2 = PacketID2.ITEM_DCASH_REWARD_GET;
        packet.getid = curGotId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }

    void OnClickClose()
    {
        UIManager.ReturnOpenWindow();
    }

    void OnClickShowTips()
    {
        // UIButton.current is the button that raised the click. Its mapped item decides which tip
        // to open.
        if (dict == null || dict.Count == 0)
            return;

        Item item;
        dict.TryGetValue(UIButton.current, out item);
        if (item == null)
            return;
        Helper.OpenRoleDressing(item, () =>
        {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
        });
    }

    void OnGotExchangeInfo(System.IO.MemoryStream ms)
    {
        CS_PacketWawaRewardInfoRes packet = Serializer.Deserialize<CS_PacketWawaRewardInfoRes>(ms);
        // Both fields are replaced wholesale by each info response before the rows are redrawn.
        Process = packet.dcashconsumed;
        GotLst = packet.getid;

        FillContent();
    }

    void OnGotRewardRes(System.IO.MemoryStream ms)
    {
        CS_PacketWawaRewardGetRes packet = Serializer.Deserialize<CS_PacketWawaRewardGetRes>(ms);
        if (Helper.CheckServerErrorCode(packet.res))
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f);
            // After a successful claim the list is updated locally and redrawn, with no new info
            // request.
            GotLst.Add(packet.getid);
            FillContent();
        }
    }




}
