/*
 * Draws one carnival room row. The constructor looks up its widgets directly under the row root,
 * without HallWindow's Base, Dance or Sing sub-groups. SetInfo replaces the base version: it
 * styles the row from the VIP panel config, then fills name, lock, gender counts, occupancy and
 * the top badge, with no dance or sing sections.
 */
using UnityEngine;
using System;
using XLua;
using UnityEngine.SceneManagement;

public class CarnivalRoomInfo : RoomInfoItem
{
    UISprite _roomIndex0;
    UISprite _roomIndex1;
    UISprite _roomIndex2;
    UISprite _roomIndexbg;
    UISprite _roombg;
    UILabel _roomName;
    GameObject _password; 
    UILabel _maleCnt;
    UILabel _femaleCnt;
    UILabel _allPlayerCnt;
    UISprite _topSprite;
    EffectTarget _topEffect;

    [Hotfix]
    public CarnivalRoomInfo(GameObject go) : base(go)
    {
        _roomIndex0 = GetChildComponent<UISprite>("SpriteIndex0");
        _roomIndex1 = GetChildComponent<UISprite>("SpriteIndex1");
        _roomIndex2 = GetChildComponent<UISprite>("SpriteIndex2");
        _roomIndexbg = GetChildComponent<UISprite>("SpriteIndexBg");
        // The row background is the sprite on the root object itself, not on a child.
        _roombg = go.GetComponent<UISprite>();
        _roomName = GetChildComponent<UILabel>("LabelName");
        _password = GetChild("SpriteLock");
        _maleCnt = GetChildComponent<UILabel>("LabelMale");
        _femaleCnt = GetChildComponent<UILabel>("LabelFemale");
        _allPlayerCnt = GetChildComponent<UILabel>("LabelAll");
        // This replaces the handler the base constructor assigned, with the same inherited
        // OnClick.
        UIEventListener.Get(m_Root).onClick = OnClick;
        _topSprite = GetChildComponent<UISprite>("TopSprite");
         _topEffect = GetChildComponent<EffectTarget>("TopSprite/TopEffect");
    }

    [Hotfix]
    public override void SetInfo(BELROREN.PacketRoomInfo info)
    {
        _isAnchor = false;
        _roomInfo = info;
        try
        {
            // Any failure in the VIP lookup or colour parsing is caught below and logged with the
            // VIP level; the name, counts and badge are still filled in after it.
            var vipInfo = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(info.viplevel, true);
            if (!string.IsNullOrEmpty(vipInfo.vippanel))
            {
                // The panel string is '|' separated: background sprite, index background sprite,
                // digit sprite prefix, then optional name colour and outline colour in hex; fewer
                // than three parts leaves the styling unchanged.
                string[] panelInfo = vipInfo.vippanel.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                if (panelInfo.Length > 2)
                {
                    _roombg.spriteName = panelInfo[0];
                    _roomIndexbg.spriteName = panelInfo[1];
                    // Room number padded to three digits; roomno 42 gives "042", so _roomIndex0
                    // gets prefix_2, _roomIndex1 prefix_4 and _roomIndex2 prefix_0.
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
                            // With a name colour but no outline colour, the outline is cleared;
                            // with no name colour both keep their earlier values.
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
        _maleCnt.text = _roomInfo.curmaleuser.ToString();
        _femaleCnt.text = _roomInfo.curfemaleuser.ToString();
        // Occupancy counts only male and female players against players plus audience seats; for
        // example 3 male, 2 female, maxuser 8, maxaudience 2 gives "5/10".
        _allPlayerCnt.text = string.Format("{0}/{1}", _roomInfo.curmaleuser + _roomInfo.curfemaleuser, _roomInfo.maxuser + _roomInfo.maxaudience);
        // Only the two listed roomtopcode values show the top badge; every other value hides it.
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
    }
}
