/*
 * Shared touch limits: at most two fingers, counted as 1 and 2 but indexed as 0 and 1, plus a
 * stationary tolerance, a minimum pinch length and a half factor.
 */
namespace Selsatia.Manager {
    public static class TouchConst {
        //! Tapの指数
        public const int TOUCH_COUNT_MAX = 2;
        public const int TOUCH_ONE_FINGER = 1;
        public const int TOUCH_TWO_FINGER = 2;
        public const int ID_ONE_FINGER = 0;
        public const int ID_TWO_FINGER = 1;

        public const float STATIONARY_IN_TOLERANCE = 0.001f;      //!< 微小変化の範囲,0.3ミリになる

        public const float PINCH_LENGTH_MIN = 0.1f;
		
        public const float HALF = 0.5f;
    }
}
