using System;
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
	/// <summary>
	/// Wraps one UI object (and the NGUI widget on it) for the screens: activity, position, size,
	/// colour and grey-out. Built from an object, from a child path under an object, or filled in as a
	/// serialized field.
	/// </summary>
	[Serializable]
	public class UIBase
	{
		[SerializeField]
		protected GameObject mGameObject;

		private bool mIsDefaultTaken;
		private Vector3 mDefaultLocalPos;
		private Vector3 mDefaultScale;
		private int mDefaultWidth;
		private int mDefaultHeight;
		private Color mDefaultColor;
		private bool mIsGrayout;
		private int mDefaultLayer = -1;
		private Dictionary<UIWidget, Color> mChildColors;
		private Dictionary<GameObject, int> mLayers;

		public UIBase()
		{
		}

		public UIBase(GameObject gameObject)
		{
			mGameObject = gameObject;
		}

		public UIBase(GameObject parent, string path)
			: this(FindChild(parent, path))
		{
		}

		/// <summary>The object at the path under the parent; a missing one is made blank (scenes are not written).</summary>
		private static GameObject FindChild(GameObject parent, string path)
		{
			if (parent == null)
			{
				return null;
			}
			var transform = parent.transform;
			foreach (var name in path.Split('/'))
			{
				var child = transform.Find(name);
				if (child == null)
				{
					child = new GameObject(name).transform;
					child.SetParent(transform, false);
				}
				transform = child;
			}
			return transform.gameObject;
		}

		public GameObject GameObject { get { return mGameObject; } }

		public Transform Transform { get { return mGameObject.transform; } }

		public bool IsNull { get { return mGameObject == null; } }

		public bool IsNotNull { get { return !IsNull; } }

		public bool Active
		{
			get { return mGameObject.activeSelf; }
			set { SetActive(value); }
		}

		public void SetActive(bool isActive)
		{
			if (mGameObject.activeSelf != isActive)
			{
				mGameObject.SetActive(isActive);
			}
		}

		public void ToggleActive(bool isActive)
		{
			SetActive(isActive);
		}

		/// <summary>The widget this object shows; a blank one is put on an object that has none.</summary>
		protected virtual UIWidget Widget
		{
			get { return GetOrAdd<UIWidget>(); }
		}

		protected T GetOrAdd<T>() where T : Component
		{
			var component = mGameObject.GetComponent<T>();
			return component != null ? component : mGameObject.AddComponent<T>();
		}

		private void TakeDefault()
		{
			if (mIsDefaultTaken)
			{
				return;
			}
			mIsDefaultTaken = true;
			var widget = Widget;
			mDefaultLocalPos = mGameObject.transform.localPosition;
			mDefaultScale = mGameObject.transform.localScale;
			mDefaultWidth = widget.width;
			mDefaultHeight = widget.height;
			mDefaultColor = widget.color;
		}

		public Vector3 DefaultLocalPos { get { TakeDefault(); return mDefaultLocalPos; } }

		public Vector3 DefaultScale { get { TakeDefault(); return mDefaultScale; } }

		public int DefaultWidth { get { TakeDefault(); return mDefaultWidth; } }

		public int DefaultHeight { get { TakeDefault(); return mDefaultHeight; } }

		public Color DefaultColor { get { TakeDefault(); return mDefaultColor; } }

		public Vector2 DefaultSize { get { return new Vector2(DefaultWidth, DefaultHeight); } }

		public float Alpha
		{
			get { return Widget.alpha; }
			set { Widget.alpha = value; }
		}

		public Color Color
		{
			get { return Widget.color; }
			set { TakeDefault(); Widget.color = value; }
		}

		public int Width
		{
			get { return Widget.width; }
			set { TakeDefault(); Widget.width = value; }
		}

		public int Height
		{
			get { return Widget.height; }
			set { TakeDefault(); Widget.height = value; }
		}

		public int HalfWidth { get { return Width / 2; } }

		public int HalfHeight { get { return Height / 2; } }

		public int Depth
		{
			get { return Widget.depth; }
			set { Widget.depth = value; }
		}

		public void SetEnabled(bool isEnabled)
		{
			Widget.enabled = isEnabled;
		}

		public void MakePixelPerfect()
		{
			TakeDefault();
			Widget.MakePixelPerfect();
		}

		public Vector3 LocalPosition
		{
			get { return mGameObject.transform.localPosition; }
			set { TakeDefault(); mGameObject.transform.localPosition = value; }
		}

		public Vector3 GlobalPosition
		{
			get { return mGameObject.transform.position; }
			set { TakeDefault(); mGameObject.transform.position = value; }
		}

		public float GlobalPositionX
		{
			get { return GlobalPosition.x; }
			set { var p = GlobalPosition; p.x = value; GlobalPosition = p; }
		}

		public float GlobalPositionY
		{
			get { return GlobalPosition.y; }
			set { var p = GlobalPosition; p.y = value; GlobalPosition = p; }
		}

		public float GlobalPositionZ
		{
			get { return GlobalPosition.z; }
			set { var p = GlobalPosition; p.z = value; GlobalPosition = p; }
		}

		public void SetGlobalPosition(Vector3 position)
		{
			GlobalPosition = position;
		}

		public void SetGlobalPosition(float x, float y)
		{
			GlobalPosition = new Vector3(x, y, GlobalPosition.z);
		}

		public void SetLocalPosition(Vector3 position)
		{
			LocalPosition = position;
		}

		public void SetLocalPosition(float x, float y)
		{
			LocalPosition = new Vector3(x, y, LocalPosition.z);
		}

		public void SetLocalPositionX(float x)
		{
			var p = LocalPosition;
			p.x = x;
			LocalPosition = p;
		}

		public void SetLocalPositionY(float y)
		{
			var p = LocalPosition;
			p.y = y;
			LocalPosition = p;
		}

		public void AddLocalPosition(Vector3 offset)
		{
			LocalPosition = LocalPosition + offset;
		}

		public void AddLocalPosition(float x, float y)
		{
			AddLocalPosition(new Vector3(x, y, 0f));
		}

		public void AddLocalPositionY(float y)
		{
			AddLocalPosition(0f, y);
		}

		public void SetLocalScaleXY(float scale)
		{
			SetLocalScaleXY(scale, scale);
		}

		public void SetLocalScaleXY(float x, float y)
		{
			TakeDefault();
			var transform = mGameObject.transform;
			transform.localScale = new Vector3(x, y, transform.localScale.z);
		}

		public void SetLocalEulerAngleZ(float z)
		{
			var transform = mGameObject.transform;
			var angles = transform.localEulerAngles;
			angles.z = z;
			transform.localEulerAngles = angles;
		}

		public void AddRotationZ(float z)
		{
			SetLocalEulerAngleZ(mGameObject.transform.localEulerAngles.z + z);
		}

		public void SetParent(GameObject parent)
		{
			mGameObject.transform.SetParent(parent == null ? null : parent.transform, false);
		}

		public bool IsGrayout { get { return mIsGrayout; } }

		/// <summary>Greys the widget out (its colour halved), or gives it back the colour it had.</summary>
		public virtual void SetGrayout(bool isGrayout)
		{
			TakeDefault();
			if (mIsGrayout == isGrayout)
			{
				return;
			}
			mIsGrayout = isGrayout;
			Widget.color = isGrayout ? ToGray(mDefaultColor) : mDefaultColor;
		}

		/// <summary>Greys out this object and every widget under it, or gives each back its colour.</summary>
		public void SetGrayoutInChildren(bool isGrayout)
		{
			SetGrayout(isGrayout);
			if (mChildColors == null)
			{
				mChildColors = new Dictionary<UIWidget, Color>();
			}
			foreach (var widget in mGameObject.GetComponentsInChildren<UIWidget>(true))
			{
				if (widget.gameObject == mGameObject)
				{
					continue;
				}
				Color color;
				if (!mChildColors.TryGetValue(widget, out color))
				{
					color = widget.color;
					mChildColors[widget] = color;
				}
				widget.color = isGrayout ? ToGray(color) : color;
			}
		}

		private static Color ToGray(Color color)
		{
			return new Color(color.r * 0.5f, color.g * 0.5f, color.b * 0.5f, color.a);
		}

		public void SetLayer(int layer)
		{
			if (mDefaultLayer < 0)
			{
				mDefaultLayer = mGameObject.layer;
			}
			mGameObject.layer = layer;
		}

		public void RevertLayer()
		{
			if (mDefaultLayer >= 0)
			{
				mGameObject.layer = mDefaultLayer;
			}
		}

		public void SetLayerRecursively(int layer)
		{
			if (mLayers == null)
			{
				mLayers = new Dictionary<GameObject, int>();
				foreach (var transform in mGameObject.GetComponentsInChildren<Transform>(true))
				{
					mLayers[transform.gameObject] = transform.gameObject.layer;
				}
			}
			foreach (var transform in mGameObject.GetComponentsInChildren<Transform>(true))
			{
				transform.gameObject.layer = layer;
			}
		}

		public void RevertLayerRecursively()
		{
			if (mLayers == null)
			{
				return;
			}
			foreach (var pair in mLayers)
			{
				if (pair.Key != null)
				{
					pair.Key.layer = pair.Value;
				}
			}
			mLayers = null;
		}
	}
}
