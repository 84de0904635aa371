/*
 * Holds display values for the facility shop and its detail dialog. These are the tap sounds, the
 * price text colors and the looping scale animation for discounts, the discount character ids and
 * sprites, and the scales, depths and offsets of the facility, ground, effect and effect-range
 * images.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _BuildingListSceneSettings : ScriptableObject{[Title("■基本設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_BASE;
[Title("■割引関連の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_PRICE_DOWN;
[Title("■施設詳細ダイアログの影響範囲関連の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_BUILDING_DETAIL_RANGE_EFFECT;
public float Effect_Angle;
[Title("■施設ショップ画面SE設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_BUILDING_SE;
[Label("カテゴリタップ音")]
public LOCAL_SE_TYPE CategorySE;
[Label("ラインナップタップ音")]
public LOCAL_SE_TYPE LineupSE;
/// <summary>
/// Both colors default to default(Color), with all channels zero, so text drawn with them stays
/// transparent until the asset sets real values.
/// </summary>
[Label(" ・価格部分のテキストのカラー値(通常)")]
public Color Cost_LabelColor = default(Color);
[Label(" ・価格部分のテキストのカラー値(値引き時)")]
public Color Cost_LabelColor_PriceDown = default(Color);
[Label(" ・拡縮時間(秒)")]
public float PriceDown_Scaling_Time = 0.1f;
[Label(" ・アニメーションの種類")]
public iTween.EaseType PriceDown_Scaling_EaseType = iTween.EaseType.easeOutCirc;
/// <summary>
/// Discounted prices scale between these two vectors, from 0.7 to 1 on each axis by default, using
/// the 0.1 second time and easeOutCirc ease above.
/// </summary>
[Label(" ・拡縮前のスケール値")]
public Vector2 PriceDown_Scaling_Loop_Before = new Vector2(0.7f, 0.7f);
[Label(" ・拡縮後のスケール値")]
public Vector2 PriceDown_Scaling_Loop_After = new Vector2(1f, 1f);
/// <summary>
/// Both discount lists start as empty arrays rather than null, so a loop over them runs zero times
/// until the asset fills them.
/// </summary>
[Label(" ・割引キャラクターのID")]
public int[] PriceDownTownCharaIdList = new int[0];
[Label(" ・割引キャラクターの画像")]
public string[] PriceDownSpriteNameList = new string[0];
[Label(" ・施設画像のScale")]
public float Building_Scale = 0.5f;
[Label(" ・地面画像のScale")]
public float Place_Scale = 0.666f;
[Label(" ・地面画像のDepth")]
public float Place_Depth = 3f;
[Label(" ・地面画像のオフセット(x)")]
public float PlaceOffset_x = 2f;
[Label(" ・地面画像のオフセット(y)")]
public float PlaceOffset_y = 3f;
[Label(" ・影響画像のScale")]
public float Effect_Scale = 0.946f;
[Label(" ・影響画像のDepth")]
public float Effect_Depth = 4f;
[Label(" ・影響範囲画像のScale")]
public float Effect_Range_Scale = 1f;
[Label(" ・影響範囲画像のDepth")]
public float Effect_Range_Depth = 5f;
/// <summary>
/// These cap how far the effect range is displayed on each axis, and both are 2 by default.
/// </summary>
[Label(" ・影響範囲の表示上限(x)")]
public int Effect_Range_X = 2;
[Label(" ・影響範囲の表示上限(y)")]
public int Effect_Range_Y = 2;
public float Effect_Offset = 3.1f;
public Vector2 Effect_Offset_V = default(Vector2);
}}
