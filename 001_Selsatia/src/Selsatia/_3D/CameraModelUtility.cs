/*
 * Creates the camera model from its fixed FBX path by delegating to FbxUtility.CreateGameObject,
 * which loads, instantiates and layers it before calling onCreated.
 */
using System;
using SydeRel;

namespace Selsatia._3D
{
    public static class CameraModelUtility
    {
        // ------------------------------
        // Private const
        // ------------------------------
        private const string PATH = "3D/Models/camera/camera.fbx";


        // ------------------------------
        // Public method
        // ------------------------------
        /// <summary>
        /// GameObject( Animatorコンポーネント付 ) を生成
        /// </summary>
        public static void CreateGameObject(Action<UnityEngine.GameObject> onCreated = null)
        {
            // No layer is passed, so FbxUtility's default layer 23 applies.
            FbxUtility.CreateGameObject(PATH, onCreated);
        }
    }
}
