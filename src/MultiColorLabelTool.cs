/*
 * Builds coloured NGUI rich text from a list of string cells, each with a hex colour. Callers add
 * cells between Begin and End, and End marks the cached strings dirty and redraws. By default one
 * label shows all the cells joined, each in its colour tag. In recreate mode the label is cloned
 * once per cell: each clone shows the full text with only its own cell coloured and the rest
 * wrapped in a fixed tag. SetLabel attaches or swaps the target label and redraws.
 */
using System.Collections.Generic;
using UnityEngine;
public class MultiColorLabelTool
{
	private class Cell
	{
		public string color;

		public string str;
	}

	private UILabel label;

	private List<UILabel> childs;

	private List<Cell> cells;

	private bool isbegin;

	private bool cmddirty = true;

	private List<string> cmd;

	private bool shortcmddirty = true;

	private string shortcmd;

	private bool recreate;

	public MultiColorLabelTool(UILabel _label = null, bool _recreate = false)
	{
		label = _label;
		childs = new List<UILabel>();
		cells = new List<Cell>();
		cmd = new List<string>();
		recreate = _recreate;
	}

	public void Begin()
	{
		cells.Clear();
		isbegin = true;
	}

	public void End()
	{
		if (isbegin)
		{
			isbegin = false;
			cmddirty = true;
			shortcmddirty = true;
			reset();
		}
	}

	public void addStr(string _str, string _color = "ffffff")
	{
		Cell item = new Cell
		{
			color = _color,
			str = _str
		};
		cells.Add(item);
	}

	private void reset()
	{
		// Without a label nothing is drawn; a later SetLabel triggers the draw.
		if (!(label == null))
		{
			label.gameObject.SetActive(value: false);
			cmddirty = true;
			foreach (UILabel child in childs)
			{
				child.gameObject.SetActive(value: false);
			}
			if (recreate)
			{
				getcmd();
				for (int i = 0; i < cmd.Count; i++)
				{
					string text = cmd[i];
					// Clones are made only when there are more cells than existing children, and
					// they are kept for reuse.
					if (i + 1 > childs.Count)
					{
						GameObject gameObject = PrefabManager.Instantiate(label.gameObject, label.transform.parent.transform);
						gameObject.GetComponent<UILabel>().text = text;
						childs.Add(gameObject.GetComponent<UILabel>());
						gameObject.SetActive(value: true);
					}
					else
					{
						childs[i].text = text;
						childs[i].gameObject.SetActive(value: true);
					}
				}
			}
			else
			{
				getshortcmd();
				label.gameObject.SetActive(value: true);
				label.text = shortcmd;
			}
		}
	}

	private string getprefixstr(int _slot)
	{
		string text = string.Empty;
		for (int i = 0; i < _slot; i++)
		{
			text += cells[i].str;
		}
		if (string.IsNullOrEmpty(text))
		{
			return text;
		}
		return $"[00]{text}[-a]";
	}

	private string getsuffixstr(int _slot)
	{
		string text = string.Empty;
		for (int i = _slot + 1; i < cells.Count; i++)
		{
			text += cells[i].str;
		}
		if (string.IsNullOrEmpty(text))
		{
			return text;
		}
		return $"[00]{text}[-a]";
	}

	public List<string> getcmd()
	{
		if (cmddirty)
		{
			cmddirty = false;
			cmd.Clear();
			for (int i = 0; i < cells.Count; i++)
			{
				// Example: cells A in ff0000 and B in ffffff give cmd[0] = "[ff0000]A[-][00]B[-a]"
				// and cmd[1] = "[00]A[-a][ffffff]B[-]".
				string item = getprefixstr(i) + $"[{cells[i].color}]" + cells[i].str + "[-]" + getsuffixstr(i);
				cmd.Add(item);
			}
		}
		return cmd;
	}

	public string getshortcmd()
	{
		if (shortcmddirty)
		{
			shortcmddirty = false;
			shortcmd = string.Empty;
			for (int i = 0; i < cells.Count; i++)
			{
				shortcmd += $"[{cells[i].color}]{cells[i].str}[-]";
			}
		}
		return shortcmd;
	}

	public void SetLabel(UILabel _lab, bool _clear = false)
	{
		label = _lab;
		if (_clear)
		{
			foreach (UILabel child in childs)
			{
				Object.Destroy(child.gameObject);
			}
		}
		// Without _clear the old clones are only dropped from the list, so the next recreate draw
		// instantiates new ones.
		childs.Clear();
		reset();
	}
}
