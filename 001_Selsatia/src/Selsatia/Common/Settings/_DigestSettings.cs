/*
 * Holds the settings for game digest playback. These are the pickup scale animation and its
 * offsets, the BGM fade-out, scoreboard geometry, delays between playback states, two iTweenValue
 * tween settings, and the digest ids chosen for win, loss, draw and other outcomes, plus a debug
 * id.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _DigestSettings : ScriptableObject{[Title("■ピックアップ関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_COMMON;
[Label("ピックアップ開始")]
public float Pickup_From;
[Label("LoopType")]
public iTween.LoopType Pickup_LoopType;
[Title("■スコアボード関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool SCOREBOARD_COMMON;
[Title("■演出関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool DEALY_COMMON;
[Title("■シーン関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool SCENE_COMMON;
[Title("■デバッグ関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool DEBUG_COMMON;
[Label("ピックアップ終了")]
public float Pickup_To = 1f;
[Label("演出時間")]
public float Pickup_Time = 0.7f;
[Label("EaseType")]
public iTween.EaseType Pickup_EaseType = iTween.EaseType.easeInBack;
[Label("オフセットx軸")]
public float Pickup_OffsetX = 4f;
[Label("オフセットy軸")]
public float Pickup_OffsetY = -2f;
[Label("BGMフェードアウト時間")]
public float BGM_FadeOutTime = 0.5f;
/// <summary>
/// In both pairs the extended layout is 100 units past the normal one: total-score X is 411 against
/// 511, and base width is 433 against 533.
/// </summary>
[Label("スコアボードの幅")]
public int ScoreBoard_Width = 38;
[Label("スコアボード開始地点")]
public float ScroeBoard_Begin = 21f;
[Label("スコア同士の間隔")]
public float ScoreBoard_Offset = 2f;
[Label("合計得点位置(通常)")]
public float ScoreBoard_TotalScore_Normal_X = 411f;
[Label("合計得点位置(延長)")]
public float ScoreBoard_TotalScore_Extra_X = 511f;
[Label("下地幅(通常)")]
public int ScoreBoard_Base_Normal_X = 433;
[Label("下地幅(延長)")]
public int ScoreBoard_Base_Extra_X = 533;
[Label("次の状態に遷移する際の待ち")]
public float NextPlay_Delay = 0.5f;
[Label("VS状態でティッカー終了後の待ち")]
public float VsTicker_Delay = 0.8f;
[Label("結果状態での待ち")]
public float Result_Delay = 2f;
[Label("得点変更時の待ち")]
public float Point_Delay = 0.5f;
[Label("CommonGameInfo表示の待ち")]
public float CommonGameInfo_Delay = 0.8f;
/// <summary>
/// Both iTweenValue fields are created by their initializers, so they are non-null even in a fresh
/// asset.
/// </summary>
public iTweenValue PointFadeOut = new iTweenValue();
public iTweenValue UIFade = new iTweenValue();
/// <summary>
/// The outcome digest ids default to 4, 5, 527, 528 and 529, and SayonaraDigsetIdList starts as an
/// empty array.
/// </summary>
[Label("勝シーンID")]
public int WinDigestID = 4;
[Label("負シーンID")]
public int LoseDigestID = 5;
[Label("引シーンID")]
public int DrawDigestID = 527;
[Label("先攻負シーンID")]
public int IsTopLoseDigestID = 528;
[Label("先攻負シーンID")]
public int BottomLoseDigestID = 529;
public int[] SayonaraDigsetIdList = new int[0];
[Label("デバッグ用再生ダイジェストID")]
public int Debug_PlayDgiestId = 1;
}}
