/*
 * Adds a CountDown to the target, or reuses the one it has, so that fun runs once after the given
 * time and tick runs every LateUpdate. Each Begin call starts another timer.
 */
using UnityEngine;
using System.Collections;

public class CountDown : LuaBehaviour
{
	VoidCallBack _tick;

	public static void Begin(GameObject target,float time,VoidCallBack fun, VoidCallBack tick = null )
	{
		CountDown cd = target.GetComponent<CountDown>();

		if (cd == null)
		{
			cd = target.AddComponent<CountDown>();
		}

		cd.reducetime(time,fun);
		cd._tick = tick;
	}

	void reducetime(float time,VoidCallBack fun)
	{

		StartCoroutine(work(time,fun));
	}

	IEnumerator work(float time,VoidCallBack fun)
	{

		yield return new WaitForSeconds(time);

		fun();

	}

	void LateUpdate()
	{
		if ( _tick != null)
		{
			_tick();
		}
	}
}
