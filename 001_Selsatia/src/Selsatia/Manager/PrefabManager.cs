/*
 * Wraps instantiation of prefabs: it can parent the copy and hand it to a callback, or first load
 * the prefab by path.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Manager {
	public static class PrefabManager {
		public static GameObject Instantiate(GameObject origin) {
			return GameObjectUtils.InstantiateWithoutClone(origin);
		}

		public static void Instantiate(GameObject origin, System.Action<GameObject> onInstantiate) {
			onInstantiate.Call(Instantiate(origin));
		}

		public static void Instantiate(GameObject origin, GameObject parent, System.Action<GameObject> onInstantiate) {
			Instantiate(origin, obj => {
				obj.SafeSetParent(parent);
				onInstantiate.Call(obj);
			});
		}

		/// <summary>
		/// If loading fails, ResourcesManager.Load passes null, and that null is handed on to
		/// Instantiate.
		/// </summary>
		public static void Instantiate(string path, System.Action<GameObject> onloaded) {
			ResourcesManager.Load<GameObject>(path, prefab => Instantiate(prefab, onloaded));
		}
	}
}
