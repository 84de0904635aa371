using SydeRel;
using UnityEngine;

namespace Selsatia.Common.Settings
{
	/// <summary>
	/// ドラフト画面の設定オブジェクト。
	/// </summary>
	public sealed class _DraftSettings : ScriptableObject
	{
		/// <summary>
		/// 選手画像枠のレアリティフレームのアニメーション
		/// </summary>
		[Title("■選手画像枠のレアリティフレームアニメーション", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool RARITY_FRAME_ANIMATION;

		/// <summary>
		/// 開始遅延秒数
		/// </summary>
		[Label("開始遅延秒数")]
		public float RarityFrameDelayTime;

		/// <summary>
		/// 動きの種類
		/// </summary>
		[Label("動きの種類")]
		public iTween.EaseType RarityFrameEaseType;

		/// <summary>
		/// 入札補正アイコンのアニメーション
		/// </summary>
		[Title("■入札補正アイコンのアニメーション", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool CORRECTION_ICON_ANIMATION;
		/// <summary>
		/// 開始遅延秒数
		/// </summary>
		[Label("開始遅延秒数")]
		public float CorrectionIconDelayTime;

		/// <summary>
		/// 動きの種類
		/// </summary>
		[Label("動きの種類")]
		public iTween.EaseType CorrectionIconEaseType;

		/// <summary>
		/// 即決
		/// </summary>
		[Title("■即決", 0f, 0f, 0f, 0f, 11, 0.705f, 0.705f, 0.705f)]
		public bool BUY_IT_NOW;

		/// <summary>
		/// From
		/// </summary>
		[Label("From")]
		public float RarityFrameFrom = 0.5f;

		/// <summary>
		/// To
		/// </summary>
		[Label("To")]
		public float RarityFrameTo = 1.0f;

		/// <summary>
		/// アニメーション秒数
		/// </summary>
		[Label("アニメーション秒数")]
		public float RarityFrameMoveTime = 0.5f;

		/// <summary>
		/// ループの種類
		/// </summary>
		[Label("ループの種類")]
		public iTween.LoopType RarityFrameLoopType = iTween.LoopType.pingPong;

		/// <summary>
		/// From
		/// </summary>
		[Label("From")]
		public float CorrectionIconFrom = 0.5f;

		/// <summary>
		/// To
		/// </summary>
		[Label("To")]
		public float CorrectionIconTo = 1.0f;

		/// <summary>
		/// アニメーション秒数
		/// </summary>
		[Label("アニメーション秒数")]
		public float CorrectionIconMoveTime = 0.5f;

		/// <summary>
		/// ループの種類
		/// </summary>
		[Label("ループの種類")]
		public iTween.LoopType CorrectionIconLoopType = iTween.LoopType.pingPong;

		/// <summary>
		/// 残り時間 区切り分 1
		/// </summary>
		[Label("残り時間 区切り分 1")]
		public int TimeLeftPeriodMinutesFirst = 5;

		/// <summary>
		/// 残り時間 区切り分 2
		/// </summary>
		[Label("残り時間 区切り分 2")]
		public int TimeLeftPeriodMinutesSecond = 3;
	}
}
