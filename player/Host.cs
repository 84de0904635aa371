using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine;

namespace Selsatia.Player
{
	/// <summary>
	/// Plays the game headless: loads scenes from the scene table, runs frames and carries out the
	/// player's commands (wait, tap, hold, drag, type, load, screen, quit).
	/// </summary>
	public sealed class Host
	{
		public const float FrameTime = 1f / 30f;

		private readonly TextWriter mOut;
		private readonly Assembly mGame;
		private bool mFirstLoad = true;

		public Host(TextWriter output)
		{
			mOut = output;
			mGame = Assembly.Load("Selsatia");
			Application.SceneLoader = LoadScene;
			Engine.ArrayFieldSlots = (owner, field) =>
			{
				(int Count, string[] Carries) slots;
				return SceneTable.ListSlots.TryGetValue(owner.FullName + "." + field, out slots) ? slots.Count : 0;
			};
			Engine.GameObjectFieldMade = (owner, field, go) =>
			{
				// The scene file's list slots are there before the object's classes wake.
				FillSlots(go);
				if (owner == null) return;
				// An LWF wrapper's object in a scene carries the LWF component the wrapper plays.
				if (typeof(Selsatia.Common.LWFBase).IsAssignableFrom(owner) && field == "mGameObject" && go.GetComponent<LwfUI>() == null) go.AddComponent<LwfUI>();
				var keys = new List<string> { owner.FullName + "." + field };
				// A field of a component whose object is itself another class's field is keyed by that field too.
				Transform holder = go.transform.parent;
				if (holder != null && holder.parent != null) keys.AddRange(holder.parent.GetComponents<Component>().Select(o => o.GetType().FullName + "." + holder.name + "." + field));
				string[] carries;
				foreach (string key in keys)
					if (SceneTable.FieldCarries.TryGetValue(key, out carries))
						foreach (string c in carries) if (go.GetComponent(FindType(c)) == null) go.AddComponent(FindType(c));
				(string[] Names, string[] Carries) children;
				if (SceneTable.FieldChildren.TryGetValue(owner.FullName + "." + field, out children))
					foreach (string name in children.Names)
					{
						var child = new GameObject(name);
						child.transform.SetParent(go.transform, false);
						foreach (string c in children.Carries) child.AddComponent(FindType(c));
					}
				if (holder == null || holder.parent == null) return;
				// The settings a shared widget (a scroll) has in the scene file where a class uses it (set on the widget, not on the other components of its object).
				(string Field, object Value)[] values;
				foreach (Component user in holder.parent.GetComponents<Component>())
					if (SceneTable.WidgetValues.TryGetValue(user.GetType().FullName + "." + holder.name, out values) && holder.GetComponent(owner) is Component made)
						foreach (var v in values) owner.GetField(v.Field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)?.SetValue(made, v.Value);
			};
		}

		/// <summary>Creates the root objects of a scene (scene loads go through the engine stand-in).</summary>
		private void LoadScene(string name, bool additive)
		{
			string[] roots = Roots(name);
			var types = roots.Select(FindType).ToArray();
			bool built = types.Length > 0 && types.All(t => t != null);
			mOut.WriteLine("scene: " + name + (built ? "" : " (not built yet)"));
			mOut.Flush();
			if (mFirstLoad)
			{
				mFirstLoad = false;
				GameObject[] present = SceneTable.AlwaysPresent.Select(FindType).Where(t => t != null).Select(t => Create(t)).ToArray();
				foreach (Type t in SceneTable.SystemDialogs.Select(FindType)) Create(t, present[0]);
			}
			// A scene whose root object holds its other classes below it (SceneTable.HeldBy): they live as long as it does.
			string holder;
			GameObject held = SceneTable.HeldBy.TryGetValue(name, out holder) ? new GameObject(FindType(holder).Name) : null;
			foreach (Type t in types.Where(t => t != null)) Create(t, held, t.FullName == holder);
		}

