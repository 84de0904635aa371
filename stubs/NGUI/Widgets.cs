// Stand-in for NGUI (UI toolkit for Unity): the widgets (UIWidget, UISprite, UITexture, UILabel), atlases,
// fonts, panels and the root. Widgets keep their values; nothing is drawn.
using System.Collections.Generic;
using UnityEngine;

/// <summary>Base of widgets and panels: alpha and the anchors that tie a rectangle's sides to other objects.</summary>
public abstract class UIRect : MonoBehaviour
{
	public class AnchorPoint
	{
		public Transform target;
		public float relative;
		public int absolute;

		public AnchorPoint() { }

		public AnchorPoint(float relative) { this.relative = relative; }

		public void Set(Transform target, float relative, float absolute)
		{
			this.target = target;
			this.relative = relative;
			this.absolute = Mathf.FloorToInt(absolute + 0.5f);
		}
	}

	public AnchorPoint leftAnchor = new AnchorPoint(0f);
	public AnchorPoint rightAnchor = new AnchorPoint(1f);
	public AnchorPoint bottomAnchor = new AnchorPoint(0f);
	public AnchorPoint topAnchor = new AnchorPoint(1f);

	public abstract float alpha { get; set; }

	/// <summary>Ties all four sides to the object, at the given pixel offsets from its left, bottom, right and top.</summary>
	public void SetAnchor(GameObject go, int left, int bottom, int right, int top)
	{
		Transform t = go != null ? go.transform : null;
		leftAnchor.Set(t, 0f, left);
		rightAnchor.Set(t, 1f, right);
		bottomAnchor.Set(t, 0f, bottom);
		topAnchor.Set(t, 1f, top);
		ResetAnchors();
		UpdateAnchors();
	}

	/// <summary>
	/// Empty here. NGUI's UIRect uses this call to look up and cache each anchor target's rectangle
	/// and camera.
	/// </summary>
	public void ResetAnchors() { }

	public void UpdateAnchors() { OnAnchor(); }

	protected virtual void OnAnchor() { }

	/// <summary>The point of the anchor (relative along the target's rectangle, plus the offset) in the parent's space.</summary>
	protected float AnchorValue(AnchorPoint ap, bool horizontal)
	{
		Transform parent = transform.parent;
		UIWidget w = ap.target.GetComponent<UIWidget>();
		Vector3 a, b;
		if (w != null)
		{
			Vector3[] c = w.worldCorners;
			a = c[0];
			b = c[2];
		}
		else a = b = ap.target.position;
		if (parent != null)
		{
			a = parent.InverseTransformPoint(a);
			b = parent.InverseTransformPoint(b);
		}
		return horizontal ? Mathf.LerpUnclamped(a.x, b.x, ap.relative) + ap.absolute : Mathf.LerpUnclamped(a.y, b.y, ap.relative) + ap.absolute;
	}
}

public class UIWidget : UIRect
{
	public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

	[SerializeField] protected Color mColor = Color.white;
	[SerializeField] protected Pivot mPivot = Pivot.Center;
	[SerializeField] protected int mWidth = 100;
	[SerializeField] protected int mHeight = 100;
	[SerializeField] protected int mDepth;
	protected bool mChanged = true;

	public virtual Color color { get { return mColor; } set { if (mColor != value) { mColor = value; MarkAsChanged(); } } }

	public override float alpha { get { return mColor.a; } set { Color c = mColor; c.a = value; color = c; } }

	/// <summary>The widget's alpha times the alpha of every panel above it.</summary>
	public float finalAlpha
	{
		get
		{
			float a = mColor.a;
			for (Transform t = transform.parent; t != null; t = t.parent)
			{
				UIPanel p = t.GetComponent<UIPanel>();
				if (p != null) a *= p.alpha;
			}
			return a;
		}
	}

	public virtual Pivot pivot { get { return mPivot; } set { if (mPivot != value) { mPivot = value; MarkAsChanged(); } } }

	public int depth { get { return mDepth; } set { if (mDepth != value) { mDepth = value; MarkAsChanged(); } } }

	public virtual int width { get { return mWidth; } set { if (mWidth != value) { mWidth = value; MarkAsChanged(); } } }

	public virtual int height { get { return mHeight; } set { if (mHeight != value) { mHeight = value; MarkAsChanged(); } } }

	public Vector2 localSize { get { return new Vector2(mWidth, mHeight); } }

