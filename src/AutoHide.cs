/*
 * Each time the object is enabled, waits showTime ticks of CoroutineTimeManager.Instance[1], then
 * deactivates itself and sends AutoHide upwards.
 */
using UnityEngine;
using System.Collections;

public class AutoHide : LuaBehaviour {

	public int showTime;
	
	private int mTime;
	
	void OnEnable()
	{
		StartCoroutine(Wait2Hide());
	}

    void OnDisable()
    {
        StopAllCoroutines();
    }

	IEnumerator Wait2Hide()
	{
		ResetTime();
		// With post-decrement, showTime 3 yields three times, and zero or a negative value hides
		// at once.
		while(mTime-- > 0)
		{
			yield return CoroutineTimeManager.Instance[1];
		}
		
		gameObject.SetActive(false);

		SendMessageUpwards("AutoHide",SendMessageOptions.DontRequireReceiver);
	}
	
	void ResetTime()
	{
		mTime = showTime;
	}
	
}
