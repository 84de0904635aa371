/*
 * Forwards a base position, an interval and Y sizes to a _StadiumInfoSettings asset, which is
 * loaded once from Resources under the name StadiumInfoSettings.
 */
using UnityEngine;

namespace Selsatia.Common.Settings {

    public static class StadiumInfoSettings {
        static readonly _StadiumInfoSettings _instance;
        static StadiumInfoSettings() {
            _instance = Resources.Load<_StadiumInfoSettings>("StadiumInfoSettings");
        }

        // 表示場所情報の値
        public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
        public static Vector2 BasePos { get { return _instance.BasePos; } }
        /// <summary>
        /// Interval is a Vector2, so spacing can differ per axis.
        /// </summary>
        public static Vector2 Interval { get { return _instance.Interval; } }
        public static float DefaultSizeY { get { return _instance.DefaultSizeY; } }
        public static float AddSizeY { get { return _instance.AddSizeY; } }
    }
}