	/// <summary>
	/// Only alpha and being active count here. NGUI's UIWidget also requires the widget to lie
	/// inside its panel's clipped area.
	/// </summary>
	public bool isVisible { get { return finalAlpha > 0.001f && gameObject.activeInHierarchy; } }

	/// <summary>Offset of the pivot within the rectangle, 0..1 on each axis.</summary>
	public Vector2 pivotOffset
	{
		get
		{
			int p = (int)mPivot;
			return new Vector2((p % 3) * 0.5f, 1f - (p / 3) * 0.5f);
		}
	}

	/// <summary>The four corners in local space: bottom-left, top-left, top-right, bottom-right.</summary>
	public virtual Vector3[] localCorners
	{
		get
		{
			Vector2 o = pivotOffset;
			float x0 = -o.x * mWidth, y0 = -o.y * mHeight;
			float x1 = x0 + mWidth, y1 = y0 + mHeight;
			return new[] { new Vector3(x0, y0), new Vector3(x0, y1), new Vector3(x1, y1), new Vector3(x1, y0) };
		}
	}

	public virtual Vector3[] worldCorners
	{
		get
		{
			Vector3[] c = localCorners;
			for (int i = 0; i < 4; ++i) c[i] = transform.TransformPoint(c[i]);
			return c;
		}
	}

	public void SetDimensions(int w, int h) { width = w; height = h; }

	public virtual void MarkAsChanged() { mChanged = true; }

	/// <summary>Moves the anchored sides to their targets; the other sides stay.</summary>
	protected override void OnAnchor()
	{
		Vector3 pos = transform.localPosition;
		Vector2 po = pivotOffset;
		float left = pos.x - po.x * mWidth, right = left + mWidth;
		float bottom = pos.y - po.y * mHeight, top = bottom + mHeight;
		if (leftAnchor.target != null) left = AnchorValue(leftAnchor, true);
		if (rightAnchor.target != null) right = AnchorValue(rightAnchor, true);
		if (bottomAnchor.target != null) bottom = AnchorValue(bottomAnchor, false);
		if (topAnchor.target != null) top = AnchorValue(topAnchor, false);
		mWidth = Mathf.Max(2, Mathf.RoundToInt(right - left));
		mHeight = Mathf.Max(2, Mathf.RoundToInt(top - bottom));
		transform.localPosition = new Vector3(left + po.x * mWidth, bottom + po.y * mHeight, pos.z);
		MarkAsChanged();
	}

	/// <summary>
	/// Does nothing here. NGUI's UIWidget rounds the position and size to whole pixels.
	/// </summary>
	public virtual void MakePixelPerfect() { }

	/// <summary>Fills the geometry buffers; the base widget has none.</summary>
	public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols) { }
}

public abstract class UIBasicSprite : UIWidget
{
	public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
	public enum Flip { Nothing, Horizontally, Vertically, Both }

	[SerializeField] protected Type mType = Type.Simple;
	[SerializeField] protected Flip mFlip = Flip.Nothing;
	[SerializeField] protected float mFillAmount = 1f;

	public virtual Type type { get { return mType; } set { if (mType != value) { mType = value; MarkAsChanged(); } } }
	public Flip flip { get { return mFlip; } set { if (mFlip != value) { mFlip = value; MarkAsChanged(); } } }
	public float fillAmount { get { return mFillAmount; } set { float v = Mathf.Clamp01(value); if (mFillAmount != v) { mFillAmount = v; MarkAsChanged(); } } }
	public virtual Material material { get; set; }
	public virtual Texture mainTexture { get { return material?.mainTexture; } set { } }
}

public class UISprite : UIBasicSprite
{
	protected UIAtlas mAtlas;
	[SerializeField] protected string mSpriteName;

	public UIAtlas atlas { get { return mAtlas; } set { if (mAtlas != value) { mAtlas = value; MarkAsChanged(); } } }

	public string spriteName { get { return mSpriteName; } set { if (mSpriteName != value) { mSpriteName = value; MarkAsChanged(); } } }

	public UISpriteData GetAtlasSprite() { return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null; }

	public override Material material { get { return mAtlas?.spriteMaterial; } set { } }

