// Stand-in for the game server: the asset server. Each file under Assets/Downloads is served as one
// bundle (a zip holding the file under its path), listed in AssetBundleList.csv
// ("bundle name,asset path,group") and in the manifest bundle "AssetBundle".
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GameServer
{
	public sealed partial class Assets
	{
		/// <summary>Every bundle is needed from the tutorial on, so every one carries the client's tutorial tag.</summary>
		private const string GROUP = "tutorial";

		private readonly string mRoot;
		private Dictionary<string, byte[]> mBundles;
		private byte[] mList;
		private byte[] mManifest;

		public Assets(string root) { mRoot = root; }

		public static string FindDownloads()
		{
			for (string dir = AppContext.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
			{
				string candidate = Path.Combine(dir, "001_Selsatia", "src", "Assets", "Downloads");
				if (Directory.Exists(Path.Combine(dir, "001_Selsatia"))) return candidate;
			}
			return Path.Combine(AppContext.BaseDirectory, "Downloads");
		}

		/// <summary>A file under /assets/: "&lt;platform&gt;/AssetBundle/&lt;name&gt;" or "Editor/html/&lt;page&gt;".</summary>
		public byte[] Get(string path)
		{
			path = Uri.UnescapeDataString(path);
			string[] parts = path.Split('/');
			if (parts.Length == 3 && parts[1] == "AssetBundle")
			{
				lock (this) Build();
				if (parts[2] == "AssetBundleList.csv") return mList;
				if (parts[2] == "AssetBundle") return mManifest;
				byte[] bundle;
				return mBundles.TryGetValue(parts[2], out bundle) ? bundle : null;
			}
			string file = Path.GetFullPath(Path.Combine(mRoot, path.Replace("Editor/", "")));
			return file.StartsWith(Path.GetFullPath(mRoot)) && File.Exists(file) ? File.ReadAllBytes(file) : null;
		}

		public static string BundleName(string assetPath)
		{
			return assetPath.ToLowerInvariant().Replace('/', '_');
		}

		private void Build()
		{
			if (mBundles != null) return;
			mBundles = new Dictionary<string, byte[]>();
			var list = new StringBuilder();
			var manifest = new StringBuilder();
			IEnumerable<string> files = Directory.Exists(mRoot)
				? Directory.GetFiles(mRoot, "*", SearchOption.AllDirectories).Where(f => !f.EndsWith(".meta")).OrderBy(f => f, StringComparer.Ordinal)
				: Enumerable.Empty<string>();
			foreach (var (assetPath, data) in files.Select(f => (Path.GetRelativePath(mRoot, f).Replace('\\', '/'), (byte[])null)).Concat(Placeholders()).Concat(TutorialPlaceholders()).Concat(TeamPlaceholders()).Concat(PracticePlaceholders()).Concat(ResultsPlaceholders()))
			{
				if (assetPath.StartsWith("html/")) continue;
				string name = BundleName(assetPath);
				byte[] bundle = Zip(new[] { (assetPath, data ?? File.ReadAllBytes(Path.Combine(mRoot, assetPath))) });
				mBundles[name] = bundle;
				list.Append(name).Append(',').Append(assetPath).Append(',').Append(GROUP).Append('\n');
				manifest.Append(name).Append('\t').Append(Convert.ToHexString(MD5.HashData(bundle)).ToLowerInvariant()).Append('\t').Append('\n');
			}
			mList = Encoding.UTF8.GetBytes(list.ToString());
			mManifest = Zip(new[] { ("AssetBundleManifest", Encoding.UTF8.GetBytes(manifest.ToString())) });
		}

		private static byte[] Zip(IEnumerable<(string path, byte[] data)> entries)
		{
			var ms = new MemoryStream();
			using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
				foreach (var (path, data) in entries)
				{
					ZipArchiveEntry e = zip.CreateEntry(path, CompressionLevel.Fastest);
					e.LastWriteTime = new DateTimeOffset(2000, 1, 1, 0, 0, 0, TimeSpan.Zero);
					using Stream s = e.Open();
					s.Write(data, 0, data.Length);
				}
			return ms.ToArray();
		}
	}
}
