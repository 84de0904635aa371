/*
 * Holds the tuning for a range display as a ScriptableObject. It has a base offset, fade-in start
 * and end positions, fade timings and easing, and then two sets of nine offsets for the green and
 * orange frame lines. There are no methods, and the initializers only seed a new asset.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings {
/// <summary>
/// 範囲表示の詳細な設定
/// </summary>
public sealed class _RangeEffectSettings : ScriptableObject {
	[SydeRel.TitleAttribute("■基本設定")]
	public bool TITLE_BASE = false;
	[LabelAttribute(" -オフセット座標")]public Vector3 OffsetPos = new Vector3(0f , 0f , 0f);
	/// <summary>
	/// The fade-in starts for up and down mirror each other, 20 below and 20 above in Y, around
	/// FadeIn_TargetPos, which defaults to the origin.
	/// </summary>
	[LabelAttribute(" -フェードイン開始位置(パラメータ上昇用)")]public Vector3 FadeIn_StartPos_Up = new Vector3(0f, -20.0f, 0f);
	[LabelAttribute(" -フェードイン開始位置(パラメータ減少用)")]public Vector3 FadeIn_StartPos_Down = new Vector3(0f, 20.0f, 0f);
	[LabelAttribute(" -フェードイン終了位置")]public Vector3 FadeIn_TargetPos = new Vector3(0f, 0f, 0f);
	/// <summary>
	/// A fade-in of 0.7 plus a fade-out of 0.3 totals 1.0. The single ease type is labeled for the
	/// fade motion.
	/// </summary>
	[LabelAttribute(" -フェードインの時間")]public float FadeIn_Time = 0.7f;
	[LabelAttribute(" -フェードアウトの時間")]public float FadeOut_Time = 0.3f;
	[LabelAttribute(" -フェードの動きの種類")]public iTween.EaseType Fade_EaseType = iTween.EaseType.easeInBack;

	[SydeRel.TitleAttribute("■緑の枠線の設定")]
	public bool TITLE_GREEN = false;
	/// <summary>
	/// These nine offsets name the top-left through bottom-right positions of a three-by-three
	/// layout. None has an initializer, so each starts at (0, 0).
	/// </summary>
	[LabelAttribute(" -左上のオフセット")]public Vector2 GreenOffsetTopLeft;
	[LabelAttribute(" -上のオフセット")]public Vector2 GreenOffsetTop;
	[LabelAttribute(" -右上オフセット")]public Vector2 GreenOffsetTopRight;
	[LabelAttribute(" -左のオフセット")]public Vector2 GreenOffsetLeft;
	[LabelAttribute(" -中央のオフセット")]public Vector2 GreenOffsetCenter;
	[LabelAttribute(" -右のオフセット")]public Vector2 GreenOffsetRight;
	[LabelAttribute(" -左下のオフセット")]public Vector2 GreenOffsetBottomLeft;
	[LabelAttribute(" -下のオフセット")]public Vector2 GreenOffsetBottom;
	[LabelAttribute(" -右下のオフセット")]public Vector2 GreenOffsetBottomRight;

	[SydeRel.TitleAttribute("■オレンジの枠線の設定")]
	public bool TITLE_ORANGE = false;
	/// <summary>
	/// The orange set matches the green set field for field and also starts at zero, but the two
	/// sets are independent.
	/// </summary>
	[LabelAttribute(" -左上のオフセット")]public Vector2 OrangeOffsetTopLeft;
	[LabelAttribute(" -上のオフセット")]public Vector2 OrangeOffsetTop;
	[LabelAttribute(" -右上オフセット")]public Vector2 OrangeOffsetTopRight;
	[LabelAttribute(" -左のオフセット")]public Vector2 OrangeOffsetLeft;
	[LabelAttribute(" -中央のオフセット")]public Vector2 OrangeOffsetCenter;
	[LabelAttribute(" -右のオフセット")]public Vector2 OrangeOffsetRight;
	[LabelAttribute(" -左下のオフセット")]public Vector2 OrangeOffsetBottomLeft;
	[LabelAttribute(" -下のオフセット")]public Vector2 OrangeOffsetBottom;
	[LabelAttribute(" -右下のオフセット")]public Vector2 OrangeOffsetBottomRight;
}
}
