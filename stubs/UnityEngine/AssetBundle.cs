// Stand-in for Unity's engine (UnityEngine): asset bundles and their download cache.
// A bundle is a zip whose entries are assets named by path (e.g. "Master/cl_topics.csv"). The manifest
// bundle ("AssetBundle") holds a text entry "AssetBundleManifest": one line per bundle,
// "<bundle name>\t<hash, 32 hex digits>\t<dependency>,<dependency>...".
// Text and .bytes entries load as TextAsset, images as Texture2D, settings types from their JSON fields.
// A .prefab or .fbx entry stands for art the bundles do not hold: it lists, one a line, the type names of
// the components its blank GameObject carries (e.g. an atlas prefab's "UIAtlas"); none for a blank model;
// a line "/bone/child" names a child object (at that path) the code looks the model's parts up by.
// A .mat entry is a blank material.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public partial class AssetBundle : Object
	{
		private readonly Dictionary<string, byte[]> mEntries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, Object> mLoaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

		internal static bool IsBundle(byte[] data) { return data != null && data.Length >= 4 && data[0] == 'P' && data[1] == 'K'; }

		/// <summary>A bundle from the bytes of a zip; null when they are not one.</summary>
		public static AssetBundle LoadFromMemory(byte[] binary)
		{
			if (!IsBundle(binary)) return null;
			var bundle = new AssetBundle();
			try
			{
				using var zip = new ZipArchive(new MemoryStream(binary), ZipArchiveMode.Read);
				foreach (ZipArchiveEntry e in zip.Entries)
				{
					if (e.FullName.EndsWith("/")) continue;
					using var s = e.Open();
					var ms = new MemoryStream();
					s.CopyTo(ms);
					bundle.mEntries[e.FullName.Replace('\\', '/')] = ms.ToArray();
				}
			}
			catch (InvalidDataException) { return null; }
			return bundle;
		}

		public static AssetBundle LoadFromFile(string path)
		{
			if (!File.Exists(path)) return null;
			AssetBundle b = LoadFromMemory(File.ReadAllBytes(path));
			if (b != null) b.name = Path.GetFileName(path);
			return b;
		}

		public string[] GetAllAssetNames() { return mEntries.Keys.ToArray(); }

		public bool Contains(string name) { return Entry(name) != null; }

		public T LoadAsset<T>(string name) where T : Object { return LoadAsset(name, typeof(T)) as T; }

		public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

		public Object LoadAsset(string name, Type type)
		{
			string key = Entry(name);
			return key == null ? null : Load(key, type);
		}

		public AssetBundleRequest LoadAssetAsync<T>(string name) where T : Object { return new AssetBundleRequest(new[] { LoadAsset(name, typeof(T)) }.Where(o => o != null).ToArray()); }

		public AssetBundleRequest LoadAssetAsync(string name, Type type) { return new AssetBundleRequest(new[] { LoadAsset(name, type) }.Where(o => o != null).ToArray()); }

		public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }

		public T[] LoadAllAssets<T>() where T : Object { return LoadAllAssets(typeof(T)).Cast<T>().ToArray(); }

		public Object[] LoadAllAssets(Type type) { return mEntries.Keys.Select(k => Load(k, type)).Where(o => o != null).ToArray(); }

		/// <summary>Frees the bundle; with true, the assets loaded from it are destroyed too.</summary>
		public void Unload(bool unloadAllLoadedObjects)
		{
			if (unloadAllLoadedObjects)
				foreach (Object o in mLoaded.Values) if (o) DestroyImmediate(o);
			mLoaded.Clear();
			mEntries.Clear();
			mDestroyed = true;
		}

		/// <summary>The entry named by its full path, its path less extension, or its file name with or without extension.</summary>
		private string Entry(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			name = name.Replace('\\', '/');
			if (mEntries.ContainsKey(name)) return mEntries.Keys.First(k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
			return mEntries.Keys.FirstOrDefault(k => string.Equals(Stem(k), name, StringComparison.OrdinalIgnoreCase))
				?? mEntries.Keys.FirstOrDefault(k => k.EndsWith("/" + name, StringComparison.OrdinalIgnoreCase))
				?? mEntries.Keys.FirstOrDefault(k => string.Equals(Path.GetFileNameWithoutExtension(k), name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>A blank prefab: a GameObject in no scene, like an asset, with the named components (AnimationClip: a blank take of its Animation, named after it, as an imported model's).</summary>
		private static GameObject Prefab(string name, string components)
		{
			var go = new GameObject(name);
			Engine.Unregister(go);
			foreach (string line in components.Split('\n'))
			{
				string typeName = line.Trim();
				if (typeName.StartsWith("/"))
				{
					Transform parent = go.transform;
					foreach (string part in typeName.Split('/', StringSplitOptions.RemoveEmptyEntries))
					{
						Transform child = parent.Find(part);
						if (child == null)
						{
							var made = new GameObject(part);
							Engine.Unregister(made);
							child = made.transform;
							child.SetParent(parent, false);
						}
						parent = child;
					}
					continue;
				}
				Type t = typeName.Length == 0 ? null : AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(x => x != null);
				if (t == typeof(AnimationClip)) go.GetComponent<Animation>()?.AddClip(new AnimationClip { name = name }, name);
				else if (t != null) go.AddComponent(t);
			}
			return go;
		}

		private static string Stem(string key) { int dot = key.LastIndexOf('.'); return dot > key.LastIndexOf('/') ? key.Substring(0, dot) : key; }

		private Object Load(string key, Type type)
		{
			if (mLoaded.TryGetValue(key, out Object cached) && cached && type.IsInstanceOfType(cached)) return cached;
			byte[] data = mEntries[key];
			string stem = Path.GetFileNameWithoutExtension(key);
			string ext = Path.GetExtension(key).ToLowerInvariant();
			bool image = ext == ".png" || ext == ".jpg" || ext == ".jpeg";
			Object made = null;
			if (type == typeof(AssetBundleManifest) || (type == typeof(Object) && stem == "AssetBundleManifest"))
				made = AssetBundleManifest.Parse(Encoding.UTF8.GetString(data));
			else if ((ext == ".prefab" || ext == ".fbx") && type.IsAssignableFrom(typeof(GameObject)))
				made = Prefab(stem, Encoding.UTF8.GetString(data));
			else if (ext == ".mat" && type.IsAssignableFrom(typeof(Material)))
				made = new Material((Shader)null);
			else if (type.IsAssignableFrom(typeof(Texture2D)) && (image || type != typeof(Object)))
			{
				var t = new Texture2D(0, 0);
				t.LoadImage(data);
				made = t;
			}
			else if (type.IsAssignableFrom(typeof(TextAsset)))
				made = new TextAsset(data);
			else if (typeof(ScriptableObject).IsAssignableFrom(type) && !type.IsAbstract)
			{
				ScriptableObject so = ScriptableObject.CreateInstance(type);
				JsonFields.Overwrite(Encoding.UTF8.GetString(data), so);
				made = so;
			}
			else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && type != typeof(GameObject) && !typeof(Component).IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
				made = (Object)Activator.CreateInstance(type);
			if (made == null) return null;
			made.name = stem;
			mLoaded[key] = made;
			return made;
		}
	}

	public sealed partial class AssetBundleRequest : AsyncOperation
	{
		private readonly Object[] mAssets;

		internal AssetBundleRequest(Object[] assets) { mAssets = assets; isDone = true; }

		public Object asset { get { return mAssets.Length > 0 ? mAssets[0] : null; } }
		public Object[] allAssets { get { return mAssets; } }
	}

	/// <summary>The bundles of a build with their version hashes and dependencies.</summary>
	public sealed partial class AssetBundleManifest : Object
	{
		private readonly Dictionary<string, (Hash128 hash, string[] deps)> mBundles = new Dictionary<string, (Hash128, string[])>();
		private readonly List<string> mOrder = new List<string>();

		internal static AssetBundleManifest Parse(string text)
		{
			var m = new AssetBundleManifest();
			foreach (string line in text.Split('\n'))
			{
				string[] f = line.TrimEnd('\r').Split('\t');
				if (f[0].Length == 0) continue;
				string[] deps = f.Length > 2 ? f[2].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
				if (!m.mBundles.ContainsKey(f[0])) m.mOrder.Add(f[0]);
				m.mBundles[f[0]] = (Hash128.Parse(f.Length > 1 ? f[1] : ""), deps);
			}
			return m;
		}

		public string[] GetAllAssetBundles() { return mOrder.ToArray(); }

		public Hash128 GetAssetBundleHash(string assetBundleName) { return mBundles.TryGetValue(assetBundleName, out var b) ? b.hash : default(Hash128); }

		public string[] GetDirectDependencies(string assetBundleName) { return mBundles.TryGetValue(assetBundleName, out var b) ? (string[])b.deps.Clone() : new string[0]; }

		/// <summary>Every bundle the named one needs, directly or through others.</summary>
		public string[] GetAllDependencies(string assetBundleName)
		{
			var all = new List<string>();
			var todo = new Stack<string>(GetDirectDependencies(assetBundleName));
			while (todo.Count > 0)
			{
				string d = todo.Pop();
				if (d == assetBundleName || all.Contains(d)) continue;
				all.Add(d);
				foreach (string n in GetDirectDependencies(d)) todo.Push(n);
			}
			return all.ToArray();
		}
	}

	/// <summary>Downloaded bundles kept by name (the URL's file name) and version under Application.persistentDataPath/Caching.</summary>
	public static partial class Caching
	{
		public static string Root { get { return Path.Combine(Application.persistentDataPath, "Caching"); } }

		public static bool ready { get { return true; } }

		internal static string PathFor(string url, Hash128 hash)
		{
			string key = url.Split('?')[0];
			return Path.Combine(Root, Path.GetFileName(key), hash.ToString());
		}

		public static bool IsVersionCached(string url, Hash128 hash) { return File.Exists(PathFor(url, hash)); }

		/// <summary>Deletes the cached copy of a bundle, by its name, for one version; false when there was none.</summary>
		public static bool ClearCachedVersion(string assetBundleName, Hash128 hash)
		{
			string path = PathFor(assetBundleName, hash);
			if (!File.Exists(path)) return false;
			File.Delete(path);
			return true;
		}

		/// <summary>Deletes every cached bundle.</summary>
		public static bool CleanCache()
		{
			if (Directory.Exists(Root)) Directory.Delete(Root, true);
			return true;
		}
	}
}
