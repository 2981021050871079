using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A fixed list on a UIGrid or UITable: the first child of the root is the cell template.
/// setData(n) shows n cells, cloning the template as needed and hiding the rest, fills each
/// through the callback with its slot and object, then lays the grid out again.
/// </summary>
public class TableUISet
{
	private GameObject root;
	private GameObject template;
	private Action<int, GameObject> setCell;
	private List<GameObject> cells = new List<GameObject>();

	public TableUISet(GameObject _root, Action<int, GameObject> _setCell)
	{
		this.root = _root;
		this.setCell = _setCell;
		Transform ts = _root.transform;
		for (int i = 0; i < ts.childCount; i++)
		{
			this.cells.Add(ts.GetChild(i).gameObject);
		}
		if (this.cells.Count > 0)
		{
			this.template = this.cells[0];
		}
	}

	public void setData(int count)
	{
		if (this.template == null)
		{
			return;
		}
		while (this.cells.Count < count)
		{
			GameObject go = GameObject.Instantiate(this.template) as GameObject;
			go.transform.parent = this.root.transform;
			go.transform.localScale = this.template.transform.localScale;
			go.name = this.template.name + this.cells.Count;
			this.cells.Add(go);
		}
		for (int i = 0; i < this.cells.Count; i++)
		{
			this.cells[i].SetActive(i < count);
		}
		for (int i = 0; i < count; i++)
		{
			if (this.setCell != null)
			{
				this.setCell(i, this.cells[i]);
			}
		}
		UIGrid grid = this.root.GetComponent<UIGrid>();
		if (grid != null)
		{
			grid.Reposition();
		}
		UITable table = this.root.GetComponent<UITable>();
		if (table != null)
		{
			table.Reposition();
		}
	}
}
