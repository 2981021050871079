/*
 * Shows a window where the player writes a text comment on a media item, picks a pen style for it
 * and can buy pens they don't own yet. OnOpen reads its optional parameters, wires the buttons and
 * calls InitUI. InitUI builds one PenCell per type-1 chat setting, sorted default first, then
 * owned, then by id. Clicking an owned cell changes the selected pen, and clicking an unowned one
 * starts a purchase prompt. Sending posts the pen id and text as a comment, and closing the window
 * sends a set-pen request if the selection changed. A successful buy response adds the pen to the
 * role data and refreshes every cell.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ProtoBuf;
using UnityEngine;
using XLua;
using BELROREN;

public class InputVideoReviewWindow : UIWindow
{
    private UIButton _closeButton;
    private UIButton _sendButton;
    private UIButton _leftButton;
    private UIButton _rightButton;
    private UIScrollView _scrollview;
    private UIGrid _grid;
    private GameObject _elementprab;
    private UIInput _input;
    private List<PenCell> _penCells;
    private List<ChatSettingInfo> _configs;
    private int _curusepenid;
    /// <summary>
    /// Holds the randomly prefilled text, so onSendClick can tell whether the player sent it
    /// unchanged.
    /// </summary>
    private string _defaulttxt = string.Empty;
    /// <summary>
    /// When pars[0] is false, setDefault leaves the input box untouched.
    /// </summary>
    private bool _needinitvalue = true;
    /// <summary>
    /// Invoked after a comment has been sent and the window closed.
    /// </summary>
    private MethodCallback1 _callback = null;
    protected override void OnInit()
    {
        base.OnInit();
        // Registered once per window instance in OnInit and removed in OnDestroy, so buy responses
        // reach onBuyPenRes across every open of the window.
        Singleton<Client>.Instance._tcpClient.Dispatcher.Register(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_BUYPEN, onBuyPenRes);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<Client>.Instance._tcpClient.Dispatcher.Unregister(PacketID.CHAT_PROTOCOL, PacketID2.CHAT_BUYPEN, onBuyPenRes);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);
        if(pars.Length>0)
        {
            // pars[0] is cast directly, so it must be a bool whenever any parameter is passed.
            _needinitvalue = (bool)pars[0];
            if(pars.Length>1 && pars[1] is MethodCallback1)
            {
                _callback = pars[1] as MethodCallback1;
            }
        }
        _closeButton = GetChildComponent<UIButton>("bg/ButtonClose");
        EventDelegate.Add(_closeButton.onClick, onCloseClick);
         _sendButton = GetChildComponent<UIButton>("bg/ButtonSend");
        EventDelegate.Add(_sendButton.onClick, onSendClick);
        _leftButton = GetChildComponent<UIButton>("bg/ButtonLeft");
        EventDelegate.Add(_leftButton.onClick, onLeftClick);
        _rightButton = GetChildComponent<UIButton>("bg/ButtonRight");
        EventDelegate.Add(_rightButton.onClick, onRightClick);
        _scrollview = GetChildComponent<UIScrollView>("bg/Scroll View");
        _grid = GetChildComponent<UIGrid>("bg/Scroll View/Grid");
        _elementprab = GetChild("bg/Scroll View/Grid/ElementItem");
        // The template stays hidden; only the clones made in InitUI are shown.
        _elementprab.SetActive(false);
        _input = GetChildComponent<UIInput>("bg/Input");
        // Both lists are rebuilt on every open and filled by InitUI.
        _penCells = new List<PenCell>();
        _configs = new List<ChatSettingInfo>();
        InitUI();
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Commits the pen choice when the window closes, whether through the close button or after
        // sending.
        SendSetPenReq(); 
    }

    void setDefault()
    {
        if (!_needinitvalue)
            return;
        int index = UnityEngine.Random.Range(0, Singleton<DataManager>.Instance._Barrage_info.GetUnits().Count - 1);
        _input.value = Singleton<DataManager>.Instance._Barrage_info.GetUnits()[index].text;
        // Stored so onSendClick can set bauto when the player sends this exact text.
        _defaulttxt = _input.value;
    }

    void InitUI()
    {
        // Starts from the pen currently stored in ChatManager, so the matching cell is
        // highlighted.
        _curusepenid = ChatManager.Instance.PencilID;
 
        Dictionary<object, ChatSettingInfo> settings = Singleton<DataManager>.Instance._chatSettingDatas.GetUnits();
        foreach(ChatSettingInfo info in settings.Values)
        {
            // Only type 1 settings are listed; onBuyPenRes treats type 1 as the color pen type.
            if (info.type == 1)
                _configs.Add(info);
        }
        // Orders default pens first, then owned ones, then by ascending id. For example, a default
        // id 5, an owned id 9 and an unowned id 2 come out as 5, 9, 2.
        _configs.Sort((a,b)=>
        {
            // If both a and b are default, they are ordered by the rules below like any other pair.
            if (a.def != b.def)
                return a.def ? -1 : 1;
            bool aisower = ChatManager.Instance.checkChatItemHold(a.id);
            bool bisower = ChatManager.Instance.checkChatItemHold(b.id);
            if(aisower==bisower)
            {
                return a.id.CompareTo(b.id);
            }
            else
            {
                if (aisower)
                    return -1;
                else
                    return 1;
            }
            
        });
        foreach (ChatSettingInfo info in _configs)
        {
            PenCell cell = new PenCell(PrefabManager.Instantiate(_elementprab, _grid.transform), info, onPenCellClick);
            cell.setLight(info.id==_curusepenid);
            _penCells.Add(cell);
        }

        // Repositions once after all clones exist so the grid lays them out in sorted order.
        _grid.Reposition();
        _scrollview.ResetPosition();
        setDefault();
        
    }

    void onPenCellClick(int id)
    {
        // Reselecting the current pen changes nothing.
        if (id == _curusepenid)
            return;
        _curusepenid = id;
        foreach(PenCell cell in _penCells)
        {
            cell.setLight(cell.penid() == _curusepenid);
        }
    }

    void SendSetPenReq()
    {
        // Sends only when the selection differs from ChatManager.PencilID; this method does not
        // update PencilID itself.
        if (_curusepenid == ChatManager.Instance.PencilID)
            return;
        int newid = _curusepenid;
        CS_PacketSetPenReq req = new CS_PacketSetPenReq();
        req.id1 = PacketID.CHAT_PROTOCOL;
        req.id2 = PacketID2.CHAT_SETPEN;
        req.pencode = newid;
        Singleton<Client>.Instance._tcpClient.Channel.Send(req);
    }

    void onSendClick()
    {
        string text = string.Empty;
        // Empty input shows a tip and returns early, so the window stays open and nothing is sent.
        if(string.IsNullOrEmpty(_input.value))
        {
            text = string.Empty;
            TopUI.Instance.ShowTip(Helper.GetLanguage(2393), 0.5f);
            return;
        }
        else
        {
            text = _input.value;
        }
        text = ChatManager.Instance.ValidateText(text);
        // A one-element array is passed to the dispatch and t[0] is read back as the comment time,
        // so any value a handler writes there is sent; otherwise 0 is sent.
        float[] t = new float[1];
        t[0] = 0f;
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_PersonVideo, MsgAction.MA_GetInfo, t);
        // Packs pen and text as "penid#text", e.g. pen 7 and "hi" give "7#hi".
        string info = string.Format("{0}#{1}",_curusepenid, text);
        var sendReq = new CS_PacketEvaluateMediaReq();
        sendReq.id1 = PacketID.MEDIA_PROTOCOL;
        sendReq.id2 = PacketID2.MEDIA_MEDIA_EVALUATE;

        sendReq.type = EVALUATE_TYPE.EVALUATE_COMMENT;
        // The media id and type are filled only during replay; otherwise they keep the packet's
        // defaults.
        if(Singleton<GameRecordManager>.Instance.IsReplay)
        {
            sendReq.mediaid = Singleton<MuseumMgr>.Instance.playRecordMediaID;
            sendReq.media_type = Singleton<MuseumMgr>.Instance.playRecordMediaType;
        }
        
        
        sendReq.time = t[0];
        sendReq.content = info;
        // Compares after ValidateText, so if validation alters the prefilled text the flag is
        // false.
        sendReq.bauto = _defaulttxt == text; //判断是自动填充的就给后台发标志位
        Singleton<Client>.Instance._tcpClient.Channel.Send(sendReq);
        // Closing runs OnClose and its set-pen request before the callback fires.
        UIManager.CloseWindow(_configData.winName);
        if(_callback!=null)
        {
            _callback();
        }
    }

    void onCloseClick()
    {
        UIManager.CloseWindow(_configData.winName);
    }

    void onLeftClick()
    {

    }

    void onRightClick()
    {

    }

    void onBuyPenRes(MemoryStream _ms)
    {
        CS_PacketBuyPenRes res = Serializer.Deserialize<CS_PacketBuyPenRes>(_ms);
        if (res.res == ret_error_code.SUCCESS)
        {
            int itemcode = res.itemcode;
            ChatSettingInfo cinfo = Singleton<DataManager>.Instance._chatSettingDatas.GetUnit(itemcode);
            PenInfo pinfo = new PenInfo();
            pinfo.inuse = false;
            pinfo.itemcode = itemcode;
            // Purchases of any setting other than type 1 are ignored here.
            if (cinfo.type == 1)
            {
                pinfo.type = PENBG_TYPE.TYPE_COLOR_PEN;
            } 
            else
            {
                return;
            }
            // Converts days to seconds: 3 days gives 3 * 3600 * 24 = 259200.
            pinfo.remainsec = cinfo.day * 3600 * 24; ;
            if(pinfo.remainsec==0)
            {
                // A day count of 0 is stored as twice maxLimitTimeItem, which is above the
                // threshold setUI uses to show the permanent label.
                pinfo.remainsec = ChatManager.maxLimitTimeItem * 2;//永久的物品
            }
            RoleManager.Instance.SelfData.GetPenInfo().Add(pinfo);
            // Every cell is refreshed because each rereads the pen list and may switch from
            // unowned to owned.
            foreach(PenCell cell in _penCells)
            {
                cell.reset();
            }
        }
        else
        {
            Helper.CheckServerErrorCode(res.res);
        }


    }
    /// <summary>
    /// Opens the recharge window with parameter 1 only if the prompt was confirmed.
    /// </summary>
    void OnChargeM(bool _b)
    {
        Debugger.Log("recharge:" + _b);
        if (_b)
        {
            BELROREN.UIManager.OpenWindow("RechargeWindow", new object[] { 1 });
        }
    }

    /// <summary>
    /// On confirmation, sends a money purchase request to the game protocol.
    /// </summary>
    void OnChargeG(bool _b)
    {
        Debugger.Log("recharge:" + _b);
        if (_b)
        {
            CS_PacketBuyMoneyReq req = new CS_PacketBuyMoneyReq();
            req.id1 = PacketID.GAME_PROTOCOL;
            req.id2 = PacketID2.GAME_BUY_MONEY;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
    }
}

/// <summary>
/// Wraps one cloned grid element and decides whether a click selects the pen or starts a purchase.
/// </summary>
class PenCell
{ 
    GameObject _root;
    UISprite _icon;
    UISprite _light;
    UILabel _title;
    UILabel _name;
    ChatSettingInfo _settinginfo;
    Action<int> _callback;
    /// <summary>
    /// True when a click should select the pen; recalculated by setUI.
    /// </summary>
    bool _ishold;
    public PenCell(GameObject item, ChatSettingInfo info, Action<int> callback)
    {
        _settinginfo = info;
        _callback = callback;
        _root = item;
        _root.SetActive(true);
        // The whole element is the click target.
        UIEventListener.Get(_root).onClick = onClick;
        _icon = Helper.GetGo(_root, "SpriteIcon").GetComponent<UISprite>();
        _icon.spriteName = _settinginfo.icon;
        _light = Helper.GetGo(_root, "SpriteLight").GetComponent<UISprite>();
        _title = Helper.GetGo(_root, "LabelTitle").GetComponent<UILabel>();
        _name = Helper.GetGo(_root, "LabelName").GetComponent<UILabel>();
        setUI();

    }

    void buy(bool ok)
    {
        if(ok)
        {
            CS_PacketBuyPenReq req = new CS_PacketBuyPenReq();
            req.id1 = PacketID.CHAT_PROTOCOL;
            req.id2 = PacketID2.CHAT_BUYPEN;
            req.itemcode = _settinginfo.id;
            Singleton<Client>.Instance._tcpClient.Channel.Send(req);
        }
    }

    void shopbuy()
    {
        // Players below the required VIP level get only a tip and no purchase dialog.
        if(_settinginfo.vip>RoleManager.Instance.SelfData.VIPLevel)
        {
            TopUI.Instance.ShowTip(Helper.GetLanguage(2293));
            return;
        }
        // Builds the prompt from the price, a currency tag chosen by moneytype, the name, and
        // either the day count with a unit or language entry 123 when day is 0.
        string message = string.Format(Helper.GetLanguage(2294),_settinginfo.price,_settinginfo.moneytype==0?"[:(103)]":"[:(102)]",_settinginfo.name, _settinginfo.day != 0 ? _settinginfo.day + Helper.GetLanguage(4113): Helper.GetLanguage(123));
        // The message box calls buy with the player's choice, and only true sends the request.
        UIManager.OpenWindow("MessageBoxWindow", message, new OnBoolChange(buy));

    }

    void onClick(GameObject obj)
    {
        if(!_ishold)
        {
            shopbuy();
            return;
        }
        // Owned pens report their id to the window, which updates the highlight.
        _callback(_settinginfo.id);
    }

    void setUI()
    {
        // Assumes the pen is usable; only the unowned priced branch and the VIP-locked branch
        // clear this.
        _ishold = true;
        _name.text = _settinginfo.name;
        List<PenInfo> penldata = RoleManager.Instance.SelfData.GetPenInfo();
        PenInfo pench = penldata.Find(a =>
        {
            if (a.itemcode == _settinginfo.id)
                return true;
            return false;
        });
        // Checks in order: default, owned, affordable by VIP level, VIP-locked.
        if (_settinginfo.def)
        {
            _title.text = Helper.GetLanguage(2394);
        }
        else if(pench!=null)
        {
            if (pench.remainsec > ChatManager.maxLimitTimeItem)
            {
                _title.text = Helper.GetLanguage(123);
            }
            else
            {
                // Rounds remaining time up to whole days: 90000 seconds gives 1 day, and since
                // 86400 < 90000 it becomes 2.
                int day = pench.remainsec / 24 / 3600;
                if (day * 24 * 3600 < pench.remainsec)
                    day++;
                _title.text = string.Format(Helper.GetLanguage(171), day);
            }
        }
        else if(_settinginfo.vip<=RoleManager.Instance.SelfData.VIPLevel)
        {
            // Free pens within the VIP level count as owned and are selectable without buying.
            if (_settinginfo.price == 0)
            {
                _title.text = Helper.GetLanguage(123);
            }
            else
            {
                _ishold = false;
                if (_settinginfo.moneytype == 0)
                {
                    _title.text = string.Format("{0}[:(103)]",_settinginfo.price);
                }
                else
                {
                    _title.text = string.Format("{0}[:(102)]",_settinginfo.price);
                }
            }
                
        }
        else
        {
            _ishold = false;
            _title.text = string.Format("VIP{0}", _settinginfo.vip);
        }
        // Unusable pens get a gray icon.
        if(!_ishold)
        {
            _icon.color = new Color(0.5f, 0.5f, 0.5f); //userd灰色
        }
        else
        {
            _icon.color = Color.white;
        }
    }

    public void setLight(bool show)
    {
        // Highlight is toggled by alpha, so the sprite stays active.
        _light.alpha = show ? 1 : 0;
    }

    public int penid()
    {
        return _settinginfo.id;
    }

    public void reset()
    {
        // Rereads the pen list and reapplies the labels, owned state and icon color.
        setUI();
    }
}
