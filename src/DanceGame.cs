/*
 * Runs one dance match scene, either live, as a replay of a recording, or as a notes test, on top
 * of a DanceController that handles notes and judging. Awake fixes the mode flags and HUD layout,
 * Start loads song and role data, and GameStart sets a start time that Update turns into a running
 * music clock; that clock drives the controller, the countdowns and the replayed records. Score,
 * showtime, combo, expression and same-notes callbacks update roles, rank lists and camera. In a
 * live game each of these is also written to the current DanceRecorder, so a replay can feed it
 * back through UpdateActions and UpdateScores. CountDown ends the song, DanceFinish1 asks the room
 * for results, and GetResult plays win or lose poses before ShowResultUI opens the result window;
 * subclasses hook in through the virtual SetRecorder, OnAwake, LoadGameData, OnGameStart,
 * OnUpdateGame and score methods.
 */
using BELROREN;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common;
using UnityEngine;

public class DanceGame : LuaBehaviour
{
    /// <summary>
    /// Inspector references. m_Spirt3, m_Spirt2, m_Spirt1, m_Ready and m_Go are the countdown
    /// sprites that ReadyGo and ReadyGoBubble switch on and off one after another.
    /// </summary>
    public GameObject m_Spirt3;
    public GameObject m_Spirt2;
    public GameObject m_Spirt1;
    public GameObject m_Ready;
    public GameObject m_Go;
    public UIButton m_Back;
    public SongInfoItem m_SongInfo;
    public UIGrid m_RankGridSingle;
    public GameObject m_RankTeam;
    public UIGrid m_RankGridTeamRed;
    public UIGrid m_RankGridTeamBlue;
    public GameObject m_RankItem;
    public GameObject m_TeamRankItemRed;
    public GameObject m_TeamRankItemBlue;
    public UIProgressBar m_TeamScoreBar;
    public GameObject[] m_Scores;
    public UILabel m_Combo;
    public UILabel m_labWatchCount;
    public UIGrid m_RankGridCouple;
    public GameObject m_RankItemCouple;
    public GameObject m_ScoreCouple;
    public UILabel m_ScoreCoupleRed;
    public UILabel m_ScoreCoupleBlue;
    public UIToggle m_HideScene;
    public UIToggle m_FixCamera;
    /// <summary>
    /// The parent of this grid is shown only in live games (Awake, OnRoleEnterRoom) and hidden in
    /// replays.
    /// </summary>
    public UIGrid m_ArrowGrid;
    public TweenPosition[] _tweenPosArr;
    public UIButton _replayBack;
    /// <summary>
    /// OnShowTime restarts this tween, plays its "ScoreBeat" Animation and shows the EffectTarget
    /// on its parent each time a new showtime begins.
    /// </summary>
    public TweenAlpha m_ShowTime;
    public EffectTarget m_AllComboEffect;
    /// <summary>
    /// The note driver. LoadGameData prepares it and hides it, and it is switched on only for
    /// clients that dance (test, replay or a seated player). OnDestroy sets it to null.
    /// </summary>
    public DanceController m_Controller;
    public GameObject m_Expressions;
    /// <summary>
    /// Awake wires entries 0 to 3 to expressions 1 to 4, so this array needs at least four buttons.
    /// </summary>
    public UIButton[] m_btnExpresssions;
    public EffectTarget m_TeamScoreBarEffect;
    /// <summary>
    /// Shows the 30-second wait that finishcountdown runs after the song ends.
    /// </summary>
    public UILabel m_FinishCountDownLable;

    /// <summary>
    /// Created in LoadGameData and kept hidden until OnShowTime calls ShowEffectDelay.
    /// </summary>
    protected EffectTarget m_ShowTimeEffec;

    public DanceSongData m_SongData;
    protected AudioClip m_AudioClip;
    /// <summary>
    /// Rank rows are created on demand in UpdateUI and reused afterwards; the lists only grow.
    /// m_RankList serves both the solo grid and the couple grid, and only one of the two is active
    /// in a match because the team mode is fixed in Awake.
    /// </summary>
    protected List<DanceRankInfo> m_RankList = new List<DanceRankInfo>();
    protected List<DanceRankInfoTeam> m_RankListTeamRed = new List<DanceRankInfoTeam>();
    protected List<DanceRankInfoTeam> m_RankListTeamBlue = new List<DanceRankInfoTeam>();
    /// <summary>
    /// Maps seat index 0 to 3 to a user id, where 0 means an empty seat. It is filled in Start, and
    /// most per-seat loops read m_SlotSn[i] for i below 4.
    /// </summary>
    protected Dictionary<int, int> m_SlotSn = new Dictionary<int, int>();
    /// <summary>
    /// Ids reported as having left the room. OnShowTime pre-fills each new showtime table with
    /// these ids as failed.
    /// </summary>
    protected Dictionary<int, bool> m_RoleOffline = new Dictionary<int, bool>();
    /// <summary>
    /// Latest running score per seated user id. Start seeds it with 0, GetScore overwrites it, and
    /// UpdateUI ranks it.
    /// </summary>
    protected Dictionary<int, int> m_RoleScores = new Dictionary<int, int>();
    /// <summary>
    /// Scene roles by user id. Besides the seated players, this can hold the challenge NPC added in
    /// Start.
    /// </summary>
    public Dictionary<int, Role> m_Roles = new Dictionary<int, Role>();
    /// <summary>
    /// Role data snapshots by user id. Team (mTeamIdx) and gender are read from here, not from the
    /// live Role.
    /// </summary>
    protected Dictionary<int, RoleData> m_RoleDatas = new Dictionary<int, RoleData>();
    protected int m_TotalScore = 0;
    protected bool m_IsReady;
    /// <summary>
    /// Value of realtimeSinceStartup at which Update starts the music; set by GameStart.
    /// </summary>
    protected double m_StartTime;
    protected bool m_IsStart;
    /// <summary>
    /// Song clock in seconds. It is negative during the lead-in and starts at -m_MusicOffset when
    /// the music begins.
    /// </summary>
    protected float m_MusicTime;
    /// <summary>
    /// realtimeSinceStartup of the previous Update; the difference gives each frame's tick.
    /// </summary>
    protected float m_LastTime;
    protected bool m_IsReplay;
    protected int m_ReadyPlayer = 0;
    /// <summary>
    /// User id that stands in the lead position. Start sets it to the room master, and GetScore
    /// moves it to the top scorer.
    /// </summary>
    protected int m_FirstPlayer = 0;
    /// <summary>
    /// Team currently in front. In team mode 1 it decides which pair of
    /// positionsTeam/positionsTeamShowTime each team takes; in couple mode it decides which pair
    /// goes to showtime positions 0 and 1.
    /// </summary>
    protected TEAMIDX m_FirstTeam = TEAMIDX.TEAM_RED;
    /// <summary>
    /// Music time of the last lead change. GetScore waits more than 1 second after it before
    /// swapping positions again.
    /// </summary>
    protected float m_LastChangePosTime = 0;
    /// <summary>
    /// Lead position in the scene: positions[0], or positionsTeam[0] in ladder rooms, read in
    /// Start.
    /// </summary>
    Vector3 mFistPos = new Vector3(0, 0, 0);
    protected Room mRoom = null;
    protected bool m_IsTestGame = false;
    /// <summary>
    /// Audio latency offset from PlayerPrefs "MusicOffset", 0.08 s if unset. It is subtracted from
    /// the music clock.
    /// </summary>
    float m_MusicOffset;
    /// <summary>
    /// Seconds left in the song. Start sets it to song time + 1, and CountDown lowers it once a
    /// second.
    /// </summary>
    protected float m_LeftTime;
    protected GAMEMODE m_GameMode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
    /// <summary>
    /// Judgements collected by OnGetScore. In non-classic modes CountDown sends them to the room
    /// and clears the list every second.
    /// </summary>
    protected List<PANJUNG> m_TepScores = new List<PANJUNG>();
    /// <summary>
    /// Length of one showtime in seconds. It sets the OnShowTimeFinish delay, the effect duration
    /// and the animation lengths.
    /// </summary>
    protected float m_ShowtimeTime = 9.0f;
    /// <summary>
    /// 0 uses the solo rank grid, 1 the red/blue team grids and score bar, 2 the couple grid and
    /// heart effects (per Awake). Checks written as "m_TeamMode &gt; 0 &amp;&amp; m_TeamMode != 4"
    /// treat 4 like solo.
    /// </summary>
    public int m_TeamMode = 0;
    /// <summary>
    /// Team totals. GetScore rebuilds them from m_RoleScores outside showtime, and GetResult
    /// rebuilds them from the final records.
    /// </summary>
    int m_RedScore = 0;
    int m_BlueScore = 0;
    /// <summary>
    /// Set in Start when the room's music id is 30000. It hides the HUD, loops the music and
    /// replaces dancing with an idle animation.
    /// </summary>
    protected bool m_isGuide = false;
    protected bool m_isNewBee = false;

    /// <summary>
    /// The viewer's own user id (the recorded "self" in replays) and that player's gender, both set
    /// in LoadGameData.
    /// </summary>
    protected int m_MyUserSn;
    public Gender m_MyGender;

    /// <summary>
    /// Heart effects that exist only in couple mode (m_TeamMode 2); the code that uses them runs
    /// only in that mode.
    /// </summary>
    protected EffectTarget m_EffectHeartRed;
    protected EffectTarget m_EffectHeartBlue;
    /// <summary>
    /// Added to the midpoint of a couple's two positions, so the heart sits 0.5 up and 0.3 toward
    /// negative z from that point.
    /// </summary>
    protected Vector3 m_EffectHeartOffset = new Vector3(0, 0.5f, -0.3f);


