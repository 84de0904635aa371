/*
 * Fills the team information panel from one team detail record, mixed with values read from shared
 * player, member and config state, and shows or hides that panel for the scene that switches
 * screens. SetDisp only writes labels, so it can be called again to refresh. SetActive toggles the
 * root object and rewinds the scroll view each time the panel is shown.
 */
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;

namespace Selsatia.Scenes.TeamInfo
{
    /// <summary>
    /// チーム情報UIクラス
    /// </summary>
    public sealed class InfoUI : CachableMonoBehaviour, IActivable
    {
        #region SerializeField
        [SerializeField] private GameObject mBaseUI;
        [SerializeField] private TeamLogoUI TeamIconUI;
        [SerializeField] private TeamNameLabelUI mTeamNameLabelUI;
        [SerializeField] private TeamParamUI mTeamParamUI;
        [SerializeField] private LabelUI mGMNameLabelUI;
        [SerializeField] private LabelUI mUserIdLabelUI;
        [SerializeField] private LabelUI mHomeLabelUI;
        [SerializeField] private LabelUI mTeamYearLabelUI;
        [SerializeField] private LabelUI mStadiumLevelLabelUI;
        [SerializeField] private LabelUI mTotalWinCountLabelUI;
        [SerializeField] private LabelUI mTotalLoseCountLabelUI;
        [SerializeField] private LabelUI mTotalDrawCountLabelUI;
        [SerializeField] private LabelUI mTotalWinPercentLabelUI;
        [SerializeField] private LabelUI mTotalBattingAverageLabelUI;
        [SerializeField] private LabelUI mTotalERALabelUI;
        [SerializeField] private LabelUI mPennantVictoryCountLabelUI;
        [SerializeField] private LabelUI mCSVictoryCountLabelUI;
        [SerializeField] private LabelUI mJapanSeriesVictoryCountLabelUI;
        [SerializeField] private LabelUI mWBCVictoryCountLabelUI;
        [SerializeField] private UIScrollView mInfoScrollView;
        #endregion

        /// <summary>
        /// Team name, team power and the platform ID come from shared managers rather than from
        /// data, so they show whatever those managers hold at call time. Every other label reads
        /// the passed record, which must not be null.
        /// </summary>
        public void SetDisp(TeamDetailDataWithMst data)
        {
            TeamIconUI.SetSpriteAtMyTeamData();
            mTeamNameLabelUI.SetText(MngPlayerInfo.TeamName);
            mTeamParamUI.SetTeamPower(MngAllMemberInfoList.TeamPower);
            mGMNameLabelUI.SetText(data.Nickname);
            mUserIdLabelUI.SetText(ConfigManager.Instance.PlarformID);
            mHomeLabelUI.SetText(data.Home);
            mTeamYearLabelUI.SetText(data.Year);
            mStadiumLevelLabelUI.SetText(data.StadiumLevel);

            mTotalWinCountLabelUI.SetText(data.TotalWinNum);
            mTotalLoseCountLabelUI.SetText(data.TotalLoseNum);
            mTotalDrawCountLabelUI.SetText(data.TotalDrawNum);
            // Win rate and batting average go through the digit placeholder helper, while ERA uses
            // the zero placeholder helper, so the two kinds of rate are formatted by different
            // rules.
            mTotalWinPercentLabelUI.SetText(SelsatiaUtils.ToDigitPlaceholder(data.TotalWinRate));
            mTotalBattingAverageLabelUI.SetText(SelsatiaUtils.ToDigitPlaceholder(data.TotalHitRate));
            mTotalERALabelUI.SetText(SelsatiaUtils.ToZeroPlaceholder(data.TotalDefenseRate));
            
            mPennantVictoryCountLabelUI.SetText(data.PennantWinNum);
            // The CS and Japan Series labels each pass the win count and the participation count
            // into the label's format. The WBC label passes the best rank as text first, then the
            // win count.
            mCSVictoryCountLabelUI.SetTextFormatWith(data.CsWinNum, data.CsJoinNum);
            mJapanSeriesVictoryCountLabelUI.SetTextFormatWith(data.JsWinNum, data.JsJoinNum);
            mWBCVictoryCountLabelUI.SetTextFormatWith(data.WbcMaxRank.ToRankText(), data.WbcWinNum);
        }

        public void SetActive(bool isActive)
        {
            mBaseUI.SetActive(isActive);
            if (isActive)
            {
                // Only showing rewinds the scroll view, so reopening the panel starts from the
                // reset position instead of where it was left.
                mInfoScrollView.ResetPosition();
            }
        }
    }
}
