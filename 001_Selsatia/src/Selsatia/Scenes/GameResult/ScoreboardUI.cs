/*
 * Shows a line score for both sides. On first use it builds one label per inning under the top and
 * bottom parents. SetDisp then writes each inning's runs and the run, hit and error totals. The
 * mIsInit flag guards Init, so both Awake and SetDisp can call it, and SetDisp still has labels if
 * it runs before Awake.
 */
using UnityEngine;
using SydeRel;
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Scenes.GameResult
{
	public sealed class ScoreboardUI : CachableMonoBehaviour, IActivable
	{
		/// <summary>
		/// Number of inning columns to build, set in the inspector; 0 builds none, and innings past
		/// this count are not shown.
		/// </summary>
		[SerializeField]
		private int mInningCount = 0;

		[SerializeField]
		private GameObject mTopScoreLabelUIParent = null;
		[SerializeField]
		private GameObject mBottomScoreLabelUIParent = null;

		[SerializeField]
		private LabelUI mTopRunLabelUI = null;
		[SerializeField]
		private LabelUI mBottomRunLabelUI = null;
		[SerializeField]
		private LabelUI mTopHitLabelUI = null;
		[SerializeField]
		private LabelUI mBottomHitLabelUI = null;
		[SerializeField]
		private LabelUI mTopErrorLabelUI = null;
		[SerializeField]
		private LabelUI mBottomErrorLabelUI = null;

		private LabelUI[] mTopScoreLabelUIList = null;
		private LabelUI[] mBottomScoreLabelUIList = null;
		private bool mIsInit = false;

		private void Awake()
		{
			Init();
		}

		private void Init()
		{
			if (mIsInit)
			{
				return;
			}

			mIsInit = true;

			mTopScoreLabelUIList = new LabelUI[mInningCount];
			mBottomScoreLabelUIList = new LabelUI[mInningCount];

			mInningCount.Times(i =>
			{
				// Each label is created with its 1-based inning number as a string, "1" through
				// mInningCount.
				string label = (i + 1).ToString();
				LabelUI topScoreLabelUI = new LabelUI(mTopScoreLabelUIParent, label);
				LabelUI bottomScoreLabelUI = new LabelUI(mBottomScoreLabelUIParent, label);

				mTopScoreLabelUIList[i] = topScoreLabelUI;
				mBottomScoreLabelUIList[i] = bottomScoreLabelUI;
			});
		}

		public void SetDisp(OneMatchResultDataWithMst info)
		{
			Init();

			int lastInning = info.LastInning;
			bool isWalkOff = info.IsWalkOff;
			bool isEndTop9Inning = info.IsEndTop9Inning;
			MatchResultDataWithMst topResultData = info.TopResultData;
			MatchResultDataWithMst bottomResultData = info.BottomResultData;

			MatchRecordDataWithMst topRecordData = topResultData.RecordData;
			MatchRecordDataWithMst bottomRecordData = bottomResultData.RecordData;

			MatchScoreDataWithMst[] topScoreList = topResultData.ScoreList;
			MatchScoreDataWithMst[] bottomScoreList = bottomResultData.ScoreList;

			mTopScoreLabelUIList.ForEach((val, index) =>
			{
				int inning = index + 1;
				// An inning with no score entry counts as 0.
				var score = topScoreList.Find(c => c.Inning == inning);
				int value = (score != null) ? score.Score : 0;

				// Innings after lastInning show "-". For example, lastInning 7 on a nine-column
				// board leaves columns 8 and 9 as "-".
				val.SetText((lastInning < inning) ? "-" : value.ToString());
			});

			mTopRunLabelUI.SetText(topRecordData.Score);
			mTopHitLabelUI.SetText(topRecordData.HitNum);
			mTopErrorLabelUI.SetText(topRecordData.ErrorNum);

			mBottomScoreLabelUIList.ForEach((val, index) =>
			{
				int inning = index + 1;
				var score = bottomScoreList.Find(c => c.Inning == inning);
				int value = (score != null) ? score.Score : 0;

				// Checked in order: a walk-off in the last inning uses the formatted text with the
				// runs, then the ninth inning when IsEndTop9Inning, then the unplayed-inning text
				// for innings after lastInning, and otherwise the plain number.
				if ((lastInning == inning) && isWalkOff)
				{
					val.SetText(SYSTEM_TEXT_ID.GameResult_0015.FormatWith(value));
				}
				else if ((inning == 9) && isEndTop9Inning)
				{
					val.SetText(SYSTEM_TEXT_ID.GameResult_0016.ToText());
				}
				else
				{
					val.SetText((lastInning < inning) ? SYSTEM_TEXT_ID.GameResult_0017.ToText() : value.ToString());
				}
			});

			mBottomRunLabelUI.SetText(bottomRecordData.Score);
			mBottomHitLabelUI.SetText(bottomRecordData.HitNum);
			mBottomErrorLabelUI.SetText(bottomRecordData.ErrorNum);
		}

		public void SetActive(bool isActive)
		{
			gameObject.SetActive(isActive);
		}
	}
}
