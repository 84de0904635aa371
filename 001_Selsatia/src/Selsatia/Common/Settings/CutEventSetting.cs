/*
 * Exposes the timing, position and easing values for cut-in events through static getters. They
 * are read from the asset named "CutEventSetting", which the static constructor loads once on
 * first access.
 */
using UnityEngine;
using SydeRel;

/// <summary>
/// カットインイベント用セッティングファイル
/// </summary>
namespace Selsatia.Common.Settings
{
    /// <summary>
    /// The class and asset names end in Setting, without the plural s used elsewhere in this
    /// namespace, so references and the Resources lookup must spell it this way.
    /// </summary>
    public static class CutEventSetting
    {
        static readonly _CutEventSetting _instance;

        // ----- 静的コンストラクタ -----
        static CutEventSetting()
        {
            // A null result here surfaces later as a NullReferenceException from whichever getter
            // is read first.
            _instance = Resources.Load<_CutEventSetting>("CutEventSetting");
        }

        /// スライドを使用してのイベント発生
        /// 文言
        public static bool TITLE_SLIDE { get{ return _instance.TITLE_SLIDE; } }
        /// スライドさせる先のX座標
        public static float DstPositionX { get{ return _instance.DstPositionX; } }
        /// 各カットインごとの上下間隔
        public static float SpacePositionY { get{ return _instance.SpacePositionY; } }
        /// スライドさせる際の間隔
        public static float Interval { get{ return _instance.Interval; } }
        /// スライド後にフェードアウトするまでの時間
        public static float WaitTime { get{ return _instance.WaitTime; } }
        /// フェードアウトにかかる時間
        public static float FadeTime { get{ return _instance.FadeTime; } }
        /// スライド時のイージングタイプ
        public static iTween.EaseType EaseType { get{ return _instance.EaseType; } }
        
        /// タップでのイベント発生
        /// 文言
        public static bool TITLE_TAP { get{ return _instance.TITLE_TAP; } }
        /// 地上戦イベント時の配置座標
        public static Vector2 NewsTapPosition { get{ return _instance.NewsTapPosition; } }
        /// 地下戦イベント時の配置座標
        public static Vector2 SugorokuTapPosition { get{ return _instance.SugorokuTapPosition; } }

        /// キャストによる演出
        /// 文言
        public static bool TITLE_NEWS { get{ return _instance.TITLE_NEWS; } }
        /// 自動終了するまでの時間
        public static float AutoEndNewsSecond { get{ return _instance.AutoEndNewsSecond; } }
    }
}
