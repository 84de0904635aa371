/*
 * Supplies gauge tween timing, wall positions and texture names, a dialog wait and a cut-in level.
 * Each value is read from a _StadiumLevelUpSettings asset that the static constructor loads from
 * Resources when any member is first accessed.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings {

    public static class StadiumLevelUpSettings {
        /// <summary>
        /// Null when the asset is missing, which makes every getter throw NullReferenceException.
        /// </summary>
        static readonly _StadiumLevelUpSettings _instance;
        static StadiumLevelUpSettings() {
            _instance = Resources.Load<_StadiumLevelUpSettings>("StadiumLevelUpSettings");
        }

        // ゲージ処理の値
        public static bool TITLE_STADIUM { get { return _instance.TITLE_STADIUM; } }
        public static float Gauge_Time { get { return _instance.Gauge_Time; } }
        public static float Gauge_Delay { get { return _instance.Gauge_Delay; } }
        public static iTween.EaseType Gauge_EaseType { get { return _instance.Gauge_EaseType; } }

        // 外壁の値
        public static bool OuterWall { get { return _instance.OuterWall; } }
        public static Vector3 FrontOuterWallPos { get { return _instance.FrontOuterWallPos; } }
        public static Vector3 BackOuterWallPos { get { return _instance.BackOuterWallPos; } }
        /// <summary>
        /// The texture names are returned as stored strings; this class does not check for an empty
        /// or unknown name.
        /// </summary>
        public static string FrontOuterWallTextureName { get { return _instance.FrontOuterWallTextureName; } }
        public static string BackOuterWallTextureName { get { return _instance.BackOuterWallTextureName; } }

        // スタジアム拡張ダイアログの値
        public static bool StadiumLevelUpDialog { get { return _instance.StadiumLevelUpDialog; } }
        public static float StadiumLevelUpDialogWaitTime { get { return _instance.StadiumLevelUpDialogWaitTime; } }

        // カットイン枠の値
        public static bool CutIn { get { return _instance.CutIn; } }
        /// <summary>
        /// CutInLevel is an int, unlike the bool and float values elsewhere in this class.
        /// </summary>
        public static int CutInLevel { get { return _instance.CutInLevel; } }
    }
}
