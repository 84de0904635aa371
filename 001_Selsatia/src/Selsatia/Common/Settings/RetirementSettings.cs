/*
 * Gives static read access to groups of tween values: int or float ranges, durations, and iTween
 * ease and loop types. Each property forwards to a _RetirementSettings asset, loaded once from the
 * Resources path RetirementSettings when the class is first used. Only the asset reference is
 * kept, so each getter returns the asset's current value.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings {

    public static class RetirementSettings {
        /// <summary>
        /// Null if the asset is missing from Resources, in which case every property throws
        /// NullReferenceException.
        /// </summary>
        static readonly _RetirementSettings _instance;
        static RetirementSettings() {
            _instance = Resources.Load<_RetirementSettings>("RetirementSettings");
        }

        // 退場画像の値
        public static bool TITLE_RETIRE { get { return _instance.TITLE_RETIRE; } }
        /// <summary>
        /// FROM and TO are ints while TIME is a float. The pair comes back exactly as stored, with
        /// no check on how FROM relates to TO.
        /// </summary>
        public static int FROM { get { return _instance.FROM; } }
        public static int TO { get { return _instance.TO; } }
        public static float TIME { get { return _instance.TIME; } }
        /// <summary>
        /// easeType and loopType are iTween enums and only apply to iTween calls.
        /// </summary>
        public static iTween.EaseType easeType { get { return _instance.easeType; } }
        public static iTween.LoopType loopType { get { return _instance.loopType; } }

        // ナビゲーション画像の値
        public static bool TITLE_NAVI { get { return _instance.TITLE_NAVI; } }
        public static int NAVI_FROM { get { return _instance.NAVI_FROM; } }
        public static int NAVI_TO { get { return _instance.NAVI_TO; } }
        public static float NAVI_TIME { get { return _instance.NAVI_TIME; } }
        public static iTween.EaseType NAVI_EASE_TYPE { get { return _instance.NAVI_EASE_TYPE; } }
        public static iTween.LoopType NAVI_LOOP_TYPE { get { return _instance.NAVI_LOOP_TYPE; } }
        /// <summary>
        /// NAVI_FRONT is a lone float with no from/to partner, unlike the other NAVI values.
        /// </summary>
        public static float NAVI_FRONT { get { return _instance.NAVI_FRONT; } }

        // 次へ画像の値
        public static bool TITLE_NEXT { get { return _instance.TITLE_NEXT; } }
        public static int NEXT_FROM { get { return _instance.NEXT_FROM; } }
        public static int NEXT_TO { get { return _instance.NEXT_TO; } }
        public static float NEXT_TIME { get { return _instance.NEXT_TIME; } }
        public static iTween.EaseType NEXT_EASE_TYPE { get { return _instance.NEXT_EASE_TYPE; } }
        public static iTween.LoopType NEXT_LOOP_TYPE { get { return _instance.NEXT_LOOP_TYPE; } }

        // スクロール画像の値
        public static bool TITLE_SCROLL { get { return _instance.TITLE_SCROLL; } }
        public static float SCROLL_WIDTH { get { return _instance.SCROLL_WIDTH; } }
        public static float SCROLL_SLIDE_TIME { get { return _instance.SCROLL_SLIDE_TIME; } }

        // リタイアメント下線画像の値
        public static bool TITLE_RETIREMENT_UNDER { get { return _instance.TITLE_RETIREMENT_UNDER; } }
        public static int RETIREMENT_UNDER_LINE { get { return _instance.RETIREMENT_UNDER_LINE; } }

        // カットイン画像の値
        public static float CUT_IN_FROM { get { return _instance.CUT_IN_FROM; } }
        public static float CUT_IN_TO { get { return _instance.CUT_IN_TO; } }
        public static float CUT_IN_TIME { get { return _instance.CUT_IN_TIME; } }
        public static iTween.EaseType CUT_IN_EASE_TYPE { get { return _instance.CUT_IN_EASE_TYPE; } }
    }
}
