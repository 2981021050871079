/*
 * Runs every delegate in onFinished one frame after ExcuWorkList is called, through a coroutine on
 * this behaviour.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class CallBackAndExcu : LuaBehaviour
{
	public List<EventDelegate> onFinished = new List<EventDelegate>();

	public void ExcuWorkList()
	{
		StartCoroutine (ExecuteNextFrame ());
	}
	IEnumerator ExecuteNextFrame()
	{
		yield return 0;
		EventDelegate.Execute (onFinished);
	}
}
