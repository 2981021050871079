// Stand-in for NGUI: buttons, toggles, inputs, popup lists, progress bars and the UI camera; they keep their values and call their callbacks.
using System.Collections.Generic;
using UnityEngine;

public class UIWidgetContainer : MonoBehaviour { }

public class UIButtonColor : UIWidgetContainer
{
	public enum State { Normal, Hover, Pressed, Disabled }

	public GameObject tweenTarget;
}

public class UIButton : UIButtonColor
{
	public static UIButton current;

	public List<EventDelegate> onClick = new List<EventDelegate>();
	public string normalSprite;
	public string hoverSprite;
	public string pressedSprite;
	private bool mEnabled = true;

	/// <summary>
	/// The setter here only stores a flag; NGUI's also switches the collider and the button's look.
	/// </summary>
	public bool isEnabled { get { return this.mEnabled && this.enabled; } set { this.mEnabled = value; } }

	// NGUI's camera sends this to the button under the touch.
	public void OnClick()
	{
		if (current == null && this.isEnabled)
		{
			current = this;
			try { EventDelegate.Execute(this.onClick); }
			finally { current = null; }
		}
	}
}

public class UIToggle : UIWidgetContainer
{
	public static List<UIToggle> list = new List<UIToggle>();
	public static UIToggle current;

	public int group;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	// As NGUI's: before its Start a toggle only keeps the value it starts with; its Start sets that value and calls
	// onChange, when the scripts around it have added their callbacks.
	public bool startsActive;
	private bool mIsActive;
	private bool mStarted;

	public bool value
	{
		get { return this.mStarted ? this.mIsActive : this.startsActive; }
		// As NGUI's: a started toggle of a group goes off only when another of its group goes on.
		set { if (value || this.group == 0 || !this.mStarted) this.Set(value); }
	}

	private void Set(bool state)
	{
		if (!this.mStarted)
		{
			this.startsActive = state;
			return;
		}
		if (this.mIsActive == state)
		{
			return;
		}
		if (state && this.group != 0)
		{
			foreach (UIToggle t in list.ToArray())
			{
				if (t != this && t.group == this.group && t.value)
				{
					t.Set(false);
				}
			}
		}
		this.mIsActive = state;
		UIToggle prev = current;
		current = this;
		try { EventDelegate.Execute(this.onChange); }
		finally { current = prev; }
	}

	private void Start()
	{
		this.mIsActive = !this.startsActive;
		this.mStarted = true;
		this.Set(this.startsActive);
	}

	private void Awake() { list.Add(this); }
	private void OnDestroy() { list.Remove(this); }

	public void OnClick()
	{
		if (this.enabled)
		{
			this.value = !this.value;
		}
	}

	public static UIToggle GetActiveToggle(int group)
	{
		return list.Find(t => t.group == group && t.value);
	}
}

public class UIInput : MonoBehaviour
{
	public static UIInput current;

	public UILabel label;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	public List<EventDelegate> onSubmit = new List<EventDelegate>();
	private string mValue = "";
	private string mDefaultText = "";

	public string defaultText { get { return this.mDefaultText; } set { this.mDefaultText = value; } }

	public string value
	{
		get { return this.mValue; }
		set
		{
			if (value == null)
			{
				value = "";
			}
			if (this.mValue == value)
			{
				return;
			}
			this.mValue = value;
			if (this.label != null)
			{
				// An empty value leaves the label empty in this stub, whereas NGUI's input shows
				// its defaultText then.
				this.label.text = value;
			}
			UIInput prev = current;
			current = this;
			try { EventDelegate.Execute(this.onChange); }
			finally { current = prev; }
		}
	}

	public void Submit()
	{
		UIInput prev = current;
		current = this;
		try { EventDelegate.Execute(this.onSubmit); }
		finally { current = prev; }
	}
}

public class UIPopupList : UIWidgetContainer
{
	public enum LegacyEvent { OnSelectionChange }

