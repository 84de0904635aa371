using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// 試合結果のカットイン演出の設定オブジェクト
	/// </summary>
	public class _MatchResultCutInSettings : ScriptableObject
	{
		/// <summary>
		/// 共通設定
		/// </summary>
		[Title("■共通設定", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool TITLE_COMMON;

		/// <summary>
		/// スライドイン始端
		/// </summary>
		[Label("スライドイン始端")]
		public float SlideIn_From;

		/// <summary>
		/// スライドイン終端
		/// </summary>
		[Label("スライドイン終端")]
		public float SlideIn_To;

		/// <summary>
		/// スライドイン時間
		/// </summary>
		[Label("スライドイン時間")]
		public float SlideIn_Time;

		/// <summary>
		/// スライドイン種類
		/// </summary>
		[Label("スライドイン種類")]
		public iTween.EaseType SlideIn_EaseType;

		/// <summary>
		/// 待機時間
		/// </summary>
		[Label("待機時間")]
		public float Dilay;

		/// <summary>
		/// スライドアウト始端
		/// </summary>
		[Label("スライドアウト始端")]
		public float SlideOut_From;

		/// <summary>
		/// スライドアウト終端
		/// </summary>
		[Label("スライドアウト終端")]
		public float SlideOut_To;

		/// <summary>
		/// スライドアウト時間
		/// </summary>
		[Label("スライドアウト時間")]
		public float SlideOut_Time;

		/// <summary>
		/// スライドアウト種類
		/// </summary>
		[Label("スライドアウト種類")]
		public iTween.EaseType SlideOut_EaseType;
	}
}
