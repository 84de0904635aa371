/*
 * Fills the batting stats table on the game result screen. The list component sets a padded item
 * count and hands each row the batter entry at its index, or null for a padding row. Each row
 * shows the member plate, the position and one label per counting stat, plus the batting rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.GameResult
{
	public sealed class BattingResultItemUI : ScrollItemBehaviour
	{
		[UnityEngine.SerializeField]
		private UnityEngine.GameObject mBaseUI;
		[UnityEngine.SerializeField]
		private TextureUI mBaseDarkUI;
		[UnityEngine.SerializeField]
		private MemberPlateUI mMemberPlateUI;
		[UnityEngine.SerializeField]
		private LabelUI mBatCountUI;
		[UnityEngine.SerializeField]
		private LabelUI mOwnScoreCountUI;
		[UnityEngine.SerializeField]
		private LabelUI mHitCountUI;
		[UnityEngine.SerializeField]
		private LabelUI mScoreCountUI;
		[UnityEngine.SerializeField]
		private LabelUI mFourBallCountUI;
		[UnityEngine.SerializeField]
		private LabelUI mSacrificeHitCountUI;
		[UnityEngine.SerializeField]
		private LabelUI mStealCountUI;
		[UnityEngine.SerializeField]
		private LabelUI mMistakeCountUI;
		[UnityEngine.SerializeField]
		private LabelUI mHomeRunCountUI;
		[UnityEngine.SerializeField]
		private LabelUI mBattingRateUI;

		public void SetDisp(int index, MatchBatterDataWithMst data)
		{
			// Odd indices get the dark background before the null check, so empty padding rows
			// still alternate in color.
			mBaseDarkUI.SetActive(index.IsOdd());
			if (data == null)
			{
				// A padding row hides only its base content, leaving the background stripe
				// visible.
				mBaseUI.SetActive(false);
				return;
			}
			mBaseUI.SetActive(true);
			mMemberPlateUI.SetDisp(data.CharacterMst);
			mMemberPlateUI.SetPosition(data.DefPosition);
			mBatCountUI.SetText(data.DasekiNum);
			mOwnScoreCountUI.SetText(data.OwnScoreNum);
			mHitCountUI.SetText(data.HitNum);
			mScoreCountUI.SetText(data.ScoreNum);
			mFourBallCountUI.SetText(data.FourballNum);
			mSacrificeHitCountUI.SetText(data.SacrificeHitNum);
			mStealCountUI.SetText(data.StoleNum);
			mMistakeCountUI.SetText(data.ErrorNum);
			mHomeRunCountUI.SetText(data.HomerunNum);
			// The batting rate is formatted by ToDigitPlaceholder rather than set directly like
			// the integer counts.
			mBattingRateUI.SetText(SelsatiaUtils.ToDigitPlaceholder(data.BattingRate));
		}
	}

	[System.Serializable]
	public sealed class BattingResultListUI : CachableMonoBehaviour, IActivable
	{
		[UnityEngine.SerializeField]
		private ScrollUI mScrollUI;

		public void SetDisp(IList<MatchBatterDataWithMst> list)
		{
			// The row count is the larger of the data count and ItemCount minus 2. For example, 12
			// batters with ItemCount 10 give 12 rows, and 3 batters give 8 rows.
			var itemCount = Math.Max(list.Count, mScrollUI.ItemCount - 2);
			mScrollUI.mInitializedItem = n =>
			{
				// ElementAtOrDefault returns null past the end of the list, which SetDisp treats
				// as an empty row.
				n.mValue.SetDisp(n.mIndex, list.ElementAtOrDefault(n.mIndex));
			};
			// The initialization callback is assigned before ClearAndCreate so that every created
			// row is bound.
			mScrollUI.ClearAndCreate(itemCount);
		}

		public void SetActive(bool isActive)
		{
			gameObject.SetActive(isActive);
		}

		public void ResetPosition()
		{
			mScrollUI.ResetPosition();
		}

		[System.Serializable]
		public sealed class ScrollUI : MultilineScrollUI<BattingResultItemUI>
		{

		}
	}
}
