/*
 * Fills one scroll row with a pitcher's statistics. Odd indices show the dark background so that
 * rows alternate. Null data hides the row content, which is how padding rows past the end of the
 * list appear empty. Otherwise the row sets the member plate, team logo, long-press handlers and
 * each stat label.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.PersonalRecord
{
	/// <summary>
	/// 投手記録アイテム UI
	/// </summary>
	[DisallowMultipleComponent]
	public sealed class PitcherRecordItemUI : ScrollItemBehaviour
	{
		[SerializeField]
		private GameObject mBaseUI;

		[SerializeField]
		private UIBase mBaseDarkUI;

		[SerializeField]
		private LabelUI mRankLabelUI;

		[SerializeField]
		private MemberPlateUI mMemberPlateUI;

		[SerializeField]
		private ButtonUI mTeamIconButtonUI;

		[SerializeField]
		private TeamLogoUI mTeamIconUI;

		[SerializeField]
		private LabelUI mERALabelUI;

		[SerializeField]
		private LabelUI mGameCountLabelUI;

		[SerializeField]
		private LabelUI mCompleteGameCountLabelUI;

		[SerializeField]
		private LabelUI mShutoutCountLabelUI;

		[SerializeField]
		private LabelUI mNoFourBallCountLabelUI;

		[SerializeField]
		private LabelUI mWinCountLabelUI;

		[SerializeField]
		private LabelUI mLossCountLabelUI;

		[SerializeField]
		private LabelUI mSaveCountLabelUI;

		[SerializeField]
		private LabelUI mWinPercentageLabelUI;

		[SerializeField]
		private LabelUI mInningCountLabelUI;

		[SerializeField]
		private LabelUI mHitCountLabelUI;

		[SerializeField]
		private LabelUI mHomeRunCountLabelUI;

		[SerializeField]
		private LabelUI mStrikeoutsCountLabelUI;

		[SerializeField]
		private LabelUI mFourBallCountLabelUI;

		[SerializeField]
		private LabelUI mDeadBallCountLabelUI;

		[SerializeField]
		private LabelUI mLostPointCountLabelUI;

		[SerializeField]
		private LabelUI mEarnedRunLabelUI;

		public void SetDisp(int index, MemberRecordInfoWithMst data)
		{
			// The stripe is set before the null check, so empty padding rows keep the alternating
			// pattern.
			mBaseDarkUI.SetActive(index.IsOdd());

			if (data == null)
			{
				mBaseUI.SetActive(false);
				return;
			}

			mBaseUI.SetActive(true);

			var memberData = data.MemberData;
			// The member plate is shown with normal tension and without the category icon.
			mMemberPlateUI.SetDisp(memberData, false);
			mMemberPlateUI.SetTensionType(TENSION_TYPE.NORMAL);
			mMemberPlateUI.SetCategoryActiveIcon(false);
			// Assignment replaces any handler from an earlier SetDisp call on this row, so a long
			// press always refers to the member and team shown now.
			mMemberPlateUI.mHold = () => { MemberDetailUI.OpenOther(memberData); };
			mTeamIconButtonUI.mHold = () => { OtherTeamInfoDialogUI.Open(data.TeamData); };
			// The rank is the zero-based index plus one, so index 0 shows 1. Rank follows list
			// order, which the scene sorts by the selected pitcher type.
			mRankLabelUI.SetText(index + 1);
			mTeamIconUI.SetSpriteAtTeamData(data.TeamData);
			mERALabelUI.SetText(data.PitcherBougyoRitsu.ToZeroPlaceholder());
			mGameCountLabelUI.SetText(data.PitcherToubanSuu);
			mCompleteGameCountLabelUI.SetText(data.PitcherCompleteGameCount);
			mShutoutCountLabelUI.SetText(data.PitcherShutoutCount);
			mNoFourBallCountLabelUI.SetText(data.PitcherNoFourBallCount);
			mWinCountLabelUI.SetText(data.PitcherWinCount);
			mLossCountLabelUI.SetText(data.PitcherLossCount);
			mSaveCountLabelUI.SetText(data.PitcherSaveCount);
			mWinPercentageLabelUI.SetText(data.PitcherWinPercentage.ToDigitPlaceholder());
			mInningCountLabelUI.SetText(data.PitcherMoundTextMultiline);
			mHitCountLabelUI.SetText(data.PitcherHitCount);
			mHomeRunCountLabelUI.SetText(data.PitcherHomeRunCount);
			mStrikeoutsCountLabelUI.SetText(data.PitcherStrikeoutsCount);
			mFourBallCountLabelUI.SetText(data.PitcherFourBallCount);
			mDeadBallCountLabelUI.SetText(data.PitcherDeadBallCount);
			mLostPointCountLabelUI.SetText(data.PitcherLostPointCount);
			mEarnedRunLabelUI.SetText(data.PitcherEarnedRun);
		}
	}
}
