/*
 * One row of a standings table: rank, team logo and name, team power, games, wins, losses, draws,
 * winning percentage and games behind. SetDisp fills the row from one team result. It also rebinds
 * the logo button so that holding it opens that team's info dialog unless
 * mCanOpenOtherTeamInfoDialog is false.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// 成績項目UI
    /// </summary>
    public sealed class RecordItemUI : ScrollItemBehaviour
    {
        [SerializeField]
        TextureUI mBaseDarkUI;
        [SerializeField]
        TextureUI mBaseLightUI;
        [SerializeField]
        LabelUI mRankLabelUI;
        [SerializeField]
        ButtonUI mTeamIconButtonUI;
        [SerializeField]
        TeamLogoUI mTeamIconUI;
        [SerializeField]
        TeamParamUI mTeamParamUI;
        [SerializeField]
        TeamNameLabelUI mTeamNameLabelUI;
        [SerializeField]
        LabelUI mGameCountLabelUI;
        [SerializeField]
        LabelUI mWinCountLabelUI;
        [SerializeField]
        LabelUI mLossCountLabelUI;
        [SerializeField]
        LabelUI mDrawCountLabelUI;
        [SerializeField]
        LabelUI mWinningPercentageLabelUI;
        [SerializeField]
        LabelUI mDifferenceLabelUI;

        /// <summary>
        /// 他チーム情報ダイアログUIを開くか
        /// </summary>
        public bool mCanOpenOtherTeamInfoDialog = true;

        /// <summary>
        /// 表示する
        /// </summary>
        /// <param name='index'>項目の番号</param>
        /// <param name='data'>データ</param>
        public void SetDisp(int index, NewTeamResultDataWithMst data)
        {
            // Rows alternate backgrounds by index: index 0 shows the light base, index 1 the dark
            // one, and index 2 the light one again.
            var isOdd = index.IsOdd();

            mBaseDarkUI.SetActive(isOdd);
            mBaseLightUI.SetActive(!isOdd);

            mRankLabelUI.SetText(data.Rank);
            mTeamIconUI.SetSpriteAtTeamData(data.TeamData);
            mTeamNameLabelUI.SetText(data.TeamName);
            // The name color depends on whether the row is the player's own team.
            mTeamNameLabelUI.SetColor(data.IsMyTeam);
            mTeamParamUI.SetTeamPower(data.TeamPower);
            mGameCountLabelUI.SetText(data.GameCount);
            mWinCountLabelUI.SetText(data.WinNum);
            mLossCountLabelUI.SetText(data.LoseNum);
            mDrawCountLabelUI.SetText(data.DrawNum);
            // Winning percentage and games behind are turned into display text by SelsatiaUtils
            // helpers rather than shown as raw numbers.
            mWinningPercentageLabelUI.SetText(SelsatiaUtils.ToDigitPlaceholder(data.WinRate));
            mDifferenceLabelUI.SetText(SelsatiaUtils.ToGamesBihindText(data.GamesBihind));

            // Assigned with =, so a reused row keeps only the handler for its latest data. The
            // flag is read at hold time.
            mTeamIconButtonUI.mHold = () =>
            {
                if (mCanOpenOtherTeamInfoDialog.IsFalse())
                {
                    return;
                }

                OtherTeamInfoDialogUI.Open(data.TeamData);
            };
        }

        /// <summary>
        /// 他チーム情報ダイアログUIを可能かどうか設定する
        /// </summary>
        /// <param name="canOpenOtherTeamInfoDialog"></param>
        public void SetCanOpenOtherTeamInfoDialog(bool canOpenOtherTeamInfoDialog)
        {
            mCanOpenOtherTeamInfoDialog = canOpenOtherTeamInfoDialog;
        }
    }
}
