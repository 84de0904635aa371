/*
 * Exposes the values of the asset named "BuildingListSceneSettings", loaded from Unity's
 * Resources, as read-only static properties for the building list screen. The static constructor
 * runs once, on the first access to any member, and stores the loaded object in a shared readonly
 * field. Every getter then reads straight through to that object on each call. If the asset is
 * missing or is not a _BuildingListSceneSettings, Resources.Load returns null, and every property
 * access throws a NullReferenceException.
 */
using UnityEngine;
using SydeRel;

/// <summary>
/// 建築リストシーンリスト用セッティングファイル
/// </summary>
namespace Selsatia.Common.Settings
{
    /// <summary>
    /// There is one loaded settings object per application domain. Because the field is readonly,
    /// it cannot be reloaded or replaced at run time.
    /// </summary>
    public static class BuildingListSceneSettings
    {
        /// <summary>
        /// Assigned only in the static constructor. It stays null when the load fails, and every
        /// getter below then fails instead of falling back to defaults.
        /// </summary>
        static readonly _BuildingListSceneSettings _instance;

        // ----- 静的コンストラクタ -----
        static BuildingListSceneSettings()
        {
            // The string must match the asset's path relative to a Resources folder, without
            // extension. Renaming or moving the asset breaks this lookup with no compile error.
            _instance = Resources.Load<_BuildingListSceneSettings>("BuildingListSceneSettings");
        }

        /// <summary>
        /// Like every getter here, this passes the loaded value through unchanged. For the array
        /// properties further down, this class makes no copy, so callers get whatever reference the
        /// loaded object exposes.
        /// </summary>
        public static bool TITLE_BASE { get{ return _instance.TITLE_BASE; } }
        /// コストラベル色
        public static Color Cost_LabelColor { get{ return _instance.Cost_LabelColor; } }
        /// パワーダウンコストラベル色
        public static Color Cost_LabelColor_PriceDown { get{ return _instance.Cost_LabelColor_PriceDown; } }
        /// 値引き建物
        public static bool TITLE_PRICE_DOWN { get{ return _instance.TITLE_PRICE_DOWN; } }
        /// 値引きアイコンズームさせる時間
        public static float PriceDown_Scaling_Time { get{ return _instance.PriceDown_Scaling_Time; } }
        /// 値引きアイコンイージングタイプ
        public static iTween.EaseType PriceDown_Scaling_EaseType { get{ return _instance.PriceDown_Scaling_EaseType; } }
        /// 値引きアイコンズーム前の大きさ
        public static Vector2 PriceDown_Scaling_Loop_Before { get{ return _instance.PriceDown_Scaling_Loop_Before; } }
        /// 値引きアイコンズーム後の大きさ
        public static Vector2 PriceDown_Scaling_Loop_After { get{ return _instance.PriceDown_Scaling_Loop_After; } }
        /// 建物タウンキャラクターテキスト値引きボーナスリスト
        public static int[] PriceDownTownCharaIdList { get{ return _instance.PriceDownTownCharaIdList; } }
        /// スプライト名
        public static string[] PriceDownSpriteNameList { get{ return _instance.PriceDownSpriteNameList; } }
        /// 建物の持つ範囲効果
        public static bool TITLE_BUILDING_DETAIL_RANGE_EFFECT { get{ return _instance.TITLE_BUILDING_DETAIL_RANGE_EFFECT; } }
        /// 建物のポップアップサイズ
        public static float Building_Scale { get{ return _instance.Building_Scale; } }
        /// 範囲効果の設置先トランスフォームのサイズ
        public static float Place_Scale { get{ return _instance.Place_Scale; } }
        /// 範囲効果の設置先トランスフォームの奥行き位置
        public static float Place_Depth { get{ return _instance.Place_Depth; } }
        /// 範囲効果の設置先トランスフォームのオフセット(X)
        public static float PlaceOffset_x { get{ return _instance.PlaceOffset_x; } }
        /// 範囲効果の設置先トランスフォームのオフセット(y)
        public static float PlaceOffset_y { get{ return _instance.PlaceOffset_y; } }
        /// 範囲効果のsprite画像の拡大率
        public static float Effect_Scale { get{ return _instance.Effect_Scale; } }
        /// 範囲効果のsprite画像の奥行き位置
        public static float Effect_Depth { get{ return _instance.Effect_Depth; } }
        /// 範囲効果の拡大率
        public static float Effect_Range_Scale { get{ return _instance.Effect_Range_Scale; } }
        /// 範囲効果の奥行き位置
        public static float Effect_Range_Depth { get{ return _instance.Effect_Range_Depth; } }
        /// 範囲効果の位置(X)
        public static int Effect_Range_X { get{ return _instance.Effect_Range_X; } }
        /// 範囲効果の位置(Y)
        public static int Effect_Range_Y { get{ return _instance.Effect_Range_Y; } }
        /// 範囲効果のエフェクトのオフセット
        public static float Effect_Offset { get{ return _instance.Effect_Offset; } }
        /// 範囲効果のエフェクトのオフセット(V2)
        public static Vector2 Effect_Offset_V { get{ return _instance.Effect_Offset_V; } }
        /// 範囲効果の向き
        public static float Effect_Angle { get{ return _instance.Effect_Angle; } }
        /// カテゴリクリック時の建物SEプレーヤー
        public static bool TITLE_BUILDING_SE { get{ return _instance.TITLE_BUILDING_SE; } }
        /// カテゴリクリック時の建物SEプレーヤー
        public static LOCAL_SE_TYPE CategorySE { get{ return _instance.CategorySE; } }
        /// 建物リストスクロール時のスクロール軸SEプレーヤー
        public static LOCAL_SE_TYPE LineupSE { get{ return _instance.LineupSE; } }
    }
}
