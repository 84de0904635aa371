/*
 * Holds timings and positions for cut events. These are a slide effect with its target X, vertical
 * spacing, playback interval, wait, fade time and iTween ease, plus the news auto-close time and
 * tap positions for news and sugoroku.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _CutEventSetting : ScriptableObject{[Title("■スライド系", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_SLIDE;
[Label("X座標の到達値")]
public float DstPositionX;
[Label("Y座標の間隔")]
public float SpacePositionY;
[Label("再生の間隔")]
public float Interval;
[Label("待ち時間")]
public float WaitTime;
[Label("フェード時間")]
public float FadeTime;
[Label("アニメーションの種類")]
public iTween.EaseType EaseType;
[Title("■タップ関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_TAP;
[Title("■ニュース関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_NEWS;
[Label("ニュース表示時の自動終了秒数")]
public float AutoEndNewsSecond;
[Label("ニュースの時の位置")]
public Vector2 NewsTapPosition = new Vector2(0f, 0f);
[Label("すごろくの時の位置")]
public Vector2 SugorokuTapPosition = new Vector2(0f, 0f);
}}
