/*
 * Dialog that lists the draft points earned in a match by category: win, draw, loss, win streak,
 * shutout, hammering, cycle hit and perfect game. Open fills each category item, opens the dialog
 * and lays out the grid. Items with empty data hide themselves, so the grid only arranges the
 * categories that were earned. The close button closes the dialog.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.GameResult
{
	[DisallowMultipleComponent]
	public sealed class DraftPointDetailDialogUI : DialogBaseComponent
	{
		[SerializeField]
		private UIGrid mUIGrid;
		[SerializeField]
		private DraftPointItemUI mWinDraftPointItemUI;
		[SerializeField]
		private DraftPointItemUI mDrawDraftPointItemUI;
		[SerializeField]
		private DraftPointItemUI mLoseDraftPointItemUI;
		[SerializeField]
		private DraftPointItemUI mStraightWinDraftPointItemUI;
		[SerializeField]
		private DraftPointItemUI mShutoutDraftPointItemUI;
		[SerializeField]
		private DraftPointItemUI mHammeringDraftPointItemUI;
		[SerializeField]
		private DraftPointItemUI mCycleHitDraftPointItemUI;
		[SerializeField]
		private DraftPointItemUI mPerfectGameDraftPointItemUI;
		[SerializeField]
		private ButtonUI mCloseButtonUI;

		protected override void DoAwake()
		{
			mCloseButtonUI.mReleased += () =>
			{
				Close();
			};
		}

		public void Open(MatchDpDataWithMst data)
		{
			mWinDraftPointItemUI.SetDisp(data.WinData);
			mDrawDraftPointItemUI.SetDisp(data.DrawData);
			mLoseDraftPointItemUI.SetDisp(data.LoseData);
			mStraightWinDraftPointItemUI.SetDisp(data.StraightWinData);
			mShutoutDraftPointItemUI.SetDisp(data.ShutoutData);
			mHammeringDraftPointItemUI.SetDisp(data.HammeringData);
			mCycleHitDraftPointItemUI.SetDisp(data.CycleHitData);
			mPerfectGameDraftPointItemUI.SetDisp(data.PerfectGameData);
			// The dialog is opened after the items are filled, so their active states are set
			// before the first layout.
			base.Open();
			mUIGrid.Reposition();
			// The grid is laid out again a frame later so that it reflects changes made after the
			// first Reposition.
			this.CallWaitForSecondFrame(() =>
			{
				mUIGrid.Reposition();
			});
		}
	}
}
