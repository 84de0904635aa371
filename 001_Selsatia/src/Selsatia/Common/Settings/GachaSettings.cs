/*
 * Exposes gacha tuning values from the asset named "GachaSettings": texture path formats, rarity
 * lists, banner button positions and sizes, lottery timing and textures, and result texture names.
 * The static constructor loads the asset once on first access. Every getter reads through to it on
 * each call, without validating anything.
 */
using UnityEngine;
using SydeRel;

/// <summary>
/// ガチャで使われる設定ファイルを扱う静的クラス.
/// エディタで出来ない調整はこのファイルでの定数調整になる.
/// 扱う設定ファイルのクラス _GachaSettings
/// </summary>
namespace Selsatia.Common.Settings
{
	public static class GachaSettings 
	{
		/// <summary>
		/// Null after a failed load, which makes each getter throw on first use.
		/// </summary>
		static readonly _GachaSettings _instance; 		/// プロパティの実態

		/// -- コンストラクタ --
		static GachaSettings()
		{
			_instance = Resources.Load<_GachaSettings>("GachaSettings");
		}
			
		/// 共通
		public static bool TITLE_COMMON{ get{ return _instance.TITLE_COMMON; } }								/// 文言
		/// <summary>
		/// Both path formats are returned raw; this class fills in no placeholders.
		/// </summary>
		public static string TexturePathFormat{ get{ return _instance.TexturePathFormat; } } 			/// 画像のパスフォーマット 
		public static string CharaImgFolderName{ get{ return _instance.CharaImgFolderName; } } 			/// キャラ画像があるフォルダ名
		/// <summary>
		/// The RARE arrays are returned as the asset holds them, so a null or empty list reaches
		/// callers unchanged.
		/// </summary>
		public static RARE[] RareList{ get{ return _instance.RareList; } } 								/// 順位ごとのレアリティ
		public static string MainBannerTexturePathFormat{ get{ return _instance.MainBannerTexturePathFormat;}} 	/// メインバナー画像のパスフォーマット
		public static string PlateBannerTexturePathFormat { get { return _instance.PlateBannerTexturePathFormat; } } /// プレートバナー画像のパスフォーマット
			
		/// バナー
		public static bool TITLE_MAIN_BANNER{ get{ return _instance.TITLE_MAIN_BANNER; } }	/// 文言
		/// <summary>
		/// Vector2 is a struct, so each of these position and size getters hands the caller its own
		/// copy.
		/// </summary>
		public static Vector2 SingleBillingExecButtonPos{ get{ return _instance.SingleBillingExecButtonPos;}}		/// シングル課金ボタンの座標
		public static Vector2 MultiBillingExecButtonPos{ get{ return _instance.MultiBillingExecButtonPos;}}		/// マルチ課金ボタンの座標
		public static Vector2 SingleRingExecButtonPos{ get{ return _instance.SingleRingExecButtonPos;}}			/// シングルリングボタンの座標
		public static Vector2 MultiRingExecButtonPos{ get{ return _instance.MultiRingExecButtonPos;}}			/// マルチリングボタンの座標
		public static float ExecButtonIconInterval{ get{ return _instance.ExecButtonIconInterval;}}				/// ボタンアイコンの間隔
		public static Vector2 BillingExecButtonSize{ get{ return _instance.BillingExecButtonSize;}}				/// 課金ボタンのサイズ
		public static Vector2 RingExecButtonSize{ get{ return _instance.RingExecButtonSize;}}					/// リングボタンのサイズ
		public static float MainBannerDuration{ get{ return _instance.MainBannerDuration;}}						/// メインバナーの切り替え時間
			
		/// 抽選
		public static bool TITLE_LOTTERY{ get{ return _instance.TITLE_LOTTERY; } }				/// 文言
		/// <summary>
		/// This list is read from a different asset member than RareList above, so editing one does
		/// not change the other.
		/// </summary>
		public static RARE[] LotteryChangeList{ get{ return _instance.LotteryChangeList; } } 	/// 抽選中に切り替えるレアリティのリスト
		public static float LotteryChangeRate{ get{ return _instance.LotteryChangeRate; } } 	/// 新キャラが出る割合 
		/// <summary>
		/// There are four texture path lists, normal and rare for pit and for bat. Nothing here
		/// relates their lengths to one another or to LotteryCharaNum.
		/// </summary>
		public static string[] LotteryPitNormalTextureList{ get{ return _instance.LotteryPitNormalTextureList; } } 	/// ピット通常画像のパスリスト
		public static string[] LotteryPitRareTextureList{ get{ return _instance.LotteryPitRareTextureList; } } 		/// ピットレア画像のパスリスト
		public static string[] LotteryBatNormalTextureList{ get{ return _instance.LotteryBatNormalTextureList; } } 	/// バット通常画像のパスリスト
		public static string[] LotteryBatRareTextureList{ get{ return _instance.LotteryBatRareTextureList; } } 		/// バットレア画像のパスリスト
		public static int LotteryCharaNum{ get{ return _instance.LotteryCharaNum; } } 							/// ガチャ中の抽選の数
		/// <summary>
		/// The max and min delays are read separately, and this class does not keep min from
		/// exceeding max.
		/// </summary>
		public static float LotteryMaxDelayTimeSec{ get{ return _instance.LotteryMaxDelayTimeSec; } } 			/// 抽選画像の切り替わりの最大タイム
		public static float LotteryMinDelayTimeSec{ get{ return _instance.LotteryMinDelayTimeSec; } } 			/// 抽選画像の切り替わりの最短タイム
		public static float LotteryFadeTimeSec{ get{ return _instance.LotteryFadeTimeSec; } } 					/// 抽選時のフェードイン・アウトの時間
		/// <summary>
		/// This is an iTween.EaseType, which cannot be used as a DOTween ease without conversion.
		/// </summary>
		public static iTween.EaseType LotteryFadeEaseType{ get{ return _instance.LotteryFadeEaseType; } } 		/// 抽選時のフェードイン・アウトのイージングタイプ
		public static float WhiteFadeAlpha{ get{ return _instance.WhiteFadeAlpha; } } 							/// 白画像フェードのアルファ値
		public static float TrialStartJingleTime{ get{ return _instance.TrialStartJingleTime; } } 				/// 所得ジングル再生開始時間
			
		/// 結果
		public static bool TITLE_RESULT{ get{ return _instance.TITLE_RESULT; } }						/// 文言
		/// <summary>
		/// A plain int with no range check here, so zero or negative values reach callers as
		/// stored.
		/// </summary>
		public static int OpenCardDetailNum{ get{ return _instance.OpenCardDetailNum; } } 			/// ガチャ結果を一気に表示する数
		/// <summary>
		/// These four entries are bare names rather than path formats, unlike the banner and
		/// character image entries above.
		/// </summary>
		public static string ResultPitNormalTextureName {get {return _instance.ResultPitNormalTextureName;}}		/// ガチャ結果ピット通常時の画像名
		public static string ResultPitRareTextureName { get { return _instance.ResultPitRareTextureName; } }		/// ガチャ結果ピットレア時の画像名
		public static string ResultBatNormalTextureName { get { return _instance.ResultBatNormalTextureName; } }	/// ガチャ結果バット通常時の画像名
		public static string ResultBatRareTextureName { get { return _instance.ResultBatRareTextureName; } }		/// ガチャ結果バットレア時の画像名
	}
}
