/*
 * Loads particle prefabs under "3D/Particles/" through ResourcesManager, instantiates one copy per
 * request and hands it to the optional callback; only the shine effect is exposed.
 */
using UnityEngine;

using SydeRel;

using Selsatia.Manager;

namespace Selsatia._3D
{
	public static class ParticleUtility
	{
		const string PATH_ROOT = "3D/Particles/";
		const string PATH_SHINE = "Town/ShineEffect/ShineEffect.prefab";

		private static void CreateGameObject(string relativePath , System.Action<GameObject> onCreated = null)
		{
			// Each call makes a new instance, even when the prefab has been loaded before.
			ResourcesManager.Load<GameObject> (PATH_ROOT + relativePath  , (GameObject prefab) => {
				GameObject instance = GameObjectUtils.Instantiate (prefab);
				onCreated.Call<GameObject> (instance);
			});
		}

		public static void CreateShineEffect(System.Action<GameObject> onCreated = null)
		{
			CreateGameObject (PATH_SHINE , onCreated);
		}
	}
}
