// Stand-in for Unity's engine (UnityEngine): the frame loop, the MonoBehaviour lifecycle, coroutines,
// destruction, cloning and scene loads. Scenes and prefabs are not written, so when a component is
// created its empty serialized fields are filled: a Component or GameObject field gets a blank child
// named after the field, lists and arrays start empty and a [Serializable] plain class gets an instance.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static partial class Engine
	{
		private static readonly List<GameObject> sObjects = new List<GameObject>();
		private static readonly List<MonoBehaviour> sBehaviours = new List<MonoBehaviour>();
		private static readonly List<Coroutine> sCoroutines = new List<Coroutine>();
		private static readonly List<(Object obj, float time)> sDestroyQueue = new List<(Object, float)>();
		private static readonly List<InvokeEntry> sInvokes = new List<InvokeEntry>();
		private static readonly Dictionary<(Type, string), MethodInfo> sMethods = new Dictionary<(Type, string), MethodInfo>();
		private static readonly List<(string name, bool additive)> sLoads = new List<(string, bool)>();
		private static int sFillDepth;
		private static readonly List<MonoBehaviour> sPendingAwake = new List<MonoBehaviour>();

		internal static float LevelLoadTime;

		/// <summary>Called after each frame by the player (OnGUI and such hook in here).</summary>
		public static event Action FrameEnded;

		/// <summary>Unhandled exceptions in a message or coroutine are logged, as Unity does, and the frame goes on.</summary>
		public static Action<Exception> ExceptionHandler = e => Debug.LogException(e);

		/// <summary>Called as a GameObject or component field (class, field name) gets its scene object, before the class wakes: the player adds what the scene file's object carries.</summary>
		public static Action<Type, string, GameObject> GameObjectFieldMade;

		/// <summary>Asked as an array field of components or serializable objects (class, field name) is made, before the class wakes: the count of slots the scene file gives it (none when not set).</summary>
		public static Func<Type, string, int> ArrayFieldSlots;

		private class InvokeEntry { public MonoBehaviour owner; public string method; public float time; public float repeat; }

		internal static void Register(GameObject go) { sObjects.Add(go); }
		/// <summary>Takes an object out of the scene: an asset (a prefab loaded from a bundle) is in no scene.</summary>
		internal static void Unregister(GameObject go) { sObjects.Remove(go); }

		public static IEnumerable<GameObject> AllGameObjects() { return sObjects.Where(g => !g.mDestroyed).ToArray(); }

		public static IEnumerable<GameObject> RootObjects() { return AllGameObjects().Where(g => g.transform.parent == null); }

		// ---- components and serialized fields ----

		internal static Component AddComponent(GameObject go, Type type)
		{
			if (type == typeof(Transform)) return go.transform;
			var c = (Component)Activator.CreateInstance(type, true);
			c.mGameObject = go;
			go.mComponents.Add(c);
			foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (rc.m_Type0 != null && go.GetComponent(rc.m_Type0) == null && !rc.m_Type0.IsAbstract) AddComponent(go, rc.m_Type0);
			sFillDepth++;
			try { FillFields(c, go); }
			finally { sFillDepth--; }
			if (c is MonoBehaviour mb)
			{
				sBehaviours.Add(mb);
				sPendingAwake.Add(mb);
				if (sFillDepth == 0) RunPendingAwake();
			}
			return c;
		}

		private static void RunPendingAwake()
		{
			// Children made for serialized fields wake before the component that holds them.
			var batch = sPendingAwake.ToArray();
			sPendingAwake.Clear();
			foreach (MonoBehaviour mb in batch) Awaken(mb);
		}

		private static void Awaken(MonoBehaviour mb)
		{
			if (mb.mAwoken || mb.mDestroyed || !mb.gameObject.activeInHierarchy) return;
			mb.mAwoken = true;
			Invoke(mb, "Awake", null);
			if (mb.mEnabled && !mb.mDestroyed) Invoke(mb, "OnEnable", null);
		}

		private static bool IsSerialized(FieldInfo f)
		{
			if (f.IsStatic || f.IsInitOnly || f.IsLiteral) return false;
			if (f.IsDefined(typeof(NonSerializedAttribute), false)) return false;
			return f.IsPublic || f.IsDefined(typeof(SerializeField), false);
		}

		private static IEnumerable<FieldInfo> SerializedFields(Type type)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(ScriptableObject) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (IsSerialized(f)) yield return f;
		}

		private static readonly Stack<Type> sFilling = new Stack<Type>();

		/// <summary>
		/// Where the objects made for a set of fields go. A component's fields each get a child of the
		/// component's object, named after the field. A plain serializable object stands for one object
		/// of the scene, named after the field that holds it: its GameObject and component fields all
		/// point at that one object, made when first needed.
		/// </summary>
		private sealed class Host
		{
			public GameObject Parent;
			public Host ParentHost;
			public string Name;
			private GameObject mOwn;

			public bool IsOwn { get { return Name != null; } }

			/// <summary>The component kinds the plain object's fields put on its own object.</summary>
			public readonly HashSet<Type> Placed = new HashSet<Type>();

			public GameObject Own
			{
				get
				{
					if (mOwn == null) mOwn = Child(ParentHost != null ? ParentHost.Own : Parent, Name);
					return mOwn;
				}
			}
		}

		/// <summary>Fills the empty serialized fields of a component, settings asset or plain serializable object.</summary>
		public static void FillFields(object target, GameObject host)
		{
			Fill(target, host == null ? null : new Host { Parent = host });
		}

		private static void Fill(object target, Host host)
		{
			Type type = target.GetType();
			if (sFilling.Count > 12 || sFilling.Count(t => t == type) > 1) return;
			sFilling.Push(type);
			try
			{
				foreach (FieldInfo f in SerializedFields(type))
				{
					object value = f.GetValue(target);
					Type ft = f.FieldType;
					// A component's field of its own type is the scene's reference to that component.
					if (value == null && ft == type && target is Component)
					{
						f.SetValue(target, target);
						continue;
					}
					// An array made with its slots (new T[7]) gets a child component in each empty slot.
					if (value is Array slots && typeof(Component).IsAssignableFrom(ft.GetElementType()))
					{
						for (int i = 0; i < slots.Length; i++)
							if (slots.GetValue(i) == null) slots.SetValue(MakeValue(ft.GetElementType(), f.Name + i, host), i);
						continue;
					}
					if (value != null && !(value is Object uo && !uo))
					{
						if (value is Array || !IsPlainSerializable(ft)) continue;
						Fill(value, Inner(host, f.Name));
						continue;
					}
					object made = MakeValue(ft, f.Name, host, type);
					if (made != null) f.SetValue(target, made);
				}
			}
			finally { sFilling.Pop(); }
		}

		private static Host Inner(Host host, string fieldName)
		{
			if (host == null) return null;
			return host.IsOwn ? new Host { ParentHost = host, Name = fieldName } : new Host { Parent = host.Parent, Name = fieldName };
		}

		private static bool IsPlainSerializable(Type t)
		{
			return t.IsClass && !t.IsAbstract && !typeof(Object).IsAssignableFrom(t) && t.IsDefined(typeof(SerializableAttribute), false)
				&& !typeof(Delegate).IsAssignableFrom(t) && t != typeof(string) && !t.IsGenericTypeDefinition;
		}

		private static object MakeValue(Type ft, string fieldName, Host host, Type owner = null)
		{
			if (ft == typeof(string)) return "";
			if (ft.IsArray)
			{
				int count = owner != null && host != null && (typeof(Component).IsAssignableFrom(ft.GetElementType()) || IsPlainSerializable(ft.GetElementType())) ? ArrayFieldSlots?.Invoke(owner, fieldName) ?? 0 : 0;
				Array array = Array.CreateInstance(ft.GetElementType(), count);
				for (int i = 0; i < count; i++) array.SetValue(MakeValue(ft.GetElementType(), fieldName + i, host), i);
				return array;
			}
			if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
			{
				// A list of a plain serializable class gets the slots its scene file holds, as an array does.
				var list = (System.Collections.IList)Activator.CreateInstance(ft);
				Type item = ft.GetGenericArguments()[0];
				int count = owner != null && host != null && IsPlainSerializable(item) ? ArrayFieldSlots?.Invoke(owner, fieldName) ?? 0 : 0;
				for (int i = 0; i < count; i++) list.Add(MakeValue(item, fieldName + i, host));
				return list;
			}
			if (IsPlainSerializable(ft)) return Instantiate(ft, Inner(host, fieldName));
			if (host == null) return null;
			if (ft == typeof(GameObject))
			{
				GameObject placed = Place(host, fieldName);
				GameObjectFieldMade?.Invoke(owner, fieldName, placed);
				return placed;
			}
			if (typeof(Component).IsAssignableFrom(ft))
			{
				if (ft.IsAbstract || ft.ContainsGenericParameters) return null;
				if (sFilling.Count(t => t == ft) > 0) return null;
				GameObject go = Place(host, fieldName, ft);
				if (ft == typeof(Transform)) return go.transform;
				Component made = go.GetComponent(ft) ?? AddComponent(go, ft);
				GameObjectFieldMade?.Invoke(owner, fieldName, go);
				return made;
			}
			return null;
		}

		/// <summary>
		/// The object a field points at: the plain object's own object, or a child named after the field.
		/// A prefab or an original the code copies is an object of its own, never the scene object that holds
		/// it, so it gets a child; so does a second component of a kind the plain object already placed (six
		/// inputs are six objects).
		/// </summary>
		private static GameObject Place(Host host, string fieldName, Type kind = null)
		{
			bool template = fieldName.IndexOf("Prefab", StringComparison.Ordinal) >= 0 || fieldName.IndexOf("Original", StringComparison.Ordinal) >= 0;
			if (host.IsOwn && !template && (kind == null || host.Placed.Add(kind))) return host.Own;
			return Child(host.IsOwn ? host.Own : host.Parent, fieldName);
		}

		private static object Instantiate(Type ft, Host host)
		{
			if (sFilling.Count(t => t == ft) > 0) return null;
			object o;
			// Like Unity's serializer, a class with no parameterless constructor is made without one, its field
			// initializers run: a constructor run on the object does them first (its body, given no arguments, may fail).
			try { o = Activator.CreateInstance(ft, true); }
			catch (MissingMethodException)
			{
				o = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(ft);
				ConstructorInfo ctor = ft.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(c => c.GetParameters().Length).FirstOrDefault();
				try { ctor?.Invoke(o, new object[ctor.GetParameters().Length]); }
				catch (TargetInvocationException) { }
			}
			Fill(o, host);
			return o;
		}

		private static GameObject Child(GameObject host, string fieldName)
		{
			var go = new GameObject(fieldName);
			go.transform.SetParent(host.transform, false);
			sMadeForScene.Add(go);
			return go;
		}

		/// <summary>The objects the stand-in made for the scene's serialized fields.</summary>
		private static readonly HashSet<GameObject> sMadeForScene = new HashSet<GameObject>();

		/// <summary>
		/// A child looked up by name under an object made for the scene: the scene holds it, so it is
		/// made on the first look-up (the tabs a list finds by their enum names); null elsewhere.
		/// </summary>
		internal static Transform SceneChild(Transform parent, string name)
		{
			return sMadeForScene.Contains(parent.gameObject) ? Child(parent.gameObject, name).transform : null;
		}

		// ---- messages ----

		public static MethodInfo FindMethod(Type type, string name)
		{
			lock (sMethods)
			{
				if (sMethods.TryGetValue((type, name), out MethodInfo cached)) return cached;
				MethodInfo found = null;
				for (Type t = type; t != null && found == null; t = t.BaseType)
					found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(m => m.Name == name && m.GetParameters().Length <= 1 && !m.IsAbstract && !m.ContainsGenericParameters)
						.OrderBy(m => m.GetParameters().Length).FirstOrDefault();
				sMethods[(type, name)] = found;
				return found;
			}
		}

		/// <summary>Calls a Unity message by name (private ones too); false if the object has no such method.</summary>
		public static bool Invoke(object target, string name, object arg)
		{
			MethodInfo m = FindMethod(target.GetType(), name);
			if (m == null) return false;
			try
			{
				ParameterInfo[] ps = m.GetParameters();
				object result = m.Invoke(target, ps.Length == 0 ? null : new[] { arg ?? (ps[0].ParameterType.IsValueType ? Activator.CreateInstance(ps[0].ParameterType) : null) });
				if (result is IEnumerator e && target is MonoBehaviour mb) StartCoroutine(mb, e);
			}
			catch (TargetInvocationException e) { ExceptionHandler(e.InnerException ?? e); }
			catch (ArgumentException) { Debug.LogError("Failed to call function " + name + " of class " + target.GetType().Name + ": the argument does not match"); }
			return true;
		}

		// ---- activation and destruction ----

		internal static void ActiveChanged(GameObject go, bool active)
		{
			foreach (Component c in go.GetComponentsInChildren(typeof(MonoBehaviour), true))
			{
				var mb = (MonoBehaviour)c;
				if (active)
				{
					if (!mb.gameObject.activeInHierarchy) continue;
					if (!mb.mAwoken) Awaken(mb);
					else if (mb.mEnabled) Invoke(mb, "OnEnable", null);
				}
				else
				{
					if (mb.mAwoken && mb.mEnabled) Invoke(mb, "OnDisable", null);
					foreach (Coroutine co in sCoroutines.Where(x => x.mOwner == mb)) co.mDone = true;
				}
			}
		}

		internal static void DestroyLater(Object obj, float t) { sDestroyQueue.Add((obj, Time.time + t)); }

		internal static void DestroyNow(Object obj)
		{
			if (obj.mDestroyed) return;
			if (obj is GameObject go)
			{
				foreach (Transform child in go.transform.mChildren.ToArray()) DestroyNow(child.gameObject);
				foreach (Component c in go.mComponents.ToArray()) if (!(c is Transform)) DestroyNow(c);
				go.transform.mParent?.mChildren.Remove(go.transform);
				go.mDestroyed = true;
				go.transform.mDestroyed = true;
				sObjects.Remove(go);
				return;
			}
			if (obj is Component comp)
			{
				if (comp is Transform) { DestroyNow(comp.gameObject); return; }
				if (comp is MonoBehaviour mb)
				{
					if (mb.mAwoken && mb.mEnabled && mb.gameObject.activeInHierarchy) Invoke(mb, "OnDisable", null);
					if (mb.mAwoken) Invoke(mb, "OnDestroy", null);
					StopAllCoroutines(mb);
					sBehaviours.Remove(mb);
				}
				comp.gameObject?.mComponents.Remove(comp);
			}
			obj.mDestroyed = true;
		}

		// ---- cloning ----

		internal static Object Clone(Object original, Transform parent)
		{
			if (original is GameObject go)
			{
				GameObject copy = CloneTree(go, parent, new Dictionary<object, object>());
				return copy;
			}
			if (original is Component c)
			{
				var map = new Dictionary<object, object>();
				GameObject copy = CloneTree(c.gameObject, parent, map);
				return (Object)map[c];
			}
			if (original is ScriptableObject so)
			{
				var copy = (ScriptableObject)Activator.CreateInstance(so.GetType(), true);
				CopyFields(so, copy, new Dictionary<object, object>());
				copy.name = so.name + "(Clone)";
				return copy;
			}
			return original;
		}

		private static GameObject CloneTree(GameObject source, Transform parent, Dictionary<object, object> map)
		{
			// First the objects and components, so references inside the tree point at the copies.
			var created = new List<(Component from, Component to)>();
			GameObject root = CopyObjects(source, parent, map, created, null);
			foreach (var (from, to) in created) CopyFields(from, to, map);
			var mbs = created.Select(p => p.to).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour mb in mbs) sBehaviours.Add(mb);
			foreach (MonoBehaviour mb in mbs) Awaken(mb);
			return root;
		}

		private static GameObject CopyObjects(GameObject source, Transform parent, Dictionary<object, object> map, List<(Component, Component)> created, Transform rootCopy)
		{
			var copy = new GameObject(rootCopy == null ? source.name + "(Clone)" : source.name);
			copy.mActiveSelf = source.mActiveSelf;
			copy.layer = source.layer;
			copy.tag = source.tag;
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.localPosition = source.transform.localPosition;
			copy.transform.localRotation = source.transform.localRotation;
			copy.transform.localScale = source.transform.localScale;
			if (parent != null) copy.transform.SetParent(parent, false);
			foreach (Component c in source.mComponents)
			{
				if (c is Transform || c.mDestroyed) continue;
				var nc = (Component)Activator.CreateInstance(c.GetType(), true);
				nc.mGameObject = copy;
				if (c is Behaviour b) ((Behaviour)nc).mEnabled = b.mEnabled;
				copy.mComponents.Add(nc);
				map[c] = nc;
				created.Add((c, nc));
			}
			// A copy placed inside its own original is not copied again (Unity copies the original as it was);
			// only the root copy can stand there, the rest are below it.
			rootCopy = rootCopy ?? copy.transform;
			foreach (Transform child in source.transform.mChildren.ToArray())
				if (child != rootCopy) CopyObjects(child.gameObject, copy.transform, map, created, rootCopy);
			return copy;
		}

		private static void CopyFields(object from, object to, Dictionary<object, object> map)
		{
			for (Type t = from.GetType(); t != null && t != typeof(Component) && t != typeof(Object) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					// As Unity's serializer does, only serialized fields are copied (never a delegate): the rest keep the copy's own start values.
					if (!IsSerialized(f) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
					f.SetValue(to, CopyValue(f.GetValue(from), map, f));
				}
		}

		private static object CopyValue(object value, Dictionary<object, object> map, FieldInfo field)
		{
			if (value == null) return null;
			if (map.TryGetValue(value, out object mapped)) return mapped;
			if (value is Object) return value;
			Type t = value.GetType();
			if (t.IsValueType || value is string || value is Delegate) return value;
			if (field != null && !IsSerialized(field)) return value;
			if (value is Array arr)
			{
				var copy = Array.CreateInstance(t.GetElementType(), arr.Length);
				for (int i = 0; i < arr.Length; i++) copy.SetValue(CopyValue(arr.GetValue(i), map, null), i);
				return copy;
			}
			if (value is IList list && t.IsGenericType)
			{
				var copy = (IList)Activator.CreateInstance(t);
				foreach (object o in list) copy.Add(CopyValue(o, map, null));
				return copy;
			}
			if (t.IsDefined(typeof(SerializableAttribute), false) && t.IsClass)
			{
				object copy;
				// Like Unity's serializer, a class with no parameterless constructor is copied without one.
				try { copy = Activator.CreateInstance(t, true); }
				catch (MissingMethodException) { copy = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t); }
				map[value] = copy;
				CopyFields(value, copy, map);
				return copy;
			}
			return value;
		}

		// ---- coroutines and Invoke ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (routine == null) return null;
			var co = new Coroutine { mRoutine = routine, mOwner = owner, mStartFrame = Time.frameCount };
			Step(co);
			if (!co.mDone) sCoroutines.Add(co);
			return co;
		}

		/// <summary>Runs a coroutine up to its next yield and records what it waits for.</summary>
		private static void Step(Coroutine co)
		{
			bool more;
			try { more = co.mRoutine.MoveNext(); }
			catch (Exception e) { co.mDone = true; ExceptionHandler(e); return; }
			if (!more) { co.mDone = true; return; }
			co.mWaitingOn = null;
			co.mWakeTime = 0f;
			co.mEndOfFrame = false;
			object y = co.mRoutine.Current;
			switch (y)
			{
				case null: break;
				case WaitForSeconds w: co.mWakeTime = Time.time + w.mSeconds; break;
				case WaitForEndOfFrame _: co.mEndOfFrame = true; break;
				case Coroutine inner: co.mWaitingOn = inner; break;
				case IEnumerator nested: co.mWaitingOn = StartCoroutine(co.mOwner, nested); break;
				default: break;
			}
		}

		private static bool Ready(Coroutine co)
		{
			if (co.mWaitingOn != null && !co.mWaitingOn.mDone) return false;
			if (co.mWakeTime > 0f && Time.time < co.mWakeTime) return false;
			object y = co.mRoutine.Current;
			if (y is AsyncOperation op && !op.isDone) return false;
			if (y is IPendingYield p && !p.IsDone) return false;
			return true;
		}

		private static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in sCoroutines.ToArray())
			{
				if (co.mDone) continue;
				if (co.mOwner != null && (co.mOwner.mDestroyed || !co.mOwner.gameObject.activeInHierarchy)) { co.mDone = true; continue; }
				if (co.mEndOfFrame != endOfFrame || (!endOfFrame && co.mStartFrame == Time.frameCount)) continue;
				if (Ready(co)) Step(co);
			}
			sCoroutines.RemoveAll(c => c.mDone);
		}

		internal static void StopCoroutine(MonoBehaviour owner, object routine)
		{
			foreach (Coroutine co in sCoroutines)
				if (co.mOwner == owner && (co == routine || co.mRoutine == routine)) co.mDone = true;
		}

		internal static void StopCoroutine(MonoBehaviour owner, string methodName)
		{
			foreach (Coroutine co in sCoroutines)
				if (co.mOwner == owner && co.mRoutine.GetType().Name.Contains("<" + methodName + ">")) co.mDone = true;
		}

		internal static void StopAllCoroutines(MonoBehaviour owner)
		{
			foreach (Coroutine co in sCoroutines) if (co.mOwner == owner) co.mDone = true;
		}

		internal static void Invoke(MonoBehaviour owner, string method, float time, float repeat)
		{
			sInvokes.Add(new InvokeEntry { owner = owner, method = method, time = Time.time + time, repeat = repeat });
		}

		internal static void CancelInvoke(MonoBehaviour owner, string method)
		{
			sInvokes.RemoveAll(i => i.owner == owner && (method == null || i.method == method));
		}

		internal static bool IsInvoking(MonoBehaviour owner, string method)
		{
			return sInvokes.Any(i => i.owner == owner && i.method == method);
		}

		// ---- scenes and frames ----

		internal static void RequestLoad(string name, bool additive) { sLoads.Add((name, additive)); }

		/// <summary>Loads a scene at once (the player's first scene).</summary>
		public static void LoadNow(string name, bool additive)
		{
			if (!additive)
			{
				foreach (GameObject root in RootObjects().ToArray())
					if (!root.mDontDestroyOnLoad) DestroyNow(root);
				Application.loadedLevelName = name;
				LevelLoadTime = Time.time;
			}
			Application.SceneLoader?.Invoke(name, additive);
		}

		/// <summary>One frame: Start, Update, coroutines, LateUpdate, end-of-frame work, destruction and scene loads.</summary>
		public static void Frame(float deltaTime)
		{
			Time.frameCount++;
			Time.unscaledDeltaTime = deltaTime;
			Time.unscaledTime += deltaTime;
			Time.deltaTime = deltaTime * Time.timeScale;
			Time.time += Time.deltaTime;
			Input.NextFrame();

			foreach (MonoBehaviour mb in Live())
				if (!mb.mStarted) { mb.mStarted = true; Invoke(mb, "Start", null); }
			foreach (MonoBehaviour mb in Live()) if (mb.mStarted) Invoke(mb, "Update", null);
			foreach (InvokeEntry entry in sInvokes.ToArray())
			{
				if (entry.time > Time.time) continue;
				if (entry.owner.mDestroyed) { sInvokes.Remove(entry); continue; }
				if (entry.repeat >= 0f) entry.time += Math.Max(entry.repeat, 0.0001f); else sInvokes.Remove(entry);
				Invoke(entry.owner, entry.method, null);
			}
			RunCoroutines(false);
			foreach (MonoBehaviour mb in Live()) if (mb.mStarted) Invoke(mb, "LateUpdate", null);
			GUI.Pass(Live());
			RunCoroutines(true);
			FrameEnded?.Invoke();

			foreach (var (obj, time) in sDestroyQueue.ToArray())
				if (time <= Time.time) { sDestroyQueue.Remove((obj, time)); DestroyNow(obj); }

			while (sLoads.Count > 0)
			{
				var (name, additive) = sLoads[0];
				sLoads.RemoveAt(0);
				LoadNow(name, additive);
			}
		}

		private static MonoBehaviour[] Live()
		{
			return sBehaviours.Where(mb => !mb.mDestroyed && mb.mAwoken && mb.mEnabled && mb.gameObject.activeInHierarchy).ToArray();
		}

		/// <summary>Tells every behaviour that the application pauses or resumes.</summary>
		public static void Pause(bool paused)
		{
			foreach (MonoBehaviour mb in Live()) Invoke(mb, "OnApplicationPause", paused);
		}

		public static void Quit()
		{
			foreach (MonoBehaviour mb in Live()) Invoke(mb, "OnApplicationQuit", null);
		}
	}

	/// <summary>Something other than an AsyncOperation that a coroutine can wait on (WWW, requests).</summary>
	public interface IPendingYield
	{
		bool IsDone { get; }
	}
}
