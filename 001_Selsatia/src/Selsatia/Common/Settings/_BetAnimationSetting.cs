/*
 * Holds the parameters of a bet animation for iTween: start and peak size, duration, start delay,
 * loop type and ease. The ease defaults to easeInBack, while the floats start at zero.
 */
using UnityEngine;
using SydeRel;
namespace Selsatia.Common.Settings{public sealed class _BetAnimationSetting : ScriptableObject{[Label("初期サイズ")]
public float From;
[Label("最大サイズ")]
public float To;
[Label("アニメーションの時間")]
public float Time;
[Label("アニメーション開始までの待ち時間")]
public float Delay;
[Label("アニメーションのループ設定")]
public iTween.LoopType LoopType;
[Label("アニメーションの種類")]
public iTween.EaseType EaseType = iTween.EaseType.easeInBack;
}}
