// Stand-in for NGUI (UI toolkit for Unity): the layout containers. UIGrid, UITable and UIWrapContent place
// their children; UIScrollView moves its content within its panel; UICenterOnChild centres a child.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
	public enum Arrangement { Horizontal, Vertical, CellSnap }
	public delegate void OnReposition();

	public Arrangement arrangement = Arrangement.Horizontal;
	public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
	public int maxPerLine;
	public float cellWidth = 200f;
	public float cellHeight = 200f;
	public OnReposition onReposition;

	protected bool mReposition;

	public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

	private List<Transform> GetChildList()
	{
		var list = new List<Transform>();
		foreach (Transform t in transform) list.Add(t);
		return list;
	}

	protected virtual void Start() { Reposition(); }

	protected virtual void Update()
	{
		if (mReposition) Reposition();
	}

	/// <summary>Puts the children in cells, maxPerLine to a row (or column), from the top left.</summary>
	public virtual void Reposition()
	{
		mReposition = false;
		// The pivot and the CellSnap arrangement are ignored here, and inactive children take
		// cells too. NGUI's UIGrid shifts the cells to the pivot, snaps positions for CellSnap,
		// and can sort children and skip hidden ones.
		List<Transform> children = GetChildList();
		for (int i = 0; i < children.Count; ++i)
		{
			int line = maxPerLine > 0 ? i / maxPerLine : 0;
			int cell = maxPerLine > 0 ? i % maxPerLine : i;
			Transform t = children[i];
			float z = t.localPosition.z;
			t.localPosition = arrangement == Arrangement.Vertical
				? new Vector3(cellWidth * line, -cellHeight * cell, z)
				: new Vector3(cellWidth * cell, -cellHeight * line, z);
		}
		if (onReposition != null) onReposition();
	}
}

public class UITable : MonoBehaviour
{
	public enum Direction { Down, Up }
	public delegate void OnReposition();

	public int columns;
	public Direction direction = Direction.Down;
	public OnReposition onReposition;

	protected bool mReposition;

	public bool repositionNow { set { if (value) { mReposition = true; enabled = true; } } }

	public List<Transform> children { get { return GetChildList(); } }

	private List<Transform> GetChildList()
	{
		var list = new List<Transform>();
		foreach (Transform t in transform)
			if (t.gameObject.activeSelf) list.Add(t);
		return list;
	}

	protected virtual void Start() { Reposition(); }

	protected virtual void Update()
	{
		if (mReposition) Reposition();
	}

	/// <summary>Puts the children in rows of `columns` cells, each row as tall and each column as wide as its largest widget.</summary>
	public virtual void Reposition()
	{
		mReposition = false;
		List<Transform> children = GetChildList();
		int cols = columns > 0 ? columns : children.Count;
		if (cols == 0) return;
		int rows = (children.Count + cols - 1) / cols;
		var widths = new float[cols];
		var heights = new float[rows];
		for (int i = 0; i < children.Count; ++i)
		{
			// Size comes only from a UIWidget on the child itself, or zero without one, and there
			// is no padding. NGUI's UITable measures the bounds of all widgets under each child.
			Vector2 size = SizeOf(children[i]);
			widths[i % cols] = Mathf.Max(widths[i % cols], size.x);
			heights[i / cols] = Mathf.Max(heights[i / cols], size.y);
		}
		float y = 0f;
		for (int r = 0; r < rows; ++r)
		{
			float x = 0f;
			for (int c = 0; c < cols && r * cols + c < children.Count; ++c)
			{
				Transform t = children[r * cols + c];
				t.localPosition = new Vector3(x, direction == Direction.Down ? -y : y, t.localPosition.z);
				x += widths[c];
			}
			y += heights[r];
		}
		if (onReposition != null) onReposition();
	}

	private static Vector2 SizeOf(Transform t)
	{
		UIWidget w = t.GetComponent<UIWidget>();
		return w != null ? w.localSize : Vector2.zero;
	}
}

public class UIWrapContent : MonoBehaviour
{
	public int itemSize = 100;
	public int minIndex;
	public int maxIndex;

	protected UIScrollView mScroll;

