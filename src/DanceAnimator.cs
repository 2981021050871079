/*
 * Drives a character's Animator through a timed dance: a sorted list of motions is consumed as an
 * internal music clock advances, and miss, cheer, couple, team and showtime clips temporarily
 * override it. SetAnimator and SetGender must run before SetMotions, and SetMotions before Play.
 * Update only advances while playing and unpaused, and it only crossfades to the next motion when
 * no miss, special or showtime state is active. ContinueDance clears those states and re-syncs the
 * current clip to the music clock. The showtime coroutines end by either resuming the dance or
 * stopping it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DanceAnimator : LuaBehaviour
{
	/// <summary>
	/// Ordered ascending by its float key, so index 0 is always the next motion to play; motions
	/// are removed as they are consumed.
	/// </summary>
	SortedList<float, MotionData> m_Motions;
	Animator m_Animator;
	bool m_IsPlaying;
	bool m_IsPause;
	/// <summary>
	/// Seconds of dance elapsed, built from real-time deltas rather than Time.deltaTime, so
	/// timeScale does not affect it.
	/// </summary>
	float m_MusicTime;
	bool m_Missed;
	bool m_Special;
	bool m_ShowTime;
	bool m_IsEnding;
	bool m_StartShowTime;
	Gender m_Gender;
	float m_LastTime;
	MotionData m_CurrentMotion;
	/// <summary>
	/// Showtime length in seconds; animator speed is scaled by 9 divided by this value, so a value
	/// of 12 gives 0.75.
	/// </summary>
	float m_showtimettime = 9;
	float m_showtimestart = 0;
	string coupleshowtimedance = string.Empty;
	void Awake()
	{
	}

	public void SetAnimator(Animator animator)
	{
		m_Animator = animator;
	}

	public void SetGender(Gender gender)
	{
		m_Gender = gender;
	}

	/// <summary>
	/// Copies the motions so that consuming them does not alter the manager's data. If no
	/// controller exists for this id, the 10000 controller is loaded instead.
	/// </summary>
	public void SetMotions(uint id)
	{
		m_Motions = new SortedList<float, MotionData>(DancingManager.Instance.GetDanceMotion(id));
		RuntimeAnimatorController controller = Common.ResourceManager.Load<RuntimeAnimatorController>("Dancing/" + id + ".controller");
		if(controller == null)
        {
			controller = Common.ResourceManager.Load<RuntimeAnimatorController>("Dancing/10000.controller");
		}
		m_Animator.runtimeAnimatorController = controller;

		string stateName = m_Gender == Gender.Boy ? "m_daiji001" : "w_daiji001";
		m_Animator.speed = 1;
		m_Animator.Play(stateName);
	}

	void Update()
	{
		if (!m_IsPlaying)
		{
			return;
        }

		if (m_IsPause)
			return;

		// Resetting m_LastTime on pause and resume keeps paused or backgrounded time out of this
		// delta.
		float time = Time.realtimeSinceStartup;
		float delta = time - m_LastTime;
		m_LastTime = time;

		m_MusicTime += delta;
		// Switches about 0.03 seconds before the current motion ends, which gives the crossfade a
		// small head start.
		if (m_CurrentMotion.BeginTime + m_CurrentMotion.Duration <= m_MusicTime + 0.03f )
		{
			if (m_Motions.Count <= 0)
			{
				m_IsPlaying = false;
            }
			else
			{
				MotionData motion = m_Motions[m_Motions.Keys[0]];
				m_Motions.RemoveAt(0);

				m_CurrentMotion = motion;
				// Even while an override is playing, the motion queue keeps advancing so that
				// ContinueDance resumes at the right motion.
				if (!m_Missed && !m_ShowTime && !m_Special)
				{
					m_Animator.speed = m_CurrentMotion.Speed;
					m_Animator.CrossFadeInFixedTime(m_CurrentMotion.ClipName, 0.5f, 0, m_CurrentMotion.NormalizedTime * m_CurrentMotion.Duration);
				}
			}
		}
	}

	void OnApplicationPause(bool pause)
	{
		m_LastTime = Time.realtimeSinceStartup;
	}

	/// <summary>
	/// Requires at least one motion. It starts the clock at zero and plays the first motion without
	/// any time offset correction.
	/// </summary>
	public void Play()
	{
		m_IsPlaying = true;
		m_LastTime = Time.realtimeSinceStartup;
		m_MusicTime = 0;
		
		var motion = m_Motions[m_Motions.Keys[0]];

		m_Animator.speed = motion.Speed;
		m_Animator.CrossFadeInFixedTime(motion.ClipName, 0.5f, 0, motion.NormalizedTime * motion.Duration);

		m_Motions.RemoveAt(0);

		m_CurrentMotion = motion;
	}

	/// <summary>
	/// Seeks to the given music time by discarding every motion that ends before it. At least one
	/// remaining motion must end at or after that time, or Keys[0] is read from an empty list.
	/// </summary>
	public void Play(float time)
	{
		m_IsPlaying = true;
		m_LastTime = Time.realtimeSinceStartup;
		m_MusicTime = time;

		MotionData motion = null;
		do
		{
			motion = m_Motions[m_Motions.Keys[0]];
			m_Motions.RemoveAt(0);
		} while (motion.BeginTime + motion.Duration < time);

		m_CurrentMotion = motion;

		ContinueDance();
    }

	/// <summary>
	/// A miss always plays the gender's miss clip. The state change and resume are skipped when the
	/// missed flag is unchanged and no special clip is active. Going from missed to not missed
	/// re-syncs through ContinueDance.
	/// </summary>
	public void PlayIsMissed(bool missed)
	{
		if(missed)
        {
			string talkName = m_Gender == Gender.Boy ? "m_miss_01" : "w_miss_01";
			m_Animator.speed = 1;
			m_Animator.CrossFadeInFixedTime(talkName, 0.5f);
		}
		if (m_Missed == missed && !m_Special)
			return;

		m_Missed = missed;
		m_Special = false;

		if (missed == false)
			ContinueDance();
	}

    /// <summary>
    /// Sets m_Special, which blocks Update from switching clips until PlayIsMissed or ContinueDance
    /// clears it.
    /// </summary>
    public void playCheerUp(bool missed)
    {

        m_Special = true;
        if (missed)
        {
            string talkName = m_Gender == Gender.Boy ? "m_miss_01" : "w_miss_01";
            m_Animator.speed = 1;
            m_Animator.CrossFadeInFixedTime(talkName, 0.5f);
        }
        if (missed == false)
        {
            string stateName = m_Gender == Gender.Boy ? "m_jiayou_01" : "w_jiayou_01";
            m_Animator.speed = 1;
            m_Animator.Play(stateName);
        }
    }

	public void PlayCoupleDance(int danceindex, bool missed, float speed)
	{
		m_Special = true;
		if (missed)
		{
			string talkName = m_Gender == Gender.Boy ? "m_miss_01" : "w_miss_01";
			m_Animator.speed = 1;
			m_Animator.CrossFadeInFixedTime(talkName, 0.5f);
		}
		if (!missed)
		{
			string stateName = string.Empty;
			if (m_Gender == Gender.Boy)
			{
				// Formats the index as two digits, so 3 gives m_ql_dance_03.
				stateName = "m_ql_dance_" + danceindex.ToString("00");
			}
			else
			{
				stateName = "w_ql_dance_" + danceindex.ToString("00");
			}
			m_Animator.speed = speed;
			m_Animator.CrossFadeInFixedTime(stateName, 0.5f);
		}
	}

	public void PlayTeamOpen(int team, int index)
	{
		m_Animator.speed = 1;
		// Only team 1 or 2 combined with index 0 or 1 picks a clip; any other pair only resets the
		// speed to 1.
		if (team == 1 && index == 0)
		{
			string talkName = "L_zudui_01";
			m_Animator.Play(talkName);
		}
		else if (team == 1 && index == 1)
		{
			string talkName = "R_zudui_01";
			m_Animator.Play(talkName);
		}
		else if (team == 2 && index == 0)
		{
			string talkName = "L_zudui_02";
			m_Animator.Play(talkName);
		}
		else if (team == 2 && index == 1)
		{
			string talkName = "R_zudui_02";
			m_Animator.Play(talkName);
		}
	}

	public void PlayCoupleOpen(int team, int index)
	{
		m_Animator.speed = 1;
		if (team == 1 && index == 0)
		{
			string talkName = "m_ql_open_01";
			m_Animator.Play(talkName);
		}
		else if (team == 1 && index == 1)
		{
			string talkName = "w_ql_open_01";
			m_Animator.Play(talkName);
		}
		else if (team == 2 && index == 0)
		{
			string talkName = "m_ql_open_02";
			m_Animator.Play(talkName);
		}
		else if (team == 2 && index == 1)
		{
			string talkName = "w_ql_open_02";
			m_Animator.Play(talkName);
		}
	}

	public void StopTeamOpen()
	{
		m_Animator.speed = 1;
		string idleName = "dance_daiji_01";
		m_Animator.Play(idleName);
	}

	public void ContinueDance()
	{
		m_Special = false;
		m_Missed = false;

		// Maps elapsed time within the motion onto the rest of the clip. For example, with
		// NormalizedTime 0.2, BeginTime 10, Duration 4 and music time 12, the result is 0.2 + 0.8
		// × 2 / 4 = 0.6, giving an offset of 2.4 seconds.
		float normalizedTime = m_CurrentMotion.NormalizedTime + (1 - m_CurrentMotion.NormalizedTime) * (m_MusicTime - m_CurrentMotion.BeginTime) / m_CurrentMotion.Duration;
        m_Animator.speed = m_CurrentMotion.Speed;
		m_Animator.CrossFadeInFixedTime(m_CurrentMotion.ClipName, 0.5f, 0, normalizedTime * m_CurrentMotion.Duration);
	}

    IEnumerator PlayShowTime1(bool danceend)
    {
		m_ShowTime = true;
		string ShowTimeName = "Showtime_01";
		if (danceend)
		{
			ShowTimeName = "Showtime_02";
		}
		m_Animator.speed = 9 / m_showtimettime;
		m_Animator.CrossFadeInFixedTime(ShowTimeName, 0.5f, 0, m_showtimestart);
		// Waiting one frame lets the crossfade register, so that GetNextAnimatorStateInfo returns
		// the showtime state's length.
		yield return 0;
		yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);
		SetShowTimeEndFlag();
		if (danceend)
		{
			StopDance(danceend);
		}
		else
		{
			ContinueDance();
		}
	}

	public bool PlayShowTime(bool danceend = false, float showtimetime = 9, float starttime = 0)
	{
		m_showtimettime = showtimetime;
		// A start offset above a third of the showtime is dropped to 0. With a showtime of 9, a
		// start of 4 becomes 0 and a start of 2 is kept.
		m_showtimestart = starttime > m_showtimettime / 3 ? 0 : starttime;

		// Stopping and starting by string name works here because these coroutines are themselves
		// started by name.
		StopCoroutine("PlayFailShowTime1");
		StartCoroutine("PlayShowTime1", danceend);
		return true;
	}

	public bool PlayShowtimeTeam(int index, bool danceend = false, float showtimetime = 9, float starttime = 0)
    {
		m_showtimettime = showtimetime;
		m_showtimestart = starttime > m_showtimettime / 3 ? 0 : starttime;
		if (index == 0)
		{
			StartCoroutine("PlayShowTimeTeam1", danceend);
		}
		else
		{
			StartCoroutine("PlayShowTimeTeam2", danceend);
		}
		return true;
	}

	IEnumerator PlayShowTimeTeam1(bool danceend)
	{
		m_ShowTime = true;
		string ShowTimeName = "L_shuangren_Showtime01";
		m_Animator.speed = 9 / m_showtimettime;
		m_Animator.CrossFadeInFixedTime(ShowTimeName, 0.5f, 0, m_showtimestart);
		yield return 0;
		yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);
		SetShowTimeEndFlag();
		if (danceend)
		{
			StopDance(danceend);
		}
		else
		{
			ContinueDance();
		}
	}

	IEnumerator PlayShowTimeTeam2(bool danceend)
	{
		m_ShowTime = true;
		string ShowTimeName = "R_shuangren_Showtime01";
		m_Animator.speed = 9 / m_showtimettime;
		m_Animator.CrossFadeInFixedTime(ShowTimeName, 0.5f, 0, m_showtimestart);
		yield return 0;
		yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);
		SetShowTimeEndFlag();
		if (danceend)
		{
			StopDance(danceend);
		}
		else
		{
			ContinueDance();
		}
	}

	IEnumerator PlayFailShowTime1(bool danceend)
    {
		m_ShowTime = true;
		string ShowTimeName = "";
		ShowTimeName = m_Gender == Gender.Boy ? "m_miss_01" : "w_miss_01";
		m_Animator.speed = 1;
		m_Animator.CrossFadeInFixedTime(ShowTimeName, 0.5f);
		yield return 0;
		// Adds up both miss clip lengths so that the final idle wait fills whatever remains of the
		// showtime.
		var faillength = m_Animator.GetNextAnimatorStateInfo(0).length;
		yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);
		ShowTimeName = m_Gender == Gender.Boy ? "m_miss_02" : "w_miss_02";
		m_Animator.speed = 1;
		m_Animator.CrossFadeInFixedTime(ShowTimeName, 0.5f);
		yield return 0;
		faillength += m_Animator.GetNextAnimatorStateInfo(0).length;
		yield return new WaitForSeconds(m_Animator.GetNextAnimatorStateInfo(0).length);

		//回到待机动作上
		var stateName = "dance_daiji_01";
		m_Animator.speed = 1;
		m_Animator.CrossFadeInFixedTime(stateName, 0.5f);
		yield return 0;
		// For example, a showtime of 9, miss clips totalling 3 and a start of 1 give 5 seconds of
		// idle. PlayFailShowTime does not clamp the start offset.
		yield return new WaitForSeconds(m_showtimettime - faillength - m_showtimestart);
		SetShowTimeEndFlag();
		if (danceend)
		{
			StopDance(danceend);
		}
		else
		{
			ContinueDance();
		}
	}

	public bool PlayShowtimeCouple(int index, bool danceend = false, float showtimetime = 9, float starttime = 0)
	{
		m_showtimettime = showtimetime;
		m_showtimestart = starttime > m_showtimettime / 3 ? 0 : starttime;
		if (index == 1)
		{
			coupleshowtimedance = m_Gender == Gender.Boy ? "m_ql_Showtime_01" : "w_ql_Showtime_01";
		}
		else
		{
			coupleshowtimedance = m_Gender == Gender.Boy ? "m_ql_Showtime_02" : "w_ql_Showtime_02";
		}
		StartCoroutine("PlayShowTimeCouple", danceend);
		return true;
	}

	IEnumerator PlayShowTimeCouple(bool danceend)
	{
		m_ShowTime = true;
		// Unlike the other showtimes, this one uses a base of 8 and waits the full showtime
		// instead of the clip length.
		m_Animator.speed = 8 / m_showtimettime;
		m_Animator.CrossFadeInFixedTime(coupleshowtimedance, 0.5f, 0, m_showtimestart);
		yield return new WaitForSeconds(m_showtimettime);
		SetShowTimeEndFlag();
		if (danceend)
		{
			StopDance(danceend);
		}
		else
		{
			ContinueDance();
		}
	}

	public bool PlayFailShowTime(bool danceend = false, float showtimetime = 9, float starttime = 0)
    {
		m_showtimettime = showtimetime;
		m_showtimestart = starttime;

		StopCoroutine("PlayShowTime1");
		StartCoroutine("PlayFailShowTime1", danceend);
		return true;
	}

	void SetShowTimeEndFlag()
	{
		m_ShowTime = false;
		m_StartShowTime = false;
	}

	public void StopDance(bool isEnding = false, bool playIdle = true)
	{
		m_IsPlaying = false;

		// m_IsEnding latches once it is set true. After that, later StopDance calls only halt
		// playback and do not schedule idle.
		if (playIdle && !m_IsEnding)
		{
			m_IsEnding = isEnding;
			// Schedules PlayIdle by name through Invoke with zero delay rather than calling it
			// directly.
			Invoke("PlayIdle", 0);
		}
	}

	void PlayIdle()
	{
		string idleName = "dance_daiji_01";
		m_Animator.speed = 1;
		m_Animator.CrossFadeInFixedTime(idleName, 0.5f);
	}

	public void PauseDance(bool pause)
	{
		m_IsPause = pause;
        if (pause)
        {
			// Stores the current speed so resuming restores whatever clip speed was in effect.
			// Resuming also resets m_LastTime so the paused span is not added to the music time.
			oldspeed = m_Animator.speed;
			m_Animator.speed = 0;
		}
		else
        {
			m_Animator.speed = oldspeed;
			m_LastTime = Time.realtimeSinceStartup;
		}
	}
	float oldspeed;
}
