/*
 * Holds shared animation and display values used across screens. These include dialog open and
 * close timing, looping scale, move, alpha, timed alpha, shake and flash effects, slide and scale
 * effects, and a scrolling background. They also cover facility range-effect and construction
 * animations with their camera move, a sound fade time, and the color for a player's unique skill.
 * Dialog easing uses iTween.EaseType, while shake, slide, scale and range effects use DOTween's
 * Ease, so each value must go to the matching tween library.
 */
using SydeRel;
using DG.Tweening;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _CommonSettings : ScriptableObject{[Title("■ダイアログの設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool DIALOG_TITLE_BASE;
/// <summary>
/// Opening and closing have separate times and iTween eases, so a dialog can open and close at
/// different speeds.
/// </summary>
[Label("ダイアログが開く時の時間")]
public float OpenTime;
[Label("ダイアログが開く時の方法")]
public iTween.EaseType OpenEaseType;
[Label("ダイアログが閉じる時の時間")]
public float CloseTime;
[Label("ダイアログが閉じる時の方法")]
public iTween.EaseType CloseEaseType;
[Title("■ループする拡縮演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool LOOP_SCALE_TITLE_BASE;
[Label("スケーリング値の最小値")]
public float LoopScaleMinScale;
[Label("スケーリング値の最大値")]
public float LoopScaleMaxScale;
[Label("時間")]
public float LoopScaleDuration;
[Title("■ループする移動演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool LOOP_MOVE_TITLE_BASE;
[Label("移動距離")]
public float LoopMoveDistance;
[Label("時間")]
public float LoopMoveDuration;
[Title("■ループする透明演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool LOOP_ALPHA_TITLE_BASE;
[Label("透明度の最小値")]
public float LoopAlphaMinAlpha;
[Label("透明度の最大値")]
public float LoopAlphaMaxAlpha;
[Label("時間")]
public float LoopAlphaDuration;
[Title("■一定間隔でループする透明演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool LOOP_ALPHA_INTERVAL_TITLE_BASE;
[Label("アニメーションカーブ")]
public AnimationCurve LoopAlphaIntervalCurve;
[Label("時間")]
public float LoopAlphaIntervalDuration;
[Title("■ループする揺れる演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool LOOP_SHAKE_TITLE_BASE;
[Label("揺れ幅")]
public float LoopShakeRate;
[Label("揺れ時間")]
public float LoopShakeDuration;
/// <summary>
/// This is DOTween's Ease, a different type from iTween's EaseType, so the two cannot be swapped.
/// </summary>
[Label("揺れ方")]
public Ease LoopShakeEaseType;
[Title("■ループする発光演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool LOOP_FLASH_TITLE_BASE;
/// <summary>
/// The flash effect combines an alpha range and a scale range under one shared duration.
/// </summary>
[Label("透明度の最小値")]
public float LoopFlashMinAlpha;
[Label("透明度の最大値")]
public float LoopFlashMaxAlpha;
[Label("スケーリング値の最小値")]
public float LoopFlashMinScale;
[Label("スケーリング値の最大値")]
public float LoopFlashMaxScale;
[Label("時間")]
public float LoopFlashDuration;
[Title("■スライド演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool SLIDE_MOVE_TITLE_BASE;
[Label("移動距離")]
public float SlideMoveDistance;
[Label("移動時間")]
public float SlideMoveDuration;
[Label("移動間隔")]
public float SlideMoveInterval;
[Label("移動方法")]
public Ease SlideMoveEaseType;
[Title("■拡縮演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool SCALE_TITLE_BASE;
[Label("拡縮時間")]
public float ScaleDuration;
[Label("拡縮方法")]
public Ease ScaleEaseType;
[Title("■スクロールする背景の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool COMMON_BACKGROUND_TITLE_BASE;
[Label("移動時間")]
public float CommonBackgroundDuration;
[Title("■施設範囲効果の演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool RANGE_EFFECT_ANIM_TITLE_BASE;
[Label("演出時間")]
public float RangeEffectAnimDuration;
[Label("演出方法")]
public Ease RangeEffectAnimEase;
/// <summary>
/// The arrow animation for the range effect has its own travel distance, duration and DOTween ease.
/// </summary>
[Title("■施設範囲効果の演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool RANGE_EFFECT_ARROW_ANIM_TITLE_BASE;
[Label("距離")]
public float RangeEffectArrowAnimDistance;
[Label("演出時間")]
public float RangeEffectArrowAnimDuration;
[Label("演出方法")]
public Ease RangeEffectArrowAnimEase;
/// <summary>
/// Delay, distance and duration are plain numbers here, while an AnimationCurve rather than an ease
/// enum shapes the motion.
/// </summary>
[Title("■施設建設時の施設演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool BUILDING_BUILDING_ANIM_TITLE_BASE;
[Label("遅延時間")]
public float BuildingBuildingAnimDelay;
[Label("距離")]
public float BuildingBuildingAnimDistance;
[Label("演出時間")]
public float BuildingBuildingAnimDuration;
[Label("演出方法")]
public AnimationCurve BuildingBuildingAnimCurve;
/// <summary>
/// The camera move during construction is shaped by its own curve, separate from the facility's
/// curve above.
/// </summary>
[Title("■施設建設時のカメラ演出の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool BUILDING_CAMERA_ANIM_TITLE_BASE;
[Label("距離")]
public float BuildingCameraAnimDistance;
[Label("演出時間")]
public float BuildingCameraAnimDuration;
[Label("演出方法")]
public AnimationCurve BuildingCameraAnimCurve;
[Title("■サウンドの設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool SOUND_TITLE_BASE;
[Label("フェード時間")]
public float SoundFadeTime;
[Title("■選手の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool MEMBER_TITLE_BASE;
[Label("固有スキルの色")]
public Color MemberFirstSkillColor;
}}
