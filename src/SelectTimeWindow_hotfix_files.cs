/*
 * Implements two picker windows, one for a birthday and one for a city, plus RollBorad, a
 * wheel-style scrolling list that each picker uses for input. When a window opens, it builds one
 * RollBorad per column from child objects. It fills each board with strings and calls StartUpdate
 * so OnUpdate can tick the boards. When a board's roll settles, it passes the centred string to
 * its owner's callback; the window then updates its selection, and OK hands that selection to the
 * caller's callback and closes. In every method, a non-null static delegate receives the call,
 * along with the instance's LuaTable, and the C# body is skipped.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// Keeps m_SelectDate a valid date as columns change. OnOpen expects pars[0] to be a
/// MethodCallback2 and pars[1] a boxed DateTime.
/// </summary>
public class SelectBrithdayWindow : UIWindow
{
	private RollBorad m_Year;

	private RollBorad m_Month;

	private RollBorad m_Day;

	private UILabel m_LabelDate;

	private MethodCallback2 m_SelectDayCallBack;

	private DateTime m_SelectDate;

	/// <summary>
	/// Assigned only by the constructor when _c__Hitfix0_ctor is set; it is then passed to every
	/// forwarded call on this instance.
	/// </summary>
	private LuaTable __Hitfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_OnInit;

	private static __Gen_Hotfix_Delegate584 __Hitfix0_OnOpen;

	private static __Gen_Hotfix_Delegate491 __Hitfix0_OnUpdate;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickOK;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickCancel;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnSelectYear;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnSelectMonth;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnSelectDay;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_SetLabelDate;

	public SelectBrithdayWindow()
	{
		if (_c__Hitfix0_ctor != null)
		{
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
	}

	protected override void OnInit()
	{
		if (__Hitfix0_OnInit != null)
		{
			__Hitfix0_OnInit(__Hitfix_xluaStateTable);
		}
	}

	protected override void OnOpen(params object[] pars)
	{
		if (__Hitfix0_OnOpen != null)
		{
			__Hitfix0_OnOpen(__Hitfix_xluaStateTable, pars);
			return;
		}
		m_SelectDayCallBack = pars[0] as MethodCallback2;
		m_SelectDate = (DateTime)pars[1];
		m_Year = new RollBorad();
		m_Year.Init(Helper.GetGo(_root, "Mask/Background/Bord/Year"), OnSelectYear);
		List<string> list = new List<string>();
		// Offers years from 1970 to the current year. If the given year is outside that range,
		// SetStrList centres the first entry, "1970", while m_SelectDate keeps its own year.
		for (int i = 1970; i <= DateTime.Today.Year; i++)
		{
			list.Add(i.ToString());
		}
		m_Year.SetStrList(list, m_SelectDate.Year.ToString());
		m_Month = new RollBorad();
		m_Month.Init(Helper.GetGo(_root, "Mask/Background/Bord/Month"), OnSelectMonth);
		List<string> list2 = new List<string>();
		for (int j = 1; j <= 12; j++)
		{
			list2.Add(j.ToString("00"));
		}
		m_Month.SetStrList(list2, m_SelectDate.Month.ToString("00"));
		m_Day = new RollBorad();
		m_Day.Init(Helper.GetGo(_root, "Mask/Background/Bord/Day"), OnSelectDay);
		// The day column is sized to the selected month; for example, February 2000 gives 29
		// entries, "01" to "29".
		int day = DateTime.DaysInMonth(m_SelectDate.Year, m_SelectDate.Month);
		List<string> list3 = new List<string>();
		for (int k = 1; k <= day; k++)
		{
			list3.Add(k.ToString("00"));
		}
		m_Day.SetStrList(list3, m_SelectDate.Day.ToString("00"));
		m_LabelDate = Helper.GetGo(_root, "Mask/Background/Panel/LabelDate").GetComponent<UILabel>();
		SetLabelDate();
		UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/Button_OK")).onClick = OnClickOK;
		UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/Button_Cancel")).onClick = OnClickCancel;
		// Without StartUpdate, OnUpdate never runs and the boards would not animate their rolls.
		StartUpdate();
	}

	protected override bool OnUpdate(float _t)
	{
		if (__Hitfix0_OnUpdate != null)
		{
			return __Hitfix0_OnUpdate(__Hitfix_xluaStateTable, _t);
		}
		m_Year.Update(_t);
		m_Month.Update(_t);
		m_Day.Update(_t);
		return false;
	}

	private void OnClickOK(GameObject go)
	{
		if (__Hitfix0_OnClickOK != null)
		{
			__Hitfix0_OnClickOK(__Hitfix_xluaStateTable, go);
			return;
		}
		// Release clears each board's rolling flag before the callback, so no late Update can fire
		// a selection after the date is handed back.
		m_Year.Release();
		m_Month.Release();
		m_Day.Release();
		if (m_SelectDayCallBack != null)
		{
			m_SelectDayCallBack(m_SelectDate);
		}
		BELROREN.UIManager.CloseWindow(_configData.winName, true);
	}

	private void OnClickCancel(GameObject go)
	{
		if (__Hitfix0_OnClickCancel != null)
		{
			__Hitfix0_OnClickCancel(__Hitfix_xluaStateTable, go);
			return;
		}
		m_Year.Release();
		m_Month.Release();
		m_Day.Release();
		BELROREN.UIManager.CloseWindow(_configData.winName, true);
	}

	private void OnSelectYear(object obj)
	{
		if (__Hitfix0_OnSelectYear != null)
		{
			__Hitfix0_OnSelectYear(__Hitfix_xluaStateTable, obj);
			return;
		}
		// Clamps the day to the new year's month length. For example, 2020-02-29 with 2019 picked
		// gives DaysInMonth(2019, 2) = 28, so the date becomes 2019-02-28. The day column is then
		// rebuilt to 28 entries.
		int year = int.Parse((string)obj);
		int daysInMonth = DateTime.DaysInMonth(year, m_SelectDate.Month);
		int day = (m_SelectDate.Day > daysInMonth) ? daysInMonth : m_SelectDate.Day;
		m_SelectDate = new DateTime(year, m_SelectDate.Month, day);
		List<string> list = new List<string>();
		for (int i = 1; i <= daysInMonth; i++)
		{
			list.Add(i.ToString("00"));
		}
		m_Day.SetStrList(list, m_SelectDate.Day.ToString("00"));
		SetLabelDate();
	}

	private void OnSelectMonth(object obj)
	{
		if (__Hitfix0_OnSelectMonth != null)
		{
			__Hitfix0_OnSelectMonth(__Hitfix_xluaStateTable, obj);
			return;
		}
		// Same clamping for a new month: 31 January with "04" picked gives 30 days, so the date
		// becomes 30 April and the day column shrinks to 30 labels.
		int num = int.Parse((string)obj);
		int num2 = DateTime.DaysInMonth(m_SelectDate.Year, num);
		int day = (m_SelectDate.Day > num2) ? num2 : m_SelectDate.Day;
		m_SelectDate = new DateTime(m_SelectDate.Year, num, day);
		List<string> list = new List<string>();
		for (int i = 1; i <= num2; i++)
		{
			list.Add(i.ToString("00"));
		}
		m_Day.SetStrList(list, m_SelectDate.Day.ToString("00"));
		SetLabelDate();
	}

	private void OnSelectDay(object obj)
	{
		if (__Hitfix0_OnSelectDay != null)
		{
			__Hitfix0_OnSelectDay(__Hitfix_xluaStateTable, obj);
		}
		else
		{
			// The day board's strings are zero-padded, so "07" parses to 7. They were built from
			// the current month, so the value fits.
			m_SelectDate = new DateTime(m_SelectDate.Year, m_SelectDate.Month, int.Parse((string)obj));
			SetLabelDate();
		}
	}

	private void SetLabelDate()
	{
		if (__Hitfix0_SetLabelDate != null)
		{
			__Hitfix0_SetLabelDate(__Hitfix_xluaStateTable);
			return;
		}
		string empty = string.Empty;
		// Two-digit year, for example 2000-02-29 gives "00-02-29". The switch then appends a
		// localised weekday text looked up by id.
		empty = m_SelectDate.ToString("yy-MM-dd");
		DayOfWeek dayOfWeek = m_SelectDate.DayOfWeek;
		switch (dayOfWeek)
		{
		case DayOfWeek.Monday:
			empty += Helper.GetLanguage(9143);
			break;
		case DayOfWeek.Tuesday:
			empty += Helper.GetLanguage(9144);
			break;
		case DayOfWeek.Wednesday:
			empty += Helper.GetLanguage(9145);
			break;
		case DayOfWeek.Thursday:
			empty += Helper.GetLanguage(9146);
			break;
		case DayOfWeek.Friday:
			empty += Helper.GetLanguage(9147);
			break;
		case DayOfWeek.Saturday:
			empty += Helper.GetLanguage(9148);
			break;
		case DayOfWeek.Sunday:
			empty += Helper.GetLanguage(9149);
			break;
		}
		if (m_LabelDate != null)
		{
			m_LabelDate.text = empty;
		}
	}
}
/// <summary>
/// OnOpen expects pars[0] to be a MethodCallback2 and pars[1] the current selection as a string,
/// which may be null or empty.
/// </summary>
public class SelectCityWindow : UIWindow
{
	private RollBorad m_City;

	private MethodCallback2 m_SelectCityCallBack;

	private string m_SelectCity;

	private LuaTable __Hitfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_OnInit;

	private static __Gen_Hotfix_Delegate584 __Hitfix0_OnOpen;

	private static __Gen_Hotfix_Delegate491 __Hitfix0_OnUpdate;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickOK;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnClickCancel;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_OnSelectCity;

	public SelectCityWindow()
	{
		if (_c__Hitfix0_ctor != null)
		{
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
	}

	protected override void OnInit()
	{
		if (__Hitfix0_OnInit != null)
		{
			__Hitfix0_OnInit(__Hitfix_xluaStateTable);
		}
	}

	protected override void OnOpen(params object[] pars)
	{
		if (__Hitfix0_OnOpen != null)
		{
			__Hitfix0_OnOpen(__Hitfix_xluaStateTable, pars);
			return;
		}
		m_SelectCityCallBack = (pars[0] as MethodCallback2);
		m_SelectCity = (string)pars[1];
		m_City = new RollBorad();
		m_City.Init(Helper.GetGo(_root, "Mask/Background/Bord/City"), OnSelectCity);
		List<string> list = new List<string>();
		// The board lists the province field of each city unit, in data order; repeated provinces
		// appear as repeated entries.
		using (List<BELROREN.City>.Enumerator enumerator = Singleton<DataManager>.Instance._cityDatas.GetUnits().GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				BELROREN.City current = enumerator.Current;
				list.Add(current.province);
			}
		}
		// With no prior selection, the first listed entry becomes the default that OK reports.
		if (string.IsNullOrEmpty(m_SelectCity))
		{
			m_SelectCity = list[0];
		}
		m_City.SetStrList(list, m_SelectCity);
		UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/Button_OK")).onClick = OnClickOK;
		UIEventListener.Get(Helper.GetGo(_root, "Mask/Background/Button_Cancel")).onClick = OnClickCancel;
		// During forced guidance, the cancel button is disabled and greyed, leaving OK as the only
		// way to close.
		if (Singleton<GuideManager>.Instance.IsForceGuiding)
		{
			this.GetChildComponent<UIButton>("Mask/Background/Button_Cancel").isEnabled = false;
			this.GetChildComponent<UISprite>("Mask/Background/Button_Cancel").color = Color.black;
			this.GetChildComponent<UILabel>("Mask/Background/Button_Cancel/Label_fen").effectColor = Color.gray;
			this.GetChildComponent<UILabel>("Mask/Background/Button_Cancel/Label_fen/Label").effectColor = Color.gray;
			this.GetChildComponent<UILabel>("Mask/Background/Button_Cancel/Label_fen/Label").color = Color.gray;
		}
		StartUpdate();
	}

	protected override bool OnUpdate(float _t)
	{
		if (__Hitfix0_OnUpdate != null)
		{
			return __Hitfix0_OnUpdate(__Hitfix_xluaStateTable, _t);
		}
		m_City.Update(_t);
		return false;
	}

	private void OnClickOK(GameObject go)
	{
		if (__Hitfix0_OnClickOK != null)
		{
			__Hitfix0_OnClickOK(__Hitfix_xluaStateTable, go);
			return;
		}
		m_City.Release();
		if (m_SelectCityCallBack != null)
		{
			m_SelectCityCallBack(m_SelectCity);
		}
		BELROREN.UIManager.CloseWindow(_configData.winName, true);
	}

	private void OnClickCancel(GameObject go)
	{
		if (__Hitfix0_OnClickCancel != null)
		{
			__Hitfix0_OnClickCancel(__Hitfix_xluaStateTable, go);
			return;
		}
		m_City.Release();
		BELROREN.UIManager.CloseWindow(_configData.winName, true);
	}

	private void OnSelectCity(object obj)
	{
		if (__Hitfix0_OnSelectCity != null)
		{
			__Hitfix0_OnSelectCity(__Hitfix_xluaStateTable, obj);
		}
		else
		{
			// Set only when the board's roll settles; OK sends whatever value is here, including
			// the default from OnOpen.
			m_SelectCity = (string)obj;
		}
	}
}
/// <summary>
/// m_RollPos is the fractional list index sitting at the centre. Labels are placed on a circle of
/// radius m_Radius, m_AnglePerIndex radians apart. Speeds are in local units per second, and
/// m_DistancePerIndex converts them into index steps. Init must run before SetStrList, because
/// SetStrList clones m_LabelPfb and UpdatePos uses the geometry.
/// </summary>
public class RollBorad
{
	private GameObject m_LabelPfb;

	private Color m_CenterColor;

	private float m_Radius;

	private float m_AnglePerIndex;

	private float m_CentY;

	private float m_DistancePerIndex;

	private bool m_NeedRoll;

	private Color normalColor;

	private MethodCallback2 m_SelectCallBack;

	private List<string> m_ShowStrs;

	private List<Transform> m_ShowLabels;

	private List<Transform> m_ShowLabelsBoard;

	private UILabel m_CenterLabel;

	private float m_RollSpeed;

	private float m_RollPos;

	private float m_SlowDownSpeed;

	private Vector2 m_DragDir;

	private float m_StartDragTime;

	private float m_MiniSpeed;

	private bool m_IsDraging;

	private Vector2 m_centerPos;

	private LuaTable __Hitfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

	private static __Gen_Hotfix_Delegate118 __Hitfix0_Init;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_Release;

	private static __Gen_Hotfix_Delegate118 __Hitfix0_SetStrList;

	private static __Gen_Hotfix_Delegate491 __Hitfix0_Update;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_UpdatePos;

	private static __Gen_Hotfix_Delegate74 __Hitfix0_OnPress;

	private static __Gen_Hotfix_Delegate95 __Hitfix0_OnDarg;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_CheckRollPos;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_CheckSpeed;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_RollFinish;

	public RollBorad()
	{
		// The centre label keeps the prefab's colour; all other labels use normalColor.
		// m_SlowDownSpeed is removed once per Update call, and m_MiniSpeed is the smallest speed
		// kept while rolling.
		normalColor = new Color(0.40784314f, 0.27058825f, 0.4f);
		m_ShowLabels = new List<Transform>();
		m_ShowLabelsBoard = new List<Transform>();
		m_SlowDownSpeed = 20f;
		m_MiniSpeed = 50f;
		if (_c__Hitfix0_ctor != null)
		{
			__Hitfix_xluaStateTable = _c__Hitfix0_ctor(this);
		}
	}

	public void Init(GameObject go, MethodCallback2 callBack)
	{
		if (__Hitfix0_Init != null)
		{
			__Hitfix0_Init(__Hitfix_xluaStateTable, go, callBack);
			return;
		}
		// Press and drag on the given object drive the board; the callback receives the centred
		// string after each settled roll.
		UIEventListener.Get(go).onPress = OnPress;
		UIEventListener.Get(go).onDrag = OnDarg;
		m_SelectCallBack = callBack;
		m_LabelPfb = go.transform.FindChild("Scroll View/LabelPfb").gameObject;
		m_LabelPfb.SetActive(false);
		m_CenterColor = m_LabelPfb.GetComponent<UILabel>().color;
		// Pos_1's x scale is treated as the cosine of one step's angle, so acos gives the angle,
		// and dividing the Pos_0→Pos_1 height by its sine gives a radius with R·sin(angle) equal
		// to that gap. Example: scale 0.8 and gap 40 give an angle of about 0.6435, sin 0.6, R ≈
		// 66.7, and about 42.9 units per index.
		Vector2 vector = go.transform.FindChild("Scroll View/Pos_0").localPosition;
		Vector2 vector2 = go.transform.FindChild("Scroll View/Pos_1").localPosition;
		Vector3 localScale = go.transform.FindChild("Scroll View/Pos_1").localScale;
		float num = vector2.y - vector.y;
		float x = localScale.x;
		m_AnglePerIndex = Mathf.Acos(x);
		m_Radius = num / Mathf.Sin(m_AnglePerIndex);
		m_DistancePerIndex = m_AnglePerIndex * m_Radius;
		m_CentY = vector.y;
		m_centerPos = vector;
	}

	public void Release()
	{
		if (__Hitfix0_Release != null)
		{
			__Hitfix0_Release(__Hitfix_xluaStateTable);
		}
		else
		{
			m_NeedRoll = false;
		}
	}

	public void SetStrList(List<string> strs, string select = "")
	{
		if (__Hitfix0_SetStrList != null)
		{
			__Hitfix0_SetStrList(__Hitfix_xluaStateTable, strs, select);
			return;
		}
		// Reuses existing label objects, cloning the prefab when the list is longer and destroying
		// extras when it is shorter. The centred label is the entry equal to select, with the last
		// match winning on duplicates. If select is empty or absent, index 0 is centred.
		m_ShowStrs = strs;
		int i;
		for (i = 0; i < m_ShowStrs.Count; i++)
		{
			if (m_ShowLabels.Count <= i)
			{
				GameObject gameObject = PrefabManager.Instantiate(m_LabelPfb, m_LabelPfb.transform.parent);
				gameObject.SetActive(true);
				m_ShowLabels.Add(gameObject.transform);
				m_ShowLabelsBoard.Add(Helper.GetGo(gameObject, "Sprite").transform);
			}
			UILabel component = m_ShowLabels[i].GetComponent<UILabel>();
			component.text = m_ShowStrs[i];
			component.color = normalColor;
			if ((i == 0 && (select.Equals(string.Empty) || !m_ShowStrs.Contains(select))) || select.Equals(m_ShowStrs[i]))
			{
				m_CenterLabel = component;
				m_RollPos = i;
			}
		}
		// At this point i equals the string count; RemoveAt shifts later labels down, so index i
		// is removed repeatedly until the lists match the strings.
		while (i < m_ShowLabels.Count)
		{
			UnityEngine.Object.Destroy(m_ShowLabels[i].gameObject);
			m_ShowLabels.RemoveAt(i);
			m_ShowLabelsBoard.RemoveAt(i);
		}
		m_CenterLabel.color = m_CenterColor;
		// Resets speed and lays labels out at once; m_NeedRoll is left as it was.
		m_RollSpeed = 0f;
		UpdatePos();
	}

	/// <summary>
	/// Returns true while a roll continues and false when idle, dragging or just settled. While
	/// dragging, the roll position is moved directly by OnDarg instead.
	/// </summary>
	public bool Update(float time)
	{
		if (__Hitfix0_Update != null)
		{
			return __Hitfix0_Update(__Hitfix_xluaStateTable, time);
		}
		if (m_IsDraging)
		{
			return false;
		}
		if (!m_NeedRoll)
		{
			return false;
		}
		float num = m_RollSpeed * time;
		m_RollPos += num / m_DistancePerIndex;
		CheckRollPos();
		UpdatePos();
		// Speed drops by 20 per call while above 50; CheckSpeed then lifts anything below 50 back
		// to 50, so the roll ends at exactly ±50. Example: 65 becomes 45, then is lifted to 50.
		if (Mathf.Abs(m_RollSpeed) > m_MiniSpeed)
		{
			m_RollSpeed = ((!(m_RollSpeed > 0f)) ? (m_RollSpeed + m_SlowDownSpeed) : (m_RollSpeed - m_SlowDownSpeed));
			CheckSpeed();
		}
		else
		{
			// After CheckRollPos the position is non-negative, so truncating m_RollPos + 0.5
			// rounds to the nearest index. The roll snaps once it is within 0.01 of it.
			float num2 = (int)(m_RollPos + 0.5f) - m_RollPos;
			if (Mathf.Abs(num2) < 0.01f)
			{
				// Rounding can reach the count, for example 11.995 with 12 labels gives 12, so
				// CheckRollPos wraps it to 0 before it is used as an index.
				m_RollPos = (int)(m_RollPos + 0.5f);
				CheckRollPos();
				UpdatePos();
				m_CenterLabel = m_ShowLabels[(int)m_RollPos].GetComponent<UILabel>();
				m_CenterLabel.color = m_CenterColor;
				// Must run after m_CenterLabel is reassigned, because the callback receives that
				// label's text.
				RollFinish();
				m_NeedRoll = false;
				return false;
			}
		}
		return true;
	}

	private void UpdatePos()
	{
		if (__Hitfix0_UpdatePos != null)
		{
			__Hitfix0_UpdatePos(__Hitfix_xluaStateTable);
			return;
		}
		for (int i = 0; i < m_ShowLabels.Count; i++)
		{
			// The offset is wrapped into half the count so the wheel is circular. Example: with 12
			// labels and m_RollPos 11, label 0 has offset −11, which becomes +1. Labels more than
			// 3 steps from centre are hidden.
			float num = (float)i - m_RollPos;
			if (Mathf.Abs(num) > (float)m_ShowLabels.Count / 2f)
			{
				if (num < 0f)
				{
					num += m_ShowLabels.Count;
				}
				else
				{
					num -= m_ShowLabels.Count;
				}
			}
			if (Mathf.Abs(num) > 3f)
			{
				m_ShowLabels[i].gameObject.SetActive(false);
				continue;
			}
			m_ShowLabels[i].gameObject.SetActive(true);
			float f = num * m_AnglePerIndex;
			float num2 = m_Radius * Mathf.Sin(f);
			m_ShowLabels[i].localPosition = new Vector3(m_centerPos.x, m_CentY - num2, 0f);
			// Height scales by |cos| and width by (1+|cos|)/2. The child Sprite gets the inverse
			// width scale, so its width is unchanged.
			float num3 = Mathf.Abs(Mathf.Cos(f));
			m_ShowLabels[i].localScale = new Vector3((1f + num3) / 2f, num3, 1f);
			m_ShowLabelsBoard[i].localScale = new Vector3(1f / ((1f + num3) / 2f), 1f, 1f);
		}
	}

	private void OnPress(GameObject go, bool b)
	{
		if (__Hitfix0_OnPress != null)
		{
			__Hitfix0_OnPress(__Hitfix_xluaStateTable, go, b);
			return;
		}
		// Pressing starts a drag and clears the accumulated drag vector, so the release sees only
		// this gesture's movement.
		if (b)
		{
			m_IsDraging = true;
			m_StartDragTime = Time.realtimeSinceStartup;
			m_DragDir = Vector2.zero;
			return;
		}
		m_IsDraging = false;
		float num = Time.realtimeSinceStartup - m_StartDragTime;
		// A release without vertical movement starts no roll.
		if (!(Mathf.Abs(m_DragDir.y) == 0f))
		{
			if (num < 0.3f)
			{
				// A flick under 0.3 s rolls at its average speed. Example: 120 units in 0.2 s
				// gives 600, and CheckSpeed raises slower flicks to ±50.
				m_RollSpeed = m_DragDir.y / num;
				CheckSpeed();
			}
			else
			{
				// Slower drags creep at ±50 toward the nearest index; a positive gap means
				// rounding goes up, so the speed is positive.
				float num2 = (int)(m_RollPos + 0.5f) - m_RollPos;
				m_RollSpeed = ((!(num2 > 0f)) ? (0f - m_MiniSpeed) : m_MiniSpeed);
			}
			m_NeedRoll = true;
		}
	}

	private void OnDarg(GameObject go, Vector2 dir)
	{
		if (__Hitfix0_OnDarg != null)
		{
			__Hitfix0_OnDarg(__Hitfix_xluaStateTable, go, dir);
			return;
		}
		m_DragDir += dir;
		// While dragging, the position follows the finger directly, and the centre highlight is
		// removed until a roll settles.
		m_RollPos += dir.y / m_DistancePerIndex;
		CheckRollPos();
		if ((bool)m_CenterLabel)
		{
			m_CenterLabel.color = normalColor;
			m_CenterLabel = null;
		}
		UpdatePos();
	}

	private void CheckRollPos()
	{
		if (__Hitfix0_CheckRollPos != null)
		{
			__Hitfix0_CheckRollPos(__Hitfix_xluaStateTable);
			return;
		}
		// Wraps into [0, count) by adding or subtracting the count once. Moves of more than one
		// full count per call are not fully wrapped.
		m_RollPos = ((!(m_RollPos < 0f)) ? m_RollPos : (m_RollPos + (float)m_ShowLabels.Count));
		m_RollPos = ((!((float)m_RollPos >= (float)m_ShowLabels.Count)) ? m_RollPos : (m_RollPos - (float)m_ShowLabels.Count));
		float num = (int)(m_RollPos + 0.5f) - m_RollPos;
		// Logs whenever the position passes within 0.01 of an index.
		if (Mathf.Abs(num) < 0.01f)
		{
			Debugger.Log("Play roll sound");
		}
	}

	private void CheckSpeed()
	{
		if (__Hitfix0_CheckSpeed != null)
		{
			__Hitfix0_CheckSpeed(__Hitfix_xluaStateTable);
		}
		else if (Mathf.Abs(m_RollSpeed) < m_MiniSpeed)
		{
			m_RollSpeed = ((!(m_RollSpeed > 0f)) ? (0f - m_MiniSpeed) : m_MiniSpeed);
		}
	}

	private void RollFinish()
	{
		if (__Hitfix0_RollFinish != null)
		{
			__Hitfix0_RollFinish(__Hitfix_xluaStateTable);
		}
		else if (m_SelectCallBack != null)
		{
			// Sends the centred text, for example "07", which the windows parse or store.
			m_SelectCallBack(m_CenterLabel.text);
		}
	}
}
