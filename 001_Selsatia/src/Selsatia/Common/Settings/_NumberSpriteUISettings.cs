/*
 * Holds the sprite-name format strings for number sprite UI as a ScriptableObject, with one string
 * per number display. These cover sugoroku experience and combo, building effect, team power,
 * stadium detail, total before and after, digest scores and the result score. No field has an
 * initializer, so every format must come from the serialized asset.
 */
using UnityEngine;

namespace Selsatia.Common.Settings {
/// <summary>
/// ナンバースプライトUI の詳細な設定
/// </summary>
public sealed class _NumberSpriteUISettings : ScriptableObject {

	/// <summary>
	/// The heading bool defaults to false. The format strings follow in declaration order, which is
	/// the order Unity lists them in the inspector.
	/// </summary>
	[SydeRel.TitleAttribute("■スプライト名のフォーマット設定")]
	public bool SPRITE_NAME_FORMAT = false;

	/// <summary>
	/// The up, down and normal variants are separate strings, so each direction can point to its
	/// own sprite set.
	/// </summary>
	[LabelAttribute("練習パラメータ経験上昇")]
	public string SugorokuExpUpFormat;
	[LabelAttribute("練習パラメータ経験減少")]
	public string SugorokuExpDownFormat;
	[LabelAttribute("練習コンボ数")]
	public string SugorokuComboFormat;
	[LabelAttribute("練習コンボ数(倍率)")]
	public string SugorokuComboMultiFormat;
	[LabelAttribute("施設効果上昇")]
	public string BuildingEffectUpFormat;
	[LabelAttribute("施設効果減少")]
	public string BuildingEffectDownFormat;
	[LabelAttribute("タウンのユーザー情報のチーム力")]
	public string TownUserInfoNumberTeamPowerFormat;
	[LabelAttribute("オーダーのチーム力上昇")]
	public string OrderTeamPowerUpFormat;
	[LabelAttribute("オーダーのチーム力通常")]
	public string OrderTeamPowerNormalFormat;
	[LabelAttribute("オーダーのチーム力減少")]
	public string OrderTeamPowerDownFormat;
	[LabelAttribute("スタジアム詳細の数字")]
	public string StadiumDetailNumberFormat;
	[LabelAttribute("前の総合力の数字")]
	public string TotalNumberBeforeFormat;
	[LabelAttribute("後の総合力の数字")]
	public string TotalNumberAfterFormat;
	[LabelAttribute("ダイジェストのチーム力")]
	public string DigestTeamPowerFormat;
	[LabelAttribute("ダイジェストの勝ちチーム得点")]
	public string DigestScoreWinFormat;
	[LabelAttribute("ダイジェストの負けチーム得点")]
	public string DigestScoreLoseFormat;
	[LabelAttribute("練習結果獲得経験値")]
	public string SugorokuResultScoreFormat;
	[LabelAttribute("ダイジェストの得点")]
	public string DigestScoreFormat;
	[LabelAttribute("ダイジェストの追加得点")]
	public string DigestAddScoreFormat;
	[LabelAttribute("ダイジェストの追加しない得点")]
	public string DigestNotAddScoreFormat;

}
}
