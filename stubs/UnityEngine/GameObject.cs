// Stand-in for Unity's engine (UnityEngine): the object tree. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public sealed partial class GameObject : Object
	{
		internal readonly List<Component> mComponents = new List<Component>();
		internal bool mActiveSelf = true;
		internal bool mDontDestroyOnLoad;
		private Transform mTransform;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			mTransform = new Transform();
			mTransform.mGameObject = this;
			mComponents.Add(mTransform);
			Engine.Register(this);
		}

		public GameObject(string name, params Type[] components) : this(name)
		{
			foreach (Type t in components) AddComponent(t);
		}

		public Transform transform { get { return mTransform; } }
		public GameObject gameObject { get { return this; } }
		/// <summary>
		/// Any int is kept here; Unity accepts only 0 to 31 and logs an error otherwise.
		/// </summary>
		public int layer { get; set; }
		public string tag { get; set; } = "Untagged";
		public bool activeSelf { get { return mActiveSelf; } }
		public bool isStatic { get; set; }

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = mTransform; t != null; t = t.parent)
					if (!t.gameObject.mActiveSelf) return false;
				return !mDestroyed;
			}
		}

		public bool CompareTag(string value) { return tag == value; }

		public void SetActive(bool value)
		{
			if (mActiveSelf == value) return;
			bool before = activeInHierarchy;
			mActiveSelf = value;
			bool after = activeInHierarchy;
			if (before != after) Engine.ActiveChanged(this, after);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType) { return Engine.AddComponent(this, componentType); }

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponent(Type type) { return mComponents.FirstOrDefault(c => !c.mDestroyed && type.IsInstanceOfType(c)); }

		public Component GetComponent(string type) { return mComponents.FirstOrDefault(c => !c.mDestroyed && c.GetType().Name == type); }

		public T[] GetComponents<T>() { return mComponents.Where(c => !c.mDestroyed && c is T).Cast<T>().ToArray(); }

		public Component[] GetComponents(Type type) { return mComponents.Where(c => !c.mDestroyed && type.IsInstanceOfType(c)).ToArray(); }

		public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

		public T GetComponentInChildren<T>(bool includeInactive) { return GetComponentsInChildren<T>(includeInactive).FirstOrDefault(); }

		public Component GetComponentInChildren(Type type) { return GetComponentsInChildren(type, false).FirstOrDefault(); }

		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

		public T[] GetComponentsInChildren<T>(bool includeInactive) { return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray(); }

		public Component[] GetComponentsInChildren(Type type, bool includeInactive = false)
		{
			var list = new List<Component>();
			Collect(mTransform, type, includeInactive, list);
			return list.ToArray();
		}

		public T GetComponentInParent<T>()
		{
			for (Transform t = mTransform; t != null; t = t.parent)
			{
				T c = t.gameObject.GetComponent<T>();
				if (c != null && !c.Equals(null)) return c;
			}
			return default(T);
		}

		public T[] GetComponentsInParent<T>(bool includeInactive = false)
		{
			var list = new List<T>();
			for (Transform t = mTransform; t != null; t = t.parent)
				if (includeInactive || t.gameObject.activeInHierarchy) list.AddRange(t.gameObject.GetComponents<T>());
			return list.ToArray();
		}

		private static void Collect(Transform t, Type type, bool includeInactive, List<Component> list)
		{
			if (!includeInactive && !t.gameObject.activeInHierarchy) return;
			list.AddRange(t.gameObject.GetComponents(type));
			foreach (Transform child in t.mChildren.ToArray()) Collect(child, type, includeInactive, list);
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in mComponents.ToArray())
				if (c is MonoBehaviour mb && !c.mDestroyed)
					received |= Engine.Invoke(mb, methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			// The options argument is ignored: every level is sent with DontRequireReceiver, so a
			// message that nothing takes is never reported, unlike Unity with RequireReceiver.
			for (Transform t = mTransform; t != null; t = t.parent) t.gameObject.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
		}

		public void BroadcastMessage(string methodName, object parameter = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			// Here options is ignored too, so a missing receiver is never logged, unlike Unity
			// with RequireReceiver.
			foreach (Component c in GetComponentsInChildren(typeof(MonoBehaviour), true))
				Engine.Invoke((MonoBehaviour)c, methodName, parameter);
		}

		public static GameObject Find(string name)
		{
			if (name == null) return null;
			if (name.Contains("/"))
			{
				string[] parts = name.Trim('/').Split('/');
				foreach (GameObject root in Engine.AllGameObjects().Where(g => g.transform.parent == null && g.name == parts[0] && g.activeInHierarchy))
				{
					Transform t = FindActive(root.transform, parts, 1);
					if (t != null) return t.gameObject;
				}
				return null;
			}
			return Engine.AllGameObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
		}

		/// <summary>The active object at the path's parts from at on, below t: each part is looked for in every active child of its name, in order (several alike: a town's icons), until the rest of the path is found.</summary>
		private static Transform FindActive(Transform t, string[] parts, int at)
		{
			if (at == parts.Length) return t;
			foreach (Transform child in t)
			{
				if (child.name != parts[at] || !child.gameObject.activeInHierarchy) continue;
				Transform found = FindActive(child, parts, at + 1);
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindWithTag(string tag) { return Engine.AllGameObjects().FirstOrDefault(g => g.tag == tag && g.activeInHierarchy); }

		public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.AllGameObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray(); }
	}
}
