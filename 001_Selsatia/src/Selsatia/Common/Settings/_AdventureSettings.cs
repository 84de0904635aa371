/*
 * Holds the tuning values for the adventure scenes as a Unity ScriptableObject asset. These cover
 * fade times and iTween ease types for the screen, header, cut-in and matching effects, path
 * patterns for texture loading, strings used for text replacement, and two scene ids. Values come
 * from the saved asset, and fields without initializers keep their type defaults until set.
 */
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.Settings{public sealed class _AdventureSettings : ScriptableObject{[Title("■画面の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_SCREEN;
[Label("共通フェード待機時間")]
public float ScreenCommonFadeTimeSec;
[Label("ホワイトフェード時間")]
public float ScreenWhiteFadeTimeSec;
[Label("ホワイトフェードの動きの種類")]
public iTween.EaseType ScreenWhiteFadeEaseType;
[Title("■ヘッダーの設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_HEADER;
[Label("ヘッダーのフェード時間(秒)")]
public float HeaderFadeTimeSec;
[Label("ヘッダーのフェードの種類")]
public iTween.EaseType HeaderFadeEaseType;
[Label("ヘッダーのフェードイン待機時間(秒)")]
public float HeaderFadeInWaitTimeSec;
[Label("ヘッダーのフェードアウト待機時間(秒)")]
public float HeaderFadeOutWaitTimeSec;
[Title("■キャラクターの設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_CHARA;
/// <summary>
/// Per its label this is a pattern, not a finished path, so whatever fills it in must supply the
/// placeholders it contains.
/// </summary>
[Label("キャラクター画像へのパスのフォーマット")]
public string CharaTexturePathFormat;
[Label("話し手の色")]
public Color SpeakerColor;
[Label("聞き手の色")]
public Color ListenerColor;
[Title("■背景の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_BG;
[Label("背景画像へのパスのフォーマット")]
public string BgTexturePathFormat;
[Title("■背景の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_MONITOR;
[Label("背景画像へのパスのフォーマット")]
public string MonitorTexturePathFormat;
[Title("■カットインの設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_CUT_IN;
[Label("画像へのパスのフォーマット")]
public string CutInTexturePathFormat;
[Label("カットインのフェード時間(秒)")]
public float CutInFadeTimeSec;
[Label("カットインーのフェードの種類")]
public iTween.EaseType CutInFadeEaseType;
[Label("カットインのフェードイン待機時間(秒)")]
public float CutInFadeInWaitTimeSec;
[Label("カットインのフェードアウト待機時間(秒)")]
public float CutInFadeOutWaitTimeSec;
/// <summary>
/// Per its label this offset is measured from the lower-right corner of the cut-in image, not from
/// the screen origin.
/// </summary>
[Label("タップアイコンの位置(画像右下からのオフセット)")]
public Vector2 CutInTapIconPos;
[Label("背面画像名")]
public string CutInBackgroundTexName;
[Label("背面画像のα値")]
public float CutInBackgroundAlpha;
/// <summary>
/// Each Keyword_ string is a token that text replacement looks for, standing for values such as the
/// user name, team name, draft picks or ranking figures.
/// </summary>
[Title("■置換文字の設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_KEYWORD;
[Label("ユーザー名")]
public string Keyword_UserName;
[Label("自球団名")]
public string Keyword_MyTeamName;
[Label("ドラフト指名選手名検索ワード")]
public string Keyword_SearchDraftDesignatedName;
[Label("ドラフト指名選手名1人目")]
public string Keyword_DraftDesignatedName1;
[Label("ドラフト指名選手名2人目")]
public string Keyword_DraftDesignatedName2;
[Label("ドラフト指名選手名3人目")]
public string Keyword_DraftDesignatedName3;
[Label("本拠地名")]
public string Keyword_HomeName;
[Label("ロワイヤルTV検索ワード")]
public string Keyword_SearchRoyalTVName;
[Label("ロワイヤルTV表示時の月")]
public string Keyword_RoyalTVMonth;
[Label("ロワイヤルTV表示時の順位")]
public string Keyword_RoyalTVRank;
[Label("ロワイヤルTV表示時の昨シーズン順位")]
public string Keyword_RoyalTVPrevRank;
[Title("■マッチングの設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_MATCHING;
[Label("マッチング時間")]
public float MatchingFadeTimeSec;
[Label("マッチングの動きの種類")]
public iTween.EaseType MatchingFadeEaseType;
[Title("■アドベンチャーシーンのId", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
public bool TITLE_ADV_ID;
/// <summary>
/// Scene id for the first facility collapse; like the next id it has no initializer, so it reads
/// zero until the asset sets it.
/// </summary>
[Label("■初めて施設が倒壊した時のId")]
public int ADV_ID_100000;
[Label("■初めて練習開始ダイアログを開いた時のId")]
public int ADV_ID_100001;
}}
