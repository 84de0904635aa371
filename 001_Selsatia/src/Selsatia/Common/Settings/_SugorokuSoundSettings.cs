/*
 * Maps each sugoroku event to a sound enum value. These are board BGM for normal and fever play,
 * sound effects for walking, squares, parameters, board swaps and road fading, and jingles for
 * game start, the result grades, fever, rank up, parameter max and item use. No field has an
 * initializer, so each holds its enum's zero value until chosen in the asset.
 */
using UnityEngine;

namespace Selsatia.Common.Settings
{
	public sealed class _SugorokuSoundSettings : ScriptableObject
	{
		[SydeRel.Title("■BGM設定")]
		public bool TITLE_BGM;

		[EnumLabel("通常BGM")]
		public BGM_TYPE DefaultBGM;

		[EnumLabel("フィーバーBGM")]
		public BGM_TYPE FeverBGM;

		[SydeRel.Title("■SE設定")]
		public bool TITLE_SE;

		[EnumLabel("- 歩いた時のSE")]
		public SE_TYPE WalkSE;

		[EnumLabel("- パネルを踏んだときのSE")]
		public SE_TYPE PanelSE;

		[EnumLabel("- 無地パネルのSE")]
		public SE_TYPE NonePanelSE;

		[EnumLabel("- マスを決定SE")]
		public SE_TYPE SelectSE;

		[EnumLabel("- イベント発生SE")]
		public SE_TYPE EventStartSE;

		[EnumLabel("- フィーバー加算")]
		public SE_TYPE AddFeverSE;

		/// <summary>
		/// Named ResetFever, but labelled as the sound for fever decreasing.
		/// </summary>
		[EnumLabel("- フィーバー減少")]
		public SE_TYPE ResetFever;

		[EnumLabel("- パラメータ増加SE")]
		public SE_TYPE ParamUpSE;

		[EnumLabel("- レベルアップSE")]
		public SE_TYPE LevelUpSE;

		[EnumLabel("- パラメータダウンSE")]
		public SE_TYPE ParamDownSE;

		[EnumLabel("- 獲得光演出SE")]
		public SE_TYPE ShineSE;

		[EnumLabel("- 盤面入れ替わり(上昇)")]
		public SE_TYPE MapExchangeUp;

		[EnumLabel("- 盤面入れ替わり(下降)")]
		public SE_TYPE MapExchangeDown;

		[EnumLabel("- 飛ぶ系")]
		public SE_TYPE ThrowSE;

		[EnumLabel("- 痛そう系")]
		public SE_TYPE DamageSE;

		[EnumLabel("- 小アップ系")]
		public SE_TYPE FlashSE;

		[EnumLabel("- マス効果")]
		public SE_TYPE PanelEffectSE;

		[EnumLabel("- マス効果UP")]
		public SE_TYPE PanelEffectUpSE;

		[EnumLabel("- 道消える")]
		public SE_TYPE RoadFade;

		[SydeRel.Title("■ジングル設定")]
		public bool TITLE_JINGLE;

		/// <summary>
		/// These fields are JINGLE_TYPE even where the name ends in SE, so they take jingle values,
		/// not SE_TYPE ones.
		/// </summary>
		[EnumLabel("- ゲーム開始")]
		public JINGLE_TYPE GameStartSE;

		[EnumLabel("- リザルト：失敗")]
		public JINGLE_TYPE ResultFailed;

		[EnumLabel("- リザルト：成功")]
		public JINGLE_TYPE ResultSuccessSE;

		[EnumLabel("- リザルト：良成功")]
		public JINGLE_TYPE ResultGoodSE;

		[EnumLabel("- リザルト：大成功")]
		public JINGLE_TYPE ResultGreatSE;

		[EnumLabel("- フィーバー")]
		public JINGLE_TYPE FeverSE;

		[EnumLabel("- ランクアップ")]
		public JINGLE_TYPE RankUpSE;

		[EnumLabel("- パラメータMAX")]
		public JINGLE_TYPE ParamMaxSE;

		[EnumLabel("- アイテム使用")]
		public JINGLE_TYPE UseItemSE;
	}
}