	/// <summary>Takes the size of the sprite in the atlas.</summary>
	public override void MakePixelPerfect()
	{
		// Only Simple sprites take the atlas size here. NGUI's UISprite also resizes Filled
		// sprites and sprites without a border, scaling by the atlas's pixel size.
		UISpriteData sp = GetAtlasSprite();
		if (sp != null && mType == Type.Simple) SetDimensions(sp.width, sp.height);
	}
}

public class UITexture : UIBasicSprite
{
	[SerializeField] protected Texture mTexture;
	[SerializeField] protected Rect mRect = new Rect(0f, 0f, 1f, 1f);
	[SerializeField] protected Shader mShader;

	public override Texture mainTexture { get { return mTexture ?? base.mainTexture; } set { if (mTexture != value) { mTexture = value; MarkAsChanged(); } } }

	public Shader shader { get { return mShader; } set { mShader = value; MarkAsChanged(); } }

	public Rect uvRect { get { return mRect; } set { mRect = value; MarkAsChanged(); } }

	public override void MakePixelPerfect()
	{
		if (mTexture != null) SetDimensions(mTexture.width, mTexture.height);
	}
}

public class UIFont : MonoBehaviour
{
	public bool premultipliedAlphaShader { get; set; }
	public bool packedFontShader { get; set; }
}

public partial class UISpriteData
{
	public string name = "Sprite";
	public int width, height;
}

public class UIAtlas : MonoBehaviour
{
	[SerializeField] private Material material;
	[SerializeField] private List<UISpriteData> mSprites = new List<UISpriteData>();

	public Material spriteMaterial { get { return material; } set { material = value; } }

	public Texture texture { get { return material?.mainTexture; } }

	public List<UISpriteData> spriteList { get { return mSprites; } set { mSprites = value; } }

	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		return mSprites.Find(s => s.name == name);
	}
}

public class UIDrawCall : MonoBehaviour
{
	public enum Clipping { None = 0, TextureMask = 1, SoftClip = 3, ConstrainButDontClip = 4 }
}

public class UIPanel : UIRect
{
	public delegate void OnClippingMoved(UIPanel panel);

	[SerializeField] private float mAlpha = 1f;
	[SerializeField] private int mDepth;
	[SerializeField] private UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;
	[SerializeField] private Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	[SerializeField] private Vector2 mClipOffset = Vector2.zero;

	public OnClippingMoved onClipMove;

	public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
	public int startingRenderQueue { get; set; } = 3000;
	public Vector2 clipSoftness { get; set; } = new Vector2(4f, 4f);
	public bool widgetsAreStatic { get; set; }
	public int depth { get { return mDepth; } set { mDepth = value; } }
	public UIDrawCall.Clipping clipping { get { return mClipping; } set { mClipping = value; } }
	public Vector4 baseClipRegion { get { return mClipRange; } set { mClipRange = value; } }

	public Vector4 finalClipRegion
	{
		// Here the region is always built from the stored clip range, and GetViewSize below always
		// returns it too. NGUI's UIPanel uses the screen size for both when the panel does not
		// clip.
		get { return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w); }
	}

	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set
		{
			if (mClipOffset == value) return;
			mClipOffset = value;
			if (onClipMove != null) onClipMove(this);
		}
	}

	/// <summary>How far content spanning min..max must move to stay within the clipped area.</summary>
	public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
	{
		Vector4 c = finalClipRegion;
		float hx = c.z * 0.5f, hy = c.w * 0.5f;
		return new Vector3(Constrain(min.x, max.x, c.x - hx, c.x + hx), Constrain(min.y, max.y, c.y - hy, c.y + hy), 0f);
	}

	private static float Constrain(float min, float max, float areaMin, float areaMax)
	{
		if (max - min > areaMax - areaMin) return min > areaMin ? areaMin - min : max < areaMax ? areaMax - max : 0f;
		return min < areaMin ? areaMin - min : max > areaMax ? areaMax - max : 0f;
	}

	public Vector2 GetViewSize() { return new Vector2(mClipRange.z, mClipRange.w); }
}

public class UIRoot : MonoBehaviour
{
	public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles, PixelPerfect, FixedSize, FixedSizeOnMobiles }

	/// <summary>
	/// These settings are only kept here. NGUI's UIRoot uses them to scale its transform so the UI
	/// keeps its chosen height on screen.
	/// </summary>
	public Scaling scalingStyle = Scaling.Flexible;
	public int manualHeight = 720;
	public int minimumHeight = 320;
	public int maximumHeight = 1536;}
