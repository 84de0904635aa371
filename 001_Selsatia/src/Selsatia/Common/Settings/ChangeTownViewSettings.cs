/*
 * Exposes, through static getters, the values of the asset named "ChangeTownViewSettings", which
 * is loaded once on first access. Any read throws if that asset cannot be loaded.
 */
using UnityEngine;

/// <summary>
/// 建物配置上げ、配置完了ダイアログ 専用の設定ファイルを扱う静的クラス.
/// エディタで出来ない調整はこのファイルでの定数調整になる.
/// 扱う設定ファイルのスクリプタブルオブジェクト  _ChangeTownViewSettings
/// </summary>

namespace Selsatia.Common.Settings
{
    public static class ChangeTownViewSettings
    {
        static readonly _ChangeTownViewSettings _instance;

        // ----- 静的コンストラクタ -----
        static ChangeTownViewSettings()
        {
            // Resources.Load<T> returns null both when no asset has this name and when the asset
            // is of another type, so either mistake only shows up at the first property read.
            _instance = Resources.Load<_ChangeTownViewSettings>("ChangeTownViewSettings");
        }

        /// 消費CPっぼい建物
        /// 文言
        public static bool TITLE_BASE { get{ return _instance.TITLE_BASE; } }
        /// 閾値
        public static int[] BoostThresholdArray { get{ return _instance.BoostThresholdArray; } }
        /// 配置したとき出現するアイコンスプライト名
        public static string[] BoostThresholdSpriteNameArray { get{ return _instance.BoostThresholdSpriteNameArray; } }
        /// 消費CPっぽい建物のスプライト名
        public static string BoostListSpriteName { get{ return _instance.BoostListSpriteName; } }
    }
}