		private static string[] Roots(string name)
		{
			string[] roots;
			return SceneTable.Roots.TryGetValue(name, out roots) ? roots : new[] { name };
		}

		private GameObject Create(Type type, GameObject holder = null, bool onHolder = false)
		{
			var go = onHolder ? holder : new GameObject(type.Name);
			if (holder != null && !onHolder) go.transform.SetParent(holder.transform, false);
			string[] paths;
			if (SceneTable.Paths.TryGetValue(type.FullName, out paths))
				foreach (string path in paths)
				{
					Transform t = go.transform;
					foreach (string name in path.Split('/'))
					{
						Transform child = t.Find(name);
						if (child == null) { child = new GameObject(name).transform; child.SetParent(t, false); }
						t = child;
					}
				}
			Component root = go.AddComponent(type);
			foreach (FieldInfo f in type.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
				if (SceneTable.FieldValues.TryGetValue(type.FullName + "." + f.Name, out object value)) f.SetValue(root, value);
			FillSlots(go);
			return go;
		}

		/// <summary>Gives the scene's empty serialized lists and tables the slots its scene file holds (SceneTable.ListSlots).</summary>
		private void FillSlots(GameObject root)
		{
			foreach (Component c in root.GetComponentsInChildren<Component>(true))
				foreach (var (owner, f) in SlotFields(c))
				{
					(int Count, string[] Carries) slots;
					if (!SceneTable.ListSlots.TryGetValue(owner.GetType().FullName + "." + f.Name, out slots) || f.FieldType.IsArray) continue;
					// A serialized table (SydeRel.SerializableDictionary) is its list of pairs: slot i is keyed by its enum key's i-th value.
					Type table = f.FieldType.BaseType;
					bool isTable = table != null && table.IsGenericType && table.GetGenericTypeDefinition() == typeof(SydeRel.SerializableDictionary<,,>);
					object value = f.GetValue(owner);
					if (isTable && value != null) value = table.GetField("mList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(value);
					if (!(value is System.Collections.IList list) || list.Count > 0) continue;
					Type item = isTable ? table.GetGenericArguments()[1] : f.FieldType.GetGenericArguments()[0];
					for (int i = 0; i < slots.Count; i++)
					{
						object key = isTable ? Enum.GetValues(table.GetGenericArguments()[0]).GetValue(i) : null;
						var slot = new GameObject(isTable ? key.ToString() : f.Name + i);
						slot.transform.SetParent(c.transform, false);
						foreach (string carried in slots.Carries) slot.AddComponent(FindType(carried));
						// A plain UI part (a ButtonUI) stands for the slot's object; one made of parts (ParamBuffUI) has its parts below the slot, each carrying what SceneTable.FieldCarries says.
						object part = typeof(Component).IsAssignableFrom(item) ? slot.AddComponent(item) : item.GetConstructor(new[] { typeof(GameObject) }) != null ? Activator.CreateInstance(item, new object[] { slot }) : null;
						if (part == null)
						{
							part = Activator.CreateInstance(item, true);
							Engine.FillFields(part, slot);
							foreach (FieldInfo g in item.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
								if (SceneTable.FieldCarries.TryGetValue(item.FullName + "." + g.Name, out string[] carries) && (g.GetValue(part) as Selsatia.Common.UIBase)?.GameObject is GameObject on)
									foreach (string carried in carries) if (on.GetComponent(FindType(carried)) == null) on.AddComponent(FindType(carried));
						}
						if (isTable)
						{
							object pair = Activator.CreateInstance(table.GetGenericArguments()[2], true);
							Type pairBase = pair.GetType().BaseType;
							pairBase.GetField("mKey", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pair, key);
							pairBase.GetField("mValue", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pair, part);
							part = pair;
						}
						list.Add(part);
					}
				}
		}

		/// <summary>The fields of a component, and those of each plain part it holds (SugorokuScene's PanelDetailUI): a table there is keyed by the part's class.</summary>
		private static IEnumerable<(object Owner, FieldInfo Field)> SlotFields(Component c)
		{
			const BindingFlags Fields = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
			foreach (FieldInfo f in c.GetType().GetFields(Fields))
			{
				yield return (c, f);
				object plain = f.GetValue(c);
				if (plain != null && !(plain is UnityEngine.Object) && f.FieldType.IsClass && f.FieldType.IsDefined(typeof(SerializableAttribute), false))
					foreach (FieldInfo g in plain.GetType().GetFields(Fields)) yield return (plain, g);
			}
		}

		/// <summary>A class by full name, or a behaviour by its simple name (an editor harness played as a scene).</summary>
		private Type FindType(string name)
		{
			Type t = mGame.GetType(name) ?? typeof(GameObject).Assembly.GetType(name);
			if (t != null) return t;
			try
			{
				return mGame.GetTypes().FirstOrDefault(x => x.Name == name && typeof(MonoBehaviour).IsAssignableFrom(x) && !x.IsAbstract);
			}
			catch (ReflectionTypeLoadException) { return null; }
		}

		public void Start(string scene)
		{
			Engine.LoadNow(scene, false);
		}

		public void RunFrames(float seconds)
		{
			int frames = Math.Max(1, (int)Math.Round(seconds / FrameTime));
			for (int i = 0; i < frames && !Application.Quitting; i++)
			{
				Engine.Frame(FrameTime);
				// Frames run as fast as they can, but at a phone's pace while a download is under way,
				// so an answer takes as many frames as on the phone.
				Thread.Sleep(WWW.InFlight > 0 ? (int)(FrameTime * 1000) : 1);
			}
		}

		/// <summary>Carries out one command line; false when the player should stop.</summary>
		public bool Run(string line)
		{
			string[] parts = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0 || parts[0].StartsWith("#")) return true;
			switch (parts[0])
			{
				case "wait":
					RunFrames(parts.Length > 1 ? float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture) : FrameTime);
					return !Application.Quitting;
				case "tap":
					Tap(string.Join(" ", parts.Skip(1)));
					RunFrames(FrameTime);
					return true;
				case "hold":
					Hold(string.Join(" ", parts.Skip(1)));
					return true;
				case "drag":
					Drag(parts.Length > 1 ? parts[1] : "", parts.Length > 2 ? parts[2] : "");
					return true;
				case "type":
					Type(parts.Length > 1 ? parts[1] : "", parts.Length > 2 ? parts[2] : "");
					RunFrames(FrameTime);
					return true;
				case "load":
					// A scene opened into the playing game, as the editor adds one during play (a harness played after a login).
					Engine.LoadNow(parts.Length > 1 ? parts[1] : "", true);
					RunFrames(FrameTime);
					return true;
				case "screen":
					Screen();
					return true;
				case "quit":
					Engine.Quit();
					return false;
				default:
					mOut.WriteLine("unknown command: " + parts[0]);
					return true;
			}
		}

		/// <summary>The active object of the name (or path); NAME#N is the N-th (from 0) active object of that name, where a scene holds several alike (a board's place buttons).</summary>
		private GameObject Find(string name)
		{
			int hash = name.LastIndexOf('#');
			if (hash > 0 && int.TryParse(name.Substring(hash + 1), out int nth))
				return Engine.AllGameObjects().Where(g => g.name == name.Substring(0, hash) && g.activeInHierarchy).ElementAtOrDefault(nth);
			return GameObject.Find(name);
		}

		/// <summary>The active object of the name (or path); where there is none and nothing else takes the name, the command says so.</summary>
		private GameObject Find(string command, string name, Func<string, bool> otherwise = null)
		{
			GameObject go = Find(name);
			if (go == null && (otherwise == null || !otherwise(name))) mOut.WriteLine(command + ": no active object " + name);
			return go;
		}

		/// <summary>Press, release and click, as NGUI's UICamera sends them; with no object of the name, an OnGUI button or a key of it.</summary>
		private void Tap(string name)
		{
			GameObject go = Find("tap", name, PressGuiOrKey);
			if (go == null) return;
			go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		}

		private static bool PressGuiOrKey(string name)
		{
			if (GUI.Press(name)) return true;
			if (!Enum.TryParse(name, false, out KeyCode key) || !Enum.IsDefined(typeof(KeyCode), key) || int.TryParse(name, out _)) return false;
			Input.Press(key);
			return true;
		}

		/// <summary>Press, a second and a half held, release (a long press, as the scrolls' member plates take it).</summary>
		private void Hold(string name)
		{
			GameObject go = Find("hold", name);
			if (go == null) return;
			go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			RunFrames(1.5f);
			go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			RunFrames(FrameTime);
		}

		/// <summary>
		/// Press on the object, drag it over the target, release there, as NGUI's UICamera sends a touch's drag: the pressed
		/// object gets OnDragStart, OnDrag and OnDragEnd, the target OnDragOver, OnDragOut and OnDrop, and no click.
		/// </summary>
		private void Drag(string name, string targetName)
		{
			GameObject go = Find("drag", name);
			GameObject target = Find("drag", targetName);
			if (go == null || target == null) return;
			go.SendMessage("OnPress", true, SendMessageOptions.DontRequireReceiver);
			RunFrames(FrameTime);
			go.SendMessage("OnDragStart", SendMessageOptions.DontRequireReceiver);
			target.SendMessage("OnDragOver", go, SendMessageOptions.DontRequireReceiver);
			go.SendMessage("OnDrag", (Vector2)(target.transform.position - go.transform.position), SendMessageOptions.DontRequireReceiver);
			RunFrames(FrameTime);
			target.SendMessage("OnDragOut", go, SendMessageOptions.DontRequireReceiver);
			go.SendMessage("OnDragEnd", SendMessageOptions.DontRequireReceiver);
			go.SendMessage("OnPress", false, SendMessageOptions.DontRequireReceiver);
			target.SendMessage("OnDrop", go, SendMessageOptions.DontRequireReceiver);
			RunFrames(FrameTime);
		}

		/// <summary>Types into the first component of the object with a text value (an input).</summary>
		private void Type(string name, string text)
		{
			GameObject go = Find("type", name);
			if (go == null) return;
			foreach (Component c in go.GetComponents<Component>())
			{
				PropertyInfo p = c.GetType().GetProperty("value", typeof(string)) ?? c.GetType().GetProperty("text", typeof(string));
				if (p != null && p.CanWrite)
				{
					p.SetValue(c, text);
					return;
				}
			}
			mOut.WriteLine("type: " + name + " takes no text");
		}

		/// <summary>The renderer's stand-in: the active objects and the texts they show.</summary>
		private void Screen()
		{
			mOut.WriteLine("screen: " + Application.loadedLevelName);
			foreach (GameObject root in Engine.RootObjects())
				Print(root.transform, 1);
			foreach (string control in GUI.Controls)
				mOut.WriteLine("  gui " + control);
			mOut.Flush();
		}

		private void Print(Transform t, int depth)
		{
			if (!t.gameObject.activeSelf) return;
			string texts = string.Join(" ", Texts(t.gameObject).Select(s => "\"" + s.Replace("\n", "\\n") + "\""));
			mOut.WriteLine(new string(' ', depth * 2) + t.name + (texts.Length > 0 ? " " + texts : ""));
			foreach (Transform child in t) Print(child, depth + 1);
		}

		private static IEnumerable<string> Texts(GameObject go)
		{
			foreach (Component c in go.GetComponents<Component>())
			{
				PropertyInfo p = c.GetType().GetProperty("text", BindingFlags.Public | BindingFlags.Instance);
				if (p == null || p.PropertyType != typeof(string) || !p.CanRead || p.GetIndexParameters().Length > 0) continue;
				string s;
				try { s = (string)p.GetValue(c); }
				catch (TargetInvocationException) { continue; }
				if (!string.IsNullOrEmpty(s)) yield return s;
			}
		}
	}
}
