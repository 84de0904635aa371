/*
 * Holds three button scale profiles, named big, small and smart, each with a deceleration, a
 * friction and a target scale.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _ButtonScaleBehaviourSettings : ScriptableObject{[Title("■大きくなる場合", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool BIG_TITLE_BASE;
[Title("■小さくなる場合", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool SMALL_TITLE_BASE;
[Title("■スマートな場合", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool SMART_TITLE_BASE;
/// <summary>
/// The big profile targets a scale of 1.2, which is 20% larger than normal size.
/// </summary>
[Label(" - 減速力")]
public float BigDeceleration = 0.6f;
[Label(" - 摩擦力")]
public float BigFriction = 0.4f;
[Label(" - 大きさ")]
public float BigTargetScale = 1.2f;
[Label(" - 減速力")]
public float SmallDeceleration = 0.4f;
[Label(" - 摩擦力")]
public float SmallFriction = 0.8f;
[Label(" - 大きさ")]
public float SmallTargetScale = 0.9f;
/// <summary>
/// The smart defaults match the small profile's (0.4, 0.8, 0.9), so a button using it also goes to
/// 90% scale unless the asset sets other values.
/// </summary>
[Label(" - 減速力")]
public float SmartDeceleration = 0.4f;
[Label(" - 摩擦力")]
public float SmartFriction = 0.8f;
[Label(" - 大きさ")]
public float SmartTargetScale = 0.9f;
}}
