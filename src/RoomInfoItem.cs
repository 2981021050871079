/*
 * Base row item for hall room lists, with one prefab holding three layouts: Base plus Dance, Base
 * plus Sing, and Anchor. The constructor caches every widget once. The PacketRoomInfo overload of
 * SetInfo shows Base and picks Dance or Sing by room kind. The AnchorInfo overload shows only
 * Anchor. _isAnchor records which overload ran last, and OnClick uses it to choose between
 * entering a room and opening the anchor entry window.
 */
using UnityEngine;
using System.Collections.Generic;
using XLua;
using System;

public class RoomInfoItem : ChildWindow
{
    /// <summary>
    /// Null until SetInfo is called; OnClick reads it when _isAnchor is false.
    /// </summary>
    protected BELROREN.PacketRoomInfo _roomInfo;
    /// <summary>
    /// Time of the last accepted click, compared with Time.realtimeSinceStartup to drop repeat
    /// clicks.
    /// </summary>
    protected float _clickTime = 0;
    protected UnityEngine.GameObject _baseRoot;
    UISprite _roomIndex0;
    UISprite _roomIndex1;
    UISprite _roomIndex2;
    UISprite _roomIndexbg;
    UISprite _roombg;
    UILabel _roomName;
    GameObject _password;
    GameObject _danceRoot;
    UILabel _gameMode;
    UISprite _teamMode;
    UILabel[] _gameStates;
    UISprite[] _roomPlayers;
    GameObject _SingRoot;
    UILabel _maleCnt;
    UILabel _femaleCnt;
    UILabel _allPlayerCnt;
    GameObject[] _stateObjs;
    BELROREN.AnchorInfo _anchorInfo;

    GameObject _anchorRoot;
    UITexture _anchorIcon;
    UILabel _anchorName;
    UILabel _anchorRoomName;
    UILabel _anchorPopula;
    UILabel _anchorRoomPepole;
    GameObject[] _anchorRoomState;
    UISprite _topSprite;
    EffectTarget _topEffect;
    /// <summary>
    /// Set by whichever SetInfo overload ran last; it decides what OnClick does.
    /// </summary>
    protected bool _isAnchor = false;

    [Hotfix]
    public RoomInfoItem(GameObject go) : base(go)
    {
        // Array sizes match the child names looked up below: LabelState0 to 2, SpriteP1 to 4,
        // Sing/LabelState0 to 2 and Anchor/LabelState0 to 1.
        _gameStates = new UILabel[3];
        _roomPlayers = new UISprite[4];
        _stateObjs = new GameObject[3];
        _anchorRoomState = new GameObject[2];
        _baseRoot = GetChild("Base");
        _roomIndex0 = GetChildComponent<UISprite>("Base/SpriteIndex0");
        _roomIndex1 = GetChildComponent<UISprite>("Base/SpriteIndex1");
        _roomIndex2 = GetChildComponent<UISprite>("Base/SpriteIndex2");
        _roomIndexbg = GetChildComponent<UISprite>("Base/SpriteIndexBg");
        _roombg = go.GetComponent<UISprite>();
        _roomName = GetChildComponent<UILabel>("Base/LabelName");
        _password = GetChild("Base/SpriteLock");
        _danceRoot = GetChild("Dance");
        _gameMode = GetChildComponent<UILabel>("Dance/LabelMode");
        _teamMode = GetChildComponent<UISprite>("Dance/SpriteTeamMode");
        for (int Index = 0; Index < _gameStates.Length; ++Index)
        {
            _gameStates[Index] = GetChildComponent<UILabel>(string.Format("Dance/LabelState{0}", Index));
        }
        for (int Index = 0; Index < _roomPlayers.Length; ++Index)
        {
            _roomPlayers[Index] = GetChildComponent<UISprite>(string.Format("Dance/SpriteP{0}", Index + 1));
        }
        _SingRoot = GetChild("Sing");
        _maleCnt = GetChildComponent<UILabel>("Sing/LabelMale");
        _femaleCnt = GetChildComponent<UILabel>("Sing/LabelFemale");
        _allPlayerCnt = GetChildComponent<UILabel>("Sing/LabelAll");
        for (int Index = 0; Index < _stateObjs.Length; ++Index)
        {
            _stateObjs[Index] = GetChild(string.Format("Sing/LabelState{0}", Index));
        }
        _anchorRoot = GetChild("Anchor");
        _anchorIcon = GetChildComponent<UITexture>("Anchor/IconHead");
        _anchorName = GetChildComponent<UILabel>("Anchor/LabelName");
        _anchorRoomName = GetChildComponent<UILabel>("Anchor/LabelRoomName");
        _anchorPopula = GetChildComponent<UILabel>("Anchor/LabePopula");
        _anchorRoomPepole = GetChildComponent<UILabel>("Anchor/LabelAll");
        for (int Index = 0; Index < _anchorRoomState.Length; ++Index)
        {
            _anchorRoomState[Index] = GetChild("Anchor/LabelState" + Index);
        }
         _topSprite = GetChildComponent<UISprite>("TopSprite");
        _topEffect = GetChildComponent<EffectTarget>("TopSprite/TopEffect");
        UIEventListener.Get(m_Root).onClick = OnClick;
    }

