/*
 * Instantiates a character model on layer 22 via FbxUtility.CreateGameObject. Its FBX path is
 * built from the lowercased model type and a four-digit id.
 */
using System;
using SydeRel;

namespace Selsatia._3D
{
    public static class CharacterModelUtility
    {
        // ------------------------------
        // Private const
        // ------------------------------
        private const string PATH_FORMAT = "3D/Models/chara/{0}/chara_{0}_{1}/chara_{0}_{1}.fbx";


        // ------------------------------
        // Public method
        // ------------------------------
        /// <summary>
        /// GameObject( Animatorコンポーネント付 ) を生成
        /// </summary>
        public static void CreateGameObject(
            CHARACTER_MODEL_TYPE type,
            int id,
            Action<UnityEngine.GameObject> onCreated = null)
        {
            // ToString("D4") pads to at least four digits: 3 becomes "0003", while 10000 keeps all
            // five digits.
            CreateGameObject(type, id.ToString("D4"), onCreated);
        }

        /// <summary>
        /// GameObject( Animatorコンポーネント付 ) を生成
        /// </summary>
        public static void CreateGameObject(
            CHARACTER_MODEL_TYPE type,
            string id,
            Action<UnityEngine.GameObject> onCreated = null)
        {
            string enumName = CEnumCharacterModelType.toLower(type);
            // If toLower returned "x" and the id were "0003", the path would be
            // "3D/Models/chara/x/chara_x_0003/chara_x_0003.fbx".
            string path = PATH_FORMAT.FormatWith(enumName, id);
            // No failure callback is passed, and layer 22 replaces FbxUtility's default of 23.
            FbxUtility.CreateGameObject(path, onCreated, null, 22);
        }
    }
}
