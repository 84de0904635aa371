// Stand-in for Unity's engine (UnityEngine): the base of every engine object.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

	public partial class Object
	{
		internal bool mDestroyed;
		private string mName;

		public virtual string name
		{
			get { return mName; }
			set { mName = value; }
		}

		public HideFlags hideFlags { get; set; }

		/// <summary>
		/// RuntimeHelpers.GetHashCode values can repeat between live objects, unlike Unity's
		/// instance IDs, which are unique among loaded objects.
		/// </summary>
		public int GetInstanceID() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

		public override string ToString() { return (name ?? "") + " (" + GetType().FullName + ")"; }

		/// <summary>A destroyed object compares equal to null, as in Unity.</summary>
		public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.mDestroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.mDestroyed;
			bool bNull = ReferenceEquals(b, null) || b.mDestroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public override bool Equals(object other) { return other is Object o ? this == o : (other == null && !this); }

		public override int GetHashCode() { return GetInstanceID(); }

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t)
		{
			if (!obj) return;
			Engine.DestroyLater(obj, t);
		}

		public static void DestroyImmediate(Object obj) { if (obj) Engine.DestroyNow(obj); }

		public static void DestroyObject(Object obj) { Destroy(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			// Marks the root of any object passed in, whereas Unity applies DontDestroyOnLoad only
			// to root GameObjects (or components on them) and warns otherwise.
			if (go != null) go.transform.root.gameObject.mDontDestroyOnLoad = true;
		}

		public static T Instantiate<T>(T original) where T : Object { return (T)Engine.Clone(original, null); }

		public static Object Instantiate(Object original) { return Engine.Clone(original, null); }

		public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Engine.Clone(original, parent); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object clone = Engine.Clone(original, null);
			Transform t = (clone as GameObject)?.transform ?? (clone as Component)?.transform;
			if (t != null) { t.position = position; t.rotation = rotation; }
			return clone;
		}

		public static T FindObjectOfType<T>() where T : Object { return (T)FindObjectOfType(typeof(T)); }

		public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }

		public static T[] FindObjectsOfType<T>() where T : Object { return FindObjectsOfType(typeof(T)).Cast<T>().ToArray(); }

		public static Object[] FindObjectsOfType(Type type)
		{
			var found = new List<Object>();
			foreach (GameObject go in Engine.AllGameObjects())
			{
				if (!go.activeInHierarchy) continue;
				if (type == typeof(GameObject)) { found.Add(go); continue; }
				foreach (Component c in go.mComponents)
					if (type.IsInstanceOfType(c)) found.Add(c);
			}
			return found.ToArray();
		}
	}
}
