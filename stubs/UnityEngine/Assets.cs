// Stand-in for Unity's engine (UnityEngine): assets read from the project's Assets folder.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public partial class ScriptableObject : Object
	{
		public static T CreateInstance<T>() where T : ScriptableObject { return (T)CreateInstance(typeof(T)); }

		public static ScriptableObject CreateInstance(Type type)
		{
			var so = (ScriptableObject)Activator.CreateInstance(type, true);
			so.name = type.Name;
			Engine.FillFields(so, null);
			Engine.Invoke(so, "Awake", null);
			Engine.Invoke(so, "OnEnable", null);
			return so;
		}
	}

	public partial class TextAsset : Object
	{
		private readonly byte[] mBytes;

		public TextAsset() : this(new byte[0]) { }
		public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text ?? "")) { }
		public TextAsset(byte[] bytes) { mBytes = bytes ?? new byte[0]; }

		public string text { get { return Encoding.UTF8.GetString(mBytes); } }
		public byte[] bytes { get { return mBytes; } }
		public override string ToString() { return text; }
	}

	/// <summary>
	/// Finds assets under Assets/Resources: a text file is a TextAsset, a ScriptableObject settings type
	/// comes from its JSON file (field values) or, with no file, is a blank instance.
	/// </summary>
	public static partial class Resources
	{
		public static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		public static Object Load(string path, Type systemTypeInstance)
		{
			string file = FindFile(path);
			// Unity's Load gives null when nothing is at the path; here a ScriptableObject type
			// still gets a new instance, with default field values when no file is found.
			if (typeof(ScriptableObject).IsAssignableFrom(systemTypeInstance) && !systemTypeInstance.IsAbstract)
			{
				ScriptableObject so = ScriptableObject.CreateInstance(systemTypeInstance);
				if (file != null) JsonFields.Overwrite(File.ReadAllText(file), so);
				so.name = Path.GetFileName(path);
				return so;
			}
			if (file == null) return null;
			if (systemTypeInstance.IsAssignableFrom(typeof(TextAsset)))
				return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
			return Loaders.Create(systemTypeInstance, file);
		}

		public static T[] LoadAll<T>(string path) where T : Object
		{
			string dir = Path.Combine(Root, path);
			if (!Directory.Exists(dir)) return new T[0];
			var list = new System.Collections.Generic.List<T>();
			foreach (string f in Directory.GetFiles(dir))
			{
				if (f.EndsWith(".meta")) continue;
				string rel = Path.GetRelativePath(Root, f);
				T a = Load<T>(Path.ChangeExtension(rel, null));
				if (a != null) list.Add(a);
			}
			return list.ToArray();
		}

		/// <summary>
		/// Loads at once and hands back an operation that is already done, while Unity's LoadAsync
		/// finishes on a later frame.
		/// </summary>
		public static ResourceRequest LoadAsync<T>(string path) where T : Object { return new ResourceRequest(Load(path, typeof(T))); }
		public static ResourceRequest LoadAsync(string path, Type type) { return new ResourceRequest(Load(path, type)); }

		/// <summary>
		/// Empty here, while Unity frees the asset's memory.
		/// </summary>
		public static void UnloadAsset(Object assetToUnload) { }

		/// <summary>
		/// Frees nothing and is already done, while Unity unloads assets that nothing refers to.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new ResourceRequest(null); }

		/// <summary>The file under Resources whose path, less its extension, is the given one.</summary>
		public static string FindFile(string path)
		{
			if (string.IsNullOrEmpty(path)) return null;
			string full = Path.Combine(Root, path);
			string dir = Path.GetDirectoryName(full);
			if (!Directory.Exists(dir)) return null;
			string stem = Path.GetFileName(full);
			foreach (string f in Directory.GetFiles(dir))
				if (!f.EndsWith(".meta") && Path.GetFileNameWithoutExtension(f) == stem) return f;
			return File.Exists(full) ? full : null;
		}
	}

	public sealed class ResourceRequest : AsyncOperation
	{
		internal ResourceRequest(Object asset) { this.asset = asset; isDone = true; }
		public Object asset { get; private set; }
	}

	/// <summary>How an asset file that is not text becomes an engine object; other stand-ins add kinds.</summary>
	public static class Loaders
	{
		public static Func<Type, string, Object> Factory;

		internal static Object Create(Type type, string file)
		{
			Object o = Factory?.Invoke(type, file);
			if (o != null) return o;
			if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && type != typeof(Object) && type.GetConstructor(Type.EmptyTypes) != null)
			{
				o = (Object)Activator.CreateInstance(type);
				o.name = Path.GetFileNameWithoutExtension(file);
				return o;
			}
			return new TextAsset(File.ReadAllBytes(file)) { name = Path.GetFileNameWithoutExtension(file) };
		}
	}
}
