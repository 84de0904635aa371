/*
 * Instantiates an effect model on layer 24. Its FBX sits in a folder named after the file name's
 * prefix before the first underscore.
 */
using System;
using SydeRel;

namespace Selsatia._3D
{
    public static class EffectModelUtility
    {
        // ------------------------------
        // Private const
        // ------------------------------
        private const string PATH_FORMAT = "3D/Models/effect/{0}/{1}.fbx";


        // ------------------------------
        // Public method
        // ------------------------------
        public static void CreateGameObject(string fileName, Action<UnityEngine.GameObject> onCreated = null)
        {
            int underBarIndex = fileName.IndexOf("_");
            // For "hit_0001" the folder is "hit" and the path is
            // "3D/Models/effect/hit/hit_0001.fbx". A name without "_" makes IndexOf return -1, and
            // Substring then throws.
            string folderName = fileName.Substring(0, underBarIndex);

            string path = PATH_FORMAT.FormatWith(folderName, fileName);
            FbxUtility.CreateGameObject(path, onCreated, null, 24);
        }
    }
}
