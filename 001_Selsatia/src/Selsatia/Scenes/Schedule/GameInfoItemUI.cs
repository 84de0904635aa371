/*
 * One schedule row showing the opponent's logo, game number, time left and score, forwarding its
 * button press through its own mReleased event. Season match data shows the score directly. Round
 * data finds the opponent in the group team list and shows either the remaining time or the score,
 * depending on whether a score exists. The row hides itself when given null or when the opponent
 * is not found. The parameterless UpdateRemainTimeUI reuses the last round data so a caller can
 * refresh the countdown alone.
 */
using System;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Schedule
{
	public sealed class GameInfoItemUI : CachableMonoBehaviour
	{
		[SerializeField]
		private ButtonUI mBaseUI;

		[SerializeField]
		private LabelUI mGameCountLabelUI;

		[SerializeField]
		private TeamLogoUI mTeamIconUI;

		[SerializeField]
		private UIBase mRemainTimeBaseUI;

		[SerializeField]
		private LabelUI mRemainTimeLabelUI;

		[SerializeField]
		private UIBase mScoreBaseUI;

		[SerializeField]
		private WinStarUI mScoreStarIconUI;

		[SerializeField]
		private LabelUI mScoreLabelUI;

		private RoundDataWithMst mData;

		public event Action mReleased;

		private void Awake()
		{
			ButtonUI buttonUI = mBaseUI;
			buttonUI.mReleased = (Action)Delegate.Combine(buttonUI.mReleased, (Action)delegate
			{
				this.mReleased.Call();
			});
		}

		public void SetDisp(SeriesSeasonMatchDataWithMst data)
		{
			// Cleared so that a later parameterless UpdateRemainTimeUI does nothing for season
			// match rows.
			mData = null;
			if (data == null)
			{
				((MonoBehaviour)this).gameObject.SetActive(false);
				return;
			}
			((MonoBehaviour)this).gameObject.SetActive(true);
			NewTeamDataWithMst opponentTeamData = data.OpponentTeamData;
			uint myScore = data.MyScore;
			uint opponentScore = data.OpponentScore;
			mTeamIconUI.SetSpriteAtTeamData(opponentTeamData);
			mRemainTimeBaseUI.SetActive(false);
			mScoreBaseUI.SetActive(true);
			mScoreStarIconUI.SetScore(myScore, opponentScore);
			mScoreLabelUI.SetTextFormatWith(myScore, opponentScore);
		}

		public void SetDisp(RoundDataWithMst data)
		{
			// Stored before the null and lookup checks, so a row hidden for a missing team still
			// keeps its round for refreshes.
			mData = data;
			if (data == null)
			{
				((MonoBehaviour)this).gameObject.SetActive(false);
				return;
			}
			NewTeamData targetTeamData = MngGroupInfo.TeamDataList.Find((NewTeamData c) => c.idx == data.mMatchTeamIndex);
			if (targetTeamData == null)
			{
				((MonoBehaviour)this).gameObject.SetActive(false);
				return;
			}
			((MonoBehaviour)this).gameObject.SetActive(true);
			mTeamIconUI.SetSpriteAtTeamData((targetTeamData != null) ? new NewTeamDataWithMst(targetTeamData) : null);
			mGameCountLabelUI.SetTextFormatWith(data.mGameCount);
			UpdateRemainTimeUI(data);
			UpdateStarIconUI(data);
		}

		private void UpdateStarIconUI(RoundDataWithMst data)
		{
			ScoreDataWithMst scoreData = data.mScoreData;
			// With an invalid score the score block hides; UpdateRemainTimeUI checks IsValid, so
			// once a score exists it replaces the countdown.
			if (scoreData.IsInvalid)
			{
				mScoreBaseUI.SetActive(false);
				return;
			}
			mScoreBaseUI.SetActive(true);
			mScoreStarIconUI.SetMatchResult(data.mVictoryOrDefeats);
			mScoreLabelUI.SetTextFormatWith(scoreData.MyScore, scoreData.OpponentScore);
		}

		public void UpdateRemainTimeUI()
		{
			UpdateRemainTimeUI(mData);
		}

		private void UpdateRemainTimeUI(RoundDataWithMst data)
		{
			if (data != null)
			{
				ScoreDataWithMst scoreData = data.mScoreData;
				if (scoreData.IsValid)
				{
					mRemainTimeBaseUI.SetActive(false);
					return;
				}
				mRemainTimeBaseUI.SetActive(true);
				string remainTime = GetRemainTime(data);
				mRemainTimeLabelUI.SetText(remainTime);
			}
		}

		private string GetRemainTime(RoundDataWithMst data)
		{
			TimeSpan tsDiff = data.mTimeSpan;
			// A round whose match time is zero or less gets fixed text instead of a countdown.
			if (data.mRoundData.match_time <= 0)
			{
				return SYSTEM_TEXT_ID.Schedule_NoneRoundTime.ToText();
			}
			// Takes the largest positive unit plus one: 2 days 3 hours shows 3 days, and 0 days 5
			// hours shows 6 hours.
			if (tsDiff.Days > 0)
			{
				return SYSTEM_TEXT_ID.Schedule_Trailer.FormatWith((tsDiff.Days + 1).ToString(), SYSTEM_TEXT_ID.Schedule_Day.ToText());
			}
			if (tsDiff.Hours > 0)
			{
				return SYSTEM_TEXT_ID.Schedule_Trailer.FormatWith((tsDiff.Hours + 1).ToString(), SYSTEM_TEXT_ID.Schedule_Hour.ToText());
			}
			if (tsDiff.Minutes > 0)
			{
				// Exactly 1:00 stays 1 minute; other values add one, so 1:30 shows 2 and 4:00
				// shows 5.
				int minutes = ((tsDiff.Minutes == 1 && tsDiff.Seconds == 0) ? tsDiff.Minutes : (tsDiff.Minutes + 1));
				return SYSTEM_TEXT_ID.Schedule_Trailer.FormatWith(minutes.ToString(), SYSTEM_TEXT_ID.Schedule_Minutes.ToText());
			}
			// Reached only when days, hours and minutes are not positive, so this is the seconds
			// clamped at zero: 45 seconds shows 45, and a negative span shows 0.
			int totalSeconds = Mathf.Max(0, Mathf.Max(0, tsDiff.Seconds) + tsDiff.Minutes * 60);
			return SYSTEM_TEXT_ID.Schedule_Trailer.FormatWith(totalSeconds.ToString(), SYSTEM_TEXT_ID.Schedule_Seconds.ToText());
		}
	}
}
