/*
 * Friendship window with three tabs (daily tasks, gift rewards, ranking), each drawn by a helper
 * class bound to its board. On open it looks up its controls, then asks the server for quest info
 * and for the friendship red dot. The quest-info reply caches task progress, friendship points,
 * claimed gift IDs and the ranking, then selects the daily tab. Each tab handler scrolls its panel
 * back to the stored position and redraws from the cached data. FriendShipGift sends the claim
 * request, and this window's reply handler records the claim, redraws the gifts and asks for the
 * red dot again.
 */
using UnityEngine;
using BELROREN;
using ProtoBuf;
using System.IO;
using System.Collections.Generic;

public class FriendShipWindow : UIWindow
{
    // Page Class：好友任务，好友礼包获取，好友排行


    UIToggle _perDayToggle, _giftToggle, _rankToggle;
    GameObject _perDayBoard, _giftBoard, _rankBoard;
    GameObject _redGiftRedDot;

    FriendShipPerDayTask _perDayTaskClass;
    FriendShipGift _giftClass;
    FriendShipRank _rankClass;

    /// <summary>
    /// Parallel to _perDayTaskIds from the same reply: the progress at index i belongs to the quest
    /// ID at index i.
    /// </summary>
    List<int> _perDayTaskProcess;
    List<int> _perDayTaskIds;
    /// <summary>
    /// Shared by reference with FriendShipGift and extended locally on each successful claim, so
    /// the gift list can redraw without a new info request.
    /// </summary>
    List<int> _giftGotIds;
    List<FriendPointInfo> rankLst;
    UIPanel panelPerDay;
    UIPanel panelGift;
    UIPanel panelRank;

    /// <summary>
    /// Recorded in InitElement on every open and used by the tab handlers to put each scroll panel
    /// back at this spot.
    /// </summary>
    Vector3 OriPerDayPos;
    Vector3 OriGiftPos;
    Vector3 OriRankPos;

    int _myRank, _myFriendShipPoint;

    protected override void OnInit()
    {
        // Registered in OnInit and removed in OnDestroy, so these handlers stay registered while
        // the window is closed and reopened.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_QUEST_INFO, OnGotFriendShipQuestInfoRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_QUEST_GET, OnGotRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.GAME_PROTOCOL, PacketID2.GAME_RED_POINT, OnRedDotRes);
        base.OnInit();
    }