	protected bool horizontal { get { return mScroll == null || mScroll.movement != UIScrollView.Movement.Vertical; } }

	protected virtual void Start()
	{
		// The children are lined up once here and never moved as the view scrolls, and minIndex
		// and maxIndex go unused. NGUI's UIWrapContent keeps moving children to wrap around and
		// calls onInitializeItem.
		mScroll = GetComponentInParent<UIScrollView>();
		SortBasedOnScrollMovement();
	}

	public void SortBasedOnScrollMovement()
	{
		var list = new List<Transform>();
		foreach (Transform t in transform) if (t.gameObject.activeSelf) list.Add(t);
		list.Sort((a, b) => horizontal ? a.localPosition.x.CompareTo(b.localPosition.x) : b.localPosition.y.CompareTo(a.localPosition.y));
		ResetChildPositions(list);
	}

	/// <summary>Lines the children up itemSize apart.</summary>
	protected virtual void ResetChildPositions(List<Transform> list)
	{
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			t.localPosition = horizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
		}
	}
}

[RequireComponent(typeof(UIPanel))]
public partial class UIScrollView : MonoBehaviour
{
	public enum Movement { Horizontal, Vertical, Unrestricted, Custom }
	public enum DragEffect { None, Momentum, MomentumAndSpring }
	public enum ShowCondition { Always, OnlyIfNeeded, WhenDragging }

	public static readonly BetterList<UIScrollView> list = new BetterList<UIScrollView>();

	public Movement movement = Movement.Horizontal;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	public ShowCondition showScrollBars = ShowCondition.OnlyIfNeeded;
	public bool restrictWithinPanel = true;
	public bool disableDragIfFits;
	public bool smoothDragStart = true;
	public bool iOSDragEmulation = true;
	public float scrollWheelFactor = 0.25f;
	public float momentumAmount = 35f;
	public UIProgressBar horizontalScrollBar;
	public UIProgressBar verticalScrollBar;
	public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;

	private UIPanel mPanel;

	public UIPanel panel { get { if (mPanel == null) mPanel = GetComponent<UIPanel>(); return mPanel; } }

	public bool canMoveHorizontally { get { return movement == Movement.Horizontal || movement == Movement.Unrestricted; } }

	public bool canMoveVertically { get { return movement == Movement.Vertical || movement == Movement.Unrestricted; } }

	/// <summary>Bounds of the widgets under the view, in the view's space.</summary>
	public Bounds bounds
	{
		get
		{
			bool any = false;
			Vector3 min = Vector3.zero, max = Vector3.zero;
			foreach (UIWidget w in GetComponentsInChildren<UIWidget>())
				foreach (Vector3 wc in w.worldCorners)
				{
					Vector3 p = transform.InverseTransformPoint(wc);
					min = any ? Vector3.Min(min, p) : p;
					max = any ? Vector3.Max(max, p) : p;
					any = true;
				}
			return new Bounds((min + max) * 0.5f, max - min);
		}
	}

	public bool shouldMoveHorizontally { get { return canMoveHorizontally && bounds.size.x > panel.baseClipRegion.z; } }

	public bool shouldMoveVertically { get { return canMoveVertically && bounds.size.y > panel.baseClipRegion.w; } }

	void OnEnable() { list.Add(this); }

	void OnDisable()
	{
		var rest = new BetterList<UIScrollView>();
		foreach (UIScrollView s in list) if (s != this) rest.Add(s);
		list.Clear();
		foreach (UIScrollView s in rest) list.Add(s);
	}

