using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Scene controller with a static Instance, static start and destroy events, and coroutine helpers
/// for loading audio and delayed calls. Each member first checks its replacement delegate; when one
/// is set it runs instead and the C# body is skipped.
/// </summary>
public class DancingEditorController : MonoBehaviour
{
	private static MethodCallback1 vd;
	private static MethodCallback1 ve;

	private static DancingEditorController vf;
	/// <summary>
	/// The events are static, so handlers stay subscribed across controller instances until
	/// removed.
	/// </summary>
	public static event MethodCallback1 onStart
	{
		// Synchronized on a static accessor locks the whole type, so concurrent subscribes and
		// unsubscribes cannot overwrite each other's Combine result.
		[MethodImpl(MethodImplOptions.Synchronized)]
		add
		{
			if (DancingEditorController.__Hitfix0_add_onStart != null)
			{
				DancingEditorController.__Hitfix0_add_onStart.Invoke(value);
				return;
			}
			vd = (MethodCallback1)Delegate.Combine(vd, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			if (DancingEditorController.__Hitfix0_remove_onStart != null)
			{
				DancingEditorController.__Hitfix0_remove_onStart.Invoke(value);
				return;
			}
			vd = (MethodCallback1)Delegate.Remove(vd, value);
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
			ve = (MethodCallback1)Delegate.Combine(ve, value);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		remove
		{
			if (DancingEditorController.__Hitfix0_remove_onDestroy != null)
			{
				DancingEditorController.__Hitfix0_remove_onDestroy.Invoke(value);
				return;
			}
			ve = (MethodCallback1)Delegate.Remove(ve, value);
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
			return vf;
		}
		private set
		{
			if (DancingEditorController.__Hitfix0_set_Instance != null)
			{
				DancingEditorController.__Hitfix0_set_Instance.Invoke(value);
				return;
			}
			vf = value;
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
		// Each Awake overwrites Instance, so with several controllers the last one awakened wins.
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
		if (DancingEditorController.vd != null)
		{
			DancingEditorController.vd();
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
		if (DancingEditorController.ve != null)
		{
			DancingEditorController.ve();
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
		// The coroutine belongs to this component; deactivating or destroying its GameObject stops
		// it and the callback never runs.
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
		DancingEditorController.ae a = new DancingEditorController.ae();
		a.path = path;
		a.callback = callback;
		a.vj = path;
		a.vk = callback;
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
		DancingEditorController.af a = new DancingEditorController.af();
		a.duration = duration;
		a.callback = callback;
		a.arguments = arguments;
		a.vn = duration;
		a.vo = callback;
		a.vp = arguments;
		return a;
	}
	
	/// <summary>
	/// Coroutine for loadMusic. vh is the state: 0 not started, 1 waiting on the download, -1
	/// finished. vj and vk hold the same arguments as path and callback; only path and callback are
	/// read.
	/// </summary>
	private sealed class ae : IEnumerator, IDisposable, IEnumerator<object>
	{
		internal string path;

		internal WWW vg;

		internal AudioClipLoadCallback callback;

		internal int vh;

		internal object vi;

		internal string vj;

		internal AudioClipLoadCallback vk;

		object IEnumerator<object>.Current
		{
			[System.Diagnostics.DebuggerHidden]
			get
			{
				return this.vi;
			}
		}

		object IEnumerator.Current
		{
			[System.Diagnostics.DebuggerHidden]
			get
			{
				return this.vi;
			}
		}

		public bool MoveNext()
		{
			int state = this.vh;
			// The state is set to -1 before a step runs, so a step that throws leaves the
			// enumerator finished instead of repeating that step.
			this.vh = -1;
			switch (state)
			{
			case 0:
				this.vg = new WWW(this.path);
				// Yielding the WWW makes Unity resume this coroutine only after the request
				// completes.
				this.vi = this.vg;
				this.vh = 1;
				return true;
			case 1:
				// Runs once with whatever clip the request produced; a null callback throws here,
				// after the download.
				this.callback(this.vg.audioClip);
				this.vh = -1;
				break;
			}
			return false;
		}

		[System.Diagnostics.DebuggerHidden]
		public void Dispose()
		{
			this.vh = -1;
		}

		[System.Diagnostics.DebuggerHidden]
		public void Reset()
		{
			throw new System.NotSupportedException();
		}
	}

	/// <summary>
	/// Same layout as ae: vl is 0 before start, 1 while waiting, -1 when done; vm is the value
	/// yielded.
	/// </summary>
	private sealed class af : IEnumerator, IDisposable, IEnumerator<object>
	{
		internal float duration;

		internal MulticastDelegate callback;

		internal object[] arguments;

		internal int vl;

		internal object vm;

		internal float vn;

		internal MulticastDelegate vo;

		internal object[] vp;

		object IEnumerator<object>.Current
		{
			[System.Diagnostics.DebuggerHidden]
			get
			{
				return this.vm;
			}
		}

		object IEnumerator.Current
		{
			[System.Diagnostics.DebuggerHidden]
			get
			{
				return this.vm;
			}
		}

		public bool MoveNext()
		{
			int state = this.vl;
			this.vl = -1;
			switch (state)
			{
			case 0:
				// WaitForSeconds counts scaled time, so a timeScale of 0 holds the callback back
				// indefinitely.
				this.vm = new WaitForSeconds(this.duration);
				this.vl = 1;
				return true;
			case 1:
				// Arguments are bound at runtime. A count or type mismatch with the callback's
				// signature throws here, and exceptions from the callback arrive wrapped in
				// TargetInvocationException.
				this.callback.DynamicInvoke(this.arguments);
				this.vl = -1;
				break;
			}
			return false;
		}

		[System.Diagnostics.DebuggerHidden]
		public void Dispose()
		{
			this.vl = -1;
		}

		[System.Diagnostics.DebuggerHidden]
		public void Reset()
		{
			throw new System.NotSupportedException();
		}
	}
}
