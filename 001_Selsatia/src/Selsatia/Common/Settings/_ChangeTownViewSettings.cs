/*
 * Holds town-view boost thresholds, a sprite name for each threshold matched by index, and the
 * sprite name for the threshold list.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _ChangeTownViewSettings : ScriptableObject{[Title("■基本設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_BASE;
[Label(" -ブーストしきい値リスト")]
public int[] BoostThresholdArray;
[Label(" -ブーストしきい値毎ののスプライト名リスト")]
public string[] BoostThresholdSpriteNameArray;
[Label(" -ブーストのしきい値リストのスプライト名")]
public string BoostListSpriteName;
}}
