/*
 * Exposes the button scale tuning asset named "ButtonScaleBehaviourSettings" through static
 * getters. Each of three button groups gets its own deceleration, friction and target-scale
 * values. The static constructor loads the asset once on first access, and each getter reads the
 * stored object again on every call. A missing asset leaves the field null, so any read throws.
 */
using UnityEngine;

/// <summary>
/// ボタンのスケール挙動用セッティングファイル
/// </summary>
namespace Selsatia.Common.Settings
{
    /// <summary>
    /// The three groups read separate asset members, so changing one group's values in the asset
    /// has no effect on the others.
    /// </summary>
    public static class ButtonScaleBehaviourSettings
    {
        static readonly _ButtonScaleBehaviourSettings _instance;

        // ----- 静的コンストラクタ -----
        static ButtonScaleBehaviourSettings()
        {
            // The load is lazy: nothing is read until code first touches a member of this class.
            _instance = Resources.Load<_ButtonScaleBehaviourSettings>("ButtonScaleBehaviourSettings");
        }

        /// 大ボタン
        /// 文言
        public static bool BIG_TITLE_BASE { get{ return _instance.BIG_TITLE_BASE; } }
        /// スケール用オブジェクトの減速値
        public static float BigDeceleration{ get{ return _instance.BigDeceleration; } }
        /// スケール用オブジェクトのフリクション
        public static float BigFriction{ get{ return _instance.BigFriction;  } }
        /// スケール用オブジェクトの最終的な目標拡大率
        public static float BigTargetScale{ get{ return _instance.BigTargetScale; } }
        /// 小ボタン
        public static bool SMALL_TITLE_BASE { get{ return _instance.SMALL_TITLE_BASE; } }
        /// スケール用オブジェクトの減速値
        public static float SmallDeceleration{ get{ return _instance.SmallDeceleration; } }
        /// スケール用オブジェクトのフリクション
        public static float SmallFriction{ get{ return _instance.SmallFriction;  } }
        /// スケール用オブジェクトの最終的な目標拡大率
        public static float SmallTargetScale{ get{ return _instance.SmallTargetScale; } }
        /// スマートGUI用ボタン
        public static bool SMART_TITLE_BASE { get{ return _instance.SMART_TITLE_BASE; } }
        /// スケール用オブジェクトの減速値
        public static float SmartDeceleration{ get{ return _instance.SmartDeceleration; } }
        /// スケール用オブジェクトのフリクション
        public static float SmartFriction{ get{ return _instance.SmartFriction;  } }
        /// スケール用オブジェクトの最終的な目標拡大率
        public static float SmartTargetScale{ get{ return _instance.SmartTargetScale; } }
    }
}
