/*
 * Declares two enums numbered from 0 by position: SE_TYPE, each member tagged with an EnumLabel
 * attribute holding a Japanese label, and SOUND_TYPE. The label is attribute data only, so editing
 * it keeps the member's number, while inserting or reordering members renumbers all that follow.
 */
namespace Selsatia.Common
{

/// <summary>
/// NONE is 0, and the first block ends at COMMON_COIN = 20.
/// </summary>
public enum SE_TYPE {
    [EnumLabel("なし")] NONE,
    [EnumLabel("汎用 お知らせ")] COMMON_NOTICE,
    [EnumLabel("汎用 獲得音（タウンバルーンタップ時など）")] COMMON_GET,
    [EnumLabel("汎用 バーが変動（ショート）")] COMMON_BAR_SHORT,
    [EnumLabel("汎用 バーが変動（ロング）")] COMMON_BAR_LONG,
    [EnumLabel("汎用 キラキラが飛ぶ")] COMMON_GLITTER,
    [EnumLabel("汎用 ピッチャーのボール投げる音")] COMMON_THROW_BALL,
    [EnumLabel("汎用 キャッチャーがボールを受け止める")] COMMON_CATCH_BALL,
    [EnumLabel("汎用 バッターが打つ音（弱） ゴロとか")] COMMON_BATTING_LOW,
    [EnumLabel("汎用 バッターが打つ音（中） 強めの打球")] COMMON_BATTING_MEDIUM,
    [EnumLabel("汎用 バッターが打つ音（強） ホームラン性の当たり")] COMMON_BATTING_HARD,
    [EnumLabel("汎用 観客の歓声")] COMMON_SHOUT,
    [EnumLabel("汎用 選手の走る音")] COMMON_RUN,
    [EnumLabel("汎用 スライディング")] COMMON_SLIDING,
    [EnumLabel("汎用 審判ボイス「ストライク」")] COMMON_REFEREE_STRIKE,
    [EnumLabel("汎用 審判ボイス「ストライクバッターアウト」")] COMMON_STRIKE_OUT,
    [EnumLabel("汎用 審判ボイス「ボール」")] COMMON_REFEREE_BALL,
    [EnumLabel("汎用 審判ボイス「アウト」")] COMMON_REFEREE_OUT,
    [EnumLabel("汎用 審判ボイス「セーフ」")] COMMON_REFEREE_SAFE,
    [EnumLabel("汎用 バットスイング音")] COMMON_BAT_SWING,
    [EnumLabel("汎用 コイン音")] COMMON_COIN,

    /// <summary>
    /// Blank lines skip no number: SUGOROKU_PANEL_UP is 21 and SUGOROKU_EVENT 25.
    /// </summary>
    [EnumLabel("練習 パネル上昇（練習開始前/FEEVER時）")] SUGOROKU_PANEL_UP,
    [EnumLabel("練習 パネル下降（練習開始前/FEEVER時）")] SUGOROKU_PANEL_DOWN,
    [EnumLabel("練習 選手移動（コマ移動）")] SUGOROKU_MEMBER_MOVE,
    [EnumLabel("練習 マス踏んだ")] SUGOROKU_STEP_MASS,
    [EnumLabel("練習 イベント発生（キャラ接触含む）")] SUGOROKU_EVENT,

    [EnumLabel("ドラフト 選手獲得時のカメラシャッター音")] DRAFT_CAMERA_SHUTTER,

    [EnumLabel("スタジアム建築")] STADIUM_BUILD,

    [EnumLabel("電気ビリビリ音")] COMMON_ELECTRIC,
    [EnumLabel("スライドイン")] COMMON_SLIDE,
    [EnumLabel("カード回転")] COMMON_CARD_TURN,
    [EnumLabel("カード固定　ドーン")] COMMON_CARD_FIX,
    [EnumLabel("黒星")] COMMON_BLACK_MARK,
    [EnumLabel("白星")] COMMON_WHITE_MARK,
    [EnumLabel("汎用 キラッ")] COMMON_FLASH,
    [EnumLabel("ドラフト演出時 ズームするタイミング")] DRAFT_ZOOM,
    /// <summary>
    /// Last SE_TYPE member at 36; appending after it keeps every existing number.
    /// </summary>
    [EnumLabel("試合シーン時の環境音")] DIGEST_ENVIRONMENTAL,

}

/// <summary>
/// BGM is 0, JINGLE 1 and SE 2.
/// </summary>
public enum SOUND_TYPE
{
    BGM,
    JINGLE,
    SE,
}

}
