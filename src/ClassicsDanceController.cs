/*
 * Runs a classic-mode dance round. Step strings for each period become lists of target keys. The
 * player presses the control buttons in order, then the beat button, and a beat with every key
 * entered is scored by its distance from the note's judge line. PrepareDatas fills m_StepData and
 * m_RoundSection from a recorded replay or a song asset, and OnStartMusic, JudgeNotes and
 * GetJudgeLine then move m_Round and m_CurNoteNum through them. Presses collect in m_ClickKeys,
 * which CheckInputKeys and GetNextKey compare with m_TargetKeys. Outside replay, keys, hits and UI
 * changes go to the current recorder, and Replay feeds those records back through the same
 * methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Common;
using UnityEngine;

public class ClassicsDanceController : DanceController
{
public ClassicsDanceBeatBar m_BeatBar;

public UIButton m_ButtonBeat;
public UIButton[] m_ControlButtons;
public EffectTarget m_BeatEffect;
public EffectTarget[] m_ControlEffect;

public UILabel m_RoundLabel;
public UISprite m_RoundFinishSprite;
public UISprite m_RoundFinishScore150;
public UISprite m_RoundFinishScore120;
public UISprite m_NotesBackground;
public UISprite m_NotesBackCover;
public UISprite[] m_NotesSpriteLight;
public GameObject m_NotePfb;
public UIGrid m_NotesGrid;

/// <summary>
/// Base sprite names indexed by a key's ones digit; a suffix of "1" marks a note still to press and
/// "2" marks one already pressed.
/// </summary>
public string[] m_NoteSpriteName;

public UISprite m_Finger;

public EffectTarget[] m_ScoreEffects;

private List<ClassicDanceKey> m_TargetKeys = null;
/// <summary>
/// One entry per accepted button press for the current note, in press order. CheckInputKeys clears
/// it on a wrong press and SetTargetKeys clears it for each new note.
/// </summary>
private List<List<ClassicDanceKey>> m_ClickKeys = new List<List<ClassicDanceKey>>();

/// <summary>
/// Period (round) number mapped to its note strings, one string per step in load order;
/// m_CurNoteNum - 1 indexes it.
/// </summary>
private Dictionary<int, List<string>> m_StepData = new Dictionary<int, List<string>>();
/// <summary>
/// Per period, 3 plus 2 for each step; GetJudgeLine multiplies it by 32 to get the length of a
/// finished round in judge-line units.
/// </summary>
private Dictionary<int, int> m_RoundSection = new Dictionary<int, int>();

/// <summary>
/// Flat lists in step load order across all periods, read by getCouplePart and getCoupleDance.
/// </summary>
private List<int> m_StepCouplePart = new List<int>();
private List<int> m_StepCoupleDance = new List<int>();

private List<UISprite> m_NotesList = new List<UISprite>();
private float m_BackgroundMinWidth;
private float m_GridWidth;

private UISprite beatcenter;

private int m_WaitBeat;

/// <summary>
/// One-based index of the current note within m_Round.
/// </summary>
private int m_CurNoteNum;
private bool m_ShowNotes = false;

private int m_Round = 0;

/// <summary>
/// Judge-line value at which the current note's beat is due, from GetJudgeLine.
/// </summary>
private int m_CurrentNoteLine;
/// <summary>
/// JudgeNotes' GetScore reads only entries 2 to 4, as distance limits in judge-line units.
/// </summary>
protected float[] rateLine = new float[] { 12.5f, 8f, 4.5f, 2f, 1f };
/// <summary>
/// Size of the note sprite pool, so at most this many notes of one step get a sprite.
/// </summary>
private int maxNoteCount = 12;
/// <summary>
/// Set while the newbee finger hint is showing, so OnLateUpdate starts it only once per note.
/// </summary>
private bool showfingle;

public override void OnAwake()
{
	// Builds the pool of hidden note sprites next to the prefab; SetTargetKeys and ShowNotes only
	// restyle and toggle these, never create more.
	for (int i = 0; i < maxNoteCount; i++)
	{
		GameObject note = PrefabManager.Instantiate(m_NotePfb, m_NotePfb.transform.parent);
		note.name = "note_" + i;
		note.transform.localScale = Vector3.one;
		note.SetActive(false);

		UISprite sprite = note.GetComponent<UISprite>();
		m_NotesList.Add(sprite);
	}
	// The background's authored width is taken as the width for one note, and the grid cell width
	// is added for each extra note in SetTargetKeys.
	m_BackgroundMinWidth = m_NotesBackground.width;
	m_GridWidth = m_NotesGrid.cellWidth;

	m_NotesBackground.gameObject.SetActive(false);

	foreach(var key in m_ControlButtons)
	{
		UIEventListener.Get(key.gameObject).onPress = OnNoteKey;
	}

	UIEventListener.Get(m_ButtonBeat.gameObject).onPress = OnBeat;

	beatcenter = m_BeatBar.m_PerfectCenter.GetComponent<UISprite>();

    // The beat and control buttons stay hidden until OnStartMusic turns them on.
    m_ButtonBeat.gameObject.SetActive(false);

    for (int i = 0; i < m_ControlButtons.Length; ++i)
    {
        m_ControlButtons[i].gameObject.SetActive(false);
    }
}


public override void PrepareDatas(BELROREN.GAMEMODE mode, DanceSongData songdata, BpmCoefficient diff, DanceGame game, float speedRate)
{
	m_Bpm = songdata.BPM;
	m_MiniTime = songdata.StickTime;

	// Music time starts before zero by the stick time plus the offset, so play counts up to the
	// first beat.
	m_MusicTime = -m_MiniTime - m_MusicOffset;
	// Eight judge-line units per beat: at 120 BPM this gives 120 * 8 / 60 = 16 units per second.
	m_LinePerSecond = m_Bpm * 8f / 60f;
	m_JudgeLine = -1 - m_MusicOffset * m_LinePerSecond;
	m_WaitBeat = songdata.WaitBeat;

	m_Scores = game.m_Scores;
	m_Combo = game.m_Combo;

	m_Game = game;

	m_BeatBar.Init(songdata);
	try
	{
		// A replay of record version 2 or later with stored steps rebuilds the chart from the
		// recording and returns. Otherwise the chart is read from the song asset, and each step is
		// copied into the recorder unless this is a replay.
		if (m_IsReplay && !m_isGuide)
		{
			ClassicsDanceRecoder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
			List<BELROREN.DanceStep> danceSteps = recorder.GetDanceSteps();
			if (recorder.recordVer >= 2 && danceSteps != null && danceSteps.Count > 0)
			{
				for (int i = 0; i < danceSteps.Count; ++i)
				{
					BELROREN.DanceStep step = danceSteps[i];
					int period = step.Period;
					string stepDirection = step.StepDirection;
					string coupleStepDirection = step.CoupleStepDirection;
					int part = step.Part;
					int dance = step.Dance;

					if (!m_StepData.ContainsKey(period))
					{
						m_StepData.Add(period, new List<string>());
					}

					if (!m_RoundSection.ContainsKey(period))
					{
						m_RoundSection.Add(period, 3);
					}

					// In Boy_Girl team mode the couple direction string is used for the note
					// instead of the solo one.
					if (m_Game.m_TeamMode == (int)BELROREN.ConfigTypeDefine.NPCTeamMode.Boy_Girl)
					{
						m_StepData[period].Add(coupleStepDirection);
					}
					else
					{
						m_StepData[period].Add(stepDirection);
					}

					m_StepCouplePart.Add(part);
					m_StepCoupleDance.Add(dance);

					// Example: a period with 4 steps ends with 3 + 4 * 2 = 11.
					m_RoundSection[period] += 2;
				}

				return;
			}
		}

		CWUtils.DataVector<BELROREN.DanceStep> tSet = new CWUtils.DataVector<BELROREN.DanceStep>();
		TextAsset textAsset = Common.ResourceManager.Load<TextAsset>("music/Classic/" + songdata.ID + "-" + (byte)diff + ".bytes");
		tSet.Load(textAsset.bytes);
		foreach (BELROREN.DanceStep step in tSet.GetUnits())
		{
			if (!m_IsReplay)
			{
				ClassicsDanceRecoder recorder = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
				recorder.AddDanceStep(step);
			}

			int period = step.Period;
			string stepDirection = step.StepDirection;
			string coupleStepDirection = step.CoupleStepDirection;
			int part = step.Part;
			int dance = step.Dance;

			if (!m_StepData.ContainsKey(period))
			{
				m_StepData.Add(period, new List<string>());
			}
			if (!m_RoundSection.ContainsKey(period))
			{
				m_RoundSection.Add(period, 3);
			}
			if (m_Game.m_TeamMode == (int)BELROREN.ConfigTypeDefine.NPCTeamMode.Boy_Girl)
			{
				m_StepData[period].Add(coupleStepDirection);
			}
			else
			{
				m_StepData[period].Add(stepDirection);
			}

			m_StepCouplePart.Add(part);
			m_StepCoupleDance.Add(dance);

			m_RoundSection[period] += 2;
		}
	}
	catch(Exception ex)
	{
		// A missing or unreadable asset is only logged, leaving m_StepData partly filled or empty;
		// with no entry for round 1 the input and update guards return early.
		Debugger.LogError(string.Format("name:{0} id:{1} diff:{2}",songdata.Name,songdata.ID,diff));
		Debugger.LogError(ex);
	}
}

public override void OnStartMusic()
{
	m_CurNoteNum = 1;

	// With m_Round still at 0 or 1 the round sum in GetJudgeLine is empty, so the first note falls
	// due at (4 + 8) * 8 = 96.
	m_CurrentNoteLine = GetJudgeLine();

	m_Round = 1;
	// The label shows the note number within the round, which is 1 here.
	m_RoundLabel.text = string.Format("ROUND {0}", m_CurNoteNum);

	SetTargetNotes();

	ShowNotes(true);

	m_ButtonBeat.gameObject.SetActive(true);

	for (int i = 0; i < m_ControlButtons.Length; ++i)
	{
		m_ControlButtons[i].gameObject.SetActive(true);
	}
}

public override void OnLateUpdate()
{
	m_BeatBar.UpdateMusic(m_JudgeLine);

	// Pulse animation: deta is the position inside the current 8-unit beat, and the +80 keeps the
	// remainder positive for judge lines down to -80. time is the beat number modulo 4, shifted
	// half a beat so each colour phase is centred on a beat boundary.
	float deta = (m_JudgeLine + 80) % 8;
	int time = (int)((m_JudgeLine + 4) / 8 + 40);
	time = time % 4;

	float scale = 1;
	float color = 0f;

	color = Math.Abs(deta - 4) / 4;
	scale = color * color;
	color = color * color * color;
	color = color * 0.5f + 0.5f;

	float r = 0.5f;
	float g = 0.5f;
	float b = 0.5f;
	switch (time)
	{
		case 0:
			r = color;
			g = color;
			b = color;
			scale = 1 + scale * 1.5f;
			break;
		case 1:
			r = 0.5f;
			g = color;
			b = 0.5f;
			scale = 1;
			break;
		case 2:
			r = 0.5f;
			g = 0.5f;
			b = color;
			scale = 1;
			break;
		case 3:
			r = color;
			g = 0.5f;
			b = 0.5f;
			scale = 1;
			break;
	}

	m_NotesBackCover.color = new Color(r, g, b, color);
	m_NotesSpriteLight[0].color = new Color(1, 1, 1, color);
	m_NotesSpriteLight[1].color = new Color(1, 1, 1, color);
	beatcenter.color = new Color(1, 1, 1, color);
	beatcenter.width = (int)(80 * scale);

	// Past the last period, or before the chart starts, only the pulse animation runs.
	if (m_JudgeLine < 0 || !m_StepData.ContainsKey(m_Round))
	{
		return;
	}

	// In replay, note visibility and the guide come from recorded UI controls in UpdateUICtrls
	// rather than from timing.
	if (m_IsReplay)
	{
		return;
	}

	bool show = false;
	// Notes appear 32 units (4 beats) before the current note is due.
	if (m_JudgeLine >= m_CurrentNoteLine - 32)
	{
		show = true;
	}
	if (show != m_ShowNotes)
	{
		m_ShowNotes = show;
		ShowNotes(show);
	}

	// In guide mode (not newbee), 20 units before the note while keys are still owed, the judge
	// line is held at that point and m_isPause is set. The finger then points at the next key and
	// a guide page for the note number is shown; UpdateNoteKey clears the pause once every key is
	// in.
	if (m_isGuide && !m_isNewBee && m_JudgeLine >= m_CurrentNoteLine - 20 &&  !m_isPause && GetNextKey()!=-1)
	{
		m_JudgeLine = m_CurrentNoteLine - 20;
		m_isPause = true;
		StopCoroutine("UpdateGuildFinger");
		StartCoroutine("UpdateGuildFinger",GetNextKey());
		//引导
		if (m_CurNoteNum == 1)
		{
			if (!m_IsTest)
			{
				(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Classic_Guide_single);
			}
		}
		else if(m_CurNoteNum==2)
		{
			if (!m_IsTest)
			{
				(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Classic_Guide_Fanjian);
			}
		}

		else if(m_CurNoteNum==3)
		{
			if (!m_IsTest)
			{
				(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Classic_Guide_Multy);
			}
		}
		else if (m_CurNoteNum == 4)
		{
			if (!m_IsTest)
			{
				(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Classic_Guide_ShowTime);
			}
		}
	}
	else if (m_isNewBee && !showfingle && m_JudgeLine >= m_CurrentNoteLine - 24 && GetNextKey() !=-1)
	{
		showfingle = true;
		StopCoroutine("UpdateGuildFinger");
		StartCoroutine("UpdateGuildFinger", GetNextKey());
	}
	else if (m_isNewBee && m_JudgeLine >= m_CurrentNoteLine -4 && GetNextKey() == -1)
	{
		StopCoroutine("UpdateGuildFinger");
		StartCoroutine("UpdateGuildFinger", -1);
	}

	// Once every key is in, guide mode holds the judge line exactly at the note and points the
	// finger at the beat button; OnBeat accepts only this paused, on-line state.
	if (m_isGuide && !m_isNewBee && m_JudgeLine >= m_CurrentNoteLine && !m_isPause)
	{
		m_JudgeLine = m_CurrentNoteLine;
		m_isPause = true;
		StopCoroutine("UpdateGuildFinger");
		StartCoroutine("UpdateGuildFinger",-1);
		if (m_CurNoteNum == 1)
		{
			if (!m_IsTest)
			{
				(BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Classic_Guide_Beat);
			}
		}
	}
}

private void ShowNotes(bool shownotes)
{
	if (shownotes)
	{
		gameObject.SetActive(true);

		m_BeatBar.StartDance();
		m_BeatBar.StartBeat();

		// The note row becomes visible only inside the 32-unit window; the round label is updated
		// even outside it.
		if (m_JudgeLine >= m_CurrentNoteLine - 32)
		{
			m_NotesBackground.gameObject.SetActive(true);
			for (int i = 0; i < maxNoteCount; i++)
			{
				m_NotesList[i].gameObject.SetActive(i < m_TargetKeys.Count);
				m_NotesList[i].GetComponent<EffectTarget>().HideEffect();
			}
			m_NotesGrid.Reposition();
		}

		// On a round's last note the finish sprite replaces the label, and the value 100 is
		// recorded to mean finish, matching the check in UpdateUICtrls.
		if (m_CurNoteNum >= m_StepData[m_Round].Count)
		{
			m_RoundFinishSprite.gameObject.SetActive(true);
			m_RoundFinishSprite.GetComponent<EffectTarget>().ShowEffect(0);
			m_RoundLabel.gameObject.SetActive(false);

			if (!m_IsReplay)
			{
                var record = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
                record.AddUICtrl(m_MusicTime, (int)CWType.classicsDanceUICtrl.Round, 100);
			}
		}
		else
		{
			m_RoundFinishSprite.gameObject.SetActive(false);
			m_RoundLabel.gameObject.SetActive(true);
			m_RoundLabel.text = string.Format("ROUND {0}",m_CurNoteNum);

			if (!m_IsReplay)
			{
				var record = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
				record.AddUICtrl(m_MusicTime, (int)CWType.classicsDanceUICtrl.Round, m_CurNoteNum);
			}
		}


		if (!m_IsReplay)
		{
			var record = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
			record.AddUICtrl(m_MusicTime, (int)CWType.classicsDanceUICtrl.showNotes, 100);

			// Auto play is restarted for each newly shown note, so it waits for this note's line.
			if (m_Auto)
			{
				StopCoroutine("AutoDance");
				StartCoroutine("AutoDance");
			}
		}
	}
	else
	{
		m_NotesBackground.gameObject.SetActive(false);

		for (int i = 0; i < maxNoteCount; i++)
		{
			m_NotesList[i].gameObject.SetActive(false);
			m_NotesList[i].GetComponent<EffectTarget>().HideEffect();
		}

		if (!m_IsReplay)
		{
			var record = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
			record.AddUICtrl(m_MusicTime, (int)CWType.classicsDanceUICtrl.showNotes, 0);
		}
	}
}

public override void CheckInput()
{
	// Input comes through the button callbacks registered in OnAwake; this override only has the
	// early-return guard.
	if (m_IsReplay || m_JudgeLine < 0 || !m_StepData.ContainsKey(m_Round))
	{
		return;
	}

}


private void OnNoteKey(GameObject go, bool press = true)
{
	// In guide mode key presses count only while paused before the note.
	if (m_isGuide&&!m_isNewBee &&!m_isPause)
	{
		return;
	}

	if (m_IsReplay || m_JudgeLine < 0 || !m_StepData.ContainsKey(m_Round))
	{
		return;
	}

	// Only presses are used, never releases.
	if (!press)
	{
		return;
	}

	if (m_TargetKeys == null)
	{
		return;
	}

	if (m_JudgeLine < m_CurrentNoteLine - 32)
	{
		return;
	}

	// Extra presses after all of this note's keys are entered are ignored, so m_ClickKeys never
	// holds more entries than the player has keys.
	if (GetNextKey() == -1)
	{
		return;
	}

	UpdateNoteKey(go);
}

private void UpdateNoteKey(GameObject go)
{
	// The pressed button's position in m_ControlButtons is the key value, matching the ones digit
	// of the target keys.
	List<ClassicDanceKey> keys = new List<ClassicDanceKey>();
	int index;
	for (index = 0; index < m_ControlButtons.Length; index++)
	{
		if (go == m_ControlButtons[index].gameObject)
		{
			keys.Add((ClassicDanceKey)index);
		}
	}

	if (GetNextKey() != -1)
	{
		m_ClickKeys.Add(keys);
	}
	else
	{
		return;
	}

	var record = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
	for (int i = 0; i < keys.Count; i++)
	{
		record.AddSelfHitKey(m_MusicTime, (int)(keys[i]));
	}
	// The whole sequence is checked again after each press; a wrong press empties m_ClickKeys, so
	// the player starts the note over.
	CheckInputKeys();


	// After the check, the finger moves to the next key still owed; when none is left, guide mode
	// ends its pause and newbee mode hides the finger.
	int key = GetNextKey();
	if (m_isGuide && !m_isNewBee &&m_isPause)
	{
		StopCoroutine("UpdateGuildFinger");
		if (key == -1)
		{
			m_isPause = false;
			m_Finger.gameObject.SetActive(false);
		}
		else
		{
			StartCoroutine("UpdateGuildFinger", key);
		}
	}
	else if (m_isNewBee)
	{
		StopCoroutine("UpdateGuildFinger");
		if (key == -1)
		{
			m_Finger.gameObject.SetActive(false);
			showfingle = false;
		}
		else
		{
			StartCoroutine("UpdateGuildFinger", key);
		}
	}

	m_ControlEffect[(int)keys[0]].ShowEffect(0.3f);
}

private void OnBeat(GameObject go, bool press = true)
{
	if (m_isGuide && !m_isNewBee)
	{
		if (!m_isPause || m_JudgeLine < m_CurrentNoteLine)
		{
			return;
		}
	}


	if (m_IsReplay || m_JudgeLine < 0 || !m_StepData.ContainsKey(m_Round))
	{
		return;
	}

	if (!press)
	{
		return;
	}

	if (m_TargetKeys == null)
	{
		return;
	}

	// The beat button responds only in the last 24 units (3 beats) before the note, and after it
	// until CheckMissKey passes the note.
	if (m_JudgeLine < m_CurrentNoteLine - 24)
	{
		return;
	}

	UpdateBeat();
}

private void UpdateBeat()
{
	// A beat before every key is entered counts as a miss, whatever its timing.
	bool allright = GetNextKey() == -1;

	if (allright)
	{
		var score = GetScore(Math.Abs(m_JudgeLine - m_CurrentNoteLine));
		JudgeNotes(score);
	}
	else
	{
		JudgeNotes(DanceScore.DS_Miss);
	}

	if (!m_IsReplay)
	{
		var record = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
		// 8 is recorded as the beat marker; UpdateHitKeys treats a record of just 8 as a beat
		// press.
		record.AddSelfHitKey(m_MusicTime, 8);
	}

	m_BeatEffect.ShowEffect(0.3f);

	// Finishing a paused guide note resumes play, plays a demo animation on every role for notes 2
	// to 4, and hides the guide page for notes other than 2.
	if (m_isGuide && !m_isNewBee && m_isPause)
	{
		m_isPause = false;
		m_Finger.gameObject.SetActive(false);
		StopCoroutine("UpdateGuildFinger");
		if (m_CurNoteNum == 2)
		{
			foreach (Role role in m_Game.m_Roles.Values)
			{
				if (role == null)
					continue;
				role.PlayAnimation("yingdao_dance_01");
			}
		}
		else if (m_CurNoteNum == 3)
		{
            (BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).HideGuide();
			foreach (Role role in m_Game.m_Roles.Values)
			{
				if (role == null)
					continue;
				role.PlayAnimation("yingdao_dance_02");
			}
		}
		else if (m_CurNoteNum == 4)
		{
            (BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).HideGuide();
			foreach (Role role in m_Game.m_Roles.Values)
			{
				if (role == null)
					continue;
				role.PlayAnimation("yingdao_dance_01");
			}
		}
		else
		{
            (BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).HideGuide();
		}

	}
	else if (m_isNewBee)
	{
		m_Finger.gameObject.SetActive(false);
		StopCoroutine("UpdateGuildFinger");
		showfingle = false;
	}
}

private void JudgeNotes(DanceScore score)
{
	// The score is applied before the note counter moves, so while it runs m_CurNoteNum still
	// names the judged note, as UpdateScoreComboUI's last-note check needs.
	UpdateScore(score);
	m_CurNoteNum++;
	// After a round's last note, play moves to note 1 of the next period and triggers show time;
	// it counts as a success unless the final note missed, and as final when no further period
	// exists.
	if (m_CurNoteNum > m_StepData[m_Round].Count)
	{
		m_CurNoteNum = 1;
		m_Round++;
		OnShowTime(score != DanceScore.DS_Miss, !m_StepData.ContainsKey(m_Round));
	}

	m_CurrentNoteLine = GetJudgeLine();

	// In replay the next targets come from recorded game keys instead of the chart.
	if (!m_IsReplay)
	{
		SetTargetNotes();
	}

	
	bool show = false;
	if (m_JudgeLine >= m_CurrentNoteLine - 32)
	{
		show = true;
	}
	if (show != m_ShowNotes)
	{
		m_ShowNotes = show;
		ShowNotes(show);
	}
}

private int GetJudgeLine()
{
	// Notes are 64 units (8 beats) apart, starting at 96 in a round, plus 32 units for each
	// section unit of every earlier round. Example: note 1 of round 2 after a 2-step round is 96 +
	// 7 * 32 = 320. Periods are looked up as 1, 2, 3 and so on.
	int judge = (4 + m_CurNoteNum * 8) * 8;
	for (int i = 1; i < m_Round; i++)
	{
		judge += m_RoundSection[i] * 32;
	}

	return judge;
}

public override DanceScore GetScore(float Line)
{
	DanceScore score = DanceScore.DS_Miss;
	// The thresholds are checked loosest first and a later match overwrites, so the tightest limit
	// met wins. Example: a distance of 1.5 passes 4.5 and 2 but not 1, giving score 3; anything
	// over 4.5 stays Miss.
	for (int i = 2; i < 5; i++)
	{
		if (Line <= rateLine[i])
		{
			score = (DanceScore)i;
		}
	}

	return score;
}

public override void UpdateCombo(DanceScore score)
{
	// Only a perfect keeps the combo going; any other result resets it and clears allcombo.
	if (score != DanceScore.DS_Perfect)
	{
		m_ComboNum = 0;
		allcombo = false;
	}
	else
	{
		++m_ComboNum;
	}

	UpdateScoreComboUI(score);
}

public override void UpdateScoreComboUI(DanceScore score)
{
	if (score == DanceScore.DS_Miss)
	{
		m_BeatBar.Miss();
	}
	else
	{
		m_BeatBar.Beat();
	}

	// On a round's final note, a non-miss shows the 150 sprite for a perfect and the 120 sprite
	// otherwise, restarting its animation if it is still playing.
	if (m_CurNoteNum == m_StepData[m_Round].Count && score != DanceScore.DS_Miss)
	{
		if (score == DanceScore.DS_Perfect)
		{
			m_RoundFinishScore150.gameObject.SetActive(true);
			if (m_RoundFinishScore150.GetComponent<Animation>().IsPlaying("ScoreBeat"))
			{
				m_RoundFinishScore150.GetComponent<Animation>().Stop();
			}
			m_RoundFinishScore150.GetComponent<Animation>().Play("ScoreBeat");
		}
		else
		{
			m_RoundFinishScore120.gameObject.SetActive(true);
			if (m_RoundFinishScore120.GetComponent<Animation>().IsPlaying("ScoreBeat"))
			{
				m_RoundFinishScore120.GetComponent<Animation>().Stop();
			}
			m_RoundFinishScore120.GetComponent<Animation>().Play("ScoreBeat");
		}
	}

	if (score == DanceScore.DS_Miss)
	{
		SoundController.Instance.PlaySoundEffect((uint)ItemTable.eDancingNotePlaySE.miss);
	}
	else
	{
		if (score == DanceScore.DS_Bad)
		{
			SoundController.Instance.PlaySoundEffect((uint)ItemTable.eDancingNotePlaySE.bad);
		}
		else if(score == DanceScore.DS_Cool)
		{
			SoundController.Instance.PlaySoundEffect((uint)ItemTable.eDancingNotePlaySE.cool);
		}
		else
		{
			SoundController.Instance.PlaySoundEffect((uint)ItemTable.eDancingNotePlaySE.good);
		}
	}

	// The score value indexes m_ScoreEffects, which must hold one effect per DanceScore value.
	m_ScoreEffects[(int)score].ShowEffect(0.7f);

	// Combos of 5 or more are shown locally and sent to the room, except in tests and replays.
	if (!m_IsTest && !m_IsReplay && m_ComboNum >= 5)
	{
		m_Game.ShowCombo(RoleManager.Instance.UID, (int)m_ComboNum);
		if (!m_IsTest && !m_IsReplay)
		{
			Room.SendGameCombo((int)m_ComboNum);
		}
	}

	base.UpdateScoreComboUI(score);
}

public override void CheckMissKey()
{
	if (m_JudgeLine < 0 || !m_StepData.ContainsKey(m_Round))
	{
		return;
	}

	// One beat (8 units) past the note counts as a miss. A late beat between 4.5 and 8 units is
	// also a miss, through GetScore.
	if (m_JudgeLine > m_CurrentNoteLine + 8)
	{
		JudgeNotes(DanceScore.DS_Miss);
		if (m_isNewBee)
		{
			m_Finger.gameObject.SetActive(false);
			StopCoroutine("UpdateGuildFinger");
			showfingle = false;
		}
	}
}

public void SetTargetNotes()
{
	List<ClassicDanceKey> keys = GetKeys();
	if (keys == null)
	{
		return;
	}

	SetTargetKeys(keys);

	if (!m_IsReplay)
	{
		var record = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
		foreach (var key in keys)
		{
			record.AddGameKeys(m_MusicTime, (int)key);
		}
	}
}

private List<ClassicDanceKey> GetKeys()
{
	if (!m_StepData.ContainsKey(m_Round))
	{
		return null;
	}

	List<ClassicDanceKey> keys = new List<ClassicDanceKey>();
	// The step string lists one-based codes separated by '|', with empty pieces skipped. Example:
	// "1|13" becomes keys 0 and 12, and 12 means button index 2 with role digit 1.
	string value = m_StepData[m_Round][m_CurNoteNum - 1];
	string[] clicks = value.Split('|');
	foreach (var click in clicks)
	{
		if (string.IsNullOrEmpty(click))
		{
			continue;
		}
		int key = (int.Parse(click) - 1);
		keys.Add((ClassicDanceKey)key);
	}

	return keys;
}

public void SetTargetKeys(List<ClassicDanceKey> keys)
{
	m_TargetKeys = keys;

	m_ClickKeys.Clear();

	for (int i = 0; i < maxNoteCount; i++)
	{
		if (i < m_TargetKeys.Count)
		{
			// The ones digit picks the button and sprite, and the tens digit is the role. In
			// Boy_Girl mode, a non-zero role that differs from the player's gender marks the
			// partner's note, drawn dimmed and skipped by input.
			int index = (int)m_TargetKeys[i] % 10;
			int role = (int)m_TargetKeys[i] / 10;
			string sprite = m_NoteSpriteName[index] + "1";
			m_NotesList[i].spriteName = sprite;

			if (m_Game.m_TeamMode == (int)BELROREN.ConfigTypeDefine.NPCTeamMode.Boy_Girl && role != 0 && role != (int)m_Game.m_MyGender)
			{
				m_NotesList[i].color = Color.black;
				m_NotesList[i].alpha = 0.5f;
			}
			else
			{
				m_NotesList[i].color = Color.white;
				m_NotesList[i].alpha = 1f;
			}
		}
	}

	// Example: three notes widen the background by two grid cells beyond the one-note width.
	m_NotesBackground.width = (int)(m_BackgroundMinWidth + (m_TargetKeys.Count - 1) * m_GridWidth);
	m_NotesBackCover.width = m_NotesBackground.width;
}

public bool CheckInputKeys()
{
	bool allright = true;
	int next = -1;


	// Each recorded press is matched with the next target key that belongs to the player, skipping
	// partner keys, so presses must follow the targets' order.
	for (int i = 0; i < m_ClickKeys.Count; i++)
	{
		while (next < m_TargetKeys.Count - 1)
		{
			next++;
			int index = (int)m_TargetKeys[next] % 10;
			int role = (int)m_TargetKeys[next] / 10;
			if (m_Game.m_TeamMode == (int)BELROREN.ConfigTypeDefine.NPCTeamMode.Boy_Girl && role != 0 && role != (int)m_Game.m_MyGender)
			{
				continue;
			}
			else
			{
				break;
			}
		}

		List<ClassicDanceKey> key = m_ClickKeys[i];

		bool right = false;
		for (int j = 0; j < key.Count; j++)
		{
			int index = (int)m_TargetKeys[next] % 10;
			if ((int)m_ClickKeys[i][j] == index)
			{
				right = true;
				break;
			}
		}

		if (right)
		{
			int index = (int)m_TargetKeys[next] % 10;
			string sprite = m_NoteSpriteName[index] + "2";
			m_NotesList[next].spriteName = sprite;

			// Only the newest press plays the hit effect and speeds up its animator; earlier ones
			// just keep their pressed sprite.
			if (i == m_ClickKeys.Count - 1)
			{
				m_NotesList[next].GetComponent<EffectTarget>().ShowEffect(0.2f);
				Animator m = m_NotesList[next].GetComponentInChildren<Animator>();
                m.speed = 2.5f;
			}
		}
		else
		{
			allright = false;
			m_ClickKeys.Clear();
			break;
		}
	}

	// On a mistake every note is restored to its unpressed sprite and colouring, matching the
	// cleared m_ClickKeys.
	if (!allright)
	{
		for (int i = 0; i < m_TargetKeys.Count; i++)
		{
			int index = (int)m_TargetKeys[i] % 10;
			int role = (int)m_TargetKeys[i] / 10;
			string sprite = m_NoteSpriteName[index] + "1";
			m_NotesList[i].spriteName = sprite;
			m_NotesList[i].GetComponent<EffectTarget>().HideEffect();

			if (m_Game.m_TeamMode == (int)BELROREN.ConfigTypeDefine.NPCTeamMode.Boy_Girl && role != 0 && role != (int)m_Game.m_MyGender)
			{
				m_NotesList[i].color = Color.black;
				m_NotesList[i].alpha = 0.5f;
			}
			else
			{
				m_NotesList[i].color = Color.white;
				m_NotesList[i].alpha = 1f;
			}
		}
	}

	return allright;
}

private int showTimeNum = 0;
private void OnShowTime(bool isok, bool isfinal)
{
	++showTimeNum;

	// The controller hides itself for show time; ShowNotes activates it again for the next note.
	gameObject.SetActive(false);

	if (!m_IsTest && !m_IsReplay)
	{
		Room.SendGameShowTime(showTimeNum, isok, isfinal);
	}

	if (!m_IsReplay)
	{
		m_Game.OnShowTime(RoleManager.Instance.UID, showTimeNum, isok, isfinal);
	}

	// In guide mode the finish page is shown 9 seconds later and the game's DanceFinish is called
	// after 12 seconds.
	if (m_isGuide && !m_isNewBee)
	{
		Invoke("OnShowTimeFinish", 9f);
		m_Game.Invoke("DanceFinish", 12f);
	}
}

private void OnShowTimeFinish()
{
    (BELROREN.UIManager.GetWindow("DanceGuideWindow") as DanceGuideWindow).ShowGuide(GUIDE_INDEX.Classic_Guide_Finish);
}

public override bool IsLastRound(int num)
{
	// A round counts as the last when the chart has no period with that number.
	if (!m_StepData.ContainsKey(num))
	{
		return true;
	}

	return false;
}

private IEnumerator AutoDance()
{
    // Waits for the exact note line, then enters the keys in order and beats. Target values that
    // are not one of the three listed keys press nothing.
    while (m_JudgeLine < m_CurrentNoteLine)
	{
        yield return null;
	}

	foreach(var key in m_TargetKeys)
	{
		switch (key)
		{
			case ClassicDanceKey.CDK_Key1:
				UpdateNoteKey(m_ControlButtons[0].gameObject);
				break;
			case ClassicDanceKey.CDK_Key2:
				UpdateNoteKey(m_ControlButtons[1].gameObject);
				break;
			case ClassicDanceKey.CDK_Key3:
				UpdateNoteKey(m_ControlButtons[2].gameObject);
				break;
		}
	}

	UpdateBeat();
}

public override void Replay(DanceRecorder recorder)
{
	// Recorded hits, target keys and UI changes for the current music time are applied through the
	// same methods live play uses.
	base.Replay(recorder);

	//self hit key
	UpdateHitKeys(recorder.GetSelfHitKeys(m_MusicTime));

	//game keys
	UpdateGameKeys((recorder as ClassicsDanceRecoder).GetGameKeys(m_MusicTime));

	//ui ctrl
	UpdateUICtrls((recorder as ClassicsDanceRecoder).GetUICtrls(m_MusicTime));
}

private void UpdateHitKeys(BELROREN.DanceIntRecords record)
{
	if (record == null)
	{
		return;
	}

	if (record.values.Count == 1 && record.values[0] == 8)
	{
		UpdateBeat();
	}
	else
	{
		foreach (var record_key in record.values)
		{
			switch ((ClassicDanceKey)record_key)
			{
				case ClassicDanceKey.CDK_Key1:
					UpdateNoteKey(m_ControlButtons[0].gameObject);
					break;
				case ClassicDanceKey.CDK_Key2:
					UpdateNoteKey(m_ControlButtons[1].gameObject);
					break;
				case ClassicDanceKey.CDK_Key3:
					UpdateNoteKey(m_ControlButtons[2].gameObject);
					break;

			}
		}
	}
}

private void UpdateGameKeys(BELROREN.DanceIntRecords record)
{
	if (record == null)
	{
		return;
	}
	// The recorded targets replace chart parsing, and visibility is then checked with the same
	// 32-unit window as live play.
	List<ClassicDanceKey> keys = new List<ClassicDanceKey>();
	foreach (var key in record.values)
	{
		keys.Add((ClassicDanceKey)key);
	}

	SetTargetKeys(keys);

	bool show = false;
	if (m_JudgeLine >= m_CurrentNoteLine - 32)
	{
		show = true;
	}
	if (show != m_ShowNotes)
	{
		m_ShowNotes = show;
		ShowNotes(show);
	}
}

private void UpdateUICtrls(BELROREN.ClassicsDanceUICtrls record)
{
	if (record == null)
	{
		return;
	}

	// Mirrors ShowNotes' display changes without recording them again; a Round value of 100 means
	// finish, and any other value is the label number.
	foreach (var unit in record.keys)
	{
		if (unit.tag == (int)CWType.classicsDanceUICtrl.showNotes)
		{

			if (unit.isshow > 0)
			{

				gameObject.SetActive(true);

				m_BeatBar.StartDance();
				m_BeatBar.StartBeat();

				if (m_JudgeLine >= m_CurrentNoteLine - 32)
				{
					m_NotesBackground.gameObject.SetActive(true);
					for (int i = 0; i < maxNoteCount; i++)
					{
						m_NotesList[i].gameObject.SetActive(i < m_TargetKeys.Count);
						m_NotesList[i].GetComponent<EffectTarget>().HideEffect();
					}
					m_NotesGrid.Reposition();
				}
			}
			else
			{
				m_NotesBackground.gameObject.SetActive(false);

				for (int i = 0; i < maxNoteCount; i++)
				{
					m_NotesList[i].gameObject.SetActive(false);
					m_NotesList[i].GetComponent<EffectTarget>().HideEffect();
				}
			}
		}
		else if (unit.tag == (int)CWType.classicsDanceUICtrl.Round)
		{
			if (unit.isshow == 100)
			{
				m_RoundFinishSprite.gameObject.SetActive(true);
				m_RoundFinishSprite.GetComponent<EffectTarget>().ShowEffect(0);
				m_RoundLabel.gameObject.SetActive(false);
			}
			else
			{
				m_RoundFinishSprite.gameObject.SetActive(false);
				m_RoundLabel.gameObject.SetActive(true);
				m_RoundLabel.text = string.Format("ROUND {0}", unit.isshow);
			}
		}
	}
}

public override void OnAuto()
{
	StopCoroutine("AutoDance");
	if (m_Auto)
	{
		StartCoroutine("AutoDance");
	}
}

/// <summary>
/// -1为不用再按键了
/// </summary>
/// <returns></returns>
private int GetNextKey()
{
	// Counts only the player's own target keys, and returns the button of the first one beyond
	// those already in m_ClickKeys, or -1 when all are entered. Example: in Boy_Girl mode with
	// gender 2 and targets [0, 11, 2] after one press, 11 is skipped and 2 is returned.
	int k = -1;
	int step = 0;
	int i = 0;
	while (i < m_TargetKeys.Count)
	{
		int index = (int)m_TargetKeys[i] % 10;
		int role = (int)m_TargetKeys[i] / 10;

		i += 1;

		if (m_Game.m_TeamMode == (int)BELROREN.ConfigTypeDefine.NPCTeamMode.Boy_Girl && role != 0 && role != (int)m_Game.m_MyGender)
		{
			continue;
		}

		step += 1;
		if (step > m_ClickKeys.Count)
		{
			k = index;
			break;
		}

	}

	return k;
}

private IEnumerator UpdateGuildFinger(int key)
{
	iTween.stop(m_Finger.gameObject);

	// A negative key points at the beat button with the sprite mirrored, and a button index points
	// at that control. Either way two finger frames alternate every 0.5 seconds until
	// StopCoroutine ends the loop.
	if (key <= m_ControlButtons.Length)
	{
		if (key < 0)
		{
			m_Finger.transform.position = m_ButtonBeat.transform.position;
			m_Finger.flip = UISprite.Flip.Horizontally;
			m_Finger.transform.localPosition += new Vector3(-50, -10, 0);
		}
		else
		{
			m_Finger.transform.position = m_ControlButtons[key].transform.position;
			m_Finger.flip = UISprite.Flip.Nothing;
			m_Finger.transform.localPosition += new Vector3(50, -10, 0);
		}
		m_Finger.spriteName = "pic_yingdao_shouzhi";
		m_Finger.MakePixelPerfect();
		m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

		m_Finger.gameObject.SetActive(true);

		yield return new WaitForSeconds(0.1f);
		m_Finger.spriteName = "pic_yingdao_shouzhi2";
		m_Finger.MakePixelPerfect();
		m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
		yield return new WaitForSeconds(0.5f);

		m_Finger.spriteName = "pic_yingdao_shouzhi";
		m_Finger.MakePixelPerfect();
		m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
		yield return new WaitForSeconds(0.5f);

		while (true)
		{
			m_Finger.spriteName = "pic_yingdao_shouzhi2";
			m_Finger.MakePixelPerfect();
			m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			yield return new WaitForSeconds(0.5f);

			m_Finger.spriteName = "pic_yingdao_shouzhi";
			m_Finger.MakePixelPerfect();
			m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);
			yield return new WaitForSeconds(0.5f);
		}
	}
}

public override int getCouplePart(int step)
{
	// step indexes the flat load order across all periods; out-of-range indexes give 0.
	if (m_StepCouplePart.Count > step)
	{
		return m_StepCouplePart[step];
	}
	return 0;
}
public override int getCoupleDance(int step)
{
	if (m_StepCoupleDance.Count > step)
	{
		return m_StepCoupleDance[step];
	}
	return 0;
}
}
