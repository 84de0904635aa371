/*
 * Exposes range-effect tuning values as static read-only properties. Each property forwards to one
 * _RangeEffectSettings asset, which the static constructor loads from Resources under the name
 * RangeEffectSettings. Unity runs that constructor the first time any member of the class is
 * touched. Every getter afterwards reads the field from that same loaded object, so a change made
 * to the loaded asset shows up on the next read. Two extension methods turn a
 * RangeEffectGroundType into the green or orange offset for one cell of a three-by-three layout of
 * positions.
 */
using Selsatia.Scenes.MyPage2;
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings {

    public static class RangeEffectSettings {
        /// <summary>
        /// Assigned once, in the static constructor. If no asset of that type exists at the path,
        /// Resources.Load returns null, and every getter below then throws NullReferenceException.
        /// </summary>
        static readonly _RangeEffectSettings _instance;
        static RangeEffectSettings() {
            // The load is synchronous, so the first access to the class pays its cost. Unity
            // expects Resources.Load on the main thread, so that first access must happen there.
            _instance = Resources.Load<_RangeEffectSettings>("RangeEffectSettings");
        }

        public static bool TITLE_BASE { get { return _instance.TITLE_BASE; } }
        /// <summary>
        /// The fade positions are Vector3, while the green and orange offsets further down are
        /// Vector2, so combining the two needs a conversion.
        /// </summary>
        public static Vector3 OffsetPos { get { return _instance.OffsetPos; } }
        public static Vector3 FadeIn_StartPos_Up { get { return _instance.FadeIn_StartPos_Up; } }
        public static Vector3 FadeIn_StartPos_Down { get { return _instance.FadeIn_StartPos_Down; } }
        public static Vector3 FadeIn_TargetPos { get { return _instance.FadeIn_TargetPos; } }
        public static float FadeIn_Time { get { return _instance.FadeIn_Time; } }
        public static float FadeOut_Time { get { return _instance.FadeOut_Time; } }
        /// <summary>
        /// This is an iTween ease enum, so it only applies to tweens started through iTween.
        /// </summary>
        public static iTween.EaseType Fade_EaseType { get { return _instance.Fade_EaseType; } }

        public static bool TITLE_GREEN { get { return _instance.TITLE_GREEN; } }
        public static Vector2 GreenOffsetTopLeft { get { return _instance.GreenOffsetTopLeft; } }
        public static Vector2 GreenOffsetTop { get { return _instance.GreenOffsetTop; } }
        public static Vector2 GreenOffsetTopRight { get { return _instance.GreenOffsetTopRight; } }
        public static Vector2 GreenOffsetLeft { get { return _instance.GreenOffsetLeft; } }
        public static Vector2 GreenOffsetCenter { get { return _instance.GreenOffsetCenter; } }
        public static Vector2 GreenOffsetRight { get { return _instance.GreenOffsetRight; } }
        public static Vector2 GreenOffsetBottomLeft { get { return _instance.GreenOffsetBottomLeft; } }
        public static Vector2 GreenOffsetBottom { get { return _instance.GreenOffsetBottom; } }
        public static Vector2 GreenOffsetBottomRight { get { return _instance.GreenOffsetBottomRight; } }

        public static bool TITLE_ORANGE { get { return _instance.TITLE_ORANGE; } }
        public static Vector2 OrangeOffsetTopLeft { get { return _instance.OrangeOffsetTopLeft; } }
        public static Vector2 OrangeOffsetTop { get { return _instance.OrangeOffsetTop; } }
        public static Vector2 OrangeOffsetTopRight { get { return _instance.OrangeOffsetTopRight; } }
        public static Vector2 OrangeOffsetLeft { get { return _instance.OrangeOffsetLeft; } }
        public static Vector2 OrangeOffsetCenter { get { return _instance.OrangeOffsetCenter; } }
        public static Vector2 OrangeOffsetRight { get { return _instance.OrangeOffsetRight; } }
        public static Vector2 OrangeOffsetBottomLeft { get { return _instance.OrangeOffsetBottomLeft; } }
        public static Vector2 OrangeOffsetBottom { get { return _instance.OrangeOffsetBottom; } }
        public static Vector2 OrangeOffsetBottomRight { get { return _instance.OrangeOffsetBottomRight; } }

        //範囲エフェクトグリーン
        public static Vector2 GetGreenOffset(this RangeEffectGroundType self) {
            // Called as an extension, for example type.GetGreenOffset(). Each of the nine named
            // positions returns its own setting, so TOP_RIGHT yields GreenOffsetTopRight and
            // CENTER yields GreenOffsetCenter. Any other value, such as an integer cast to the
            // enum, falls to default and yields Vector2.zero rather than an exception.
            switch (self) {
                //視点から見て上寄りエリア添字
                case RangeEffectGroundType.TOP_LEFT:
                    return GreenOffsetTopLeft;
                case RangeEffectGroundType.TOP:
                    return GreenOffsetTop;
                case RangeEffectGroundType.TOP_RIGHT:
                    return GreenOffsetTopRight;
                //視点から見て中央寄りエリア添字
                case RangeEffectGroundType.LEFT:
                    return GreenOffsetLeft;
                case RangeEffectGroundType.CENTER:
                    return GreenOffsetCenter;
                case RangeEffectGroundType.RIGHT:
                    return GreenOffsetRight;
                //視点から見て下寄りエリア添字
                case RangeEffectGroundType.BOTTOM_LEFT:
                    return GreenOffsetBottomLeft;
                case RangeEffectGroundType.BOTTOM:
                    return GreenOffsetBottom;
                case RangeEffectGroundType.BOTTOM_RIGHT:
                    return GreenOffsetBottomRight;
                // Any enum member without a case lands here and maps to zero. A member added to
                // RangeEffectGroundType therefore needs a case here and in GetOrangeOffset too, or
                // it silently gets no offset.
                default:
                    return Vector2.zero;
            }
        }

        /// <summary>
        /// Uses the same nine-way mapping as GetGreenOffset but reads the Orange properties, so the
        /// two switches must stay in step. For example, BOTTOM returns OrangeOffsetBottom here and
        /// GreenOffsetBottom in the green method.
        /// </summary>
        public static Vector2 GetOrangeOffset(this RangeEffectGroundType self) {
            switch (self) {
                //視点から見て上寄りエリア添字
                case RangeEffectGroundType.TOP_LEFT:
                    return OrangeOffsetTopLeft;
                case RangeEffectGroundType.TOP:
                    return OrangeOffsetTop;
                case RangeEffectGroundType.TOP_RIGHT:
                    return OrangeOffsetTopRight;
                //視点から見て中央寄りエリア添字
                case RangeEffectGroundType.LEFT:
                    return OrangeOffsetLeft;
                case RangeEffectGroundType.CENTER:
                    return OrangeOffsetCenter;
                case RangeEffectGroundType.RIGHT:
                    return OrangeOffsetRight;
                //視点から見て下寄りエリア添字
                case RangeEffectGroundType.BOTTOM_LEFT:
                    return OrangeOffsetBottomLeft;
                case RangeEffectGroundType.BOTTOM:
                    return OrangeOffsetBottom;
                case RangeEffectGroundType.BOTTOM_RIGHT:
                    return OrangeOffsetBottomRight;
                // Unlisted values yield Vector2.zero here as well, matching the green method.
                default:
                    return Vector2.zero;
            }
        }
    }
}
