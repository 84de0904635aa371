using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// ガチャ系(ガチャ、ドラフトガチャ)の設定オブジェクト
	/// </summary>
	public sealed class _GachaSettings : ScriptableObject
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
		/// レア判定用
		/// </summary>
		[Label("レア判定用")]
		public RARE[] RareList;

		/// <summary>
		/// メインバナー画像へのパスのフォーマット
		/// </summary>
		[Label("メインバナー画像へのパスのフォーマット")]
		public string MainBannerTexturePathFormat;

		/// <summary>
		/// プレートバナー画像へのパスのフォーマット
		/// </summary>
		[Label("プレートバナー画像へのパスのフォーマット")]
		public string PlateBannerTexturePathFormat;

		/// <summary>
		/// メインバナー関連
		/// </summary>
		[Title("■メインバナー関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_MAIN_BANNER;

		/// <summary>
		/// ダイヤでガチャるボタンの位置(単体)
		/// </summary>
		[Label("ダイヤでガチャるボタンの位置(単体)")]
		public Vector2 SingleBillingExecButtonPos;

		/// <summary>
		/// ダイヤでガチャるボタンの位置(複数)
		/// </summary>
		[Label("ダイヤでガチャるボタンの位置(複数)")]
		public Vector2 MultiBillingExecButtonPos;

		/// <summary>
		/// リングでガチャるボタンの位置(単体)
		/// </summary>
		[Label("リングでガチャるボタンの位置(単体)")]
		public Vector2 SingleRingExecButtonPos;

		/// <summary>
		/// リングでガチャるボタンの位置(複数)
		/// </summary>
		[Label("リングでガチャるボタンの位置(複数)")]
		public Vector2 MultiRingExecButtonPos;

		/// <summary>
		/// ガチャるボタン内のアイコンとテキストの間隔
		/// </summary>
		[Label("ガチャるボタン内のアイコンとテキストの間隔")]
		public float ExecButtonIconInterval;

		/// <summary>
		/// ガチャるボタンのサイズ(ダイヤ)
		/// </summary>
		[Label("ダイヤでガチャるボタンのサイズ(複数)")]
		public Vector2 BillingExecButtonSize;

		/// <summary>
		/// ガチャるボタンのサイズ(リング)
		/// </summary>
		[Label("リングでガチャるボタンのサイズ(複数)")]
		public Vector2 RingExecButtonSize;

		/// <summary>
		/// 抽選演出関連
		/// </summary>
		[Title("■抽選演出関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_LOTTERY;

		/// <summary>
		/// 確変対象のレアリティ
		/// </summary>
		[Label("確変対象のレアリティ")]
		public RARE[] LotteryChangeList;

		/// <summary>
		/// 確変確率(0.0～1.0)
		/// </summary>
		[Label("確変確率(0.0～1.0")]
		public float LotteryChangeRate;

		/// <summary>
		/// 投手の画像リスト(通常)
		/// </summary>
		[Label("投手の画像リスト(通常)")]
		public string[] LotteryPitNormalTextureList;

		/// <summary>
		/// 投手の画像リスト(レア)
		/// </summary>
		[Label("投手の画像リスト(レア)")]
		public string[] LotteryPitRareTextureList;

		/// <summary>
		/// 野手の画像リスト(通常)
		/// </summary>
		[Label("野手の画像リスト(通常)")]
		public string[] LotteryBatNormalTextureList;

		/// <summary>
		/// 野手の画像リスト(レア)
		/// </summary>
		[Label("野手の画像リスト(レア)")]
		public string[] LotteryBatRareTextureList;

		/// <summary>
		/// 演出で表示するキャラの数
		/// </summary>
		[Label("演出で表示するキャラの数")]
		public int LotteryCharaNum;

		/// <summary>
		/// ダミー選手画像の最大待ち時間
		/// </summary>
		[Label("ダミー選手画像の最大待ち時間")]
		public float LotteryMaxDelayTimeSec;

		/// <summary>
		/// ダミー選手画像の最小待ち時間
		/// </summary>
		[Label("ダミー選手画像の最小待ち時間")]
		public float LotteryMinDelayTimeSec;

		/// <summary>
		/// ダミー選手画像のフェード秒数
		/// </summary>
		[Label("ダミー選手画像のフェード時間")]
		public float LotteryFadeTimeSec;

		/// <summary>
		/// ダミー選手画像のフェードの種類
		/// </summary>
		[Label("ダミー選手画像のフェードの種類")]
		public iTween.EaseType LotteryFadeEaseType;

		/// <summary>
		/// 白フェードのα値
		/// </summary>
		[Label("白フェードのα値")]
		public float WhiteFadeAlpha;

		/// <summary>
		/// トライアル開始テロップのジングル開始秒数
		/// </summary>
		[Label("トライアル開始テロップのジングル開始秒数")]
		public float TrialStartJingleTime;

		/// <summary>
		/// 結果演出関連
		/// </summary>
		[Title("■結果演出関連", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_RESULT;

		/// <summary>
		/// 必ずカード詳細を表示する時のカード枚数
		/// </summary>
		[Label("必ずカード詳細を表示する時のカード枚数")]
		public int OpenCardDetailNum;

		/// <summary>
		/// 投手の画像(通常)
		/// </summary>
		[Label("投手の画像(通常)")]
		public string ResultPitNormalTextureName;

		/// <summary>
		/// 投手の画像(レア)
		/// </summary>
		[Label("投手の画像(レア)")]
		public string ResultPitRareTextureName;

		/// <summary>
		/// 野手の画像(通常)
		/// </summary>
		[Label("野手の画像(通常)")]
		public string ResultBatNormalTextureName;

		/// <summary>
		/// 野手の画像(レア)
		/// </summary>
		[Label("野手の画像(レア)")]
		public string ResultBatRareTextureName;

		/// <summary>
		/// メインバナーが次へ送られるまでの時間
		/// </summary>
		[Label("メインバナーが次へ送られるまでの時間")]
		public float MainBannerDuration = 2.0f;
	}
}
