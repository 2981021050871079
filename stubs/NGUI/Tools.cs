// Stand-in for NGUI: NGUITools, NGUIText, NGUIMath, Localization and ByteReader, as far as the game calls them.
using System;
using UnityEngine;

public static class NGUITools
{
	public static Vector2 screenSize { get { return new Vector2(Screen.width, Screen.height); } }

	public static bool GetActive(GameObject go)
	{
		return go != null && go.activeInHierarchy;
	}

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null)
		{
			return null;
		}
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null)
			{
				return comp;
			}
		}
		return null;
	}

	public static void SetChildLayer(Transform t, int layer)
	{
		for (int i = 0; i < t.childCount; i++)
		{
			Transform child = t.GetChild(i);
			child.gameObject.layer = layer;
			SetChildLayer(child, layer);
		}
	}
}

public static class NGUIText
{
	public enum Alignment { Automatic, Left, Center, Right, Justified }
	public enum SymbolStyle { None, Normal, Colored }

	public class GlyphInfo { }

	public static float rectHeight = 1000000f;

	// No font is here: each character is taken as half the label's font size wide, one line per line break.
	public static Vector2 CalculatePrintedSize(string text, UILabel label)
	{
		int size = label != null ? label.fontSize : 16;
		int longest = 0;
		string[] lines = (text ?? "").Split('\n');
		foreach (string line in lines)
		{
			longest = Mathf.Max(longest, line.Length);
		}
		return new Vector2(longest * size * 0.5f, lines.Length * size);
	}

	// Moves index past an encoding symbol ([-], [b], [/u], [url=..], [rrggbb], [rrggbbaa]...) that starts there.
	public static bool ParseSymbol(string text, ref int index)
	{
		if (index + 2 >= text.Length || text[index] != '[')
		{
			return false;
		}
		int close = text.IndexOf(']', index);
		if (close < 0)
		{
			return false;
		}
		string tag = text.Substring(index + 1, close - index - 1);
		string plain = tag.StartsWith("/") ? tag.Substring(1) : tag;
		bool known = tag == "-" || plain == "b" || plain == "i" || plain == "u" || plain == "s" || plain == "c" || plain == "sub" || plain == "sup"
			|| plain == "url" || tag.StartsWith("url=") || ((tag.Length == 6 || tag.Length == 8) && IsHex(tag));
		if (!known)
		{
			return false;
		}
		index = close + 1;
		return true;
	}

	private static bool IsHex(string s)
	{
		foreach (char c in s)
		{
			if (!Uri.IsHexDigit(c))
			{
				return false;
			}
		}
		return true;
	}
}

public static class NGUIMath
{
	/// <summary>
	/// Unlike NGUI, which works from each widget's corners, this takes every widget as centred on
	/// its transform position with its width and height unscaled, so pivot, scale and rotation do
	/// not shift these bounds.
	/// </summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>(false);
		if (widgets == null || widgets.Length == 0)
		{
			return new Bounds(Vector3.zero, Vector3.zero);
		}
		Vector3 min = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
		Vector3 max = new Vector3(float.MinValue, float.MinValue, float.MinValue);
		foreach (UIWidget w in widgets)
		{
			Vector3 c = relativeTo.InverseTransformPoint(w.transform.position);
			Vector3 half = new Vector3(w.width * 0.5f, w.height * 0.5f, 0f);
			min = new Vector3(Mathf.Min(min.x, c.x - half.x), Mathf.Min(min.y, c.y - half.y), Mathf.Min(min.z, c.z));
			max = new Vector3(Mathf.Max(max.x, c.x + half.x), Mathf.Max(max.y, c.y + half.y), Mathf.Max(max.z, c.z));
		}
		return new Bounds((min + max) * 0.5f, max - min);
	}

	// The distance a spring-dampened velocity covers in the given time; the velocity is reduced in place.
	public static Vector3 SpringDampen(ref Vector3 velocity, float strength, float deltaTime)
	{
		if (deltaTime > 1f)
		{
			deltaTime = 1f;
		}
		float factor = 1f - strength * 0.001f;
		float total = Mathf.Pow(factor, Mathf.RoundToInt(deltaTime * 1000f));
		Vector3 moved = velocity * ((total - 1f) / (float)Math.Log(factor));
		velocity = velocity * total;
		return moved * 0.06f;
	}
}

public static class Localization { }

public class ByteReader { }