    /// <summary>
    /// Parses hex in RRGGBBAA order, two digits per channel; channels missing from a shorter string
    /// stay 255. For example "FF8000" gives (1, 0.502, 0, 1). Non-hex digits make Convert.ToInt16
    /// throw, which SetInfo catches.
    /// </summary>
    [Hotfix]
    protected Color ConverStr2Color(string s)
    {
        s = s.Trim();
        float vA = 255F;
        float vR = 255F;
        float vG = 255F;
        float vB = 255F;

        if (s.Length >= 2)
        {
            vR = (System.Convert.ToInt16(s.Substring(0, 2), 16));
        }
        if (s.Length >= 4)
        {
            vG = (System.Convert.ToInt16(s.Substring(2, 2), 16));
        }
        if (s.Length >= 6)
        {
            vB = (System.Convert.ToInt16(s.Substring(4, 2), 16));
        }
        if (s.Length >= 8)
        {
            vA = (System.Convert.ToInt16(s.Substring(6, 2), 16));
        }
        // Channels are kept as 0 to 255 floats and divided here, because Color takes components
        // from 0 to 1.
        return new Color(vR / 255, vG / 255, vB / 255, vA / 255);
    }
    [Hotfix]
    public virtual void SetInfo(BELROREN.PacketRoomInfo info)
    {
        // Switch to the room layout and clear the anchor mode, so a pooled row reused after an
        // anchor entry shows correctly.
        _baseRoot.SetActive(true);
        _anchorRoot.SetActive(false);
        _isAnchor = false;
        _roomInfo = info;
        try
        {
            var vipInfo = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(info.viplevel, true);
            if (!string.IsNullOrEmpty(vipInfo.vippanel))
            {
                // '|' separated panel parts: background, index background, digit prefix, then
                // optional name colour and outline colour. Empty parts are dropped, so they shift
                // the later positions.
                string[] panelInfo = vipInfo.vippanel.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (panelInfo.Length > 2)
                {
                    _roombg.spriteName = panelInfo[0];
                    _roomIndexbg.spriteName = panelInfo[1];
                    // roomno 7 gives "007": _roomIndex0 shows prefix_7 and the other two show
                    // prefix_0, so _roomIndex0 holds the units digit.
                    string roomIndex = _roomInfo.roomno.ToString("000");
                    _roomIndex0.spriteName = string.Format("{0}_{1}", panelInfo[2], roomIndex[2]);
                    _roomIndex1.spriteName = string.Format("{0}_{1}", panelInfo[2], roomIndex[1]);
                    _roomIndex2.spriteName = string.Format("{0}_{1}", panelInfo[2], roomIndex[0]);
                    if (panelInfo.Length > 3)
                    {
                        _roomName.color = ConverStr2Color(panelInfo[3]);
                        if (panelInfo.Length > 4)
                        {
                            _roomName.effectColor = ConverStr2Color(panelInfo[4]);
                        }
                        else
                        {
                            _roomName.effectColor = Color.clear;
                        }
                    }
                }
            }
        }
        catch (System.Exception ex)
        {
            Debugger.LogError("vip lv:" + info.viplevel);
            Debugger.LogError(ex);
        }
        _roomName.text = _roomInfo.roomname;
        _password.SetActive(!string.IsNullOrEmpty(_roomInfo.passwdstr));
        if (_roomInfo.roomtopcode == 100063)
        {
            _topSprite.gameObject.SetActive(true);
            _topSprite.spriteName = "pic_zhid_1";
        }
        else if (_roomInfo.roomtopcode == 100064)
        {
            _topSprite.gameObject.SetActive(true);
            _topSprite.spriteName = "pic_zhid_2";
        }
        else
        {
            _topSprite.gameObject.SetActive(false);
        }
        // KTV rooms use the Sing section with gender counts; all other kinds use the Dance
        // section.
        if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV)
        {
            _danceRoot.SetActive(false);
            _SingRoot.SetActive(true);
            _maleCnt.text = _roomInfo.curmaleuser.ToString();
            _femaleCnt.text = _roomInfo.curfemaleuser.ToString();
            _allPlayerCnt.text = string.Format("{0}/{1}", _roomInfo.curmaleuser + _roomInfo.curfemaleuser, _roomInfo.maxuser + _roomInfo.maxaudience);
            // State 1 means the room is not in FIELD_STATE_WAIT, 2 means waiting and full, 0 means
            // waiting with space; exactly one matching state object is shown. The full check here
            // leaves curaudience out.
            int state = 0;
            if (_roomInfo.state != BELROREN.FIELD_STATE.FIELD_STATE_WAIT)
            {
                state = 1;
            }
            else if (_roomInfo.curmaleuser + _roomInfo.curfemaleuser == _roomInfo.maxuser + _roomInfo.maxaudience)
            {
                state = 2;
            }
            for (int index = 0; index < _stateObjs.Length; ++index)
            {
                _stateObjs[index].SetActive(index == state);
            }
        }
        else
        {
            _danceRoot.SetActive(true);
            _SingRoot.SetActive(false);
            if (_roomInfo.randmode)
            {
                _gameMode.text = Helper.GetLanguage(6012);
            }
            else
            {
                // Language id comes from the last two digits of gamemode: gamemode 102 gives id
                // 382.
                _gameMode.text = Helper.GetLanguage(380 + (int)_roomInfo.gamemode % 100);
            }
            // Teammode 1 and 2 each pick between two sprites, with viplevel 8 and above taking the
            // second; any other positive value shows the sprite without changing its name.
            if (_roomInfo.teammode > 0)
            {
                _teamMode.gameObject.SetActive(true);
                if (_roomInfo.teammode == 1)
                {
                    if (_roomInfo.viplevel >= 8)
                    {
                        _teamMode.spriteName = "pic_zuduidating_2";
                    }
                    else
                    {
                        _teamMode.spriteName = "pic_zuduidating_1";
                    }
                }
                else if (_roomInfo.teammode == 2)
                {
                    if (_roomInfo.viplevel >= 8)
                    {
                        _teamMode.spriteName = "pic_xindong_dating2";
                    }
                    else
                    {
                        _teamMode.spriteName = "pic_xindong_dating1";
                    }    
                }
            }
            else
            {
                _teamMode.gameObject.SetActive(false);
            }
            int state = 0;
            if (_roomInfo.state != BELROREN.FIELD_STATE.FIELD_STATE_WAIT)
            {
                state = 1;
            }
            else if ((_roomInfo.curmaleuser + _roomInfo.curfemaleuser + _roomInfo.curaudience) == (_roomInfo.maxuser + _roomInfo.maxaudience))
            {
                state = 2;
            }
            for (int index = 0; index < _gameStates.Length; ++index)
            {
                _gameStates[index].gameObject.SetActive(index == state);
            }
            // Slots are filled in order: males, then females, then grey empty seats up to maxuser,
            // and any slot left of the four is hidden. For example 1 male, 2 female and maxuser 4
            // give man, woman, woman, grey.
            int playIndex = 0;
            for (int j = 0; j < _roomInfo.curmaleuser; ++j)
            {
                _roomPlayers[playIndex].gameObject.SetActive(true);
                _roomPlayers[playIndex].spriteName = "pic_xingbie_man";
                playIndex++;
            }
            for (int j = 0; j < _roomInfo.curfemaleuser; ++j)
            {
                _roomPlayers[playIndex].gameObject.SetActive(true);
                _roomPlayers[playIndex].spriteName = "pic_xingbie_woman";
                playIndex++;
            }
            for (; playIndex < _roomInfo.maxuser; ++playIndex)
            {
                _roomPlayers[playIndex].gameObject.SetActive(true);
                _roomPlayers[playIndex].spriteName = "pic_xingbie_gray";
            }
            for (; playIndex < 4; ++playIndex)
            {
                _roomPlayers[playIndex].gameObject.SetActive(false);
            }
        }
    }
    /// <summary>
    /// Switches the row to the anchor layout, hiding all three room sections, and sets _isAnchor so
    /// a click opens the anchor entry window.
    /// </summary>
    [Hotfix]
    public void SetInfo(BELROREN.AnchorInfo info)
    {
        _danceRoot.SetActive(false);
        _SingRoot.SetActive(false);
        _baseRoot.SetActive(false);
        _anchorRoot.SetActive(true);
        _isAnchor = true;
        _anchorInfo = info;
        RoleData.GetHeadIcon(info.usersn, _anchorIcon, info.icon, info.head_url, info.head_md5);
        _anchorName.text = info.roomname;
        _anchorRoomName.text = info.realroomname;
        // Total popularity adds levelCfg entries for every level below poplevel, then popexp. With
        // poplevel 3 and levelCfg [10, 20, 30], it adds 10 and 20, so popexp 5 shows 35.
        int poplevel = info.poplevel;
        int popexp = info.popexp;
        List<int> levelCfg = Singleton<DataManager>.Instance._popularLevelExpDatas.GetUnits();
        int popup = 0;
        for (int i = 0; i < levelCfg.Count; ++i)
        {
            if (poplevel > (i + 1))
                popup += levelCfg[i];
            if (i == poplevel)
                break;
        }
        popup += popexp;
        _anchorPopula.text = popup.ToString();
        // One seat is always taken off the maximum, and the current count drops by one when
        // ismaster is set; curuser 5, maxuser 10 and ismaster true show "4/9".
        _anchorRoomPepole.text = (!info.ismaster ? info.curuser : info.curuser - 1) + "/" + (info.maxuser - 1);
        _anchorRoomState[0].SetActive(info.ismaster);
        _anchorRoomState[1].SetActive(!info.ismaster);
    }
    [Hotfix]
    protected void OnClick(GameObject go)
    {

        // Clicks within two seconds of the last accepted click are ignored.
        if (Time.realtimeSinceStartup - _clickTime < 2)
        {
            return;
        }
        if (!_isAnchor)
        {
            // A room with a password uses the EnterRoomReq overload that takes an extra true
            // argument.
            if (!string.IsNullOrEmpty(_roomInfo.passwdstr))
            {
                GameNetHandler.EnterRoomReq(_roomInfo.roomno, _roomInfo.passwdstr, true, _roomInfo.roomkind, _roomInfo.musicid);
            }
            else
            {
                GameNetHandler.EnterRoomReq(_roomInfo.roomno, _roomInfo.passwdstr, _roomInfo.roomkind, _roomInfo.musicid);
            }
            
        }
        else
        {
            // Room.anchorsn is set before the window opens, and the AnchorInfo is passed to that
            // window.
            Room.anchorsn = _anchorInfo.usersn;
            BELROREN.UIManager.OpenWindow("EnterAnchorRoomWindow", _anchorInfo);
        }
        // The timestamp moves only after an accepted click, so ignored clicks do not extend the
        // two-second wait.
        _clickTime = Time.realtimeSinceStartup;
    }
}
