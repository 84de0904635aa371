/*
 * Fills one team panel in the draft lottery. The frame color tells the player's team apart from
 * the others, and the panel also shows the team logo, the team name and the percent it is given.
 * DraftLotteryUI calls UpdateUI for each team taking part.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Common.Users;
using UnityEngine;

namespace Selsatia.Scenes.DraftResult
{
	[DisallowMultipleComponent]
    public sealed class TeamInfoUI : CachableMonoBehaviour
    {
        /// <summary>
        /// 土台のフレーム
        /// </summary>
        [SerializeField]
        private SpriteUI mBaseFrame;

        /// <summary>
        /// チームロゴ
        /// </summary>
        [SerializeField]
        private TeamLogoUI mTeamLogoUI;

        /// <summary>
        /// チーム名
        /// </summary>
        [SerializeField]
        private LabelUI mTeamNameUI;

        /// <summary>
        /// 確率
        /// </summary>
        [SerializeField]
        private LabelUI mPercentUI;

        /// <summary>
        /// percent is a byte, so it ranges from 0 to 255, and it is shown exactly as passed in.
        /// </summary>
        public void UpdateUI(NewTeamDataWithMst teamData, byte percent, bool isMyTeam)
        {
            var color = isMyTeam ?
                DraftResultSettings.MyTeamPanelColor :
                DraftResultSettings.OtherTeamPanelColor;
            mBaseFrame.Color = color;
            mTeamLogoUI.SetSpriteAtTeamData(teamData);
            mTeamNameUI.SetText(teamData.TeamName);
            mPercentUI.SetText(percent);
        }
    }
}
