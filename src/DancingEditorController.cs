/*
 * A MonoBehaviour that records the last awakened instance as Instance and fires static callbacks
 * from Unity's Start and OnDestroy. It also runs timed work as coroutines on itself. LoadMusic
 * downloads an audio clip with WWW and passes it to a callback, and Delay waits a number of
 * seconds and then calls a delegate with the given arguments. Both use iterators whose MoveNext
 * works in two steps: first it yields something Unity waits on, then it runs the callback. Every
 * member first checks its static XLua delegate field and, when it is set, forwards to it and skips
 * the C# body.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

public class DancingEditorController : MonoBehaviour
{
	/// <summary>
	/// Static, so these are shared by all instances. Handlers added before any Start still fire
	/// when an instance starts, and they stay subscribed after it is destroyed.
	/// </summary>
	private static MethodCallback1 startHandlers;
	private static MethodCallback1 destroyHandlers;

	private static DancingEditorController instance;
	public static event MethodCallback1 onStart
	{
		// Synchronized on a static accessor locks on the type, so concurrent add and remove calls
		// can't lose a handler between reading and writing the field.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			if (DancingEditorController.__Hitfix0_add_onStart != null)
			{
				DancingEditorController.__Hitfix0_add_onStart.Invoke(value);
				return;
			}
			startHandlers = (MethodCallback1)Delegate.Combine(startHandlers, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			if (DancingEditorController.__Hitfix0_remove_onStart != null)
			{
				DancingEditorController.__Hitfix0_remove_onStart.Invoke(value);
				return;
			}
			startHandlers = (MethodCallback1)Delegate.Remove(startHandlers, value);
		}
	}

	public static event MethodCallback1 onDestroy
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			if (DancingEditorController.__Hitfix0_add_onDestroy != null)
			{
				DancingEditorController.__Hitfix0_add_onDestroy.Invoke(value);
				return;
			}
			destroyHandlers = (MethodCallback1)Delegate.Combine(destroyHandlers, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			if (DancingEditorController.__Hitfix0_remove_onDestroy != null)
			{
				DancingEditorController.__Hitfix0_remove_onDestroy.Invoke(value);
				return;
			}
			destroyHandlers = (MethodCallback1)Delegate.Remove(destroyHandlers, value);
		}
	}

	public static DancingEditorController Instance
	{
		get
		{
			if (DancingEditorController.__Hitfix0_get_Instance != null)
			{
				return DancingEditorController.__Hitfix0_get_Instance.Invoke();
			}
			return instance;
		}
		private set
		{
			if (DancingEditorController.__Hitfix0_set_Instance != null)
			{
				DancingEditorController.__Hitfix0_set_Instance.Invoke(value);
				return;
			}
			instance = value;
		}
	}

	private XLua.LuaTable __Hitfix_xluaStateTable;
	private static XLua.__Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;
	
	public DancingEditorController()
	{
		if (DancingEditorController._c__Hitfix0_ctor != null)
		{
			this.__Hitfix_xluaStateTable = DancingEditorController._c__Hitfix0_ctor.Invoke(this);
		}
	}
	
	private static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_add_onStart;
	
	private static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_remove_onStart;
	
	private static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_add_onDestroy;
	
	private static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_remove_onDestroy;
	
	private static XLua.__Gen_Hotfix_Delegate248 __Hitfix0_get_Instance;
	
	private static XLua.__Gen_Hotfix_Delegate15 __Hitfix0_set_Instance;
	
	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_Awake;
	
	private void Awake()
	{
		if (DancingEditorController.__Hitfix0_Awake != null)
		{
			DancingEditorController.__Hitfix0_Awake.Invoke(this.__Hitfix_xluaStateTable);
			return;
		}
		// Each instance that wakes overwrites Instance, so with two controllers in a scene the
		// later Awake wins.
		DancingEditorController.Instance = this;
	}
	
	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_Start;
	
	private void Start()
	{
		if (DancingEditorController.__Hitfix0_Start != null)
		{
			DancingEditorController.__Hitfix0_Start.Invoke(this.__Hitfix_xluaStateTable);
			return;
		}
		// Delegate.Remove leaves null once the last handler goes, so this check covers both "never
		// added" and "all removed".
		if (DancingEditorController.startHandlers != null)
		{
			DancingEditorController.startHandlers();
		}
	}
	
	private static XLua.__Gen_Hotfix_Delegate49 __Hitfix0_OnDestroy;
	
	private void OnDestroy()
	{
		if (DancingEditorController.__Hitfix0_OnDestroy != null)
		{
			DancingEditorController.__Hitfix0_OnDestroy.Invoke(this.__Hitfix_xluaStateTable);
			return;
		}
		if (DancingEditorController.destroyHandlers != null)
		{
			DancingEditorController.destroyHandlers();
		}
	}
	
	private static XLua.__Gen_Hotfix_Delegate118 __Hitfix0_LoadMusic;
	
	public void LoadMusic(string path, AudioClipLoadCallback callback)
	{
		if (DancingEditorController.__Hitfix0_LoadMusic != null)
		{
			DancingEditorController.__Hitfix0_LoadMusic.Invoke(this.__Hitfix_xluaStateTable, path, callback);
			return;
		}
		// The coroutine belongs to this component, so deactivating or destroying its GameObject
		// stops it before the callback fires.
		base.StartCoroutine(this.loadMusic(path, callback));
	}
	
	private static XLua.__Gen_Hotfix_Delegate249 __Hitfix0_loadMusic;
	
	[System.Diagnostics.DebuggerHidden]
	private IEnumerator loadMusic(string path, AudioClipLoadCallback callback)
	{
		if (DancingEditorController.__Hitfix0_loadMusic != null)
		{
			return DancingEditorController.__Hitfix0_loadMusic.Invoke(this.__Hitfix_xluaStateTable, path, callback);
		}
		// The iterator's body hasn't run yet; no download starts until StartCoroutine calls
		// MoveNext.
		DancingEditorController.LoadMusicIterator a = new DancingEditorController.LoadMusicIterator();
		a.path = path;
		a.callback = callback;
		a.pathCopy = path;
		a.callbackCopy = callback;
		return a;
	}
	
	private static XLua.__Gen_Hotfix_Delegate250 __Hitfix0_Delay;
	
	public void Delay(float duration, MulticastDelegate callback, params object[] arguments)
	{
		if (DancingEditorController.__Hitfix0_Delay != null)
		{
			DancingEditorController.__Hitfix0_Delay.Invoke(this.__Hitfix_xluaStateTable, duration, callback, arguments);
			return;
		}
		base.StartCoroutine(this.delay(duration, callback, arguments));
	}
	
	private static XLua.__Gen_Hotfix_Delegate251 __Hitfix0_delay;
	
	[System.Diagnostics.DebuggerHidden]
	private IEnumerator delay(float duration, MulticastDelegate callback, params object[] arguments)
	{
		if (DancingEditorController.__Hitfix0_delay != null)
		{
			return DancingEditorController.__Hitfix0_delay.Invoke(this.__Hitfix_xluaStateTable, duration, callback, arguments);
		}
		DancingEditorController.DelayIterator a = new DancingEditorController.DelayIterator();
		a.duration = duration;
		a.callback = callback;
		a.arguments = arguments;
		a.durationCopy = duration;
		a.callbackCopy = callback;
		a.argumentsCopy = arguments;
		return a;
	}
	
	/// <summary>
	/// Coroutine for loadMusic. state is 0 not started, 1 waiting on the download, -1 finished.
	/// pathCopy and callbackCopy hold the same arguments as path and callback; only path and
	/// callback are read.
	/// </summary>
	private sealed class LoadMusicIterator : IEnumerator, IDisposable, IEnumerator<object>
	{
		internal string path;

		internal WWW www;

		internal AudioClipLoadCallback callback;

		internal int state;

		internal object current;

		internal string pathCopy;

		internal AudioClipLoadCallback callbackCopy;

		object IEnumerator<object>.Current
		{
			[System.Diagnostics.DebuggerHidden]
			get
			{
				return this.current;
			}
		}

		object IEnumerator.Current
		{
			[System.Diagnostics.DebuggerHidden]
			get
			{
				return this.current;
			}
		}

		public bool MoveNext()
		{
			// Setting state to -1 before the switch means that if the callback throws, the
			// iterator is left finished. A later MoveNext then returns false instead of calling
			// the callback again.
			int state = this.state;
			this.state = -1;
			switch (state)
			{
			case 0:
				// Yielding the WWW makes Unity resume this coroutine only once the download has
				// finished, so step 1 can read audioClip.
				this.www = new WWW(this.path);
				this.current = this.www;
				this.state = 1;
				return true;
			case 1:
				this.callback(this.www.audioClip);
				this.state = -1;
				break;
			}
			return false;
		}

		[System.Diagnostics.DebuggerHidden]
		public void Dispose()
		{
			// With state at -1, every later MoveNext falls through the switch and returns false.
			this.state = -1;
		}

		[System.Diagnostics.DebuggerHidden]
		public void Reset()
		{
			// A used iterator can't be restarted; calling loadMusic again gives a fresh one.
			throw new System.NotSupportedException();
		}
	}

	/// <summary>
	/// Same layout as LoadMusicIterator: state is 0 before start, 1 while waiting, -1 when done;
	/// current is the value yielded.
	/// </summary>
	private sealed class DelayIterator : IEnumerator, IDisposable, IEnumerator<object>
	{
		internal float duration;

		internal MulticastDelegate callback;

		internal object[] arguments;

		internal int state;

		internal object current;

		internal float durationCopy;

		internal MulticastDelegate callbackCopy;

		internal object[] argumentsCopy;

		object IEnumerator<object>.Current
		{
			[System.Diagnostics.DebuggerHidden]
			get
			{
				return this.current;
			}
		}

		object IEnumerator.Current
		{
			[System.Diagnostics.DebuggerHidden]
			get
			{
				return this.current;
			}
		}

		public bool MoveNext()
		{
			int state = this.state;
			this.state = -1;
			switch (state)
			{
			case 0:
				// WaitForSeconds counts scaled game time. For Delay(2f, cb, 5), cb(5) runs after
				// about 2 seconds of game time, which is longer in real time when Time.timeScale
				// is below 1.
				this.current = new WaitForSeconds(this.duration);
				this.state = 1;
				return true;
			case 1:
				// DynamicInvoke matches the arguments to the delegate's parameters at run time. A
				// wrong count or type only shows up here as an exception, and exceptions thrown by
				// the callback arrive wrapped in TargetInvocationException.
				this.callback.DynamicInvoke(this.arguments);
				this.state = -1;
				break;
			}
			return false;
		}

		[System.Diagnostics.DebuggerHidden]
		public void Dispose()
		{
			this.state = -1;
		}

		[System.Diagnostics.DebuggerHidden]
		public void Reset()
		{
			throw new System.NotSupportedException();
		}
	}
}
