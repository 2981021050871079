/*
 * Shows the result screen after a one-on-one ladder dance match: each player's name, level, guild,
 * avatar, new ladder points and badge, plus the song and game mode, then animates the numbers and
 * closes itself. OnOpen binds the child widgets, fixes the local player's ID (taken from the
 * recording during a replay) and calls InitLabel, which pairs the two ladder slots with the result
 * records, adds zero records for missing players and clamps point changes so no total drops below
 * zero. The ladder animation message then drives onAnimFinish: type 0 counts up the local total
 * and type 1 counts up both match scores. As each count ends, LabScrollEnd may reveal the win or
 * fail marks. A ten-second countdown finally calls onOKClick, which leaves the room or, in a
 * replay, returns to the Community scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using BELROREN;

/// <summary>
/// Result window for the one-on-one ladder mode. Left and right follow the LadderMgr slot order (0
/// and 1), and the local player is whichever slot's usersn matches _mineID.
/// </summary>
public class DanceGame1v1ResultWindow : UIWindow
{
    UILabel         _mytopscoreLab;
    UILabel         _mytopresultLab;
    GameBadgeCell   _mycell;

    UILabel         _leftscoreLab;
    UITexture       _leftIconTex;
    UILabel         _leftnameLab;
    UILabel         _leftfamilyLab;
    UILabel         _leftlvLab;
    UILabel         _leftLadderscoreLab;
    GameBadgeCell   _leftcell;
    UISprite        _leftwin;
    UISprite        _leftfail;
    GameObject      _leftrecord;

    UILabel         _rightscoreLab;
    UITexture       _rightIconTex;
    UILabel         _rightnameLab;
    UILabel         _rightfamilyLab;
    UILabel         _rightlvLab;
    UILabel         _rightLadderscoreLab;
    GameBadgeCell   _rightcell;
    UISprite        _rightwin;
    UISprite        _rightfail;
    GameObject      _rightrecord;

    UILabel         _songnameLab;
    UILabel         _gamemodeLab;

    UIButton        _saveBtn;
    UIButton        _okBtn;
    UIButton        _shareBtn;

    /// <summary>
    /// Set on the first OK click, so the second path into onOKClick (the auto-close countdown or a
    /// repeat click) does nothing.
    /// </summary>
    protected bool _btncloseclick;
    /// <summary>
    /// Result records passed in as the first OnOpen argument. CheckRecordData may append
    /// placeholder records to this same list.
    /// </summary>
    protected List<PacketRecord> _results;

    PacketSlotUserInfo  _leftdata;
    PacketSlotUserInfo  _rightdata;
    PacketSlotUserInfo  _minedata;
    PacketRecord        _leftPacketRecord;
    PacketRecord        _rightPacketRecord;
    PacketRecord        _minePacketRecord;

    /// <summary>
    /// True when no result record for that side was received. The side's normal panel is then
    /// hidden and its escape panel shown instead.
    /// </summary>
    bool                _leftescape;
    bool                _rightescape;

    GameObject          _leftpanelroot;
    GameObject          _rightpanelroot;
    GameObject          _leftescapepanelroot;
    GameObject          _rightescapepanelroot;

    UILabel             _autoclosetimeLab;
    /// <summary>
    /// User serial of the viewer. It is the logged-in role's ID, or the recording's self ID during
    /// a replay.
    /// </summary>
    int                 _mineID;

    UIPanel             _uppanel;
    UIPanel             _middlepanel;

    /// <summary>
    /// Length of the auto-close countdown in seconds. The window closes one second after the label
    /// reaches 0.
    /// </summary>
    int                 _autoclosesec = 10;
    Room                _curroom;
    /// <summary>
    /// Counts the left and right match-score counts that have finished. LabScrollEnd treats 2 as
    /// both done.
    /// </summary>
    int                 _scoreScrollStep;

    protected override void OnInit()
    {
        base.OnInit();

        // onAnimFinish is registered once per window instance and removed in OnDestroy, so it
        // fires only while this window exists.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, onAnimFinish);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, onAnimFinish);
    }

    protected override void OnOpen(params object[] pars)
    {
        base.OnOpen(pars);

        // Cast with as, so a missing or wrong-typed argument leaves _results null.
        _results        = pars[0] as List<BELROREN.PacketRecord>;
        _mineID         = RoleManager.Instance.SelfData.ID;
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            _mineID     = Singleton<GameRecordManager>.Instance.CurRecorder.roomInfo.self;
        }

        _mytopscoreLab      = GetChildComponent<UILabel>("up/top/totalscore");
        _mytopresultLab     = GetChildComponent<UILabel>("up/top/score");

        _leftscoreLab       = GetChildComponent<UILabel>("middle/left/Label");
        _leftIconTex        = GetChildComponent<UITexture>("middle/left/an/icon/TextureIcon");
        _leftnameLab        = GetChildComponent<UILabel>("middle/left/an/name");
        _leftfamilyLab      = GetChildComponent<UILabel>("middle/left/an/family");
        _leftlvLab          = GetChildComponent<UILabel>("middle/left/an/icon/LabelLevel");
        _leftLadderscoreLab = GetChildComponent<UILabel>("middle/left/an/num");

        _rightscoreLab      = GetChildComponent<UILabel>("middle/right/Label");
        _rightIconTex       = GetChildComponent<UITexture>("middle/right/an/icon/TextureIcon");
        _rightnameLab       = GetChildComponent<UILabel>("middle/right/an/name");
        _rightfamilyLab     = GetChildComponent<UILabel>("middle/right/an/family");
        _rightlvLab         = GetChildComponent<UILabel>("middle/right/an/icon/LabelLevel");
        _rightLadderscoreLab    = GetChildComponent<UILabel>("middle/right/an/num");

        _songnameLab        = GetChildComponent<UILabel>("mask/center/name");
        _gamemodeLab        = GetChildComponent<UILabel>("mask/center/mode");

        _okBtn              = GetChildComponent<UIButton>("down/bottom/ButtonOK");
        UIEventListener.Get(_okBtn.gameObject).onClick  = onOKClick;
        _saveBtn            = GetChildComponent<UIButton>("down/bottom/ButtonSave");
        UIEventListener.Get(_saveBtn.gameObject).onClick  = onSaveClick;

        _shareBtn           = GetChildComponent<UIButton>("down/bottom/ButtonShare");
        UIEventListener.Get(_shareBtn.gameObject).onClick = OnClickShare;
        // Share stays hidden in replays and is shown only when the local UID is seated in the
        // current room's sofa.
        _shareBtn.gameObject.SetActive(false);

        if( !Singleton<GameRecordManager>.Instance.IsReplay && Room.CurrentRoom.PlayerInSofa( RoleManager.Instance.UID ) )
        {
            _shareBtn.gameObject.SetActive(true);
        }

        _mycell             = GetChildComponent<GameBadgeCell>("up/top/huizhang");
        _leftcell           = GetChildComponent<GameBadgeCell>("middle/left/an/huizhang");
        _rightcell          = GetChildComponent<GameBadgeCell>("middle/right/an/huizhang");

        _leftwin            = GetChildComponent<UISprite>("down/leftresult/win");
        _leftfail           = GetChildComponent<UISprite>("down/leftresult/fail");
        _rightwin           = GetChildComponent<UISprite>("down/rightresult/win");
        _rightfail          = GetChildComponent<UISprite>("down/rightresult/fail");

        _leftrecord         = GetChild("down/leftresult");
        _rightrecord        = GetChild("down/rightresult");
        _leftrecord.SetActive(false);
        _rightrecord.SetActive(false);

        _uppanel            = GetChildComponent<UIPanel>("up");
        _middlepanel        = GetChildComponent<UIPanel>("middle");

        _leftpanelroot      = GetChild("middle/left");
        _rightpanelroot     = GetChild("middle/right");
        _leftescapepanelroot    = GetChild("middle/leftescape");
        _rightescapepanelroot   = GetChild("middle/rightescape");

        _autoclosetimeLab       = GetChildComponent<UILabel>("down/autoclosetime");

        // Replays read song and mode from the recorder's room, because Room.CurrentRoom is not the
        // match being shown.
        _curroom            = Singleton<GameRecordManager>.Instance.IsReplay ? Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;

        // InitLabel must run before the save-button check below, because it fills
        // _leftPacketRecord and _rightPacketRecord.
        InitLabel();

        StartUpdate();

        SoundController.Instance.PlaySoundEffect(2040u);
        
        Singleton<AliCollection>.Instance.Pop("dancegame");

        // Saving is offered only for a live match where the two scores add up to more than zero.
        _saveBtn.gameObject.SetActive( !Singleton<GameRecordManager>.Instance.IsReplay && (_leftPacketRecord.score + _rightPacketRecord.score) > 0 );
    }

    protected override void OnClose()
    {
        Singleton<DanceMovieMgr>.Instance.IsGuide = false;
        Singleton<DanceMovieMgr>.Instance.IsPlaying = false;

        base.OnClose();
    }

    protected override bool OnUpdate(float time)
    {
        return false;
    }

    protected void OnClickShare(GameObject go)
    {
        UIManager.OpenWindow("InviteNaiveBoyWindow");
    }
    
    /// <summary>
    /// Only acts when fewer than two results arrived. For each slot player with no record, it
    /// appends a record with zero score and zero ladder change. For example, if only the left
    /// player's record came back, a right record with usersn set and score 0 is added, so later
    /// code can read both sides without null checks.
    /// </summary>
    void CheckRecordData()
    {
        if (_results.Count < 2)
        {
            bool bLeft = false;
            bool bRight = false;

            foreach (PacketRecord d in _results)
            {
                if (_leftdata.baseinfo.usersn == d.usersn)
                {
                    bLeft = true;
                }

                if (_rightdata.baseinfo.usersn == d.usersn)
                {
                    bRight = true;
                }
            }

            if (!bLeft)
            {
                PacketRecord d = new PacketRecord();
                d.usersn = _leftdata.baseinfo.usersn;
                d.ladderpoint = 0;
                d.score = 0;
                _results.Add(d);
            }

            if (!bRight)
            {
                PacketRecord d = new PacketRecord();
                d.usersn = _rightdata.baseinfo.usersn;
                d.ladderpoint = 0;
                d.score = 0;
                _results.Add(d);
            }
        }
    }

    /// <summary>
    /// Replay exit clears the current room and recorder and reloads Community, reopening the
    /// previous window when the scene finishes. A live match instead sends a leave-room request.
    /// Both paths restart background music 1.
    /// </summary>
    void onOKClick(GameObject a)
    {
        if (_btncloseclick)
        {
            return;
        }
        _btncloseclick      = true;

        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            Room.CurrentRoom = null;
            SceneManager.Instance.ChangeScene("Community", ChangeSceneFinish);
            Singleton<GameRecordManager>.Instance.SetRecorder(null);

            SoundController.Instance.PlayBackground(1, true);
        }
        else
        {
            Room.LeaveRoomReq();
            SoundController.Instance.PlayBackground(1, true);
        }
    }

    void ChangeSceneFinish()
    {
        UIManager.ReturnOpenWindow();
    }

    void onSaveClick(GameObject a)
    {
        // Hot goals are reset to 0 on the recorder before it is written. The confirmation box
        // opens only if Save reports success.
        Singleton<GameRecordManager>.Instance.CurRecorder.setHotGoals(0);
          if (Singleton<GameRecordManager>.Instance.CurRecorder.Save())
          {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(212));
          }
    }

    void InitLabel()
    {
        // Slot 0 is the left player and slot 1 the right player. The local side is chosen by
        // comparing the left usersn to _mineID, so any non-matching ID falls to the right side.
        _leftdata = Singleton<LadderMgr>.Instance.GetData(0);
        _rightdata = Singleton<LadderMgr>.Instance.GetData(1);
        _minedata = _leftdata.baseinfo.usersn != _mineID ? _rightdata : _leftdata;

        foreach( PacketRecord d in _results)
        {
            if (d.usersn == _leftdata.baseinfo.usersn)
            {
                _leftPacketRecord = d;
            }

            if (d.usersn == _rightdata.baseinfo.usersn)
            {
                _rightPacketRecord = d;
            }
            if (d.usersn == _minedata.baseinfo.usersn)
            {
                _minePacketRecord = d;
            }
        }

        // Escape is decided from the first pass, before placeholders are added, so a missing
        // record still counts as an escape after CheckRecordData fills it in.
        _leftescape     = _leftPacketRecord == null;
        _rightescape    = _rightPacketRecord == null;
        Debugger.Log("_leftescape:" + _leftescape);
        Debugger.Log("_rightescape:" + _rightescape);
        // The second pass repeats the lookup so the three record fields point at the placeholders
        // when needed. _minePacketRecord is the same object as the left or right record, so a
        // clamp on it also applies to that side.
        CheckRecordData();

        foreach (PacketRecord d in _results)
        {
            if (d.usersn == _leftdata.baseinfo.usersn)
            {
                _leftPacketRecord = d;
            }

            if (d.usersn == _rightdata.baseinfo.usersn)
            {
                _rightPacketRecord = d;
            }
            if (d.usersn == _minedata.baseinfo.usersn)
            {
                _minePacketRecord = d;
            }
        }

        // 防止负数排位分
        if (_minePacketRecord.ladderpoint + _minedata.baseinfo.ladderpoint < 0)
        {
            _minePacketRecord.ladderpoint = 0 - _minedata.baseinfo.ladderpoint;
        }

        if (_leftPacketRecord.ladderpoint + _leftdata.baseinfo.ladderpoint < 0)
        {
            _leftPacketRecord.ladderpoint = 0 - _leftdata.baseinfo.ladderpoint;
        }

        if (_rightPacketRecord.ladderpoint + _rightdata.baseinfo.ladderpoint < 0)
        {
            _rightPacketRecord.ladderpoint = 0 - _rightdata.baseinfo.ladderpoint;
        }

        // The top total starts at the old points. onAnimFinish later counts it up to the new
        // total.
        _mytopscoreLab.text = _minedata.baseinfo.ladderpoint.ToString();
        _mytopresultLab.text = string.Empty;

        _leftnameLab.text = _leftdata.baseinfo.nick;
        _leftlvLab.text = string.Format("Lv{0}", _leftdata.baseinfo.level);
        _leftfamilyLab.text = (_leftdata.guildinfo != null && _leftdata.guildinfo.guildid != 0 ) ? _leftdata.guildinfo.guildname : string.Empty;
        // Mathf.Max repeats the floor at display time, so the shown total is never negative.
        _leftLadderscoreLab.text = Mathf.Max( _leftdata.baseinfo.ladderpoint + _leftPacketRecord.ladderpoint, 0 ).ToString();
        RoleData.GetHeadIcon( _leftdata.baseinfo.usersn, _leftIconTex, _leftdata.baseinfo.icon, _leftdata.baseinfo.headurl, _leftdata.baseinfo.headmd5 );
        _leftscoreLab.text = "0";

        _rightnameLab.text = _rightdata.baseinfo.nick;
        _rightlvLab.text = string.Format("Lv{0}", _rightdata.baseinfo.level);
        _rightfamilyLab.text = (_rightdata.guildinfo != null && _rightdata.guildinfo.guildid != 0) ? _rightdata.guildinfo.guildname : string.Empty;
        _rightLadderscoreLab.text = Mathf.Max(_rightdata.baseinfo.ladderpoint + _rightPacketRecord.ladderpoint, 0).ToString();
        RoleData.GetHeadIcon( _rightdata.baseinfo.usersn, _rightIconTex, _rightdata.baseinfo.icon, _rightdata.baseinfo.headurl, _rightdata.baseinfo.headmd5 );
        _rightscoreLab.text = "0";

        _songnameLab.text = MusicManager.Instance.GetDanceSongData( (uint)_curroom.RoomInfo.musicid).Name;

        // Only the last two digits of the game mode pick the text. For example, mode 102 gives 2
        // and language key 382.
        int str = (int)_curroom.RoomInfo.gamemode % 100;
        _gamemodeLab.text = Helper.GetLanguage(str + 380);

        _mycell.SetExp(Mathf.Max(_minePacketRecord.ladderpoint + _minedata.baseinfo.ladderpoint,0));
        _leftcell.SetExp(Mathf.Max(_leftPacketRecord.ladderpoint + _leftdata.baseinfo.ladderpoint,0));
        _rightcell.SetExp(Mathf.Max(_rightPacketRecord.ladderpoint + _rightdata.baseinfo.ladderpoint,0));

        // Marks appear only on the local player's side. A higher change shows win and a lower one
        // shows fail, and equal non-zero changes show neither. When both changes are 0, the local
        // side shows fail.
        if (_leftPacketRecord.ladderpoint != 0 || _rightPacketRecord.ladderpoint != 0)
        {
            _leftwin.gameObject.SetActive(_leftPacketRecord.ladderpoint > _rightPacketRecord.ladderpoint && _mineID == _leftdata.baseinfo.usersn);
            _leftfail.gameObject.SetActive(_leftPacketRecord.ladderpoint < _rightPacketRecord.ladderpoint && _mineID == _leftdata.baseinfo.usersn);
            _rightwin.gameObject.SetActive(_rightPacketRecord.ladderpoint > _leftPacketRecord.ladderpoint && _mineID != _leftdata.baseinfo.usersn);
            _rightfail.gameObject.SetActive(_rightPacketRecord.ladderpoint < _leftPacketRecord.ladderpoint && _mineID != _leftdata.baseinfo.usersn);
        }
        else
        {
            _leftwin.gameObject.SetActive(false);
            _leftfail.gameObject.SetActive(_mineID == _leftdata.baseinfo.usersn);
            _rightwin.gameObject.SetActive(false);
            _rightfail.gameObject.SetActive(_mineID != _leftdata.baseinfo.usersn);
        }

        // Escaped sides swap to the escape panel. Their score labels then become inactive, so
        // onAnimFinish does not count them.
        _leftpanelroot.SetActive(!_leftescape);
        _leftescapepanelroot.SetActive(_leftescape);
        _rightpanelroot.SetActive(!_rightescape);
        _rightescapepanelroot.SetActive(_rightescape);

        _autoclosetimeLab.text = string.Format(Helper.GetLanguage(2327), _autoclosesec);
        // The countdown runs on the root's MonoBehaviour, so it is tied to the window root rather
        // than to a label.
        _root.GetComponent<MonoBehaviour>().StartCoroutine(AutoCloseDlg());
    }

    /// <summary>
    /// Called whenever a TopNumWalk finishes, including the top total walk, which does not increase
    /// the step. After both score counts finish, or at once if either side escaped, it shows the
    /// result records for the sides that did not escape. This happens only if some ladder change is
    /// non-zero. About 0.63 seconds later it plays "uishake" on the root Animator, if the Animator
    /// still exists.
    /// </summary>
    void LabScrollEnd(UILabel lab)
    {
        if (lab == _leftscoreLab)
        {
            _scoreScrollStep++;
        }

        if (lab == _rightscoreLab)
        {
            _scoreScrollStep++;
        }

        if (_scoreScrollStep >= 2 || _leftescape || _rightescape)
        {
            if (_leftPacketRecord.ladderpoint != 0 || _rightPacketRecord.ladderpoint != 0)
            {
                if (!_leftescape || !_rightescape)
                {
                    _leftrecord.SetActive(!_leftescape);
                    _rightrecord.SetActive(!_rightescape);

                    Animator a = _root.GetComponent<Animator>();
                    Singleton<TimerManager>.Instance.AddTimer(0.6333333f, delegate(object[] par)
                    {
                        if (a)
                        {
                            a.Play("uishake");
                        }
                    });
                }
            }
        }
    }

    /// <summary>
    /// Label shows 10 right away, then 9 down to 0 at one-second intervals. After one more second
    /// it closes, about 11 seconds in total with the default of 10.
    /// </summary>
    IEnumerator AutoCloseDlg()
    {
        _autoclosetimeLab.text = string.Format(Helper.GetLanguage(2327), _autoclosesec);
        for (int i = _autoclosesec - 1; i >= 0; i--)
        {
            yield return new WaitForSeconds(1);
            _autoclosetimeLab.text = string.Format(Helper.GetLanguage(2327), i);
        }
        yield return new WaitForSeconds(1);
        onOKClick(null);
    }

    /// <summary>
    /// Counts the label from one value to another, one step per frame, with a tick sound each
    /// frame, then calls LabScrollEnd. The step is 1, or the distance divided by 100 when the
    /// distance is over 100, so a long count takes about 100 frames. Equal values finish at once.
    /// </summary>
    IEnumerator TopNumWalk(UILabel lab,int from,int to)
    {
        if (from == to)
        {
            LabScrollEnd(lab);
            yield break;
        }

        int step = 1;
        if (Mathf.Abs(from - to) > 100)
        {
            step = Mathf.Abs(from - to) / 100;
        }

        if (from > to)
        {
            step = (0 - step);
        }

        int result = from;

        while (result != to)
        {
            lab.text = result.ToString();
            result += step;
            // The left side exceeds the full distance only once result has passed the target, and
            // then it snaps to the target. Example: 0 to 305 uses step 3, and after 303 the next
            // value, 306, gives 306+1>305, so the result becomes 305.
            if (Mathf.Abs(result - from) + Mathf.Abs(result - to) > Mathf.Abs(from - to))
            {
                result = to;
            }

            SoundController.Instance.PlaySoundEffect(2041u);
            yield return 0;
        }

        // The loop writes the label before stepping, so the final value is written here.
        lab.text = to.ToString();
        SoundController.Instance.PlaySoundEffect(2041u);
        LabScrollEnd(lab);

        yield break;
    }

    /// <summary>
    /// Compares the ladder level before and after this match's change, and opens the upgrade window
    /// with both levels only if the level went up. It is skipped during replays.
    /// </summary>
    void CheckLvUp()
    {
        if (Singleton<GameRecordManager>.Instance.IsReplay)
        {
            return;
        }
        // 升段打开升段界面
        int lvBefore = Singleton<LadderMgr>.Instance.GetLadderLevelInfoByExp(_minedata.baseinfo.ladderpoint).level;
        int lvAfter = Singleton<LadderMgr>.Instance.GetLadderLevelInfoByExp(_minedata.baseinfo.ladderpoint + _minePacketRecord.ladderpoint).level;

        if (lvBefore < lvAfter)
        {
            UIManager.OpenWindow("DanceGame1v1Upgrade", lvBefore, lvAfter);
        }
    }

    /// <summary>
    /// Message payload: an empty array counts as type 0. Type 0 handles the local total: it checks
    /// for a level-up, shows the signed change in green or red NGUI colour markup, and counts the
    /// total up to the new value, floored at 0. Type 1 counts each visible side's match score up
    /// from 0.
    /// </summary>
    void onAnimFinish(object[] p)
    {
        int type = p.Length <= 0 ? 0 : (int)p[0];

        if (type == 0)
        {
            CheckLvUp();

            if (_minePacketRecord.ladderpoint >= 0)
            {
                _mytopresultLab.text = string.Format("[6EFE68FF]+{0}[-]", _minePacketRecord.ladderpoint);
            }
            else
            {
                _mytopresultLab.text = string.Format("[FF6770FF]{0}[-]", _minePacketRecord.ladderpoint);
            }

            _mytopscoreLab.StartCoroutine(TopNumWalk(_mytopscoreLab, _minedata.baseinfo.ladderpoint, Mathf.Max(_minedata.baseinfo.ladderpoint + _minePacketRecord.ladderpoint,0)));
        }
        else if (type == 1)
        {
            // An escaped side's label sits under a deactivated panel and is skipped. LabScrollEnd
            // then relies on the escape flags instead of the step count.
            if (_leftscoreLab.isActiveAndEnabled)
            {
                _leftscoreLab.StartCoroutine(TopNumWalk(_leftscoreLab, 0, _leftPacketRecord.score));
            }

            if (_rightscoreLab.isActiveAndEnabled)
            {
                _rightscoreLab.StartCoroutine(TopNumWalk(_rightscoreLab, 0, _rightPacketRecord.score));
            }
        }
    }

}
