/*
 * Classifies units by numeric band: 0 for none, 1 to 4 for attacking roles, 1000 to 1008 for
 * fielders from pitcher to right, 2000 upward for umpires and other units, then ball, camera, LWF
 * and effect at 3000, 4000, 5000 and 6000.
 */
namespace Selsatia.Common {
	/// <summary>
    ///  ユニット種別
    /// </summary>
    public enum UNIT_TYPE : int {
    	NONE = 0,            //!< なし

        //! 攻撃側
        ATK_POSITION_BATTER = 1,
        ATK_POSITION_DESIGNATED_HITTER = 2,
        ATK_POSITION_PINCH_HITTER = 3,
        ATK_POSITION_PINCH_RUNNER = 4,

        //! 守備側
        DEF_POSITION_PITCHER = 1000,
        DEF_POSITION_CATCHER = 1001,
        DEF_POSITION_FIRST = 1002,
        DEF_POSITION_SECOND = 1003,
        DEF_POSITION_THIRD = 1004,
        DEF_POSITION_SHORT = 1005,
        DEF_POSITION_LEFT = 1006,
        DEF_POSITION_CENTER = 1007,
        DEF_POSITION_RIGHT = 1008,

        //! その他
        OTHER_POSITION_UMPIRE = 2000,
        OTHER_POSITION_UMPIRE_MASK = 2001,
        /// <summary>
        /// These three common attacking entries start at 2500, apart from the umpire pair at 2000
        /// and 2001.
        /// </summary>
        OTHER_POSITION_ATK_COMMON1 = 2500,
        OTHER_POSITION_ATK_COMMON2 = 2501,
        OTHER_POSITION_ATK_COMMON3 = 2502,
        BALL = 3000, //!< ボール
        CAMERA = 4000, //!< カメラ

        // Layer
        LWF = 5000, // LWF

        EFFECT = 6000, // Effect
    }
}
