/*
 * Loads a ball animation clip onto a GameObject's Animation component. It tries the motion name
 * for the requested base motion type first. If that load fails, it tries the name for the COMMON
 * type. Paths come from StringUtility.FORMAT_MOTION, filled with the scene folder found in the
 * file name, the folder "ball" and the motion name. FbxUtility.AddAnimation does the loading and
 * registration.
 */
using System;
using SydeRel;
using Selsatia.Manager;

namespace Selsatia._3D
{
    public static class BallMotionUtility
    {
        // ------------------------------
        // Type
        // ------------------------------
        public enum BallMotions
        {
            /// <summary>
            /// 投球：オーバーハンド
            /// </summary>
            THROW_OVERHAND,

            /// <summary>
            /// 打球：サード前
            /// </summary>
            HIT_THIRD_DOWN,
        }


        // ------------------------------
        // Private const
        // ------------------------------
        private const string PATH_FORMAT = "3D/Motions/ball/{0}/ball_{0}_{1}_{2}";


        // ------------------------------
        // Public method
        // ------------------------------
        public static void AddMotion(UnityEngine.GameObject gameObject, BaseMotionType motionType, string fileName, int id, Action onEnded = null)
        {
            // Pads the id to four digits before delegating, so 7 becomes "0007".
            AddMotion(gameObject, motionType, fileName, id.ToString("D4"), onEnded);
        }

        public static void AddMotion(UnityEngine.GameObject gameObject, BaseMotionType baseMotionType, string fileName, string id, Action onEnded = null)
        {
            string motionName = fileName.ReplaceBaseMotionType(baseMotionType);
            string folderName = fileName.FindFolderNameScene();

            // ボールのモーション呼び出し
            string ballFolderName = "ball"; // ボールのモーションは、フォルダ名が固定。実データのフォルダ名が、単数形と複数形で異なるため、対応が難しい。なので固定で対応。

            string path = StringUtility.FORMAT_MOTION.FormatWith(folderName, ballFolderName, motionName);

            // モーションを追加、ロードできなければベースを探しに行く
            FbxUtility.AddAnimation(path, gameObject, motionName, onEnded, () =>
            {
                // 共通モーション探しに行く
                motionName = fileName.ReplaceBaseMotionType(BaseMotionType.COMMON);
                // This fallback runs when the first load fails. It reassigns the captured
                // motionName and path, so the clip is registered under the COMMON name, and it
                // passes no further failure callback.
                path = StringUtility.FORMAT_MOTION.FormatWith(folderName, ballFolderName, motionName);
                FbxUtility.AddAnimation(path, gameObject, motionName, onEnded);
            });
        }
    }
}
