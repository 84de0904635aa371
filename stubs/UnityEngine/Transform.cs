// Stand-in for Unity's engine (UnityEngine): the transform tree with local and world placement.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public partial class Transform : Component, IEnumerable
	{
		internal Transform mParent;
		internal readonly List<Transform> mChildren = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;
		public Vector3 localScale { get; set; } = Vector3.one;

		public Transform parent
		{
			get { return mParent; }
			set { SetParent(value, true); }
		}

		public Transform root
		{
			get { Transform t = this; while (t.mParent != null) t = t.mParent; return t; }
		}

		public int childCount { get { return mChildren.Count; } }

		public Transform GetChild(int index) { return mChildren[index]; }

		/// <summary>
		/// A root always gives 0 here, whereas Unity gives its index among the scene's root
		/// objects.
		/// </summary>
		public int GetSiblingIndex() { return mParent == null ? 0 : mParent.mChildren.IndexOf(this); }

		public void SetSiblingIndex(int index)
		{
			// A root is left in place here, whereas Unity reorders it among the scene's root
			// objects.
			if (mParent == null) return;
			mParent.mChildren.Remove(this);
			mParent.mChildren.Insert(Mathf.Clamp(index, 0, mParent.mChildren.Count), this);
		}

		public void SetAsFirstSibling() { SetSiblingIndex(0); }
		public void SetAsLastSibling() { SetSiblingIndex(int.MaxValue); }

		public void SetParent(Transform p) { SetParent(p, true); }

		public void SetParent(Transform p, bool worldPositionStays)
		{
			// No check stops p being this transform or one of its descendants, a parent Unity
			// refuses.
			if (p == mParent) return;
			Vector3 pos = position;
			Quaternion rot = rotation;
			Vector3 scale = lossyScale;
			mParent?.mChildren.Remove(this);
			mParent = p;
			p?.mChildren.Add(this);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				Vector3 ps = p == null ? Vector3.one : p.lossyScale;
				localScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
		}

		private static float Div(float a, float b) { return b == 0f ? a : a / b; }

		public Vector3 lossyScale
		{
			get
			{
				Vector3 ps = mParent == null ? Vector3.one : mParent.lossyScale;
				return Vector3.Scale(ps, localScale);
			}
		}

		public Quaternion rotation
		{
			get { return mParent == null ? localRotation : mParent.rotation * localRotation; }
			set { localRotation = mParent == null ? value : Quaternion.Inverse(mParent.rotation) * value; }
		}

		public Vector3 position
		{
			get { return mParent == null ? localPosition : mParent.TransformPoint(localPosition); }
			set { localPosition = mParent == null ? value : mParent.InverseTransformPoint(value); }
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

		public Vector3 forward { get { return rotation * Vector3.forward; } }
		public Vector3 up { get { return rotation * Vector3.up; } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 local = Quaternion.Inverse(rotation) * (p - position);
			Vector3 s = lossyScale;
			return new Vector3(Div(local.x, s.x), Div(local.y, s.y), Div(local.z, s.z));
		}

		public Vector3 TransformDirection(Vector3 d) { return rotation * d; }
		public Vector3 InverseTransformDirection(Vector3 d) { return Quaternion.Inverse(rotation) * d; }

		/// <summary>
		/// Adds straight to localPosition, whereas Unity's default Space.Self moves along the
		/// transform's own rotated axes.
		/// </summary>
		public void Translate(Vector3 translation) { localPosition += translation; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }
		public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
		public void LookAt(Transform target) { LookAt(target.position); }
		public void LookAt(Vector3 worldPosition) { rotation = Quaternion.LookRotation(worldPosition - position); }

		public Transform Find(string n)
		{
			if (string.IsNullOrEmpty(n)) return this;
			Transform t = this;
			foreach (string part in n.Split('/'))
			{
				t = t.mChildren.FirstOrDefault(c => c.name == part) ?? Engine.SceneChild(t, part);
				if (t == null) return null;
			}
			return t;
		}

		public Transform FindChild(string n) { return Find(n); }

		public bool IsChildOf(Transform p)
		{
			for (Transform t = this; t != null; t = t.mParent) if (t == p) return true;
			return false;
		}

		public void DetachChildren() { foreach (Transform c in mChildren.ToArray()) c.SetParent(null); }

		public IEnumerator GetEnumerator() { return mChildren.ToList().GetEnumerator(); }
	}
}