    protected override void OnDestroy()
    {
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_QUEST_GET, OnGotRewardRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.GAME_PROTOCOL, PacketID2.GAME_RED_POINT, OnRedDotRes);
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.SOCIAL_PROTOCOL, PacketID2.SOCIAL_FRIEND_QUEST_INFO, OnGotFriendShipQuestInfoRes);
        base.OnDestroy();
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        // Controls must be found before the requests go out, because the reply handlers use the
        // toggles, boards and helper classes.
        InitElement();
        RequestInfo();
        RequestRedDot();
    }

    void InitElement() {
        _perDayToggle = GetChildComponent<UIToggle>("mask/left/Grid/perDay");
        _giftToggle = GetChildComponent<UIToggle>("mask/left/Grid/gift");
        _rankToggle = GetChildComponent<UIToggle>("mask/left/Grid/rank");

        _perDayBoard = GetChild("mask/Boards/perDay");
        _giftBoard = GetChild("mask/Boards/Gift");
        _rankBoard = GetChild("mask/Boards/Rank");

        _redGiftRedDot = GetChild("mask/left/Grid/gift/redDot");

        panelPerDay = this.GetChildComponent<UIPanel>("mask/Boards/perDay/Panel");
        panelGift = this.GetChildComponent<UIPanel>("mask/Boards/Gift/Panel");
        panelRank = this.GetChildComponent<UIPanel>("mask/Boards/Rank/Panel");

        OriPerDayPos = panelPerDay.transform.localPosition;
        OriGiftPos = panelGift.transform.localPosition;
        OriRankPos = panelRank.transform.localPosition;
        // Helper classes are built only on the first open; later opens reuse them together with
        // their pooled rows.
        if (_perDayTaskClass == null) _perDayTaskClass = new FriendShipPerDayTask(_perDayBoard);
        if (_giftClass == null) _giftClass = new FriendShipGift(_giftBoard);
        if (_rankClass == null) _rankClass = new FriendShipRank(_rankBoard);

        _perDayToggle.onChange.Add(new EventDelegate(onPerDaySel));
        _giftToggle.onChange.Add(new EventDelegate(onGiftSel));
        _rankToggle.onChange.Add(new EventDelegate(onRankSel));

        // Assigned with = rather than added, so reopening replaces the handler instead of stacking
        // another.
        UIEventListener.Get(GetChild("mask/ButtonClose")).onClick = onCloseClick;
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    void onCloseClick(GameObject a)
    {
        UIManager.ReturnOpenWindow();
    }

    void onPerDaySel()
    {
        // onChange also fires for the toggle that turns off; only the newly selected toggle does
        // the work, so the deselected tab cannot hide the board just shown.
        if (!_perDayToggle.value) return;
        // Position and clipOffset are reset together because scrolling changes both; resetting
        // only one would clip the wrong region of the list.
        panelPerDay.transform.localPosition = new Vector3(OriPerDayPos.x, OriPerDayPos.y, OriPerDayPos.z);
        panelPerDay.clipOffset = new Vector2(0f, 77f);
        // Before the first quest-info reply the ID list is null, so the board is shown without
        // rows.
        if (_perDayTaskIds != null) _perDayTaskClass.SetData(_perDayTaskIds, _perDayTaskProcess, true);
        _perDayBoard.SetActive(true);
        _giftBoard.SetActive(false);
        _rankBoard.SetActive(false);
    }

    void onGiftSel()
    {
        if (!_giftToggle.value) return;
        panelGift.transform.localPosition = new Vector3(OriGiftPos.x, OriGiftPos.y, OriGiftPos.z);
        panelGift.clipOffset = new Vector2(0f, 77f);
        if (_giftGotIds != null) _giftClass.SetData(_giftGotIds, _myFriendShipPoint, true);
        _perDayBoard.SetActive(false);
        _giftBoard.SetActive(true);
        _rankBoard.SetActive(false);
    }

    void onRankSel()
    {
        if (!_rankToggle.value) return;
        panelRank.transform.localPosition = new Vector3(OriRankPos.x, OriRankPos.y, OriRankPos.z);
        panelRank.clipOffset = new Vector2(0f, 0f);
        _perDayBoard.SetActive(false);
        _giftBoard.SetActive(false);
        _rankBoard.SetActive(true);
        // Unlike the other tabs, the rank board is activated before its rows are drawn.
        if (rankLst != null) _rankClass.SetData(_myFriendShipPoint, rankLst, true);   
    }

    void OnGotFriendShipQuestInfoRes(MemoryStream ms)
    {
        // Rewinds the stream so deserialization starts at the first byte of the payload.
        ms.Position = 0;
        var packet = Serializer.Deserialize<CS_PacketFriendQuestInfoRes>(ms);

        _perDayTaskProcess = packet.process;        //每日任务进度
        _perDayTaskIds = packet.questid;            //每日任务IDs
        _myFriendShipPoint = packet.mypoint;        //我的好友点
        _giftGotIds = packet.gotrewardid;           //已获取礼物的IDs
        rankLst = packet.friendinfo;                //好友排行
        // Selecting the daily tab here triggers onPerDaySel, which draws the first page with the
        // fresh data; if the toggle was already on, onChange may not fire, so it is called directly.
        if (_perDayToggle.value) onPerDaySel();
        else _perDayToggle.value = true;
    }

    void OnGotRewardRes(MemoryStream ms)
    {
        var packet = Serializer.Deserialize<CS_PacketFriendQuestGetRes>(ms);
        if (Helper.CheckServerErrorCode(packet.res))
        {
            // Adds to the same list instance FriendShipGift holds, then redraws with repos false
            // so the grid is not laid out again.
            _giftGotIds.Add(packet.id);
            TopUI.Instance.ShowTip(Helper.GetLanguage(2210), 0.5f, null);
            _giftClass.SetData(_giftGotIds, _myFriendShipPoint, false);
            // Asks again for the friendship red-dot state so the gift tab's dot follows the claim.
            RequestRedDot();
        }
    }

    void RequestRedDot()
    {
        CS_PacketRedPointReq resq = new CS_PacketRedPointReq();
        // The packet carries its own protocol IDs, the same pair under which OnRedDotRes is
        // registered.
        resq.id1 = PacketID.GAME_PROTOCOL;
        resq.id2 = PacketID2.GAME_RED_POINT;
        resq.point = REDPOINT.REDPOINT_FRIENDPOINT;
        Singleton<Client>.Instance._tcpClient.Channel.Send(resq);
    }

    void OnRedDotRes(MemoryStream ms)
    {
        ms.Position = 0;
        var packet = Serializer.Deserialize<CS_PacketRedPointRes>(ms);
        // Other red points may arrive under the same packet ID; only the friendship point changes
        // this dot.
        if (packet.point == REDPOINT.REDPOINT_FRIENDPOINT)
        {
            _redGiftRedDot.SetActive(packet.bNew);
        }
    }

    void RequestInfo()
    {
        CS_PacketFriendQuestInfoReq req = new CS_PacketFriendQuestInfoReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_FRIEND_QUEST_INFO;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }
}

