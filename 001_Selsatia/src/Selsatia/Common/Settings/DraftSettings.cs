/*
 * Exposes draft-screen animation values for the rarity frame and the correction icon, plus two
 * time-left periods in minutes, from the asset named "DraftSettings". The asset is loaded once on
 * first access. Both animation groups have the same shape: scale from and to, move and delay
 * times, and iTween ease and loop types. They read separate asset members, so tuning one leaves
 * the other unchanged.
 */
using UnityEngine;
using SydeRel;

/// <summary>
/// ドラフトで使われる設定ファイルを扱う静的クラス.
/// エディタで出来ない調整はこのファイルでの定数調整になる.
/// 扱う設定ファイルのクラス _DraftSettings
/// </summary>
namespace Selsatia.Common.Settings
{
	public static class DraftSettings 
	{
		static readonly _DraftSettings _instance; 		/// プロパティの実態

		/// -- コンストラクタ --
		static DraftSettings()
		{
			// This runs only once per application domain, and this class offers no way to retry a
			// failed load.
			_instance = Resources.Load<_DraftSettings>("DraftSettings");
		}

		/// レアアイコン
		public static bool RARITY_FRAME_ANIMATION{ get{ return _instance.RARITY_FRAME_ANIMATION; } }			/// 文言
		public static float RarityFrameFrom{ get{ return _instance.RarityFrameFrom; } }						/// スケール開始値
		public static float RarityFrameTo{ get{ return _instance.RarityFrameTo; } }							/// スケール終了値
		public static float RarityFrameMoveTime{ get{ return _instance.RarityFrameMoveTime; } }				/// 移動にかかる時間
		public static float RarityFrameDelayTime{ get{ return _instance.RarityFrameDelayTime; } }			/// 終了から移動が始まるまでの待ち時間
		public static iTween.EaseType RarityFrameEaseType{ get{ return _instance.RarityFrameEaseType; } }		/// スライドの緩急の付け方
		/// <summary>
		/// This is an iTween loop type; together with RarityFrameEaseType it describes an iTween
		/// tween, not a DOTween one.
		/// </summary>
		public static iTween.LoopType RarityFrameLoopType{ get{ return _instance.RarityFrameLoopType; } }		/// スライドのループの方法
			
		/// 補正
		public static bool CORRECTION_ICON_ANIMATION{ get{ return _instance.CORRECTION_ICON_ANIMATION; } }		/// 文言
		public static float CorrectionIconFrom{ get{ return _instance.CorrectionIconFrom; } }				/// スケール開始値
		public static float CorrectionIconTo{ get{ return _instance.CorrectionIconTo; } }					/// スケール終了値
		public static float CorrectionIconMoveTime{ get{ return _instance.CorrectionIconMoveTime; } }		/// 移動にかかる時間
		public static float CorrectionIconDelayTime{ get{ return _instance.CorrectionIconDelayTime; } }		/// 終了から移動が始まるまでの待ち時間
		public static iTween.EaseType CorrectionIconEaseType{ get{ return _instance.CorrectionIconEaseType; } }	/// スライドの緩急の付け方
		public static iTween.LoopType CorrectionIconLoopType{ get{ return _instance.CorrectionIconLoopType; } }	/// スライドのループの方法
			
		/// 買取残り時間
		public static bool BUY_IT_NOW{ get{ return _instance.BUY_IT_NOW; } }		
		/// <summary>
		/// Two separate minute counts. Nothing here orders them or checks that they are positive.
		/// </summary>
		public static int TimeLeftPeriodMinutesFirst{ get{ return _instance.TimeLeftPeriodMinutesFirst; } }
		public static int TimeLeftPeriodMinutesSecond{ get{ return _instance.TimeLeftPeriodMinutesSecond; } }

	}
}
