// Stand-in for NGUI: grid, table, scroll view, spring panel and position, viewport and BetterList; layouts place their children
// (a grid sorting by name in their names' order).
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : UIWidgetContainer
{
	public enum Arrangement { Horizontal, Vertical, CellSnap }
	public enum Sorting { None, Alphabetic }

	public Arrangement arrangement = Arrangement.Horizontal;
	public Sorting sorting = Sorting.None;
	public int maxPerLine;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public bool repositionNow;
	public Comparison<Transform> onCustomSort;

	public List<Transform> GetChildList()
	{
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < this.transform.childCount; i++)
		{
			Transform t = this.transform.GetChild(i);
			if (t.gameObject.activeSelf)
			{
				list.Add(t);
			}
		}
		if (this.sorting == Sorting.Alphabetic)
		{
			list.Sort((a, b) => string.Compare(a.name, b.name));
		}
		else if (this.onCustomSort != null)
		{
			list.Sort(this.onCustomSort);
		}
		return list;
	}

	public void AddChild(Transform trans)
	{
		if (trans != null)
		{
			trans.parent = this.transform;
			this.Reposition();
		}
	}

	public void Reposition()
	{
		this.repositionNow = false;
		List<Transform> list = this.GetChildList();
		for (int i = 0; i < list.Count; i++)
		{
			int a = this.maxPerLine > 0 ? i % this.maxPerLine : i;
			int b = this.maxPerLine > 0 ? i / this.maxPerLine : 0;
			Vector3 pos = this.arrangement == Arrangement.Vertical ? new Vector3(this.cellWidth * b, -this.cellHeight * a) : new Vector3(this.cellWidth * a, -this.cellHeight * b);
			pos.z = list[i].localPosition.z;
			list[i].localPosition = pos;
		}
	}

	private void Update()
	{
		if (this.repositionNow)
		{
			this.Reposition();
		}
	}
}

public class UITable : UIWidgetContainer
{
	/// <summary>
	/// Lays out nothing: NGUI's table places its children in rows and columns, but here the
	/// children keep the positions they already have.
	/// </summary>
	public void Reposition() { }
}

public class UIScrollView : MonoBehaviour
{
	public delegate void OnDragNotification();

	public OnDragNotification onDragStarted;
	public OnDragNotification onDragFinished;
	public OnDragNotification onStoppedMoving;
	public float scrollWheelFactor = 0.25f;
	public float momentumAmount = 35f;
	public UIProgressBar horizontalScrollBar;
	public UIProgressBar verticalScrollBar;
	public bool canMoveHorizontally = true;
	public bool canMoveVertically = true;
	public Vector3 currentMomentum = Vector3.zero;

	public UIPanel panel { get { return this.GetComponent<UIPanel>(); } }
	public Bounds bounds { get { return NGUIMath.CalculateRelativeWidgetBounds(this.transform, this.transform); } }

	public void ResetPosition() { this.SetDragAmount(0f, 0f, false); }
	/// <summary>
	/// Ignores its arguments and moves nothing, so ResetPosition leaves the content where it is;
	/// NGUI's scroll view moves the content to the given drag amount.
	/// </summary>
	public void SetDragAmount(float x, float y, bool updateScrollbars) { }
	public void ForceZero() { this.currentMomentum = Vector3.zero; }
}

public class SpringPanel : MonoBehaviour
{
	public delegate void OnFinished();

	public Vector3 target = Vector3.zero;
	public float strength = 10f;
	public OnFinished onFinished;

	private void Update()
	{
		UIPanel p = this.GetComponent<UIPanel>();
		Vector3 before = this.transform.localPosition;
		Vector3 after = Vector3.Lerp(before, this.target, Mathf.Clamp01(this.strength * Time.deltaTime));
		if ((after - this.target).sqrMagnitude < 0.01f)
		{
			after = this.target;
			this.enabled = false;
		}
		this.transform.localPosition = after;
		if (p != null)
		{
			Vector3 offset = after - before;
			p.clipOffset = new Vector2(p.clipOffset.x - offset.x, p.clipOffset.y - offset.y);
		}
		if (!this.enabled && this.onFinished != null)
		{
			this.onFinished();
		}
	}

	public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
	{
		SpringPanel sp = go.GetComponent<SpringPanel>();
		if (sp == null)
		{
			sp = go.AddComponent<SpringPanel>();
		}
		sp.target = pos;
		sp.strength = strength;
		sp.onFinished = null;
		sp.enabled = true;
		return sp;
	}
}

public class SpringPosition : MonoBehaviour { }

public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
}

public class BetterList<T> { }
