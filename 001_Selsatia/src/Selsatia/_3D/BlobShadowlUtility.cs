/*
 * Loads the blob shadow prefab through ResourcesManager, instantiates it and hands its BlobShadow
 * component to onCreated.
 */
using System;
using SydeRel;
using Selsatia.Manager;

namespace Selsatia._3D
{
    public static class BlobShadowlUtility
    {
        // ------------------------------
        // Private const
        // ------------------------------
        private const string PATH_PREFAB = "3D/Shadow/BlobShadow.prefab";


        // ------------------------------
        // Public method
        // ------------------------------
        public static void CreateGameObject(Action<BlobShadow> onCreated = null)
        {
            ResourcesManager.Load<UnityEngine.GameObject>(PATH_PREFAB, (prefab) =>
            {
                var go = GameObjectUtils.Instantiate(prefab);
                // GetComponent yields null when the prefab carries no BlobShadow, so onCreated can
                // receive null.
                var shadow = go.GetComponent<BlobShadow>();
                onCreated.Call(shadow);
            });
        }
    }
}