/// <summary>
/// Draws one row per entry in the friend task table, taking progress from the server lists cached
/// by SetData.
/// </summary>
public class FriendShipPerDayTask
{
    GameObject _boardRoot;
    GameObject _itemPfb;
    List<int> _IdsFromSever;
    List<int> _processFromSever;
    UIGrid _grid;
    /// <summary>
    /// Rows cloned from the Panel/Grid/Item template, kept across redraws and reused by index.
    /// </summary>
    List<GameObject> GoPools = new List<GameObject>();

    public FriendShipPerDayTask(GameObject _root) {
        _boardRoot = _root;
        _itemPfb = Helper.GetGo(_root, "Panel/Grid/Item");
        _grid = Helper.GetElement<UIGrid>(_root, "Panel/Grid");
    }

    /// <summary>
    /// Iterates the whole task table, not just the server IDs, so a task the server did not list is
    /// drawn with progress 0.
    /// </summary>
    public void SetData(List<int> _ids, List<int> _process, bool repos = true) {
        int index = 0;
        _IdsFromSever = _ids;
        _processFromSever = _process;
        GameObject go;
        foreach (FriendTask info in DataManager.Instance._friendTaskInfoDatas.GetUnits().Values)
        {
            // With 5 table entries and 3 pooled rows, rows 0 to 2 are reused and two new clones
            // are added to the pool.
            if (index >= GoPools.Count) {
                go = PrefabManager.Instantiate(_itemPfb, _grid.transform);
                GoPools.Add(go);
            } else {
                go = GoPools[index];
            }
            go.SetActive(true);
            SetItemData(go, info);
            ++index;
        }
        // repositionNow makes the UIGrid lay out its children again on its next update.
        if (repos) _grid.repositionNow = true;
    }

    void SetItemData(GameObject _go, FriendTask _info) {
        bool bFinished = false;
        UILabel _labFinish = Helper.GetElement<UILabel>(_go, "LabFinish");
        UILabel _labUnFinish = Helper.GetElement<UILabel>(_go, "LabUnFinish");
        GameObject _go_Progress = Helper.GetGo(_go, "Progress");
        UISprite _sprFinish = Helper.GetElement<UISprite>(_go, "SprFinish");
        UILabel _labProgress = Helper.GetElement<UILabel>(_go, "Progress/LabProgress");
        UILabel _labFriendShipPoint = Helper.GetElement<UILabel>(_go, "Progress/LabFriendShipPoint");

        int progress = GetProcessById(_info.id);
        // Done once progress reaches condition1, so 3 of 3 and 4 of 3 both count as finished.
        bFinished = progress >= _info.condition1;

        _labFriendShipPoint.text = string.Format(Helper.GetLanguage(9340), _info.friendpoint);
        _labUnFinish.text = _info.content;
        _labFinish.text = _info.content;
        // Builds text such as "2/5" and inserts it into the format of language entry 2181.
        _labProgress.text = string.Format(Helper.GetLanguage(2181), progress + "/" + _info.condition1);

        _labUnFinish.gameObject.SetActive(!bFinished);
        _labFinish.gameObject.SetActive(bFinished);
        _sprFinish.gameObject.SetActive(bFinished);
        _go_Progress.SetActive(!bFinished);

    }

    /// <summary>
    /// Requires _processFromSever to be at least as long as _IdsFromSever, since the index found in
    /// the ID list is reused there.
    /// </summary>
    int GetProcessById(int _id) {
        if (_IdsFromSever.Contains(_id)) {
            return _processFromSever[_IdsFromSever.IndexOf(_id)];
        } else {
            return 0;
        }
    }
}

