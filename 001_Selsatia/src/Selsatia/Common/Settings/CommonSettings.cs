/*
 * Gathers shared tuning values from the asset named "CommonSettings": dialogs, looping and sliding
 * UI animations, range effects, building placement, camera motion, a sound fade and the member
 * screen. The static constructor loads that asset once on first access, and every getter reads
 * from it on each call. Easing values come from two tween libraries. The dialog open and close
 * eases are iTween.EaseType, while the shake, slide, scale and range-effect eases are DOTween's
 * DG.Tweening.Ease, and these enum types cannot stand in for each other without conversion.
 */
using UnityEngine;
using SydeRel;

/// <summary>
/// 共通用セッティングファイル
/// </summary>
namespace Selsatia.Common.Settings
{
	/// <summary>
	/// Because this one asset serves many screens, a failed load here makes every one of those
	/// screens throw on its first read.
	/// </summary>
	public static class CommonSettings 
	{
		/// <summary>
		/// Set once by the static constructor and never reassigned, so every caller in the program
		/// sees the same loaded object.
		/// </summary>
		static readonly _CommonSettings _instance;

		// ----- 静的コンストラクタ -----
		static CommonSettings()
		{
			// Resources.Load only finds assets under a folder named Resources. An asset kept
			// elsewhere in the project is not found and leaves the field null.
			_instance = Resources.Load<_CommonSettings>("CommonSettings");
		}

        /// SelsatiaDialog
		/// 文言
		public static bool DIALOG_TITLE_BASE{ get{ return _instance.DIALOG_TITLE_BASE; } }
		/// オープン時間
		public static float OpenTime{ get{ return _instance.OpenTime; } }
		/// オープンイージングタイプ
		public static iTween.EaseType OpenEaseType{ get{ return _instance.OpenEaseType; } }
		/// クローズ時間
		public static float CloseTime{ get{ return _instance.CloseTime; } }
		/// クローズイージングタイプ
		public static iTween.EaseType CloseEaseType{ get{ return _instance.CloseEaseType; } }
		/// 文言
		/// ループスケール
		public static bool LOOP_SCALE_TITLE_BASE{ get{ return _instance.LOOP_SCALE_TITLE_BASE; } }
		/// 最小スケール
		public static float LoopScaleMinScale{ get{ return _instance.LoopScaleMinScale; } }
		/// 最大スケール
		public static float LoopScaleMaxScale{ get{ return _instance.LoopScaleMaxScale; } }
		/// ループ時間
		public static float LoopScaleDuration{ get{ return _instance.LoopScaleDuration; } }
		/// ルーを移動設定
		public static bool LOOP_MOVE_TITLE_BASE{ get{ return _instance.LOOP_MOVE_TITLE_BASE; } }
		/// 移動量
		public static float LoopMoveDistance{ get{ return _instance.LoopMoveDistance; } }
		/// ループ時間
		public static float LoopMoveDuration{ get{ return _instance.LoopMoveDuration; } }
		/// ループアルファ
		public static bool LOOP_ALPHA_TITLE_BASE{ get{ return _instance.LOOP_ALPHA_TITLE_BASE; } }
		/// 最小アルファ
		public static float LoopAlphaMinAlpha{ get{ return _instance.LoopAlphaMinAlpha; } }
		/// 最大アルファ
		public static float LoopAlphaMaxAlpha{ get{ return _instance.LoopAlphaMaxAlpha; } }
		/// ループ時間
		public static float LoopAlphaDuration{ get{ return _instance.LoopAlphaDuration; } }
		/// ループインターバルアルファ
		public static bool LOOP_ALPHA_INTERVAL_TITLE_BASE{ get{ return _instance.LOOP_ALPHA_INTERVAL_TITLE_BASE; } }
		/// アニメーションカーブ
		public static AnimationCurve LoopAlphaIntervalCurve{ get{ return _instance.LoopAlphaIntervalCurve; } }
		/// メインインターバル
		public static float LoopAlphaIntervalDuration{ get{ return _instance.LoopAlphaIntervalDuration; } }
		/// ループ揺れ
		public static bool LOOP_SHAKE_TITLE_BASE{ get{ return _instance.LOOP_SHAKE_TITLE_BASE; } }
		/// 揺れ量
		public static float LoopShakeRate{ get{ return _instance.LoopShakeRate; } }
		/// 時間
		public static float LoopShakeDuration{ get{ return _instance.LoopShakeDuration; } }
		/// イージングタイプ
        public static DG.Tweening.Ease LoopShakeEaseType{ get{ return _instance.LoopShakeEaseType; } }
		/// ループフラッシュ
		public static bool LOOP_FLASH_TITLE_BASE{ get{ return _instance.LOOP_FLASH_TITLE_BASE; } }
		/// 最小アルファ
		public static float LoopFlashMinAlpha{ get{ return _instance.LoopFlashMinAlpha; } }
		/// 最大アルファ
		public static float LoopFlashMaxAlpha{ get{ return _instance.LoopFlashMaxAlpha; } }
		/// 最小スケール
		public static float LoopFlashMinScale{ get{ return _instance.LoopFlashMinScale; } }
		/// 最大スケール
		public static float LoopFlashMaxScale{ get{ return _instance.LoopFlashMaxScale; } }
		/// 時間
		public static float LoopFlashDuration{ get{ return _instance.LoopFlashDuration; } }
		/// スライドムーブ
		public static bool SLIDE_MOVE_TITLE_BASE{ get{ return _instance.SLIDE_MOVE_TITLE_BASE; } }
		/// 移動量
		public static float SlideMoveDistance{ get{ return _instance.SlideMoveDistance; } }
		/// 時間
		public static float SlideMoveDuration{ get{ return _instance.SlideMoveDuration; } }
		/// インターバル
		public static float SlideMoveInterval{ get{ return _instance.SlideMoveInterval; } }
		/// イージングタイプ
		public static DG.Tweening.Ease SlideMoveEaseType{ get{ return _instance.SlideMoveEaseType; } }
		/// スケール
		public static bool SCALE_TITLE_BASE{ get{ return _instance.SCALE_TITLE_BASE; } }
		/// 時間
		public static float ScaleDuration{ get{ return _instance.ScaleDuration; } }
		/// イージングタイプ
        public static DG.Tweening.Ease ScaleEaseType{ get{ return _instance.ScaleEaseType; } }

