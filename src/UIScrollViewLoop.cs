using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scroll view over a long list that builds item objects only for the lines its panel shows
/// (plus one), named item_00, item_01 ... by their place, and, as it scrolls, moves the items that
/// leave the view to the lines that enter it and fills them again with the entry of their new index.
/// Items sit itemGap apart, maxPerLine to a line, lines running down (Vertical) or to the right
/// (Horizontal).
/// </summary>
public class UIScrollViewLoop : UIScrollView
{
	public enum ArrangementDir
	{
		Horizontal,
		Vertical,
	}

	/// <summary>Fills an item object with its entry.</summary>
	public interface IItemObj
	{
		void OnRefresh(GameObject go, object data);
	}

	public delegate void DelegateHandler(GameObject go, object data);

	public class LoopItemInfo
	{
		public GameObject itemObj;
		public int index = -1;  // the entry shown, -1 before the first fill
	}

	public ArrangementDir arrangement = ArrangementDir.Vertical;
	public Transform itemParent;
	public int maxPerLine = 1;
	public Vector2 itemGap;
	public List<LoopItemInfo> itemsList = new List<LoopItemInfo>();

	private List<object> mInfos;
	private IItemObj mItemObj;
	private DelegateHandler mHandler;
	private int mFirstLine = -1;

	public void Init(GameObject itemPrefab, List<object> invisibleItemsInfo, IItemObj iItemInfo)
	{
		this.mItemObj = iItemInfo;
		this.mHandler = null;
		this.Build(itemPrefab, invisibleItemsInfo);
	}

	public void Init(GameObject itemPrefab, List<object> invisibleItemsInfo, DelegateHandler _delegate)
	{
		this.mItemObj = null;
		this.mHandler = _delegate;
		this.Build(itemPrefab, invisibleItemsInfo);
	}

	private float LineSize
	{
		get { return this.arrangement == ArrangementDir.Vertical ? this.itemGap.y : this.itemGap.x; }
	}

	private void Build(GameObject itemPrefab, List<object> infos)
	{
		this.mInfos = infos;
		int perLine = Mathf.Max(1, this.maxPerLine);
		int lines = (infos.Count + perLine - 1) / perLine;
		UIPanel panel = this.GetComponent<UIPanel>();
		if (panel != null && this.LineSize > 0)
		{
			Vector4 clip = panel.baseClipRegion;
			float view = this.arrangement == ArrangementDir.Vertical ? clip.w : clip.z;
			lines = Mathf.Min(lines, Mathf.CeilToInt(view / this.LineSize) + 1);
		}
		Transform parent = this.itemParent != null ? this.itemParent : this.transform;
		while (this.itemsList.Count < lines * perLine)
		{
			LoopItemInfo item = new LoopItemInfo();
			item.itemObj = GameObject.Instantiate(itemPrefab) as GameObject;
			item.itemObj.name = "item_" + this.itemsList.Count.ToString("00");
			item.itemObj.transform.parent = parent;
			item.itemObj.transform.localScale = itemPrefab.transform.localScale;
			this.itemsList.Add(item);
		}
		for (int i = 0; i < this.itemsList.Count; i++)
		{
			this.itemsList[i].index = -1;
		}
		this.Refresh(true);
	}

	private void Update()
	{
		this.Refresh(false);
	}

	private void Refresh(bool force)
	{
		if (this.mInfos == null || this.itemsList.Count == 0)
		{
			return;
		}
		int perLine = Mathf.Max(1, this.maxPerLine);
		int first = 0;
		UIPanel panel = this.GetComponent<UIPanel>();
		if (panel != null && this.LineSize > 0)
		{
			// How far the content has scrolled, in lines.
			Vector2 offset = panel.clipOffset;
			float scrolled = this.arrangement == ArrangementDir.Vertical ? -offset.y : offset.x;
			int lines = (this.mInfos.Count + perLine - 1) / perLine;
			first = Mathf.Clamp(Mathf.FloorToInt(scrolled / this.LineSize), 0, Mathf.Max(0, lines - this.itemsList.Count / perLine));
		}
		if (!force && first == this.mFirstLine)
		{
			return;
		}
		this.mFirstLine = first;
		for (int i = 0; i < this.itemsList.Count; i++)
		{
			LoopItemInfo item = this.itemsList[i];
			int index = first * perLine + i;
			bool show = index < this.mInfos.Count;
			item.itemObj.SetActive(show);
			if (!show)
			{
				item.index = -1;
				continue;
			}
			int line = index / perLine;
			int column = index % perLine;
			item.itemObj.transform.localPosition = this.arrangement == ArrangementDir.Vertical
				? new Vector3(column * this.itemGap.x, -line * this.itemGap.y, 0f)
				: new Vector3(line * this.itemGap.x, -column * this.itemGap.y, 0f);
			if (force || item.index != index)
			{
				item.index = index;
				if (this.mHandler != null)
				{
					this.mHandler(item.itemObj, this.mInfos[index]);
				}
				else if (this.mItemObj != null)
				{
					this.mItemObj.OnRefresh(item.itemObj, this.mInfos[index]);
				}
			}
		}
	}
}
