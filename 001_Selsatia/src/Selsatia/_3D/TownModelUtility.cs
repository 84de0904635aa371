/*
 * Loads town model prefabs and FBX files below "3D/Models/town_models/" through ResourcesManager
 * and instantiates them, passing each new instance to the optional callback.
 */
using UnityEngine;
using SydeRel;

using Selsatia.Manager;

namespace Selsatia._3D
{
	public static class TownModelUtility
	{
		const string PATH_ROOT = "3D/Models/town_models/";
		const string PATH_DP_COIN = "dp_coin/dp_coin.fbx";
		const string PATH_PLANE  = "plane/Root.prefab";

		private static void CreateGameObject(string relativePath , System.Action<GameObject> onCreated = null)
		{
			// Loading is asynchronous, so the instance is available only inside the callback, and
			// each call creates a separate copy.
			ResourcesManager.Load<GameObject> (PATH_ROOT + relativePath , (GameObject prefab) => {
				GameObject instance = GameObjectUtils.Instantiate (prefab);
				onCreated.Call<GameObject> (instance);
			});
		}
			
		public static void CreatePlane(System.Action<GameObject> onCreated = null)
		{
			CreateGameObject (PATH_PLANE , onCreated);
		}
			
		public static void CreateDPCoin(System.Action<GameObject> onCreated = null)
		{
			CreateGameObject (PATH_DP_COIN , onCreated);
		}
	}
}
