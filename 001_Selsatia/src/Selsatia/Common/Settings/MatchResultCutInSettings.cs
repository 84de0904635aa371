/*
 * Exposes slide-in and slide-out values for the match-result cut-in, plus the wait between them,
 * from the asset named "MatchResultCutInSettings", loaded once on first access. Each slide has a
 * start, an end, a duration and an iTween ease.
 */
using UnityEngine;
using SydeRel;

/// <summary>
/// 勝敗キャラクリアワイプ表示時の挙動
/// </summary>
namespace Selsatia.Common.Settings
{
	public static class MatchResultCutInSettings 
	{
		static readonly _MatchResultCutInSettings _instance; 		/// プロパティの実態

		/// コンストラクト
		static MatchResultCutInSettings()
		{
			_instance = Resources.Load<_MatchResultCutInSettings>("MatchResultCutInSettings");
		}
			
		/// 共通
		public static bool TITLE_COMMON{ get{ return _instance.TITLE_COMMON; } }		///　文言
		public static float SlideIn_From{ get{ return _instance.SlideIn_From; } }		///　スライドの開始値
		public static float SlideIn_To{ get{ return _instance.SlideIn_To; } }			///	スライドの終了値
		public static float SlideIn_Time{ get{ return _instance.SlideIn_Time; } }		/// スライドの移動にかかる時間
		public static iTween.EaseType SlideIn_EaseType{ get{ return _instance.SlideIn_EaseType; } }	/// スライドの緩急の付け方
		/// <summary>
		/// Dilay is a single float that this class never adds to the slide times; no total duration
		/// is computed here.
		/// </summary>
		public static float Dilay{ get{ return _instance.Dilay; } } 					///　スライドイン終了してから、スライドアウト開始までの待ち時間
		public static float SlideOut_From{ get{ return _instance.SlideOut_From; } }	/// スライドの開始値
		public static float SlideOut_To{ get{ return _instance.SlideOut_To; } }		/// スライドの終了値
		public static float SlideOut_Time{ get{ return _instance.SlideOut_Time; } }	/// スライドの移動にかかる時間
		public static iTween.EaseType SlideOut_EaseType{ get{ return _instance.SlideOut_EaseType; } }	/// スライドの緩急の付け方
	}
}
