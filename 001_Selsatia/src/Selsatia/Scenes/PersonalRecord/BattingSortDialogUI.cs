/*
 * Lets the player pick a batting sort type from tabs. Picking a tab requests member data sorted by
 * that type, and the dialog closes when the request completes. Every close reports the held type
 * through mClosed. Open(type) resets the one-tap guard and seeds the reported type.
 */
using System;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.PersonalRecord
{
	[DisallowMultipleComponent]
	public sealed class BattingSortDialogUI : DialogBaseComponent
	{
		[Serializable]
		private sealed class TabButtonUIList : SortTabButtonUIList<BATTING_RECORD_SORT_TYPE> { }

		[SerializeField]
		private TabButtonUIList mTabButtonUIList;

		private BATTING_RECORD_SORT_TYPE mSelectedSortType;
		private bool mIsSelected;

		public event Action<BATTING_RECORD_SORT_TYPE> mClosed;

		protected override void DoAwake()
		{
			mTabButtonUIList.Init();
			mTabButtonUIList.mReleased += sortType =>
			{
				// Further taps are ignored until the next Open, so each opening sends at most one
				// request.
				if (mIsSelected) return;

				mIsSelected = true;
				mSelectedSortType = sortType;
				MngGroupAllMemberData.SendGetGroupAllMemberDataByBatterRecordSortType(sortType, () =>
				{
					Close();
				});
			};

			base.mClosed += () =>
			{
				// Reports the selected type on every close; Open sets it to the current type.
				mClosed.Call(mSelectedSortType);
			};
		}

		public void Open(BATTING_RECORD_SORT_TYPE sortType)
		{
			mIsSelected = false;
			mSelectedSortType = sortType;
			mTabButtonUIList.SetDisp(sortType);
			Open();
		}
	}
}
