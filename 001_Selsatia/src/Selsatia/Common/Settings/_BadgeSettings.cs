/*
 * Holds the settings for a badge's scaling animation: an iTween ease, a scale range from 0.95 to
 * 1.15 by default, and a duration of half a second.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _BadgeSettings : ScriptableObject{[Title("■共通設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_COMMON;
[Label(" -動きの種類")]
public iTween.EaseType EaseType;
[Label(" -最小スケール")]
public float From = 0.95f;
[Label(" -最大スケール")]
public float To = 1.15f;
[Label(" -アニメーション時間")]
public float Time = 0.5f;
}}