    /// <summary>
    /// Sets the flags that every later step reads (test game, replay, team mode) and the HUD
    /// layout. OnAwake runs only after the team mode is known and before the layout branches.
    /// </summary>
    private void Awake()
    {
        // The marquee and horn overlays are hidden for the match; OnDestroy shows them again.
        if (TrottingHorseLamp.ins)
        {
            TrottingHorseLamp.ins.Hide = true;
        }

        if (SuperHorn.ins)
        {
            SuperHorn.ins.isHide = true;
        }

        // A NotesTest instance means a notes test. Test games skip all room and recorder reads
        // that use the team mode.
        if (NotesTest.Instance)
        {
            m_IsTestGame = true;
        }
        else
        {
            m_IsTestGame = false;
        }
        
        // Both toggles start off, so the hide-scene and fixed-camera handlers begin from a known
        // state.
        m_HideScene.value = false;
        m_FixCamera.value = false;

        SceneManager.Instance.SetCurrentScene(Scene.DanceGame);
        EventDelegate.Add(m_Back.onClick, new EventDelegate.Callback(OnBack));
        EventDelegate.Add(m_HideScene.onChange, new EventDelegate.Callback(OnSwitchHideScene));
        EventDelegate.Add(m_FixCamera.onChange, new EventDelegate.Callback(OnSwitchFixCamera));
        EventDelegate.Add(_replayBack.onClick, new EventDelegate.Callback(OnBack));
        m_ReadyPlayer = 0;

        // No current recorder means a live game on Room.CurrentRoom, and the SetRecorder hook
        // runs. A recorder that already exists means a replay, whose room comes from
        // GameRecordManager. Later live-game code reads CurRecorder as a DanceRecorder.
        if (GameRecordManager.Instance.CurRecorder == null)
        {
            mRoom = Room.CurrentRoom;
            SetRecorder();

        }
        else
        {
            mRoom = GameRecordManager.Instance.Room;
            m_IsReplay = true;
        }

        // This UI split uses GameRecordManager.IsReplay rather than m_IsReplay, the same test
        // OnRoleEnterRoom repeats on every enter event.
        if (!GameRecordManager.Instance.IsReplay)
        {

            // The leave button is shown to testers and to viewers who are not seated (not in the
            // sofa). Seated players see it only after OnRoleEnterRoom re-evaluates it.
            m_Back.gameObject.SetActive(m_IsTestGame || !mRoom.PlayerInSofa(RoleManager.Instance.SelfData.ID));
            m_ArrowGrid.transform.parent.gameObject.SetActive(true);
            m_ArrowGrid.Reposition();

            _replayBack.transform.parent.gameObject.SetActive(false);

        }
        else
        {
            m_labWatchCount.gameObject.SetActive(false);
            m_ArrowGrid.transform.parent.gameObject.SetActive(false);

            // The replay exit stays hidden while a guide movie is playing or while a forced guide
            // runs, so those flows cannot be left halfway.
            if ((DanceMovieMgr.Instance.IsGuide && DanceMovieMgr.Instance.IsPlaying) || GuideManager.Instance.IsForceGuiding)
            {
                _replayBack.transform.parent.gameObject.SetActive(false);
            }
            else
            {
                _replayBack.transform.parent.gameObject.SetActive(true);
            }

        }

        // The handlers stay registered until OnDestroy removes them, so room and reset messages
        // reach this object for as long as it lives.
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Room, MsgAction.MA_EnterRoom, OnRoleEnterRoom);
        Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);

        m_MusicOffset = PlayerPrefs.GetFloat("MusicOffset", 0.08f);
        // The team mode comes from the recorded room info in replays and from the live room
        // otherwise. Test games keep the inspector value.
        if (!m_IsTestGame)
        {
            if (m_IsReplay)
            {
                m_TeamMode = GameRecordManager.Instance.CurRecorder.roomInfo.roominfo.teammode;
            }
            else
            {
                m_TeamMode = Room.CurrentRoom.RoomInfo.teammode;
            }
        }
        OnAwake();
        // A live spectator in solo mode gets the song info tip window, and the song info item is
        // passed to it.
        if (!m_IsTestGame && !m_IsReplay && !Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.SelfData.ID) && m_TeamMode == 0)
        {
            UIManager.OpenWindow("DanceGameInfoTip", m_SongInfo);
        }

        // Exactly one rank layout is shown. Mode 2 shows the couple grid and score, mode 1 the
        // team grids with the bar centred at 0.5 and the watch count hidden, and anything else the
        // solo grid.
        if (m_TeamMode == 2)
        {
            m_RankGridSingle.gameObject.SetActive(false);
            m_RankGridCouple.gameObject.SetActive(true);
            m_ScoreCouple.SetActive(true);
            m_RankTeam.SetActive(false);
        }
        else if (m_TeamMode == 1)
        {
            m_RankGridSingle.gameObject.SetActive(false);
            m_RankGridCouple.gameObject.SetActive(false);
            m_ScoreCouple.SetActive(false);
            m_RankTeam.SetActive(true);
            m_labWatchCount.gameObject.SetActive(false);
            m_TeamScoreBar.value = 0.5f;
        }
        else
        {
            m_RankGridSingle.gameObject.SetActive(true);
            m_RankGridCouple.gameObject.SetActive(false);
            m_ScoreCouple.SetActive(false);
            m_RankTeam.SetActive(false);
        }

        EventDelegate.Add(m_btnExpresssions[0].onClick, new EventDelegate.Callback(OnBtnExpressions1));
        EventDelegate.Add(m_btnExpresssions[1].onClick, new EventDelegate.Callback(OnBtnExpressions2));
        EventDelegate.Add(m_btnExpresssions[2].onClick, new EventDelegate.Callback(OnBtnExpressions3));
        EventDelegate.Add(m_btnExpresssions[3].onClick, new EventDelegate.Callback(OnBtnExpressions4));
    }



    /// <summary>
    /// Hook for subclasses, called from Awake only in live games (when no recorder exists yet). It
    /// is empty here.
    /// </summary>
    public virtual void SetRecorder()
    {

    }

    /// <summary>
    /// Hook for subclasses, called from Awake once the team mode is set and before the HUD layout
    /// is chosen.
    /// </summary>
    public virtual void OnAwake()
    {
    }

    /// <summary>
    /// Undoes Awake: shows the overlays, closes the windows this scene can open, stops the song and
    /// unregisters the three message handlers.
    /// </summary>
    private void OnDestroy()
    {
        if (TrottingHorseLamp.ins)
        {
            TrottingHorseLamp.ins.Hide = false;
        }

        if (SuperHorn.ins)
        {
            SuperHorn.ins.isHide = false;
        }

        ThreeDUI.Instance.Remove3DUI(UINames.DanceNotesPanel);
        UIManager.CloseWindow("WatchVideoReviewWindow", true);
        UIManager.CloseWindow("DanceMovieWindow", true);
        UIManager.CloseWindow("DanceGuideWindow", true);
        UIManager.CloseWindow("DanceGameInfoTip", true);
        if (UIManager.GetWindow("DanceGame1v1RealTimeFight") != null)
        {
          UIManager.CloseWindow("DanceGame1v1RealTimeFight", true);
        }
        
        SoundController.Instance.StopSong();
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_LeaveRoom, OnRoleLeaveRoom);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_RESET, MsgAction.MA_RESET, AppReset);
        Singleton<ClientMsgDispatcher>.Instance.Unregister(MsgHandle.MH_Room, MsgAction.MA_EnterRoom, OnRoleEnterRoom);

        // Cancels a pending ShowResultUI so the result window cannot open after this object is
        // gone.
        CancelInvoke("ShowResultUI");
        m_Controller = null;
    }

    /// <summary>
    /// Coroutine that loads the song and roles, fills the per-seat tables, then prepares animations
    /// and starts or requests the game. All the data LoadGameData and UpdateUI read is built here
    /// first.
    /// </summary>
    IEnumerator Start()
    {
        // mRoom is read here before the null check below, so a non-test game needs a room at this
        // point.
        if (!m_IsTestGame && mRoom.RoomInfo.musicid == 30000)
            m_isGuide = true;

        // Registers this game on the room.
        if (mRoom != null)
            mRoom.Game = this;

        // Yields 0.1 s before reading song and room data.
        yield return new UnityEngine.WaitForSeconds(0.1f);

        if (m_IsTestGame)
        {
            // Test games load the song offline by the id chosen in NotesTest.
            m_SongData = MusicManager.Instance.GetDanceSongDataOffline((uint)NotesTest.Instance.musicid);
        }
        else
        {
            if (m_IsReplay)
            {
                DanceRecorder recorder = GameRecordManager.Instance.CurRecorder as DanceRecorder;

                // Replays with a record version below 3, and guide replays, reload the song by
                // music id. Newer replays rebuild the song from the data stored in the recording.
                if (recorder.recordVer < 3 || m_isGuide)
                    m_SongData = MusicManager.Instance.GetDanceSongData((uint)mRoom.RoomInfo.musicid);
                else
                    m_SongData = new DanceSongData(recorder.GetDanceSongData());
            }
            else
            {
                // Live games store the song info into the recorder, which is what lets a version 3
                // or later replay rebuild the song without the music table.
                m_SongData = MusicManager.Instance.GetDanceSongData((uint)mRoom.RoomInfo.musicid);
                DanceRecorder recorder = GameRecordManager.Instance.CurRecorder as DanceRecorder;
                recorder.SetDanceSongData(MusicManager.Instance.GetDanceSongInfo(mRoom.RoomInfo.musicid));
            }
            // Ladder rooms use team slot 0 as the lead position; other rooms use the first plain
            // slot.
            if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
            {
                mFistPos = SceneManager.Instance.CurrentController.positionsTeam[0].position;
            }
            else
            {
                mFistPos = SceneManager.Instance.CurrentController.positions[0].position;
            }

                
            if (!m_IsReplay)
            {
                // Whole seconds since 1 January 1970, counted from local time (DateTime.Now):
                // Ticks are 100 ns, so dividing by 10,000,000 gives seconds.
                GameRecordManager.Instance.CurRecorder.roomInfo.date = (int)((System.DateTime.Now - new System.DateTime(1970,1,1)).Ticks / 10000000);
                GameRecordManager.Instance.CurRecorder.roomInfo.self = RoleManager.Instance.UID;
                GameRecordManager.Instance.CurRecorder.roomInfo.roominfo = mRoom.RoomInfo;

                // Each player's slot info goes through a protobuf serialize/deserialize round
                // trip, so the recording holds its own PacketSlotUserInfo objects rather than the
                // room's live ones.
                for (int i = 0; i < mRoom.Players.Count; i++)
                {
                    MemoryStream ms = new MemoryStream();
                    ProtoBuf.Serializer.Serialize<PacketSlotUserInfo>(ms, mRoom.Players[i]);
                    ms.Position = 0;
                    MemoryStream ms1 = new MemoryStream();
                    ms.WriteTo(ms1);
                    ms1.Position = 0;
                    PacketSlotUserInfo record = ProtoBuf.Serializer.Deserialize<PacketSlotUserInfo>(ms1);
                    GameRecordManager.Instance.CurRecorder.roomInfo.players.Add(record);
                }
            }

            // Fills the four seats. An empty seat stores 0 and gets no score, role or data entry,
            // which is why later loops test m_SlotSn[i] != 0 before indexing the dictionaries.
            for (int i = 0; i < 4; i++)
            {
                int slotID = mRoom.SlotID(i);
                m_SlotSn[i] = slotID;
                if (slotID != 0)
                {
                    m_RoleScores[slotID] = 0;
                    m_Roles[slotID] = mRoom.GetRole(slotID);
                    // Part site 10 is set to 0 before the VIP band item is applied.
                    m_Roles[slotID].ChangePart(10, 0);
                    // A failed VIP lookup is logged with the level and skipped; the role keeps its
                    // parts and still gets its RoleData below.
                    try
                    {
                        VipLevelInfo vipInfo = Singleton<DataManager>.Instance._vipInfoDatas.GetUnit(m_Roles[slotID].Data.VIPLevel);
                        if (vipInfo.vipband > 0)
                        {
                            Item item = ItemDataManager.Instance.GetItem(vipInfo.vipband);
                            m_Roles[slotID].ChangePart(item.Site, item.ID);
                        }
                    }
                    catch (Exception ex)
                    {
                        Debugger.LogError("vip lv:" + m_Roles[slotID].Data.VIPLevel);
                        Debugger.LogError(ex);
                    }


                    // The snapshot is taken after the part changes, so it reflects the outfit
                    // shown in the match.
                    m_RoleDatas[slotID] = RoleData.Create(m_Roles[slotID].Data);
                }
            }

            // The challenge NPC goes into m_Roles and m_RoleDatas under its own id, but not into
            // m_SlotSn or m_RoleScores. Seat loops therefore never touch it, and DanceFinish stops
            // its dance separately.
            if (ChallengeDaceMgr.Ins.IsChallenge)
            {
                int slotID = ChallengeDaceMgr.Ins.NpcRoleData.ID;

                m_Roles[slotID] = mRoom.GetRole(slotID);
                m_Roles[slotID].ChangePart(10, 0);
                m_RoleDatas[slotID] = RoleData.Create(m_Roles[slotID].Data);
            }

            // The room master starts in the lead position. The avatars are swapped via MA_LingWu
            // only when more than one role is present and the room is not a ladder room.
            m_FirstPlayer = mRoom.RoomInfo.mastersn;
            if (m_Roles.Count > 1 && mRoom.RoomInfo.roomkind != ROOMKIND.ROOMKIND_LADDER)
            {
                //只有一人时，头像不用调换
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Dance, MsgAction.MA_LingWu, m_FirstPlayer);
            }
        }
        // LoadGameData runs after m_RoleDatas and m_SongData are filled, because it reads both.
        LoadGameData();
        m_SongInfo.SetInfo(m_SongData);
        // One extra second on top of the song length. For a 120 s song, m_LeftTime starts at 121,
        // and CountDown reaches 0 on its 121st call, about 122 s after the music starts.
        m_LeftTime = m_SongData.Time + 1;

        UpdateUI();
        // Called with null to refresh the watch count and the back and replay buttons once the
        // data is ready.
        OnRoleEnterRoom(null);

        // The clip path is "music/" + song id + ".mp3". The clip is put on the music source at
        // time 0 but is not played until StartMusic.
        m_AudioClip = Common.ResourceManager.Load<AudioClip>("music/" + m_SongData.ID + ".mp3");
        SoundController.Instance.PauseBackground();
        SoundController.Instance.MusicAudioOrigin.clip = m_AudioClip;
        SoundController.Instance.MusicAudioOrigin.time = 0;

        // Yields a single frame when the clip reports it is not loaded yet.
        if (m_AudioClip.loadState != AudioDataLoadState.Loaded)
        {
            yield return null;
        }

        // Ladder rooms skip SetAnimation and the start here. Inside this class their GameStart
        // runs only through OnAllPlayerReady.
        if(mRoom.RoomInfo.roomkind!= ROOMKIND.ROOMKIND_LADDER)
        {
            SetAnimation();
            // Replays and tests start at once. Live rooms send a sync request and start when
            // OnAllPlayerReady is called.
            if (m_IsReplay || m_IsTestGame)
            {
                GameStart();
            }
            else
            {
                GetReady();
            }
        }

        
    }

    /// <summary>
    /// Sets the viewer identity, creates the effects, and prepares the controller with the game
    /// mode, song, difficulty and speed. The controller is left inactive until the music starts.
    /// </summary>
    public virtual void LoadGameData()
    {
        if (m_IsReplay)
        {
            m_MyUserSn = GameRecordManager.Instance.CurRecorder.roomInfo.self;
        }
        else
        {
            m_MyUserSn = RoleManager.Instance.UID;
        }

        // Only a seated viewer has role data, so a spectator's m_MyGender keeps its default.
        if (m_RoleDatas.ContainsKey(m_MyUserSn) && m_RoleDatas[m_MyUserSn] != null)
        {
            m_MyGender = m_RoleDatas[m_MyUserSn].Gender;
        }

        GameObject showTimeObj = new GameObject();
        m_ShowTimeEffec = showTimeObj.AddComponent<EffectTarget>();
        m_ShowTimeEffec.m_AwakeShow = false;
        m_ShowTimeEffec.setEffectId(122);

        // The team bar effect is shown in team and couple modes only; UpdateTeamScoreBar moves it
        // along the bar.
        if (m_TeamMode > 0 && m_TeamMode != 4)
        {
            m_TeamScoreBarEffect.ShowEffect(0.0f);
        }

        // Couple mode needs the red and blue heart effects. PlayCoupleOpen, OnShowTime,
        // OnShowTimeFinish, GetSameNotesTrigger and GetResult all use them in that mode.
        if (m_TeamMode == 2)
        {
            GameObject heartRedObj = new GameObject();
            m_EffectHeartRed = heartRedObj.AddComponent<EffectTarget>();
            m_EffectHeartRed.m_AwakeShow = false;
            m_EffectHeartRed.setEffectId(148);

            GameObject heartBlueObj = new GameObject();
            m_EffectHeartBlue = heartBlueObj.AddComponent<EffectTarget>();
            m_EffectHeartBlue.m_AwakeShow = false;
            m_EffectHeartBlue.setEffectId(148);
        }

        // The guide flags are copied to the controller before PrepareDatas.
        m_Controller.m_isGuide = m_isGuide;
        m_Controller.m_isNewBee = m_isNewBee;

        // The guide song hides the song info and every rank and score panel.
        if (m_isGuide)
        {
            m_SongInfo.gameObject.SetActive(false);
            m_RankGridSingle.gameObject.SetActive(false);
            m_RankGridCouple.gameObject.SetActive(false);
            m_ScoreCouple.SetActive(false);
            m_RankTeam.SetActive(false);
            m_labWatchCount.gameObject.SetActive(false);
        }

        // Speed only changes in VOS mode, taken from NotesTest or the room settings; every other
        // mode prepares at 1.0.
        float speed = 1.0f;
        if (m_IsTestGame)
        {
            if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_VOS)
            {
                speed = NotesTest.Instance.speed;
            }
            m_Controller.PrepareDatas(m_GameMode, m_SongData, (BpmCoefficient)NotesTest.Instance.diff, this, speed);
        }
        else
        {
            // The controller is switched into replay playback except for guide or newbee runs,
            // which play as normal games even from a recording.
            if (m_IsReplay && !m_isGuide && !m_isNewBee)
            {
                m_Controller.SetReplay();
            }
            if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_VOS)
            {
                speed = mRoom.RoomInfo.speed;
            }
            m_Controller.PrepareDatas(m_GameMode, m_SongData, (BpmCoefficient)mRoom.RoomInfo.diff, this, speed);
        }

        // Hidden here; Update (or ReadyGo/ReadyGoBubble for some modes) switches it on for dancing
        // clients when the game starts.
        m_Controller.gameObject.SetActive(false);
    }

    /// <summary>
    /// Gives every loaded role its gender and the motion set for this song, skipping null entries.
    /// </summary>
    public void SetAnimation()
    {
        foreach (Role role in m_Roles.Values)
        {
            if (role == null)
            {
                continue;
            }
            role.DanceAnimator.SetGender(role.Data.Gender);
            role.DanceAnimator.SetMotions(m_SongData.ID);
        }

        

        
    }



    /// <summary>
    /// Called once per player report of a showtime. The first report that raises the showtime index
    /// starts the showtime for everyone in the table, and later reports for the same index only
    /// change that player's or team's animation. For example, in solo mode A reports index 1 as ok:
    /// playershowtime[1] becomes {A: true}, 1 &gt; 0 starts showtime and A dances. If B reports
    /// index 1 as failed 2 s later, the index == showtimenum branch plays B's fail animation offset
    /// by 2 s.
    /// </summary>
    public void OnShowTime(int playerId, int index, bool isok, bool isfinal)
    {
        // The final showtime is stored under index 999, so it is always above any earlier index
        // and starts a showtime of its own.
        isLastShowTime = isfinal;
        if(isfinal)
        {
            index = 999;
        }
        // In live games the report is recorded as action type 2 (ok) or 3 (failed) with the index
        // as value; UpdateActions turns these back into OnShowTime calls in a replay.
        if (!m_IsReplay)
        {
			DanceRecorder danceRecord = GameRecordManager.Instance.CurRecorder as DanceRecorder;
            BELROREN.DanceIntIntIntRecord record = new BELROREN.DanceIntIntIntRecord();
            record.id = playerId;
            if (isok)
            {
                record.type = 2;
            }
            else
            {
                record.type = 3;
            }
            record.value = index;
            danceRecord.AddPlayerAction(m_MusicTime, record);
        }

        // The first report of an index creates its table and pre-fills it with every offline id as
        // failed, so players who left count against their team.
        if (!playershowtime.ContainsKey(index))
        {
            playershowtime.Add(index, new Dictionary<int, bool>());

            foreach (int id in m_RoleOffline.Keys)
            {
                if (m_RoleOffline[id])
                {
                    playershowtime[index].Add(id, false);
                }
            }
        }

        // Only a player's first report for an index is kept; later reports of the same index for
        // that player do not change the stored result.
        if (!playershowtime[index].ContainsKey(playerId))
        {
            playershowtime[index].Add(playerId, isok);
        }

        // Testers, replays and spectators see every player's showtime start. A seated player's
        // client starts it only from that player's own report.
        bool show = false;
        if (m_IsTestGame || m_IsReplay || !Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID))
        {
            show = true;
        }
        if (show || RoleManager.Instance.UID == playerId)
        {
            // Only an index above the last one starts a new showtime. The same index falls through
            // to the late-report branch below, and a lower index is ignored.
            if (index > showtimenum)
            {
                inShowTime = true;
                showtimenum = index;
                lastShowTime = m_MusicTime;
                // Marks the showtime, stores its start time for the late-report offset, and plays
                // the start sound and the beat animation.
                SoundController.Instance.PlaySoundEffect(2028);

                m_ShowTime.gameObject.SetActive(true);
                m_ShowTime.ResetToBeginning();
                m_ShowTime.PlayForward();
                Animation ani = m_ShowTime.GetComponent<Animation>();
                ani.Play("ScoreBeat");

                m_ShowTime.transform.parent.GetComponent<EffectTarget>().ShowEffect(0.8f);

                // Places the showtime effect at the team point in team and couple modes, at ladder
                // team showtime slot 0 in ladder rooms, or at the solo point otherwise. Test games
                // have no room scene and skip this.
                if (m_TeamMode > 0 && m_TeamMode != 4)
                {
                    if (!m_IsTestGame)
                    {
                        if (m_ShowTimeEffec)
                        {
                            m_ShowTimeEffec.transform.localPosition = mRoom.Scene.showTimePositionTeam.position;
                        }
                    }
                }
                else if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
                {
                    if (!m_IsTestGame)
                    {
                        if (m_ShowTimeEffec)
                        {
                            m_ShowTimeEffec.transform.localPosition = mRoom.Scene.positionsTeamShowTime[0].position;
                        }
                    }
                }
                else
                {
                    if (!m_IsTestGame)
                    {
                        if (m_ShowTimeEffec)
                        {
                            m_ShowTimeEffec.transform.localPosition = mRoom.Scene.showTimePosition.position;
                        }
                    }
                }
                // The effect appears after 0.5 s and lasts m_ShowtimeTime - 0.5, i.e. 8.5 s of the
                // 9 s showtime.
                m_ShowTimeEffec.ShowEffectDelay(0.5f, m_ShowtimeTime - 0.5f);

                // The scene is hidden and the showtime sky shown; OnShowTimeFinish restores the
                // scene according to the hide toggle.
                if (SceneManager.Instance.CurrentController != null)
                {
                    SceneManager.Instance.CurrentController.SetSceneVisible(false);
                    SceneManager.Instance.CurrentController.ShowSkyShowtime(true);
                }

                // With t the integer value of m_FirstTeam, red takes positionsTeamShowTime[(t-1)*2
                // + n] and blue takes [(2-t)*2 + n], n counting members in seat order. If t is 1,
                // red gets 0 and 1 and blue gets 2 and 3; if t is 2, the pairs swap.
                if (m_TeamMode == 1)
                {
                    int iRed = 0;
                    int iBlue = 0;
                    for (int i = 0; i < 4; i++)
                    {
                        if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_Roles[m_SlotSn[i]])
                        {
                            iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[((int)m_FirstTeam - 1) * 2 + iRed].position, iTween.EasingType.easeOutQuad);
                            iRed++;
                        }
                        else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_Roles[m_SlotSn[i]])
                        {
                            iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[(2 - (int)m_FirstTeam) * 2 + iBlue].position, iTween.EasingType.easeOutQuad);
                            iBlue++;
                        }
                    }
                }
                else if (m_TeamMode == 2)
                {
                    // The leading couple goes to positions 0 (boy) and 1 (girl), and any other
                    // couple to 2 and 3. The branches run in order, so the leading-team test is
                    // checked first.
                    for (int i = 0; i < 4; i++)
                    {
                        if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == m_FirstTeam && m_Roles[m_SlotSn[i]] && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                        {
                            iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[0].position, iTween.EasingType.easeOutQuad);
                        }
                        else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == m_FirstTeam && m_Roles[m_SlotSn[i]] && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                        {
                            iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[1].position, iTween.EasingType.easeOutQuad);
                        }
                        else if (m_SlotSn[i] != 0 && m_Roles[m_SlotSn[i]] && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                        {
                            iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[2].position, iTween.EasingType.easeOutQuad);
                        }
                        else if (m_SlotSn[i] != 0 && m_Roles[m_SlotSn[i]] && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                        {
                            iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[3].position, iTween.EasingType.easeOutQuad);
                        }
                    }
                    // Each heart moves to the midpoint of its pair plus m_EffectHeartOffset. The
                    // red heart always uses positions 0 and 1, whatever m_FirstTeam is.
                    iTween.moveTo(m_EffectHeartRed.gameObject, 0.5f, 0, Vector3.Lerp(mRoom.Scene.positionsTeamShowTime[0].position, mRoom.Scene.positionsTeamShowTime[1].position, 0.5f) + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                    iTween.moveTo(m_EffectHeartBlue.gameObject, 0.5f, 0, Vector3.Lerp(mRoom.Scene.positionsTeamShowTime[2].position, mRoom.Scene.positionsTeamShowTime[3].position, 0.5f) + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                }
                else if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)//1v1
                {
                    // The two ladder players come from LadderMgr entries 0 and 1. Their scores
                    // default to 0 and their GameObjects to null when they are not in the tables.
                    int firstID = Room.CurrentRoom.RoomInfo.mastersn;
                    GameObject first = null;
                    GameObject second = null;
                    int firstscore = 0;
                    int secondscore = 0;
					if (m_RoleScores.ContainsKey(Singleton<BELROREN.LadderMgr>.Instance.GetData(0).baseinfo.usersn))
					{
						firstscore = m_RoleScores[Singleton<BELROREN.LadderMgr>.Instance.GetData(0).baseinfo.usersn];
					}
					if (m_RoleScores.ContainsKey(Singleton<BELROREN.LadderMgr>.Instance.GetData(1).baseinfo.usersn))
					{
						secondscore = m_RoleScores[Singleton<BELROREN.LadderMgr>.Instance.GetData(1).baseinfo.usersn];
					}

					if (m_Roles.ContainsKey(Singleton<BELROREN.LadderMgr>.Instance.GetData(0).baseinfo.usersn))
					{
						first = m_Roles[Singleton<BELROREN.LadderMgr>.Instance.GetData(0).baseinfo.usersn].gameObject;
					}
					if (m_Roles.ContainsKey(Singleton<BELROREN.LadderMgr>.Instance.GetData(1).baseinfo.usersn))
					{
						second = m_Roles[Singleton<BELROREN.LadderMgr>.Instance.GetData(1).baseinfo.usersn].gameObject;
					}
                    if(first && second)
                    {
                        // With both scores 0 neither player moves. Otherwise the higher scorer
                        // goes to showtime slot 0, and a tie goes to entry 0 if it is the room
                        // master. If only one player's object was found, that player moves there
                        // anyway.
                        if((firstscore + secondscore) == 0)
                        {
                            //平分
                        }
                        else if(firstscore > secondscore || (firstscore == secondscore && firstID == Singleton<BELROREN.LadderMgr>.Instance.GetData(0).baseinfo.usersn))
                        {
                            iTween.moveTo(first, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[0].position, iTween.EasingType.easeOutQuad);
                        }
                        else
                        {
                            iTween.moveTo(second, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[0].position, iTween.EasingType.easeOutQuad);
                        }
                    }
                    else
                    {
                        if(first)
						{
                            iTween.moveTo(first, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[0].position, iTween.EasingType.easeOutQuad);
						}
						if (second)
						{
							iTween.moveTo(second, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[0].position, iTween.EasingType.easeOutQuad);
						}
					}
					// Both ladder players turn to face the same direction as showtime slot 0.
					if (first)
					{
						iTween.rotateTo(first, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[0].eulerAngles, iTween.EasingType.easeOutQuad);
					}
					if (second)
					{
						iTween.rotateTo(second, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[0].eulerAngles, iTween.EasingType.easeOutQuad);
					}
                }

                // The expression bar opens during showtime only for seated players in a live game.
                if (!m_IsTestGame && !m_IsReplay && Room.CurrentRoom != null && Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID))
                    m_Expressions.SetActive(true);

                // Any pending finish is cancelled first, so a new showtime (such as the final one)
                // always gets its full m_ShowtimeTime before OnShowTimeFinish runs.
                CancelInvoke("OnShowTimeFinish");
                Invoke("OnShowTimeFinish", m_ShowtimeTime);


                // In team and couple modes a team succeeds only if every member in the table
                // passed: both teams start true, and any false entry sets its team to false.
                if (m_TeamMode > 0 && m_TeamMode != 4)
                {
                    if (!teamshowtime.ContainsKey(index))
                    {
                        teamshowtime.Add(index, new Dictionary<TEAMIDX, bool>());
                        teamshowtime[index].Add(TEAMIDX.TEAM_RED,true);
                        teamshowtime[index].Add(TEAMIDX.TEAM_BLUE,true);
                    }
                    foreach (int id in playershowtime[index].Keys)
                    {
                        if (!m_RoleDatas.ContainsKey(id))
                        {
                            Debugger.Log("!m_RoleDatas.ContainsKey(id): " + id);
                        }
                        TEAMIDX team = m_RoleDatas[id].mTeamIdx;
                        if (!playershowtime[index][id])
                        {
                            teamshowtime[index][team] = false;
                        }
                    }

                    // Animation pass over the seats. Team mode 1 hands each member its position
                    // within its team (0 or 1), and couple mode plays the couple dance at step
                    // m_CurrentCoupleStep - 1.
                    int iRed = 0;
                    int iBlue = 0;
                    for (int i = 0; i < 4; i++)
                    {
                        // Skips empty slots (0) and slots whose team has no entry, so the
                        // branches below only see filled slots.
                        if (m_SlotSn[i] == 0 || !teamshowtime[index].ContainsKey(m_RoleDatas[m_SlotSn[i]].mTeamIdx))
                        {
                            continue;
                        }
                        if (m_TeamMode == 2)
                        {

                            if (teamshowtime[index][m_RoleDatas[m_SlotSn[i]].mTeamIdx])
                            {
                                m_Roles[m_SlotSn[i]].DanceAnimator.PlayShowtimeCouple(m_Controller.getCoupleDance(m_CurrentCoupleStep-1), isfinal, m_ShowtimeTime, 0);
                            }
                            else
                            {
                                m_Roles[m_SlotSn[i]].DanceAnimator.PlayFailShowTime(isfinal, m_ShowtimeTime, 0);
                            }

                        }
                        else if (m_TeamMode == 1)
                        {

                            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED)
                            {
                                if (teamshowtime[index][TEAMIDX.TEAM_RED])
                                {
                                    m_Roles[m_SlotSn[i]].DanceAnimator.PlayShowtimeTeam(iRed, isfinal, m_ShowtimeTime, 0);
                                }
                                else
                                {
                                    m_Roles[m_SlotSn[i]].DanceAnimator.PlayFailShowTime(isfinal, m_ShowtimeTime, 0);
                                }
                                iRed++;
                            }
                            else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE)
                            {
                                if (teamshowtime[index][TEAMIDX.TEAM_BLUE])
                                {
                                    m_Roles[m_SlotSn[i]].DanceAnimator.PlayShowtimeTeam(iBlue, isfinal, m_ShowtimeTime, 0);
                                }
                                else
                                {
                                    m_Roles[m_SlotSn[i]].DanceAnimator.PlayFailShowTime(isfinal, m_ShowtimeTime, 0);
                                }
                                iBlue++;
                            }
                        }
                    }
                }
                else
                {

                    foreach (int id in playershowtime[index].Keys)
                    {
                        if (m_Roles.ContainsKey(id) && m_Roles[id] != null)
                        {
                            if (playershowtime[index][id])
                            {
                                m_Roles[id].DanceAnimator.PlayShowTime(isfinal, m_ShowtimeTime, 0);
                            }
                            else
                            {
                                m_Roles[id].DanceAnimator.PlayFailShowTime(isfinal, m_ShowtimeTime, 0);
                            }
                        }

                    }
                }
                // Returning here keeps the starting report from also running the late-report
                // branch below.
                return;
            }

        }

        // A later report for the current showtime. Its animation is offset by the time since the
        // showtime started, so it stays in step with the others.
        if (index == showtimenum)
        {
            if (m_TeamMode > 0 && m_TeamMode != 4)
            {
                TEAMIDX team = m_RoleDatas[playerId].mTeamIdx;
                // In team modes a passing report changes nothing, and neither does a report for a
                // team that has already failed. Only the first failure of a team still marked ok
                // switches all its members to the fail animation.
                if ((teamshowtime[index].ContainsKey(team) && !teamshowtime[index][team]) || isok)
                {
                    return;
                }
				if (!teamshowtime[index].ContainsKey(team))
				{
					teamshowtime[index].Add(team, isok);
				}
				teamshowtime[index][team] = isok;
                for (int i = 0; i < 4; i++)
                {
                    if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == team)
                    {
                        m_Roles[m_SlotSn[i]].DanceAnimator.PlayFailShowTime(isfinal, m_ShowtimeTime, m_MusicTime - lastShowTime);
                    }
                }
            }
            else
            {
                // In solo modes the single role plays success or failure. A role without a loaded
                // object is skipped.
                Role role = m_Roles[playerId];
                if (role == null)
                {
                    return;
                }
                if (isok)
                {
                    role.DanceAnimator.PlayShowTime(isfinal, m_ShowtimeTime, m_MusicTime - lastShowTime);
                }
                else
                {
                    role.DanceAnimator.PlayFailShowTime(isfinal, m_ShowtimeTime, m_MusicTime - lastShowTime);
                }
            }
        }
    }

    /// <summary>
    /// Showtime state. inShowTime blocks rank swaps and the hide-scene toggle, isLastShowTime keeps
    /// the final showtime's positions, lastShowTime is its start on the music clock, and
    /// showtimenum is the highest index started so far.
    /// </summary>
    protected bool inShowTime;
    bool isLastShowTime;

    float lastShowTime;
    int showtimenum = 0;
    /// <summary>
    /// Per showtime index, whether each reporting player passed (playershowtime) and whether each
    /// team still passes (teamshowtime).
    /// </summary>
    Dictionary<int, Dictionary<int, bool>> playershowtime = new Dictionary<int, Dictionary<int, bool>>();
    Dictionary<int, Dictionary<TEAMIDX, bool>> teamshowtime = new Dictionary<int, Dictionary<TEAMIDX, bool>>();
    protected Dictionary<int, List<bool>> playerJudgedOk = new Dictionary<int, List<bool>>();
    protected Dictionary<int, Dictionary<TEAMIDX, bool>> teamJudgedOk = new Dictionary<int, Dictionary<TEAMIDX, bool>>();
    /// <summary>
    /// m_CurrentCoupleStep - 1 chooses the couple dance OnShowTime passes to getCoupleDance.
    /// </summary>
    protected int m_CurrentCouplePart = 1;
    protected int m_CurrentCoupleStep = 0;
    /// <summary>
    /// Lead-in length for the team and couple openings, 6.5 s, set in GameStart; ReadyGo and
    /// ReadyGoBubble wait this long first. It stays 0 in other modes.
    /// </summary>
    float opentime;

    /// <summary>
    /// Ends a showtime 9 s after it started. It closes the expression bar, restores the scene to
    /// match the hide toggle, and moves dancers back to their play positions, except after the
    /// final showtime, where GetResult places them.
    /// </summary>
    protected void OnShowTimeFinish()
    {

        inShowTime = false;
        m_Expressions.SetActive(false);
        if (SceneManager.Instance.CurrentController != null)
        {
            SceneManager.Instance.CurrentController.SetSceneVisible(!m_HideScene.value);
            SceneManager.Instance.CurrentController.ShowSkyShowtime(false);
        }
        if (m_TeamMode == 1 && !isLastShowTime)
        {
            int iRed = 0;
            int iBlue = 0;
            for (int i = 0; i < 4; i++)
            {
                if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED)
                {
                    // Same pair formula as OnShowTime, but on positionsTeam, so the leading team
                    // returns to play positions 0 and 1.
                    iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeam[((int)m_FirstTeam - 1) * 2 + iRed].position, iTween.EasingType.easeOutQuad);
                    iRed++;
                }
                if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE)
                {
                    iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeam[(2 - (int)m_FirstTeam) * 2 + iBlue].position, iTween.EasingType.easeOutQuad);
                    iBlue++;
                }
            }
        }
        else if (m_TeamMode == 2 && !isLastShowTime)
        {
            // Each couple returns to its positionsCouple slot, boy then girl, and turns to that
            // slot's local rotation. The hearts go back to the pair midpoints.
            for (int i = 0; i < 4; i++)
            {
                if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                {
                    iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[0].position, iTween.EasingType.easeOutQuad);
                    iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[0].localEulerAngles);
                }
                else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                {
                    iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[1].position, iTween.EasingType.easeOutQuad);
                    iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[1].localEulerAngles);

                }
                else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                {
                    iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[2].position, iTween.EasingType.easeOutQuad);
                    iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[2].localEulerAngles);

                }
                else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                {
                    iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[3].position, iTween.EasingType.easeOutQuad);
                    iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[3].localEulerAngles);
                }
            }
            iTween.moveTo(m_EffectHeartRed.gameObject, 0.5f, 0, Vector3.Lerp(mRoom.Scene.positionsCouple[0].position, mRoom.Scene.positionsCouple[1].position, 0.5f) + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
            iTween.moveTo(m_EffectHeartBlue.gameObject, 0.5f, 0, Vector3.Lerp(mRoom.Scene.positionsCouple[2].position, mRoom.Scene.positionsCouple[3].position, 0.5f) + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
        }
        else if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
        {
            // Ladder players return to team slots 0 and 1, position and rotation, whoever led the
            // showtime.
            GameObject first = null;
            GameObject second = null;
            if (m_Roles.ContainsKey(Singleton<BELROREN.LadderMgr>.Instance.GetData(0).baseinfo.usersn))
            {
                first = m_Roles[Singleton<BELROREN.LadderMgr>.Instance.GetData(0).baseinfo.usersn].gameObject;
            }
            if (m_Roles.ContainsKey(Singleton<BELROREN.LadderMgr>.Instance.GetData(1).baseinfo.usersn))
            {
                second = m_Roles[Singleton<BELROREN.LadderMgr>.Instance.GetData(1).baseinfo.usersn].gameObject;
            }
			if (first)
			{
				iTween.moveTo(first, 0.5f, 0, mRoom.Scene.positionsTeam[0].position, iTween.EasingType.easeOutQuad);
				iTween.rotateTo(first, 0.5f, 0, mRoom.Scene.positionsTeam[0].eulerAngles, iTween.EasingType.easeOutQuad);
			}
			if (second)
			{
				iTween.moveTo(second, 0.5f, 0, mRoom.Scene.positionsTeam[1].position, iTween.EasingType.easeOutQuad);
				iTween.rotateTo(second, 0.5f, 0, mRoom.Scene.positionsTeam[1].eulerAngles, iTween.EasingType.easeOutQuad);
			}
		}
        
    }

    /// <summary>
    /// Hook for miss notices, fed by type 1 action records (value 1 passes false, value 2 passes
    /// true). It is empty here.
    /// </summary>
    public virtual void OnPlayerMissed(int player, bool miss)
    {

    }

    /// <summary>
    /// Per frame it advances the music clock, starts the music at m_StartTime, drives the
    /// controller, and in replays or guild battles feeds recorded actions and scores at the current
    /// time.
    /// </summary>
    void Update()
    {
        // Once a ladder game has ended, every later frame returns here.
        if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER && mRoom.serverMsgGameEnd)
            return;
        // Before the start time the controller gets the negative number of seconds still to wait,
        // e.g. -2.5 with 2.5 s to go.
        if (m_IsReady && Time.realtimeSinceStartup < m_StartTime)
        {
            m_Controller.PreUpdateMusic((float)(Time.realtimeSinceStartup - m_StartTime));
        }

        // The first frame at or past the start time switches from ready to started, resets the
        // clock and plays the music. The controller appears for dancing clients.
        if (m_IsReady && Time.realtimeSinceStartup >= m_StartTime)
        {
            m_IsStart = true;
            m_IsReady = false;
            // The clock restarts at -m_MusicOffset, so with the default 0.08 the judging clock
            // runs 0.08 s behind the audio.
            m_MusicTime = -m_MusicOffset;
            m_LastTime = Time.realtimeSinceStartup;
            StartMusic();
            if(m_IsTestGame || m_IsReplay || mRoom.PlayerInSofa(RoleManager.Instance.UID))
                m_Controller.gameObject.SetActive(true);
        }

        // Nothing below runs before GameStart.
        if (!(m_IsReady || m_IsStart))
        {
            return;
        }
        // The tick is measured with realtimeSinceStartup, which is not scaled by Time.timeScale,
        // and the same tick is added to the music clock.
        float tick = Time.realtimeSinceStartup - m_LastTime;
        m_LastTime = Time.realtimeSinceStartup;
        m_MusicTime += tick;

        OnUpdateGame(tick);


        // Only clients that dance feed the controller; spectators of a live game see no notes.
        if (m_Controller)
        {
            if (m_IsTestGame || m_IsReplay || mRoom.PlayerInSofa(RoleManager.Instance.UID))
                m_Controller.UpdateMusic(m_MusicTime, tick);
        }
        // Recorded playback runs only after the music has started, and not for guide or newbee
        // runs.
        if (m_IsReplay && !m_isGuide && !m_isNewBee)
        {
            if (!m_IsStart)
            {
                return;
            }
            // While a dance movie plays, each frame's music time is broadcast on MH_TickBeat.
            if (DanceMovieMgr.Instance.IsPlaying)
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_TickBeat, MsgAction.MA_RESET, m_MusicTime);

            OnReplayDance();
        }
        // A ladder replay ends when the clock passes the recorded game length. Setting
        // serverMsgGameEnd makes the early return above stop further frames, so DanceFinish1 runs
        // once.
        if (m_IsReplay && mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER && (GameRecordManager.Instance.CurRecorder as DanceRecorder).baseInfo.gamelen <= m_MusicTime)
        {
            mRoom.serverMsgGameEnd = true;
            DanceFinish1(null);
        }

        // In a live guild battle, the actions and scores up to the current time come from
        // GuildBattleMgr, through the same handlers a replay uses.
        if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE && !GameRecordManager.Instance.IsReplay)
        {
            UpdateActions(Singleton<GuildBattleMgr>.Instance.GetDanceIntIntIntRecords(m_MusicTime));
            UpdateScores(Singleton<GuildBattleMgr>.Instance.GetDanceIntIntRecords(m_MusicTime));
        }
    }

    /// <summary>
    /// Per-frame hook for subclasses, given the tick in seconds.
    /// </summary>
    protected virtual void OnUpdateGame(float tick)
    { }

    /// <summary>
    /// Replays the recording up to the current music time: the controller replays its notes, then
    /// the actions and scores up to m_MusicTime are applied.
    /// </summary>
    protected virtual void OnReplayDance()
    {
        DanceRecorder record = GameRecordManager.Instance.CurRecorder as DanceRecorder;
        if (record != null)
        {
            m_Controller.Replay(record);
            UpdateActions(record.GetPlayerActions(m_MusicTime));
            UpdateScores(record.GetPlayerScore(m_MusicTime));
        }
    }

    /// <summary>
    /// Resetting the reference time on pause and on resume keeps the time spent paused out of the
    /// next tick.
    /// </summary>
    void OnApplicationPause(bool pause)
    {
        m_LastTime = Time.realtimeSinceStartup;
    }

    /// <summary>
    /// Asks the room to sync. The game itself starts when OnAllPlayerReady is called.
    /// </summary>
    void GetReady()
    {
        Room.SendGameSyncReq();
    }

    public void OnAllPlayerReady()
    {
        GameStart();
    }

    /// <summary>
    /// Sets how long the lead-in lasts and arms Update to start the music. For example, classic
    /// mode with team mode 1 gives delay 0.5 + 6.5 = 7 s, so the clock starts at -7.08 with the
    /// default offset and the music begins 7 s later.
    /// </summary>
    void GameStart()
    {
        
        // 5 s by default, which matches the five 1-second steps of ReadyGo in VOS and taiko modes.
        float delay = 5;
        if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
        {
            delay = 0.5f;
        }
        if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
        {
            delay = 0.0f;
        }

        if (m_TeamMode > 0 && m_TeamMode != 4)
        {
            opentime = 6.5f;
            delay += opentime;
        }
        
        m_StartTime = Time.realtimeSinceStartup + delay;
        m_IsReady = true;
        m_MusicTime = -delay - m_MusicOffset;
        m_LastTime = Time.realtimeSinceStartup;
        OnGameStart();

        // VOS and taiko show the 3-2-1 countdown; bubble mode shows a shorter countdown timed to
        // its first note.
        if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_VOS || m_GameMode == GAMEMODE.SINGLE_GAMEMODE_TAIKO)
        {
            StartCoroutine(ReadyGo());
        }
        if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
        {
            StartCoroutine(ReadyGoBubble());
        }
        // Team and couple modes play their 6.5 s opening. Other rooms play the ladder or normal
        // opening camera unless the camera is fixed.
        if (m_TeamMode == 1)
        {
            StartCoroutine("PlayTeamOpen");
        }
        else if (m_TeamMode == 2)
        {
            StartCoroutine("PlayCoupleOpen");
        }
        else if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
        {
            if (!m_FixCamera.value)
            {
                CameraControl.Instance.PlayLadderBeginning();
            }
        }
        else if (!m_FixCamera.value)
        {
            CameraControl.Instance.PlayBeginning();
        }


    }

    /// <summary>
    /// Team opening: 0.5 s setup, 3 s red intro, 3 s blue intro. That is 6.5 s in total, the
    /// opentime that GameStart adds to the delay.
    /// </summary>
    IEnumerator PlayTeamOpen()
    {

        // A temporary GameObject carries the opening effect, shown between each team's start
        // positions in turn.
        GameObject temp = new GameObject();
        EffectTarget effecttarget = temp.AddComponent<EffectTarget>();
        effecttarget.m_AwakeShow = false;
        effecttarget.setEffectId(137);
        yield return new UnityEngine.WaitForSeconds(0.5f);

        CameraControl.Instance.PlayBeginningTeam1();
        int iRed = 0;
        int iBlue = 0;
        // Red members stand on start positions 0 and 1 and play opening part 1 with their member
        // index. Blue members stand on 2 and 3 and wait.
        for (int i = 0; i < 4; i++)
        {
            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsTeamStart[iRed].position);
                m_Roles[m_SlotSn[i]].DanceAnimator.PlayTeamOpen(1, iRed);
                iRed++;
            }
            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsTeamStart[2 + iBlue].position);
                iBlue++;
            }
        }
        effecttarget.transform.localPosition = Vector3.Lerp(mRoom.Scene.positionsTeamStart[0].position, mRoom.Scene.positionsTeamStart[1].position, 0.5f);
        effecttarget.ShowEffect(3.0f);
        yield return new UnityEngine.WaitForSeconds(3.0f);

        // Red stops its opening and blue plays part 2.
        CameraControl.Instance.PlayBeginningTeam2();
        iRed = 0;
        iBlue = 0;
        for (int i = 0; i < 4; i++)
        {
            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED)
            {
                m_Roles[m_SlotSn[i]].DanceAnimator.StopTeamOpen();
                iRed++;
            }
            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE)
            {
                m_Roles[m_SlotSn[i]].DanceAnimator.PlayTeamOpen(2, iBlue);
                iBlue++;
            }
        }
        effecttarget.transform.localPosition = Vector3.Lerp(mRoom.Scene.positionsTeamStart[2].position, mRoom.Scene.positionsTeamStart[3].position, 0.5f);
        effecttarget.ShowEffect(3.0f);
        yield return new UnityEngine.WaitForSeconds(3.0f);


        // Everyone moves to their play positions (red 0 and 1, blue 2 and 3) and blue stops its
        // opening.
        CameraControl.Instance.StartTeam();
        iRed = 0;
        iBlue = 0;
        for (int i = 0; i < 4; i++)
        {
            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsTeam[iRed].position);
                iRed++;
            }
            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsTeam[2 + iBlue].position);
                m_Roles[m_SlotSn[i]].DanceAnimator.StopTeamOpen();
                iBlue++;
            }
        }
    }

    /// <summary>
    /// Couple opening with the same 0.5 + 3 + 3 s timing. The red couple opens first, then the blue
    /// couple, and finally all four move to positionsCouple with its rotations and the hearts are
    /// placed between each pair.
    /// </summary>
    IEnumerator PlayCoupleOpen()
    {
        GameObject temp = new GameObject();
        EffectTarget effecttarget = temp.AddComponent<EffectTarget>();
        effecttarget.m_AwakeShow = false;
        effecttarget.setEffectId(137);
        yield return new UnityEngine.WaitForSeconds(0.5f);

        CameraControl.Instance.PlayBeginningTeam1();
        for (int i = 0; i < 4; i++)
        {
            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsTeamStart[0].position);
                m_Roles[m_SlotSn[i]].DanceAnimator.PlayCoupleOpen(1, 0);
            }
            else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsTeamStart[1].position);
                m_Roles[m_SlotSn[i]].DanceAnimator.PlayCoupleOpen(1, 1);
            }
            else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsTeamStart[2].position);
            }
            else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsTeamStart[3].position);
            }
        }
        m_EffectHeartRed.transform.position = Vector3.Lerp(mRoom.Scene.positionsTeamStart[0].position, mRoom.Scene.positionsTeamStart[1].position, 0.5f) + m_EffectHeartOffset;
        m_EffectHeartBlue.transform.position = Vector3.Lerp(mRoom.Scene.positionsTeamStart[2].position, mRoom.Scene.positionsTeamStart[3].position, 0.5f) + m_EffectHeartOffset;
        effecttarget.transform.localPosition = Vector3.Lerp(mRoom.Scene.positionsTeamStart[0].position, mRoom.Scene.positionsTeamStart[1].position, 0.5f);
        effecttarget.ShowEffect(3.0f);
        yield return new UnityEngine.WaitForSeconds(3.0f);

        CameraControl.Instance.PlayBeginningTeam2();
        for (int i = 0; i < 4; i++)
        {
            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED)
            {
                m_Roles[m_SlotSn[i]].DanceAnimator.StopTeamOpen();
            }
            else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
            {
                m_Roles[m_SlotSn[i]].DanceAnimator.PlayCoupleOpen(2, 0);
            }
            else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
            {
                m_Roles[m_SlotSn[i]].DanceAnimator.PlayCoupleOpen(2, 1);
            }
        }
        effecttarget.transform.localPosition = Vector3.Lerp(mRoom.Scene.positionsTeamStart[2].position, mRoom.Scene.positionsTeamStart[3].position, 0.5f);
        effecttarget.ShowEffect(3.0f);
        yield return new UnityEngine.WaitForSeconds(3.0f);


        CameraControl.Instance.StartTeam();
        for (int i = 0; i < 4; i++)
        {
            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsCouple[0].position);
                m_Roles[m_SlotSn[i]].transform.localRotation = mRoom.Scene.positionsCouple[0].localRotation;
            }
            else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsCouple[1].position);
                m_Roles[m_SlotSn[i]].transform.localRotation = mRoom.Scene.positionsCouple[1].localRotation;
            }
            else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsCouple[2].position);
                m_Roles[m_SlotSn[i]].transform.localRotation = mRoom.Scene.positionsCouple[2].localRotation;
                m_Roles[m_SlotSn[i]].DanceAnimator.StopTeamOpen();
            }
            else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
            {
                m_Roles[m_SlotSn[i]].SetPosition(mRoom.Scene.positionsCouple[3].position);
                m_Roles[m_SlotSn[i]].transform.localRotation = mRoom.Scene.positionsCouple[3].localRotation;
                m_Roles[m_SlotSn[i]].DanceAnimator.StopTeamOpen();
            }
        }
        m_EffectHeartRed.transform.position = Vector3.Lerp(mRoom.Scene.positionsCouple[0].position, mRoom.Scene.positionsCouple[1].position, 0.5f) + m_EffectHeartOffset;
        m_EffectHeartBlue.transform.position = Vector3.Lerp(mRoom.Scene.positionsCouple[2].position, mRoom.Scene.positionsCouple[3].position, 0.5f) + m_EffectHeartOffset;
    }

    /// <summary>
    /// Countdown for VOS and taiko. After opentime it shows 3, 2, 1, Ready and Go for 1 s each, so
    /// Go disappears 5 s after opentime, exactly when GameStart's delay runs out.
    /// </summary>
    IEnumerator ReadyGo()
    {
        yield return new UnityEngine.WaitForSeconds(this.opentime);
        // The notes appear when the countdown begins, not when the music starts.
        if (m_IsTestGame || m_IsReplay || mRoom.PlayerInSofa(RoleManager.Instance.UID))
            m_Controller.gameObject.SetActive(true);
        SoundController.Instance.PlaySoundEffect(2026);
        m_Spirt3.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(1.0f);

        m_Spirt3.SetActive(false);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_Show);
        SoundController.Instance.PlaySoundEffect(2026);
        m_Spirt2.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(1.0f);

        m_Spirt2.SetActive(false);
        SoundController.Instance.PlaySoundEffect(2026);
        m_Spirt1.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(1.0f);

        m_Spirt1.SetActive(false);
        SoundController.Instance.PlaySoundEffect(2027);
        m_Ready.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(1.0f);

        m_Ready.SetActive(false);
        m_Go.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(1.0f);

        m_Go.SetActive(false);
    }

    /// <summary>
    /// Bubble countdown timed so Ready and Go come before the first note. The first wait is
    /// opentime + first note time - 3 - 2 beats. For a first note at 5 s and a 0.5 s beat outside
    /// team modes, that is 5 - 3 - 1 = 1 s.
    /// </summary>
    IEnumerator ReadyGoBubble()
    {
        float delay = m_Controller.GetFirstNoteTime();

        yield return new UnityEngine.WaitForSeconds(this.opentime + delay - 3.0f - m_SongData.BeatTime * 2);
        // The sprites then run 0.5 + 0.5 + 0.5 + 1.0 + 0.5 s with their own sound cues.
        if (m_IsTestGame || m_IsReplay || mRoom.PlayerInSofa(RoleManager.Instance.UID))
            m_Controller.gameObject.SetActive(true);
        m_Spirt3.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(0.5f);

        m_Spirt3.SetActive(false);
        Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_Show);
        m_Spirt2.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(0.5f);

        m_Spirt2.SetActive(false);
        m_Spirt1.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(0.5f);

        SoundController.Instance.PlaySoundEffect(2050);
        m_Spirt1.SetActive(false);
        m_Ready.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(1.0f);

        SoundController.Instance.PlaySoundEffect(2052);
        m_Ready.SetActive(false);
        m_Go.SetActive(true);
        yield return new UnityEngine.WaitForSeconds(0.5f);

        m_Go.SetActive(false);
    }

    /// <summary>
    /// Hook called at the end of GameStart's timing setup, before the countdown coroutines start.
    /// </summary>
    public virtual void OnGameStart()
    {

    }

    /// <summary>
    /// Called once from Update when the start time is reached. It plays the clip, starts the
    /// controller, begins the once-a-second countdown and sets the roles dancing.
    /// </summary>
    void StartMusic()
    {
        SoundController.Instance.MusicAudioOrigin.Play();
        // The guide song loops and opens the guide step for the current game mode instead of
        // running a countdown.
        if (m_isGuide && !m_isNewBee)
        {
            SoundController.Instance.MusicAudioOrigin.loop = true;
            if (!m_IsTestGame)
            {
                if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
                {
                    ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Classic_Guide_Start);
                }
                else if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_VOS)
                {
                    ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Vos_Guide_Start);
                }
                else if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_TAIKO)
                {
                    ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Taigu_Guide_Start);
                }
                else if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_PAOPAO)
                {
                    ((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Bubble_Guide_Start);
                }
            }
        }
        else
        {
            SoundController.Instance.MusicAudioOrigin.loop = false;
        }
        // Only dancing clients start the controller. In classic mode the judge line is then
        // lowered by WaitBeat * 8.
        if (m_IsTestGame || m_IsReplay || mRoom.PlayerInSofa(RoleManager.Instance.UID))
        {
            m_Controller.StartMusic(m_MusicOffset);
            if(m_GameMode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
            {
                m_Controller.m_JudgeLine -= m_SongData.WaitBeat * 8;
            }
        }
        


        // The countdown runs once a second, first after 1 s, and the song info starts its own
        // countdown in step.
        if (!m_isGuide)
        {
            InvokeRepeating("CountDown", 1, 1);
            m_SongInfo.StartCountDown();
        }
        else
        {
            if (!m_IsTestGame)
            {
                CameraControl.Instance.FixCamera();
            }
        }

        // Outside the guide every role dances; in the guide each role plays "dance_daiji_01"
        // instead.
        if (!m_isGuide)
        {
            foreach (Role role in m_Roles.Values)
            {
                if (role == null)
                {
                    continue;
                }
                role.DanceAnimator.Play();
            }
        }
        else
        {
            foreach (Role role in m_Roles.Values)
            {
                if (role == null)
                {
                    continue;
                }
                role.PlayAnimation("dance_daiji_01");
            }
        }
    }

    /// <summary>
    /// Once a second it lowers the time left, sends buffered judgements in non-classic live play,
    /// and ends the song when time runs out.
    /// </summary>
    void CountDown()
    {
        m_LeftTime--;
        // Only seated players in live non-classic games send; m_TepScores is cleared after each
        // send, so each batch holds one second of judgements.
        if (!m_IsReplay && !m_IsTestGame && m_GameMode != GAMEMODE.SINGLE_GAMEMODE_CLASSIC && mRoom.PlayerInSofa(RoleManager.Instance.UID))
        {
            Room.SendGameScore(m_TepScores, false, false);
            m_TepScores.Clear();
        }
        if (m_LeftTime <= 0)
        {
            CancelInvoke("CountDown");
            // When the controller reports an all combo, the finish waits 2 s so the all combo
            // effect can play.
            if (m_Controller.CheckAllCombo())
            {
                Invoke("DanceFinish", 2);
            }
            else
            {
                DanceFinish();
            }
        }
    }

    /// <summary>
    /// Ends the song. A guide that is not forced reopens its mode's lobby window, a test returns to
    /// the test settings, and a real game schedules DanceFinish1 in 1 s and stops every seated role
    /// and the NPC.
    /// </summary>
    void DanceFinish()
    {
        // _isqiangzhiyindao is also cleared in the other branch, so it affects only one finish.
        if (m_isGuide && !m_isNewBee && !DanceMovieMgr.Instance._isqiangzhiyindao)
        {
            UIManager.OpenWindow("EmptyWindowForReOpen");
            switch (m_GameMode)
            {
                case GAMEMODE.SINGLE_GAMEMODE_CLASSIC:
                    UIManager.OpenWindow(UINames.ClassicsDanceWindow.ToString());
                    break;
                case GAMEMODE.SINGLE_GAMEMODE_VOS:
                    UIManager.OpenWindow(UINames.DanceControllerWindow.ToString());
                    break;
                case GAMEMODE.SINGLE_GAMEMODE_TAIKO:
                    UIManager.OpenWindow(UINames.TaiguDanceWindow.ToString());
                    break;
                case GAMEMODE.SINGLE_GAMEMODE_PAOPAO:
                    UIManager.OpenWindow(UINames.BubbleDanceWindow.ToString());
                    break;
            }
        }
        else
        {
            DanceMovieMgr.Instance._isqiangzhiyindao = false;
            if (m_IsTestGame)
            {
                m_Controller.FinishMusic();
                GameRecordManager.Instance.SetRecorder(null);
                Room.CurrentRoom = null;
                SoundController.Instance.StopSong();
                CancelInvoke("CountDown");
                ThreeDUI.Instance.Remove3DUI(UINames.DanceNotesPanel);
                UIManager.ReturnOpenWindow();
                UIManager.OpenWindow("NotesTestSettingWindow");
            }
            else
            {
                // delay 1s call DanceFinish1()
                Singleton<TimerManager>.Instance.AddTimer(1.0f, DanceFinish1);

                // The 30-second wait label shows while the result is pending.
                StartCoroutine("finishcountdown");
                m_ScoreCouple.SetActive(false);
                for (int i = 0; i < 4; i++)
                {
                    if (m_SlotSn[i] != 0 && m_Roles[m_SlotSn[i]] != null)
                    {
                        m_Roles[m_SlotSn[i]].DanceAnimator.StopDance(true, true);
                    }
					
                }
                
                if (ChallengeDaceMgr.Ins.IsChallenge)
                {
                    m_Roles[ChallengeDaceMgr.Ins.NpcRoleData.ID].DanceAnimator.StopDance(true, true);
                }
            }
        }
    }


    /// <summary>
    /// Counts the label down from 30 to 1, once a second. It is placed lower (y -90 instead of -60)
    /// in team and couple modes.
    /// </summary>
    IEnumerator finishcountdown()
    {
        int count = 30;
        m_FinishCountDownLable.text = string.Format(Helper.GetLanguage(8053), count);
        m_FinishCountDownLable.gameObject.SetActive(true);
        if (m_TeamMode > 0 && m_TeamMode != 4)
        {
            m_FinishCountDownLable.transform.localPosition = new Vector3(0, -90, 0);
        }
        else
        {
            m_FinishCountDownLable.transform.localPosition = new Vector3(0, -60, 0);
        }

        while (count > 0)
        {

            m_FinishCountDownLable.text = string.Format(Helper.GetLanguage(8053), count);
            yield return new WaitForSeconds(1);
            count--;
        }
    }


    /// <summary>
    /// Runs from the 1 s timer after DanceFinish, or directly at the end of a ladder replay.
    /// </summary>
    private void DanceFinish1(object[] a)
    {
        // The timer can fire after this object is destroyed, so a destroyed object returns here.
        if (!gameObject) return;


        CameraControl.Instance.PlayEnding();
        
        // A seated live player closes the controller and sends the end request. In a replay, the
        // stored results go straight to GetResult.
        if (!m_IsReplay)
        {
            if (mRoom.PlayerInSofa(RoleManager.Instance.UID))
            {
                m_Controller.FinishMusic();
                Debugger.Log("Begin send GameEndReq");
                Room.GameEndReq(100);
                Debugger.Log("Finish send GameEndReq");
            }
        }
        else
        {
            GetResult((GameRecordManager.Instance.CurRecorder as DanceRecorder).baseInfo.results);
        }
    }

    /// <summary>
    /// Marks the leaving id as offline when it has role data, and refreshes the watch count.
    /// </summary>
    protected virtual void OnRoleLeaveRoom(object[] pars)
    {
        int slot = (int)pars[0];
        if (m_RoleDatas.ContainsKey(slot))
        {
            m_RoleOffline.Add(slot, true);
        }
        Debugger.Log("watchCount==" + Room.CurrentRoom.GetWatchPlayerCount());
        m_labWatchCount.text = Room.CurrentRoom.GetWatchPlayerCount().ToString();
    }
    
    /// <summary>
    /// Refreshes the watch count and the back and replay buttons. Start calls it with null; test
    /// games return at once.
    /// </summary>
    protected virtual void OnRoleEnterRoom(object[] pars)
    {
        if (m_IsTestGame)
            return;

        if (!GameRecordManager.Instance.IsReplay)
        {
            m_labWatchCount.text = Room.CurrentRoom.GetWatchPlayerCount().ToString();

            // Unlike Awake, this leaves the button visible only to viewers who are not seated,
            // whether or not it is a test game.
            m_Back.gameObject.SetActive(!mRoom.PlayerInSofa(RoleManager.Instance.SelfData.ID));
            m_ArrowGrid.transform.parent.gameObject.SetActive(true);
            m_ArrowGrid.Reposition();

            _replayBack.transform.parent.gameObject.SetActive(false);
        }
        else
        {
            m_labWatchCount.gameObject.SetActive(false);
            m_ArrowGrid.transform.parent.gameObject.SetActive(false);

            if ((DanceMovieMgr.Instance.IsGuide && DanceMovieMgr.Instance.IsPlaying) || GuideManager.Instance.IsForceGuiding)
            {
                _replayBack.transform.parent.gameObject.SetActive(false);
            }
            else
            {
                _replayBack.transform.parent.gameObject.SetActive(true);
            }
        }
    }
    
    /// <summary>
    /// Stores a player's running score and, when rank is true and more than 1 s has passed since
    /// the last move, re-decides the leading team (team modes) or leading player (solo modes) and
    /// moves roles. The rank list and the recording are updated on every call.
    /// </summary>
    public virtual void GetScore(int id, int score, bool rank = true)
    {

        m_RoleScores[id] = score;
        // runningResult is kept only for ids with role data; scores for any other id still reach
        // m_RoleScores.
        if (m_RoleDatas.ContainsKey(id))
            m_RoleDatas[id].runningResult = score;

        if (m_MusicTime - m_LastChangePosTime > 1f)
        {
            if (rank)
            {
				if (m_TeamMode > 0 && m_TeamMode != 4)
				{
					// During a showtime the team totals and positions stay as they are.
					if (!inShowTime)
					{
						m_RedScore = 0;
						m_BlueScore = 0;
						for (int i = 0; i < 4; i++)
						{
							if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED)
							{
								m_RedScore += m_RoleScores[m_SlotSn[i]];
							}
							if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE)
							{
								m_BlueScore += m_RoleScores[m_SlotSn[i]];
							}
						}

						TEAMIDX team = TEAMIDX.TEAM_SINGLE;
						// Red leads on ties (>=), so equal totals never move blue in front.
						if (m_RedScore >= m_BlueScore)
						{
							team = TEAMIDX.TEAM_RED;
						}
						else if (m_BlueScore > m_RedScore)
						{
							team = TEAMIDX.TEAM_BLUE;
						}

						if (team != TEAMIDX.TEAM_SINGLE && team != m_FirstTeam)
						{
							m_FirstTeam = team;
							// Only team mode 1 moves roles on a lead change. It uses the same pair
							// formula as OnShowTimeFinish, so the new leading team moves to
							// positions 0 and 1.
							if (m_TeamMode == 1)
							{
								int iRed = 0;
								int iBlue = 0;
								for (int i = 0; i < 4; i++)
								{
									if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED)
									{
										iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeam[((int)m_FirstTeam - 1) * 2 + iRed].position, iTween.EasingType.easeOutQuad);
										iRed++;
									}
									if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE)
									{
										iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeam[(2 - (int)m_FirstTeam) * 2 + iBlue].position, iTween.EasingType.easeOutQuad);
										iBlue++;
									}
								}

							}
						}
					}
				}
				else
				{
					// maxScore starts at 0 and the comparison is strict. If every score is 0 the
					// lead stays with m_FirstPlayer, and on a tie the lower seat index wins.
					int maxScore = 0;
					int maxPlayer = m_FirstPlayer;

					for (int i = 0; i < 4; i++)
					{
						if (m_SlotSn[i] != 0 && m_RoleScores[m_SlotSn[i]] > maxScore)
						{
							maxScore = m_RoleScores[m_SlotSn[i]];
							maxPlayer = m_SlotSn[i];
						}
					}
					// Songs 30000 and 30001 and ladder rooms never swap the lead.
					if ((m_FirstPlayer != maxPlayer) && (m_SongData.ID != 30000) && (m_SongData.ID != 30001) && mRoom.RoomInfo.roomkind != ROOMKIND.ROOMKIND_LADDER)
					{
						// The old leader moves to the new leader's current position, and the new
						// leader moves to the lead position.
						Vector3 firpos = m_Roles[maxPlayer].transform.localPosition;
						if (m_Roles.ContainsKey(m_FirstPlayer) && m_Roles[m_FirstPlayer] != null)
						{
							iTween.moveTo(m_Roles[m_FirstPlayer].gameObject, 0.5f, 0, firpos, iTween.EasingType.easeOutQuad);
						}

						iTween.moveTo(m_Roles[maxPlayer].gameObject, 0.5f, 0, mFistPos, iTween.EasingType.easeOutQuad);

						m_FirstPlayer = maxPlayer;
						// MA_LingWu announces the new leader, or -1 when only one role is loaded.
						if (m_Roles.Count > 1)
						{
							Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Dance, MsgAction.MA_LingWu, m_FirstPlayer);
						}
						else
						{
							Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Dance, MsgAction.MA_LingWu, -1);
						}
						m_LastChangePosTime = m_MusicTime;
					}
				}
            }
        }
        // The rank list is redrawn on every score, even when the positions did not change.
        UpdateUI();

        // 向录像中添加数据
        if(!m_IsReplay)
        {
            // The score is recorded at the current music time; UpdateScores reads it back in a
            // replay.
            BELROREN.DanceIntIntRecord record = new BELROREN.DanceIntIntRecord();
            record.id = id;
            record.value = score;
            (GameRecordManager.Instance.CurRecorder as DanceRecorder).AddPlayerScore(m_MusicTime, record);
        }
    }

    /// <summary>
    /// Shows or hides the heart of user1's team: DECISION_COUNT hides it and any other judgement
    /// shows it. user2 is not read. It is recorded as action type 6.
    /// </summary>
    public void GetSameNotesTrigger(int user1, int user2, PANJUNG score)
    {
        if (m_RoleDatas[user1].mTeamIdx == TEAMIDX.TEAM_RED)
        {
            if (score == PANJUNG.DECISION_COUNT)
            {
                m_EffectHeartRed.HideEffect();
            }
            else
            {
                m_EffectHeartRed.ShowEffect(0.0f);
            }
        }
        else if (m_RoleDatas[user1].mTeamIdx == TEAMIDX.TEAM_BLUE)
        {
            if (score == PANJUNG.DECISION_COUNT)
            {
                m_EffectHeartBlue.HideEffect();
            }
            else
            {
                m_EffectHeartBlue.ShowEffect(0.0f);
            }
        }
        

        if (!m_IsReplay)
        {
            DanceRecorder recorder = GameRecordManager.Instance.CurRecorder as DanceRecorder;
            BELROREN.DanceIntIntIntRecord record = new BELROREN.DanceIntIntIntRecord();
            record.id = user1;
            record.type = 6;
            record.value = (int)score;
            recorder.AddPlayerAction(m_MusicTime, record);
        }
    }

    /// <summary>
    /// Sorts m_RoleScores into ranks and writes them into the active rank grid, creating rank rows
    /// the first time each rank is needed.
    /// </summary>
    protected void UpdateUI()
    {
        //generate data
        List<KeyValuePair<int, int>> sortRank = m_RoleScores.OrderByDescending(i => i.Value).ToList();

        // This comparator decides the final order: higher score first, and equal scores by seat
        // index.
        sortRank.Sort(
            delegate (KeyValuePair<int, int> a, KeyValuePair<int, int> b)
            {
                if (a.Value < b.Value)
                {
                    return 1;
                }
                else if (a.Value > b.Value)
                {
                    return -1;
                }
                else
                {
                    // An id found in no seat keeps index 5, so on equal scores it sorts after
                    // every seated player.
                    int indexa = 5;
                    int indexb = 5;
                    for (int i = 0; i < 4; i++)
                    {
                        if (mRoom.SlotID(i) == a.Key)
                        {
                            indexa = i;
                        }
                        if (mRoom.SlotID(i) == b.Key)
                        {
                            indexb = i;
                        }
                    }
                    if (indexa < indexb)
                    {
                        return -1;
                    }
                    else if (indexa > indexb)
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
            });

        // The couple panel shows both team totals; blue counts as first only when strictly ahead.
        if (m_TeamMode == 2)
        {
			m_ScoreCoupleRed.text = m_RedScore.ToString("N0");
			m_ScoreCoupleBlue.text = m_BlueScore.ToString("N0");
			TEAMIDX teamFirst = TEAMIDX.TEAM_RED;
			if (m_RedScore < m_BlueScore)
			{
				teamFirst = TEAMIDX.TEAM_BLUE;
			}
			// iFirst counts only ids with role data, so rows are numbered 1, 2, 3 with no gaps
			// even if an id in the scores has no data. Each row gets 0 for the leading team and 1
			// for the other.
			int iFirst = 0;
            for (int i = 0; i < m_RoleScores.Count; i++)
            {
                if (m_RoleDatas.ContainsKey(sortRank[i].Key))
                {
                    if (m_RankList.Count <= iFirst)
                    {
                        GameObject temp = PrefabManager.Instantiate(m_RankItemCouple, m_RankGridCouple.transform);
                        m_RankGridCouple.AddChild(temp.transform);
                        m_RankList.Add(temp.GetComponent<DanceRankInfo>());
                    }
					int iFirstTeam = 0;
					if (m_RoleDatas[sortRank[i].Key].mTeamIdx == teamFirst)
					{
						iFirstTeam = 0;
					}
					else
					{
						iFirstTeam = 1;
					}
					m_RankList[iFirst].SetData(m_RoleDatas[sortRank[i].Key], sortRank[i].Value, iFirstTeam, iFirst + 1);
					iFirst++;
                }
            }

            m_RankGridCouple.Reposition();
        }
        else if (m_TeamMode == 1)
        {
            // Team mode 1 splits the sorted players into red and blue lists and ranks each from 1.
            int iRed = 0;
            int iBlue = 0;
            for (int i = 0; i < m_RoleScores.Count; i++)
            {
                if (m_RoleDatas.ContainsKey(sortRank[i].Key))
                {
                    if (m_RoleDatas[sortRank[i].Key].mTeamIdx == TEAMIDX.TEAM_RED)
                    {
                        if (m_RankListTeamRed.Count <= iRed)
                        {
                            GameObject temp = PrefabManager.Instantiate(m_TeamRankItemRed, m_RankGridTeamRed.transform);
                            m_RankGridTeamRed.AddChild(temp.transform);
                            m_RankListTeamRed.Add(temp.GetComponent<DanceRankInfoTeam>());
                        }
                        m_RankListTeamRed[iRed].SetData(m_RoleDatas[sortRank[i].Key], sortRank[i].Value, iRed + 1);
                        iRed++;
                    }

                    if (m_RoleDatas[sortRank[i].Key].mTeamIdx == TEAMIDX.TEAM_BLUE)
                    {
                        if (m_RankListTeamBlue.Count <= iBlue)
                        {
                            GameObject temp = PrefabManager.Instantiate(m_TeamRankItemBlue, m_RankGridTeamRed.transform);
                            m_RankGridTeamBlue.AddChild(temp.transform);
                            m_RankListTeamBlue.Add(temp.GetComponent<DanceRankInfoTeam>());
                        }
                        m_RankListTeamBlue[iBlue].SetData(m_RoleDatas[sortRank[i].Key], sortRank[i].Value, iBlue + 1);
                        iBlue++;
                    }
                }
            }

            m_RankGridTeamRed.Reposition();
            m_RankGridTeamBlue.Reposition();

			// Restarting the bar coroutine makes it animate from the current bar value toward the
			// latest totals.
			StopCoroutine("UpdateTeamScoreBar");
			StartCoroutine("UpdateTeamScoreBar");

        }
        else
        {
            // Solo ranking: each player with role data takes the next row, numbered from 1.
            int iRoot = 0;
            for (int i = 0; i < m_RoleScores.Count; i++)
            {
                if (m_RoleDatas.ContainsKey(sortRank[i].Key))
                {
                    if (m_RankList.Count <= iRoot)
                    {
                        GameObject temp = PrefabManager.Instantiate(m_RankItem, m_RankGridSingle.transform);
                        m_RankGridSingle.AddChild(temp.transform);
                        m_RankList.Add(temp.GetComponent<DanceRankInfo>());

                    }
                    m_RankList[iRoot].SetData(m_RoleDatas[sortRank[i].Key], sortRank[i].Value, iRoot + 1);
                    iRoot++;
                }
            }

            m_RankGridSingle.Reposition();
        }
    }

	/// <summary>
	/// Moves the team score bar to a position computed from the totals, over 0.5 s of music time.
	/// For example, with BASE_SCORE_TEAM 0 and SCORE_RATIO_TEAM 30000 (ratio 3), red 250 and blue
	/// 150 give a sum of 400 and (250 - 400/4) / (400 * (1 - 2/4)) = 150 / 200 = 0.75.
	/// </summary>
	IEnumerator UpdateTeamScoreBar()
	{
		float tarValue = 0.5f;
		int base_score = Helper.GetGlobalConfig("BASE_SCORE_TEAM");
		float score_ratio = Helper.GetGlobalConfig("SCORE_RATIO_TEAM") / 10000f;
		int sum_score = m_RedScore + m_BlueScore + base_score * 2;
		if (m_RedScore + m_BlueScore == 0)
		{
			tarValue = 0.5f;
		}
		else
		{
			// For equal totals the formula itself gives 0.5; the explicit check below forces it
			// anyway.
			tarValue = (m_RedScore + base_score - sum_score / (score_ratio + 1)) / (sum_score * (1 - 2 / (score_ratio + 1)));
			if (m_RedScore == m_BlueScore)
			{
				tarValue = 0.5f;
			}
			else if (m_RedScore > m_BlueScore)
			{
                // The leading side is clamped to 0.55–0.95 and the trailing side to 0.05–0.45, so
                // the bar never shows an empty or full side while someone leads.
                tarValue = Math.Min(tarValue, 0.95f);
				tarValue = Math.Max(tarValue, 0.55f);
			}
			else
			{
                tarValue = Math.Min(tarValue, 0.45f);
				tarValue = Math.Max(tarValue, 0.05f);
			}
		}
		float curValue = m_TeamScoreBar.value;
		float curTime = m_MusicTime;
		// Linear blend from the old value to the target, based on m_MusicTime, so the bar stops
		// moving when the clock stops.
		while (m_MusicTime < curTime + 0.5f)
		{
			m_TeamScoreBar.value = curValue + (tarValue - curValue) * (m_MusicTime - curTime) / 0.5f;
			// The effect's x runs from -150 at value 0 to +150 at value 1, following the bar's
			// fill edge.
			m_TeamScoreBarEffect.transform.localPosition = new Vector3(-150f + m_TeamScoreBar.value * 300f, 0, 0);
			yield return 0;
		}

		
	} 

    /// <summary>
    /// Removes each record whose seat does not hold a currently loaded role; if several records
    /// share that seat, only the first one is removed. In a live guild battle the remaining records
    /// are also added to the battle history.
    /// </summary>
    void checkRecords(ref List<PacketRecord> records)
    {
        List<int> noRecordSlots = new List<int>();
        for (int j = 0; j < records.Count; j++)
        {
            noRecordSlots.Add(records[j].slot);
            foreach(Role role in m_Roles.Values)
            {
                if(role != null && role.Data.ID == mRoom.SlotID(records[j].slot))
                {
                    noRecordSlots.Remove(records[j].slot);
                    break;
                }
            }
        }

        foreach(int slot in noRecordSlots)
        {
            for (int i = 0; i < records.Count; i++)
            {
                if(records[i].slot == slot)
                {
                    records.RemoveAt(i);
                    break;
                }
            }
        }

        if(mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE && !GameRecordManager.Instance.IsReplay)
        {
            Singleton<GuildBattleMgr>.Instance.AddHisUserResult(records);
        }
    }

    /// <summary>
    /// Applies final results: records them in live games, then plays the win and lose staging for
    /// the room's mode and schedules the result window.
    /// </summary>
    public void GetResult(List<PacketRecord> records)
    {
        checkRecords(ref records);
        if (!m_IsReplay)
        {
            // A spectator who gets a single zero-score record has no game to show: a tip appears,
            // the room slots are requested again, the recorder is cleared and this window closes.
            if (!Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID) && records.Count == 1 && records[0].score == 0)
            {
                TopUI.Instance.ShowTip(Helper.GetLanguage(420), 0.5f);

                //没有结果
                Room.GetRoomSlotReq(true);
                GameRecordManager.Instance.SetRecorder(null);
                UIManager.CloseWindow(name, true);
                return;
            }

            (GameRecordManager.Instance.CurRecorder as DanceRecorder).baseInfo.results.AddRange(records);

            (GameRecordManager.Instance.CurRecorder as DanceRecorder).baseInfo.gamelen = m_MusicTime;
        }

        // Team totals count only records with a positive score for an occupied seat.
        if (m_TeamMode > 0 && m_TeamMode != 4)
        {
            m_RedScore = 0;
            m_BlueScore = 0;
            RANK_PANDING redRank = RANK_PANDING.RANK_S;
            RANK_PANDING blueRank = RANK_PANDING.RANK_S;
            for (int i = 0; i < records.Count; i++)
            {
                if (m_SlotSn[records[i].slot] != 0 && records[i].score > 0)
                {
                    if (m_RoleDatas[m_SlotSn[records[i].slot]].mTeamIdx == TEAMIDX.TEAM_RED)
                    {
                        m_RedScore += records[i].score;
                        // Each team keeps the lowest RANK_PANDING value among its members,
                        // starting from RANK_S.
                        if (records[i].rank_panding < redRank)
                        {
                            redRank = records[i].rank_panding;
                        }
                    }
                    if (m_RoleDatas[m_SlotSn[records[i].slot]].mTeamIdx == TEAMIDX.TEAM_BLUE)
                    {
                        m_BlueScore += records[i].score;
                        if (records[i].rank_panding < blueRank)
                        {
                            blueRank = records[i].rank_panding;
                        }
                    }
                }
            }

            // Red is the winner and uses red's rank unless blue is strictly ahead with a positive
            // score.
            TEAMIDX teamFirst = TEAMIDX.TEAM_RED;
            RANK_PANDING rankPanding = redRank;
            if (m_RedScore > m_BlueScore && m_RedScore > 0)
            {
                teamFirst = TEAMIDX.TEAM_RED;
                rankPanding = redRank;
            }
            else if (m_BlueScore > m_RedScore && m_BlueScore > 0)
            {
                teamFirst = TEAMIDX.TEAM_BLUE;
                rankPanding = blueRank;
            }


            if (m_TeamMode == 2)
            {
                m_EffectHeartRed.HideEffect();
                m_EffectHeartBlue.HideEffect();
                for (int i = 0; i < 4; i++)
                {
                    // In couple mode the winning couple goes to showtime slots 0 and 1 and the
                    // others to 2 and 3. Winner animations get a suffix from the team rank: 03
                    // when at least RANK_B, 02 when at least RANK_C, otherwise 01.
                    string strAni = string.Empty;
                    if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == teamFirst && m_Roles[m_SlotSn[i]] && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[0].position, iTween.EasingType.easeOutQuad);
                        strAni = "m_ql_win_";
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == teamFirst && m_Roles[m_SlotSn[i]] && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[1].position, iTween.EasingType.easeOutQuad);
                        strAni = "w_ql_win_";
                    }
                    else if (m_SlotSn[i] != 0 && m_Roles[m_SlotSn[i]] && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[2].position, iTween.EasingType.easeOutQuad);
                        strAni = "m_ql_lose_01";
                    }
                    else if (m_SlotSn[i] != 0 && m_Roles[m_SlotSn[i]] && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[3].position, iTween.EasingType.easeOutQuad);
                        strAni = "w_ql_lose_01";
                    }
                    if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == teamFirst && m_Roles[m_SlotSn[i]])
                    {
                        if (rankPanding >= RANK_PANDING.RANK_B)
                        {
                            strAni += "03";
                        }
                        else if (rankPanding >= RANK_PANDING.RANK_C)
                        {
                            strAni += "02";
                        }
                        else
                        {
                            strAni += "01";
                        }
                    }
                    if (m_SlotSn[i] != 0 && m_Roles[m_SlotSn[i]])
                    {
                        m_Roles[m_SlotSn[i]].PlayAnimation(strAni);
                    }

                    
                }
            }
            else if (m_TeamMode == 1)
            {
                // In team mode 1 winners go to showtime slots 0 and 1 and losers to 2 and 3. The
                // first of each group plays the L_ animation and the second the R_ one.
                int iWin = 0;
                int iLose = 0;
                for (int i = 0; i < 4; i++)
                {
                    if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == teamFirst && m_Roles[m_SlotSn[i]])
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[iWin].position, iTween.EasingType.easeOutQuad);
                        if (iWin == 0)
                        {
                            m_Roles[m_SlotSn[i]].PlayAnimation("L_shuangren_win_01");
                        }
                        else
                        {
                            m_Roles[m_SlotSn[i]].PlayAnimation("R_shuangren_win_01");
                        }
                        iWin++;
                    }
                    else if (m_SlotSn[i] != 0 && m_Roles[m_SlotSn[i]])
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsTeamShowTime[2 + iLose].position, iTween.EasingType.easeOutQuad);
                        if (iLose == 0)
                        {
                            m_Roles[m_SlotSn[i]].PlayAnimation("L_shuangren_lose_01");
                        }
                        else
                        {
                            m_Roles[m_SlotSn[i]].PlayAnimation("R_shuangren_lose_01");
                        }
                        iLose++;
                    }
                }
            }
        }
        else if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
        {
            // Ladder: the live fight window closes and the notes are hidden before the poses.
            if (UIManager.GetWindow("DanceGame1v1RealTimeFight") != null)
            {
              UIManager.CloseWindow("DanceGame1v1RealTimeFight", true);
            }
            m_Controller.gameObject.SetActive(false);
            try
            {
                int firstID = 0;
                int firstScore = -1;

                // firstScore starts at -1, so the first matching record becomes the leader; on a
                // tie the role checked first keeps it.
                foreach (Role role in m_Roles.Values)
                {
                    if (role)
                    {
                        foreach (var item in records)
                        {
                            if (role.Data.ID == m_SlotSn[item.slot] && item.score > firstScore)
                            {
                                firstID = role.Data.ID;
                                firstScore = item.score;
                            }
                        }
                    }
                }

                foreach (Role role in m_Roles.Values)
                {
                    if (role)
                    {
                        role.DanceAnimator.StopDance(true, false);
                        // Winning needs a positive score, so two zero scores both play the lose
                        // animation.
                        if (role.Data.ID == firstID && firstScore > 0)
                        {
                            role.PlayAnimation((role.Data.Gender == Gender.Boy ? "m_pvp_win_01" : "w_pvp_win_01"));
                        }
                        else
                        {
                            role.PlayAnimation((role.Data.Gender == Gender.Boy ? "m_pvp_lose_01" : "w_pvp_lose_01"));
                        }
                        
						role.transform.rotation = mRoom.Scene.positionsTeamShowTime[0].rotation;
                    }
                }
                CameraControl.Instance.PlayEnding();

                // The same bar formula on the first two records. A value outside 0 to 1 opens the
                // LadderCrazykillingAnim window.
                if (records.Count >= 2)
                {
                    int base_score = Helper.GetGlobalConfig("BASE_SCORE_TEAM");
                    float score_ratio = Helper.GetGlobalConfig("SCORE_RATIO_TEAM") / 10000f;
                    int sum_score = records[0].score + records[1].score + base_score * 2;
                    float rate = (records[0].score + base_score - sum_score / (score_ratio + 1)) / (sum_score * (1 - 2 / (score_ratio + 1)));
                    if (rate < 0.0f || rate > 1.0f)
                    {
                        UIManager.OpenWindow("LadderCrazykillingAnim");
                    }
                }
            }
            catch (System.Exception e)
            {
                Debugger.LogError(e);
            }
        }
        else
        {
            // Other rooms: each role whose seat score equals the first record's score, with that
            // score above 0, wins, so ties with that record all win. Errors for one role are
            // logged and the next role still runs.
            foreach (Role role in m_Roles.Values)
            {
                try
                {
                    if (role != null)
                    {
                        foreach (PacketRecord record in records)
                        {
                            if (role.Data.ID == m_SlotSn[record.slot])
                            {
                                if (record.score == records[0].score && record.score > 0)
                                {
                                    role.PlayAnimation((role.Data.Gender == Gender.Boy ? "m_win01" : "w_win01"));
                                }
                                else
                                {
                                    role.PlayAnimation((role.Data.Gender == Gender.Boy ? "m_lose01" : "w_lose01"));
                                }
                            }
                        }
                    }
                }
                catch (System.Exception e)
                {
                    Debugger.LogError(e);
                }
            }
        }
        // The end sound plays on the next Invoke step, and the result window opens after 4 s so
        // the poses can play.
        Invoke("PlayEndEffect", 0f);
        ThreeDUI.Instance.Remove3DUI(UINames.DanceNotesPanel);
        Invoke("ShowResultUI", 4f);

        if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE && !GameRecordManager.Instance.IsReplay)
        {
            Singleton<GuildBattleMgr>.Instance.UpRecord();
        }
    }

    void PlayEndEffect()
    {
        SoundController.Instance.PlaySoundEffect(2039);
    }

    /// <summary>
    /// Closes the overlay windows and opens the result window for the mode, passing the recorded
    /// results. In a live guild battle it waits for GuildBattleMgr when its upload has not finished
    /// yet.
    /// </summary>
    void ShowResultUI()
    {
        UIManager.CloseWindow("WatchVideoReviewWindow", true);
        UIManager.CloseWindow("DanceMovieWindow", true);
        UIManager.CloseWindow("DanceGuideWindow", true);
        if (m_TeamMode > 0 && m_TeamMode != 4)
        {
            UIManager.OpenWindow("DanceResultTeamWindow", (GameRecordManager.Instance.CurRecorder as DanceRecorder).baseInfo.results, m_TeamMode);
        }
        else if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_LADDER)
        {
            UIManager.OpenWindow("DanceGame1v1ResultWindow", (GameRecordManager.Instance.CurRecorder as DanceRecorder).baseInfo.results, m_TeamMode);
        }
        else if (mRoom.RoomInfo.roomkind == ROOMKIND.ROOMKIND_GUILDBATTLE && !GameRecordManager.Instance.IsReplay)
        {
            if (Singleton<GuildBattleMgr>.Instance.UpRecordFinish)
            {
                UIManager.OpenWindow("DanceResultWindow", (GameRecordManager.Instance.CurRecorder as DanceRecorder).baseInfo.results, m_TeamMode);
            }
            else
            {
                Singleton<GuildBattleMgr>.Instance.WaitShowResult();
            }
        }
        else
        {
            UIManager.OpenWindow("DanceResultWindow", (GameRecordManager.Instance.CurRecorder as DanceRecorder).baseInfo.results, m_TeamMode);
        }
    }

    /// <summary>
    /// Removes the waiting-room windows from the UI history so that returning from a replay does
    /// not land in them.
    /// </summary>
    void ClearWaitRoomStack()
    {
        UIManager.RemoveOpenHistroy("WeddingWaitingWindow");
        UIManager.RemoveOpenHistroy("DanceWaitingWindow");
        UIManager.RemoveOpenHistroy("SingWattingWindow");
    }

    /// <summary>
    /// Leaving from a test returns to the test settings, and leaving a replay clears it and loads
    /// the Community scene. A live game asks for confirmation first, and LeaveCallBack does the
    /// leaving.
    /// </summary>
    void OnBack()
    {
        if (m_IsTestGame)
        {
            GameRecordManager.Instance.SetRecorder(null);
            Room.CurrentRoom = null;
            SoundController.Instance.StopSong();
            CancelInvoke("CountDown");
            ThreeDUI.Instance.Remove3DUI(UINames.DanceNotesPanel);
            UIManager.ReturnOpenWindow();
            UIManager.OpenWindow("NotesTestSettingWindow");
        }
        else if (m_IsReplay)
        {
            GameRecordManager.Instance.SetRecorder(null);
            Room.CurrentRoom = null;
            SoundController.Instance.StopSong();
            CancelInvoke("CountDown");
            ThreeDUI.Instance.Remove3DUI(UINames.DanceNotesPanel);
            ClearWaitRoomStack();
            SceneManager.Instance.ChangeScene( "Community", ()=>
            {
                UIManager.ReturnOpenWindow();
            }, 1);
            SoundController.Instance.PlayBackground(1);
            DanceMovieMgr.Instance.IsPlaying = false;
            DanceMovieMgr.Instance.IsGuide = false;
        }
        else
        {
            UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(268), new OnBoolChange(LeaveCallBack));
        }
    }

    void OnBtnExpressions1()
    {
        OnBtnExpression(1);
    }

    void OnBtnExpressions2()
    {
        OnBtnExpression(2);
    }

    void OnBtnExpressions3()
    {
        OnBtnExpression(3);
    }

    void OnBtnExpressions4()
    {
        OnBtnExpression(4);
    }

    /// <summary>
    /// A seated player in a live game sends the expression and shows it locally. Every click then
    /// locks the buttons for 2 s, and a new click restarts that timer.
    /// </summary>
    void OnBtnExpression(int expression)
    {
        if (!m_IsTestGame && !m_IsReplay && Room.CurrentRoom != null && Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID))
        {
            Room.SendGameExpression(expression);
            OnExpression(RoleManager.Instance.UID, expression);
        }

        foreach (var v in m_btnExpresssions)
        {
            v.enabled = false;
        }

        CancelInvoke("EnableExpression");
        Invoke("EnableExpression", 2f);
    }

    void EnableExpression()
    {
        foreach (var v in m_btnExpresssions)
        {
            v.enabled = true;
        }
    }

    void OnMenuBtnClick()
    {

    }

    /// <summary>
    /// A reset message removes the 3D notes panel.
    /// </summary>
    void AppReset(params object[] a)
    {
        ThreeDUI.Instance.Remove3DUI(UINames.DanceNotesPanel);
    }

    /// <summary>
    /// Confirms leaving a live game. If the viewer is the room master and the only dancer, the game
    /// is ended with GameEndReq(0) and the room stays open; otherwise the player leaves the room
    /// and this window closes once that is done.
    /// </summary>
    private void LeaveCallBack(bool b)
    {
        if (b)
        {
            Room.WaitingRoomAutoReady();
            GameRecordManager.Instance.SetRecorder(null);
            SoundController.Instance.StopSong();
            CancelInvoke("CountDown");
            ThreeDUI.Instance.Remove3DUI(UINames.DanceNotesPanel);
            //如果房间里人数为1
            if (mRoom.GetDancePlayerNum() == 1 && mRoom.RoomInfo.mastersn == RoleManager.Instance.UID)
            {
                mRoom.Game = null;
                Room.GameEndReq(0);
                SceneManager.Instance.CurrentController.SetSceneVisible(true);
                Room.GetRoomSlotReq(true);
            }
            else
            {
                // The room left, its game's window goes with it.
                Room.LeaveRoomReq(() => UIManager.CloseWindow(name, true));
            }
            Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
            SoundController.Instance.PlayBackground(1);
        }
    }

    /// <summary>
    /// During a showtime the toggle change is not applied; OnShowTimeFinish applies the toggle when
    /// the showtime ends.
    /// </summary>
    private void OnSwitchHideScene()
    {
        if (SceneManager.Instance.CurrentController != null && !inShowTime)
        {
            SceneManager.Instance.CurrentController.SetSceneVisible(!m_HideScene.value);
        }
    }

    /// <summary>
    /// Before the music starts the toggle is forced back off. Later, turning it off releases the
    /// camera with the team or the solo variant.
    /// </summary>
    private void OnSwitchFixCamera()
    {
        if (!m_IsStart)
        {
            m_FixCamera.value = false;
        }
        else
        {
            if (m_FixCamera.value)
            {
                CameraControl.Instance.FixCamera();
            }
            else
            {
                if (m_TeamMode > 0 && m_TeamMode != 4)
                {
                    CameraControl.Instance.CancelFixCameraTeam();
                }
                else
                {
                    CameraControl.Instance.CancelFixCamera();
                }
            }
        }
    }

    public virtual void OnGetScore(DanceScore score)
    {
        // The other modes' judgements go to the room together, once a second (CountDown).
        m_TepScores.Add((PANJUNG)score);
    }

    /// <summary>
    /// Shows the combo on the player's role, passing 1 in classic mode and 0 otherwise, and records
    /// it as action type 4.
    /// </summary>
    public void ShowCombo(int player, int combo)
    {
        if (m_Roles.ContainsKey(player))
        {
            if (m_GameMode == GAMEMODE.SINGLE_GAMEMODE_CLASSIC)
            {
                m_Roles[player].ShowCombo(combo, 1);
            }
            else
            {
                m_Roles[player].ShowCombo(combo, 0);
            }
        }

        if (!m_IsReplay)
        {
            DanceRecorder recorder = GameRecordManager.Instance.CurRecorder as DanceRecorder;
            BELROREN.DanceIntIntIntRecord record = new BELROREN.DanceIntIntIntRecord();
            record.id = player;
            record.type = 4;
            record.value = combo;
            recorder.AddPlayerAction(m_MusicTime, record);
        }
    }

    /// <summary>
    /// Shows the expression on the player's role and records it as action type 5. OnBtnExpression
    /// calls it for the local player, and UpdateActions for recorded ones.
    /// </summary>
    public void OnExpression(int player, int expression)
    {
        if (m_Roles.ContainsKey(player))
        {
            m_Roles[player].ShowExpression(expression);
        }

        if (!m_IsReplay)
        {
            DanceRecorder recorder = GameRecordManager.Instance.CurRecorder as DanceRecorder;
            BELROREN.DanceIntIntIntRecord record = new BELROREN.DanceIntIntIntRecord();
            record.id = player;
            record.type = 5;
            record.value = expression;
            recorder.AddPlayerAction(m_MusicTime, record);
        }
    }

    /// <summary>
    /// Shows the all combo effect now, or after delay seconds when delay is positive. The sound
    /// follows 0.5 s after the effect.
    /// </summary>
    public void OnAllCombo(float delay = -1)
    {
        if (delay > 0)
        {
            m_AllComboEffect.ShowEffectDelay(delay, 0f);
            Invoke("PlayAllComboSound", delay + 0.5f);
        }
        else
        {
            m_AllComboEffect.ShowEffect(0f);
            Invoke("PlayAllComboSound", 0.5f);
        }
    }

    void PlayAllComboSound()
    {
        SoundController.Instance.PlaySoundEffect(2056);
    }

    /// <summary>
    /// Replays recorded actions by type: 1 misses, 2 and 3 showtime ok or failed (999 is the final
    /// showtime), 4 combo, 5 expression, 6 same-notes trigger. Unknown types are skipped.
    /// </summary>
    protected void UpdateActions(DanceIntIntIntRecords record)
    {
        if (record == null)
        {
            return;
        }
        foreach (BELROREN.DanceIntIntIntRecord r in record.actions)
        {
            switch (r.type)
            {
                case 1:
                    if (r.value == 1)
                    {
                        OnPlayerMissed(r.id, false);
                    }
                    else if (r.value == 2)
                    {
                        OnPlayerMissed(r.id, true);
                    }
                    break;
                case 2:
                    if (r.value == 999) // end showtime
                    {
                        OnShowTime(r.id, 999, true, true);
                    }
                    else
                    {
                        OnShowTime(r.id, r.value, true, false);
                    }
                    break;
                case 3:
                    if (r.value == 999) // end showtime
                    {
                        OnShowTime(r.id, 999, false, true);
                    }
                    else
                    {
                        OnShowTime(r.id, r.value, false, false);
                    }
                    break;
                case 4:
                    ShowCombo(r.id, r.value);
                    break;
                case 5:
                    OnExpression(r.id, r.value);
                    break;
                case 6:
                    GetSameNotesTrigger(r.id, 0, (PANJUNG)r.value);
                    break;
            }
        }
    }

    /// <summary>
    /// Applies recorded scores in order. Only the last one in a batch may rearrange positions, so a
    /// batch causes at most one swap.
    /// </summary>
    protected virtual void UpdateScores(DanceIntIntRecords record)
    {
        if (record == null)
        {
            return;
        }
        for (int i = 0; i < record.scores.Count; i++)
        {
            BELROREN.DanceIntIntRecord r = record.scores[i];
            GetScore(r.id, r.value, (i == record.scores.Count - 1));
        }
    }
    /// <summary>
    /// Pauses or resumes every loaded role's dance, for guide steps.
    /// </summary>
    public void OnGuidePause(bool pause)
    {
        foreach (Role role in m_Roles.Values)
        {
            if (role)
            {
                role.DanceAnimator.PauseDance(pause);
            }
        }
    }
}
