using System;
using SydeRel;
using Selsatia.Scenes;
using Selsatia.Scenes.Digest;

namespace Selsatia.Common
{
	/// <summary>
	/// Plays the digest for one schedule id. While it plays, the score sheet dialog and fade are
	/// hidden, and both are restored when it ends. IsPlay lets other code check whether playback is
	/// in progress.
	/// </summary>
	public static class ScoreSheetEffectManager
	{
		static bool mIsPlay = false;

		public static void PlayDigest(uint scheduleId, Action onPlayEnd = null)
		{
			// The pickup data must be set before DigestManager.Play starts.
			DigestScene.PickupDigestData = MngDigestInfo.Find(scheduleId);

			FrontDialogUI.DialogUI.DialogScoreSheet.SetActive(false);
			FrontDialogUI.DialogUI.SetFadeActive(false);

			mIsPlay = true;
			DigestManager.Play(() =>
			{
				mIsPlay = false;
				FrontDialogUI.DialogUI.DialogScoreSheet.SetActive(true);
				FrontDialogUI.DialogUI.SetFadeActive(true);
				onPlayEnd.Call();
			});
		}

		public static bool IsPlay()
		{
			return mIsPlay;
		}
	}
}
