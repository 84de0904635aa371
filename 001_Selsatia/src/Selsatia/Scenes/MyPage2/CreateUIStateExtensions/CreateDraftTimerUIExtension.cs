/*
 * Keeps the draft timer UI in step with the season timer. The remaining draft time goes straight
 * to the timer UI, and each draft or season event sets the badge and result icon. Every handler
 * hides the during badge. The result icon is shown on draft result, and on resume when the status
 * is RESULT.
 */
namespace Selsatia.Scenes.MyPage2.CreateUIStateExtensions
{
	using Selsatia.Common;

	/// <summary>
	/// 残ドラフト時間の表示物.
	/// </summary>
	public class CreateDraftTimerUIExtension : CreateUIStateExtension
	{
		protected override void OnBegin()
		{
			// Removing this method group in OnDestroy matches only while That.DraftTimerUI is
			// still the same instance.
			MngSeasonTimer.mUpdateDraftDuringTime += That.DraftTimerUI.SetDraftEndTime;

			MngSeasonTimer.mDraftStart += OnDraftStart;
			MngSeasonTimer.mDraftEnd += OnDraftEnd;
			MngSeasonTimer.mDraftResult += OnDraftResult;
			MngSeasonTimer.mSeasonStart += OnSeasonStart;
			MngSeasonTimer.mSeasonOff += OnSeasonEnd;

			EventManager.mResume += OnResume;

			// Called once now so the icons match the current draft status before any event fires.
			OnResume();
		}

		private void OnSeasonStart()
		{
			That.DraftTimerUI.SetActiveDuringBadge(false);
			That.DraftTimerUI.SetActiveResutIcon(false);
		}

		private void OnDraftStart()
		{
			That.DraftTimerUI.SetActiveDuringBadge(false);
			That.DraftTimerUI.SetActiveResutIcon(false);
		}

		private void OnDraftEnd()
		{
			That.DraftTimerUI.SetActiveDuringBadge(false);
		}

		private void OnDraftResult()
		{
			That.DraftTimerUI.SetActiveDuringBadge(false);
			That.DraftTimerUI.SetActiveResutIcon(true);
		}

		private void OnSeasonEnd()
		{
			That.DraftTimerUI.SetActiveDuringBadge(false);
			That.DraftTimerUI.SetActiveResutIcon(false);
		}

		private void OnResume()
		{
			That.DraftTimerUI.SetActiveDuringBadge(false);
			That.DraftTimerUI.SetActiveResutIcon(MngSeasonTimer.DraftStatus == DRAFT_PROGRESS_STATUS.RESULT);
		}

		protected override void OnDestroy()
		{
			MngSeasonTimer.mUpdateDraftDuringTime -= That.DraftTimerUI.SetDraftEndTime;

			MngSeasonTimer.mDraftStart -= OnDraftStart;
			MngSeasonTimer.mDraftEnd -= OnDraftEnd;
			MngSeasonTimer.mDraftResult -= OnDraftResult;
			MngSeasonTimer.mSeasonStart -= OnSeasonStart;
			MngSeasonTimer.mSeasonOff -= OnSeasonEnd;

			EventManager.mResume -= OnResume;
		}
	}
}
