/*
 * Drives a beat bar for a dance song. A ball sweeps across the bar in step with the music
 * position. On each beat, a hit marker appears where the ball was and then fades out. Start caches
 * the sweep endpoints and hides the object, StartDance shows it, and UpdateMusic then moves the
 * ball and fades the marker on each call. Every method first forwards to its XLua hotfix delegate
 * when one is set, passing this instance's Lua state table, and skips its C# body.
 */
using UnityEngine;

public class ClassicsDanceBeatBar : LuaBehaviour
{
	public Transform m_MoveBall;

	public Transform m_HitBall;

	public Transform m_PerfectCenter;

	public UILabel m_LabelRound;

	public GameObject m_root;

	private Vector3 m_StartPos;

	private Vector3 m_EndPos;

	private Vector3 m_PerfectPos;

	private float m_BeatLength;

	private float m_BeatTime;

	private XLua.LuaTable __Hitfix_xluaStateTable;

	private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_Start;

	private static XLua.__Gen_Hotfix_Delegate54 __Hitfix0_Init;

	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_StartDance;

	private static XLua.__Gen_Hotfix_Delegate65 __Hitfix0_UpdateMusic;

	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_Beat;

	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_Miss;

	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_StartBeat;

	private static XLua.__Gen_Hotfix_Delegate53 __Hitfix0_Hide;

	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_ShowTime;

	public ClassicsDanceBeatBar()
	{
		// -1000 puts the last beat far in the past, so the hit marker stays invisible until the
		// first Beat.
		this.m_BeatTime = -1000f;
		if (ClassicsDanceBeatBar._c__Hitfix0_ctor != null)
		{
			this.__Hitfix_xluaStateTable = ClassicsDanceBeatBar._c__Hitfix0_ctor(this);
		}
	}

	private void Start()
	{
		if (ClassicsDanceBeatBar.__Hitfix0_Start != null)
		{
			ClassicsDanceBeatBar.__Hitfix0_Start(this.__Hitfix_xluaStateTable);
			return;
		}
		this.m_StartPos = this.m_MoveBall.localPosition;
		// The sweep ends at the start position mirrored across local x = 0.
		this.m_EndPos = new Vector3(-this.m_StartPos.x, this.m_StartPos.y, this.m_StartPos.z);
		this.m_PerfectPos = this.m_PerfectCenter.localPosition;
		this.m_BeatLength = this.m_PerfectCenter.gameObject.GetComponent<UISprite>().width;
		base.gameObject.SetActive(false);
	}

	public void Init(DanceSongData data)
	{
		if (ClassicsDanceBeatBar.__Hitfix0_Init != null)
		{
			ClassicsDanceBeatBar.__Hitfix0_Init(this.__Hitfix_xluaStateTable, data);
			return;
		}
		base.gameObject.SetActive(false);
		this.m_HitBall.GetComponent<UISprite>().alpha = 0f;
	}

	public void StartDance()
	{
		if (ClassicsDanceBeatBar.__Hitfix0_StartDance != null)
		{
			ClassicsDanceBeatBar.__Hitfix0_StartDance(this.__Hitfix_xluaStateTable);
			return;
		}
		base.gameObject.SetActive(true);
	}

	public void UpdateMusic(float judgeline)
	{
		if (ClassicsDanceBeatBar.__Hitfix0_UpdateMusic != null)
		{
			ClassicsDanceBeatBar.__Hitfix0_UpdateMusic(this.__Hitfix_xluaStateTable, judgeline);
			return;
		}
		// Maps the music position to a fraction of a 32-unit cycle; for example, judgeline 0 gives
		// (344 % 32) / 32 = 0.75. The +320 offset keeps the remainder non-negative for judgeline
		// down to -344. Below that, Lerp clamps t to 0.
		float num = (judgeline + 24f + 320f) % 32f / 32f;
		this.m_MoveBall.localPosition = Vector3.Lerp(this.m_StartPos, this.m_EndPos, num);
		float realtimeSinceStartup = Time.realtimeSinceStartup;
		// The marker fades linearly over one second after Beat; for example, 0.25 s later its
		// alpha is 0.75.
		if (realtimeSinceStartup - this.m_BeatTime < 1f)
		{
			this.m_HitBall.GetComponent<UISprite>().alpha = 1f + this.m_BeatTime - realtimeSinceStartup;
		}
		else
		{
			this.m_HitBall.GetComponent<UISprite>().alpha = 0f;
		}
	}

	public void Beat()
	{
		if (ClassicsDanceBeatBar.__Hitfix0_Beat != null)
		{
			ClassicsDanceBeatBar.__Hitfix0_Beat(this.__Hitfix_xluaStateTable);
			return;
		}
		// Copies the moving ball's current position, so the marker stays where the beat landed.
		this.m_HitBall.localPosition = this.m_MoveBall.localPosition;
		this.m_HitBall.GetComponent<UISprite>().alpha = 1f;
		this.m_BeatTime = Time.realtimeSinceStartup;
	}

	public void Miss()
	{
		if (ClassicsDanceBeatBar.__Hitfix0_Miss != null)
		{
			ClassicsDanceBeatBar.__Hitfix0_Miss(this.__Hitfix_xluaStateTable);
			return;
		}
		// Miss, StartBeat and ShowTime set this object's own sprite alpha (0.5, 1 and 0), not the
		// hit marker's.
		base.GetComponent<UISprite>().alpha = 0.5f;
	}

	public void StartBeat()
	{
		if (ClassicsDanceBeatBar.__Hitfix0_StartBeat != null)
		{
			ClassicsDanceBeatBar.__Hitfix0_StartBeat(this.__Hitfix_xluaStateTable);
			return;
		}
		base.GetComponent<UISprite>().alpha = 1f;
	}

	public void Hide(bool h)
	{
		if (ClassicsDanceBeatBar.__Hitfix0_Hide != null)
		{
			ClassicsDanceBeatBar.__Hitfix0_Hide(this.__Hitfix_xluaStateTable, h);
			return;
		}
		// Acts on m_root, not on the object that Init and StartDance toggle.
		this.m_root.SetActive(!h);
	}

	public void ShowTime()
	{
		if (ClassicsDanceBeatBar.__Hitfix0_ShowTime != null)
		{
			ClassicsDanceBeatBar.__Hitfix0_ShowTime(this.__Hitfix_xluaStateTable);
			return;
		}
		base.GetComponent<UISprite>().alpha = 0f;
	}
}