/// <summary>
/// Draws one row per entry in the friend gift table and marks each as claimed, claimable or still
/// in progress from the cached claimed IDs and points.
/// </summary>
public class FriendShipGift
{
    GameObject _boardRoot, _itemPfb;
    /// <summary>
    /// Read once in the constructor; it picks the male or female reward set for every row.
    /// </summary>
    bool IsBoy;
    UIGrid _grid;
    int _myPoint;
    List<int> _gotIds;
    UILabel _labMyPoint;
    /// <summary>
    /// Maps each reward icon button to its item for the click tip; cleared at the start of every
    /// SetData.
    /// </summary>
    Dictionary<UIButton, Item> rewardBtnsDict = new Dictionary<UIButton, Item>();
    List<GameObject> GoPools = new List<GameObject>();

    public FriendShipGift(GameObject _root) {
        _boardRoot = _root;
        _itemPfb = Helper.GetGo(_boardRoot, "Panel/Grid/Item");
        _grid = Helper.GetElement<UIGrid>(_boardRoot, "Panel/Grid");
        IsBoy = RoleManager.Instance.SelfData.Gender == Gender.Boy;
        _labMyPoint = Helper.GetElement<UILabel>(_boardRoot, "LabFriendShipPoint");
        // The template is hidden so that only the activated clones show as rows.
        _itemPfb.SetActive(false);
    }


    public void SetData(List<int> _gotIds, int _myPoint, bool _repos = true) {
        int index = 0;
        this._gotIds = _gotIds;
        this._myPoint = _myPoint;
        _labMyPoint.text = this._myPoint + "";
        rewardBtnsDict.Clear();
        GameObject go;
        foreach (FriendGift info in DataManager.Instance._friendGiftInfoDatas.GetUnits().Values)
        {
            if (index >= GoPools.Count)
            {
                go = PrefabManager.Instantiate(_itemPfb, _grid.transform);
                GoPools.Add(go);
            }
            else {
                go = GoPools[index];
            }
            // The row name carries the gift ID; OnGotReward parses it from the button's parent, so
            // BtnGet must stay a direct child of the row.
            go.name = "" + info.id;
            go.SetActive(true);
            SetItemData(go, info);
            ++index;
        }
        if (_repos) _grid.repositionNow = true;
    }

    void SetItemData(GameObject _go, FriendGift _info) {
        UIButton _btnGet = Helper.GetElement<UIButton>(_go, "BtnGet");
        UISprite _sprFinish = Helper.GetElement<UISprite>(_go, "SprFinish");
        UILabel _lagFinish = Helper.GetElement<UILabel>(_go, "LabFinish");
        UILabel _lagProgress = Helper.GetElement<UILabel>(_go, "LabProgress");
        bool bGot = false;
        bool bCanGet = false;
        bGot = _gotIds.Contains(_info.id);
        // Claimed shows the finished sprite; unclaimed with enough points shows the get button;
        // otherwise the progress label shows, for example "30/50" with 30 points against a
        // 50-point gift.
        bCanGet = _myPoint >= _info.friendpoint;

        _sprFinish.gameObject.SetActive(bGot);
        _btnGet.gameObject.SetActive(bGot ? false : bCanGet);
        _lagProgress.gameObject.SetActive(!bGot && !bCanGet);

        _lagProgress.text = string.Format(Helper.GetLanguage(2181), _myPoint + "/" + _info.friendpoint);
        _lagFinish.text = string.Format(Helper.GetLanguage(9344), _info.friendpoint);

        int rewardId = 0;
        if (IsBoy)
        {
            rewardId = _info.malerewardid;
        }
        else
        {
            rewardId = _info.femalerewardid;
        }


        // itemcode and itemcnt are parallel lists: count i belongs to item i.
        List<int> _GiftItemIDs = Singleton<DataManager>.Instance._giftDatas.GetUnit(rewardId, true).itemcode;
        List<int> _GiftItemCounts = Singleton<DataManager>.Instance._giftDatas.GetUnit(rewardId, true).itemcnt;

        int i = 0;
        Item _item;
        GameObject _go_Cur;
        // Fills slots Rewards/1, Rewards/2 and so on, one for each gift item.
        for (; i < _GiftItemIDs.Count; i++) {
            _item = ItemDataManager.Instance.GetItem(_GiftItemIDs[i]);
            _go_Cur = Helper.GetGo(_go, "Rewards/" + (i + 1));
            FillItemInfo(_item, _go_Cur, _GiftItemCounts[i]);

        }
        // Hides the unused slots up to 3, so a gift with 2 items hides Rewards/3.
        for (; i < 3; i++)
        {
            _go_Cur = Helper.GetGo(_go, "Rewards/" + (i + 1));
            _go_Cur.SetActive(false);
        }

        // Assigned with =, so a redraw replaces the row's claim handler instead of adding one.
        UIEventListener.Get(_btnGet.gameObject).onClick = OnGotReward;
    }