	public static UIPopupList current;

	public List<string> items = new List<string>();
	public List<EventDelegate> onChange = new List<EventDelegate>();
	private string mSelected;

	public string value
	{
		get { return this.mSelected; }
		set
		{
			if (this.mSelected == value)
			{
				return;
			}
			this.mSelected = value;
			UIPopupList prev = current;
			current = this;
			try { EventDelegate.Execute(this.onChange); }
			finally { current = prev; }
		}
	}
}

public class UIProgressBar : UIWidgetContainer
{
	public enum FillDirection { LeftToRight, RightToLeft, BottomToTop, TopToBottom }

	public static UIProgressBar current;

	public delegate void OnDragFinished();

	public OnDragFinished onDragFinished;
	public UIWidget foregroundWidget;
	public UIWidget backgroundWidget;
	public List<EventDelegate> onChange = new List<EventDelegate>();
	private float mValue = 1f;
	private float mSize = 1f;

	public float barSize { get { return this.mSize; } set { this.mSize = Mathf.Clamp01(value); } }

	public float value
	{
		get { return this.mValue; }
		set
		{
			float v = Mathf.Clamp01(value);
			if (this.mValue == v)
			{
				return;
			}
			// A new value does not resize the foreground widget in this stub, whereas NGUI's bar
			// redraws it.
			this.mValue = v;
			UIProgressBar prev = current;
			current = this;
			try { EventDelegate.Execute(this.onChange); }
			finally { current = prev; }
		}
	}
}

public class UISlider : UIProgressBar { }

public class UIScrollBar : UISlider { }

public class UICamera : MonoBehaviour
{
	public enum ControlScheme { Mouse, Touch, Controller }

	public class MouseOrTouch
	{
		public Vector2 pos;
		public GameObject current;
	}

	public static UICamera current;
	public static MouseOrTouch currentTouch;
	public static RaycastHit lastHit;
	private static MouseOrTouch[] mMouse = { new MouseOrTouch(), new MouseOrTouch(), new MouseOrTouch() };
	private static Dictionary<int, MouseOrTouch> mTouches = new Dictionary<int, MouseOrTouch>();

	public Camera cachedCamera { get { return this.GetComponent<Camera>(); } }

	public static MouseOrTouch GetMouse(int button) { return mMouse[button]; }

	public static MouseOrTouch GetTouch(int id)
	{
		MouseOrTouch touch;
		if (!mTouches.TryGetValue(id, out touch))
		{
			touch = new MouseOrTouch();
			mTouches[id] = touch;
		}
		return touch;
	}

	// Nothing is rendered or hit here.
	public static bool Raycast(Vector3 inPos)
	{
		lastHit = default(RaycastHit);
		return false;
	}
}

public class UIButtonScale : MonoBehaviour
{
	public Transform tweenTarget;
	public Vector3 hover = new Vector3(1.1f, 1.1f, 1.1f);
	public Vector3 pressed = new Vector3(1.05f, 1.05f, 1.05f);
	public float duration = 0.2f;
}

public class UIButtonOffset : MonoBehaviour
{
	public Transform tweenTarget;
	public Vector3 hover = Vector3.zero;
	public Vector3 pressed = new Vector3(2f, -2f);
	public float duration = 0.2f;
}

public class UIButtonRotation : MonoBehaviour
{
	public Transform tweenTarget;
	public Vector3 hover = Vector3.zero;
	public Vector3 pressed = Vector3.zero;
	public float duration = 0.2f;
}

public class UIDragDropItem : MonoBehaviour
{
	protected Transform mTrans;

	protected virtual void Start() { this.mTrans = this.transform; }

	// NGUI's camera sends the drag to the item; it moves by the delta.
	public void OnDrag(Vector2 delta) { this.OnDragDropMove(delta); }

	protected virtual void OnDragDropMove(Vector3 delta) { this.mTrans.localPosition += delta; }
}

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public OnCenterCallback onCenter;
}
