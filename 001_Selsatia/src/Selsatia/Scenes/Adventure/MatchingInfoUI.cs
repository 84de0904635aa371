/*
 * Shows the current season's matchups for both leagues, fades them in, waits for a tap, then fades
 * them out. When the season delimiter is MONTH_3_4, both the fade-in and the fade-out complete at
 * once and show nothing. Both fades share one alpha tween that uses durations and easing from the
 * settings.
 */
using UnityEngine;
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.Adventure
{
	/// <summary>
	/// シーンで演出に使う組み合わせを表示するMonoBehaviour
	/// </summary>
    [DisallowMultipleComponent]
	public sealed class MatchingInfoUI : CachableMonoBehaviour
	{
		[SerializeField]
		private Common.UIBase mUIWidget;

		[SerializeField]
		private TeamInfoUI mMyTeamInfoUI;

		[SerializeField]
		private TeamInfoUI mOtherTeamInfoUI;

		[SerializeField]
		private Common.ButtonUI mButtonUI;

		[SerializeField]
		private Common.TapIconUI mTapIconUI;

		#region MonoBehaviourメソッド

		/// <summary>
		///  アクティブになったフレームでの初回の Update() が呼ばれる前に一回Call
		/// </summary>
		private void Awake()
		{
			this.Init();
		}

		/// <summary>
		/// [IF]初期化
		/// </summary>
		public void Init()
		{
			// Hides the widget, stops the icon and resets the tap handler to a no-op, so taps from
			// an earlier showing do nothing.
			this.UpdateAlpha(0f);
			this.mTapIconUI.Stop();
			this.mButtonUI.mReleasedOnce = () => {};
		}
		#endregion

		#region 公開メソッド

		/// <summary>
		/// フェードインをスタート
		/// これはシーケンサで行われるため
		/// 呼び出し元に完了時のコールバック受け渡す
		/// </summary>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartFadeIn(Action onCompleted = null)
		{
			// In this season period no matchups are shown and the step completes at once.
			if (MngRoyalTvInfo.SeasonDelimiter == SEASON_DELIMITER_TYPE.MONTH_3_4)
			{
				onCompleted.Call();
				return;
			}

			// Re-initialising here resets alpha and handlers before the team lists are refreshed.
			this.Init();
			var seasonData = MngRoyalTvInfo.SeasonData;
			this.mMyTeamInfoUI.UpdateUI(seasonData.MyLeagueTeamDatList);
			this.mOtherTeamInfoUI.UpdateUI(seasonData.OtherLeagueTeamDatList);
			// The tap handler is only installed once the fade-in ends, so taps during the fade are
			// ignored. The caller's callback runs on the tap, not when the fade ends.
			this.PlayAlphaAnim(
				0f, 
				1f, 
				() =>
				{
					this.mTapIconUI.Play();
					this.mButtonUI.mReleasedOnce = () => 
					{
						this.mTapIconUI.Stop();
						onCompleted.Call();
					};
				});
		}

		/// <summary>
		/// フェードアウトをスタートさせる
		/// </summary>
		/// <param name="onCompleted">完了時のコールバック</param>
		public void StartFadeOut(Action onCompleted = null)
		{
			// The opening showed nothing in StartFadeIn, so the step completes at once with
			// nothing to fade.
			if (MngRoyalTvInfo.SeasonDelimiter == SEASON_DELIMITER_TYPE.MONTH_3_4)
			{
				onCompleted.Call();
				return;
			}

			this.PlayAlphaAnim(
				1f, 
				0f, 
				() => onCompleted.Call());
		}

		#endregion

		#region 内部処理メソッド
	
		/// <summary>
		/// 内部からのアルファアニメーション再生メソッド
		/// </summary>
		/// <param name="from">開始アルファ値</param>
		/// <param name="to">終了アルファ値</param>
		/// <param name="onCompleted">完了時のコールバック</param>
		private void PlayAlphaAnim(
			float from,
			float to,
			Action onCompleted = null)
		{
			// Fade-in and fade-out share one duration and easing from the settings.
			var fadeTime = Common.Settings.AdventureSettings.MatchingFadeTimeSec;
			var easeType = Common.Settings.AdventureSettings.MatchingFadeEaseType;
			this.mUIWidget.iTweenValueTo(
				from,
				to,
				fadeTime,
				easeType,
				this.UpdateAlpha,
				() =>
				{
					onCompleted.Call();
				});
		}

		/// <summary>
		/// アルファ更新メソッド
		/// </summary>
		/// <param name="value">適用するアルファ値</param>
		private void UpdateAlpha(float value)
		{
			this.mUIWidget.SetAlphaIfNotNull(value);
		}
		#endregion
	}
}
