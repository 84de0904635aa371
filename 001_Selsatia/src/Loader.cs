using System;
using UnityEngine;
using Network.FileAccess;

/// <summary>
/// Loads one asset by path, either from Resources (shipped with the app) or from the downloaded
/// asset bundles through AssetBundleAccesor. Results are handed to the callbacks.
/// </summary>
public static class Loader
{
	/// <summary>
	/// Loads from Resources; onLoad gets null when nothing is found at the path.
	/// </summary>
	public static void LoadResources<T>(string path, Action<T> onLoad) where T : UnityEngine.Object
	{
		T asset = Resources.Load<T>(path);
		if (onLoad != null) onLoad(asset);
	}

	/// <summary>
	/// Loads from the asset bundles. onLoad gets the asset; when no bundle holds the path or it
	/// fails to load, onError is called instead.
	/// </summary>
	public static void LoadAssetBundle<T>(string path, Action<T> onLoad, Action onError = null) where T : UnityEngine.Object
	{
		AssetBundleAccesor.Load<T>(path, asset => {
			if (asset != null)
			{
				if (onLoad != null) onLoad(asset);
			}
			else if (onError != null)
			{
				onError();
			}
		});
	}

	/// <summary>
	/// Starts an asynchronous load from the asset bundles. onStart is called as the load starts,
	/// onLoaded gets the request; with no request, onError is called.
	/// </summary>
	public static void LoadAssetBundleAsync<T>(string path, Action onStart, Action<AssetBundleRequest> onLoaded, Action onError = null) where T : UnityEngine.Object
	{
		if (onStart != null) onStart();
		AssetBundleAccesor.LoadAsync<T>(path, request => {
			if (request != null)
			{
				if (onLoaded != null) onLoaded(request);
			}
			else if (onError != null)
			{
				onError();
			}
		});
	}

	/// <summary>
	/// Loads the bundle holding the asset at path (and its dependencies) into memory.
	/// </summary>
	public static void LoadAssetBundleOnMemoryFromFilePath(string path, Action onLoaded)
	{
		AssetBundleAccesor.PreLoad(path, onLoaded);
	}
}