	/// <summary>Moves the content by the offset; the panel's clipping moves the other way.</summary>
	public virtual void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		Vector2 co = panel.clipOffset;
		co.x -= relative.x;
		co.y -= relative.y;
		panel.clipOffset = co;
	}

	/// <summary>Scrolls to the given fraction (0 = start, 1 = end) of the content beyond the panel.</summary>
	public virtual void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		Bounds b = bounds;
		Vector4 clip = panel.finalClipRegion;
		float spanX = Mathf.Max(0f, b.size.x - clip.z);
		float spanY = Mathf.Max(0f, b.size.y - clip.w);
		float left = b.min.x + clip.z * 0.5f + spanX * x;
		float top = b.max.y - clip.w * 0.5f - spanY * y;
		Vector3 target = new Vector3(canMoveHorizontally ? left : clip.x, canMoveVertically ? top : clip.y, 0f);
		MoveRelative(new Vector3(clip.x - target.x, clip.y - target.y, 0f));
		if (updateScrollbars) UpdateScrollbars(false);
	}

	/// <summary>Scrolls by a wheel amount along the view's axis.</summary>
	public void Scroll(float delta)
	{
		if (!enabled || delta == 0f) return;
		// The move is applied at once. NGUI's UIScrollView collects wheel input and applies it
		// with momentum over the following frames.
		float move = delta * scrollWheelFactor * momentumAmount;
		MoveRelative(canMoveVertically ? new Vector3(0f, -move, 0f) : new Vector3(move, 0f, 0f));
		UpdateScrollbars(false);
	}

	public void ResetPosition() { SetDragAmount(0f, 0f, true); }

	public virtual void UpdateScrollbars(bool recalculateBounds)
	{
		Bounds b = bounds;
		Vector4 clip = panel.finalClipRegion;
		if (horizontalScrollBar != null && b.size.x > clip.z)
			horizontalScrollBar.value = Mathf.Clamp01((clip.x - clip.z * 0.5f - b.min.x) / (b.size.x - clip.z));
		if (verticalScrollBar != null && b.size.y > clip.w)
			verticalScrollBar.value = Mathf.Clamp01((b.max.y - clip.y - clip.w * 0.5f) / (b.size.y - clip.w));
	}

	/// <summary>Press or release of the content. Nothing is dragged here (the player only taps), so there is no drag to start or end.</summary>
	public void Press(bool pressed) { }
}

public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public OnCenterCallback onCenter;

	private UIScrollView mScrollView;

	public GameObject centeredObject { get; private set; }

	void Start() { Recenter(); }

	/// <summary>Centres on the child nearest the middle of the panel.</summary>
	public void Recenter()
	{
		if (mScrollView == null) mScrollView = GetComponentInParent<UIScrollView>();
		if (mScrollView == null) return;
		Transform best = null;
		float bestDist = float.MaxValue;
		Vector3 center = PanelCenter();
		foreach (Transform t in transform)
		{
			if (!t.gameObject.activeInHierarchy) continue;
			float d = (t.position - center).sqrMagnitude;
			if (d < bestDist) { bestDist = d; best = t; }
		}
		if (best != null) CenterOn(best);
	}

	/// <summary>Moves the scroll view so the target sits in the middle of the panel.</summary>
	public void CenterOn(Transform target)
	{
		if (mScrollView == null) mScrollView = GetComponentInParent<UIScrollView>();
		if (mScrollView == null || target == null) return;
		Transform st = mScrollView.transform;
		Vector3 offset = st.InverseTransformPoint(target.position) - st.InverseTransformPoint(PanelCenter());
		if (!mScrollView.canMoveHorizontally) offset.x = 0f;
		if (!mScrollView.canMoveVertically) offset.y = 0f;
		offset.z = 0f;
		// The view jumps straight to the target. NGUI's UICenterOnChild starts a SpringPanel so
		// the view glides there instead.
		mScrollView.MoveRelative(-offset);
		centeredObject = target.gameObject;
		if (onCenter != null) onCenter(centeredObject);
	}

	public void CenterOnImmediate(GameObject go) { if (go != null) CenterOn(go.transform); }

	/// <summary>Centres on the child at the index, counting active children only.</summary>
	public void CenterOnImmediate(int index)
	{
		int i = 0;
		foreach (Transform t in transform)
		{
			if (!t.gameObject.activeSelf) continue;
			if (i++ == index)
			{
				CenterOn(t);
				return;
			}
		}
	}

	private Vector3 PanelCenter()
	{
		Vector4 clip = mScrollView.panel.finalClipRegion;
		return mScrollView.transform.TransformPoint(new Vector3(clip.x, clip.y, 0f));
	}
}
