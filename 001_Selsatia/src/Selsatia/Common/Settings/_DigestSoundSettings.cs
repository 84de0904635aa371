/*
 * Picks the BGM tracks for match play and results, the jingles for a win, loss and draw, and the
 * fade-out times used when switching BGM, both 0.5 seconds by default.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _DigestSoundSettings : ScriptableObject{[EnumLabel("試合BGM")]
public BGM_TYPE PlayingBGM;
[EnumLabel("リザルトBGM")]
public BGM_TYPE ResultBGM;
[EnumLabel("勝利時に再生するジングル")]
public JINGLE_TYPE WinSE;
[EnumLabel("敗北時に再生するジングル")]
public JINGLE_TYPE LoseSE;
[EnumLabel("引き分けに再生するジングル")]
public JINGLE_TYPE DrawSE;
[Label("試合中BGMの切り替え時間")]
public float PlayingBGMFadeOutTime = 0.5f;
[Label("リザルトBGMの切り替え時間")]
public float ResultBGMFadeOutTime = 0.5f;
}}
