/*
 * Runs one dance rhythm-game board. It turns touches into presses, slides and releases on DanceKey
 * objects found by raycast, judges short notes and chained long notes against m_JudgeLine, and
 * places pooled note objects every frame. Live touches arrive through CheckInput; replay feeds
 * recorded touches through ReplayTouch into the same PressKey, ReleaseKey, MoveInKey and
 * MoveOutKey path. Those methods keep m_PressedKey (touch id to key) up to date and then call the
 * Check* judging methods, which move notes through the UNJUDGED, INJUDGE, JUDGED and OVER states.
 * In guide mode the board pauses at a note and loops a finger coroutine until the player hits.
 * OnAwake must run first because it builds the pools, effects, lane positions and spotlight
 * references that the rest dereferences.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using System;
using BELROREN;

/// <summary>
/// The XLua attribute exposes this class to Lua scripts.
/// </summary>
[LuaCallCSharp]
public class VosDanceController : DanceController
{
	/// <summary>
	/// The auto-play code indexes this array as 0 for DKI_Left1, 1 for DKI_Left2, 2 for DKI_Right1
	/// and 3 for DKI_Right2, so the order set in the inspector matters. GetTargerKey matches keys
	/// by collider and GetKey matches them by m_KeyId.
	/// </summary>
	public DanceKey[] m_Keys;
	public GameObject shortNoteLeftPfb;
	public GameObject shortNoteRightPfb;
	public GameObject shortNoteBoomPfb;

	public GameObject longStartLeftPfb;
	public GameObject longStartRightPfb;
	public GameObject longPointPfb;
	public GameObject longLinePfb;
	public GameObject longLeftArrowPfb;
	public GameObject longRightArrowPfb;

	/// <summary>
	/// These combo effects are shown when the combo reaches exactly 100 and hidden when it drops to
	/// 0 or in CheckAllCombo.
	/// </summary>
	public EffectTarget m_ComboEffect1;
	public EffectTarget m_ComboEffect2;
	public EffectTarget m_ComboEffect3;

	public EffectTarget m_AllComboEffect1;
	public EffectTarget m_AllComboEffect2;

	public GameObject m_BG;

	/// <summary>
	/// Index 0 is the left spotlight and index 1 the right one. OnLateUpdate sets their brightness
	/// every frame.
	/// </summary>
	UISprite[]						spritelight;

	/// <summary>
	/// Holds a judge-line position for each lane in this transform's local space, indexed by
	/// (int)DanceKeyIndex. Notes are drawn at this position plus a vertical offset.
	/// </summary>
	Vector3[]						m_StartPos;
	/// <summary>
	/// Maps a touch id to the key that touch is on. Auto play reuses ids 0 to 3 (the m_Keys
	/// indexes) as touch ids.
	/// </summary>
	Dictionary<int, DanceKey>			m_PressedKey = new Dictionary<int, DanceKey>();
	Camera							m_EffectCamera;
	/// <summary>
	/// Free pool of the eight press effects made in OnAwake. A tap that judges nothing takes the
	/// head of this list into m_ShowingEffect, and an Ended touch gives it back.
	/// </summary>
	List<EffectTarget>				m_PressEffecs = new List<EffectTarget>();
	Dictionary<int, EffectTarget>		m_ShowingEffect = new Dictionary<int, EffectTarget>();
	/// <summary>
	/// Seconds since the last periodic touch record. CheckInput adds Time.deltaTime to it for each
	/// touch it handles.
	/// </summary>
	float							m_RecordKeyTime = 0;
	/// <summary>
	/// Child transform used to convert between world space and this controller's local space, both
	/// when recording and when replaying. It is created only outside test mode.
	/// </summary>
	Transform						m_RecordPosObj;
	/// <summary>
	/// Latest recorded state per replayed touch id. An entry lasts across frames until its Ended
	/// record is processed.
	/// </summary>
	Dictionary<int, DanceTouchRecord>	m_ReplayKeys = new Dictionary<int, DanceTouchRecord>();
	/// <summary>
	/// The five lists below are pools of inactive objects. Objects are taken from index 0 and
	/// appended back when their note finishes.
	/// </summary>
	List<GameObject>				m_NoteObjectsLeft = new List<GameObject>();
	List<GameObject>				m_NoteObjectsRight = new List<GameObject>();
	List<GameObject>				m_LongStartObjectsLeft = new List<GameObject>();
	List<GameObject>				m_LongStartObjectsRight = new List<GameObject>();
	List<GameObject>				m_BoomObjects = new List<GameObject>();
	private UISprite m_Finger;
	/// <summary>
	/// These counters track how many short, slide and hold guide pauses have happened. The first
	/// pause of each kind opens its guide window, and a given count ends that guide step.
	/// </summary>
	private int shortcount;
	private int movecount;
	private int longcount;
	private int notescount;
	
	/// <summary>
	/// Creates eight press effects under the DanceControllerWindow root, a record-position object
	/// (outside test mode), the effect camera from TopUI, the lane positions, the spotlight
	/// sprites, and prewarmed pools. The pools hold 50 left and 50 right short notes, 5 left and 5
	/// right long-note heads, and 10 bombs, and they grow on demand later.
	/// </summary>
	public override void OnAwake()
	{
		//创建特效
		for (int i = 0; i < 8; i++)
		{
			var obj = new GameObject();
			obj.transform.parent = UIManager.GetWindow("DanceControllerWindow").Root.transform;
			obj.transform.localScale = Vector3.one;
			EffectTarget effect = obj.AddComponent<EffectTarget>();
			effect.setEffectId(25);
			m_PressEffecs.Add(effect);
		}
		if (!m_IsTest)
		{
			var obj = new GameObject("RecordPosObj");
			m_RecordPosObj = obj.transform;
			m_RecordPosObj.parent = transform;
		}
		m_EffectCamera = GameObject.Find("TopUI").GetComponentInChildren<Camera>();

		// Sizing the array by the enum's value count and indexing it by (int)DanceKeyIndex
		// requires the enum values to run from 0 without gaps.
		m_StartPos = new Vector3[Enum.GetValues(typeof(DanceKeyIndex)).Length];
		m_StartPos[(int)DanceKeyIndex.DKI_Left1] = new Vector3(0f, -240f, 0f);
		m_StartPos[(int)DanceKeyIndex.DKI_Left2] = new Vector3(0f, -240f, 0f);
		m_StartPos[(int)DanceKeyIndex.DKI_Left3] = new Vector3(-117f, -240f, 0f);
		m_StartPos[(int)DanceKeyIndex.DKI_Left4] = new Vector3(-351f, -240f, 0f);
		m_StartPos[(int)DanceKeyIndex.DKI_Right4] = new Vector3(0f, -240f, 0f);
		m_StartPos[(int)DanceKeyIndex.DKI_Right3] = new Vector3(0f, -240f, 0f);
		m_StartPos[(int)DanceKeyIndex.DKI_Right2] = new Vector3(351f, -240f, 0f);
		m_StartPos[(int)DanceKeyIndex.DKI_Right1] = new Vector3(117f, -240f, 0f);

		spritelight = new UISprite[2];
		spritelight[0] = GameObject.Find("SpriteLightL").GetComponent<UISprite>();
		spritelight[1] = GameObject.Find("SpriteLightR").GetComponent<UISprite>();

		//创建对象池
		for (int i = 0; i < 50; i++)
		{
			GameObject noteobj = PrefabManager.Instantiate(shortNoteLeftPfb, transform);
			noteobj.SetActive(false);
			m_NoteObjectsLeft.Add(noteobj);
			noteobj = PrefabManager.Instantiate(shortNoteRightPfb, transform);
			noteobj.SetActive(false);
			m_NoteObjectsRight.Add(noteobj);
		}
		for (int i = 0; i < 5; i++)
		{
			GameObject noteobj = PrefabManager.Instantiate(longStartLeftPfb, transform);
			noteobj.SetActive(false);
			m_LongStartObjectsLeft.Add(noteobj);
			noteobj = PrefabManager.Instantiate(longStartRightPfb, transform);
			noteobj.SetActive(false);
			m_LongStartObjectsRight.Add(noteobj);
		}
		for (int i = 0; i < 10; i++)
		{
			GameObject noteobj = PrefabManager.Instantiate(shortNoteBoomPfb, transform);
			noteobj.SetActive(false);
			m_BoomObjects.Add(noteobj);
		}
	}

	/// <summary>
	/// The cast requires m_Game to be a MusicDanceGame. m_Finger must be set before note updates
	/// run, because they stop and hide it.
	/// </summary>
	public override void OnPrepareDatas()
	{
		m_Finger = ((MusicDanceGame)m_Game).m_Finger;
	}

	/// <summary>
	/// In replay this method returns at once, because input then comes from ReplayTouch. Otherwise,
	/// for each touch it first records it (once started and not in test mode), then raycasts for
	/// the key under it, then dispatches by phase.
	/// </summary>
	public override void CheckInput()
	{
		if (m_IsReplay)
		{
			return;
		}

		if (!m_IsReplay)
		{
			for (int i = 0; i < Input.touchCount; ++i)
			{
				Touch touch = Input.touches[i];
				var fingerId = touch.fingerId;
				bool havetouch = false;
				//如果可以记录
				if (m_Start && !m_IsTest)
				{
					// With one touch at 60 fps (deltaTime about 0.0167), a periodic record is
					// written roughly every sixth frame.
					m_RecordKeyTime += Time.deltaTime;
					//如果当前时间大于记录时间 就记录touch状态 
					if (m_RecordKeyTime >= 0.1f)
					{
						RecordKey(fingerId, (int)touch.phase, touch.position);
						m_RecordKeyTime = 0;
						havetouch = true;
					}
					// havetouch stops Began and Ended, and the later move records, from being
					// written a second time when the periodic sample already covered this touch in
					// this frame.
					if (!havetouch)
					{
						if (touch.phase == TouchPhase.Began || touch.phase == TouchPhase.Ended)
						{
							RecordKey(fingerId, (int)touch.phase, touch.position);
						}
					}
				}

				DanceKey key = GetTargerKey(new Vector3(touch.position.x, touch.position.y));
				if (m_ShowingEffect.ContainsKey(fingerId))
				{
					// The press effect follows the finger every frame, even when the finger is off
					// every key.
					m_ShowingEffect[fingerId].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y));
				}
				if (key != null)
				{
					if (touch.phase == TouchPhase.Began)
					{
						// PressKey returns true when it judged a note, so the free-standing press
						// effect appears only for a tap that hit nothing.
						if (!PressKey(fingerId, key))
						{
							if (!m_ShowingEffect.ContainsKey(fingerId))
							{
								m_ShowingEffect.Add(fingerId, m_PressEffecs[0]);
								m_PressEffecs.RemoveAt(0);
							}
							m_ShowingEffect[fingerId].ShowEffect(0f);
							m_ShowingEffect[fingerId].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(touch.position.x, touch.position.y));
						}
					}
					else if (touch.phase == TouchPhase.Ended)
					{
						// Releases the key recorded for this finger, which may differ from the key
						// now under it.
						if (m_PressedKey.ContainsKey(fingerId))
						{
							ReleaseKey(fingerId, m_PressedKey[fingerId]);
						}
						if (m_ShowingEffect.ContainsKey(fingerId))
						{
							m_ShowingEffect[fingerId].HideEffect();
							m_PressEffecs.Add(m_ShowingEffect[fingerId]);
							m_ShowingEffect.Remove(fingerId);
						}
					}
					else
					{
						// Sliding onto a different key counts as leaving the old key and entering
						// the new one. Sliding onto a key while holding none counts as entering
						// it. Stationary touches do nothing.
						if (touch.phase == TouchPhase.Moved)
						{
							if (m_PressedKey.ContainsKey(fingerId))
							{
								if (m_PressedKey[fingerId] != key)
								{
									MoveOutKey(fingerId, m_PressedKey[fingerId]);
									MoveInKey(fingerId, key);
									if (m_Start && !havetouch && !m_IsTest)
									{
										RecordKey(fingerId, (int)touch.phase, touch.position);
									}
								}
							}
							else
							{
								MoveInKey(fingerId, key);
								if (m_Start && !havetouch && !m_IsTest)
								{
									RecordKey(fingerId, (int)touch.phase, touch.position);
								}
							}
						}
					}
				}
				else
				{
					// A finger over no key counts as leaving its held key, whatever the phase.
					if (m_PressedKey.ContainsKey(fingerId))
					{
						MoveOutKey(fingerId, m_PressedKey[fingerId]);
						if (m_Start && !havetouch && !m_IsTest)
						{
							RecordKey(fingerId, (int)touch.phase, touch.position);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Pulses both spotlights with an eight-line period. lightRate = (|m_JudgeLine % 8 - 4| / 4)^3
	/// * 0.7 + 0.3. For example, cPos 4 gives 0.3, cPos 0 gives 1.0, and cPos 2 gives 0.5^3 * 0.7 +
	/// 0.3 = 0.3875.
	/// </summary>
	public override void OnLateUpdate()
	{
		if (!m_Start)
		{
			return;
		}
		
		float cPos = m_JudgeLine % 8;
		float lightRate = 0;

		lightRate = Math.Abs(cPos - 4.0f) / 4f;
		lightRate = lightRate * lightRate * lightRate;
		lightRate = lightRate * 0.7f + 0.3f;
		
		//set spotlight
		spritelight[0].color = new Color(lightRate, lightRate, lightRate, 1);
		spritelight[1].color = new Color(lightRate, lightRate, lightRate, 1);

	}	

	/// <summary>
	/// Does nothing: UpdateShortNotes gives short notes pooled objects lazily once they come within
	/// 100 lines.
	/// </summary>
	public override void CreateShortNote(ShortNote note)
	{
	}

	/// <summary>
	/// Builds the visuals for a long-note chain and recurses through NextNote, so the recursion
	/// depth equals the chain length. Each segment starts UNJUDGED with judgedLine at StartLine.
	/// The first segment gets a head piece. A last follow-on segment exactly two lines long gets an
	/// arrow plus a horizontal link to the previous lane. Longer follow-on segments get a point
	/// plus that link. Middle two-line segments get no objects. Segments longer than two lines also
	/// get an end point and a vertical body.
	/// </summary>
	public override void CreateLongNote(LongNote note)
	{
		note.notestate = NOTESTATE.NOTESTATE_UNJUDGED;
		note.judgedLine = (int)note.StartLine;
		Vector3 direction = new Vector3(0, 1, 0);

		List<GameObject> objs = new List<GameObject>();

		if (note.LastNote == null)
		{
			// Every piece is placed at its line plus 10000, scaled by speed. For example,
			// StartLine 50 with speed*m_SpeedRate of 2 gives an offset of 20100. UpdateLongNote
			// moves the pieces to their real positions.
			float length = speed * m_SpeedRate * ((int)note.StartLine + 10000);
			Vector3 position = m_StartPos[(int)note.KeyIndex] + direction * length;
			GameObject noteobj = null;
			// Start pieces use the left prefab for indices up to DKI_Left4 and the right prefab
			// above it, following the DanceKeyIndex order.
			if ((int)note.KeyIndex <= (int)DanceKeyIndex.DKI_Left4)
			{
				noteobj = CreateLongStartLeft(position);
			}
			else
			{
				noteobj = CreateLongStartRight(position);
			}
			objs.Add(noteobj);
			note.SetNoteObj(noteobj);
		}
		else
		{
			if (note.EndLine == note.StartLine + 2)
			{
				if (note.NextNote == null)
				{
					float length = speed * m_SpeedRate * ((int)note.StartLine + 10000);
					Vector3 position = m_StartPos[(int)note.KeyIndex] + direction * length;
					GameObject arrow = null;
					// The arrow is chosen from the enum's integer order. Crossing from the left
					// half to the right half gives a right arrow, and crossing the other way gives
					// a left arrow. Within one half, a lower index than the previous segment gives
					// a right arrow and a higher index gives a left arrow.
					if (note.KeyIndex > DanceKeyIndex.DKI_Left4 && note.LastNote.KeyIndex <= DanceKeyIndex.DKI_Left4)
					{
						arrow = CreateRightArrow(position);
						objs.Add(arrow);
						note.SetArrowObj(arrow);
					}
					else if (note.KeyIndex <= DanceKeyIndex.DKI_Left4 && note.LastNote.KeyIndex > DanceKeyIndex.DKI_Left4)
					{
						arrow = CreateLeftArrow(position);
						objs.Add(arrow);
						note.SetArrowObj(arrow);
					}
					else if (note.KeyIndex < note.LastNote.KeyIndex)
					{
						arrow = CreateRightArrow(position);
						objs.Add(arrow);
						note.SetArrowObj(arrow);
					}
					else if (note.KeyIndex > note.LastNote.KeyIndex)
					{
						arrow = CreateLeftArrow(position);
						objs.Add(arrow);
						note.SetArrowObj(arrow);
					}
					// The link runs horizontally at this segment's height to the previous
					// segment's lane x. Because the x values differ, CreateLongLine turns it
					// sideways.
					var targetpos = new Vector3(m_StartPos[(int)note.LastNote.KeyIndex].x, position.y, 0);
					GameObject lineobj = CreateLongLine(position, targetpos);
					objs.Add(lineobj);
					note.SetLineObj2(lineobj);
				}
			}
			else
			{
				float length = speed * m_SpeedRate * ((int)note.StartLine + 10000);
				Vector3 position = m_StartPos[(int)note.KeyIndex] + direction * length;
				GameObject point = CreateLongPoint(position);
				objs.Add(point);
				note.SetPointObj2(point);
				var targetpos = new Vector3(m_StartPos[(int)note.LastNote.KeyIndex].x, position.y, 0);
				GameObject lineobj = CreateLongLine(position, targetpos);
				objs.Add(lineobj);
				note.SetLineObj2(lineobj);
			}
		}

		// For segments longer than two lines, the end point sits one line before EndLine and the
		// body runs from it back to StartLine.
		if (note.EndLine > note.StartLine + 2)
		{
			float length = speed * m_SpeedRate * ((int)note.EndLine - 1 + 10000);
			Vector3 position = m_StartPos[(int)note.KeyIndex] + length * direction;
			GameObject pointobj = CreateLongPoint(position);
			objs.Add(pointobj);
			note.SetPointObj1(pointobj);

			length = speed * m_SpeedRate * ((int)note.StartLine + 10000);
			Vector3 target = m_StartPos[(int)note.KeyIndex] + length * direction;
			GameObject lineobj = CreateLongLine(position, target);
			objs.Add(lineobj);
			note.SetLineObj1(lineobj);
		}

		if (note.NextNote != null)
		{
			CreateLongNote(note.NextNote);
		}
	} 
	/// <summary>
	/// 创建长note的起点
	/// </summary>
	GameObject CreateLongStartLeft(Vector3 pos)
	{
		GameObject element = PrefabManager.Instantiate(longStartLeftPfb, transform);
		element.transform.localPosition = pos;
		element.SetActive(true);
		return element;
	}

	GameObject CreateLongStartRight(Vector3 pos)
	{
		GameObject element = PrefabManager.Instantiate(longStartRightPfb, transform);
		element.transform.localPosition = pos;
		element.SetActive(true);
		return element;
	}

	GameObject CreateLongPoint(Vector3 pos)
	{
		GameObject element = PrefabManager.Instantiate(longPointPfb, transform);
		element.transform.localPosition = pos;
		element.SetActive(true);
		return element;
	}

	GameObject CreateLeftArrow(Vector3 pos)
	{
		GameObject element = PrefabManager.Instantiate(longLeftArrowPfb, transform);
		element.transform.localPosition = pos;
		element.SetActive(true);
		return element;
	}

	GameObject CreateRightArrow(Vector3 pos)
	{
		GameObject element = PrefabManager.Instantiate(longRightArrowPfb, transform);
		element.transform.localPosition = pos;
		element.SetActive(true);
		return element;
	}

	/// <summary>
	/// Centres the sprite between the two points and sets its height to their distance. If the x
	/// values differ, only the x distance is used and the sprite is turned 90 degrees. For example,
	/// (117,100) and (-351,100) give a centre at (-117,100), height 468, rotated. Otherwise the
	/// line is vertical with height |dy|.
	/// </summary>
	GameObject CreateLongLine(Vector3 p1, Vector3 p2)
	{
		GameObject element = PrefabManager.Instantiate(longLinePfb, transform);
		element.transform.localPosition = Vector3.Lerp(p1, p2, 0.5f);
		element.SetActive(true);
		if (p1.x != p2.x)
		{
			float height = Mathf.Abs(p2.x - p1.x);
			
			element.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 90));
			UISprite sprite = element.GetComponent<UISprite>();
			sprite.height = (int)height;
			
		}
		else
		{
			float height = Mathf.Abs(p2.y - p1.y);
			
			element.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
			UISprite sprite = element.GetComponent<UISprite>();
			sprite.height = (int)height;
		}
		return element;
	}

	/// <summary>
	/// Moves each short note along a curve: length = g*(p+t)^2/2 - 400, with p = note.Line -
	/// m_JudgeLine, t = 800/avgspeed and g = avgspeed/t. At p = 0 the length is avgspeed*t/2 - 400
	/// = 0, so a note rests on its start position exactly on time. The slope there equals avgspeed,
	/// and far-off notes approach faster and slow as they arrive. For example, avgspeed 4 gives t
	/// 200 and g 0.02, and p 100 gives 0.02*90000/2 - 400 = 500.
	/// </summary>
	public override void UpdateShortNotes(List<ShortNote> notes)
	{
		float line = 400;
		float avgspeed = speed * m_SpeedRate;
		float t = line * 2 / avgspeed;
		float g = avgspeed / t;

		foreach (ShortNote note in notes)
		{
			// In guide mode the first unjudged note to reach the line clamps m_JudgeLine to it,
			// sets m_isPause, and restarts the short-finger coroutine. Coroutines are started by
			// name so that StopCoroutine with the same string can end them.
			if (m_isGuide && !m_isNewBee)
			{
				if (note.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
				{
					if (!m_isPause && m_JudgeLine >= note.Line)
					{
						m_JudgeLine = note.Line;
						m_isPause = true;
						StopCoroutine("UpdateGuildFingerShort");
						StopCoroutine("UpdateGuildFingerMove");
						StopCoroutine("UpdateGuildFingerLong");

						StartCoroutine("UpdateGuildFingerShort", note);
						if (!m_IsTest && shortcount == 0)
						{
							((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Vos_Guide_Short);
						}
						shortcount++;
					}
				}
			}

			// A note is finished when it has been judged, or when it was missed and the line has
			// moved more than judgeDistances[0] past it.
			if (note.notestate == NOTESTATE.NOTESTATE_JUDGED || (m_JudgeLine > note.Line + judgeDistances[0] && note.notestate == NOTESTATE.NOTESTATE_MISSED))
			{
				if (note.NoteObject)
				{
					note.NoteObject.SetActive(false);
				}
				note.notestate = NOTESTATE.NOTESTATE_OVER;
				iTween.stop(m_Finger.gameObject);
				m_Finger.gameObject.SetActive(false);

				if (m_isGuide && !m_isNewBee)
				{
					// Every short note that finishes while shortcount equals 3 hides the guide and
					// switches all roles to the first guided dance loop.
					if (shortcount == 3)
					{
						((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).HideGuide();

						foreach (Role role in m_Game.m_Roles.Values)
						{
							if (role == null)
								continue;
							role.PlayAnimation("yingdao_dance_01", true, 0f, 1.0f);
						}
					}
				}
			}
			// A note set to OVER just above returns its object in the same pass. Bombs (NoteNum
			// 255) go to the bomb pool and other notes to their side's pool. SetObj(null, null)
			// stops the object from being returned twice.
			if (note.notestate == NOTESTATE.NOTESTATE_OVER)
			{
				if (note.NoteObject)
				{
					note.NoteObject.SetActive(false);

					if (note.NoteNum == 255)
					{
						m_BoomObjects.Add(note.NoteObject);
					}
					else if (note.KeyIndex <= DanceKeyIndex.DKI_Left4)
					{
						m_NoteObjectsLeft.Add(note.NoteObject);
					}
					else
					{
						m_NoteObjectsRight.Add(note.NoteObject);
					}
					note.SetObj(null, null);
				}
			}
			else
			{
				// Notes more than 100 lines ahead are skipped without taking an object, which
				// keeps pool use small. This uses continue rather than break, so the list need not
				// be sorted.
				if (note.Line > m_JudgeLine + 100)
				{
					continue;
				}

				// If the pool is empty, a new inactive object is added first, so index 0 always
				// exists when taken.
				if (!note.NoteObject)
				{
					if (note.NoteNum == 255)
					{
						if (m_BoomObjects.Count == 0)
						{
							var obj = PrefabManager.Instantiate(shortNoteBoomPfb, transform);
							obj.SetActive(false);
							m_BoomObjects.Add(obj);
						}
						note.SetObj(m_BoomObjects[0],null);
						m_BoomObjects.RemoveAt(0);
					}
					else
					{	
						if (note.KeyIndex <= DanceKeyIndex.DKI_Left4)
						{
							if (m_NoteObjectsLeft.Count == 0)
							{
								var obj = PrefabManager.Instantiate(shortNoteLeftPfb, transform);
								obj.SetActive(false);
								m_NoteObjectsLeft.Add(obj);
							}
							note.SetObj(m_NoteObjectsLeft[0],null);
							m_NoteObjectsLeft.RemoveAt(0);
						}
						else
						{
							if (m_NoteObjectsRight.Count == 0)
							{
								var obj = PrefabManager.Instantiate(shortNoteRightPfb, transform);
							obj.SetActive(false);
							m_NoteObjectsRight.Add(obj);
							}
							note.SetObj(m_NoteObjectsRight[0],null);
							m_NoteObjectsRight.RemoveAt(0);
						}
					}
					note.NoteObject.SetActive(true);
				}

				Vector3 direction = new Vector3(0, 1, 0);

				// Once a note has fallen more than t lines past the judge line, it switches from
				// the curve to plain linear motion at avgspeed.
				float position = note.Line - m_JudgeLine;
				float length = g * (position + t) * (position + t) / 2 - line;
				if (note.Line < m_JudgeLine - t)
				{
					length = avgspeed * position;
				}

				Vector3 notepos = m_StartPos[(int)note.KeyIndex] + direction * length;

				note.NoteObject.transform.localPosition = notepos
					;

				//====================================================================================
				//自动播放模式
				//====================================================================================

				if (m_Auto && note.NoteNum != 255)
				{
					if (note.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= note.Line)
					{
						int index = 0;

						if (note.KeyIndex == DanceKeyIndex.DKI_Left1)
						{
							index = 0;
						}
						if (note.KeyIndex == DanceKeyIndex.DKI_Left2)
						{
							index = 1;
						}
						if (note.KeyIndex == DanceKeyIndex.DKI_Right1)
						{
							index = 2;
						}
						if (note.KeyIndex == DanceKeyIndex.DKI_Right2)
						{
							index = 3;
						}
						PressKey(index, m_Keys[index]);
						ReleaseKey(index, m_Keys[index]);
					}
				}
			}
		}
	}

	/// <summary>
	/// key selects the lane's slot in m_CurrentLongNotes. In auto play, once the held segment
	/// reaches EndLine, the hand slides to the next segment's key, or releases if the chain ends.
	/// The loop then runs guide pauses, positions each note and starts auto holds.
	/// </summary>
	public override void UpdateLongNotes(List<LongNote> notes, int key)
	{
		LongNote note = m_CurrentLongNotes[key];
		if (m_Auto && note != null)
		{
			if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE && m_JudgeLine >= note.EndLine)//如果在判定中 并且 已经判定过了
			{
				int handkey = 0;
				if (note.KeyIndex == DanceKeyIndex.DKI_Left1)
				{
					handkey = 0;
				}
				if (note.KeyIndex == DanceKeyIndex.DKI_Left2)
				{
					handkey = 1;
				}
				if (note.KeyIndex == DanceKeyIndex.DKI_Right1)
				{
					handkey = 2;
				}
				if (note.KeyIndex == DanceKeyIndex.DKI_Right2)
				{
					handkey = 3;
				}

				if (note.NextNote != null)
				{
					MoveOutKey(handkey, m_Keys[handkey]);

					handkey = 0;
					if (note.NextNote.KeyIndex == DanceKeyIndex.DKI_Left1)
					{
						handkey = 0;
					}
					if (note.NextNote.KeyIndex == DanceKeyIndex.DKI_Left2)
					{
						handkey = 1;
					}
					if (note.NextNote.KeyIndex == DanceKeyIndex.DKI_Right1)
					{
						handkey = 2;
					}
					if (note.NextNote.KeyIndex == DanceKeyIndex.DKI_Right2)
					{
						handkey = 3;
					}
					MoveInKey(handkey, m_Keys[handkey]);
				}
				else
				{
					ReleaseKey(handkey, m_Keys[handkey]);
				}
			}
		}
		foreach (LongNote ln in notes)
		{
			if (m_isGuide && !m_isNewBee)
			{
				if (!m_isPause)
				{
					if (ln.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
					{
						// Slide segments (two lines or shorter) pause one line after StartLine,
						// where the head begins to move sideways. Longer holds pause at StartLine.
						if (ln.EndLine - ln.StartLine <= 2)
						{
							if (m_JudgeLine >= ln.StartLine + 1)
							{
								m_isPause = true;
								StopCoroutine("UpdateGuildFingerShort");
								StopCoroutine("UpdateGuildFingerMove");
								StopCoroutine("UpdateGuildFingerLong");

								m_JudgeLine = ln.StartLine + 1;
								StartCoroutine("UpdateGuildFingerMove", ln);
								if (!m_IsTest && movecount == 0)
								{
									((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Vos_Guide_Move);
								}
								movecount++;
							}
						}
						else
						{
							if (m_JudgeLine >= ln.StartLine)
							{
								m_isPause = true;
								StopCoroutine("UpdateGuildFingerShort");
								StopCoroutine("UpdateGuildFingerMove");
								StopCoroutine("UpdateGuildFingerLong");

								m_JudgeLine = ln.StartLine;
								StartCoroutine("UpdateGuildFingerLong", ln);
								if (!m_IsTest && longcount == 0)
								{
									((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Vos_Guide_Long);
								}
								longcount++;
							}
						}
					}
				}
			}

			//音符距离判定线太远 表示之后的音符 跳出循环
			if (ln.StartLine > m_JudgeLine + 100)
			{
				break;
			}
			UpdateLongNote(ln);

			//====================================================================================
			//自动播放模式
			//====================================================================================

			if (m_Auto && ln.notestate == NOTESTATE.NOTESTATE_UNJUDGED && m_JudgeLine >= ln.StartLine)//如果长条开始判定 则判定
			{
				int index = 0;
				if (ln.KeyIndex == DanceKeyIndex.DKI_Left1)
				{
					index = 0;
				}
				if (ln.KeyIndex == DanceKeyIndex.DKI_Left2)
				{
					index = 1;
				}
				if (ln.KeyIndex == DanceKeyIndex.DKI_Right1)
				{
					index = 2;
				}
				if (ln.KeyIndex == DanceKeyIndex.DKI_Right2)
				{
					index = 3;
				}
				// Releasing first resets the key and its m_PressedKey entry before PressKey judges
				// the start of the hold.
				ReleaseKey(index, m_Keys[index]);
				PressKey(index, m_Keys[index]);
			}
		}
	}

	/// <summary>
	/// Positions one segment and then, by recursion, the rest of its chain. It also finishes
	/// segments and runs the guide completion steps. While a segment is held, judgedLine follows
	/// m_JudgeLine up to EndLine, so the head stays on the judge line.
	/// </summary>
	void UpdateLongNote(LongNote note)
	{
		if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
			if (note.judgedLine < m_JudgeLine
				&& m_JudgeLine <= note.EndLine)
			{
				note.judgedLine = m_JudgeLine;
			}
		}

		// Uses the same motion curve as UpdateShortNotes, applied to judgedLine instead of the
		// note's start line.
		float line = 400;//判定的竖线
		float avgspeed = speed * m_SpeedRate;//当前速度
		float t = line * 2 / avgspeed;
		float g = avgspeed / t;

		float position = note.judgedLine - m_JudgeLine;
		float length = g * (position + t) * (position + t) / 2 - line;
		if (note.judgedLine < m_JudgeLine - t)
		{
			length = avgspeed * position;
		}

		Vector3 direction = new Vector3(0, 1, 0);

		#region 最后一个音符的更新
		//存在下一个音符则先更新下一个音符
		if (note.NextNote != null)
		{
			UpdateLongNote(note.NextNote);
		}
		//如果结束时间小于当前时间并且不等于完结状态 或 正在判定并且结束时间小于当前时间    判定成功
		if ((note.EndLine < m_JudgeLine - 32 / m_SpeedRate && note.notestate != NOTESTATE.NOTESTATE_OVER)
			|| (note.notestate == NOTESTATE.NOTESTATE_JUDGED && note.EndLine <= m_JudgeLine))
		{
			//变成完结状态
			note.notestate = NOTESTATE.NOTESTATE_OVER;
			iTween.stop(m_Finger.gameObject);
			m_Finger.gameObject.SetActive(false);
			if (note.NoteObject)
			{
				note.NoteObject.SetActive(false);	
			}			
			if (note.LineObject1)
			{
				note.LineObject1.SetActive(false);
			}
			if (note.LineObject2)
			{
				note.LineObject2.SetActive(false);
			}
			if (note.PointObject1)
			{
				note.PointObject1.SetActive(false);
			}
			if (note.PointObject2)
			{
				note.PointObject2.SetActive(false);
			}
			if (note.ArrowObject)
			{
				note.ArrowObject.SetActive(false);
			}
			//放入对象池
			if (note.NoteObject)
			{
				note.NoteObject.SetActive(false);
				if (note.KeyIndex <= DanceKeyIndex.DKI_Left4)
				{
					m_LongStartObjectsLeft.Add(note.NoteObject);
				}
				else
				{
					m_LongStartObjectsRight.Add(note.NoteObject);
				}
				note.SetNoteObj(null);
			}
			if (m_isGuide && !m_isNewBee)
			{
				if (note.EndLine - note.StartLine <= 2)
				{
					if (m_JudgeLine >= note.StartLine + 1)
					{
						if (movecount == 3)
						{
							((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).HideGuide();
							foreach (Role role in m_Game.m_Roles.Values)
							{
								if (role == null)
									continue;
								role.PlayAnimation("yingdao_dance_02", true, 0f, 1.0f);
							}
						}
					}
				}
				else
				{
					if (m_JudgeLine >= note.StartLine)
					{
						// The second finished hold ends the tutorial: it shows the finish guide
						// and asks m_Game to run DanceFinish five seconds later.
						if (longcount == 2)
						{
							((DanceGuideWindow)UIManager.GetWindow("DanceGuideWindow")).ShowGuide(GUIDE_INDEX.Vos_Guide_Finish);
							foreach (Role role in m_Game.m_Roles.Values)
							{
								if (role == null)
									continue;
								role.PlayAnimation("yingdao_dance_01", true, 0f, 1.0f);
							}
							m_Game.Invoke("DanceFinish", 5f);
						}                        
					}
				}
			}
		}

		#endregion
		#region 根据状态显示长音符

		if (note.notestate == NOTESTATE.NOTESTATE_OVER)//如果是完结状态 则直接跳出
		{
			return;
		}

		//如果没有note对象 并且处在判定状态 则 初始化长条note对象
		if (!note.NoteObject && note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
			if (note.KeyIndex <= DanceKeyIndex.DKI_Left4)
			{
				if (m_LongStartObjectsLeft.Count == 0)
				{
					var element = PrefabManager.Instantiate(longStartLeftPfb, transform);
					element.SetActive(false);
					m_LongStartObjectsLeft.Add(element);
				}
				note.SetNoteObj(m_LongStartObjectsLeft[0]);
				note.NoteObject.SetActive(true);
				m_LongStartObjectsLeft.RemoveAt(0);
			}
			else
			{
				if (m_LongStartObjectsRight.Count == 0)
				{
					var element = PrefabManager.Instantiate(longStartRightPfb, transform);
					element.SetActive(false);
					m_LongStartObjectsRight.Add(element);
				}
				note.SetNoteObj(m_LongStartObjectsRight[0]);
				note.NoteObject.SetActive(true);
				m_LongStartObjectsRight.RemoveAt(0);
			}
		}
		if (note.NoteObject)
		{
			float len = 0;
			// A two-line segment with a successor draws its head one line further along than
			// judgedLine.
			if (note.NextNote != null && note.EndLine == note.judgedLine + 2)
			{
				float position1 = note.judgedLine - m_JudgeLine + 1;
                len = g * (position1 + t) * (position1 + t) / 2 - line;
				if (note.judgedLine < m_JudgeLine - t)
				{
					len = avgspeed * position1;
				}
			}
			else
			{
				len = length;
			}

			note.NoteObject.transform.localPosition = m_StartPos[(int)note.KeyIndex] + direction * len;
		}
		// The body stretches from the head at length to the end point at EndLine - 1, centred
		// between them. It is hidden once the head reaches the end point and the difference is no
		// longer positive.
		if (note.LineObject1)
		{
			//该判定走过的距离
			float position1 = note.EndLine - m_JudgeLine - 1;
			float length1 = g * (position1 + t) * (position1 + t) / 2 - line;
			//该判定结束总距离
			float length2 = length1 - length;
			if (length2 <= 0)
			{
				note.LineObject1.SetActive(false);
			}
			else
			{
				note.LineObject1.GetComponent<UISprite>().height = (int)length2;
				note.LineObject1.transform.localPosition = m_StartPos[(int)note.KeyIndex] + direction * (length + length1) / 2;
			}
		}
		// The link, start point and arrow mark where a segment begins, so they are hidden once
		// holding starts. Until then they ride at the head's height, and the link is centred
		// between the two lanes as CreateLongLine placed it.
		if (note.LineObject2)
		{
			if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
			{
				note.LineObject2.SetActive(false);
			}
			else
			{
				note.LineObject2.transform.localPosition = Vector3.Lerp(m_StartPos[(int)note.LastNote.KeyIndex], m_StartPos[(int)note.KeyIndex], 0.5f) + direction * length;
			}
		}
		if (note.PointObject1)
		{
			float position1 = note.EndLine - m_JudgeLine - 1;
			float length1 = g * (position1 + t) * (position1 + t) / 2 - line;
			if (note.EndLine < m_JudgeLine - t)
			{
				length1 = avgspeed * position1;
			}
			note.PointObject1.transform.localPosition = m_StartPos[(int)note.KeyIndex] + direction * length1;
		}
		if (note.PointObject2)
		{
			if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
			{
				note.PointObject2.SetActive(false);
			}
			else
			{
				note.PointObject2.transform.localPosition = m_StartPos[(int)note.KeyIndex] + direction * length;
			}
		}
		if (note.ArrowObject)
		{
			if (note.notestate == NOTESTATE.NOTESTATE_INJUDGE)
			{
				note.ArrowObject.SetActive(false);
			}
			else
			{
				note.ArrowObject.transform.localPosition = m_StartPos[(int)note.KeyIndex] + direction * length;
			}
		}
		#endregion
	}


	/// <summary>
	/// Casts a ray from the 3D UI camera through the screen point, up to 1000 units, on layer 9
	/// only. It returns the m_Keys entry whose collider was hit, or null if nothing or some other
	/// collider was hit.
	/// </summary>
	DanceKey GetTargerKey(Vector3 pos)
	{
		RaycastHit hit;
		Ray ray = ThreeDUI.Instance.Camera3D.ScreenPointToRay(pos);
		if (Physics.Raycast(ray, out hit, 1000f, 1 << 9))
		{
			foreach (DanceKey key in m_Keys)
			{
				if (key.GetComponent<Collider>() == hit.collider)
				{
					return key;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Linear search that returns null when no key matches. Callers dereference the result
	/// directly, so every lane they use needs a key.
	/// </summary>
	protected DanceKey GetKey(DanceKeyIndex keyIndex)
	{
		foreach (DanceKey key in m_Keys)
		{
			if (key.m_KeyId == keyIndex)
			{
				return key;
			}
		}
		return null;
	}

	#region 判定
	//根据键值判定对应音符
	bool PressKey(int touchId, DanceKey key)
	{
		key.PressKey(false);

		if (!m_PressedKey.ContainsKey(touchId))
		{
			m_PressedKey.Add(touchId, key);
		}
		else
		{
			m_PressedKey[touchId] = key;
		}

		if (!m_Start)
		{
			return false;
		}

		if (CheckKeyRate(key.m_KeyId))
		{
			if (m_isGuide && !m_isNewBee)
			{
				m_isPause = false;
				StopCoroutine("UpdateGuildFingerShort");
				StopCoroutine("UpdateGuildFingerMove");
				StopCoroutine("UpdateGuildFingerLong");
			}
			return true;
		}
		return false;
	}
	//根据键值判定对应音符
	void ReleaseKey(int touchId, DanceKey key)
	{
		key.ReleaseKey();
		m_PressedKey.Remove(touchId);

		if (!m_Start)
		{
			return;
		}

		CheckKeyRelease(key.m_KeyId);
	}

	/// <summary>
	/// Tries, in order: the lane's nearest short note, the lane's current long segment if still
	/// unjudged, and the lane's next long note. Each candidate must be within judgeDistances[1]
	/// lines. A bomb under the key counts as handled even though it scores a miss.
	/// </summary>
	bool CheckKeyRate(DanceKeyIndex key)
	{
		ShortNote note = GetCurrentShortNote(key, 0);
		float length;
		if (note != null)
		{
			if (note.NoteNum == 255)
			{
				SoundController.Instance.PlaySoundEffect(2032);
				ShowBoomEffect(key);
				UpdateScore(DanceScore.DS_Miss);
				note.OnMiss();
				return true;
			}
			length = Mathf.Abs(note.Line - m_JudgeLine);
			//当前key在判定范围内
			if (length <= judgeDistances[1])
			{
				note.NoteObject.SetActive(false);
				ShowHitEffect(key);

				UpdateScore(GetScore(length));

				note.notestate = NOTESTATE.NOTESTATE_JUDGED;
				return true;
			}
		}
		LongNote ln = m_CurrentLongNotes[(int)key];
		if (ln != null)
		{
			if (ln.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
			{
				length = Mathf.Abs(ln.StartLine - m_JudgeLine);
				//当前key在判定范围内
				if (length <= judgeDistances[1])
				{
					lastNum[(int)ln.KeyIndex] = 0;
					StartPressEffect(key);

					ln.notestate = NOTESTATE.NOTESTATE_INJUDGE;

					// A follow-on segment is scored by timing only when both it and the segment
					// before it are two lines long. Other follow-on starts score Perfect.
					if (ln.LastNote != null && ln.LastNote.EndLine - ln.LastNote.StartLine == 2 && ln.EndLine - ln.StartLine == 2)
					{
						UpdateScore(GetScore(length));
					}
					else
					{
						UpdateScore(DanceScore.DS_Perfect);
					}

					return true;
				}
			}
		}
		ln = GetCurrentLongNote(key, 0);
		if (ln != null)
		{
			length = Mathf.Abs(ln.StartLine - m_JudgeLine);
			//当前key在判定范围内
			if (length <= judgeDistances[1])
			{
				lastNum[(int)ln.KeyIndex] = 0;
				SetCurrentLongNote(ln);
				ln.notestate = NOTESTATE.NOTESTATE_INJUDGE;
				StartPressEffect(key);

				// A fresh two-line segment adds no score when it starts.
				if (ln.EndLine - ln.StartLine == 2)
				{
				}
				else
				{
					UpdateScore(GetScore(length));
				}
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Ends the press effect and clears the lane's current segment before judging. For example,
	/// with EndLine 200 and judgeDistances[1] 5, a release at 194 (below 195) is a miss, while a
	/// release at 196 judges the hold and hands the lane to the next segment.
	/// </summary>
	void CheckKeyRelease(DanceKeyIndex keyId)
	{
		GetKey(keyId).PressEffectEnd();
		LongNote ln = m_CurrentLongNotes[(int)keyId];
		if (ln == null)
		{
			return;
		}
		m_CurrentLongNotes[(int)keyId] = null;
		// Letting go more than judgeDistances[1] lines before EndLine counts as a miss; otherwise the hold is
		// judged and the next chained segment becomes current.
		if (m_JudgeLine < ln.EndLine - judgeDistances[1] && ln.notestate == NOTESTATE.NOTESTATE_INJUDGE)
		{
			LongNotesMissed(ln, keyId);
		}
		else
		{
			if (ln.notestate == NOTESTATE.NOTESTATE_INJUDGE)
			{
				ln.notestate = NOTESTATE.NOTESTATE_JUDGED;
				if (ln.NextNote != null)
				{
					SetCurrentLongNote(ln.NextNote);
				}
			}
		}
	}

	/// <summary>
	/// Ends the key's press effect before the base handling of the miss.
	/// </summary>
	public override void LongNotesMissed(LongNote note, DanceKeyIndex keyId)
	{
		GetKey(keyId).PressEffectEnd();
		base.LongNotesMissed(note, keyId);
	}

	/// <summary>
	/// True if any key with this id is pressed.
	/// </summary>
	public override bool GetKeyPressed(DanceKeyIndex keyId)
	{
		foreach (DanceKey danceKey in m_Keys)
		{
			if (danceKey.m_KeyId == keyId)
			{
				if (danceKey.IsPressed)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Entering a key by sliding first tries to start the lane's current unjudged segment, then
	/// falls back to a normal press judgement. The || skips CheckKeyRate when the first check
	/// succeeds.
	/// </summary>
	void MoveInKey(int touchId, DanceKey key)
	{
		key.MoveInKey();

		if (!m_PressedKey.ContainsKey(touchId))
		{
			m_PressedKey.Add(touchId, key);
		}
		else
		{
			m_PressedKey[touchId] = key;
		}

		if (!m_Start)
		{
			return;
		}
		if (CheckKeyMoveIn(key.m_KeyId) || CheckKeyRate(key.m_KeyId))
		{
			if (m_isGuide && !m_isNewBee)
			{
				m_isPause = false;
				iTween.stop(m_Finger.gameObject);
				m_Finger.gameObject.SetActive(false);
				StopCoroutine("UpdateGuildFingerShort");
				StopCoroutine("UpdateGuildFingerMove");
				StopCoroutine("UpdateGuildFingerLong");
			}
		}
	}

	/// <summary>
	/// Unmaps the touch and, once started, lets CheckKeyMoveOut settle any hold.
	/// </summary>
	void MoveOutKey(int touchId, DanceKey key)
	{
		key.MoveOutKey();
		m_PressedKey.Remove(touchId);

		if (!m_Start)
		{
			return;
		}
		CheckKeyMoveOut(key.m_KeyId);
	}

	/// <summary>
	/// Unlike a release, leaving a key is also a miss when it happens too late. For example, with
	/// EndLine 200 and window 5, leaving at 206 misses an INJUDGE segment, while leaving at 197
	/// judges it.
	/// </summary>
	void CheckKeyMoveOut(DanceKeyIndex keyId)
	{
		LongNote ln = m_CurrentLongNotes[(int)keyId];
		if (ln == null)
		{
			return;
		}
		GetKey(keyId).PressEffectEnd();
		m_CurrentLongNotes[(int)keyId] = null;
		// Leaving a key is only accepted within judgeDistances[1] lines of EndLine on either side.
		if (m_JudgeLine < ln.EndLine - judgeDistances[1] || m_JudgeLine > ln.EndLine + judgeDistances[1])
		{
			if (ln.notestate == NOTESTATE.NOTESTATE_INJUDGE)
			{
				LongNotesMissed(ln, keyId);
			}
		}
		else
		{
			if (ln.notestate == NOTESTATE.NOTESTATE_INJUDGE)
			{
				ln.notestate = NOTESTATE.NOTESTATE_JUDGED;
				if (ln.NextNote != null)
				{
					SetCurrentLongNote(ln.NextNote);
				}
			}
		}
	}

	/// <summary>
	/// Checks only the lane's current segment, and scores it the same way as the matching branch in
	/// CheckKeyRate.
	/// </summary>
	bool CheckKeyMoveIn(DanceKeyIndex keyId)
	{
		LongNote ln = m_CurrentLongNotes[(int)keyId];
		if (ln != null)
		{
			if (ln.notestate == NOTESTATE.NOTESTATE_UNJUDGED)
			{
				float length = Mathf.Abs(m_JudgeLine - ln.StartLine);
				if (length <= judgeDistances[1])
				{
					lastNum[(int)keyId] = 0;
					StartPressEffect(keyId);
					ln.notestate = NOTESTATE.NOTESTATE_INJUDGE;

					if (ln.LastNote != null && ln.LastNote.EndLine - ln.LastNote.StartLine == 2 && ln.EndLine - ln.StartLine == 2)
					{
						UpdateScore(GetScore(length));
					}
					else
					{
						UpdateScore(DanceScore.DS_Perfect);
					}
					return true;
				}
			}
		}
		return false;
	}

	//显示动画
	public override void ShowHitEffect(DanceKeyIndex key)
	{
		GetKey(key).HitEffet();
	}
	/// <summary>
	/// Bombs play the same hit animation as normal notes.
	/// </summary>
	public override void ShowBoomEffect(DanceKeyIndex key)
	{
		GetKey(key).HitEffet();
	}
	//长条按下
	public override void StartPressEffect(DanceKeyIndex key)
	{
		GetKey(key).PressEffectStart();
	}
	//长条放开
	public override void EndPressEffect(DanceKeyIndex key)
	{
		GetKey(key).PressEffectEnd();
	}
	#endregion

	#region 击打记录
	/// <summary>
	/// Converts the screen point into world space at depth 1 from the 3D camera, then into this
	/// controller's local space by placing m_RecordPosObj. The record is stored against
	/// m_MusicTime, and only when the current recorder is a DanceRecorder.
	/// </summary>
	void RecordKey(int touchId, int state, Vector2 pos)
	{
		DanceTouchRecord record = new DanceTouchRecord();
		record.touchId = touchId;
		record.touchState = state;
		Vector3 wordpos = ThreeDUI.Instance.Camera3D.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 1));
		m_RecordPosObj.position = wordpos;
		record.touchPosX = m_RecordPosObj.localPosition.x;
		record.touchPosY = m_RecordPosObj.localPosition.y;
		record.touchPosZ = m_RecordPosObj.localPosition.z;

		var recorder = Singleton<GameRecordManager>.Instance.CurRecorder as DanceRecorder;
		if (recorder != null)
		{
			recorder.AddSelfHitTouch(m_MusicTime, record);
		}
	}

	/// <summary>
	/// Runs the base replay first, then applies the touch records stored for the current music
	/// time.
	/// </summary>
	public override void Replay(DanceRecorder recorder)
	{
		base.Replay(recorder);
		UpdateReplayKeys(recorder.GetSelfHitTouch(m_MusicTime));
	}

	/// <summary>
	/// The newest record per touch id replaces the older one. When there are no records for this
	/// time, ReplayTouch is not called.
	/// </summary>
	void UpdateReplayKeys(DanceTouchRecords record)
	{
		if (record == null)
		{
			return;
		}
		foreach (DanceTouchRecord item in record.touchs)
		{
			if (!m_ReplayKeys.ContainsKey(item.touchId))
			{
				m_ReplayKeys.Add(item.touchId, item);
			}
			else
			{
				m_ReplayKeys[item.touchId] = item;
			}
		}
		ReplayTouch();
	}

	//根据训练记录进行判定
	void ReplayTouch()
	{
		List<int> removelist = new List<int>();
		List<int> movelist = new List<int>();
		foreach(DanceTouchRecord record in m_ReplayKeys.Values)
		{
			m_RecordPosObj.localPosition = new Vector3(record.touchPosX, record.touchPosY, record.touchPosZ);
			Vector3 pos = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(m_RecordPosObj.position);
			DanceKey key = GetTargerKey(new Vector3(pos.x, pos.y));
			if (m_ShowingEffect.ContainsKey(record.touchId))
			{
				m_ShowingEffect[record.touchId].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 0));
			}
			if (record.touchState == (int)TouchPhase.Began)
			{
				movelist.Add(record.touchId);
			}
			if (key != null)
			{
				if (record.touchState == (int)TouchPhase.Began)
				{
					if (!PressKey(record.touchId, key))
					{
						if (!m_ShowingEffect.ContainsKey(record.touchId))
						{
							m_ShowingEffect.Add(record.touchId, m_PressEffecs[0]);
							m_PressEffecs.RemoveAt(0);
						}
						m_ShowingEffect[record.touchId].ShowEffect(0f);
						m_ShowingEffect[record.touchId].transform.position = m_EffectCamera.ScreenToWorldPoint(new Vector3(pos.x, pos.y, 0));
					}
				}
				else if (record.touchState == (int)TouchPhase.Ended)
				{
					if (m_PressedKey.ContainsKey(record.touchId))
					{
						ReleaseKey(record.touchId, m_PressedKey[record.touchId]);
					}
					if (m_ShowingEffect.ContainsKey(record.touchId))
					{
						m_ShowingEffect[record.touchId].HideEffect();
						m_PressEffecs.Add(m_ShowingEffect[record.touchId]);
						m_ShowingEffect.Remove(record.touchId);
					}
				}
				else
				{
					if (record.touchState == (int)TouchPhase.Moved)
					{
						if (m_PressedKey.ContainsKey(record.touchId))
						{
							if (m_PressedKey[record.touchId] != key)
							{
								MoveOutKey(record.touchId, m_PressedKey[record.touchId]);
								MoveInKey(record.touchId, key);
							}
						}
						else
						{
							MoveInKey(record.touchId, key);
						}
					}
				}
			}
			else
			{
				if (m_PressedKey.ContainsKey(record.touchId))
				{
					MoveOutKey(record.touchId, m_PressedKey[record.touchId]);
				}
			}
			if (record.touchState == (int)TouchPhase.Ended)
			{
				removelist.Add(record.touchId);
			}
		}

		foreach (int id in removelist)
		{
			if (m_ReplayKeys.ContainsKey(id))
			{
				m_ReplayKeys.Remove(id);
			}
		}
		foreach (int id in movelist)
		{
			DanceTouchRecord record = m_ReplayKeys[id];
			record.touchState = (int)TouchPhase.Moved;
			m_ReplayKeys[id] = record;
		}
	}
	#endregion

	/// <summary>
	/// Combo effects fire at exactly 100 and the background swaps, so later hundreds do not replay
	/// them. A combo of 0 hides the effects and restores the background. Outside test and replay,
	/// every multiple of 100 is shown for this player and sent to the room.
	/// </summary>
	public override void UpdateScoreComboUI(DanceScore score)
	{
		if (m_ComboNum == 100)
		{
			m_ComboEffect3.ShowEffect(0f);
			m_ComboEffect1.ShowEffectDelay(0.3f, 0.5f);
			m_ComboEffect2.ShowEffect(0f);
			m_BG.GetComponent<UISprite>().spriteName = "mv_bg_01";

			SoundController.Instance.PlaySoundEffect(2057);
		}
		if (m_ComboNum == 0)
		{
			m_ComboEffect1.HideEffect();
			m_ComboEffect2.HideEffect();
			m_ComboEffect3.HideEffect();
			m_BG.GetComponent<UISprite>().spriteName = "mw_bg2";
		}
		if (!m_IsTest && !m_IsReplay)
		{
			if (m_ComboNum > 0 && m_ComboNum % 100 == 0)
			{
				m_Game.ShowCombo(RoleManager.Instance.UID, (int)m_ComboNum);
				if (!m_IsTest && !m_IsReplay)
				{
					Room.SendGameCombo((int)m_ComboNum);
				}
			}
		}
		base.UpdateScoreComboUI(score);
	}

	//判断是否全连击
	public override bool CheckAllCombo()
	{
		m_ComboEffect1.HideEffect();
		m_ComboEffect2.HideEffect();
		m_ComboEffect3.HideEffect();
		if (allcombo)
		{
			m_AllComboEffect1.ShowEffect(0.5f);
			m_AllComboEffect2.ShowEffectDelay(0.5f, 0);
			SoundController.Instance.PlaySoundEffect(2055);
			m_Game.OnAllCombo(-1f);
		}
		return allcombo;
	}


	//判定点引导手指
	IEnumerator UpdateGuildFingerShort(ShortNote note)
	{

		iTween.stop(m_Finger.gameObject);

		Vector3 pointPos = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(note.NoteObject.transform.position);
		m_Finger.transform.position = m_EffectCamera.ScreenToWorldPoint(pointPos);

        m_Finger.spriteName = "pic_yingdao_shouzhi";
		m_Finger.MakePixelPerfect();
		m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

		if (note.KeyIndex <= DanceKeyIndex.DKI_Left4)
		{
			m_Finger.flip = UIBasicSprite.Flip.Horizontally;
			m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(-50, -10, 0);
		}
		else
		{
			m_Finger.flip = UIBasicSprite.Flip.Nothing;
			m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(50, -10, 0);
		}

		m_Finger.gameObject.SetActive(true);

		yield return new WaitForSeconds(0.1f);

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

	//长按引导手指
	IEnumerator UpdateGuildFingerLong(LongNote note)
	{
		iTween.stop(m_Finger.gameObject);
		Vector3 pointPos = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(note.NoteObject.transform.position);
		m_Finger.transform.position = m_EffectCamera.ScreenToWorldPoint(pointPos);

		m_Finger.spriteName = "pic_yingdao_shouzhi";
		m_Finger.MakePixelPerfect();
		m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

		if (note.KeyIndex <= DanceKeyIndex.DKI_Left4)
		{
			m_Finger.flip = UIBasicSprite.Flip.Horizontally;
			m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(-50, -10, 0);
		}
		else
		{
			m_Finger.flip = UIBasicSprite.Flip.Nothing;
			m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(50, -10, 0);
		}

		m_Finger.gameObject.SetActive(true);

		yield return new WaitForSeconds(0.1f);

		m_Finger.spriteName = "pic_yingdao_shouzhi2";
		m_Finger.MakePixelPerfect();
		m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

		iTween.scaleTo(m_Finger.gameObject, 0.5f, 0f, 0.6f, 0.6f, 0.6f, iTween.EasingType.linear, iTween.LoopType.pingPong);
	}

	//滑动引导手指
	IEnumerator UpdateGuildFingerMove(LongNote note)
	{
		while (true)
		{
			iTween.stop(m_Finger.gameObject);

			Vector3 pointPos = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(note.NoteObject.transform.position);
			Vector3 targetPos = ThreeDUI.Instance.Camera3D.WorldToScreenPoint(note.NextNote.ArrowObject.transform.position);
        
			targetPos = m_EffectCamera.ScreenToWorldPoint(targetPos);
			targetPos = m_Finger.transform.parent.worldToLocalMatrix.MultiplyPoint(targetPos);
                
			m_Finger.transform.position = m_EffectCamera.ScreenToWorldPoint(pointPos);

			m_Finger.spriteName = "pic_yingdao_shouzhi";
			m_Finger.MakePixelPerfect();
			m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

			if (note.KeyIndex <= DanceKeyIndex.DKI_Left4)
			{
				m_Finger.flip = UIBasicSprite.Flip.Horizontally;
				m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(-50, -10, 0);
				targetPos = targetPos + new Vector3(-50, -10, 0);
			}
			else
			{
				m_Finger.flip = UIBasicSprite.Flip.Nothing;
				m_Finger.transform.localPosition = m_Finger.transform.localPosition + new Vector3(50, -10, 0);
				targetPos = targetPos + new Vector3(50, -10, 0);
			}

			m_Finger.gameObject.SetActive(true);

			yield return new WaitForSeconds(0.1f);

			m_Finger.spriteName = "pic_yingdao_shouzhi2";
			m_Finger.MakePixelPerfect();
			m_Finger.transform.localScale = new Vector3(0.7f, 0.7f, 0.7f);

			iTween.moveTo(m_Finger.gameObject, 0.5f, 0f, targetPos, iTween.EasingType.linear);

			yield return new WaitForSeconds(0.3f);
		}
	}
}
