using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// Base of the boards of the activity window: one board object shows one activity group at a
/// time (CurGrpId), with the group's reward rows (lst) and the player's progress in it.
/// </summary>
public class Activity
{
    private GameObject _root;
    public int CurGrpId;
    public ActivityInfo CurActivityInfo;
    public Activity_Process CurActivityProcess;
    protected List<ActivityInfo> lst;
    /// <summary>
    /// The reward buttons of the rows shown now and the item each one shows.
    /// </summary>
    protected Dictionary<UIButton, Item> dict = new Dictionary<UIButton, Item>();
    /// <summary>
    /// The reward buttons of each group already shown, by group id.
    /// </summary>
    protected Dictionary<int, Dictionary<UIButton, Item>> rewardBtnsDict = new Dictionary<int, Dictionary<UIButton, Item>>();

    public Activity(GameObject _root, int _gid)
    {
        this._root = _root;
        ResetCurGrpId(_gid);
    }

    public GameObject Root
    {
        get { return _root; }
    }

    protected bool IsBoy
    {
        get { return RoleManager.Instance.SelfData.Gender == Gender.Boy; }
    }

    /// <summary>
    /// Points the board at a group: shows it with the group's rows and progress.
    /// </summary>
    public void ResetCurGrpId(int _gid)
    {
        CurGrpId = _gid;
        CurActivityInfo = null;
        UpdateData();
    }

    /// <summary>
    /// Shows the board and reloads the group's rows and progress; the boards that draw without
    /// calling this keep what the last ResetCurGrpId loaded.
    /// </summary>
    public virtual void UpdateUI(bool _repos = true)
    {
        UpdateData();
    }

    void UpdateData()
    {
        if (_root != null)
        {
            _root.SetActive(true);
        }
        lst = ActivityMgr.Ins.GetInfoLstByGrpId(CurGrpId);
        CurActivityProcess = ActivityMgr.Ins.GetProcessByGrpId(CurGrpId);
        if (CurActivityInfo == null && lst != null && lst.Count > 0)
        {
            CurActivityInfo = lst[0];
        }
    }

    public void Hide()
    {
        if (_root != null)
        {
            _root.SetActive(false);
        }
    }

    public virtual void Dispose()
    {
        dict.Clear();
        rewardBtnsDict.Clear();
    }

    /// <summary>
    /// Fills one reward slot: icon, count and quality, and binds its button to the item's tip.
    /// </summary>
    protected virtual void FillItemInfo(Item _item, GameObject _go, int _num, int _idx = 0, ActivityInfo _info = null)
    {
        UILabel _numLabel = Helper.GetElement<UILabel>(_go, "Sprite/Label");
        UISprite _qualitySpr = Helper.GetElement<UISprite>(_go, "qualitySpr");
        UISprite _sprFragFlag = Helper.GetElement<UISprite>(_go, "spr_fragment");
        _go.SetActive(true);
        UIButton _qualityBtn = Helper.GetElement<UIButton>(_go, "qualitySpr");
        if (!dict.ContainsKey(_qualityBtn))
            dict.Add(_qualityBtn, _item);
        EventDelegate.Add(_qualityBtn.onClick, OnRewardItemClicked);
        UITexture _iconTexture = Helper.GetElement<UITexture>(_go, "Texture");
        // Fragments show the icon of the item they combine into.
        string avatar = _item.Avatar;
        if (_item.Type == 12)
        {
            FragInfo info = Singleton<DataManager>.Instance._fragmentDatas.GetUnit(_item.ID, true);
            avatar = ItemDataManager.Instance.GetItem(info.targetid).Avatar;
        }
        _iconTexture.mainTexture = Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreview/" + avatar + ".png"));
        UITextureAlpha alpha = _iconTexture.gameObject.GetComponent<UITextureAlpha>();
        if (alpha == null)
            alpha = _iconTexture.gameObject.AddComponent<UITextureAlpha>();
        alpha.SetAlphaTexture(Common.ResourceManager.Load<Texture>(PathManager.Instance.GetUIPrefabPath("ShopPreviewAlpha/" + avatar + ".png")));
        if (_sprFragFlag != null)
            _sprFragFlag.gameObject.SetActive(_item.Type == 12);
        _iconTexture.MakePixelPerfect();
        _iconTexture.transform.localScale = new Vector3(0.65f, 0.65f, 1.0f);
        if (_item.BagType == 2 && _num == -1)
        {
            _numLabel.text = Helper.GetLanguage(123);
        }
        else if (_item.BagType == 2)
        {
            _numLabel.text = _num + Helper.GetLanguage(4113);
        }
        else
        {
            _numLabel.text = _num.ToString();
        }
        Helper.SetCommomItemQuality(_qualitySpr, _item.Quality);
    }

    void OnRewardItemClicked()
    {
        Item item;
        dict.TryGetValue(UIButton.current, out item);
        if (item == null)
            return;
        Helper.OpenRoleDressing(item, new MethodCallback1(() =>
        {
            UIManager.OpenWindow(UINames.ItemTipCenter.ToString(), item.Name, item.Tip, false, null);
        }));
    }

    /// <summary>
    /// The claim button of a row named with its getid.
    /// </summary>
    protected virtual void OnClickGot(GameObject go)
    {
        RequestGotReward();
    }

    /// <summary>
    /// The go-to button of an unfinished row: the activity window goes back to the window before it, as its
    /// return does, so the player can do it.
    /// </summary>
    protected void OnClickGoto(GameObject go)
    {
        UIManager.ReturnOpenWindow();
    }

    /// <summary>
    /// Claims the reward of CurActivityInfo.
    /// </summary>
    protected void RequestGotReward()
    {
        if (CurActivityInfo == null)
            return;
        SendGet(CurActivityInfo.id, CurActivityInfo.getid);
    }

    protected void RequestGotRewardByGetid(int _getid)
    {
        SendGet(CurGrpId, _getid);
    }

    void SendGet(int _id, int _getid)
    {
        CS_PacketActivityGetReq req = new CS_PacketActivityGetReq();
        req.id1 = PacketID.GAME_PROTOCOL;
        req.id2 = PacketID2.GAME_ACTIVITY_GET;
        req.id = _id;
        req.getid = _getid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    /// <summary>
    /// Tells the player why the action can't go on.
    /// </summary>
    protected void Check(string _tip)
    {
        TopUI.Instance.ShowTip(_tip, 0.5f);
    }
}

/// <summary>
/// Board of the limited discount activity.
/// </summary>
public class LimitDiscountActivity : Activity
{
    public LimitDiscountActivity(GameObject _root, int _gid) : base(_root, _gid)
    {
    }
}

/// <summary>
/// Board of the lovers' PK activity.
/// </summary>
public class LoverPKActivity : Activity
{
    public LoverPKActivity(GameObject _root, int _gid) : base(_root, _gid)
    {
    }
}

/// <summary>
/// Board of the lucky words activity.
/// </summary>
public class LuckyWenZiActivity : Activity
{
    public LuckyWenZiActivity(GameObject _root, int _gid) : base(_root, _gid)
    {
    }
}
