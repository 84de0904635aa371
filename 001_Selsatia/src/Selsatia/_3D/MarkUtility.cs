/*
 * Loads the fixed mark model through ResourcesManager.Load and instantiates it directly, without
 * FbxUtility's layer change or autoplay handling.
 */
using System;
using SydeRel;
using Selsatia.Manager;

namespace Selsatia._3D
{
    public static class MarkUtility
    {
        // ------------------------------
        // Private const
        // ------------------------------
        private const string PATH_MODEL = "3D/Models/sugoroku/mark/mark_0001.fbx";


        // ------------------------------
        // Public method
        // ------------------------------
        public static void CreateGameObject(Action<UnityEngine.GameObject> onCreated = null)
        {
            // プレハブでロード
            ResourcesManager.Load<UnityEngine.GameObject>(PATH_MODEL, (prefab) =>
            {
                // The instance keeps the prefab's own layers, unlike models created by
                // FbxUtility.CreateGameObject.
                var gameObject = GameObjectUtils.Instantiate(prefab);
                onCreated.Call(gameObject);
            });
        }
    }
}
