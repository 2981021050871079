/*
 * Runs a two-button drum rhythm mode on top of DanceController. It places note objects that scroll
 * along the negative x axis toward the judge line, judges presses against short notes, held long
 * notes and NoteNum 7 rapid-hit sections, and drives the matching UI, sounds, score and combo.
 * Presses from the buttons, from auto play and from replay records all go through OnPressKey,
 * which keeps a mask of held buttons in m_PressTag. A guide mode pauses at each note and loops
 * finger hints until a correct press resumes play. Each method first forwards to its xLua hotfix
 * delegate when one is set.
 */
using BELROREN;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
public class TaiguDanceController:DanceController
{
    /// <summary>
    /// Prefab arrays are indexed by the note index derived from NoteNum in CreateShortNote and
    /// CreateLongNote, so each array needs an entry for every index those formulas produce.
    /// </summary>
    public GameObject [] m_NotePfbs;
    public GameObject [] m_LinePfbs;
    public GameObject [] m_EndPfbs;
	public UIWidget m_Center;
	public Transform m_NotesContainer;
    public GameObject m_LeftBtn;
    public GameObject m_RightBtn;
	public GameObject m_MadlyHits;
	public Animation m_LeftGuChui;
	public Animation m_RightGuChui;
	public UILabel m_MadlyHitComb;
	public UIProgressBar m_MadlyHitBar;
	public EffectTarget m_MadlyHitBGEffect;
	public EffectTarget [] m_FlyEffects;
	Animation m_MadlyHitAnim;
	EffectTarget m_MadlyHitEffect;

	public EffectTarget m_ComboEffect;
	public EffectTarget m_Effect1;
	public EffectTarget m_Effect2;
	public UISprite m_LeftFinger;
	public UISprite m_RightFinger;

	/// <summary>
	/// Bit mask of the buttons held right now: bit 1 is the left button and bit 2 is the right
	/// button. It is compared against NoteNum &amp; 3 when judging.
	/// </summary>
	int m_PressTag = 0;
	/// <summary>
	/// Judge windows in lines. CheckKeyRate accepts a hit only within rateLine[1] (2.5 lines), and
	/// GetScore grades using entries 2 to 4.
	/// </summary>
	protected float [] rateLine = {3,2.5f,2,1.5f,1};

	/// <summary>
	/// True while a NoteNum 7 rapid-hit section is active. Every press in that state counts as a
	/// hit instead of being judged against a note.
	/// </summary>
	bool m_InMadly;
	int m_ComboMadly;
	/// <summary>
	/// Rapid-hit bar fill, from 0 to 1, raised by m_IncreaseProgress on each hit. A full bar at the
	/// section's end triggers the center effect.
	/// </summary>
	float m_MadlyHitProgress;
	float m_IncreaseProgress;
	float m_LastMadlyHitTime;
	/// <summary>
	/// Guide counters of short and long notes reached. The first of each kind opens its guide
	/// window, and the third ends that part of the guide.
	/// </summary>
	int shortcount;
	int longcount;
	/// <summary>
	/// Judge line at the last automatic rapid hit. automadlyhittimes alternates which side auto
	/// play presses.
	/// </summary>
	float lastautomadlyhitline;
	int automadlyhittimes;
	/// <summary>
	/// Number of show times played so far. OnShowTimeFinish compares it to decide whether the
	/// controller comes back.
	/// </summary>
	int showTimeNum;
	/// <summary>
	/// Integer part of the last two-line tick checked while holding a long note, so each tick is
	/// scored only once.
	/// </summary>
	int lastNum1;
	/// <summary>
	/// Next slot in m_FlyEffects to play. It wraps to 0 after the last one.
	/// </summary>
	int curFlyIndex;

	/// <summary>
	/// State table returned by the constructor hotfix. It is passed to every hotfix delegate so the
	/// replacement code can keep per-instance state.
	/// </summary>
	LuaTable __Hitfix_xluaStateTable;
	static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
	static __Gen_Hotfix_Delegate49 __Hitfix0_OnAwake;
	static __Gen_Hotfix_Delegate49 __Hitfix0_OnPrepareDatas;
	static __Gen_Hotfix_Delegate49 __Hitfix0_CheckInput;
	static __Gen_Hotfix_Delegate54 __Hitfix0_CreateShortNote;
	static __Gen_Hotfix_Delegate54 __Hitfix0_CreateLongNote;
	static __Gen_Hotfix_Delegate54 __Hitfix0_UpdateShortNotes;
	static __Gen_Hotfix_Delegate97 __Hitfix0_UpdateLongNotes;
	static __Gen_Hotfix_Delegate54 __Hitfix0_UpdateLongNote;
	static __Gen_Hotfix_Delegate49 __Hitfix0_OnDelayShowTime;
	static __Gen_Hotfix_Delegate49 __Hitfix0_OnShowTimeFinish;
	static __Gen_Hotfix_Delegate74 __Hitfix0_OnPressKey;
	static __Gen_Hotfix_Delegate49 __Hitfix0_PressLeftKey;
	static __Gen_Hotfix_Delegate49 __Hitfix0_PressRightKey;
	static __Gen_Hotfix_Delegate49 __Hitfix0_ReleaseLeftKey;
	static __Gen_Hotfix_Delegate49 __Hitfix0_ReleaseRightKey;
	static __Gen_Hotfix_Delegate52 __Hitfix0_CheckKeyRate;
	static __Gen_Hotfix_Delegate49 __Hitfix0_CheckLongKeyPressed;
	static __Gen_Hotfix_Delegate49 __Hitfix0_CheckLongNote;
	static __Gen_Hotfix_Delegate54 __Hitfix0_PlayShortNoteEffect;
	static __Gen_Hotfix_Delegate54 __Hitfix0_PlayLongNoteEffect;
	static __Gen_Hotfix_Delegate590 __Hitfix0_GetScore;
	static __Gen_Hotfix_Delegate592 __Hitfix0_UpdateScoreComboUI;
	static __Gen_Hotfix_Delegate54 __Hitfix0_Replay;
	static __Gen_Hotfix_Delegate54 __Hitfix0_UpdateHitKeys;
	static __Gen_Hotfix_Delegate56 __Hitfix0_UpdateGuildFingerShort;
	static __Gen_Hotfix_Delegate56 __Hitfix0_UpdateGuildFingerLong;
	static __Gen_Hotfix_Delegate56 __Hitfix0_UpdateGuildFingerMadly;

