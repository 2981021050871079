/*
 * Plays a 1v1 ladder intro before a dance match, then hands control to the real-time fight window.
 * On open it hides the running DanceGame by moving it off-screen, fills the left and right player
 * panels from LadderMgr slot data and switches both roles to pvp animator controllers. The Work
 * coroutine then shows each role in turn with a camera animation, sounds and a head-light effect.
 * AllFinish restores the saved controllers and pets, resumes the game, opens
 * DanceGame1v1RealTimeFight and closes this window. DanceGame1v1FightBeginAnimFinish sends
 * MA_LadderAnim messages with indexes 0 to 6, and onAnimFinish in this window receives them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
using Common;
using XLua;

public class DanceGame1v1FightBegin : UIWindow {
    UILabel _leftname;
    UILabel _leftlv;
    UILabel _leftfamilyname;
    UILabel _leftnum;
    UITexture _lefticon;
    GameBadgeCell _leftcell;

    UILabel _rightname;
    UILabel _rightlv;
    UILabel _rightfamilyname;
    UILabel _rightnum;
    UITexture _righticon;
    GameBadgeCell _rightcell;

    GameObject _fireEffect;
    GameObject _centerroot;
    UILabel _songname;
    UILabel _modename;

    GameObject _mask;
    GameObject _panel;

    /// <summary>
    /// Effect 137, moved between the two team start positions to light up whichever role is being
    /// shown.
    /// </summary>
    GameObject _userheadlight;
    Role _leftrole;
    Role _rightrole;
    /// <summary>
    /// Each role's own controller, saved before InitRole swaps in the pvp one and put back in the
    /// last step of Work.
    /// </summary>
    RuntimeAnimatorController _leftanimctrl;
    RuntimeAnimatorController _rightanimctrl;
    PacketSlotUserInfo _leftdata;
    PacketSlotUserInfo _rightdata;

    /// <summary>
    /// Any MonoBehaviour on the window root, used only to host coroutines; without one, Work never
    /// runs.
    /// </summary>
    MonoBehaviour _motor;

    DanceGame _game;

    /// <summary>
    /// In replay this is the recorded room, otherwise Room.CurrentRoom.
    /// </summary>
    Room _curroom;

    protected override void OnInit() {
        base.OnInit();
        // Handlers are registered once per window instance and removed in OnDestroy, so the
        // dispatcher stops calling into a destroyed window.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, onAnimFinish);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
    }

    protected override void OnDestroy() {
        base.OnDestroy();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, onAnimFinish);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
    }

    protected override void OnOpen( params object[] pars ) {
        base.OnOpen(pars);
        _motor = _root.GetComponent<MonoBehaviour>();

        _leftname = this.GetChildComponent<UILabel>("Panel/left/an/name");
        _leftlv = this.GetChildComponent<UILabel>("Panel/left/an/icon/LabelLevel");
        _leftfamilyname = this.GetChildComponent<UILabel>("Panel/left/an/family");
        _leftnum = this.GetChildComponent<UILabel>("Panel/left/an/num");
        _lefticon = this.GetChildComponent<UITexture>("Panel/left/an/icon/TextureIcon");
        _leftcell = this.GetChildComponent<GameBadgeCell>("Panel/left/an/huizhang");

        _rightname = this.GetChildComponent<UILabel>("Panel/right/an/name");
        _rightlv = this.GetChildComponent<UILabel>("Panel/right/an/icon/LabelLevel");
        _rightfamilyname = this.GetChildComponent<UILabel>("Panel/right/an/family");
        _rightnum = this.GetChildComponent<UILabel>("Panel/right/an/num");
        _righticon = this.GetChildComponent<UITexture>("Panel/right/an/icon/TextureIcon");
        _rightcell = this.GetChildComponent<GameBadgeCell>("Panel/right/an/huizhang");

        _songname = this.GetChildComponent<UILabel>("mask/center/name");
        _modename = this.GetChildComponent<UILabel>("mask/center/mode");

        _mask = GetChild("mask");
        _panel = GetChild("Panel");
        // Both stay hidden until the last reveal step of Work turns them on.
        _mask.SetActive(false);
        _panel.SetActive(false);

        _fireEffect = GetChild("Panel/ring");
        _centerroot = GetChild("mask/center");

        _curroom = Singleton<GameRecordManager>.Instance.IsReplay ?
        Singleton<GameRecordManager>.Instance.Room : Room.CurrentRoom;
        Debugger.Log(_curroom);
        Debugger.Log(_curroom.RoomInfo.roomkind);
        Debugger.Log(_curroom.RoomInfo.gamemode);
        // PauseGame must run first: it sets _game, which Work and AllFinish use, and setContent
        // may close the window at once.
        PauseGame();
        setContent();
        // setContent leaves a slot field null when LadderMgr has no data; returning here keeps
        // InitRole and Work from dereferencing it.
        if (_leftdata == null || _rightdata == null) {
            return;
        }
        InitRole();

        // If _motor is missing, the sequence never reaches AllFinish, so the game is not moved
        // back or resumed from here.
        if (_motor) {
            _motor.StartCoroutine(Work());
        }
    }

    protected override void OnClose() {
        base.OnClose();
    }

    protected override bool OnUpdate(float time) {
        return base.OnUpdate(time);
    }

    /// <summary>
    /// Hides the game by moving its transform to a far offset instead of deactivating it; a lookup
    /// or move failure is only logged and _game may stay null.
    /// </summary>
    private void PauseGame() {
        try {
            _game = GameObject.FindObjectOfType<DanceGame>();
            _game.transform.localPosition = new Vector3(3069, 3069, 0);
            Debugger.Log("PauseGame");
        } catch (Exception e) {
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// A replay has no server to sync with, so it starts the game directly; a live game sends a
    /// sync request instead. Either way the game transform goes back to the origin it was moved
    /// away from.
    /// </summary>
    private void ContinueGame() {
        if (Singleton<GameRecordManager>.Instance.IsReplay) {
            _game.OnAllPlayerReady();
        }
        else {
            Room.SendGameSyncReq();
        }

        _game.transform.localPosition = Vector3.zero;
        Debugger.Log("ContinueGame");
    }

    void setContent() {
        PacketSlotUserInfo left =
        Singleton<LadderMgr>.Instance.GetLeftSlotUserInfo();
        PacketSlotUserInfo right =
        Singleton<LadderMgr>.Instance.GetRightSlotUserInfo();

        _leftdata = left;
        _rightdata = right;

        // Calls OnRoleLeaveRoom with user id 0, which leaves and closes only when 0 differs from
        // the local player's ID.
        if (_leftdata == null || _rightdata == null) {
            Debugger.Log("DanceGame1v1FightBegin OnRoleLeaveRoom");
            OnRoleLeaveRoom(new object[] { 0 });
            // The early return leaves the labels empty, and OnOpen then skips InitRole and Work.
            return;
        }

        // Hands both slots to LadderMgr before any label is filled.
        Singleton<LadderMgr>.Instance.CacheData(
            _leftdata,
            _rightdata
        );

        _leftname.text = left.baseinfo.nick;
        _leftlv.text = string.Format("Lv{0}", left.baseinfo.level);
        // The guild name shows only when guildinfo exists and guildid is non-zero; otherwise the
        // label is cleared.
        _leftfamilyname.text = left.guildinfo != null && left.guildinfo.guildid != 0 ? left.guildinfo.guildname : string.Empty;
        _leftnum.text = left.baseinfo.ladderpoint.ToString();
        RoleData.GetHeadIcon(left.baseinfo.usersn, _lefticon, left.baseinfo.icon, left.baseinfo.headurl, left.baseinfo.headmd5);
        _leftcell.SetExp(_leftdata.baseinfo.ladderpoint);

        _rightname.text = right.baseinfo.nick;
        _rightlv.text = string.Format("Lv{0}", right.baseinfo.level);
        _rightfamilyname.text = right.guildinfo != null && right.guildinfo.guildid != 0 ? right.guildinfo.guildname : string.Empty;
        _rightnum.text = right.baseinfo.ladderpoint.ToString();
        RoleData.GetHeadIcon(right.baseinfo.usersn, _righticon, right.baseinfo.icon, right.baseinfo.headurl, right.baseinfo.headmd5);
        _rightcell.SetExp(_rightdata.baseinfo.ladderpoint);

        _songname.text = MusicManager.Instance.GetDanceSongData((uint)_curroom.RoomInfo.musicid).Name;
        // Only the last two digits of gamemode pick the language key, e.g. gamemode 203 gives mode
        // 3 and key 383.
        int mode = (int)_curroom.RoomInfo.gamemode % 100;
        _modename.text = Helper.GetLanguage(mode + 380);
        Debugger.Log("mode id:" + Helper.GetLanguage(mode + 380) + " " + _curroom.RoomInfo.gamemode);
        Debugger.Log("song id:" + (uint)_curroom.RoomInfo.musicid);
        Debugger.Log("diff id:" + (uint)_curroom.RoomInfo.diff);

    }

    /// <summary>
    /// Finds both roles by usersn, keeps their current controllers and loads man_pvp for male data
    /// or woman_pvp for any other gender. It then hides both roles and removes pets and baby for
    /// the intro; AllFinish restores the pets later.
    /// </summary>
    void InitRole() {
        _leftrole = _curroom.GetRole(_leftdata.baseinfo.usersn);

        _rightrole = _curroom.GetRole(_rightdata.baseinfo.usersn);

        _leftanimctrl = _leftrole.Controller.Animator.runtimeAnimatorController;
        if (_leftdata.baseinfo.gender == GENDER.GENDER_MALE) {
            var ctr = ResourceManager.Load<RuntimeAnimatorController>(@"Motion/Role/Common/man_pvp.controller");
            _leftrole.Controller.SetAnimatorController(ctr);
        }
        else {
            var ctr = ResourceManager.Load<RuntimeAnimatorController>(@"Motion/Role/Common/woman_pvp.controller");
            _leftrole.Controller.SetAnimatorController(ctr);
        }

        _rightanimctrl = _rightrole.Controller.Animator.runtimeAnimatorController;
        if (_rightdata.baseinfo.gender == GENDER.GENDER_MALE) {
            var ctr = ResourceManager.Load<RuntimeAnimatorController>(@"Motion/Role/Common/man_pvp.controller");
            _rightrole.Controller.SetAnimatorController(ctr);
        }
        else {
            var ctr = ResourceManager.Load<RuntimeAnimatorController>(@"Motion/Role/Common/woman_pvp.controller");
            _rightrole.Controller.SetAnimatorController(ctr);
        }

        _leftrole.gameObject.SetActive(false);
        _rightrole.gameObject.SetActive(false);

        // Placed on the first start position and hidden; Work moves and shows it later.
        _userheadlight = Helper.LoadEffect(137, null);
        _userheadlight.transform.localScale = Vector3.one;
        _userheadlight.transform.position = _curroom.Scene.positionsTeamStart[0].position;
        _userheadlight.SetActive(false);

        _leftrole.ChangePet(0);
        _leftrole.ChangePet2(0);
        _leftrole.ChangeBaby(null);
        _rightrole.ChangePet(0);
        _rightrole.ChangePet2(0);
        _rightrole.ChangeBaby(null);
    }

    /// <summary>
    /// The index is the first argument, or 0 when none is passed. Index 0 calls BeginCg and 1 hides
    /// the center text and the ring effect; the other indexes from DanceGame1v1FightBeginAnimFinish
    /// do nothing here.
    /// </summary>
    void onAnimFinish(params object[] a) {
        int index = a.Length <= 0 ? 0 : (int)a[0];
        if (index == 0) {
            BeginCg();
        }
        else if (index == 1) {
            _centerroot.SetActive(false);
            _fireEffect.SetActive(false);
        }
    }

    void OnRoleLeaveRoom(params object[] a) {
        // Acts only when the departing user is not the local player.
        if (a.Length > 0) {
            int userid = (int)a[0];
            if (userid != RoleManager.Instance.SelfData.ID) {
                Room.LeaveRoomReq(null);
                if (_motor)
                    _motor.StopAllCoroutines();
                BELROREN.UIManager.CloseWindow(_configData.winName, true);
                TopUI.Instance.ShowTip(Helper.GetLanguage(4221), 0.5f, null); //对方断线
            }

        }
    }

    void BeginCg() {
    }

    /// <summary>
    /// Waits one frame after the caller sets the scale to zero and starts the animation, then
    /// brings the role to full size with its name shown.
    /// </summary>
    IEnumerator ShowRole(Role role) {
        yield return 0;
        role.transform.localScale = Vector3.one;
        role.ShowName(true);
    }

    /// <summary>
    /// Sound 2072 plays 1 s after the background stops, and 2073 plays 3.3 s later, 4.3 s in all.
    /// </summary>
    IEnumerator PlayMusic() {
        SoundController.Instance.StopBackground();
        yield return new WaitForSeconds(1f);
        SoundController.Instance.PlaySoundEffect(2072);
        yield return new WaitForSeconds(3.3f);
        SoundController.Instance.PlaySoundEffect(2073);
    }

    /// <summary>
    /// Runs the timed intro: left role, left head-light, right role, right head-light, then both
    /// roles taunting with the panels shown. The waits add up to 0.1 + 2 + 1.133 + 0.167 + 2 +
    /// 1.133 + 0.167 + 3.3 = 10 s, plus one end-of-frame wait. C# allows no yield return inside a
    /// try with a catch, so each step has its own try between waits. A failing step logs its tag
    /// and ends the sequence with yield break, so AllFinish is not reached.
    /// </summary>
    IEnumerator Work() {
        yield return new WaitForSeconds(0.1f);
        yield return new WaitForEndOfFrame();


        try {
            // Hides the game controller for the intro; AllFinish turns it back on.
            _game.m_Controller.gameObject.SetActive(false);
        } catch (Exception e) {
            Debugger.LogError("1");
            Debugger.LogError(e);
            yield break;
        }

        // The right role plays open_02 when both players share a gender, and open_01 otherwise.
        bool sameGender = _leftdata.baseinfo.gender == _rightdata.baseinfo.gender;
        try {
            _leftrole.transform.position = _curroom.Scene.positionsTeamStart[0].position;
            _leftrole.transform.rotation = _curroom.Scene.positionsTeamStart[0].rotation;

            _rightrole.transform.position = _curroom.Scene.positionsTeamStart[1].position;
            _rightrole.transform.rotation = _curroom.Scene.positionsTeamStart[1].rotation;

            // The camera controller path is CameraAnimationManager.FilePath plus the current scene
            // name plus ".controller".
            CameraControl.Instance.SetRuntimeAnimatorController(ResourceManager.Load<RuntimeAnimatorController>(
                CameraAnimationManager.FilePath + SceneManager.Instance.Current + ".controller")
            );
            CameraControl.Instance.Animator.Play("team1_start_show");
            _motor.StartCoroutine(PlayMusic());

            _leftrole.gameObject.SetActive(true);
            _leftrole.ShowName(false);
            _leftrole.transform.localScale = Vector3.zero;
            _leftrole.PlayAnimation("open_01");
            _motor.StartCoroutine(ShowRole(_leftrole));
        } catch (Exception e) {
            Debugger.LogError("2");
            Debugger.LogError(e);
            yield break;
        }

        yield return new WaitForSeconds(2f);
        _userheadlight.transform.position = _curroom.Scene.positionsTeamStart[0].position;
        _userheadlight.SetActive(true);

        yield return new WaitForSeconds(1f);
        // 2/15 s, so the light stays on for about 1.133 s in all.
        yield return new WaitForSeconds(2.0f / 15.0f);
        _userheadlight.SetActive(false);

        yield return new WaitForSeconds(2.5f / 15.0f);

        try {
            // Shrinking the left role to zero hides it while the right role is shown alone.
            _leftrole.transform.localScale = Vector3.zero;
            _leftrole.ShowName(false);

            _rightrole.gameObject.SetActive(true);
            _rightrole.ShowName(false);
            _rightrole.transform.localScale = Vector3.zero;
            _rightrole.PlayAnimation(sameGender ? "open_02" : "open_01");
            _motor.StartCoroutine(ShowRole(_rightrole));
        } catch (Exception e) {
            Debugger.LogError("3");
            Debugger.LogError(e);
            yield break;
        }

        yield return new WaitForSeconds(2f);
        _userheadlight.transform.position = _curroom.Scene.positionsTeamStart[1].position;
        _userheadlight.SetActive(true);

        yield return new WaitForSeconds(1f);
        yield return new WaitForSeconds(2.0f / 15.0f);
        _userheadlight.SetActive(false);

        yield return new WaitForSeconds(2.5f / 15.0f);

        try {
            _rightrole.transform.localScale = Vector3.zero;
            _rightrole.ShowName(false);

            // The panels appear only now; both roles move from the start positions to the team
            // positions at full size.
            _mask.SetActive(true);
            _panel.SetActive(true);

            _leftrole.transform.position = _curroom.Scene.positionsTeam[0].position;
            _rightrole.transform.position = _curroom.Scene.positionsTeam[1].position;

            _leftrole.transform.localScale = Vector3.one;
            _leftrole.ShowName(true);
            _rightrole.transform.localScale = Vector3.one;
            _rightrole.ShowName(true);
            _leftrole.PlayAnimation("L_tiaoxin_01");
            _rightrole.PlayAnimation("R_tiaoxin_01");

        } catch (Exception e) {
            Debugger.LogError("4");
            Debugger.LogError(e);
            yield break;
        }

        // This wait of 3.3 s lets the taunt animations play before the controllers are swapped
        // back.
        yield return new WaitForSeconds(3.30f);

        try {
            _leftrole.transform.rotation = _curroom.Scene.positionsTeam[0].rotation;
            _rightrole.transform.rotation = _curroom.Scene.positionsTeam[1].rotation;

            // Puts back the controllers saved in InitRole before the match resumes.
            _leftrole.Controller.SetAnimatorController(_leftanimctrl);
            _rightrole.Controller.SetAnimatorController(_rightanimctrl);
            AllFinish(null);
        } catch (Exception e) {
            Debugger.LogError("4");
            Debugger.LogError(e);
        }
    }

    /// <summary>
    /// Called only from the end of Work. It resumes the game first, then restores each role's pet
    /// from PetID and its second pet from PetInfo.itemcode, using 0 when PetInfo is null. Next it
    /// opens the fight window and closes this one, then sets the game animation and turns back on
    /// the controller that Work hid.
    /// </summary>
    void AllFinish(params object[] a) {

        ContinueGame();
        _leftrole.ChangePet(_leftrole.PetID);
        _leftrole.ChangePet2(_leftrole.Data.PetInfo != null ? _leftrole.Data.PetInfo.itemcode : 0);

        _rightrole.ChangePet(_rightrole.PetID);
        _rightrole.ChangePet2(_rightrole.Data.PetInfo != null ? _rightrole.Data.PetInfo.itemcode : 0);
        BELROREN.UIManager.OpenWindow("DanceGame1v1RealTimeFight");
        BELROREN.UIManager.CloseWindow(_configData.winName, true);
        _game.SetAnimation();
        _game.m_Controller.gameObject.SetActive(true);
    }
}

/// <summary>
/// Each public method dispatches MA_LadderAnim with a fixed index: AnimationFinish sends 0,
/// AnimationFinish2 sends 1, and so on up to AnimationFinish7 with 6.
/// </summary>
public class DanceGame1v1FightBeginAnimFinish : LuaBehaviour {
    public void AnimationFinish() {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 0);
    }

    public void AnimationFinish2() {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 1);
    }

    public void AnimationFinish3() {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 2);
    }
    public void AnimationFinish4() {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 3);
    }
    public void AnimationFinish5() {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 4);
    }

    public void AnimationFinish6() {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 5);
    }

    public void AnimationFinish7() {
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Ladder, MsgAction.MA_LadderAnim, 6);
    }
}