		/// 共通背景
		public static bool COMMON_BACKGROUND_TITLE_BASE{ get{ return _instance.COMMON_BACKGROUND_TITLE_BASE; } }
		/// <summary>
		/// This is a duration only; this class holds no easing for the common background, unlike
		/// the range-effect entries below.
		/// </summary>
		public static float CommonBackgroundDuration{ get{ return _instance.CommonBackgroundDuration; } }

		/// 範囲エフェクトのアニメーション
		public static bool RANGE_EFFECT_ANIM_TITLE_BASE{ get{ return _instance.RANGE_EFFECT_ANIM_TITLE_BASE; } }
		/// <summary>
		/// Paired with RangeEffectAnimEase on the next line, which is a DOTween ease rather than an
		/// iTween one.
		/// </summary>
		public static float RangeEffectAnimDuration{ get{ return _instance.RangeEffectAnimDuration; } }
        public static DG.Tweening.Ease RangeEffectAnimEase { get{ return _instance.RangeEffectAnimEase; } }
		/// 範囲エフェクトのアニメーション
		public static bool RANGE_EFFECT_ARROW_ANIM_TITLE_BASE{ get{ return _instance.RANGE_EFFECT_ARROW_ANIM_TITLE_BASE; } }
		/// <summary>
		/// Nothing here constrains the arrow distance or duration to be positive; the asset's
		/// values reach callers as stored.
		/// </summary>
		public static float RangeEffectArrowAnimDistance{ get{ return _instance.RangeEffectArrowAnimDistance; } }
		public static float RangeEffectArrowAnimDuration{ get{ return _instance.RangeEffectArrowAnimDuration; } }
        /// <summary>
        /// Another DOTween ease, independent of RangeEffectAnimEase even though both belong to
        /// range effects.
        /// </summary>
        public static DG.Tweening.Ease RangeEffectArrowAnimEase { get{ return _instance.RangeEffectArrowAnimEase; } }

		/// 建物配置アニメーション
		public static bool BUILDING_BUILDING_ANIM_TITLE_BASE{ get{ return _instance.BUILDING_BUILDING_ANIM_TITLE_BASE; } }
		/// <summary>
		/// Delay, distance, duration and curve are separate getters, each going back to the loaded
		/// asset on every read.
		/// </summary>
		public static float BuildingBuildingAnimDelay{ get{ return _instance.BuildingBuildingAnimDelay; } }
		public static float BuildingBuildingAnimDistance{ get{ return _instance.BuildingBuildingAnimDistance; } }
		public static float BuildingBuildingAnimDuration{ get{ return _instance.BuildingBuildingAnimDuration; } }
		/// <summary>
		/// AnimationCurve is a reference type, and this getter makes no copy, so callers receive
		/// the curve object the asset exposes.
		/// </summary>
		public static AnimationCurve BuildingBuildingAnimCurve{ get{ return _instance.BuildingBuildingAnimCurve; } }

		/// カメラアニメーション
		public static bool BUILDING_CAMERA_ANIM_TITLE_BASE{ get{ return _instance.BUILDING_CAMERA_ANIM_TITLE_BASE; } }
		/// <summary>
		/// The camera group has distance, duration and curve like the placement group, but no delay
		/// entry.
		/// </summary>
		public static float BuildingCameraAnimDistance{ get{ return _instance.BuildingCameraAnimDistance; } }
		public static float BuildingCameraAnimDuration{ get{ return _instance.BuildingCameraAnimDuration; } }
		public static AnimationCurve BuildingCameraAnimCurve{ get{ return _instance.BuildingCameraAnimCurve; } }

		/// サウンド
		public static bool SOUND_TITLE_BASE{ get{ return _instance.SOUND_TITLE_BASE; } }
		public static float SoundFadeTime{ get{ return _instance.SoundFadeTime; } }

		/// メンバー画面
		public static bool MEMBER_TITLE_BASE{ get{ return _instance.MEMBER_TITLE_BASE; } }
		/// <summary>
		/// Color is a struct, so each read returns a separate value that a caller may change
		/// without touching the asset.
		/// </summary>
		public static Color MemberFirstSkillColor{ get{ return _instance.MemberFirstSkillColor; } }
	}
}
