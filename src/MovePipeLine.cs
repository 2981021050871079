/*
 * Moves its object along a path where time[i] is the duration from pos[i] to pos[i+1] and the last
 * entry holds on the final point. Update advances the clock, places the object, calls tick, and
 * fires the callback once the summed time is passed.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class MovePipeLine : LuaBehaviour
{
	VoidCallBack _tick;
	VoidCallBack _callback;
	bool        _work;
	List<Vector3> _pos;
	List<float> _time;
	float _totaltime;
	float _consumtime;
	bool _ignorenext;

	public static void Begin(GameObject target,List<Vector3> pos,List<float> time,VoidCallBack fun, VoidCallBack tick = null )
	{
		MovePipeLine cd = target.GetComponent<MovePipeLine>();

		if (cd == null)
		{
			cd = target.AddComponent<MovePipeLine>();
		}
		cd._callback = fun;
		cd._tick = tick;
		cd.move(pos,time);
	}
	
	void move(List<Vector3> pos,List<float> time)
	{
		
		StartCoroutine(work(pos,time));
	}
	
	/// <summary>
	/// work never yields before it finishes, so it completes inside StartCoroutine and the state is
	/// set before Begin returns.
	/// </summary>
	IEnumerator work(List<Vector3> pos,List<float> time)
	{
		// Mismatched or empty lists end at once through the callback, which Begin assigns before
		// move.
		if (pos.Count != time.Count || pos.Count == 0)
		{
			_callback();
			yield break;
		}
		else
		{
			_pos = pos;
			_time = time;
			_work = true;
			_totaltime = 0f;
			
			float t = 0;
			foreach( float tp in time)
			{
				t += tp;
			}

			_totaltime = t;
			_consumtime = 0;
		}
		
	}

	void Start()
	{
	}

	void Update()
	{
		float d = Time.deltaTime;

		// The first frame after a pause change advances the clock by zero.
		if (_ignorenext)
		{
			d = 0f;
			_ignorenext = false;
		}

		if (_work)
		{
			workTick( d );

			if ( _tick != null)
			{
				_tick();
			}
		}
	}

	void workTick(float time)
	{
		Vector3? start  = _pos[_pos.Count-1];
		Vector3? target = null;
		float k = 2f;
		_consumtime += time;

		float curtime = _consumtime;
		// With times 1, 2 and 0.5, at 1.5 s the loop skips the first segment and lands 0.5 s into
		// the second, so k = 0.25. Past the total no segment matches, so k stays 2, the object
		// snaps to the last point and the move ends.
		for (int i = 0; i < _pos.Count; i++)
		{
			if ( curtime <= _time[i])
			{
				start = _pos[i];


				if( i + 1 < _pos.Count)
				{
					target = _pos[i+1];
				}
				k = curtime/(_time[i]!=0f?_time[i]:0.01f);

				break;
			}
			else
			{
				curtime -= _time[i];
			}
		}


		if (!target.HasValue)
		{
			gameObject.transform.localPosition = start.Value;
		}
		else
		{
			gameObject.transform.localPosition = Vector3.Lerp(start.Value,target.Value,k);
		}

		if (k > 1f)
		{
			_callback();
			_work = false;
		}

	}

	void OnApplicationPause(bool pauseStatus)
	{
		_ignorenext = true;
	}

	void OnDisable()
	{
		_work = false;
	}
}
