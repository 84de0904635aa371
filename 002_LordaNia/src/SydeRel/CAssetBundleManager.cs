using System;
using System.Collections.Generic;
using UnityEngine;

namespace SydeRel
{
	/// <summary>
	/// アセットバンドル管理: the asset list (AssetBundleList.csv, one line per bundle:
	/// "bundle name,asset path,group") and the bundles loaded from it.
	/// </summary>
	public static class CAssetBundleManager
	{
		public sealed class ASSETBUNDLE_DATA
		{
			public string mAssetBundleName = string.Empty;
			public string mAssetPath = string.Empty;
			public string mGroup = string.Empty;
			public string mUrl = string.Empty;
			public AssetBundle mAssetBundle;
			public bool mIsDone;
			/// <summary>A scene's bundle, let go when its scene is left.</summary>
			public bool mIsSceneUnload;

			public T LoadAsset<T>(string assetPath) where T : UnityEngine.Object
			{
				return mAssetBundle == null ? null : mAssetBundle.LoadAsset<T>(assetPath);
			}

			public void Unload(bool unloadAllLoadedObjects)
			{
				if (mAssetBundle != null)
				{
					mAssetBundle.Unload(unloadAllLoadedObjects);
					mAssetBundle = null;
				}
			}
		}

		private static string mBaseUrl = string.Empty;
		private static readonly List<ASSETBUNDLE_DATA> mList = new List<ASSETBUNDLE_DATA>();

		public static List<ASSETBUNDLE_DATA> AssetBundleList { get { return mList; } }

		public static int LoadedCount { get { return mList.FindAll(c => c.mAssetBundle != null).Count; } }

		/// <summary>Bundles are fetched from url + bundle name.</summary>
		public static void Init(string url)
		{
			mBaseUrl = url;
		}

		/// <summary>Lets the loaded bundles go; unless stayDelete, the asset list is kept.</summary>
		public static void Destroy(bool stayDelete)
		{
			foreach (ASSETBUNDLE_DATA data in mList)
			{
				data.Unload(false);
			}
			if (stayDelete)
			{
				mList.Clear();
			}
		}

		public static void SetVersionData(string[][] data)
		{
			mList.Clear();
			foreach (string[] row in data)
			{
				if (row.Length == 0 || string.IsNullOrEmpty(row[0].Trim()))
				{
					continue;
				}
				ASSETBUNDLE_DATA item = new ASSETBUNDLE_DATA();
				item.mAssetBundleName = row[0].Trim();
				item.mAssetPath = row.Length > 1 ? row[1].Trim() : string.Empty;
				item.mGroup = row.Length > 2 ? row[2].Trim() : string.Empty;
				item.mUrl = mBaseUrl + item.mAssetBundleName;
				item.mIsSceneUnload = item.mAssetPath.EndsWith(".unity", StringComparison.OrdinalIgnoreCase);
				mList.Add(item);
			}
		}

		public static ASSETBUNDLE_DATA GetAssetBundleData(string assetBundleName)
		{
			return mList.Find(c => c.mAssetBundleName.Equals(assetBundleName, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>The bundle holding an asset, by its path with or without the extension.</summary>
		public static ASSETBUNDLE_DATA FindAssetBundleInData(string assetPath)
		{
			return mList.Find(c => c.mAssetPath.Equals(assetPath, StringComparison.OrdinalIgnoreCase)
				|| System.IO.Path.ChangeExtension(c.mAssetPath, null).Equals(assetPath, StringComparison.OrdinalIgnoreCase));
		}
	}
}
