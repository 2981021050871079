// Stand-in for NGUI: EventDelegate and UIEventListener, which keep their callbacks and call them.
using System.Collections.Generic;
using UnityEngine;

public class EventDelegate
{
	public delegate void Callback();

	public class Parameter
	{
		public Object obj;
		public string field;
	}

	private Callback mCallback;
	public bool oneShot;

	public EventDelegate(Callback call)
	{
		this.mCallback = call;
	}

	public bool isValid { get { return this.mCallback != null; } }

	public bool Execute()
	{
		if (this.mCallback == null)
		{
			return false;
		}
		this.mCallback();
		return true;
	}

	public static EventDelegate Add(List<EventDelegate> list, Callback callback)
	{
		if (list == null)
		{
			return null;
		}
		foreach (EventDelegate d in list)
		{
			if (d.mCallback == callback)
			{
				return d;
			}
		}
		EventDelegate ed = new EventDelegate(callback);
		list.Add(ed);
		return ed;
	}

	public static void Add(List<EventDelegate> list, EventDelegate ev)
	{
		if (list != null && !list.Contains(ev))
		{
			list.Add(ev);
		}
	}

	public static void Execute(List<EventDelegate> list)
	{
		if (list == null)
		{
			return;
		}
		// A throwing callback stops the loop and reaches the caller here; NGUI catches and logs
		// it, then goes on.
		foreach (EventDelegate d in list.ToArray())
		{
			d.Execute();
			if (d.oneShot)
			{
				list.Remove(d);
			}
		}
	}

	public static bool IsValid(List<EventDelegate> list)
	{
		return list != null && list.Exists(d => d.isValid);
	}
}

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);
	public delegate void BoolDelegate(GameObject go, bool state);
	public delegate void VectorDelegate(GameObject go, Vector2 delta);

	/// <summary>
	/// Only three of NGUI's callbacks; its onHover, onSelect, onScroll and onKey are absent here.
	/// </summary>
	public VoidDelegate onClick;
	public BoolDelegate onPress;
	public VectorDelegate onDrag;

	// NGUI's camera sends these to the object under the touch.
	public void OnClick() { if (this.onClick != null) this.onClick(this.gameObject); }
	public void OnPress(bool isPressed) { if (this.onPress != null) this.onPress(this.gameObject, isPressed); }
	public void OnDrag(Vector2 delta) { if (this.onDrag != null) this.onDrag(this.gameObject, delta); }

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null)
		{
			listener = go.AddComponent<UIEventListener>();
		}
		return listener;
	}
}
