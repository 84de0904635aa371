/*
 * Shows the time left in the draft period. It subscribes to the season timer's static event in
 * Awake and unsubscribes in OnDestroy. It stays hidden until the first timer update makes it
 * visible.
 */
namespace Selsatia.Scenes.DraftList {
	using UnityEngine;
	using Selsatia.Common;


	/// <summary>
	/// ドラフト開催期間の残り時間UI
	/// </summary>
	public class DraftListTimeLeftUi : MonoBehaviour {

		[SerializeField]
		private LabelUI mTimeLeftTitle;

		[SerializeField]
		private LabelUI mTimeLeftValue;

		private void Awake() {
			MngSeasonTimer.mUpdateDraftDuringTime += UpdateTimeLeft;
			gameObject.SetActive(false);
		}

		private void OnDestroy() {
			// Without this, the static event would keep calling into a destroyed component.
			MngSeasonTimer.mUpdateDraftDuringTime -= UpdateTimeLeft;
		}

		// 共通に使用
		private void UpdateTimeLeft( System.TimeSpan timeLeft ) {

			gameObject.SetActive(true);
			mTimeLeftTitle.SetText(SYSTEM_TEXT_ID.Draft_PeriodTimeEnd);
			mTimeLeftValue.SetText(SelsatiaUtils.ToRemainingTimeText(timeLeft));
		}
	}
}
