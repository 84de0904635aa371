/*
 * Thin static layer over the asset-bundle Loader that loads assets by path. It offers callback,
 * failure-aware and async variants, plus a full unload on Init.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common;
using LitJson;
using Network.FileAccess;

namespace Selsatia.Manager {
	public static class ResourcesManager {
		public static void Init() {
			UnloadAssets();
		}

		public static void LoadSafe<T>(string path, System.Action<T> onLoadedAct, System.Action onFailed) where T : UnityEngine.Object {
			Loader.LoadAssetBundle<T>(path, resource => onLoadedAct.Call(resource), () => onFailed.Call());
		}

		public static void Load<T>(string path, System.Action<T> onLoadedAct) where T : UnityEngine.Object {
			// Unlike LoadSafe, a failure reaches the same callback as a null asset.
			Loader.LoadAssetBundle<T>(path, resource => onLoadedAct.Call(resource), () => onLoadedAct.Call(null));
		}

		public static void LoadAsync<T>(string path, System.Action<T> onLoadedAct = null, System.Action onFailed = null) where T : UnityEngine.Object {
			// The async result is passed on only after the wait condition holds, cast with as T,
			// which gives null when the type does not match.
			Loader.LoadAssetBundleAsync<T>(path, (System.Action)null, (AssetBundleRequest request) => {
				//リクエスト完了待ち
				CoroutineUtils.CallWaitForCondition(() => !request.IsNullOrUndone(), () => {
					//リスナに引き渡し
					onLoadedAct.Call(request.asset as T);
				});
			}, onFailed);
		}

		public static void PreLoad(string path, System.Action onLoadedAct) {
			Loader.LoadAssetBundleOnMemoryFromFilePath(path, onLoadedAct);
		}

		public static void UnloadAssets() {
			AssetBundleAccesor.UnloadAllAsset(true);
			// GC.Collect(0) collects generation 0 only.
			System.GC.Collect(0);
		}
	}
}
