/*
 * Closes a panel when the user taps its empty area outside a set of tile widgets. Start makes sure
 * the widget has a collider and an event listener and routes clicks to onClick. onClick maps the
 * pointer into each tile's local space and returns if the point lies inside any tile. Otherwise it
 * runs the close button's onClick delegates or, when there are none, its UIEventListener click
 * handler.
 */
using UnityEngine;
using XLua;

public class SpaceEdgeClose : LuaBehaviour
{
	public UIWidget[] _tiles;

	public UIButton _closebtn;

	private UIWidget _widget;

	private BoxCollider _collider;

	private UIEventListener _listener;

	private LuaTable __Hitfix_xluaStateTable;

	private static __Gen_Hotfix_Delegate50 _c__Hitfix0_ctor;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_Awake;

	private static __Gen_Hotfix_Delegate49 __Hitfix0_Start;

	private static __Gen_Hotfix_Delegate54 __Hitfix0_onClick;

	public SpaceEdgeClose()
	{
		if (SpaceEdgeClose._c__Hitfix0_ctor != null)
		{
			this.__Hitfix_xluaStateTable = SpaceEdgeClose._c__Hitfix0_ctor(this);
		}
	}

	private void Awake()
	{
		if (SpaceEdgeClose.__Hitfix0_Awake != null)
		{
			SpaceEdgeClose.__Hitfix0_Awake(this.__Hitfix_xluaStateTable);
			return;
		}
	}

	private void Start()
	{
		if (SpaceEdgeClose.__Hitfix0_Start != null)
		{
			SpaceEdgeClose.__Hitfix0_Start(this.__Hitfix_xluaStateTable);
			return;
		}
		// Without a UIWidget on this object no collider or listener is set up, so clicks are never
		// handled.
		this._widget = base.GetComponent<UIWidget>();
		if (this._widget != null)
		{
			this._collider = base.gameObject.GetComponent<BoxCollider>();
			if (this._collider == null)
			{
				this._collider = base.gameObject.AddComponent<BoxCollider>();
				// A collider that is added here is sized to the widget and follows its later size
				// changes. An existing collider is left as it is.
				this._widget.autoResizeBoxCollider = true;
				this._widget.ResizeCollider();
			}
			this._listener = base.gameObject.GetComponent<UIEventListener>();
			if (this._listener == null)
			{
				this._listener = base.gameObject.AddComponent<UIEventListener>();
			}
			this._listener.onClick = new UIEventListener.VoidDelegate(this.onClick);
		}
	}

	private void onClick(GameObject o)
	{
		if (SpaceEdgeClose.__Hitfix0_onClick != null)
		{
			SpaceEdgeClose.__Hitfix0_onClick(this.__Hitfix_xluaStateTable, o);
			return;
		}
		UICamera uICamera = base.gameObject.GetComponentInParent<UICamera>();
		if (uICamera)
		{
			Vector2 a = UICamera.GetMouse(0).pos;
			// On iOS and Android the first touch replaces the mouse position.
			if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
			{
				a = UICamera.GetTouch(0).pos;
			}
			UIWidget[] tiles = this._tiles;
			for (int i = 0; i < tiles.Length; i++)
			{
				UIWidget uIWidget = tiles[i];
				// The screen point is turned into world space through the UI camera, then into the
				// tile's local space so it can be compared with CalculateBounds.
				Vector3 vector = uIWidget.transform.InverseTransformPoint(uICamera.cachedCamera.ScreenToWorldPoint(new Vector3(a.x, a.y, 0f)));
				if (uIWidget.CalculateBounds().Contains(vector))
				{
					return;
				}
			}
			if (this._closebtn)
			{
				// The button's own onClick delegates take precedence. The UIEventListener handler
				// runs only when that list is empty, and it receives this object instead of the
				// button.
				if (this._closebtn.onClick.Count > 0)
				{
					EventDelegate.Execute(this._closebtn.onClick);
					return;
				}
				UIEventListener uIEventListener = this._closebtn.gameObject.GetComponent<UIEventListener>();
				if (uIEventListener && uIEventListener.onClick != null)
				{
					uIEventListener.onClick(base.gameObject);
				}
			}
		}
	}
}
