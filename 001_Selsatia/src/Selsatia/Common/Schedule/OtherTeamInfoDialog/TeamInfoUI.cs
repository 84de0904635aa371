/*
 * Fills the header of the other-team dialog from group team data: logo, name, a team power
 * computed from the member list, and the GM nickname. Teams that are not user teams show the
 * shared none text in every record label. User teams show the year, win and hit rates, defense
 * rate, and pennant, CS and series win counts through formatted system texts.
 */
using Selsatia.Common.Users;
using UnityEngine;

namespace Selsatia.Common.Schedule.OtherTeamInfoDialog
{
	public sealed class TeamInfoUI : CachableMonoBehaviour
	{
		[SerializeField]
		private TeamLogoUI mTeamIconUI;

		[SerializeField]
		private TeamNameLabelUI mTeamNameLabelUI;

		[SerializeField]
		private TeamParamUI mTeamParamUI;

		[SerializeField]
		private LabelUI mGMNameLabelUI;

		[SerializeField]
		private LabelUI mTeamYearLabelUI;

		[SerializeField]
		private LabelUI mTotalWinPercentLabelUI;

		[SerializeField]
		private LabelUI mTotalBattingAverageLabelUI;

		[SerializeField]
		private LabelUI mTotalERALabelUI;

		[SerializeField]
		private LabelUI mSeasonVictoryCountLabelUI;

		[SerializeField]
		private LabelUI mCSVictoryCountLabelUI;

		[SerializeField]
		private LabelUI mJapanSeriesVictoryCountLabelUI;

		public void SetDisp(GroupTeamDataWithMst data)
		{
			// data and its TeamData and TeamDetailData are used without null checks.
			NewTeamDataWithMst teamData = data.TeamData;
			TeamDetailDataWithMst teamDetailData = data.TeamDetailData;
			MemberDataWithMst[] memberList = data.MemberList;
			int teamPower = memberList.GetTeamPower();
			// The flag is true for teams that are not user teams, and that branch blanks the
			// records.
			bool isEnableCustomTeam = !teamData.IsUser;
			mTeamIconUI.SetSpriteAtTeamData(teamData);
			mTeamNameLabelUI.SetText(teamData.TeamName);
			mTeamParamUI.SetTeamPower(teamPower);
			mGMNameLabelUI.SetText(SYSTEM_TEXT_ID.OtherTeamInfo_0001, teamDetailData.Nickname);
			if (isEnableCustomTeam)
			{
				string none = SYSTEM_TEXT_ID.Common_NameNone.ToText();
				mTeamYearLabelUI.SetText(none);
				mTotalWinPercentLabelUI.SetText(none);
				mTotalBattingAverageLabelUI.SetText(none);
				mTotalERALabelUI.SetText(none);
				mSeasonVictoryCountLabelUI.SetText(none);
				mCSVictoryCountLabelUI.SetText(none);
				mJapanSeriesVictoryCountLabelUI.SetText(none);
			}
			else
			{
				mTeamYearLabelUI.SetText(SYSTEM_TEXT_ID.OtherTeamInfo_0002, teamDetailData.Year);
				// The rates use ToDigitPlaceholder while the defense rate below uses
				// ToZeroPlaceholder, so the two are formatted by different helpers.
				mTotalWinPercentLabelUI.SetText(SYSTEM_TEXT_ID.OtherTeamInfo_0003, teamDetailData.TotalWinRate.ToDigitPlaceholder());
				mTotalBattingAverageLabelUI.SetText(SYSTEM_TEXT_ID.OtherTeamInfo_0004, teamDetailData.TotalHitRate.ToDigitPlaceholder());
				mTotalERALabelUI.SetText(SYSTEM_TEXT_ID.OtherTeamInfo_0005, teamDetailData.TotalDefenseRate.ToZeroPlaceholder());
				mSeasonVictoryCountLabelUI.SetText(SYSTEM_TEXT_ID.OtherTeamInfo_0006, teamDetailData.PennantWinNum);
				// One format receives both CsWinNum and CsJoinNum.
				mCSVictoryCountLabelUI.SetText(SYSTEM_TEXT_ID.OtherTeamInfo_0007, teamDetailData.CsWinNum, teamDetailData.CsJoinNum);
				mJapanSeriesVictoryCountLabelUI.SetText(SYSTEM_TEXT_ID.OtherTeamInfo_0008, teamDetailData.JsWinNum);
			}
		}
	}
}
