// Stand-in for NGUI: the widgets (rect, widget, sprite, texture, label, panel, root, draw call, atlas, font); they keep their values.
using System.Collections.Generic;
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
	public class AnchorPoint
	{
		public Transform target;
		public float relative;
		public int absolute;
	}

	public AnchorPoint leftAnchor = new AnchorPoint();
	public AnchorPoint rightAnchor = new AnchorPoint();
	public AnchorPoint bottomAnchor = new AnchorPoint();
	public AnchorPoint topAnchor = new AnchorPoint();

	public GameObject cachedGameObject { get { return this.gameObject; } }
	public Transform cachedTransform { get { return this.transform; } }
	public virtual float alpha { get; set; } = 1f;

	/// <summary>
	/// Does nothing, so the anchor points never move or resize the rect; NGUI's UpdateAnchors
	/// repositions the rect to its anchor targets.
	/// </summary>
	public void UpdateAnchors() { }
}

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	protected Color mColor = Color.white;
	protected int mWidth = 100;
	protected int mHeight = 100;
	public Pivot pivot = Pivot.Center;
	public int depth;
	public bool autoResizeBoxCollider;

	public Color color { get { return this.mColor; } set { this.mColor = value; } }
	public override float alpha { get { return this.mColor.a; } set { this.mColor.a = value; } }
	public bool isVisible { get { return this.mColor.a > 0.001f && this.enabled && this.gameObject.activeInHierarchy; } }
	public virtual int width { get { return this.mWidth; } set { this.mWidth = value; } }
	public virtual int height { get { return this.mHeight; } set { this.mHeight = value; } }
	public Vector2 localSize { get { return new Vector2(this.mWidth, this.mHeight); } }

	public void SetDimensions(int w, int h)
	{
		this.width = w;
		this.height = h;
	}

	public Bounds CalculateBounds()
	{
		// Always centred on the origin with the widget's size; NGUI's version offsets the box by
		// the pivot, so a TopLeft 100 by 100 widget spans 0 to 100 in x there but -50 to 50 here.
		return new Bounds(Vector3.zero, new Vector3(this.mWidth, this.mHeight, 0f));
	}

	public void ResizeCollider() { }
	public virtual void MakePixelPerfect() { }
}

public abstract class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }
	public enum Flip { Nothing, Horizontally, Vertically, Both }

	public Flip flip = Flip.Nothing;
	public float fillAmount = 1f;
}

public class UISprite : UIBasicSprite
{
	public string spriteName;
	public UIAtlas atlas;

	public UISpriteData GetAtlasSprite()
	{
		// No atlas (no art here): a blank sprite of that name, as the other placeholders are blank.
		return this.atlas != null ? this.atlas.GetSprite(this.spriteName) : new UISpriteData { name = this.spriteName };
	}
}

public class UITexture : UIBasicSprite
{
	private Texture mTexture;

	public Texture mainTexture { get { return this.mTexture; } set { this.mTexture = value; } }

	public override void MakePixelPerfect()
	{
		if (this.mTexture != null)
		{
			this.width = this.mTexture.width;
			this.height = this.mTexture.height;
		}
	}
}

public class UILabel : UIWidget
{
	public enum Effect { None, Shadow, Outline, Outline8 }
	public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

	public string text = "";
	public Color effectColor = Color.black;
	public int fontSize = 16;
	public int spacingY;
	public NGUIText.Alignment alignment;
	public bool applyGradient;
	public Color gradientTop = Color.white;
	public Color gradientBottom = Color.white;
	public Overflow overflowMethod;

	public Vector2 printedSize { get { return NGUIText.CalculatePrintedSize(this.text, this); } }
	// No font is measured here, so all of the text counts as fitting.
	public string processedText { get { return this.text; } }

	public void UpdateNGUIText() { }
}

public class UIPanel : UIRect
{
	public enum RenderQueue { Automatic, StartAt, Explicit }

	public Vector2 clipOffset;
	public int depth;
	public Vector4 baseClipRegion;
	public Vector2 clipSoftness;
	public RenderQueue renderQueue;
	public int startingRenderQueue = 3000;

	// A panel that clips nothing (no region set) covers the screen, as NGUI's does.
	public Vector4 finalClipRegion
	{
		get
		{
			if (this.baseClipRegion.z <= 0f || this.baseClipRegion.w <= 0f)
			{
				return new Vector4(this.clipOffset.x, this.clipOffset.y, Screen.width, Screen.height);
			}
			return new Vector4(this.baseClipRegion.x + this.clipOffset.x, this.baseClipRegion.y + this.clipOffset.y, this.baseClipRegion.z, this.baseClipRegion.w);
		}
	}

	public Vector3[] worldCorners
	{
		get
		{
			Vector4 r = this.finalClipRegion;
			float x0 = r.x - r.z * 0.5f, y0 = r.y - r.w * 0.5f, x1 = x0 + r.z, y1 = y0 + r.w;
			Transform t = this.transform;
			return new Vector3[] { t.TransformPoint(new Vector3(x0, y0)), t.TransformPoint(new Vector3(x0, y1)), t.TransformPoint(new Vector3(x1, y1)), t.TransformPoint(new Vector3(x1, y0)) };
		}
	}

	public Vector4 clipRange { get { return this.finalClipRegion; } }
	/// <summary>
	/// Returns the clip region size even when no region is set, giving zero by zero; NGUI's panel
	/// returns the screen size when it does not clip.
	/// </summary>
	public Vector2 GetViewSize() { return new Vector2(this.baseClipRegion.z, this.baseClipRegion.w); }
	/// <summary>
	/// Only asks the widget itself; NGUI's panel also tests whether the widget lies inside its clip
	/// region.
	/// </summary>
	public bool IsVisible(UIWidget w) { return w.isVisible; }

	public bool IsVisible(Vector3 worldPos)
	{
		if (this.baseClipRegion.z <= 0f || this.baseClipRegion.w <= 0f)
		{
			return true;
		}
		Vector3[] c = this.worldCorners;
		return worldPos.x >= c[0].x && worldPos.x <= c[2].x && worldPos.y >= c[0].y && worldPos.y <= c[2].y;
	}
	public void Refresh() { }
	public void SetDirty() { }
}

public class UIDrawCall : MonoBehaviour
{
	public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
	public delegate void OnRenderCallback(Material mat);
}

public class UIRoot : MonoBehaviour
{
	public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }
	public enum Constraint { Fit, Fill, FitWidth, FitHeight }

	public int manualWidth = 1280;
	public int manualHeight = 720;
	public int minimumHeight = 320;
	public int maximumHeight = 1536;
	public Scaling activeScaling = Scaling.Constrained;

	/// <summary>
	/// Always 1 here; NGUI works the factor out from the root's active height and the screen
	/// height, so pixel sizes here never follow the root's scaling.
	/// </summary>
	public static float GetPixelSizeAdjustment(GameObject go) { return 1f; }
}

public class UISpriteData
{
	public string name;
	public int borderLeft;
	public int borderRight;
	public int borderTop;
	public int borderBottom;
}

public class BMSymbol
{
	public string sequence;
	public string spriteName;
}

public class UIAtlas : MonoBehaviour
{
	public List<UISpriteData> spriteList = new List<UISpriteData>();

	public UISpriteData GetSprite(string name)
	{
		return this.spriteList.Find(s => s.name == name);
	}
}

public class UIFont : MonoBehaviour { }

public class BMFont { }

public class BMGlyph { }

// The symbol list a label draws from (MyUILabel.symbols).
public class FontSymbols : MonoBehaviour
{
	public List<BMSymbol> symbols = new List<BMSymbol>();
}
