using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// ドラフトガチャ結果画面の設定オブジェクト
	/// </summary>
	public sealed class _DraftResultSettings : ScriptableObject
	{
		/// <summary>
		/// 共通設定
		/// </summary>
		[Title("■共通設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_COMMON;

		/// <summary>
		/// テクスチャヘのパス形式文字列
		/// </summary>
		[Label("テクスチャへのパスのフォーマット")]
		public string TexturePathFormat;

		/// <summary>
		/// 選手画像のフォルダ名
		/// </summary>
		[Label("選手画像のフォルダ名")]
		public string CharaImgFolderName;

		/// <summary>
		/// 自球団のパネルの色
		/// </summary>
		[Label("自球団のパネルの色")]
		public Color MyTeamPanelColor;

		/// <summary>
		/// 他球団のパネルの色
		/// </summary>
		[Label("他球団のパネルの色")]
		public Color OtherTeamPanelColor;

		/// <summary>
		/// 抽選演出関連
		/// </summary>
		[Title("■抽選演出関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_LOTTERY;

		/// <summary>
		/// キャラの画像リスト
		/// </summary>
		[Label("キャラの画像リスト")]
		public string[] LotteryCharaTextureList;

		/// <summary>
		/// 演出で表示するキャラの数
		/// </summary>
		[Label("演出で表示するキャラの数")]
		public int LotteryCharaNum;
	}
}
