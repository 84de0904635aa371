/*
 * Fills a game result panel from match data. SetDisp(info) shows one of two scoreboards, lists
 * home runs from both teams, shows either an MVP plate or a label, and shows the own team's DP
 * total. The pitcher overload fills the win, lose and save rows on its own. Awake forwards presses
 * of the DP detail and digest buttons to the public Action fields, which the owner assigns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SydeRel;
using LordaNia;
using Selsatia.Common;

namespace Selsatia.Scenes.GameResult
{
	public sealed class ScoreUI : CachableMonoBehaviour, IActivable
	{
		[SerializeField]
		private ScoreboardUI mScoreboardUI = null;
		[SerializeField]
		private ScoreboardUI mScoreboardUIWithoutExtraGame = null;

		[SerializeField]
		private PitcherResultUI mWinPitcherResultUI = null;
		[SerializeField]
		private PitcherResultUI mSavePitcherResultUI = null;
		[SerializeField]
		private HomeRunResultUI[] mHomeRunResultUIList = null;
		[SerializeField]
		private LabelUI mHomeRunOtherCountUI = null;
		[SerializeField]
		private PitcherResultUI mLosePitcherResultUI = null;
		[SerializeField]
		private LabelUI mMVPLabelUI = null;
		[SerializeField]
		private MemberPlateUI mMVPMemberPlateUI = null;
		[SerializeField]
		private LabelUI mDPLabelUI = null;
		[SerializeField]
		private ButtonUI mDPDetailButtonUI = null;
		[SerializeField]
		private LabelButtonUI mDigestButtonUI = null;
		public Action mReleasedDPDetailButtonUI = null;
		public Action mReleasedDigestButtonUI = null;

		private void Awake()
		{
			mDPDetailButtonUI.mReleased += () =>
			{
				mReleasedDPDetailButtonUI.Call();
			};

			// The digest button releases only while it is not grayed out, so
			// SetDigestButtonGrayout also enables or blocks it.
			mDigestButtonUI.mCanRelease += () => !mDigestButtonUI.IsGrayout;

			mDigestButtonUI.mReleased += () =>
			{
				mReleasedDigestButtonUI.Call();
			};
		}

		public void SetActive(bool isActive)
		{
			gameObject.SetActive(isActive);
		}

		public void SetDisp(MatchPitcherDataWithMst winPitcherData, MatchPitcherDataWithMst losePitcherData, MatchPitcherDataWithMst savePitcherData)
		{
			mWinPitcherResultUI.SetDisp(winPitcherData);
			mLosePitcherResultUI.SetDisp(losePitcherData);
			mSavePitcherResultUI.SetDisp(savePitcherData);
		}

		public void SetDisp(OneMatchResultDataWithMst info)
		{
			MatchResultDataWithMst topResultData = info.TopResultData;
			MatchResultDataWithMst bottomResultData = info.BottomResultData;
			bool isExtraGame = info.IsExtraGame;

			// Both scoreboards get the data, but only one is visible: the extra-innings one when
			// IsExtraGame, otherwise the regular one.
			mScoreboardUI.SetActive(isExtraGame);
			mScoreboardUIWithoutExtraGame.SetActive(!isExtraGame);

			mScoreboardUI.SetDisp(info);
			mScoreboardUIWithoutExtraGame.SetDisp(info);

			MatchRecordDataWithMst topRecordData = topResultData.RecordData;
			MatchRecordDataWithMst bottomRecordData = bottomResultData.RecordData;

			MatchHomerDataWithMst[] topHomerDataList = topResultData.HomerList;
			MatchHomerDataWithMst[] bottomHomerDataList = bottomResultData.HomerList;

			// Top-side homers come first, then bottom-side ones, so the display slots follow that
			// order.
			List<MatchHomerDataWithMst> matchHomerList = new List<MatchHomerDataWithMst>();

			matchHomerList.AddRange(topHomerDataList);
			matchHomerList.AddRange(bottomHomerDataList);

			int mvpCardId = info.MvpCardId;

			// Each slot takes the homer at its own index, or null from ElementAtOrDefault when
			// there are fewer homers than slots.
			mHomeRunResultUIList.ForEach((val, index) =>
			{
				var homerData = matchHomerList.ElementAtOrDefault(index);
				val.SetDisp(homerData);
			});

			// Homers after the first three are shown as a count: 5 homers give 2, and 2 homers
			// give 0 rather than -1.
			int remainCount = Mathf.Max(0, matchHomerList.Count - 3);
			mHomeRunOtherCountUI.SetTextFormatWith(remainCount);

		    ClNewCharacterMst clCharaMst = ClNewCharacterTable.Find(mvpCardId);

		    // The plate is shown only when the MVP card id resolves to a character; otherwise the
		    // plain label is shown.
		    var isEnabledEstimatedMVP = clCharaMst != null;

		    mMVPLabelUI.SetActive(!isEnabledEstimatedMVP);
		    mMVPMemberPlateUI.SetActive(isEnabledEstimatedMVP);

			if (isEnabledEstimatedMVP)
			{
				mMVPMemberPlateUI.SetDisp(clCharaMst);

				// A zero MvpDefPosition falls back to the character's TopPosition.
				mMVPMemberPlateUI.SetPosition(((int)info.MvpDefPosition == 0) ? clCharaMst.TopPosition : info.MvpDefPosition);
			}

			MatchResultDataWithMst myTeamResultData = info.MyTeamResultData;
			MatchDpDataWithMst dpData = myTeamResultData.DpData;

			// DP always comes from the own team's result, whether that team batted top or bottom.
			mDPLabelUI.SetText(dpData.TotalDp);
		}

		public void SetDigestButtonGrayout(bool isGrayout)
		{
			mDigestButtonUI.SetGrayout(isGrayout);
		}
	}
}
