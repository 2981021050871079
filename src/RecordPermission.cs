/*
 * Checks whether the microphone really delivers audio. It starts a short recording, stops it after
 * maxtime seconds of focused time, and counts the permission as granted if any sample is non-zero.
 * Auth runs the callback at once after a success and otherwise starts the probe through
 * reTestAuth. The _mutex flag blocks a second probe while one runs, and RecordWatch clears it when
 * it stops the microphone.
 */
using UnityEngine;
using System.Collections;
public class RecordPermission : Singleton<RecordPermission>
{
	public enum AuthType
	{
		OK,
		NO,
		UNKnown
	}
	AuthType _authType = AuthType.UNKnown;

    public int SamplingRate = 8000;
	public float maxtime = 0.3f;
	AudioClip clip;
	bool oncetip;
	bool focus = true;

	public RecordPermission()
	{
		Singleton<ClientMsgDispatcher>.Instance.Register(MsgHandle.MH_Activity, MsgAction.MA_Focus, AppFocus);

	}

	void AppFocus(object[] o)
	{
		focus = (bool)o[0];
	}

	public void Auth(MethodCallback1 meth = null)
	{
		if (_authType == AuthType.OK)
		{
			if(null != meth)
				meth();
		}
		else
			reTestAuth(meth);
	}
	bool _mutex;
	float _begintesttime = 0f;
	public void reTestAuth(MethodCallback1 meth = null)
	{
        if (Singleton<ChatRecord>.Instance.IsRefuseWork())
        {
            if (null != meth)
                meth();
            return;
        }
        // Without devices the callback is skipped and a message window opens only when a callback
        // was given.
        if (Microphone.devices.Length == 0)
        {
            if (null != meth)
                BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4132));
            return;
        }

		// A recording already running elsewhere counts as usable, but the callback is skipped
		// while this class's own probe holds _mutex.
		if (Microphone.IsRecording(null))
		{
			if(!_mutex)
			if(null != meth)
				meth();
			return;
		}

		if (_mutex)
			return;

		_mutex = true;
		Game.Instance.StartCoroutine(RecordBegin(meth));
	}
	IEnumerator RecordBegin(MethodCallback1 meth = null)
	{
		Microphone.End(null);
		clip = Microphone.Start(null, true, 1, SamplingRate);

        while (!Microphone.IsRecording(null))
        { 
            yield return 0;
        }

		_begintesttime = Time.realtimeSinceStartup;
		yield return Game.Instance.StartCoroutine(RecordWatch());

        while (Microphone.IsRecording(null))
		{
            yield return 0;
        }

		RecordEnd(null);
		if (AuthType.OK == _authType)
		{
			if(null != meth)
				meth();
		}
		else if (null != meth)
			BELROREN.UIManager.OpenWindow("MessageBoxWindow", Helper.GetLanguage(4132));

	}

	IEnumerator RecordWatch()
	{
		yield return 0;
		while(true)
		{
			// Resetting the start time while unfocused makes maxtime count only focused time.
			if (!focus)
				_begintesttime = Time.realtimeSinceStartup;
			if (Time.realtimeSinceStartup - _begintesttime >= maxtime)
			{
				Microphone.End(null);
				_mutex = false;
				yield break;
			}
			yield return 0;
		}
	}

	void RecordEnd(object[] a)
	{
		Microphone.End(null);
		int dec = clip.samples;
		float[] w = new float[dec];
		if (clip.GetData(w, 0))
		{
			bool allzero = true;
			foreach (float f in w)
			{
				// Each sample overwrites allzero and the loop stops at the first non-zero one, so
				// a single non-zero sample gives OK.
				allzero = (f == 0);
				if (!allzero)
					break;
			}
			if (allzero)
				_authType = AuthType.NO;
			else
				_authType = AuthType.OK;
		}
		else
			_authType = AuthType.NO;
		if (!oncetip && _authType == AuthType.NO)
		{
			oncetip = true;
		}
	}
}