	public TaiguDanceController()
	{
		// When a constructor hotfix is registered, it builds the state table. Without one the
		// table stays null and every method runs its C# body.
		if (_c__Hitfix0_ctor != null) {
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
	}

	public override void OnAwake()
	{
		if (__Hitfix0_OnAwake != null) {
			__Hitfix0_OnAwake(__Hitfix_xluaStateTable);
		} else {
			// Rapid-hit UI starts hidden and is only shown when a NoteNum 7 section begins in
			// UpdateLongNote.
			m_MadlyHits.SetActive(false);
			m_MadlyHitBar.gameObject.SetActive(false);
			// Both buttons share one handler; OnPressKey tells them apart by comparing the
			// GameObject.
			UIEventListener.Get(m_LeftBtn).onPress = OnPressKey;
			UIEventListener.Get(m_RightBtn).onPress = OnPressKey;
			m_MadlyHitAnim = m_MadlyHitComb.GetComponent<Animation>();
			m_MadlyHitEffect = m_MadlyHits.GetComponent<EffectTarget> ();
		}
	}
	public override void OnPrepareDatas()
	{
		if (__Hitfix0_OnPrepareDatas != null)
		{
			__Hitfix0_OnPrepareDatas(__Hitfix_xluaStateTable);
		}
		else
		{
			// Hit rank defaults to 30 in test mode; otherwise it comes from global config.
			var rank = 30;
			if (!m_IsTest) {
				rank = (int)Helper.GetGlobalConfig("TAIKO_HIT_RANK");
			}
			// Bar step per hit is rank divided by BPM. For example, BPM 120 and rank 30 give
			// 1/(120/30) = 0.25, so four hits fill the bar. The guide overrides this to 0.2, which
			// takes five hits.
			m_IncreaseProgress = 1f/(m_Bpm/rank);
			if (m_isGuide && !m_isNewBee)
			{
				m_IncreaseProgress = 0.2f;
			}
		}
	}
	public override void CheckInput()
	{
		if (__Hitfix0_CheckInput != null)
		{
			__Hitfix0_CheckInput(__Hitfix_xluaStateTable);
			return;
		}

		// Nothing is read from input here. In replay, presses come from Replay instead.
		if (m_IsReplay)
			return;
	}

	public override void CreateShortNote(ShortNote note)
	{
		if (__Hitfix0_CreateShortNote != null)
		{
			__Hitfix0_CreateShortNote(__Hitfix_xluaStateTable, note);
			return;
		}

		// Notes are positioned at -speed*m_SpeedRate*(line offset) on x. Adding 10000 to the line
		// places a fresh note far out along the track until the first update moves it relative to
		// the judge line.
		Vector3 val = new Vector3(-1,0,0);
		float dis = speed*m_SpeedRate*(note.Line + 10000);
		Vector3 pos = val*dis;

		// Maps NoteNum to a prefab index. NoteNum 1 to 7 give 0 to 6, and 17 and 18 give 7 and 8.
		var index = note.NoteNum > 7?  note.NoteNum -10 : note.NoteNum - 1;

		GameObject go = PrefabManager.Instantiate(m_NotePfbs[index],m_NotesContainer);
		go.transform.localPosition = pos;
		go.SetActive(true);
		// Short notes only own the head object, so the second slot is null.
		note.SetObj(go,null);
	}

	public override void CreateLongNote(LongNote note)
	{
		if (__Hitfix0_CreateLongNote != null)
		{
			__Hitfix0_CreateLongNote(__Hitfix_xluaStateTable, note);
			return;
		}

		// A long note is built from three objects: a head at StartLine, an end piece at EndLine,
		// and a line sprite between them.
		var val = new Vector3(-1,0,0);
		List<GameObject> list = new List<GameObject>();
		float dis = speed*m_SpeedRate*(note.StartLine + 10000);

		var index = note.NoteNum > 7?  note.NoteNum -10 : note.NoteNum - 1;

		GameObject noteobj = PrefabManager.Instantiate(m_NotePfbs[index],m_NotesContainer);
		noteobj.transform.localPosition = val*dis;
		noteobj.SetActive(true);
		list.Add(noteobj);
		note.SetNoteObj(noteobj);

		float dis2 = speed*m_SpeedRate*(note.EndLine + 10000);
		GameObject endnoteobj = PrefabManager.Instantiate(m_EndPfbs[index],m_NotesContainer);
		endnoteobj.transform.localPosition = val*dis2;
		endnoteobj.SetActive(true);
		list.Add(endnoteobj);
		note.SetPointObj1 (endnoteobj);

		// The line is anchored at the end position and its sprite width is set to the distance
		// between head and end. UpdateLongNote later places the head at end minus this width.
		GameObject lineobj = PrefabManager.Instantiate(m_LinePfbs[index],m_NotesContainer);
		lineobj.transform.localPosition = val*dis2;
		float h = Mathf.Abs(dis2-dis);
		lineobj.GetComponent<UISprite>().width = (int)(h);
		lineobj.SetActive(true);
		list.Add(lineobj);
		note.SetLineObj1(lineobj);
	}


	public override void UpdateShortNotes(List<ShortNote> notes)
	{
		if (__Hitfix0_UpdateShortNotes != null)
		{
			__Hitfix0_UpdateShortNotes(__Hitfix_xluaStateTable, notes);
			return;
		}
		foreach(var note in notes)
		{
			// Guide mode: when the judge line reaches a waiting note, it snaps back to that note's
			// line and play pauses until the press handling clears m_isPause.
			if (m_isGuide && !m_isNewBee && !m_isPause)
			{
				if ( (note.notestate == NOTESTATE.NOTESTATE_WAIT_JUDGE) && m_JudgeLine >= note.Line)
				{
					m_JudgeLine = note.Line;
					m_isPause = true;
					// The hint coroutines are started by name, so they must also be stopped by
					// name before a new one begins.
					StopCoroutine("UpdateGuildFingerShort");
					StopCoroutine("UpdateGuildFingerLong");
					StopCoroutine("UpdateGuildFingerMadly");
					StartCoroutine ("UpdateGuildFingerShort", note);

					if(!m_IsTest && shortcount == 0)
					{
						var window = UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow;
						window.ShowGuide(GUIDE_INDEX.Taigu_Guide_Short);
					}
					shortcount ++;
				}
			}
			// The loop stops at the first note more than 100 lines past the judge line, so notes
			// after it keep their previous positions this frame.
			if(note.Line > m_JudgeLine + 100)
				break;
			// Judged notes, and missed notes whose line is below the judge line plus 32, are moved
			// to OVER, and the guide finger hints are cleared.
			if(note.notestate == NOTESTATE.NOTESTATE_JUDGED || (note.notestate == NOTESTATE.NOTESTATE_MISSED && note.Line < (m_JudgeLine + 32f)))
			{
				note.notestate = NOTESTATE.NOTESTATE_OVER;
				iTween.stop(m_LeftFinger.gameObject);
				iTween.stop(m_RightFinger.gameObject);
				m_LeftFinger.gameObject.SetActive(false);
				m_RightFinger.gameObject.SetActive(false);

				// When the third guide short note finishes, the short-note guide closes and every
				// role plays the next guide dance animation.
				if(m_isGuide && !m_isNewBee && shortcount == 3) {
					var window = UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow;
					window.HideGuide();
					foreach(var role in m_Game.m_Roles.Values)
					{
						if(role == null)
							continue;
						role.PlayAnimation("yingdao_dance_01", true, 0, 1);
					}
				}
			}

			Vector3 val = new Vector3(-1,0,0);
			// A note's x position is proportional to how far its line is from the judge line. It
			// is 0 at the judge line and negative while the note is still ahead.
			var dis = speed*m_SpeedRate*(note.Line - m_JudgeLine);
			var pos = val*dis;
			note.NoteObject.transform.localPosition = pos;

			// Auto play taps the sides in the note's bits (1 left, 2 right) and releases them 0.2
			// seconds later. The keys are released first so the press registers as new.
			if(m_Auto && note.notestate == NOTESTATE.NOTESTATE_WAIT_JUDGE && m_JudgeLine >= note.Line)
			{
				ReleaseLeftKey();
				ReleaseRightKey();
				if((note.NoteNum & 1) != 0)
				{
					PressLeftKey();
					CancelInvoke("ReleaseLeftKey");
					Invoke("ReleaseLeftKey", 0.2f);
				}
				if((note.NoteNum & 2) != 0)
				{
					PressRightKey();
					CancelInvoke ("ReleaseRightKey");
					Invoke("ReleaseRightKey", 0.2f);
				}
			}
		}
	}
	public override void UpdateLongNotes(List<LongNote> notes, int key)
	{
		if (__Hitfix0_UpdateLongNotes != null)
		{
			__Hitfix0_UpdateLongNotes(__Hitfix_xluaStateTable, notes, key);
			return;
		}

		foreach(var note in notes)
		{
			// Guide pause for long notes works like the short-note case. NoteNum 7 gets the
			// alternating rapid-hit hint, and other long notes get the hold hint, with the long
			// guide window shown only for the first one.
			if (m_isGuide && !m_isNewBee && !m_isPause)
			{
				if ( (note.notestate == NOTESTATE.NOTESTATE_WAIT_JUDGE) && m_JudgeLine >= note.StartLine)
				{
					m_JudgeLine = note.StartLine;
					m_isPause = true;
					StopCoroutine("UpdateGuildFingerShort");
					StopCoroutine("UpdateGuildFingerLong");
					StopCoroutine("UpdateGuildFingerMadly");

					if(note.NoteNum == 7)
					{
						StartCoroutine("UpdateGuildFingerMadly", note);
						if(!m_IsTest)
						{
							var window = UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow;
							window.ShowGuide(GUIDE_INDEX.Taigu_Guide_Madly);
						}
					} else {
						StartCoroutine("UpdateGuildFingerLong", note);

						if(!m_IsTest && longcount == 0)
						{
							var window = UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow;
							window.ShowGuide(GUIDE_INDEX.Taigu_Guide_Long);
						}
						longcount ++;
					}
				}
			}

			// Like the short notes, the loop stops at the first note more than 100 lines ahead, so
			// later notes are not moved.
			if (note.StartLine > m_JudgeLine + 100)
				break;
			UpdateLongNote(note);
		}
	}

	void UpdateLongNote(LongNote note)
	{
		if (__Hitfix0_UpdateLongNote != null)
		{
			__Hitfix0_UpdateLongNote(__Hitfix_xluaStateTable, note);
			return;
		}

		// dis1 and dis2 are the scroll offsets of the start and end lines from the judge line,
		// scaled the same way as short notes.
		float dis1 = speed*m_SpeedRate*(note.StartLine - m_JudgeLine);
		float dis2 = speed*m_SpeedRate*(note.EndLine - m_JudgeLine);
		Vector3 val = new Vector3(-1,0,0);
		// NoteNum 7 is a rapid-hit section: it is not judged by timing. It is active while the
		// judge line is between StartLine and EndLine.
		if(note.NoteNum==7)
		{
			// On entering the section, the rapid combo and bar progress are reset and the
			// rapid-hit UI is shown. m_InMadly keeps this block from running again for the same
			// section.
			if (!m_InMadly &&  note.StartLine <= m_JudgeLine && m_JudgeLine < note.EndLine && note.notestate == NOTESTATE.NOTESTATE_WAIT_JUDGE) {
				m_ComboMadly = 0;
				note.notestate = NOTESTATE.NOTESTATE_INJUDGE;
				m_MadlyHitComb.text = Helper.GetLanguage(412);
				if(m_MadlyHitAnim.isPlaying)
					m_MadlyHitAnim.Stop();
				m_MadlyHitAnim.Play("ScoreBeat");
				m_MadlyHitBGEffect.ShowEffect(0);
				m_MadlyHitBar.gameObject.SetActive(true);
				m_MadlyHitProgress = 0;
				m_MadlyHitBar.value = m_MadlyHitProgress;
				m_MadlyHits.SetActive(true);
				m_InMadly = true;
			}

			if (m_InMadly) {
				// While active, the line width shrinks to the remaining distance to the end, which
				// pins the head at dis2 - width = 0, the judge line.
				note.LineObject1.GetComponent<UISprite> ().width = (int)(dis2);
				// Auto play fires one rapid hit each time the judge line has moved more than one
				// line since the last one. The counter increments before the check, so the first
				// hit is on the right and later hits alternate.
				if (m_Auto && m_JudgeLine - lastautomadlyhitline > 1) {
					ReleaseLeftKey ();
					ReleaseRightKey ();
					if ((++automadlyhittimes) % 2 == 0) {
						PressLeftKey ();
						CancelInvoke ("ReleaseLeftKey");
						Invoke ("ReleaseLeftKey", 0.2f);
					} else {
						PressRightKey ();
						CancelInvoke ("ReleaseRightKey");
						Invoke ("ReleaseRightKey", 0.2f);
					}
					lastautomadlyhitline = m_JudgeLine;
				}
			}

			note.LineObject1.transform.localPosition = val*dis2;
			note.NoteObject.transform.localPosition = val * (dis2 - note.LineObject1.GetComponent<UISprite> ().width);
			note.PointObject1.transform.localPosition = val*dis2;

			// At the section end, its objects and the rapid-hit UI are hidden. The center effect
			// plays only if the bar reached 1, and the show time starts 0.5 seconds later.
			if (note.EndLine <= m_JudgeLine &&  m_InMadly && note.notestate != NOTESTATE.NOTESTATE_JUDGED) {
				m_InMadly = false;
				note.notestate = NOTESTATE.NOTESTATE_JUDGED;
				note.NoteObject.SetActive (false);
				note.LineObject1.SetActive (false);
				note.PointObject1.SetActive (false);
				m_MadlyHits.SetActive(false);
				m_MadlyHitComb.text = string.Empty;
				m_MadlyHitBGEffect.HideEffect();
				m_MadlyHitBar.gameObject.SetActive(false);
				if(m_MadlyHitProgress >= 1)
				{
					m_Center.GetComponent<EffectTarget>().ShowEffect(0.5f);
				}
				Invoke("OnDelayShowTime", 0.5f);

				if(m_isGuide && !m_isNewBee) {
					StopCoroutine("UpdateGuildFingerShort");
					StopCoroutine("UpdateGuildFingerHold");
					StopCoroutine("UpdateGuildFingerLong");
					iTween.stop(m_LeftFinger.gameObject);
					iTween.stop(m_RightFinger.gameObject);
					m_LeftFinger.gameObject.SetActive(false);
					m_RightFinger.gameObject.SetActive(false);
					
					if(!m_IsTest)
					{
						var window = UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow;
						window.HideGuide ();
					}
				}
			}

		} else {
			// Ordinary long notes are cleaned up like short notes, but using EndLine for the
			// missed-note cutoff.
			if(note.notestate == NOTESTATE.NOTESTATE_JUDGED || (note.notestate == NOTESTATE.NOTESTATE_MISSED  && note.EndLine < (m_JudgeLine + 32f)))
			{
				note.notestate = NOTESTATE.NOTESTATE_OVER;
				iTween.stop(m_LeftFinger.gameObject);
				iTween.stop(m_RightFinger.gameObject);
				m_LeftFinger.gameObject.SetActive(false);
				m_RightFinger.gameObject.SetActive(false);

				// After the third guide long note, the long-note guide closes and roles switch to
				// the next guide dance animation.
				if(m_isGuide && !m_isNewBee && longcount == 3) {
					var window = UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow;
					window.HideGuide();
					foreach(var role in m_Game.m_Roles.Values)
					{
						if(role == null)
							continue;
						role.PlayAnimation("yingdao_dance_02", true, 0, 1);
					}
				}
			}

			// Only a held note shrinks its line. A waiting note keeps its created width, so its
			// head stays at dis2 - width, which equals dis1.
			if(note.notestate == NOTESTATE.NOTESTATE_INJUDGE) {
				note.LineObject1.GetComponent<UISprite> ().width = (int)(dis2);
			}
			note.LineObject1.transform.localPosition = val*dis2;
			note.NoteObject.transform.localPosition = val * (dis2 - note.LineObject1.GetComponent<UISprite> ().width);
			note.PointObject1.transform.localPosition = val*dis2;
			// Objects hide once a held note passes its end, or as soon as the note is marked
			// JUDGED.
			if (   (note.notestate == NOTESTATE.NOTESTATE_INJUDGE && note.EndLine <= m_JudgeLine)
			    || note.notestate == NOTESTATE.NOTESTATE_JUDGED ) {
				note.NoteObject.SetActive(false);
				note.LineObject1.SetActive(false);
				note.PointObject1.SetActive(false);
			}

			// Auto play holds the note's sides for the note's length in seconds. For example, 8
			// lines at 4 lines per second hold for 2 seconds.
			if( m_Auto && note.notestate == NOTESTATE.NOTESTATE_WAIT_JUDGE && m_JudgeLine >= note.StartLine)
			{
				ReleaseLeftKey();
				ReleaseRightKey();
				if((note.NoteNum & 1) != 0)
				{
					PressLeftKey();
					CancelInvoke("ReleaseLeftKey");
					Invoke("ReleaseLeftKey", (note.EndLine-note.StartLine)/m_LinePerSecond);
				}
				if((note.NoteNum & 2) != 0)
				{
					PressRightKey();
					CancelInvoke ("ReleaseRightKey");
					Invoke("ReleaseRightKey", (note.EndLine-note.StartLine)/m_LinePerSecond);
				}
			}
		}
	}

	void OnDelayShowTime()
	{
		if (__Hitfix0_OnDelayShowTime != null)
		{
			__Hitfix0_OnDelayShowTime(__Hitfix_xluaStateTable);
			return;
		}

		// The controller deactivates itself for the show time. The room is told unless this is a
		// test or replay, and the game is told unless it is a replay.
		showTimeNum ++;
		gameObject.SetActive(false);
		if(!m_IsTest && !m_IsReplay )
		{
			// The last flag is true on the second show time, or for song IDs 30000 and 30001.
			Room.SendGameShowTime(showTimeNum, m_MadlyHitProgress == 1, (showTimeNum == 2 || m_Game.m_SongData.ID == 30000 || m_Game.m_SongData.ID == 30001));
		}
        if(!m_IsReplay)
		    this.m_Game.OnShowTime(RoleManager.Instance.UID, showTimeNum, m_MadlyHitProgress == 1, (showTimeNum == 2 || this.m_Game.m_SongData.ID == 30000u || this.m_Game.m_SongData.ID == 30001u));
		// Nine seconds later, OnShowTimeFinish decides whether the controller comes back.
		Invoke("OnShowTimeFinish", 9);
	}
	void OnShowTimeFinish()
	{
		if (__Hitfix0_OnShowTimeFinish != null)
		{
			__Hitfix0_OnShowTimeFinish(__Hitfix_xluaStateTable);
			return;
		}

		// Songs 30000 and 30001 allow one show time and others allow two. The controller is shown
		// again only while fewer show times than that have played.
		var num = (m_Game.m_SongData.ID == 30000 || m_Game.m_SongData.ID == 30001) ? 1 : 2;
		if (showTimeNum < num)
			gameObject.SetActive (true);
		if(m_isGuide && !m_isNewBee) {
			if(!m_IsTest)
			{
				var window = UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow;
				window.ShowGuide(GUIDE_INDEX.Taigu_Guide_Finish);
			}
			// In guide mode every show-time finish opens the finish guide and asks the game to end
			// the dance 3 seconds later.
			m_Game.Invoke("DanceFinish", 3);
		}
	}
	void OnPressKey(GameObject go, bool b)
	{
		if (__Hitfix0_OnPressKey != null)
		{
			__Hitfix0_OnPressKey(__Hitfix_xluaStateTable, go, b);
			return;
		}

		// The cast assumes the current recorder is a TaiguDanceRecorder. Record codes are 1 for
		// left press, 4 for right press, 3 for left release and 6 for right release, which
		// UpdateHitKeys maps back.
		var recorder = (TaiguDanceRecorder)Singleton<GameRecordManager>.Instance.CurRecorder;
		if (b)
		{
			if(go == m_LeftBtn)
			{
				m_PressTag |= 1;
				// Presses are not recorded in test mode or while a replay is running, so replayed
				// presses are not written again.
				if (!m_IsTest && !Singleton<GameRecordManager>.Instance.IsReplay)
				    recorder.AddSelfHitKey (m_MusicTime, 1);
			}
			else if(go == m_RightBtn)
			{
				m_PressTag |= 2;
				if (!m_IsTest && !Singleton<GameRecordManager>.Instance.IsReplay)
                    recorder.AddSelfHitKey (m_MusicTime, 4);
			}

			// During a rapid-hit section every press scores a hit and, in guide mode, ends the
			// pause. Otherwise the press is judged, and only a successful judgment resumes the
			// guide.
			if(m_InMadly) {
				if(m_isGuide && !m_isNewBee) {
					m_isPause = false;
				}
				SoundController.Instance.PlaySoundEffect (2042);
				UpdateScore (DanceScore.DS_TaiguHit);
			} else {
				var result = CheckKeyRate();
				if(result && m_isGuide && !m_isNewBee)
				{
					m_isPause = false;
					StopCoroutine("UpdateGuildFingerShort");
					StopCoroutine("UpdateGuildFingerHold");
					StopCoroutine("UpdateGuildFingerLong");
				}
			}
		}
		else
		{
			if(go == m_LeftBtn)
			{
				// Releasing a side clears only its bit, so the other side's hold stays in the
				// mask.
				var temp = ~1;
				m_PressTag &= temp;
				if (!m_IsTest && !Singleton<GameRecordManager>.Instance.IsReplay)
                    recorder.AddSelfHitKey (m_MusicTime, 3);
			}
			else if(go == m_RightBtn)
			{
				var temp = ~2;
				m_PressTag &= temp;
				if (!m_IsTest && !Singleton<GameRecordManager>.Instance.IsReplay)
                    recorder.AddSelfHitKey (m_MusicTime, 6);
			}
		}
	}

	void PressLeftKey()
	{
		if (__Hitfix0_PressLeftKey != null)
		{
			__Hitfix0_PressLeftKey(__Hitfix_xluaStateTable);
		}
		else
		{
			OnPressKey(m_LeftBtn, true);
			// The pressed sprite is set by hand so programmatic presses from auto play and replay
			// show on the button too.
			m_LeftBtn.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = m_LeftBtn.GetComponent<UIButton>().pressedSprite;
		}
	}
	void PressRightKey()
	{
		if (__Hitfix0_PressRightKey != null)
		{
			__Hitfix0_PressRightKey(__Hitfix_xluaStateTable);
		}
		else
		{
			OnPressKey(m_RightBtn, true);
			m_RightBtn.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = m_RightBtn.GetComponent<UIButton>().pressedSprite;
		}
	}
    void ReleaseLeftKey()
	{
		if (__Hitfix0_ReleaseLeftKey != null)
		{
			__Hitfix0_ReleaseLeftKey(__Hitfix_xluaStateTable);
		}
		else
		{
			// Any pending auto release of this side is cancelled first, so an earlier release does
			// not leave a second one scheduled.
			CancelInvoke ("ReleaseLeftKey");
			OnPressKey(m_LeftBtn, false);
			m_LeftBtn.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = m_LeftBtn.GetComponent<UIButton>().normalSprite;
		}
	}
    void ReleaseRightKey()
	{
		if (__Hitfix0_ReleaseRightKey != null)
		{
			__Hitfix0_ReleaseRightKey(__Hitfix_xluaStateTable);
		}
		else
		{
			CancelInvoke ("ReleaseRightKey");
			OnPressKey(m_RightBtn, false);
			m_RightBtn.GetComponent<UIButton>().tweenTarget.GetComponent<UISprite>().spriteName = m_RightBtn.GetComponent<UIButton>().normalSprite;
		}
	}

	bool CheckKeyRate()
	{
		if (__Hitfix0_CheckKeyRate != null)
		{
			return __Hitfix0_CheckKeyRate(__Hitfix_xluaStateTable);
		}

		// The nearest short note is tried first. It must ask for exactly the held buttons (NoteNum
		// & 3 equal to m_PressTag) and be within 2.5 lines of the judge line.
		var note = GetCurrentShortNote(DanceKeyIndex.DKI_Left1, m_PressTag);
		if (note != null && (note.NoteNum & 3) == m_PressTag) {
			var dis = Mathf.Abs (note.Line - m_JudgeLine);
			if (dis <= rateLine [1]) {
				note.NoteObject.SetActive(false);
				PlayShortNoteEffect(note);

				// The score grade comes from the line distance. The note is then marked JUDGED so
				// UpdateShortNotes retires it.
				UpdateScore (GetScore (dis));
				note.notestate = NOTESTATE.NOTESTATE_JUDGED;
				return true;
			}
		}
		// Slot 3 of m_CurrentLongNotes holds the long note in play. If it is a rapid-hit section,
		// the press reports success without any judgment.
		var longNote = m_CurrentLongNotes[3];
		//如果是连打        do nothing
		if(longNote != null && longNote.NoteNum == 7)		//如果是连打        do nothing
		{
			return true;
		}
		longNote = GetCurrentLongNote(DanceKeyIndex.DKI_Left1, m_PressTag);
		//如果没有长条或者是连打        do nothing
		if(longNote == null || longNote.NoteNum == 7)	
			return false;
		// A long note starts being held when its buttons match and its start is within 2.5 lines.
		// Any note already in slot 3 is closed as JUDGED before the new one replaces it.
		if ((longNote.NoteNum & 3) == m_PressTag) {
			var dis = Mathf.Abs(longNote.StartLine - m_JudgeLine);
			if (dis <= rateLine [1]) {
				if(m_CurrentLongNotes[3] != null) {
					m_CurrentLongNotes[3].notestate = NOTESTATE.NOTESTATE_JUDGED;
				}
				m_CurrentLongNotes[3] = longNote;
				SoundController.Instance.PlaySoundEffect(2046);
				PlayLongNoteEffect(longNote);
				UpdateScore(GetScore(dis));
				longNote.notestate = NOTESTATE.NOTESTATE_INJUDGE;

				return true;
			} 
		}
		return false;
	}

	public override void CheckLongKeyPressed ()
	{
		if (__Hitfix0_CheckLongKeyPressed != null)
		{
			__Hitfix0_CheckLongKeyPressed(__Hitfix_xluaStateTable);
			return;
		}

		var longNote = m_CurrentLongNotes [3];
		//如果没有长条或者是连打        do nothing
		if(longNote == null || longNote.NoteNum == 7)	
			return;

		if ((m_JudgeLine > longNote.StartLine + 2) && (m_JudgeLine < longNote.EndLine) && longNote.notestate == NOTESTATE.NOTESTATE_INJUDGE) {
			float num = (m_JudgeLine - longNote.StartLine) / 2;
			if (lastNum1 != (int)num) {
				lastNum1 = (int)num;
				// A tick scores Perfect only if exactly the note's buttons are held; otherwise the
				// note is treated as missed.
				if((longNote.NoteNum & 3) == m_PressTag)
				{
					PlayLongNoteEffect(longNote);
					UpdateScore(DanceScore.DS_Perfect);
				} else {
					LongNotesMissed (longNote, DanceKeyIndex.DKI_Left1);
				}
			}
		} else if (m_JudgeLine >= longNote.EndLine) {
			m_CurrentLongNotes[3] = null;
			longNote.notestate = NOTESTATE.NOTESTATE_JUDGED;
		}			
	}

	void CheckLongNote()
	{
		if (__Hitfix0_CheckLongNote != null)
		{
			__Hitfix0_CheckLongNote(__Hitfix_xluaStateTable);
			return;
		}

		var longNote = m_CurrentLongNotes [3];
		//如果没有长条或者是连打        do nothing
		if(longNote == null || longNote.NoteNum == 7)	
			return;
		// The note's button bits must all still be held; extra buttons are allowed. Letting go
		// clears the slot.
		int test = longNote.NoteNum & 3;
		if((test & m_PressTag) != test)
		{
			m_CurrentLongNotes[3] = null;
            // Letting go more than 2.5 lines before the end counts as a miss, while letting go
            // inside the last 2.5 lines completes the note as JUDGED.
            if (longNote.notestate == NOTESTATE.NOTESTATE_INJUDGE && m_JudgeLine > longNote.StartLine && m_JudgeLine < longNote.EndLine -  rateLine [1]) {
				LongNotesMissed (longNote, DanceKeyIndex.DKI_Left1);
			} else if (longNote.notestate == NOTESTATE.NOTESTATE_INJUDGE && m_JudgeLine >= longNote.EndLine -  rateLine [1]) {
				longNote.notestate = NOTESTATE.NOTESTATE_JUDGED;
			}
		}
	}

	void PlayShortNoteEffect(ShortNote note)
	{
		if (__Hitfix0_PlayShortNoteEffect != null)
		{
			__Hitfix0_PlayShortNoteEffect(__Hitfix_xluaStateTable, note);
			return;
		}

		// Each single-side NoteNum has its own sound and uses m_Effect1. NoteNum 3 and 6 use
		// m_Effect2, and any other NoteNum plays nothing.
		if(note.NoteNum == 1 || note.NoteNum == 18)
		{
			SoundController.Instance.PlaySoundEffect(2042);
			m_Effect1.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 4)
		{
			SoundController.Instance.PlaySoundEffect(2043);
			m_Effect1.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 2 || note.NoteNum == 17)
		{
			SoundController.Instance.PlaySoundEffect(2044);
			m_Effect1.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 5)
		{
			SoundController.Instance.PlaySoundEffect(2045);
			m_Effect1.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 3)
		{
			SoundController.Instance.PlaySoundEffect(2047);
			m_Effect2.ShowEffect(0.4f);
		}
		else if(note.NoteNum == 6)
		{
			SoundController.Instance.PlaySoundEffect(2048);
			m_Effect2.ShowEffect(0.4f);
		}
	}
	void PlayLongNoteEffect(LongNote note)
	{
		if (__Hitfix0_PlayLongNoteEffect != null)
		{
			__Hitfix0_PlayLongNoteEffect(__Hitfix_xluaStateTable, note);
			return;
		}

		// Same grouping as the short-note effects, but without sounds.
		if(note.NoteNum == 1 || note.NoteNum == 2 || note.NoteNum == 4 || note.NoteNum == 5 || note.NoteNum == 17 || note.NoteNum == 18)
		{
			m_Effect1.ShowEffect(0.4f);
		}
		if(note.NoteNum == 3 || note.NoteNum == 6)
		{
			m_Effect2.ShowEffect(0.4f);
		}
	}
	public override DanceScore GetScore(float Line)
	{
		if (__Hitfix0_GetScore != null)
		{
			return __Hitfix0_GetScore(__Hitfix_xluaStateTable, Line);
		}

		// Thresholds decrease, so each passing one overwrites the score and the tightest match
		// wins. Distance 1.2 passes 2 and 1.5 and gives (DanceScore)3, 0.5 gives (DanceScore)4,
		// and 2.3 stays DS_Bad.
		DanceScore score = DanceScore.DS_Bad;
		for (int i = 2; i < 5; i++)
		{
			float r = rateLine[i];
			if (Line <= r)
				score = (DanceScore)i;
		}
		return score;
	}
	public override void UpdateScoreComboUI(DanceScore score)
	{
		if (__Hitfix0_UpdateScoreComboUI != null)
		{
			__Hitfix0_UpdateScoreComboUI(__Hitfix_xluaStateTable, score);
			return;
		}

		// A rapid hit raises the rapid combo text, strikes the drum animation for each held side,
		// and adds to the bar, which is capped at 1.
		if(score == DanceScore.DS_TaiguHit)
		{
			m_ComboMadly ++;
			m_MadlyHitComb.text = string.Format(Helper.GetLanguage(378), m_ComboMadly);
			if(m_MadlyHitAnim.isPlaying)
				m_MadlyHitAnim.Stop();
			m_MadlyHitAnim.Play("ScoreBeat");
			m_MadlyHitEffect.ShowEffect(0.4f);

			if((m_PressTag & 1) != 0)
			{
				if(m_LeftGuChui.isPlaying)
					m_LeftGuChui.Stop();
				m_LeftGuChui.Play("GuChui");
			}
			if((m_PressTag & 2) != 0)
			{
				if(m_RightGuChui.isPlaying)
					m_RightGuChui.Stop();
				m_RightGuChui.Play("GuChui");
			}
			
		
			m_MadlyHitProgress += m_IncreaseProgress;
			m_MadlyHitProgress = m_MadlyHitProgress > 1 ? 1 : m_MadlyHitProgress;
			m_MadlyHitBar.value = m_MadlyHitProgress;
			m_LastMadlyHitTime = m_MusicTime;

			// Fly effects are used in round-robin order so consecutive hits do not restart the
			// same tween.
			m_FlyEffects[curFlyIndex].ShowEffect(0.3f);
			var tweenpos = m_FlyEffects[curFlyIndex].GetComponent<TweenPosition>();
			tweenpos.enabled = true;
			tweenpos.ResetToBeginning();
			tweenpos.PlayForward();
			if(++curFlyIndex >= m_FlyEffects.Length)
				curFlyIndex = 0;
		}
		// For normal scores, the combo effect turns on at exactly 100 and turns off below 100.
		// Every multiple of 50 is shown in game and sent to the room outside tests and replays.
		if(score != DanceScore.DS_TaiguHit)
		{
			if (m_ComboNum == 100) {
				m_ComboEffect.ShowEffect (0);
			} else if (m_ComboNum < 100) {
				m_ComboEffect.HideEffect ();
			}
			if(!m_IsTest && !m_IsReplay)
			{
				if(m_ComboNum >0 && m_ComboNum % 50 == 0)
				{
					m_Game.ShowCombo(RoleManager.Instance.UID, (int)m_ComboNum);
					if(!m_IsTest && !m_IsReplay)
					{
						Room.SendGameCombo((int)m_ComboNum);
					}
				}
			}
		}
		base.UpdateScoreComboUI(score);
	}

	public override void Replay(DanceRecorder recorder)
	{
		if (__Hitfix0_Replay != null)
		{
			__Hitfix0_Replay(__Hitfix_xluaStateTable, recorder);
		}
		else
		{
			// After the base replay step, recorded button events at the current music time are fed
			// back through the same press and release paths used by live input.
			base.Replay(recorder);
			UpdateHitKeys(recorder.GetSelfHitKeys(m_MusicTime));
		}
	}

	void UpdateHitKeys(DanceIntRecords record)
	{
		if (__Hitfix0_UpdateHitKeys != null)
		{
			__Hitfix0_UpdateHitKeys(__Hitfix_xluaStateTable, record);
			return;
		}

		if (record == null)
			return;

		// Each value is one recorded event code, applied in recorded order. Unknown codes are
		// logged and skipped.
		for (int i = 0; i < record.values.Count; i++)
		{
			int key = record.values[i];

			switch (key)
			{
			case 1:
				PressLeftKey();
				break;
			case 3:
				ReleaseLeftKey();
				break;
			case 4:
				PressRightKey();
				break;
			case 6:
				ReleaseRightKey();
				break;
			default:
				Debugger.LogError("Unknow key :" + key);
				break;
			}
		}
	}

	/// <summary>
	/// The three hint coroutines are started and stopped by name from the note update methods. They
	/// run until stopped.
	/// </summary>
	IEnumerator UpdateGuildFingerShort(ShortNote note)
	{
		if (__Hitfix0_UpdateGuildFingerShort != null)
		{
			return __Hitfix0_UpdateGuildFingerShort(__Hitfix_xluaStateTable, note);
		}

		return GuildFingerShortRoutine(note);
	}

	IEnumerator GuildFingerShortRoutine(ShortNote note)
	{
		iTween.stop(m_LeftFinger.gameObject);
		iTween.stop(m_RightFinger.gameObject);
		// Only the sides in the note's bits show a finger. After 0.1 seconds, the loop swaps
		// between two sprites every half second.
		if ((note.NoteNum & 1) != 0)
		{
			m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
			m_LeftFinger.MakePixelPerfect ();
			m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_LeftFinger.gameObject.SetActive(true);
		}

		if ((note.NoteNum & 2) != 0)
		{
			m_RightFinger.spriteName = "pic_yingdao_shouzhi";
			m_RightFinger.MakePixelPerfect ();
			m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_RightFinger.gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(.1f);

		while(true)
		{
			if((note.NoteNum & 1) != 0)
			{
				m_LeftFinger.spriteName = "pic_yingdao_shouzhi2";
				m_LeftFinger.MakePixelPerfect ();
				m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
				m_LeftFinger.gameObject.SetActive(true);
			}

			if ((note.NoteNum & 2) != 0)
			{
				m_RightFinger.spriteName = "pic_yingdao_shouzhi2";
				m_RightFinger.MakePixelPerfect ();
				m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
				m_RightFinger.gameObject.SetActive(true);
			}

			yield return new WaitForSeconds(.5f);
				
			if((note.NoteNum & 1) != 0)
			{
				m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
				m_LeftFinger.MakePixelPerfect ();
				m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
				m_LeftFinger.gameObject.SetActive(true);
			}
			
			if ((note.NoteNum & 2) != 0)
			{
				m_RightFinger.spriteName = "pic_yingdao_shouzhi";
				m_RightFinger.MakePixelPerfect ();
				m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
				m_RightFinger.gameObject.SetActive(true);
			}

			yield return new WaitForSeconds(.5f);
		}
	}
	
	IEnumerator UpdateGuildFingerLong(LongNote note)
	{
		if (__Hitfix0_UpdateGuildFingerLong != null)
		{
			return __Hitfix0_UpdateGuildFingerLong(__Hitfix_xluaStateTable, note);
		}

		return GuildFingerLongRoutine(note);
	}

	IEnumerator GuildFingerLongRoutine(LongNote note)
	{
		iTween.stop(m_LeftFinger.gameObject);
		iTween.stop(m_RightFinger.gameObject);

		if ((note.NoteNum & 1) != 0)
		{
			m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
			m_LeftFinger.MakePixelPerfect ();
			m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_LeftFinger.gameObject.SetActive(true);
		}
		
		if ((note.NoteNum & 2) != 0)
		{
			m_RightFinger.spriteName = "pic_yingdao_shouzhi";
			m_RightFinger.MakePixelPerfect ();
			m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_RightFinger.gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(.1f);
		
		if ((note.NoteNum & 1) != 0)
		{
			m_LeftFinger.spriteName = "pic_yingdao_shouzhi2";
			m_LeftFinger.MakePixelPerfect ();
			m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_LeftFinger.gameObject.SetActive(true);

			// After the first swap, the hold hint stops changing sprites and pulses scale with an
			// iTween ping-pong loop, which iTween.stop ends.
			iTween.scaleTo(m_LeftFinger.gameObject, 0.5f, 0f, 0.6f, 0.6f, 0.6f, iTween.EasingType.linear, iTween.LoopType.pingPong);
		}
		
		if ((note.NoteNum & 2) != 0)
		{
			m_RightFinger.spriteName = "pic_yingdao_shouzhi2";
			m_RightFinger.MakePixelPerfect ();
			m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_RightFinger.gameObject.SetActive(true);

			iTween.scaleTo(m_RightFinger.gameObject, 0.5f, 0f, 0.6f, 0.6f, 0.6f, iTween.EasingType.linear, iTween.LoopType.pingPong);
		}
	}

	IEnumerator UpdateGuildFingerMadly(LongNote note)
	{
		if (__Hitfix0_UpdateGuildFingerMadly != null)
		{
			return __Hitfix0_UpdateGuildFingerMadly(__Hitfix_xluaStateTable, note);
		}

		return GuildFingerMadlyRoutine(note);
	}

	IEnumerator GuildFingerMadlyRoutine(LongNote note)
	{
		iTween.stop(m_LeftFinger.gameObject);
		iTween.stop(m_RightFinger.gameObject);

		if ((note.NoteNum & 1) != 0)
		{
			m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
			m_LeftFinger.MakePixelPerfect ();
			m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_LeftFinger.gameObject.SetActive(true);
		}
		
		if ((note.NoteNum & 2) != 0)
		{
			m_RightFinger.spriteName = "pic_yingdao_shouzhi";
			m_RightFinger.MakePixelPerfect ();
			m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_RightFinger.gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(.1f);
		
		// After the first frame, both fingers are shown whatever the note bits are, and they swap
		// sprites every 0.1 seconds to suggest alternating hits.
		m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
		m_LeftFinger.MakePixelPerfect ();
		m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
		m_LeftFinger.gameObject.SetActive(true);
		
		m_RightFinger.spriteName = "pic_yingdao_shouzhi2";
		m_RightFinger.MakePixelPerfect ();
		m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
		m_RightFinger.gameObject.SetActive(true);
		
		yield return new WaitForSeconds(.1f);
		
		m_LeftFinger.spriteName = "pic_yingdao_shouzhi2";
		m_LeftFinger.MakePixelPerfect ();
		m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
		m_LeftFinger.gameObject.SetActive(true);
		
		m_RightFinger.spriteName = "pic_yingdao_shouzhi";
		m_RightFinger.MakePixelPerfect ();
		m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
		m_RightFinger.gameObject.SetActive(true);
		
		yield return new WaitForSeconds(.1f);
		
		while(true)
		{
			m_LeftFinger.spriteName = "pic_yingdao_shouzhi";
			m_LeftFinger.MakePixelPerfect ();
			m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_LeftFinger.gameObject.SetActive(true);
			
			m_RightFinger.spriteName = "pic_yingdao_shouzhi2";
			m_RightFinger.MakePixelPerfect ();
			m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_RightFinger.gameObject.SetActive(true);
			
			yield return new WaitForSeconds(.1f);
			
			m_LeftFinger.spriteName = "pic_yingdao_shouzhi2";
			m_LeftFinger.MakePixelPerfect ();
			m_LeftFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_LeftFinger.gameObject.SetActive(true);
			
			m_RightFinger.spriteName = "pic_yingdao_shouzhi";
			m_RightFinger.MakePixelPerfect ();
			m_RightFinger.transform.localScale = new Vector3(0.7f,0.7f,0.7f);
			m_RightFinger.gameObject.SetActive(true);
			
			yield return new WaitForSeconds(.1f);
		}
	}
}
