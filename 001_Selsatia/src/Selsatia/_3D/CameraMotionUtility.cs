/*
 * Attaches a camera animation clip to a GameObject through FbxUtility.AddAnimation. The path is
 * built from the scene folder found in the file name, the folder "camera" and the file name
 * itself. Unlike the ball and character helpers, there is no fallback to a common motion.
 */
using System;
using SydeRel;
using Selsatia.Manager;

namespace Selsatia._3D
{
    public static class CameraMotionUtility
    {
        // ------------------------------
        // Type
        // ------------------------------
        public enum CameraMotions
        {
            /// <summary>
            /// 打撃
            /// </summary>
            BATTING,

            /// <summary>
            /// シーン: シーン開始直後
            /// </summary>
            THIRD
        }


        // ------------------------------
        // Private const
        // ------------------------------
        private const string PATH_FORMAT = "3D/Motions/camera/{0}/camera_{0}_{1}";


        // ------------------------------
        // Public method
        // ------------------------------
        public static void AddMotion(UnityEngine.GameObject gameObject, string fileName, int id, Action onEnded = null)
        {
            // Formats the id as four digits before calling the string overload, so 42 becomes
            // "0042".
            AddMotion(gameObject, fileName, id.ToString("D4"), onEnded);
        }

        public static void AddMotion(UnityEngine.GameObject gameObject, string fileName, string id, Action onEnded = null)
        {
            string folderName = fileName.FindFolderNameScene();

            // bodyのモーション呼び出し
            string body = "camera";
            string mp = StringUtility.FORMAT_MOTION.FormatWith(folderName, body, fileName);

            // The clip is registered under fileName unchanged. A repeated call with the same name
            // finds the clip already present and just fires onEnded.
            FbxUtility.AddAnimation(mp, gameObject, fileName, onEnded);
        }
    }
}
