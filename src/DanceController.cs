/*
 * Base class for judging a rhythm-game chart against a moving judge line. PrepareDatas loads a
 * chart, either from a replay record or from the song data, into per-key short and long note lists
 * plus tempo-change and break lists, then passes each note to the virtual create hooks. StartMusic
 * sets the clock and judge line from the BPM and offset. Each frame UpdateMusic reads input,
 * advances the line through MoveLine, runs the per-key update hooks, scores held long notes,
 * sweeps for misses and calls OnLateUpdate. Every score passes through UpdateScore into the
 * recorder, the combo, the UI and the DanceGame, while subclasses supply input and visuals by
 * overriding the empty virtual methods.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;
// =====================================================================================
// DanceController，重构舞蹈控制类。
// =====================================================================================
public class DanceController : LuaBehaviour
{
	public float speed;

	/// <summary>
	/// Set in Awake when a NotesTest instance exists; in test mode neither scores nor chart text
	/// are written to the recorder.
	/// </summary>
	protected bool m_IsTest;
	protected bool m_Start;
	protected bool m_Auto;
	/// <summary>
	/// Set only by SetReplay; it makes PrepareDatas prefer the recorded chart and makes UpdateScore
	/// return without scoring.
	/// </summary>
	protected bool m_IsReplay;

	/// <summary>
	/// The latest time given to UpdateMusic; it timestamps recorded scores and is the key Replay
	/// uses to read them back.
	/// </summary>
	protected float m_MusicTime;
	protected float m_MiniTime;
	/// <summary>
	/// Offset in seconds, first read from PlayerPrefs and then replaced by the value passed to
	/// StartMusic.
	/// </summary>
	protected float m_MusicOffset;
	protected float m_SpeedRate = 1f;
	protected uint m_Bpm;
	/// <summary>
	/// Judge-line units per second, Bpm * 8 / 60, so one beat spans 8 lines; at 120 BPM that is 16
	/// lines per second.
	/// </summary>
	protected float m_LinePerSecond;
	/// <summary>
	/// Current position of the judge line in the same units as note Line and StartLine; every hit
	/// and miss test measures distance from it.
	/// </summary>
	public float m_JudgeLine;

	/// <summary>
	/// Tempo changes in line order; MoveLine consumes them from the front as the line passes each
	/// one.
	/// </summary>
	protected List<BpmNote> m_AllBmpNotes = new List<BpmNote>();
	protected List<BreakNote> m_Breaks = new List<BreakNote>();

	/// <summary>
	/// Lists exist only for keys that have notes, which is why every lookup checks ContainsKey
	/// first; the walks below rely on each list being in line order.
	/// </summary>
	protected Dictionary<DanceKeyIndex, List<ShortNote>> m_AllShortNotes = new Dictionary<DanceKeyIndex, List<ShortNote>>();
	protected Dictionary<DanceKeyIndex, List<LongNote>> m_AllLongNotes = new Dictionary<DanceKeyIndex, List<LongNote>>();
	/// <summary>
	/// One slot per DanceKeyIndex value, indexed by (int)key, holding the long note currently being
	/// judged on that key, or null.
	/// </summary>
	protected LongNote[] m_CurrentLongNotes = new LongNote[Enum.GetValues (typeof(DanceKeyIndex)).Length]; 


	protected float[] rateTime = new float[] { 1.0f,0.4f,0.3f,0.2f,0.1f };
	/// <summary>
	/// Windows in line units: index 1 (6.4) is the hit and miss window, and indices 2 to 4 are the
	/// score thresholds used by GetScore; at 16 lines per second, 6.4 lines is 0.4 s.
	/// </summary>
	protected float[] judgeDistances = new float[] {16f,6.4f,4.8f,3.2f,1.6f};

	public uint m_ComboNum = 0;
	protected UILabel m_Combo;
	/// <summary>
	/// Score objects from the game, indexed by DanceScore value 0 to 4.
	/// </summary>
	protected GameObject[] m_Scores;

	/// <summary>
	/// Realtime of the last vibration, so Bad scores vibrate at most once every 3 seconds.
	/// </summary>
	protected float m_LastShakeTime;
	protected DanceGame m_Game;
    public bool m_isGuide;
    public bool m_isNewBee;
    /// <summary>
    /// When the guide runs without newbie mode, either pause flag freezes the judge line in
    /// UpdateMusic.
    /// </summary>
    protected bool m_isPause;
    protected bool m_isSmallPaulse;
    protected ShortNote m_FirstShortNote;
    protected LongNote m_FirstHoldNote;
    protected LongNote m_FirstLongNote;
    /// <summary>
    /// Per key, the last 2-line step at which a held long note was scored, so each step is scored
    /// once.
    /// </summary>
    protected int[] lastNum = new int[8];
    /// <summary>
    /// Cleared by the first Bad or Miss and read by CheckAllCombo.
    /// </summary>
    protected bool allcombo = true;



    public DanceController()
	{
	}

	void Awake()
	{
        m_MusicOffset = PlayerPrefs.GetFloat("MusicOffset", 0.08f);

        if (NotesTest.Instance)
        {
            m_IsTest = true;
        }
        else
        {
            m_IsTest = false;
        }

        OnAwake();
	}

    public virtual void OnAwake()
    {

    }

	public virtual void OnAuto()
	{
	
	}


    public void PreUpdateMusic(float time)
    {
        m_JudgeLine = (time - m_MusicOffset) * m_LinePerSecond - 1f;

        for (int i = 0; i< Enum.GetValues(typeof(DanceKeyIndex)).Length; i++)
        {
            if (m_AllShortNotes.ContainsKey((DanceKeyIndex)i))
            {
                UpdateShortNotes(m_AllShortNotes[(DanceKeyIndex)i]);
            }
            if (m_AllLongNotes.ContainsKey((DanceKeyIndex)i))
            {
                UpdateLongNotes(m_AllLongNotes[(DanceKeyIndex)i], i);
            }
        }

        OnLateUpdate();
    }

	/// <summary>
	/// CheckInput runs before the started check, so input is read even before StartMusic.
	/// m_MusicTime is stored before the guide pause check, so recorded time advances while the line
	/// is frozen.
	/// </summary>
	public void UpdateMusic(float musicTime, float tick)
	{


		CheckInput ();

		if (!m_Start)
		{
			return;
		}

		m_MusicTime = musicTime;

        if (m_isGuide && !m_isNewBee)
        {
            if (m_isPause || m_isSmallPaulse)
            {
                return;
            }
        }

		m_JudgeLine = MoveLine (m_JudgeLine, tick);

		for (int i = 0; i < Enum.GetValues (typeof(DanceKeyIndex)).Length; i++) {
			if (m_AllShortNotes.ContainsKey ((DanceKeyIndex)i)) {
				UpdateShortNotes (m_AllShortNotes [(DanceKeyIndex)i]);
			}
			if (m_AllLongNotes.ContainsKey ((DanceKeyIndex)i)) {
				UpdateLongNotes (m_AllLongNotes [(DanceKeyIndex)i], i);
			}
		}

		// Held long notes are scored before the miss sweep, so a NextNote made current in this
		// frame can already be missed in the same frame if its start lies behind the window.
		CheckLongKeyPressed ();
		CheckMissKey ();

		OnLateUpdate ();
	}

    public virtual void CheckInput()
    {
        
    }


	void OnDestroy()
	{
		FinishMusic ();

		m_Game = null;
	}

    public virtual void OnLateUpdate()
    {
        
    }



	public void FinishMusic()
	{
		// m_Start is cleared 0.5 s later, so updates keep running for that half second.
		Invoke ("StopMove", 0.5f);
	}

	void StopMove()
	{
		m_Start = false;
	}

	/// <summary>
	/// Call after PrepareDatas, because the line speed comes from m_Bpm as loaded there.
	/// </summary>
	public void StartMusic(float musicoffset)
	{

		m_Start = true;

		m_MusicOffset = musicoffset;

		// The clock starts negative, at -(StickTime + offset).
		m_MusicTime = -m_MiniTime - m_MusicOffset;

		m_LinePerSecond = m_Bpm * 8f / 60f;

		// This is the line for time 0 under the PreUpdateMusic formula; for example, an offset of
		// 0.08 s at 16 lines per second gives -1 - 1.28 = -2.28.
		m_JudgeLine = -1f - m_MusicOffset * m_LinePerSecond;

		OnStartMusic ();
	}

	public virtual void OnStartMusic()
	{
		for (int i = 0; i < Enum.GetValues (typeof(DanceKeyIndex)).Length; i++) {
			if (m_AllShortNotes.ContainsKey ((DanceKeyIndex)i)) {
				UpdateShortNotes (m_AllShortNotes [(DanceKeyIndex)i]);
			}
			if (m_AllLongNotes.ContainsKey ((DanceKeyIndex)i)) {
				UpdateLongNotes (m_AllLongNotes [(DanceKeyIndex)i], i);
			}
		}
	}

	/// <summary>
	/// Advances the judge line by one tick and applies any tempo change crossed on the way. Each
	/// change found is removed from the list and the rest of the tick is spent at the new rate, so
	/// one tick may cross several changes. Every entry in the list is applied once the line
	/// reaches it.
	/// </summary>
	private float MoveLine(float startline, float ticktime)
	{
		float endline = startline + ticktime * m_LinePerSecond;

		if (m_AllBmpNotes.Count > 0) {
			// The range is half-open, so a change that sits exactly on endline waits for the next
			// tick.
			if (m_AllBmpNotes [0].Line >= startline && m_AllBmpNotes [0].Line < endline) {

				// Seconds spent before reaching the change. Example: a line moving from 10 with a
				// tick of 0.5 s at 16 lines per second would end at 18; a change at 14 to 60 BPM
				// uses 0.25 s, and the remaining 0.25 s at 8 lines per second ends the line at 16.
				float cos = (m_AllBmpNotes[0].Line - startline) / m_LinePerSecond;
				float newticktime = ticktime - cos;

				// The new BPM is cast to uint, so any fractional part is dropped.
				m_Bpm = (uint)m_AllBmpNotes [0].Bpm;
				m_LinePerSecond = m_Bpm * 8f / 60f;

				startline = m_AllBmpNotes [0].Line;

				m_AllBmpNotes.RemoveAt (0);

				return MoveLine (startline, newticktime);
			}
		}

		return endline;
	}

	public uint GetBpm()
	{
		return m_Bpm;
	}

	// ===============================================================================================
	// 准备数据
	// ===============================================================================================


	public virtual void PrepareDatas(BELROREN.GAMEMODE mode, DanceSongData songdata, BpmCoefficient diff, DanceGame game, float speedRate)
	{
		m_Bpm = songdata.BPM;
		m_MiniTime = songdata.StickTime;
		m_MusicTime = -m_MiniTime - m_MusicOffset;

		m_LinePerSecond = m_Bpm * 8f / 60f;
		m_JudgeLine = -1f - m_MusicOffset * m_LinePerSecond;

		m_Scores = game.m_Scores;
		m_Combo = game.m_Combo;
		m_Game = game;

		m_SpeedRate = speedRate;

		string text = null;
	
		// A replay takes the chart text from the recorder only for record versions 2 and up; older
		// records, or an empty text, fall back to the song data.
		if (m_IsReplay && !m_isGuide)
		{
			var recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;

			if(recorder.recordVer >= 2 )
			{
				text = recorder.GetRecordNotesText();
			}
				
		}

		if(text == null || text == string.Empty)
		{		
			text = songdata.GetNotesText(mode, diff);	
			// In a live, non-test game the chart text is saved to the recorder so a replay can
			// rebuild the same notes.
			if(!m_IsReplay && !m_IsTest) {
				var recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
				recorder.SetRecordNotesText(text);
			}
	
		}

		NotesInfo info = songdata.GetNotesInfo(mode, text);

        foreach (var n in info.GetShorNotes())
		{
			AddShortNote(n.KeyIndex, n);
		}
		foreach (var n in info.GetLongNotes())
		{
			AddLongNote(n.KeyIndex, n);
		}
		foreach (var n in info.GetBpmNotes())	
		{
			AddBpmNote(n);
		}
		foreach (var n in info.GetBreaks())
		{
			AddBreakNote(n);
		}

		// Note objects are created only after every list is filled.
		CreateNotes();

		OnPrepareDatas ();
	}

	public virtual void OnPrepareDatas()
	{
		
	}

	// ===============================================================================================
	// 创建物体
	// ===============================================================================================
	public void CreateNotes()
	{

		for (int i = 0; i < Enum.GetValues(typeof(DanceKeyIndex)).Length; i++)
		{
			if (m_AllShortNotes.ContainsKey((DanceKeyIndex)i))
			{
				CreateShortNotes(m_AllShortNotes[(DanceKeyIndex)i] );
			}
			if (m_AllLongNotes.ContainsKey((DanceKeyIndex)i))
			{
				CreateLongNotes(m_AllLongNotes[(DanceKeyIndex)i], i);
			}
		}
	}

	void CreateShortNotes(List<ShortNote> notes)
	{
		if (null == notes)
		{
			return;
		}
		foreach (var e in notes)
		{
			CreateShortNote(e);
		}
	}

	public virtual void CreateShortNote(ShortNote note)
	{
	}

	void CreateLongNotes(List<LongNote> notes ,int i)
	{
		if (null == notes)
		{
			return;
		}
		foreach (var e in notes)
		{
			CreateLongNote(e);
		}
	}

	public virtual void CreateLongNote(LongNote note)
	{
	}

	// ===============================================================================================
	// 更新物体
	// ===============================================================================================
	public virtual void UpdateShortNotes(List<ShortNote> notes)
	{
	}

	public virtual void UpdateLongNotes(List<LongNote> notes, int key)
	{
	}

	// ===============================================================================================
	// Note 列表操作
	// ===============================================================================================
	void AddShortNote(DanceKeyIndex key, ShortNote note)
	{
		// The list is created on the first note for a key. Each added note is set to unjudged,
		// which the hit lookups and the miss sweep require.
		if (!m_AllShortNotes.ContainsKey(key))
		{
			List<ShortNote> notes = new List<ShortNote>();
			m_AllShortNotes.Add(key, notes);
		}

		note.notestate = NOTESTATE.NOTESTATE_UNJUDGED;
		m_AllShortNotes[key].Add(note);
	}

	void AddLongNote(DanceKeyIndex key, LongNote note)
	{
		if (!m_AllLongNotes.ContainsKey(key))
		{
			List<LongNote> notes = new List<LongNote>();
			m_AllLongNotes.Add(key, notes);
		}

		note.notestate = NOTESTATE.NOTESTATE_UNJUDGED;
		m_AllLongNotes[key].Add(note);
	}

	void AddBpmNote(BpmNote note)
	{
		m_AllBmpNotes.Add(note);
	}

	void AddBreakNote(BreakNote note)
	{
		m_Breaks.Add(note);
	}

	protected void SetCurrentLongNote(LongNote note)
	{
		// Replaces any long note already held in this key's slot.
		m_CurrentLongNotes[(int)note.KeyIndex] = note;
	}

	// ===============================================================================================
	// 输入相关，提供给 AI 和玩家输入用，也可以提供给录像用。
	// ===============================================================================================

	// 该键是否按下
	public virtual bool GetKeyPressed(DanceKeyIndex keyId)
	{
		return false;
	}


	public virtual void AutoKey()
	{

	}

	/// <summary>
	/// Tighter thresholds give a higher score. Index i is both the threshold in judgeDistances and the
	/// DanceScore value. The loop starts at 2 and keeps the last threshold that still fits, so the
	/// tightest one wins. A distance greater than judgeDistances[2] stays DS_Bad.
	/// </summary>
	public virtual DanceScore GetScore(float time)
	{
		// Example: a distance of 4.0 fits 4.8 at i = 2 but not 3.2 or 1.6, so the result is score
		// 2; a distance of 1.0 fits all three, so the result is 4.
		DanceScore ret = DanceScore.DS_Bad;
		for (int i = 2; i < 5; i++)
		{
			if (time <= judgeDistances[i]  )
				ret = (DanceScore)i;
		}

		return ret;
	}

	/// <summary>
	/// A note counts as missed once the judge line is more than judgeDistances[1] lines past it. Each key's
	/// list is walked in order and stops at the first note that is still inside its window, so the
	/// lists must be sorted by line.
	/// </summary>
	public virtual void CheckMissKey()
	{
		for (int i = 0; i < Enum.GetValues(typeof(DanceKeyIndex)).Length; i++)
		{
			if (m_AllShortNotes.ContainsKey((DanceKeyIndex)i))
			{
				foreach (var note in m_AllShortNotes[(DanceKeyIndex)i])
				{
					// Passed notes with NoteNum 255 score Perfect and are marked judged here.
					// Other passed notes score Miss and are handed to OnMiss; this loop does not
					// change their state.
					if (m_JudgeLine > ((note.Line) + judgeDistances[1]) && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
					{
						if(note.NoteNum == 255)
						{
							UpdateScore( DanceScore. DS_Perfect);
							note.notestate = NOTESTATE.NOTESTATE_JUDGED;
						}
						else
						{
							UpdateScore(DanceScore.DS_Miss);
                        	note.OnMiss();
                        }
					}
					else if (m_JudgeLine < ((note.Line) + judgeDistances[1]))
					{
						break;
					}
				}
			}
			// The current long note is checked on its own because it need not be in the per-key
			// list. Long notes with NoteNum 7 are never missed by their start.
			var longNote = m_CurrentLongNotes[i];
			if(longNote != null)
			{
				if(m_JudgeLine > ((longNote.StartLine) + judgeDistances[1]) && longNote.notestate == NOTESTATE.NOTESTATE_UNJUDGED && longNote.NoteNum != 7)
				{
					LongNotesMissed(longNote, (DanceKeyIndex)i);
				}
			}

			if (m_AllLongNotes.ContainsKey((DanceKeyIndex)i))
			{
				foreach (var noteLong in m_AllLongNotes[(DanceKeyIndex)i])
				{
					if (m_JudgeLine > ((noteLong.StartLine) + judgeDistances[1]) && noteLong.notestate == NOTESTATE.NOTESTATE_UNJUDGED&& noteLong.NoteNum != 7)
					{
                        LongNotesMissed(noteLong, (DanceKeyIndex)i);
                    }
					else if (m_JudgeLine < ((noteLong.StartLine) + judgeDistances[1]))
					{
						break;
					}
				}
			}
		}
	}

	public virtual void CheckLongKeyPressed()
	{
		for (int i = 0; i < Enum.GetValues(typeof(DanceKeyIndex)).Length; i++)
		{
			LongNote longNote = m_CurrentLongNotes[i];
			if (null == longNote)
			{
				continue;
			}

			if (m_JudgeLine >= longNote.StartLine + 2 && m_JudgeLine < longNote.EndLine && longNote.notestate == NOTESTATE.NOTESTATE_INJUDGE)
			{
                float num = (m_JudgeLine - longNote.StartLine) / 2;
                if (lastNum[i] != (int)num)
				{
                    lastNum[i] = (int)num;
                    if (GetKeyPressed((DanceKeyIndex)i))
                    {
                        UpdateScore(DanceScore.DS_Perfect);
                    }
                    else
                    {
                        LongNotesMissed(longNote, (DanceKeyIndex)i);
                    }
                }
			}
			else if (m_JudgeLine >= longNote.EndLine && longNote.notestate == NOTESTATE.NOTESTATE_INJUDGE)
			{
				EndPressEffect(longNote.KeyIndex);
				longNote.notestate = NOTESTATE.NOTESTATE_JUDGED;
				m_CurrentLongNotes[i] = null;
				if (longNote.NextNote != null)
				{
					SetCurrentLongNote(longNote.NextNote);
				}
			}

		}
	}

	public virtual void LongNotesMissed(LongNote note, DanceKeyIndex keyId)
	{
		// Clearing the slot stops CheckLongKeyPressed from scoring this note again.
		m_CurrentLongNotes[(int)keyId] = null;
		UpdateScore(DanceScore.DS_Miss);

		note.OnMiss();
	}

	/// <summary>
	/// Returns the first unjudged note on this key within judgeDistances[1] lines of the judge line, filtered
	/// by the low two bits of NoteNum when presstag is not 0. While the guide is running without a
	/// pause, nothing can be hit.
	/// </summary>
	protected ShortNote GetCurrentShortNote(DanceKeyIndex key,int presstag = 0)
	{
        if (m_isGuide && !m_isNewBee && !m_isPause)
        {
            return null;
        }

        ShortNote retNote = null;
		// The window is strict, so a note exactly 6.4 lines away cannot be hit.
		float closestDistance = this.judgeDistances[1];

		if (m_AllShortNotes.ContainsKey(key))
		{
			foreach (var note in m_AllShortNotes[key])
			{
				float a = System.Math.Abs(note.Line - m_JudgeLine);
				if (a < closestDistance && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
				{
                    // A non-zero presstag matches only notes whose NoteNum has the same low two
                    // bits.
                    if (presstag == 0 ||presstag == (note.NoteNum & 3))
                    {
                        retNote = note;
                        closestDistance = a;
                        break;
                    }
				}

				// Stops once notes lie beyond the window ahead of the line.
				if (note.Line > m_JudgeLine + this.judgeDistances[1])
				{
					break;
				}
			}
		}
		return retNote;
	}

	/// <summary>
	/// Unlike the short-note lookup, this keeps scanning and returns the closest match. It stops
	/// after the first note that starts ahead of the line, and long notes with NoteNum 7 are never
	/// returned.
	/// </summary>
	protected LongNote GetCurrentLongNote(DanceKeyIndex key, int presstag = 0)
	{
        if (m_isGuide && !m_isNewBee && !m_isPause)
        {
            return null;
        }

        LongNote retNote = null;
		float closestDistance = this.judgeDistances[1];

		if (m_AllLongNotes.ContainsKey(key))
		{
			foreach (var note in m_AllLongNotes[key])
			{
				float a = System.Math.Abs(note.StartLine - m_JudgeLine);
				if (a < closestDistance && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
				{
					if (presstag == 0 || presstag == (note.NoteNum & 3))
					{
                        if (note.NoteNum != 7)
                        {
                            retNote = note;
                            closestDistance = a;
                        }
                        
						
					}
				}

				if (note.StartLine > m_JudgeLine)
				{
					break;
				}
			}
		}
		return retNote;
	}

	// ===============================================================================================
	// 显示相关，点击、游戏中的各种
	// ===============================================================================================
	public virtual void ShowHitEffect(DanceKeyIndex key)
	{
	}

	public virtual void ShowBoomEffect(DanceKeyIndex key)
	{
	}

	public virtual void StartPressEffect(DanceKeyIndex key)
	{

	}

	public virtual void EndPressEffect(DanceKeyIndex key)
	{

	}

	public virtual void UpdateScore(DanceScore score)
	{

		// Replay scores arrive through UpdateReplayScores instead, so nothing here runs during a
		// replay.
		if (m_IsReplay)
			return;
		if (!m_IsTest)
		{
			var recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
			// Records the score with the current music time; Replay later reads it back by the
			// same time.
			recorder.AddSelfDanceRate(m_MusicTime, (int)score);
		}

		UpdateCombo(score);
		m_Game.OnGetScore(score);
	}
		
	public virtual void UpdateCombo(DanceScore score)
	{
		// Only Bad and Miss break the combo and end all-combo. TaiguHit neither adds to the combo nor
		// resets it.
		if (score == DanceScore.DS_Bad || score == DanceScore.DS_Miss)
		{
			m_ComboNum = 0;
            allcombo = false;
        }

		else if (score != DanceScore.DS_TaiguHit)
		{
			m_ComboNum++;
		}

		UpdateScoreComboUI (score);
	}

	public virtual void UpdateScoreComboUI(DanceScore score)
	{
		// A Bad score shakes the camera unless shaking is turned off or a replay is running.
		if (score == DanceScore.DS_Bad && !SysSetManger.Ins.IsCloseShake && !Singleton<GameRecordManager>.Instance.IsReplay )
		{
			ThreeDUI.Instance.Camera3D.GetComponent<Animation> ().Play ("CameraShake");

			if (Time.realtimeSinceStartup - m_LastShakeTime > 3.0f && !Singleton<GameRecordManager>.Instance.IsReplay)
			{
				m_LastShakeTime = Time.realtimeSinceStartup;
				Handheld.Vibrate();
			}

		}

		// The combo label hides whenever the combo is 0 or the score is TaiguHit.
		if (m_ComboNum > 0 && score != DanceScore.DS_TaiguHit)
		{
			m_Combo.gameObject.SetActive (true);
			m_Combo.text = m_ComboNum.ToString ();

			if(m_Combo.GetComponent<Animation>().IsPlaying("ScoreBeat")){
				m_Combo.GetComponent<Animation>().Stop();
			}
			m_Combo.GetComponent<Animation> ().Play ("ScoreBeat");

		} 
		else
		{
			m_Combo.gameObject.SetActive (false);
		}

		// Only score values 0 to 4 map to score objects: the matching one is shown and the rest
		// are hidden. A running ScoreBeat or ScoreBeat1 clip restarts only if its frame rate is
		// above 16; otherwise it plays on.
		for (int i = 0; i < 5; i++)
		{
			if (m_Scores != null)
			{
				m_Scores[i].SetActive((int)score == i);
				if ((int)score == i)
				{
					Animation anim = m_Scores[i].GetComponent<Animation>();
					AnimationClip clip = anim.GetClip("ScoreBeat");
					if (clip != null)
					{
						if (anim.IsPlaying("ScoreBeat"))
						{
							if (clip.frameRate > 16)
							{
								anim.Stop();
								anim.Play("ScoreBeat");
							}
						}
						else
						{
							anim.Play("ScoreBeat");
						}
					}
					else
					{
						clip = anim.GetClip("ScoreBeat1");
						if (clip != null)
						{
							if (anim.IsPlaying("ScoreBeat1"))
							{
								if (clip.frameRate > 16)
								{
									anim.Stop();
									anim.Play("ScoreBeat1");
								}
							}
							else
							{
								anim.Play("ScoreBeat1");
							}
						}
					}

				}
			}
		}
	}
	// ===============================================================================================
	// 录像相关，记录是否开启，录像的暂存
	// ===============================================================================================
	public void SetReplay()
	{
		m_IsReplay = true;
	}

	public virtual void Replay(DanceRecorder recorder)
	{
		// Looks up the records stored at the current music time.
		UpdateReplayScores(recorder.GetSelfDanceRate(m_MusicTime));
	}

	/// <summary>
	/// Recorded scores go straight to the combo and the game, bypassing UpdateScore, so they are
	/// not recorded again. A null record means nothing was stored for this time.
	/// </summary>
	public virtual void UpdateReplayScores(DanceIntRecords record)
	{
		if (record == null)
		{
			return;
		}

		foreach (var each in record.values)
		{
			DanceScore score = (DanceScore)each;
			UpdateCombo(score);
			m_Game.OnGetScore(score);
		}
	}

	// ===============================================================================================
	// 其他
	// ===============================================================================================
	public virtual bool IsLastRound(int num)
	{
		return false;
	}

    public virtual bool CheckAllCombo()
    {
        if (allcombo)
        {
            // Notifies the game only when no Bad or Miss has occurred.
            m_Game.OnAllCombo(-1f);
        }
        return allcombo;
    }

    public virtual float GetFirstNoteTime()
    {
        var startline = m_AllShortNotes[DanceKeyIndex.DKI_Left1][0].Line;
        if (m_AllLongNotes.ContainsKey(DanceKeyIndex.DKI_Left1) && m_AllLongNotes[DanceKeyIndex.DKI_Left1].Count > 0 && m_AllLongNotes[DanceKeyIndex.DKI_Left1][0].StartLine < startline)
        {
            startline = m_AllLongNotes[DanceKeyIndex.DKI_Left1][0].StartLine;
        }

        return startline / m_LinePerSecond; 
    }

    public virtual int getCouplePart(int step)
    {
        return 0;
    }

    public virtual int getCoupleDance(int step)
    {
        return 0;
    }
}
