/*
 * Adds a character animation clip to a GameObject, looking under the character's folder. It tries
 * the motion name for the requested base motion type first, and the name for the COMMON type if
 * that load fails. The scene folder comes from the file name and the character folder from the
 * lowercased model type. FbxUtility.AddAnimation does the loading and event setup.
 */
using System;
using SydeRel;
using Selsatia.Manager;
using Object = UnityEngine.Object;

namespace Selsatia._3D
{
    public static class CharacterMotionUtility
    {
        // ------------------------------
        // Public method
        // ------------------------------
        public static void AddMotion(
            UnityEngine.GameObject gameObject,
            CHARACTER_MODEL_TYPE modelType,
            BaseMotionType baseMotionType,
            string fileName,
            int id,
            Action onEnded = null)
        {
            // Pads the id to four digits before delegating, so 15 becomes "0015".
            AddMotion(gameObject, modelType, baseMotionType, fileName, id.ToString("D4"), onEnded);
        }

        public static void AddMotion(
            UnityEngine.GameObject gameObject,
            CHARACTER_MODEL_TYPE modelType,
            BaseMotionType baseMotionType,
            string fileName,
            string id,
            Action onEnded = null)
        {
            string motionName = fileName.ReplaceBaseMotionType(baseMotionType);
            string folderName = fileName.FindFolderNameScene();
            string charaName = CEnumCharacterModelType.toLower(modelType);

            // body( キャラ ) のモーションを呼び出す
            string path = StringUtility.FORMAT_MOTION.FormatWith(folderName, charaName, motionName);

            // モーションを追加、ロードできなければベースを探しに行く
            FbxUtility.AddAnimation(path, gameObject, motionName, onEnded, () =>
            {
                // 共通モーション探しに行く
                motionName = fileName.ReplaceBaseMotionType(BaseMotionType.COMMON);
                path = StringUtility.FORMAT_MOTION.FormatWith(folderName, charaName, motionName);
                // This is the second attempt after the first load fails, and it reassigns the
                // captured motionName and path. onEnded fires once this load succeeds, or at once
                // if a clip under the COMMON name is already registered.
                FbxUtility.AddAnimation(path, gameObject, motionName, onEnded);
            });
        }
    }
}
