/*
 * Stores timing, easing and colour values for the score sheet screen as a ScriptableObject asset.
 * These cover wait seconds for the confirm and ranking dialogs, a delayed result effect, a pickup
 * effect, a card effect, a cut-in fade, slide tweens and team colours. Most effects are a from/to
 * pair with a duration and an iTween ease, so a tween moves one value from the first number to the
 * second.
 */
using UnityEngine;
using SydeRel;

namespace Selsatia.Common.Settings
{
	public sealed class _ScoreSheetSettings : ScriptableObject
	{
		[SydeRel.Title("■共通設定")]
		public bool TITLE_COMMON;

		[Label("確認ダイアログの待機秒数")]
		public int Confirm_Wait = 30;

		[Label("結果ダイアログの待機秒数")]
		public int Ranking_Wait = 30;

		[Label("結果演出遅延秒数")]
		public float Result_Dilay = 0.5f;

		/// <summary>
		/// Has no initializer, so it takes iTween.LoopType's first member, none, while
		/// Pickup_LoopType below loops.
		/// </summary>
		[Label("結果演出(繰り返し)")]
		public iTween.LoopType ScoreEffect_LoopType;

		[Label("ピックアップ演出(開始)")]
		public float Pickup_From = 0.5f;

		[Label("ピックアップ演出(終了)")]
		public float Pickup_To = 1f;

		[Label("ピックアップ演出(時間)")]
		public float Pickup_Time = 0.7f;

		[Label("ピックアップ演出(動き)")]
		public iTween.EaseType Pickup_EaseType = iTween.EaseType.easeInBack;

		[Label("ピックアップ演出(繰り返し)")]
		public iTween.LoopType Pickup_LoopType = iTween.LoopType.loop;

		[Label("ピックアップ演出(遅延)")]
		public float Pickup_Dilay = 1.5f;

		[Label("結果演出(開始)")]
		public float ScoreEffect_From = 3f;

		[Label("結果演出(終了)")]
		public float ScoreEffect_To = 1f;

		[Label("結果演出(時間)")]
		public float ScoreEffect_Time = 0.7f;

		[Label("結果演出(動き)")]
		public iTween.EaseType ScoreEffect_EaseType = iTween.EaseType.easeInBack;

		/// <summary>
		/// Defaults to 0, so the card effect runs from 0 to 720 over 0.35 seconds.
		/// </summary>
		[Label("カード演出(開始)")]
		public float CardEffect_From;

		[Label("カード演出(終了)")]
		public float CardEffect_To = 720f;

		[Label("カード演出(時間)")]
		public float CardEffect_Time = 0.35f;

		[Label("カード演出(動き)")]
		public iTween.EaseType CardEffect_EaseType = iTween.EaseType.linear;

		[Label("カットイン時フェード(開始)")]
		public float Fade_From;

		[Label("カットイン時フェード(終了)")]
		public float Fade_To = 0.7f;

		[Label("カットイン時フェード(時間)")]
		public float Fade_Time = 0.7f;

		[Label("カットイン時フェード(動き)")]
		public iTween.EaseType Fade_EaseType = iTween.EaseType.easeOutQuint;

		public iTweenValue iTweenSlideOut;

		public iTweenValue iTweenSlideIn;

		public iTweenValue CsBorderTween;

		public iTweenValue TapIconTween;

		/// <summary>
		/// The three-argument Color constructor leaves alpha at 1.
		/// </summary>
		public Color MyTeamColor = new Color(244f, 232f, 155f);

		public Color OtherTeamColor = new Color(170f, 191f, 194f);

		[Label("デバッグ時の月")]
		public SEASON_DELIMITER_TYPE SeasonDelimiterType = SEASON_DELIMITER_TYPE.NONE;

		/// <summary>
		/// Neither climax colour has an initializer, so each stays default(Color), zero in every
		/// channel including alpha, until the asset sets it.
		/// </summary>
		public Color ClimaxWinColor;

		public Color ClimaxLoseColor;
	}
}