    void OnGotReward(GameObject _go) {
        // Gets the gift ID from the row name set in SetData; a name that is not a number makes
        // int.Parse throw.
        int _giftId = int.Parse(_go.transform.parent.name);
        CS_PacketFriendQuestGetReq req = new CS_PacketFriendQuestGetReq();
        req.id1 = PacketID.SOCIAL_PROTOCOL;
        req.id2 = PacketID2.SOCIAL_FRIEND_QUEST_GET;
        req.id = _giftId;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void FillItemInfo(Item _item, GameObject _go, int _num)
    {
        UILabel _numLabel = Helper.GetElement<UILabel>(_go, "Sprite/Label");
        UISprite _qualitySpr = Helper.GetElement<UISprite>(_go, "qualitySpr");
        UISprite _sprFragFlag = Helper.GetElement<UISprite>(_go, "spr_fragment");
        _go.SetActive(true);
        UIButton _qualityBtn = Helper.GetElement<UIButton>(_go, "qualitySpr");
        // If a button is already mapped, the first item stays; the map is rebuilt because SetData
        // clears it.
        if (!rewardBtnsDict.ContainsKey(_qualityBtn))
            rewardBtnsDict.Add(_qualityBtn, _item);
        EventDelegate.Add(_qualityBtn.onClick, onLoginRewardItemClicked);
        UITexture _iconTexture = Helper.GetElement<UITexture>(_go, "Texture");
        // For Type 12 the item is looked up in the fragment table and the target item's picture is
        // shown, with the fragment marker turned on.
        if (_item.Type == 12)
        {
            BELROREN.FragInfo info = DataManager.Instance._fragmentDatas.GetUnit(_item.ID, true);
            Item fragmentItem = ItemDataManager.Instance.GetItem(info.targetid);
            _iconTexture.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + fragmentItem.Avatar + ".png"));
            UITextureAlpha alpha = _iconTexture.gameObject.GetComponent<UITextureAlpha>();
            if (alpha == null)
                alpha = _iconTexture.gameObject.AddComponent<UITextureAlpha>();
            alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + fragmentItem.Avatar + ".png")));
            _sprFragFlag.gameObject.SetActive(true);
        }
        else
        {
            _iconTexture.mainTexture = ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + _item.Avatar + ".png"));
            UITextureAlpha alpha = _iconTexture.gameObject.GetComponent<UITextureAlpha>();
            if (alpha == null)
                alpha = _iconTexture.gameObject.AddComponent<UITextureAlpha>();
            alpha.SetAlphaTexture(ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + _item.Avatar + ".png")));
            _sprFragFlag.gameObject.SetActive(false);
        }
        _iconTexture.MakePixelPerfect();
        // Shrinks X and Y of the native-size icon to 65% and leaves Z at 1.
        _iconTexture.transform.localScale = new Vector3(0.65f, 0.65f, 1.0f);
        if (_item.BagType == 1)//道具
        {
            _numLabel.text = _num.ToString();
        }
        else if (_item.BagType == 2)//装备
        {
            // For this bag type a count of -1 shows language entry 123; any other count is shown
            // followed by the text of entry 4113. Other BagType values leave the label text
            // unchanged.
            if (_num == -1)
            {
                _numLabel.text = Helper.GetLanguage(123);
            }
            else
            {
                _numLabel.text = _num + Helper.GetLanguage(4113);
            }
        }
        Helper.SetCommomItemQuality(_qualitySpr, _item.Quality);
    }

    void onLoginRewardItemClicked()
    {
        Item items;
        // UIButton.current is the button whose onClick is running; if it is not in the map, items
        // stays null and nothing opens.
        rewardBtnsDict.TryGetValue(UIButton.current, out items);
        if (items == null)
            return;
        // Passes a callback that opens the centered item tip with the item's name and tip text.
        Helper.OpenRoleDressing(items, new MethodCallback1(() =>
        {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), items.Name, items.Tip, false, null);
        }));
    }
}
