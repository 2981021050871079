/*
 * Runs one player's bubble-style rhythm round on top of DanceController. Notes from the DKI_Left1
 * lists are drawn as bubbles with closing rings at chart positions, and touches near a bubble are
 * scored by how many lines separate the note from m_JudgeLine. The overridden hooks split the
 * work: UpdateShortNotes and UpdateLongNotes animate and recycle pooled objects, CheckInput routes
 * touches through OnTouchBegin/Move/End into the CheckKey methods, CheckMissKey expires late
 * notes, and OnLateUpdate advances rounds at break notes. Every live judgement goes through
 * UpdateScore, which drives the popup, the combo, the show-time bar and the game score. Touches
 * and scores are written to the current recorder so that Replay can feed them back through the
 * same paths. m_LongNote ties a finger id to the long note it is holding or tracing, and both the
 * touch checks and the per-frame note updates read it.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using BELROREN;

/// <summary>
/// Builds on DanceController's judge line, note lists, breaks, combo label and mode flags
/// (m_IsTest, m_IsReplay, m_Auto, m_isGuide, m_isNewBee, m_isPause).
/// </summary>
public class BubbleDanceController : DanceController
{
    /// <summary>
    /// Prefabs cloned into the pools below. Each pool list holds only inactive, unassigned
    /// instances; a note takes its objects from index 0 and hands them back when it is marked
    /// NOTESTATE_OVER.
    /// </summary>
    public GameObject shortNotePfb;
    public GameObject shortNoteJudgePfb;
    public GameObject holdNotePfb;
    public GameObject holdJudgePfb;
    public GameObject holdBarPfb;
    public GameObject longNotePfb;
    public GameObject longLinePfb;
    public GameObject longPointPfb;
    public GameObject longEndPfb;
    public GameObject longStartPfb;
    public GameObject longJudgePfb;
    public GameObject scorePfb;
    /// <summary>
    /// The show-time layer and bar are shown by OnBreak before a show-time round, filled by
    /// UpdateCombo, and hidden and reset by OnShowTime.
    /// </summary>
    public GameObject m_ShowTimeBarLayer;
    public UIProgressBar m_ShowTimeBar;
    /// <summary>
    /// Round banner. OnBreak writes m_Round + 1 into the label one second before a normal break
    /// ends and hides it a second later.
    /// </summary>
    public GameObject m_RoundLayer;
    public UILabel m_RoundLabel;
    public GameObject m_FinishMoveLayer;
    public EffectTarget m_ShowtimeBarEffect;
	public GameObject guildFingerPfb;

    /// <summary>
    /// Free pools of note visuals. OnAwake fills them (10 short sets, 4 hold sets, 4 path sets, 20
    /// lines and 20 points), and each grows by one instance whenever a note needs an object and the
    /// list is empty, so these sizes are a starting capacity, not a limit.
    /// </summary>
    private List<GameObject> m_FingerObjects = new List<GameObject>();
    private List<GameObject> m_NoteObjects = new List<GameObject>();
    private List<GameObject> m_NoteJudgeObjects = new List<GameObject>();
    private List<GameObject> m_HoldNoteObjects = new List<GameObject>();
    private List<GameObject> m_HoldJudgeObjects = new List<GameObject>();
    private List<GameObject> m_HoldBarObjects = new List<GameObject>();
    private List<GameObject> m_LongNoteObjects = new List<GameObject>();
    private List<GameObject> m_LongLineObjects = new List<GameObject>();
    private List<GameObject> m_LongPointObjects = new List<GameObject>();
    private List<GameObject> m_LongEndObjects = new List<GameObject>();
    private List<GameObject> m_LongStartObjects = new List<GameObject>();
    private List<GameObject> m_LongJudgeObjects = new List<GameObject>();
    /// <summary>
    /// Judgement windows in lines. Index 1 (8) is the hit window used throughout, and GetScore
    /// grades a hit against indexes 2 to 4 (6, 4, 2).
    /// </summary>
    protected float[] rateLine = { 16f, 8f, 6f, 4f, 2f };

    /// <summary>
    /// Every screen-to-world and world-to-screen conversion goes through this camera: touch
    /// positions, note hit tests and effect placement.
    /// </summary>
    private Camera m_EffectCamera;
    /// <summary>
    /// Press effects are keyed by finger id in m_ShowingEffect while a finger is down; OnTouchEnd
    /// hides one and puts it back in m_PressEffecs.
    /// </summary>
    private List<EffectTarget> m_PressEffecs = new List<EffectTarget>();
    private Dictionary<int, EffectTarget> m_ShowingEffect = new Dictionary<int, EffectTarget>();
    /// <summary>
    /// Each hit-effect kind keeps a free list and a used list. A Play method moves an effect to the
    /// used list, and a timed End call returns the oldest used one; this works because every effect
    /// of one kind stays up for the same delay.
    /// </summary>
    private List<EffectTarget> m_ShortHitEffecs = new List<EffectTarget>();
    private List<EffectTarget> m_ShortHitEffecsUsed = new List<EffectTarget>();
    private List<EffectTarget> m_HoldHitEffecs = new List<EffectTarget>();
    private List<EffectTarget> m_HoldHitEffecsUsed = new List<EffectTarget>();
    private List<EffectTarget> m_HoldEffecs = new List<EffectTarget>();
    private List<EffectTarget> m_HoldEffecsUsed = new List<EffectTarget>();
    private List<EffectTarget> m_LongPointEffecs = new List<EffectTarget>();
    private List<EffectTarget> m_LongPointEffecsUsed = new List<EffectTarget>();
    private List<EffectTarget> m_LongMoveEffecs = new List<EffectTarget>();
    /// <summary>
    /// Path-note trail effect per finger id. The entry is set to null rather than removed when the
    /// effect ends, so readers check both the key and the value.
    /// </summary>
    private Dictionary<int, EffectTarget> m_ShowingLongMoveEffect = new Dictionary<int, EffectTarget>();
    /// <summary>
    /// Maps a finger id to the long note that finger is holding or tracing. Values are set to null
    /// on release, and UpdateHoldNote and UpdateLongNote compare against this map to tell whether a
    /// note in judgement still has its finger.
    /// </summary>
    private Dictionary<int, LongNote> m_LongNote = new Dictionary<int, LongNote>();
    /// <summary>
    /// Becomes true once a finger has hit a note, so that its later moves and its release are
    /// recorded for replay even when they judge nothing themselves.
    /// </summary>
    private Dictionary<int, bool> m_TouchIdRecorded = new Dictionary<int, bool>();
    /// <summary>
    /// Number of break notes already passed. m_Breaks drops its head at each break while m_NotesNum
    /// keeps every entry, so m_NotesNum[m_Round] is the count for the round that ends at the
    /// current m_Breaks[0].
    /// </summary>
    private int m_Round = 0;
    /// <summary>
    /// Expected number of judgements per round, one entry per break, filled by OnPrepareDatas.
    /// </summary>
    private List<int> m_NotesNum = new List<int>();
    /// <summary>
    /// Show-time state: the target (80% of the round's judgements), whether the current round leads
    /// into a show-time break, and the running count of non-miss judgements in that round.
    /// </summary>
    private int m_ShowTimeNotesNum = 0;
    private bool m_ShowTimeRoud = false;
    private int m_ShowTimeJudgeCount = 0;
    /// <summary>
    /// Notes are drawn once they are at most this many lines ahead of the judge line. This matches
    /// the 16-line start of the size animation.
    /// </summary>
    private int m_PreviewLine = 16;
    private List<GameObject> m_ScoreObjects = new List<GameObject>();
    private List<GameObject> m_ScoreObjectsInUse = new List<GameObject>();
    /// <summary>
    /// Child transform used to convert touch positions to and from this controller's local space
    /// for replay. It is created only outside test mode.
    /// </summary>
    private Transform m_RecordPosObj;
    /// <summary>
    /// Count of recycled notes per kind. The counts fire guide messages on the third short note and
    /// on the second hold or path note.
    /// </summary>
    private int shortcount = 0;
    private int holdcount = 0;
    private int longcount = 0;

	/// <summary>
	/// Number of show-time breaks reached so far. OnShowTime increments it before reporting.
	/// </summary>
	private int showTimeNum = 0;
	/// <summary>
	/// Incremented on every touch begin, so auto-play can use a fresh fake finger id for each note.
	/// </summary>
	private int autotouchid = 0;
    /// <summary>
    /// Keeps the show-time full effect and sound from repeating while the count stays above the
    /// target.
    /// </summary>
    private bool showshowtimefulleffect = false;

    /// <summary>
    /// Builds the pools up front so the first notes of a song do not instantiate. The effect pools
    /// use plain GameObjects, each with an EffectTarget given a fixed effect id and hidden at once.
    /// </summary>
    public override void OnAwake()
    {
		// Replay touch conversion and RecordKey both go through this child; test mode never
		// records.
		if (!m_IsTest)
		{
			GameObject recordPosObj = new GameObject("RecordPosObj");
			m_RecordPosObj = recordPosObj.transform;
			m_RecordPosObj.parent = transform;
		}

		for (int i = 0; i < 10; ++i)
		{
			GameObject noteObj = PrefabManager.Instantiate(shortNotePfb, transform);
			noteObj.SetActive(false);
			m_NoteObjects.Add(noteObj);
			GameObject judgeObj = PrefabManager.Instantiate(shortNoteJudgePfb, transform);
			judgeObj.SetActive(false);
			m_NoteJudgeObjects.Add(judgeObj);
			GameObject fingerObj = PrefabManager.Instantiate(guildFingerPfb, transform);
			fingerObj.SetActive(false);
			m_FingerObjects.Add(fingerObj);
		}
		for (int i = 0; i < 4; ++i)
		{
			GameObject noteObj = PrefabManager.Instantiate(holdNotePfb, transform);
			noteObj.SetActive(false);
			m_HoldNoteObjects.Add(noteObj);
			GameObject judgeObj = PrefabManager.Instantiate(holdJudgePfb, transform);
			judgeObj.SetActive(false);
			m_HoldJudgeObjects.Add(judgeObj);
			GameObject barObj = PrefabManager.Instantiate(holdBarPfb, transform);
			barObj.SetActive(false);
			m_HoldBarObjects.Add(barObj);
		}
		for (int i = 0; i < 4; ++i)
		{
			GameObject noteObj = PrefabManager.Instantiate(longNotePfb, transform);
			noteObj.SetActive(false);
			m_LongNoteObjects.Add(noteObj);
			GameObject endObj = PrefabManager.Instantiate(longEndPfb, transform);
			endObj.SetActive(false);
			m_LongEndObjects.Add(endObj);
			GameObject judgeObj = PrefabManager.Instantiate(longJudgePfb, transform);
			judgeObj.SetActive(false);
			m_LongJudgeObjects.Add(judgeObj);
			GameObject startObj = PrefabManager.Instantiate(longStartPfb, transform);
			startObj.SetActive(false);
			m_LongStartObjects.Add(startObj);
		}

		for (int i = 0; i < 20; ++i)
		{
			GameObject lineObj = PrefabManager.Instantiate(longLinePfb, transform);
			lineObj.SetActive(false);
			m_LongLineObjects.Add(lineObj);
			GameObject pointObj = PrefabManager.Instantiate(longPointPfb, transform);
			pointObj.SetActive(false);
			m_LongPointObjects.Add(pointObj);
		}
		// Expects a scene object named TopUI with a child camera, through which effects and hit
		// tests are positioned.
		m_EffectCamera = GameObject.Find("TopUI").GetComponentInChildren<Camera>();
		for (int i = 0; i < 8; ++i)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(25);
			test.HideEffect();
			m_PressEffecs.Add(test);
		}

		for (int i = 0; i < 10; ++i)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(126);
			test.HideEffect();
			m_ShortHitEffecs.Add(test);
		}

		for (int i = 0; i < 4; ++i)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(127);
			test.HideEffect();
			m_HoldHitEffecs.Add(test);
		}

		for (int i = 0; i < 10; ++i)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(128);
			test.HideEffect();
			m_HoldEffecs.Add(test);
		}

		for (int i = 0; i < 10; ++i)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(129);
			test.HideEffect();
			m_LongPointEffecs.Add(test);
		}

		for (int i = 0; i < 4; ++i)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(132);
			test.HideEffect();
			m_LongMoveEffecs.Add(test);
		}

		for (int i = 0; i < 20; ++i)
		{
			GameObject scoreObj = PrefabManager.Instantiate(scorePfb, transform);
			scoreObj.SetActive(false);
			m_ScoreObjects.Add(scoreObj);
		}
    }

    /// <summary>
    /// Counts the judgements each round can give and drops empty breaks. A note belongs to the
    /// first break whose StartLine is at or after its line, which assumes m_Breaks is sorted by
    /// StartLine. Notes after the last break are not counted.
    /// </summary>
    public override void OnPrepareDatas()
    {
		for (int i = 0; i < m_Breaks.Count; ++i)
		{
			m_NotesNum.Add(0);
		}
		foreach (ShortNote note in m_AllShortNotes[DanceKeyIndex.DKI_Left1])
		{
			for (int i = 0; i < m_Breaks.Count; ++i)
			{
				if (note.Line <= m_Breaks[i].StartLine)
				{
					m_NotesNum[i]++;
					break;
				}
			}
		}
		if (m_AllLongNotes.ContainsKey(DanceKeyIndex.DKI_Left1))
		{
			foreach (LongNote note in m_AllLongNotes[DanceKeyIndex.DKI_Left1])
			{
				for (int i = 0; i < m_Breaks.Count; ++i)
				{
					if (note.StartLine <= m_Breaks[i].StartLine)
					{
						if (note.LongPos == null || note.LongPos.Length == 0)
						{
							int line = note.EndLine - note.StartLine;
							m_NotesNum[i] += (line + 1) / 2;
						}
						else
						{
							// Path notes score the start, every intermediate point and the end,
							// which is LongPos.Length positions plus the start.
							m_NotesNum[i] += note.LongPos.Length + 1;
						}
						break;
					}
				}
			}
		}

		// Removes rounds with no notes unless they are show-time breaks, keeping m_NotesNum and
		// m_Breaks aligned index for index. The index advances only when nothing is removed.
		for (int i = 0; i < m_Breaks.Count;)
		{
			if (m_NotesNum[i] == 0 && !m_Breaks[i].IsShowTime)
			{
				m_NotesNum.RemoveAt(i);
				m_Breaks.RemoveAt(i);
			}
			else
			{
				++i;
			}
		}
    }

    /// <summary>
    /// Advances one round when the judge line reaches the next break, then arms the show-time state
    /// and the break banner.
    /// </summary>
    public override void OnLateUpdate()
    {
		if (!m_Start)
			return;
		if (m_Breaks.Count > 0 && m_JudgeLine >= m_Breaks[0].StartLine)
		{
			BreakNote note = m_Breaks[0];
			if (note.IsShowTime)
			{
				OnShowTime();
			}
			m_Round++;
			m_Breaks.RemoveAt(0);
			// Looks at the break after the one just passed. If it is a show-time break, the round
			// now starting is the show-time round, and its target is 80% of its judgements,
			// truncated: 25 judgements give a target of 20.
			if (m_Breaks.Count > 0 && m_Breaks[0].IsShowTime)
			{
				m_ShowTimeRoud = true;
				m_ShowTimeNotesNum = (int)(m_NotesNum[m_Round] * 0.8f);
				m_ShowTimeJudgeCount = 0;
			}
			else
			{
				m_ShowTimeRoud = false;
			}
			if (note.IsShowTime)
			{
				// Only the first show-time break gets the banner, and only on songs other than ids
				// 30000 and 30001.
				if (showTimeNum < 2 && m_Game.m_SongData.ID != 30000 && m_Game.m_SongData.ID != 30001)
				{
					// Stopping first means a new break restarts the banner timing instead of
					// overlapping an older one.
					StopCoroutine("OnBreak");
					StartCoroutine("OnBreak", note);
				}
			}
			else
			{
				StopCoroutine("OnBreak");
				StartCoroutine("OnBreak", note);
			}
		}
    }

	/// <summary>
	/// Waits until one second before the break ends. It then shows either the show-time layer with
	/// an empty bar (when the next round is show time) or the round number, hides the combo, and
	/// clears the banners a second later. A 20-line break at 10 lines per second shows its banner
	/// after 1 second. The bar layer stays up until OnShowTime hides it.
	/// </summary>
	[DebuggerHidden]
    IEnumerator OnBreak(BreakNote breaknote)
    {
		int line = breaknote.EndLine - breaknote.StartLine;
		float time = line / m_LinePerSecond;

		yield return new WaitForSeconds(time - 1f);
		if (m_ShowTimeRoud)
		{
			m_FinishMoveLayer.SetActive(true);
			m_ShowTimeBarLayer.SetActive(true);
			m_ShowTimeBar.value = 0;
		}
		else
		{
			m_RoundLabel.text = string.Format("{0}", m_Round + 1);
			m_RoundLayer.SetActive(true);
		}
        m_Combo.gameObject.SetActive(false);
		yield return new WaitForSeconds(1f);
		m_FinishMoveLayer.SetActive(false);
		m_RoundLayer.SetActive(false);
	}

    /// <summary>
    /// Reports a show-time break. Success means the round's non-miss count met the 80% target. The
    /// server call is skipped in test and replay, and the game callback only in replay. The bar,
    /// its effect and the combo are then hidden for the break.
    /// </summary>
    void OnShowTime()
    {
		showTimeNum++;
		if (!m_IsTest && !m_IsReplay)
		{
			Room.SendGameShowTime(showTimeNum, m_ShowTimeJudgeCount >= m_ShowTimeNotesNum, showTimeNum == 2 || m_Game.m_SongData.ID == 30000 || m_Game.m_SongData.ID == 30001);
		}
		if (!m_IsReplay)
		{
			m_Game.OnShowTime(RoleManager.Instance.UID, showTimeNum, m_ShowTimeJudgeCount >= m_ShowTimeNotesNum, showTimeNum == 2 || m_Game.m_SongData.ID == 30000 || m_Game.m_SongData.ID == 30001);
		}
		m_ShowTimeBarLayer.SetActive(false);
		m_ShowTimeBar.value = 0;
		m_Combo.gameObject.SetActive(false);
		m_ShowtimeBarEffect.HideEffect();
    }

    /// <summary>
    /// Handles live touches only; during replay, UpdateReplayKeys feeds recorded touches through
    /// OnTouch instead.
    /// </summary>
    public override void CheckInput()
    {
		if (m_IsReplay)
			return;
		if (m_IsReplay)
			return;
		if (!m_IsReplay)
		{
			for (int i = 0; i < Input.touchCount; ++i)
			{
                Touch t = Input.touches[i];
				OnTouch(t.fingerId, t.phase, t.position);
			}
		}
    }

    /// <summary>
    /// Canceled goes down the move path. Stationary does nothing, because holds are scored per
    /// frame in UpdateHoldNote through m_LongNote rather than by touch events.
    /// </summary>
    void OnTouch(int touchid, TouchPhase touchstate, Vector2 touchpos)
    {
		if (!m_Start)
			return;
		switch (touchstate)
		{
		case TouchPhase.Began:
			OnTouchBegin(touchid, touchpos);
			break;
		case TouchPhase.Ended:
			OnTouchEnd(touchid, touchpos);
			break;
		case TouchPhase.Moved:
		case TouchPhase.Canceled:
			OnTouchMove(touchid, touchpos);
			break;
		default:
			break;
		}
    }


    /// <summary>
    /// Gives the finger a press effect at its position, taking one from the pool or creating one if
    /// the pool is empty, then tries to judge a note. It returns true if a short note or the start
    /// of a long note was hit; in that case the touch is recorded with state 0.
    /// </summary>
    bool OnTouchBegin(int touchid, Vector2 touchpos)
    {
		// Bumped before anything else, so the id auto-play reads next differs from the one passed
		// in now.
		autotouchid++;

		if (!m_ShowingEffect.ContainsKey(touchid))
		{
			if (m_PressEffecs.Count == 0)
			{
				GameObject testobj = new GameObject();
				testobj.transform.parent = transform;
				EffectTarget test = testobj.AddComponent<EffectTarget>();
				test.setEffectId(25);
				test.HideEffect();
				m_PressEffecs.Add(test);
			}
			m_ShowingEffect.Add(touchid, m_PressEffecs[0]);
			m_ShowingEffect[touchid].ShowEffect();
			m_PressEffecs.RemoveAt(0);
		}
		// Converts the screen point to world space at z 0 through the effect camera, so the effect
		// sits under the finger.
		m_ShowingEffect[touchid].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touchpos.x, touchpos.y, 0f));
		if (CheckKeyRate(touchid, touchpos))
		{
			RecordKey(touchid, 0, touchpos);
			m_TouchIdRecorded[touchid] = true;
			// In guide mode, a correct hit resumes play and stops every guide finger animation.
			if (m_isGuide && !m_isNewBee)
			{
				m_isPause = false;
				StopCoroutine("UpdateGuildFingerShort");
				StopCoroutine("UpdateGuildFingerHold");
				StopCoroutine("UpdateGuildFingerLong");
			}
			return true;
		}
		return false;
    }

    /// <summary>
    /// Returns the press effect to the pool and records a release (state 3) only for a finger that
    /// hit something. CheckKeyRelease then judges any long note this finger held.
    /// </summary>
    bool OnTouchEnd(int touchid, Vector2 touchpos)
    {
		if (m_ShowingEffect.ContainsKey(touchid))
		{
			m_ShowingEffect[touchid].HideEffect();
			m_PressEffecs.Add(m_ShowingEffect[touchid]);
			m_ShowingEffect.Remove(touchid);
		}
		if (m_TouchIdRecorded.ContainsKey(touchid) && m_TouchIdRecorded[touchid])
		{
			m_TouchIdRecorded[touchid] = false;
			RecordKey(touchid, 3, touchpos);
		}
		return CheckKeyRelease(touchid, touchpos);
    }

    /// <summary>
    /// Uses the same effect handling as OnTouchBegin, because a finger may reach this point without
    /// an effect. The move is recorded with state 1 when it judges something or when the finger has
    /// already hit a note.
    /// </summary>
    bool OnTouchMove(int touchid, Vector2 touchpos)
    {
		if (!m_ShowingEffect.ContainsKey(touchid))
		{
			if (m_PressEffecs.Count == 0)
			{
				GameObject testobj = new GameObject();
				testobj.transform.parent = transform;
				EffectTarget test = testobj.AddComponent<EffectTarget>();
				test.setEffectId(25);
				test.HideEffect();
				m_PressEffecs.Add(test);
			}
			m_ShowingEffect.Add(touchid, m_PressEffecs[0]);
			m_ShowingEffect[touchid].ShowEffect();
			m_PressEffecs.RemoveAt(0);
		}
		m_ShowingEffect[touchid].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touchpos.x, touchpos.y, 0f));
		if (CheckKeyMove(touchid, touchpos) || (m_TouchIdRecorded.ContainsKey(touchid) && m_TouchIdRecorded[touchid]))
		{
			RecordKey(touchid, 1, touchpos);
			m_TouchIdRecorded[touchid] = true;
			if (m_isGuide && !m_isNewBee)
			{
				m_isPause = false;
				StopCoroutine("UpdateGuildFingerShort");
				StopCoroutine("UpdateGuildFingerHold");
				StopCoroutine("UpdateGuildFingerLong");
			}
			return true;
		}
		return false;
    }

    /// <summary>
    /// Judges a new touch, first against the nearest eligible short note and then against the start
    /// of the nearest unjudged long note. Either is accepted within 8 lines of the judge line and
    /// graded by GetScore on the line distance.
    /// </summary>
    bool CheckKeyRate(int touchid, Vector2 touchpos)
    {
		ShortNote note = GetCurrentShortNote(touchpos);
		if (note != null)
		{
			float line = Mathf.Abs(note.Line - m_JudgeLine);
			if (line <= rateLine[1])
			{
				PlayShortNoteEffect(note.NoteObject.transform.position);
				DanceScore score = GetScore(line);
				UpdateScore(score, note.NoteObject.transform.localPosition);
				note.notestate = NOTESTATE.NOTESTATE_JUDGED;
				// Pops the bubble over 4 lines' worth of seconds. UpdateShortNotes fades it over
				// the same 4 lines from JudgedLine and then recycles it.
				iTween.scaleTo(note.NoteObject, 4f / m_LinePerSecond, 0f, 1.3f, 1.3f, 1.3f, iTween.EasingType.easeOutBack);
                note.JudgedLine = m_JudgeLine;
                note.JudgeObject.SetActive(false);
                if (note.FingerObject)
                {
                    note.FingerObject.SetActive(false);
                }
                return true;
			}
		}

		LongNote notelong = GetCurrentLongNote(touchpos);
		if (notelong != null)
		{
			float line = Mathf.Abs(notelong.StartLine - m_JudgeLine);
			if (line <= rateLine[1])
			{
				// Hold notes (no path) get no trail effect. Path notes start one, which
				// CheckKeyMove keeps under the finger.
				if (notelong.LongPos == null || notelong.LongPos.Length == 0)
				{
				}
				else
				{
					PlayLongMoveEffect(touchid, notelong.NoteObject.transform.position);
				}
				DanceScore score = GetScore(line);
				UpdateScore(score, notelong.NoteObject.transform.localPosition);
				// Binding the note to this finger id is what lets CheckKeyMove, CheckKeyRelease
				// and the per-frame updates find it. JudgeNum starts at the first path point or
				// hold tick.
				notelong.notestate = NOTESTATE.NOTESTATE_INJUDGE;
				notelong.TouchID = touchid;
				notelong.JudgeNum = 0;
				m_LongNote[touchid] = notelong;
                if (notelong.FingerObject2)
                {
					notelong.FingerObject2.SetActive(false);
                }
                return true;
			}
		}
		return false;
    }

    bool CheckKeyRelease(int touchid, Vector2 touchpos)
    {
		LongNote notelong = null;
		if (m_LongNote.ContainsKey(touchid))
		{
			notelong = m_LongNote[touchid];
		}
		if (notelong != null && notelong.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
			if (m_JudgeLine < notelong.EndLine - rateLine[1])
			{
				LongNotesMissed(notelong);
			}
			else
			{
				Vector3 pos = m_EffectCamera.WorldToScreenPoint(notelong.NoteObject.transform.position);
                if (notelong.EndObject)
                {
                    pos = m_EffectCamera.WorldToScreenPoint(notelong.EndObject.transform.position);
                }
				float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - pos.x, 2) + Mathf.Pow(touchpos.y - pos.y, 2));
				if (distance <= 100)
				{
					notelong.notestate = NOTESTATE.NOTESTATE_JUDGED;
					// Only hold notes play the hold-hit effect here.
					if (notelong.LongPos == null)
					{
						PlayHoldHitEffect(notelong.NoteObject.transform.position);
					}
				}
				else
				{
					LongNotesMissed(notelong);
				}
			}

			EndLongMoveEffect(touchid);
			m_LongNote[touchid] = null;
			return true;
		}

		// Clears the entry for any other release, creating it as null if absent, so a finger id
		// never keeps pointing at an old note.
		m_LongNote[touchid] = null;
		return false;
    }

    /// <summary>
    /// Follows a finger across a long note it is bound to, or lets a moving finger start a path
    /// note.
    /// </summary>
    bool CheckKeyMove(int touchid, Vector2 touchpos)
    {
		LongNote notelong = null;
		if (m_LongNote.ContainsKey(touchid))
		{
			notelong = m_LongNote[touchid];
		}
		if (notelong != null && notelong.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
            // Only path notes have an end marker, since UpdateLongNote assigns it. This branch
            // therefore traces the path, and the else branch handles holds.
            if (notelong.EndObject)
            {
				if(m_ShowingLongMoveEffect.ContainsKey(touchid) && m_ShowingLongMoveEffect[touchid]!=null)
				{
					m_ShowingLongMoveEffect[touchid].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touchpos.x, touchpos.y, 0f));
				}
                // Once all intermediate points are taken, the next target is the end marker.
                // Reaching within 50 pixels of it within 8 lines of EndLine scores a perfect and
                // completes the note; reaching it out of time is a miss. Either way the finger is
                // unbound.
                if (notelong.JudgeNum == notelong.LongPos.Length - 1)
                {
                    Vector3 pos = m_EffectCamera.WorldToScreenPoint(notelong.EndObject.transform.position);
                    float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - pos.x, 2) + Mathf.Pow(touchpos.y - pos.y, 2));
                    if (distance <= 50)
                    {
                        if (Math.Abs(m_JudgeLine - notelong.EndLine) <= rateLine[1])
                        {
                            PlayLongPointEffect(notelong.EndObject.transform.position);
                            UpdateScore(DanceScore.DS_Perfect, notelong.EndObject.transform.localPosition);
                            notelong.notestate = NOTESTATE.NOTESTATE_JUDGED;
                        }
                        else
                        {
                            LongNotesMissed(notelong);
                        }
                        EndLongMoveEffect(touchid);
                        m_LongNote[touchid] = null;

                    }

                }
                else
                {
                    Vector3 pos = m_EffectCamera.WorldToScreenPoint(notelong.PointObjects[notelong.JudgeNum].transform.position);
                    float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - pos.x, 2) + Mathf.Pow(touchpos.y - pos.y, 2));
                    if (distance <= 50)
                    {
                        if (Math.Abs(m_JudgeLine - (notelong.StartLine + ((float)notelong.EndLine - notelong.StartLine) * (notelong.JudgeNum + 1) / notelong.LongPos.Length)) <= rateLine[1])
                        {
                            PlayLongPointEffect(notelong.PointObjects[notelong.JudgeNum].transform.position);
                            UpdateScore(DanceScore.DS_Perfect, notelong.PointObjects[notelong.JudgeNum].transform.localPosition);
                            ++notelong.JudgeNum;
                        }
                        else
                        {
                            LongNotesMissed(notelong);
							EndLongMoveEffect(touchid);
							m_LongNote[touchid] = null;
                        }
                    }
                }
			}
			else
			{
				// For holds, drifting more than 100 pixels off the bubble is a miss only while
				// more than 8 lines remain before EndLine.
				Vector3 pos = m_EffectCamera.WorldToScreenPoint(notelong.NoteObject.transform.position);
				float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - pos.x, 2) + Mathf.Pow(touchpos.y - pos.y, 2));
				if (distance > 100 && Math.Abs(m_JudgeLine - notelong.EndLine) > rateLine[1])
				{
					LongNotesMissed(notelong);
					m_LongNote[touchid] = null;
				}
			}

			// Returns true for any bound note in judgement, so OnTouchMove records the move.
			return true;
		}


		// A finger with no bound note can slide onto the start of a path note and begin it. Holds
		// must be started by a touch begin.
		if (notelong == null)
		{
			LongNote notelong1 = GetCurrentLongNote(touchpos);
			if (notelong1 != null && notelong1.LongPos != null && notelong1.LongPos.Length > 0)
			{
				float line = Mathf.Abs(notelong1.StartLine - m_JudgeLine);
				if (line <= rateLine[1])
				{
					DanceScore score = GetScore(line);
					UpdateScore(score, notelong1.NoteObject.transform.localPosition);
					notelong1.notestate = NOTESTATE.NOTESTATE_INJUDGE;
					notelong1.TouchID = touchid;
					notelong1.JudgeNum = 0;
					m_LongNote[touchid] = notelong1;
                    if (notelong1.FingerObject2)
                    {
                        notelong1.FingerObject2.SetActive(false);
                    }
					return true;
				}
			}
		}
		return false;
    }

    /// <summary>
    /// Misses unjudged notes once the judge line is more than 8 lines past them. Both lists are
    /// assumed ordered by line: the scan stops at the first note still inside its window, and a
    /// note exactly 8 lines past is neither missed nor stops the scan.
    /// </summary>
    public override void CheckMissKey()
	{
		foreach (ShortNote note in m_AllShortNotes[DanceKeyIndex.DKI_Left1])
		{
			if (m_JudgeLine > note.Line + rateLine[1] && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
			{
				UpdateScore(DanceScore.DS_Miss, note.NoteObject.transform.localPosition);
				note.OnMiss();
			}
			else if (m_JudgeLine < note.Line + rateLine[1])
			{
				break;
			}
		}
		if (m_AllLongNotes.ContainsKey(DanceKeyIndex.DKI_Left1))
		{
			foreach (LongNote note in m_AllLongNotes[DanceKeyIndex.DKI_Left1])
			{
				// Long notes are measured from StartLine, and notes with NoteNum 7 are skipped
				// here.
				if (m_JudgeLine > note.StartLine + rateLine[1] && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && note.NoteNum != 7)
				{
					LongNotesMissed(note);
				}
				else if (m_JudgeLine < note.StartLine + rateLine[1])
				{
					break;
				}
			}
		}
    }

    /// <summary>
    /// Returns the unjudged short note closest to the touch on screen, among notes strictly less
    /// than 8 lines from the judge line and no more than 150 pixels away; on a tie the later note
    /// wins. In guide mode it returns nothing until the game has paused on a note, so only that
    /// note can be hit.
    /// </summary>
    protected ShortNote GetCurrentShortNote(Vector2 touchpos)
    {
		if(m_isGuide && !m_isNewBee && !m_isPause)
		{
			return null;
		}
		ShortNote resNote = null;
		float currentLine = this.rateLine[1];
		float currentDistance = 150;
		foreach (ShortNote note in m_AllShortNotes[DanceKeyIndex.DKI_Left1])
		{
			float line = Math.Abs(note.Line - m_JudgeLine);
			if (line < currentLine && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
			{
				Vector3 pos = m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position);
				float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - pos.x, 2) + Mathf.Pow(touchpos.y - pos.y, 2));
				if (distance <= currentDistance)
				{
					resNote = note;
					currentDistance = distance;
				}
			}
			// Stops once notes lie beyond the window, relying on line order.
			if (note.Line > m_JudgeLine + rateLine[1])
				break;
		}
		return resNote;
    }

    /// <summary>
    /// Runs the same search as GetCurrentShortNote, measured from each long note's StartLine and
    /// its bubble. A missing DKI_Left1 entry yields null.
    /// </summary>
    protected LongNote GetCurrentLongNote(Vector2 touchpos)
    {
		if(m_isGuide && !m_isNewBee && !m_isPause)
		{
			return null;
		}
        LongNote resNote = null;
		float currentLine = this.rateLine[1];
		float currentDistance = 150;
		if (m_AllLongNotes.ContainsKey(DanceKeyIndex.DKI_Left1))
		{
			foreach (LongNote note in m_AllLongNotes[DanceKeyIndex.DKI_Left1])
			{
				float line = Math.Abs(note.StartLine - m_JudgeLine);
				if (line < currentLine && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
				{
					Vector3 pos = m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position);
					float distance = Mathf.Sqrt(Mathf.Pow(touchpos.x - pos.x, 2) + Mathf.Pow(touchpos.y - pos.y, 2));
					if (distance <= currentDistance)
					{
						resNote = note;
						currentDistance = distance;
					}
				}
				if (note.StartLine > m_JudgeLine + rateLine[1])
					break;
			}
		}
		return resNote;
    }


	/// <summary>
	/// Runs per frame for each short note. It handles the guide pause, fades and recycles finished
	/// notes, assigns pooled objects when a note comes within 16 lines, animates the approach, and
	/// taps the note in auto mode. Nothing moves while m_isPause is set.
	/// </summary>
	public override void UpdateShortNotes(List<ShortNote> notes)
	{
	    if (m_isPause)
	    {
	        return;
	    }

		foreach (var note in notes)
		{
			// In guide mode the judge line is pinned to the first unjudged note it reaches, the
			// game pauses and the finger hint starts. FingerObject is expected to have been
			// assigned while the note was approaching.
			if (m_isGuide && !m_isNewBee && !m_isPause && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.Line)
			{
				m_JudgeLine = note.Line;
				m_isPause = true;
				note.FingerObject.SetActive(true);
				StopCoroutine("UpdateGuildFingerShort");
				StopCoroutine("UpdateGuildFingerHold");
				StopCoroutine("UpdateGuildFingerLong");
				StartCoroutine("UpdateGuildFingerShort",note);
			}
			if (note.notestate == NOTESTATE.NOTESTATE_JUDGED)
			{
				note.NoteObject.GetComponent<UISprite>().alpha = (4 - (m_JudgeLine - note.JudgedLine)) / 4;
			}
			else if (note.notestate == NOTESTATE.NOTESTATE_MISSED)
			{
				// Missed notes fade over the 4 lines after the 8-line window closes.
				float alpha = (4 - (m_JudgeLine - note.Line - rateLine[1])) / 4;
				note.NoteObject.GetComponent<UISprite>().alpha = alpha;
				note.JudgeObject.GetComponent<UISprite>().alpha = alpha;
			}

			// Recycles a note 4 lines after its line once judged, or 12 lines after once missed,
			// returning its bubble, ring and finger to the pools. OVER notes are skipped from then
			// on.
			if (m_JudgeLine > note.Line + 4 && note.notestate == NOTESTATE.NOTESTATE_JUDGED || (note.notestate == NOTESTATE.NOTESTATE_MISSED && (m_JudgeLine > note.Line + rateLine[1] + 4f)))
			{
                shortcount++;
				// In guide mode, the third recycled short note shows a guide message (outside
				// test) and starts a dance on every role.
				if( m_isGuide && !m_isNewBee && shortcount==3)
				{
					if(!m_IsTest)
					{
						(UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Good_2);
					}
                    foreach (var role in m_Game.m_Roles.Values)
                    {
                        if (role == null)
                            continue;
                        role.PlayAnimation("yingdao_dance_01", true);
                    }
				}

				note.notestate = NOTESTATE.NOTESTATE_OVER;
                if (note.NoteObject)
                {
					note.NoteObject.SetActive(false);
					m_NoteObjects.Add(note.NoteObject);
                }
				if (note.JudgeObject)
                {
					note.JudgeObject.SetActive(false);
					m_NoteJudgeObjects.Add(note.JudgeObject);
                }
                note.SetObj(null, null);
                if (note.FingerObject)
                {
					note.FingerObject.SetActive(false);
					m_FingerObjects.Add(note.FingerObject);
                }
				note.SetFinger(null);
				continue;
			}
			// Skips notes more than m_PreviewLine lines ahead. The loop does not stop here, so
			// every note is visited each frame.
			if (note.notestate == NOTESTATE.NOTESTATE_OVER || note.Line > m_JudgeLine + m_PreviewLine)
			{
				continue;
			}
			// Objects are assigned the first time the note is in range; a pool grows by one if it
			// is empty.
			if (!note.NoteObject)
			{
                if (m_NoteObjects.Count == 0)
                {
					GameObject noteObj = PrefabManager.Instantiate(shortNotePfb, transform);
					noteObj.SetActive(false);
					m_NoteObjects.Add(noteObj);
                }
                if (m_NoteJudgeObjects.Count == 0)
                {
					GameObject judgeObj = PrefabManager.Instantiate(shortNoteJudgePfb, transform);
					judgeObj.SetActive(false);
					m_NoteJudgeObjects.Add(judgeObj);
                }
                note.SetObj(m_NoteObjects[0], m_NoteJudgeObjects[0]);
				m_NoteObjects.RemoveAt(0);
				m_NoteJudgeObjects.RemoveAt(0);
				// A pooled bubble may still carry a scale tween from CheckKeyRate, so the tween is
				// stopped before reuse.
				iTween.stop(note.NoteObject);
				note.NoteObject.SetActive(true);
				note.JudgeObject.SetActive(true);
				Vector3 pos = GetNotesPos(note.NotePos);
				note.NoteObject.transform.localPosition = pos;
				note.JudgeObject.transform.localPosition = pos;
				note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 0);
			}
			// step is the number of lines left until the note's line, and it drives a size
			// schedule shared with holds and path notes. From 16 to 12 lines the bubble grows from
			// 102 to 200 and the ring from 193 to 257; from 12 to 10 the bubble shrinks to 148;
			// from 10 to 8 it grows back to 164. The ring fades in from alpha 0 at 16 to 1 at 8
			// and keeps its 257 size between 12 and 8.
			float step = note.Line - m_JudgeLine;
			if (step > 8)
			{
				note.JudgeObject.GetComponent<UISprite>().alpha = (16 - step) / 8;
				if (step > 12)
				{
					float step1 = step - 12;
					note.NoteObject.GetComponent<UISprite>().width = (int)(200 - 98 * step1 / (16 - 12));
					note.NoteObject.GetComponent<UISprite>().height = (int)(200 - 98 * step1 / (16 - 12));
					note.JudgeObject.GetComponent<UISprite>().width = (int)(257 - 64 * step1 / (16 - 12));
					note.JudgeObject.GetComponent<UISprite>().height = (int)(257 - 64 * step1 / (16 - 12));
				}
				else if (step > 10)
				{
					float step1 = step - 10;
					note.NoteObject.GetComponent<UISprite>().width = (int)(148 + 52 * step1 / (12 - 10));
					note.NoteObject.GetComponent<UISprite>().height = (int)(148 + 52 * step1 / (12 - 10));
				}
				else
				{
					float step1 = step - 8;
					note.NoteObject.GetComponent<UISprite>().width = (int)(164 - 16 * step1 / (10 - 8));
					note.NoteObject.GetComponent<UISprite>().height = (int)(164 - 16 * step1 / (10 - 8));
				}
			}
			else if (step > 0)
			{
				// In guide mode, the first short note to come within 8 lines gets a 3-second gray
				// flash and the first guide message. m_FirstShortNote keeps this from happening
				// twice.
				if (m_isGuide && !m_isNewBee && !m_isSmallPaulse && m_FirstShortNote == null)
				{
					m_FirstShortNote = note;
					m_isSmallPaulse = true;
					StopCoroutine("SmallPauseShort");
					StartCoroutine("SmallPauseShort", note); 
					if(!m_IsTest)
					{
                    (UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Normal_Guide_1);
					}
				}
				// Finger hints appear in test, guide and newbee modes. Each is placed 50 pixels to
				// the outer side of the bubble and 10 pixels below, mirrored on the left half. In
				// guide mode the hint stays hidden until the pause shows it.
				if ((m_IsTest || m_isGuide || m_isNewBee) && !note.FingerObject)
				{
                    if (m_FingerObjects.Count == 0)
                    {
						GameObject fingerObj = PrefabManager.Instantiate(guildFingerPfb, transform);
						fingerObj.SetActive(false);
						m_FingerObjects.Add(fingerObj);
                    }
                    note.SetFinger(m_FingerObjects[0]);
					m_FingerObjects.RemoveAt(0);
					note.FingerObject.SetActive(true);
					Vector3 pos = GetNotesPos(note.NotePos);
					note.FingerObject.transform.localPosition = pos;
					if (note.FingerObject.transform.localPosition.x < 0)
					{
						note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
						note.FingerObject.transform.localPosition += new Vector3(-50, -10, 0);
					}
					else
					{
						note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
						note.FingerObject.transform.localPosition += new Vector3(50, -10, 0);
					}
                    if (m_isGuide && !m_isNewBee)
                    {
                        note.FingerObject.SetActive(false);
                    }
				}

				note.NoteObject.GetComponent<UISprite>().width = (int)(164);
				note.NoteObject.GetComponent<UISprite>().height = (int)(164);
				// Inside 8 lines the bubble is fixed at 164 and the ring closes in along an eased
				// curve. At step 4, (4/8)^0.75 is about 0.59, giving a ring of about 196 turned
				// about 285 degrees; at step 0 the ring is 107 and unrotated.
				note.JudgeObject.GetComponent<UISprite>().width = (int)(107 + (150 * Math.Pow(step / (16 - 8), 0.75)));
				note.JudgeObject.GetComponent<UISprite>().height = (int)(107 + (150 * Math.Pow(step / (16 - 8), 0.75)));
				note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 480 * (float)Math.Pow(step / (16 - 8), 0.75));
				// Under 2 lines the finger hint switches to its pressed sprite, except in guide
				// mode, where the guide coroutines own the hint.
				if (step < 2)
				{
					if (note.FingerObject && !m_isGuide)
					{
						note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
						note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
						note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
					}
				}
			}
			else
			{
				if (note.FingerObject && !m_isGuide)
				{
					note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
					note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
					note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
				}

				note.JudgeObject.GetComponent<UISprite>().width = (int)(107);
				note.JudgeObject.GetComponent<UISprite>().height = (int)(107);
				// Past its line, the ring stays at 107 and keeps turning backward, reaching -240
				// degrees 8 lines late.
				note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 240 * (step / (16 - 8)));
			}
			// Auto-play taps the note at its screen position once the judge line reaches it and
			// lifts 0.2 seconds later. The id is read before OnTouchBegin bumps autotouchid, so
			// each auto tap has its own id.
			if (m_Auto && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.Line)
			{
				int id = autotouchid;
				OnTouchBegin(id, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
				StartCoroutine("AutoTouchEnd", id);
			}
		}
	}

	/// <summary>
	/// Lifts an auto-play tap. The position does not matter for a short note, since CheckKeyRelease
	/// only clears the finger's entry.
	/// </summary>
	[DebuggerHidden]
    IEnumerator AutoTouchEnd(int id)
    {
		yield return new WaitForSeconds(0.2f);
		OnTouchEnd(id, Vector3.zero);
	}

	/// <summary>
	/// Sends each long note within the preview range to the hold or path update, chosen by whether
	/// LongPos is null. It stops at the first note beyond range, so notes must be ordered by
	/// StartLine.
	/// </summary>
	public override void UpdateLongNotes(List<LongNote> notes, int key)
	{
		foreach (var note in notes)
		{
			if (note.StartLine > m_JudgeLine + m_PreviewLine)
			{
				break;
			}
			if (note.LongPos == null)
			{
				UpdateHoldNote(note);
			}
			else
			{
				UpdateLongNote(note);
			}
		}
	}

	/// <summary>
	/// Per-frame state for a hold note: the guide pause, recycling, pooled objects, the shared
	/// approach animation, the progress bar, and the tick scoring that runs while the note is bound
	/// to a finger.
	/// </summary>
	private void UpdateHoldNote(LongNote note)
	{
		if (m_isGuide && !m_isNewBee && !m_isPause && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
		{
			m_JudgeLine = note.StartLine;
			m_isPause = true;
			note.FingerObject.SetActive(true);
			StopCoroutine("UpdateGuildFingerShort");
			StopCoroutine("UpdateGuildFingerHold");
			StopCoroutine("UpdateGuildFingerLong");
			StartCoroutine("UpdateGuildFingerHold",note);
		}
		if (note.notestate == NOTESTATE.NOTESTATE_JUDGED || note.notestate == NOTESTATE.NOTESTATE_MISSED)
		{
			// A hold is recycled 2 lines after EndLine once judged or missed. In guide mode, the
			// second recycled hold shows a good or bad message depending on whether it was missed.
			if (note.EndLine + 2 < m_JudgeLine)
			{
                holdcount++;
				if( m_isGuide && !m_isNewBee && holdcount==2)
				{
					if(note.notestate == NOTESTATE.NOTESTATE_MISSED)
					{
						if(!m_IsTest)
						{
						(UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Bad_1);
						}
					}
					else
					{
						if(!m_IsTest)
						{
						(UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Good_2);
						}
					}
                    foreach (var role in m_Game.m_Roles.Values)
                    {
                        if (role == null)
                            continue;
                        role.PlayAnimation("yingdao_dance_02", true);
                    }
				}

				note.notestate = NOTESTATE.NOTESTATE_OVER;
                if (note.NoteObject)
                {
					note.NoteObject.SetActive(false);
					m_HoldNoteObjects.Add(note.NoteObject);
                }
                note.SetNoteObj(null);
                if (note.JudgeObject)
                {
					note.JudgeObject.SetActive(false);
					m_HoldJudgeObjects.Add(note.JudgeObject);
                }
                note.SetJudgeObj(null);
                if (note.HoldBarObject)
                {
					note.HoldBarObject.SetActive(false);
					m_HoldBarObjects.Add(note.HoldBarObject);
                }
                note.SetHoldObj(null);
                if (note.FingerObject)
                {
					note.FingerObject.SetActive(false);
					m_FingerObjects.Add(note.FingerObject);
                }
				note.SetFinger(null);
			}
		}
		if (note.notestate == NOTESTATE.NOTESTATE_OVER)
		{
			return;
		}

		if (!note.NoteObject)
		{
            if (m_HoldNoteObjects.Count == 0)
            {
				GameObject noteObj = PrefabManager.Instantiate(holdNotePfb, transform);
				noteObj.SetActive(false);
				m_HoldNoteObjects.Add(noteObj);
            }
            note.SetNoteObj(m_HoldNoteObjects[0]);
			m_HoldNoteObjects.RemoveAt(0);
            if (m_HoldJudgeObjects.Count == 0)
            {
				GameObject judgeObj = PrefabManager.Instantiate(holdJudgePfb, transform);
				judgeObj.SetActive(false);
				m_HoldJudgeObjects.Add(judgeObj);
            }
            note.SetJudgeObj(m_HoldJudgeObjects[0]);
			m_HoldJudgeObjects.RemoveAt(0);
            if (m_HoldBarObjects.Count == 0)
            {
				GameObject barObj = PrefabManager.Instantiate(holdBarPfb, transform);
				barObj.SetActive(false);
				m_HoldBarObjects.Add(barObj);
            }
            note.SetHoldObj(m_HoldBarObjects[0]);
			m_HoldBarObjects.RemoveAt(0);

			Vector3 pos = GetNotesPos(note.NotePos);
			note.NoteObject.transform.localPosition = pos;
			note.JudgeObject.transform.localPosition = pos;
			note.HoldBarObject.transform.localPosition = pos;
			note.NoteObject.SetActive(true);
			note.JudgeObject.SetActive(true);
			// The bar stays hidden until the hold begins.
			note.HoldBarObject.SetActive(false);
			note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 0);
		}
		float step = note.StartLine - m_JudgeLine;
		if (step > 8)
		{
			note.JudgeObject.GetComponent<UISprite>().alpha = (16 - step) / 8;
			if (step > 12)
			{
				float step1 = step - 12;
				note.NoteObject.GetComponent<UISprite>().width = (int)(200 - 98 * step1 / (16 - 12));
				note.NoteObject.GetComponent<UISprite>().height = (int)(200 - 98 * step1 / (16 - 12));
				note.JudgeObject.GetComponent<UISprite>().width = (int)(257 - 64 * step1 / (16 - 12));
				note.JudgeObject.GetComponent<UISprite>().height = (int)(257 - 64 * step1 / (16 - 12));
			}
			else if (step > 10)
			{
				float step1 = step - 10;
				note.NoteObject.GetComponent<UISprite>().width = (int)(148 + 52 * step1 / (12 - 10));
				note.NoteObject.GetComponent<UISprite>().height = (int)(148 + 52 * step1 / (12 - 10));
			}
			else
			{
				float step1 = step - 8;
				note.NoteObject.GetComponent<UISprite>().width = (int)(164 - 16 * step1 / (10 - 8));
				note.NoteObject.GetComponent<UISprite>().height = (int)(164 - 16 * step1 / (10 - 8));
			}
		}
		else if (step > 0)
		{
			if (m_isGuide && !m_isNewBee && !m_isSmallPaulse && m_FirstHoldNote == null)
			{
				m_FirstHoldNote = note;
				m_isSmallPaulse = true;
				StopCoroutine("SmallPauseHold");
				StartCoroutine("SmallPauseHold", note); 
				if(!m_IsTest)
				{
				(UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Hold_Guide_1);
				}
			}
			if ((m_IsTest || m_isGuide || m_isNewBee) && !note.FingerObject)
			{
                if (m_FingerObjects.Count == 0)
                {
					GameObject fingerObj = PrefabManager.Instantiate(guildFingerPfb, transform);
					fingerObj.SetActive(false);
					m_FingerObjects.Add(fingerObj);
                }
                note.SetFinger(m_FingerObjects[0]);
				m_FingerObjects.RemoveAt(0);
				note.FingerObject.SetActive(true);
				Vector3 pos = GetNotesPos(note.NotePos);
				note.FingerObject.transform.localPosition = pos;
				if (note.FingerObject.transform.localPosition.x < 0)
				{
					note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					note.FingerObject.transform.localPosition += new Vector3(-50, -10, 0);
				}
				else
				{
					note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					note.FingerObject.transform.localPosition += new Vector3(50, -10, 0);
				}
                if (m_isGuide && !m_isNewBee)
                {
                    note.FingerObject.SetActive(false);
                }
			}

			note.NoteObject.GetComponent<UISprite>().width = (int)(164);
			note.NoteObject.GetComponent<UISprite>().height = (int)(164);
			note.JudgeObject.GetComponent<UISprite>().width = (int)(107 + (150 * Math.Pow(step / (16 - 8), 0.75)));
			note.JudgeObject.GetComponent<UISprite>().height = (int)(107 + (150 * Math.Pow(step / (16 - 8), 0.75)));
			note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 480 * (float)Math.Pow(step / (16 - 8), 0.75));
			if (step < 2)
			{
				if (note.FingerObject && !m_isGuide)
				{
					note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
					note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
					note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
				}
			}
		}
		else
		{
			if (note.FingerObject && !m_isGuide)
			{
				note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
				note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
				note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			}

			// Once the start line has passed, the closing ring is hidden.
			note.JudgeObject.SetActive(false);
		}
		// show hold bar
		float stepbar = note.EndLine - m_JudgeLine;
		if ((stepbar > 0 && step <= 0) || note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
			note.HoldBarObject.SetActive(true);
			note.HoldBarObject.GetComponent<UIProgressBar>().value = (m_JudgeLine - note.StartLine) / (note.EndLine - note.StartLine-2);
		}

		// The bar is half-transparent until held and fully opaque while held.
		if (note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
		{
			note.HoldBarObject.GetComponent<UIProgressBar>().foregroundWidget.alpha = 0.5f;
			note.HoldBarObject.GetComponent<UIProgressBar>().backgroundWidget.alpha = 0.5f;
		}
		else if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
			note.HoldBarObject.GetComponent<UIProgressBar>().foregroundWidget.alpha = 1;
			note.HoldBarObject.GetComponent<UIProgressBar>().backgroundWidget.alpha = 1;
		}

		if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
			// While held, the bubble pulses between 148 and 180 with a 2-line period, and the bar
			// rings between 175 and 305 with an 8-line period.
			int changwidth = 148 + (int)(32 * Math.Abs((m_JudgeLine % 2) / 1 - 1));
			note.NoteObject.GetComponent<UISprite>().width = changwidth;
			note.NoteObject.GetComponent<UISprite>().height = changwidth;
			changwidth = 175 + (int)(130 * Math.Abs((m_JudgeLine + 5) % 8 / 4 - 1));
			note.HoldBarObject.GetComponent<UIProgressBar>().backgroundWidget.width = changwidth;
			note.HoldBarObject.GetComponent<UIProgressBar>().backgroundWidget.height = changwidth;
			note.HoldBarObject.GetComponent<UIProgressBar>().foregroundWidget.width = changwidth;
			note.HoldBarObject.GetComponent<UIProgressBar>().foregroundWidget.height = changwidth;


			// Ticks every 2 lines after StartLine. Each time (judge - start) / 2 moves on,
			// JudgeNum catches up by one per frame and scores a perfect if this note is still
			// bound to its finger, otherwise a miss. The m_LongNote[note.TouchID] entry exists
			// because INJUDGE is only ever set together with that entry.
			if (m_JudgeLine >= note.StartLine + 2 && m_JudgeLine < note.EndLine)
			{
				int timecount = (int)((m_JudgeLine - note.StartLine) / 2);
				if (note.JudgeNum != timecount)
				{
					note.JudgeNum++;
					if (note == m_LongNote[note.TouchID])
					{
						UpdateScore(DanceScore.DS_Perfect, note.NoteObject.transform.localPosition);

					}
					else
					{
						LongNotesMissed(note);
					}
				}
			}
			else if (m_JudgeLine >= note.EndLine)
			{
				// Reaching EndLine while held completes the hold without a release. The finger is
				// unbound only if it still points at this note.
				note.notestate = NOTESTATE.NOTESTATE_JUDGED;
				PlayHoldHitEffect(note.NoteObject.transform.position);
				if (note == m_LongNote[note.TouchID])
				{
					m_LongNote[note.TouchID] = null;
				}
			}
		}
		// Auto-play presses at the start line and releases with the note's own finger id once past
		// EndLine.
		if (m_Auto)
		{
			if (note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
			{
				OnTouchBegin(autotouchid, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
			}
			else if (m_JudgeLine > note.EndLine)
			{
				OnTouchEnd(note.TouchID, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
			}
		}
	}

    /// <summary>
    /// Per-frame state for a path note. It follows UpdateHoldNote up to the approach animation.
    /// Then the bubble travels along LongPos as the song moves from StartLine to EndLine, the path
    /// is drawn in 12 lines ahead of the bubble, and a note whose next point is more than 8 lines
    /// overdue is missed.
    /// </summary>
    private void UpdateLongNote(LongNote note)
    {
		if (m_isGuide && !m_isNewBee && !m_isPause && note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
		{
			m_JudgeLine = note.StartLine;
			m_isPause = true;
			note.FingerObject.SetActive(true);
			StopCoroutine("UpdateGuildFingerShort");
			StopCoroutine("UpdateGuildFingerHold");
			StopCoroutine("UpdateGuildFingerLong");
			StartCoroutine("UpdateGuildFingerLong",note);
		}
		if (note.notestate == NOTESTATE.NOTESTATE_JUDGED || note.notestate == NOTESTATE.NOTESTATE_MISSED)
		{
			if (note.EndLine + 2 < m_JudgeLine)
			{
			    longcount++;
                if (m_isGuide && !m_isNewBee && longcount == 2)
                {
                    if (note.notestate == NOTESTATE.NOTESTATE_MISSED)
                    {
					if(!m_IsTest)
					{
					(UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Bad_2);
					}
                    }
                    else
                    {
						if(!m_IsTest)
						{
						(UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Guide_Good_1);
						}
                    }
                    foreach (var role in m_Game.m_Roles.Values)
                    {
                        if (role == null)
                            continue;
                        role.PlayAnimation("yingdao_dance_02", true);
                    }
					// In guide mode, the second recycled path note also asks the game to run
					// DanceFinish six seconds later.
					m_Game.Invoke("DanceFinish",6);
                }

				note.notestate = NOTESTATE.NOTESTATE_OVER;
                if (note.NoteObject)
                {
					note.NoteObject.SetActive(false);
					m_LongNoteObjects.Add (note.NoteObject);
                }
                note.SetNoteObj(null);
                if (note.JudgeObject)
                {
					note.JudgeObject.SetActive(false);
					m_LongJudgeObjects.Add (note.JudgeObject);
                }
                note.SetJudgeObj(null);
                if (note.EndObject)
                {
					note.EndObject.SetActive(false);
					m_LongEndObjects.Add (note.EndObject);
                }
                note.SetEndObj(null);
                if (note.StartObject)
                {
					note.StartObject.SetActive(false);
					m_LongStartObjects.Add (note.StartObject);
                }
                note.SetStartObj(null);
                if (note.LineObjects != null)
                {
					foreach (var line in note.LineObjects)
					{
						line.SetActive(false);
						m_LongLineObjects.Add (line);
					}
                }
                note.SetLineObjs(null);
                if (note.PointObjects != null)
                {
					foreach (var point in note.PointObjects)
					{
						point.SetActive(false);
						m_LongPointObjects.Add (point);
					}
                }
                note.SetPointObjs(null);
                if (note.FingerObject)
                {
					note.FingerObject.SetActive(false);
					m_FingerObjects.Add (note.FingerObject);
                }
                note.SetFinger(null);
                if (note.FingerObject2)
                {
					note.FingerObject2.SetActive(false);
					m_FingerObjects.Add (note.FingerObject2);
                }
				note.SetFinger2(null);
			}
		}
		if (note.notestate == NOTESTATE.NOTESTATE_OVER)
		{
			return;
		}

		// Objects are assigned once, on the first frame the note is in range. The line and point
		// arrays are sized from LongPos.
		if (!note.NoteObject)
		{
            if (m_LongNoteObjects.Count == 0)
            {
				GameObject noteObj = PrefabManager.Instantiate(longNotePfb, transform);
				noteObj.SetActive(false);
				m_LongNoteObjects.Add(noteObj);
            }
            note.SetNoteObj(m_LongNoteObjects[0]);
			m_LongNoteObjects.RemoveAt(0);

            if (m_LongJudgeObjects.Count == 0)
            {
				GameObject judgeObj = PrefabManager.Instantiate(longJudgePfb, transform);
				judgeObj.SetActive(false);
				m_LongJudgeObjects.Add(judgeObj);
            }
            note.SetJudgeObj(m_LongJudgeObjects[0]);
			m_LongJudgeObjects.RemoveAt(0);

            if (m_LongEndObjects.Count == 0)
            {
				GameObject endObj = PrefabManager.Instantiate(longEndPfb, transform);
				endObj.SetActive(false);
				m_LongEndObjects.Add(endObj);
            }
            note.SetEndObj(m_LongEndObjects[0]);
			m_LongEndObjects.RemoveAt(0);
            if (m_LongStartObjects.Count == 0)
            {
				GameObject startObj = PrefabManager.Instantiate(longStartPfb, transform);
				startObj.SetActive(false);
				m_LongStartObjects.Add(startObj);
            }
            note.SetStartObj(m_LongStartObjects[0]);
            m_LongStartObjects.RemoveAt(0);


			// A path of n positions needs n line segments and n - 1 intermediate points; the last
			// position holds the end marker.
			int pointnum = note.LongPos.Length;
			GameObject[] linesObj = new GameObject[pointnum];
			for (int i = 0; i < linesObj.Length; ++i)
			{
                if (m_LongLineObjects.Count == 0)
                {
					GameObject lineObj = PrefabManager.Instantiate(longLinePfb, transform);
					lineObj.SetActive(true);
					m_LongLineObjects.Add(lineObj);
                }
                linesObj[i] = m_LongLineObjects[0];
				m_LongLineObjects.RemoveAt(0);
			}
            note.SetLineObjs(linesObj);
			GameObject[] pointsObj = new GameObject[pointnum - 1];
			for (int i = 0; i < pointsObj.Length; ++i)
			{
                if (m_LongPointObjects.Count == 0)
                {
					GameObject pointObj = PrefabManager.Instantiate(longPointPfb, transform);
					pointObj.SetActive(true);
					m_LongPointObjects.Add(pointObj);
                }
                pointsObj[i] = m_LongPointObjects[0];
				m_LongPointObjects.RemoveAt(0);
			}
            note.SetPointObjs(pointsObj);

			Vector3 pos = GetNotesPos(note.NotePos);
			note.NoteObject.transform.localPosition = pos;
			note.StartObject.transform.localPosition = pos;
			note.JudgeObject.transform.localPosition = pos;
			note.NoteObject.SetActive(true);
			note.StartObject.SetActive(true);
			note.JudgeObject.SetActive(true);
			note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 0);
			// Each segment runs from the previous position (the start bubble for the first
			// segment) to LongPos[i]. It is placed at its start, turned toward its end and given
			// the segment's length as its width.
			for (int i = 0; i < note.LongPos.Length; ++i)
			{
				Vector3 pos1 = GetNotesPos(note.LongPos[i]);
				if (i == note.LongPos.Length - 1)
				{
					note.EndObject.transform.localPosition = pos1;
					note.EndObject.SetActive(true);
				}
				else
				{
					note.PointObjects[i].transform.localPosition = pos1;
					note.PointObjects[i].SetActive(true);
				}
				Vector3 lastpos = pos;
				if (i > 0)
				{
					lastpos = GetNotesPos(note.LongPos[i - 1]);
				}
				int distance = (int)Mathf.Sqrt(Mathf.Pow(pos1.x - lastpos.x, 2) + Mathf.Pow(pos1.y - lastpos.y, 2));
				note.LineObjects[i].transform.localPosition = lastpos;
				float angle = 0;
				if (pos1.x - lastpos.x == 0)
				{
					if (pos1.y - lastpos.y > 0)
					{
						angle = 90;
					}
					else
					{
						angle = -90;
					}
				}
				else
				{
					// Atan only covers -90 to 90 degrees, so leftward segments get 180 added: from
					// (0,0) to (-10,10), atan gives -45 and the segment ends up at 135. Vertical
					// segments are set to 90 or -90 directly, which avoids dividing by zero.
					angle = Mathf.Atan((pos1.y - lastpos.y) / (pos1.x - lastpos.x));
					angle = angle * 180 / 3.1415927f;
					if (pos1.x - lastpos.x < 0)
					{
						angle += 180;
					}
				}
				Quaternion q = Quaternion.Euler(0, 0, angle);
				note.LineObjects[i].transform.rotation = q;
				note.LineObjects[i].GetComponent<UISprite>().width = distance;
				note.LineObjects[i].SetActive(true);
			}
		}

		float step = note.StartLine - m_JudgeLine;
		if (step > 8)
		{
			note.JudgeObject.GetComponent<UISprite>().alpha = (16 - step) / 8;
			if (step > 12)
			{
				float step1 = step - 12;
				note.NoteObject.GetComponent<UISprite>().width = (int)(200 - 98 * step1 / (16 - 12));
				note.NoteObject.GetComponent<UISprite>().height = (int)(200 - 98 * step1 / (16 - 12));
				note.JudgeObject.GetComponent<UISprite>().width = (int)(257 - 64 * step1 / (16 - 12));
				note.JudgeObject.GetComponent<UISprite>().height = (int)(257 - 64 * step1 / (16 - 12));
			}
			else if (step > 10)
			{
				float step1 = step - 10;
				note.NoteObject.GetComponent<UISprite>().width = (int)(148 + 52 * step1 / (12 - 10));
				note.NoteObject.GetComponent<UISprite>().height = (int)(148 + 52 * step1 / (12 - 10));
			}
			else
			{
				float step1 = step - 8;
				note.NoteObject.GetComponent<UISprite>().width = (int)(164 - 16 * step1 / (10 - 8));
				note.NoteObject.GetComponent<UISprite>().height = (int)(164 - 16 * step1 / (10 - 8));
			}
		}
		else if (step > 0)
		{
			if (m_isGuide && !m_isNewBee && !m_isSmallPaulse && m_FirstLongNote == null)
			{
				m_FirstLongNote = note;
				m_isSmallPaulse = true;
				StopCoroutine("SmallPauseHold");
				StartCoroutine("SmallPauseHold", note); 
				if(!m_IsTest)
				{
				(UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Bubble_Long_Guide_1);
				}
			}
			if ((m_IsTest || m_isGuide || m_isNewBee) && !note.FingerObject)
			{
                if (m_FingerObjects.Count == 0)
                {
					GameObject fingerObj = PrefabManager.Instantiate(guildFingerPfb, transform);
					fingerObj.SetActive(false);
					m_FingerObjects.Add(fingerObj);
                }
                note.SetFinger(m_FingerObjects[0]);
				m_FingerObjects.RemoveAt(0);
				note.FingerObject.SetActive(true);
				Vector3 pos = GetNotesPos(note.NotePos);
				note.FingerObject.transform.localPosition = pos;
				if (note.FingerObject.transform.localPosition.x < 0)
				{
					note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
					note.FingerObject.transform.localPosition += new Vector3(-50, -10, 0);
				}
				else
				{
					note.FingerObject.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
					note.FingerObject.transform.localPosition += new Vector3(50, -10, 0);
				}
                if (m_isGuide && !m_isNewBee)
                {
                    note.FingerObject.SetActive(false);
                    if (m_FingerObjects.Count == 0)
                    {
						GameObject finger = PrefabManager.Instantiate(guildFingerPfb, transform);
						finger.SetActive(false);
						m_FingerObjects.Add(finger);
                    }
                    note.SetFinger2(m_FingerObjects[0]);
					m_FingerObjects.RemoveAt(0);
					note.FingerObject2.transform.localPosition = pos;
                    if (note.FingerObject2.transform.localPosition.x < 0)
                    {
                        note.FingerObject2.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Horizontally;
                        note.FingerObject2.transform.localPosition += new Vector3(-50, -10, 0);
                    }
                    else
                    {
                        note.FingerObject2.GetComponent<UISprite>().flip = UIBasicSprite.Flip.Nothing;
                        note.FingerObject2.transform.localPosition += new Vector3(50, -10, 0);
                    }
                    note.FingerObject2.SetActive(false);
                }
			}

			note.NoteObject.GetComponent<UISprite>().width = (int)(164);
			note.NoteObject.GetComponent<UISprite>().height = (int)(164);
			note.JudgeObject.GetComponent<UISprite>().width = (int)(107 + (150 * Math.Pow(step / (16 - 8), 0.75)));
			note.JudgeObject.GetComponent<UISprite>().height = (int)(107 + (150 * Math.Pow(step / (16 - 8), 0.75)));
			note.JudgeObject.transform.eulerAngles = new Vector3(0, 0, 480 * (float)Math.Pow(step / (16 - 8), 0.75));

			if (step < 2)
			{
				if (note.FingerObject && !m_isGuide)
				{
					note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
					note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
					note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
				}
			}
		}
		else
		{
			if (note.FingerObject && !m_isGuide)
			{
				note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
				note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
				note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			}

			note.JudgeObject.SetActive(false);


			// Progress from 0 at StartLine to 1 at EndLine picks the segment the bubble is on,
			// each segment taking an equal share. With 3 positions and progress 0.5, the bubble is
			// halfway between LongPos[0] and LongPos[1] (0.5 * 3 - 1 = 0.5).
			float shornewpos = (float)(m_JudgeLine - note.StartLine) / (note.EndLine - note.StartLine);
			for (int i = 0; i < note.LongPos.Length; ++i)
			{
				if (shornewpos > (1f * (i + 1) / note.LongPos.Length))
				{
					continue;
				}
				if (shornewpos > (1f * i / note.LongPos.Length))
				{
					Vector3 pos1 = GetNotesPos(note.NotePos);
					if (i > 0)
					{
						pos1 = GetNotesPos(note.LongPos[i - 1]);
					}
					Vector3 pos2 = GetNotesPos(note.LongPos[i]);
					float proportion = shornewpos * note.LongPos.Length - i;
					Vector3 newpos = Vector3.Lerp(pos1, pos2, proportion);
					note.NoteObject.transform.localPosition = newpos;
					int distance = (int)Mathf.Sqrt(Mathf.Pow(pos2.x - newpos.x, 2) + Mathf.Pow(pos2.y - newpos.y, 2));
					// The finger hint follows the moving bubble, on the side chosen from the start
					// marker.
					if (note.FingerObject)
					{
						if (note.StartObject.transform.localPosition.x < 0)
						{
							note.FingerObject.transform.localPosition = newpos + new Vector3(-50, -10, 0);
						}
						else
						{
							note.FingerObject.transform.localPosition = newpos + new Vector3(50, -10, 0);
						}
					}
				}
			}
		}



		// Takes the same progress measure 12 lines ahead to draw the path in. Segments already
		// reached are full, the one being reached grows with its marker sliding along it, and
		// later ones are hidden. For StartLine 0, EndLine 30 and 3 positions, the value at line -6
		// is 0.2, so the first point sits 60% of the way along the first segment and the rest is
		// hidden.
		float shornewpos1 = (float)(m_JudgeLine + 12 - note.StartLine) / (note.EndLine - note.StartLine);
		for (int i = 0; i < note.LongPos.Length; ++i)
		{
			if (shornewpos1 > (1f * (i + 1) / note.LongPos.Length))
			{
				Vector3 pos = GetNotesPos(note.LongPos[i]);
				if (i == note.LongPos.Length - 1)
				{
					note.EndObject.transform.localPosition = pos;
					note.EndObject.SetActive(true);
				}
				else
				{
					note.PointObjects[i].transform.localPosition = pos;
					note.PointObjects[i].SetActive(true);
				}
				Vector3 lastpos = GetNotesPos(note.NotePos);
				if (i > 0)
				{
					lastpos = GetNotesPos(note.LongPos[i - 1]);
				}
				int distance = (int)Mathf.Sqrt(Mathf.Pow(pos.x - lastpos.x, 2) + Mathf.Pow(pos.y - lastpos.y, 2));
				note.LineObjects[i].GetComponent<UISprite>().width = distance;
				note.LineObjects[i].SetActive(true);

			}
			else if (shornewpos1 > (1f * i / note.LongPos.Length))
			{
				GameObject obj;
				if (i == note.LongPos.Length - 1)
				{
					obj = note.EndObject;
				}
				else
				{
					obj = note.PointObjects[i];
				}
				Vector3 pos1 = GetNotesPos(note.NotePos);
				if (i > 0)
				{
					pos1 = GetNotesPos(note.LongPos[i - 1]);
				}
				Vector3 pos2 = GetNotesPos(note.LongPos[i]);
				float proportion = shornewpos1 * note.LongPos.Length - i;
				Vector3 newpos = Vector3.Lerp(pos1, pos2, proportion);
				obj.transform.localPosition = newpos;
				obj.SetActive(true);
				int distance = (int)Mathf.Sqrt(Mathf.Pow(pos1.x - newpos.x, 2) + Mathf.Pow(pos1.y - newpos.y, 2));
				note.LineObjects[i].GetComponent<UISprite>().width = distance;
				note.LineObjects[i].SetActive(true);
			}
			else
			{
				note.LineObjects[i].SetActive(false);
				if (i == note.LongPos.Length - 1)
				{
					note.EndObject.SetActive(false);
				}
				else
				{
					note.PointObjects[i].SetActive(false);
				}
			}
		}

		if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE && m_LongNote[note.TouchID] == note &&
			m_JudgeLine > (note.StartLine + (note.EndLine - note.StartLine) * (note.JudgeNum + 1) / note.LongPos.Length + rateLine[1]))
		{
			LongNotesMissed(note);
			EndLongMoveEffect(note.TouchID);
			m_LongNote[note.TouchID] = null;
		}

		// Auto-play presses at the start and drags the finger to the moving bubble each frame, so
		// it passes over each point in time. It releases at the end marker at EndLine.
		if (m_Auto)
		{
			if (note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.StartLine)
			{
				OnTouchBegin(autotouchid, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
			}
			else if (m_JudgeLine >= note.EndLine)
			{
				OnTouchEnd(note.TouchID, m_EffectCamera.WorldToScreenPoint(note.EndObject.transform.position));
			}
			else if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
			{
				OnTouchMove(note.TouchID, m_EffectCamera.WorldToScreenPoint(note.NoteObject.transform.position));
			}
		}
    }

    /// <summary>
    /// Scores a miss at the bubble and lets the note mark itself missed. Callers unbind the finger
    /// themselves where needed.
    /// </summary>
    private void LongNotesMissed(LongNote note)
    {
		UpdateScore(DanceScore.DS_Miss, note.NoteObject.transform.localPosition);
		note.OnMiss();
    }

    /// <summary>
    /// Shows a pooled hit effect at a world position for 0.3 seconds. EndShorNoteEffect returns the
    /// oldest used effect to the pool, so effects come back in the order they were started.
    /// </summary>
    void PlayShortNoteEffect(Vector3 pos)
    {
        if (m_ShortHitEffecs.Count == 0)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(126);
			test.HideEffect();
			m_ShortHitEffecs.Add(test);
		}
		EffectTarget etfi = m_ShortHitEffecs[0];
		m_ShortHitEffecs.RemoveAt(0);
		m_ShortHitEffecsUsed.Add(etfi);
		etfi.ShowEffect(0.3f);
		etfi.transform.position = pos;
		Invoke("EndShorNoteEffect", 0.3f);
    }

    void EndShorNoteEffect()
    {
		EffectTarget etfi = m_ShortHitEffecsUsed[0];
		m_ShortHitEffecsUsed.RemoveAt(0);
		m_ShortHitEffecs.Add(etfi);
		etfi.HideEffect();
    }

    /// <summary>
    /// Uses the same pooling as PlayShortNoteEffect, with its own lists and a 0.3-second return.
    /// </summary>
    void PlayHoldHitEffect(Vector3 pos)
    {
        if (m_HoldHitEffecs.Count == 0)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(127);
			test.HideEffect();
			m_HoldHitEffecs.Add(test);
		}
		EffectTarget etfi = m_HoldHitEffecs[0];
		m_HoldHitEffecs.RemoveAt(0);
		m_HoldHitEffecsUsed.Add(etfi);
		etfi.ShowEffect(0.4f);
		etfi.transform.position = pos;
		Invoke("EndHoldHitEffect", 0.3f);
    }

    void EndHoldHitEffect()
    {
		EffectTarget etfi = m_HoldHitEffecsUsed[0];
		m_HoldHitEffecsUsed.RemoveAt(0);
		m_HoldHitEffecs.Add(etfi);
		etfi.HideEffect();
    }

    /// <summary>
    /// Lasts as long as 4 lines take to play, so its length follows the song's speed.
    /// </summary>
    void PlayHoldEffect(Vector3 pos)
    {
        if (m_HoldEffecs.Count == 0)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(128);
			test.HideEffect();
			m_HoldEffecs.Add(test);
		}
		EffectTarget etfi = m_HoldEffecs[0];
		m_HoldEffecs.RemoveAt(0);
		m_HoldEffecsUsed.Add(etfi);
		etfi.ShowEffect(4f / m_LinePerSecond);
		etfi.transform.position = pos;
		Invoke("EndHoldEffect", 4f / m_LinePerSecond);
    }

    void EndHoldEffect()
    {
		EffectTarget etfi = m_HoldEffecsUsed[0];
		m_HoldEffecsUsed.RemoveAt(0);
		m_HoldEffecs.Add(etfi);
		etfi.HideEffect();
    }

    /// <summary>
    /// Shown when a path point or end is taken, and returned to the pool after 0.4 seconds.
    /// </summary>
    void PlayLongPointEffect(Vector3 pos)
    {
        if (m_LongPointEffecs.Count == 0)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(129);
			test.HideEffect();
			m_LongPointEffecs.Add(test);
		}
		EffectTarget etfi = m_LongPointEffecs[0];
		m_LongPointEffecs.RemoveAt(0);
		m_LongPointEffecsUsed.Add(etfi);
		etfi.ShowEffect(0.4f);
		etfi.transform.position = pos;
		Invoke("EndLongPointEffect", 0.4f);
    }

    void EndLongPointEffect()
    {
		EffectTarget etfi = m_LongPointEffecsUsed[0];
		m_LongPointEffecsUsed.RemoveAt(0);
		m_LongPointEffecs.Add(etfi);
		etfi.HideEffect();
    }

    /// <summary>
    /// Unlike the timed effects, a trail stays up until EndLongMoveEffect is called for that
    /// finger, and CheckKeyMove moves it with the finger.
    /// </summary>
    void PlayLongMoveEffect(int touchid, Vector3 pos)
    {
        if (m_LongMoveEffecs.Count == 0)
		{
			GameObject testobj = new GameObject();
			testobj.transform.parent = transform;
			EffectTarget test = testobj.AddComponent<EffectTarget>();
			test.setEffectId(129);
			test.HideEffect();
			m_LongMoveEffecs.Add(test);
		}
		EffectTarget etfi = m_LongMoveEffecs[0];
		m_LongMoveEffecs.RemoveAt(0);
		m_ShowingLongMoveEffect[touchid] = etfi;
		etfi.transform.position = pos;
		etfi.ShowEffect();
    }

    /// <summary>
    /// Does nothing if the finger has no trail, so it can be called on every release path.
    /// </summary>
    void EndLongMoveEffect(int touchid)
    {
		if (m_ShowingLongMoveEffect.ContainsKey(touchid) && m_ShowingLongMoveEffect[touchid])
		{
			EffectTarget etfi = m_ShowingLongMoveEffect[touchid];
			m_ShowingLongMoveEffect[touchid] = null;
			m_LongMoveEffecs.Add(etfi);
			etfi.HideEffect();
		}
    }

	/// <summary>
	/// Grades a line distance. It starts at DS_Bad, and each threshold from 6 down to 2 that the
	/// distance still meets overwrites the grade with its index, so the tightest threshold passed
	/// wins. A distance of 3 passes 6 and 4 but not 2, giving (DanceScore)3; a distance of 7 stays
	/// DS_Bad.
	/// </summary>
	public override DanceScore GetScore(float Line)
	{
		DanceScore score = DanceScore.DS_Bad;
		for (int i = 2; i < 5; ++i)
		{
			if (Line <= rateLine[i])
			{
				score = (DanceScore)i;
			}
		}
		return score;
	}

    /// <summary>
    /// Single entry point for a live judgement: the popup, the combo and show-time count, then the
    /// game's score. Replays skip it and apply recorded scores through UpdateReplayScores instead,
    /// so nothing is counted twice.
    /// </summary>
    public void UpdateScore(DanceScore score, Vector3 pos)
    {
        if (m_IsReplay)
            return;

        UpdateScoreUI(score, pos);
        UpdateCombo(score);

		m_Game.OnGetScore(score);
    }

    /// <summary>
    /// In a show-time round, every non-miss judgement fills the bar toward the target. The full
    /// effect and sound fire once, when the count goes past the target (the 21st judgement for a
    /// target of 20), and rearm when a later round's count is back under it.
    /// </summary>
    public override void UpdateCombo(DanceScore score)
    {
		if (m_ShowTimeRoud && score != DanceScore.DS_Miss)
		{
			m_ShowTimeJudgeCount++;
			m_ShowTimeBar.value = (float)m_ShowTimeJudgeCount / m_ShowTimeNotesNum;
			if (m_ShowTimeJudgeCount > m_ShowTimeNotesNum)
			{
				if(!showshowtimefulleffect)
				{
					m_ShowtimeBarEffect.ShowEffect();
					SoundController.Instance.PlaySoundEffect((uint)2017);
					showshowtimefulleffect = true;
				}
			}else
			{
				showshowtimefulleffect = false;
			}
			
		}
		base.UpdateCombo(score);
    }

	/// <summary>
	/// Outside test and replay, every 50 combos the milestone is announced to the game and the
	/// room. The counter label is hidden at zero.
	/// </summary>
	public override void UpdateScoreComboUI(DanceScore score)
    {
		if (!m_IsTest && !m_IsReplay && m_ComboNum > 0 && m_ComboNum % 50 == 0)
		{
			m_Game.ShowCombo(RoleManager.Instance.UID,(int)m_ComboNum);
			if (!m_IsTest && !m_IsReplay)
			{
				Room.SendGameCombo((int)m_ComboNum);
			}
		}

		if (m_ComboNum > 0)
		{
			m_Combo.gameObject.SetActive(true);
			m_Combo.text = m_ComboNum.ToString();
		}
		else
		{
			m_Combo.gameObject.SetActive(false);
		}
    }

    /// <summary>
    /// Records the judgement with the music time for replay (live play only), then shows a pooled
    /// grade sprite 100 units above the note and restarts its ScoreBeat animation. EndScoreUI
    /// returns the oldest popup a second later, so popups recycle in creation order.
    /// </summary>
    public void UpdateScoreUI(DanceScore score, Vector3 pos)
    {
        if (!m_IsTest && !m_IsReplay)
        {
            if (Singleton<GameRecordManager>.Instance.CurRecorder != null)
            {
                ((BubbleDanceRecorder)Singleton<GameRecordManager>.Instance.CurRecorder).AddBubbleDanceRate(m_MusicTime, (int)score, pos);
            }
        }

        GameObject scoreObj;

        if (m_ScoreObjects.Count == 0)
        {
			scoreObj = PrefabManager.Instantiate(scorePfb, transform);
			scoreObj.SetActive(false);
			m_ScoreObjects.Add(scoreObj);
        }
        scoreObj = m_ScoreObjects[0];
		m_ScoreObjectsInUse.Add(scoreObj);
		m_ScoreObjects.RemoveAt(0);
        scoreObj.SetActive(true);
        switch (score)
        {
            case DanceScore.DS_Perfect:
                scoreObj.GetComponent<UISprite>().spriteName = "pic_notes_perfect_ju";
                break;
            case DanceScore.DS_Great:
                scoreObj.GetComponent<UISprite>().spriteName = "pic_notes_great";
                break;
            case DanceScore.DS_Cool:
                scoreObj.GetComponent<UISprite>().spriteName = "pic_notes_cool";
                break;
            case DanceScore.DS_Bad:
                scoreObj.GetComponent<UISprite>().spriteName = "pic_notes_bad";
                break;
            case DanceScore.DS_Miss:
                scoreObj.GetComponent<UISprite>().spriteName = "pic_notes_miss";
                break;
            default:
                break;
        }
        scoreObj.GetComponent<UISprite>().MakePixelPerfect();
        scoreObj.transform.localPosition = new Vector3(pos.x, pos.y + 100, pos.z);

        Animation ani = scoreObj.GetComponent<Animation>();
        AnimationClip aniclip = ani.GetClip("ScoreBeat");
        if (aniclip)
        {
            ani.Stop();
            ani.Play("ScoreBeat");
        }
        Invoke("EndScoreUI", 1f);
    }

    public void EndScoreUI()
    {
		GameObject scoreObj = m_ScoreObjectsInUse[0];
		scoreObj.SetActive(false);
		m_ScoreObjects.Add(scoreObj);
		m_ScoreObjectsInUse.RemoveAt(0);
    }

    /// <summary>
    /// Applies everything recorded at the current music time: first the scores, then the touches.
    /// The touches judge notes again but score nothing, because UpdateScore returns during replay.
    /// </summary>
    public override void Replay(DanceRecorder recorder)
    {
		UpdateReplayScores(((BubbleDanceRecorder)recorder).GetBubbleDanceRate(m_MusicTime));
		UpdateReplayKeys(recorder.GetSelfHitTouch(m_MusicTime));
    }

    public void UpdateReplayScores(BubbleScoreRecords record)
    {
        if (record == null)
            return;
        foreach (var t in record.score)
        {
            DanceScore score = (DanceScore)t.score;
            UpdateScoreUI(score, new Vector3(t.x, t.y, t.z));
            UpdateCombo(score);
			m_Game.OnGetScore(score);
        }
    }

    /// <summary>
    /// Touch positions were stored in this controller's local space. The child transform turns each
    /// back into world space and the camera turns it into a screen point. touchState values 0, 1
    /// and 3 cast back to TouchPhase Began, Moved and Ended.
    /// </summary>
    void UpdateReplayKeys(DanceTouchRecords record)
    {
        if (record == null)
            return;
        foreach (var t in record.touchs)
        {
            m_RecordPosObj.localPosition = new Vector3(t.touchPosX, t.touchPosY, t.touchPosZ);
            Vector3 pos = m_EffectCamera.WorldToScreenPoint(m_RecordPosObj.position);
            OnTouch(t.touchId, (TouchPhase)t.touchState, new Vector2(pos.x, pos.y));
        }
    }

    /// <summary>
    /// Maps chart coordinates in a 512 by 384 space onto a 960 by 600 area around the controller's
    /// origin, with y flipped: (0,0) becomes (-480, 280) and (256,192) becomes (0, -20).
    /// </summary>
    Vector3 GetNotesPos(Vector2 pos)
    {
        Vector3 newpos = new Vector3(pos.x * 960 / 512 - 480, 280 - pos.y * 600 / 384, 0);
        return newpos;
    }

    /// <summary>
    /// Stores a touch for replay under the current music time. The screen point is placed at depth
    /// 1 through the effect camera and saved in the controller's local space through
    /// m_RecordPosObj. States are 0 for begin, 1 for move and 3 for end, matching TouchPhase.
    /// </summary>
    void RecordKey(int touchId, int state, Vector2 pos)
    {
		if (m_IsTest || m_IsReplay || !m_Start)
			return;

		Vector3 mpos = m_EffectCamera.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 1f));
		m_RecordPosObj.position = mpos;

		DanceTouchRecord record = new DanceTouchRecord();
		record.touchId = touchId;
		record.touchState = state;
		record.touchPosX = m_RecordPosObj.localPosition.x;
		record.touchPosY = m_RecordPosObj.localPosition.y;
		record.touchPosZ = m_RecordPosObj.localPosition.z;

		DanceRecorder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
		if (recorder != null)
		{
			recorder.AddSelfHitTouch(m_MusicTime, record);
		}
    }
    #region 小停顿

	/// <summary>
	/// Flashes the note gray for 3 real-time seconds, ticking every 0.1 seconds, then restores
	/// white and clears m_isSmallPaulse. The gray level rises from 0.1 to 0.6 over one half second
	/// and falls back over the next: at 0.7 seconds, in the second half-period, it is 0.5 - 0.2 +
	/// 0.1 = 0.4.
	/// </summary>
	[DebuggerHidden]
    IEnumerator SmallPauseShort(ShortNote note)
    {
		float startTime = Time.realtimeSinceStartup;
		float playtime = 0;
		while (true)
		{
			playtime = Time.realtimeSinceStartup - startTime;
			if (playtime > 3)
			{
				break;
			}
			int num = (int)(playtime / 0.5f);
			float t = (float)(num % 2);
			float grayvalye = playtime % 0.5f;

			if (t == 1)
			{
				grayvalye = 0.5f - grayvalye;
			}
			grayvalye += 0.1f;
			if (note.NoteObject)
			{
				note.NoteObject.GetComponent<UISprite>().color = new Color(grayvalye, grayvalye, grayvalye);
			}
			if (note.JudgeObject)
			{
				note.JudgeObject.GetComponent<UISprite>().color = new Color(grayvalye, grayvalye, grayvalye);
			}

			yield return new WaitForSeconds(0.1f);
		}
		if (note.NoteObject)
		{
			note.NoteObject.GetComponent<UISprite>().color = Color.white;
		}
		if (note.JudgeObject)
		{
			note.JudgeObject.GetComponent<UISprite>().color = Color.white;
		}

		m_isSmallPaulse = false;
	}
    #endregion
	/// <summary>
	/// Applies the same flash as SmallPauseShort to hold and path notes.
	/// </summary>
	[DebuggerHidden]
    IEnumerator SmallPauseHold(LongNote note)
    {
		float startTime = Time.realtimeSinceStartup;
		float playtime = 0;
		while (true)
		{
			playtime = Time.realtimeSinceStartup - startTime;
			if (playtime > 3)
			{
				break;
			}
			int num = (int)(playtime / 0.5f);
			float t = (float)(num % 2);
			float grayvalye = playtime % 0.5f;

			if (t == 1)
			{
				grayvalye = 0.5f - grayvalye;
			}
			grayvalye += 0.1f;
			if (note.NoteObject)
			{
				note.NoteObject.GetComponent<UISprite>().color = new Color(grayvalye, grayvalye, grayvalye);
			}
			if (note.JudgeObject)
			{
				note.JudgeObject.GetComponent<UISprite>().color = new Color(grayvalye, grayvalye, grayvalye);
			}

			yield return new WaitForSeconds(0.1f);
		}
		if (note.NoteObject)
		{
			note.NoteObject.GetComponent<UISprite>().color = Color.white;
		}
		if (note.JudgeObject)
		{
			note.JudgeObject.GetComponent<UISprite>().color = Color.white;
		}

		m_isSmallPaulse = false;
	}
    #region 小伙伴
	/// <summary>
	/// Alternates the finger between its pressed and normal sprites every half second. It never
	/// ends by itself; a successful touch or the next guide pause stops it.
	/// </summary>
	[DebuggerHidden]
    IEnumerator UpdateGuildFingerShort(ShortNote note)
    {
		yield return new WaitForSeconds(0.1f);
		while (true)
		{
			if (note.FingerObject)
			{
				note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
				note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
				note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			}

			yield return new WaitForSeconds(0.5f);
			if (note.FingerObject)
			{
				note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi";
				note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
				note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			}

			yield return new WaitForSeconds(0.5f);
		}
	}

	/// <summary>
	/// Sets the pressed sprite and starts a looping ping-pong scale on the finger; the tween keeps
	/// running after the coroutine ends.
	/// </summary>
	[DebuggerHidden]
    IEnumerator UpdateGuildFingerHold(LongNote note)
    {
		yield return new WaitForSeconds(0.1f);
		if (note.FingerObject)
		{
			note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
			note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
			note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			iTween.scaleTo(note.FingerObject, 0.5f, 0f, 0.6f, 0.6f, 0.6f, iTween.LoopType.pingPong);

		}
	}

	/// <summary>
	/// Does what UpdateGuildFingerHold does, and also moves the second finger from the start to the
	/// end marker over the note's duration, looping, to show the path to trace.
	/// </summary>
	[DebuggerHidden]
    IEnumerator UpdateGuildFingerLong(LongNote note)
    {
		yield return new WaitForSeconds(0.1f);
		if (note.FingerObject)
		{
			note.FingerObject.GetComponent<UISprite>().spriteName = "pic_yingdao_shouzhi2";
			note.FingerObject.GetComponent<UISprite>().MakePixelPerfect();
			note.FingerObject.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			iTween.scaleTo(note.FingerObject, 0.5f, 0f, 0.6f, 0.6f, 0.6f, iTween.LoopType.pingPong);
			note.FingerObject2.SetActive(true);
			Vector3 pos = GetNotesPos(note.LongPos[note.LongPos.Length - 1]);
			if (note.StartObject.transform.localPosition.x < 0)
			{
				pos += new Vector3(-50, -10, 0);
			}
			else
			{
				pos += new Vector3(50, -10, 0);
			}
			iTween.moveTo(note.FingerObject2, (note.EndLine - note.StartLine) / m_LinePerSecond, 0f, pos, iTween.EasingType.linear, iTween.LoopType.loop);
		}
	}
    #endregion
}
