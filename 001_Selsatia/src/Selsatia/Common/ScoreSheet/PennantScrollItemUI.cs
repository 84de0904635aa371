/*
 * Fills one pennant standings row with the team logo, rank, wins, losses, draws and games behind.
 * The player's own team gets a distinct base color. Other teams get a different color, and their
 * base alternates between hidden and shown from row to row.
 */
using UnityEngine;
using SydeRel;
using Selsatia.Common.Settings;

namespace Selsatia.Common.ScoreSheet
{
    /// <summary>
    /// ペナント順位スクロールアイテム
    /// </summary>
    public class PennantScrollItemUI : ScrollItemBehaviour
    {
        [SerializeField] private SpriteUI mBaseUI; // 基点
        [SerializeField] private LabelUI mRankUI; // 順位
        [SerializeField] private TeamLogoUI mTeamLogoUI; // チームロゴ
        [SerializeField] private LabelUI mWinUI; // 勝数
        [SerializeField] private LabelUI mLoseUI; // 負数
        [SerializeField] private LabelUI mDrawUI; // 引数
        [SerializeField] private LabelUI mBehindUI; // 勝ち負け

        public GameObject GameObject { get { return gameObject; } }

        #region Init, UpdateUI
        public void UpdateUI(int index, NewTeamDataWithMst teamData, NewTeamResultDataWithMst teamResultData)
        {
            gameObject.ToggleActive(true);

            mTeamLogoUI.SetSpriteAtTeamData(teamData);

            // A row counts as the player's own team when it is a user team whose id matches the
            // current player. Its base alpha is left untouched in this branch.
            if (teamData.IsUser && teamData.UserId == Selsatia.Common.Users.MngPlayerInfo.UserID)
            {
                // 自分のチームなら
                mBaseUI.Color = ScoreSheetSettings.MyTeamColor;
            }
            else
            {
                mBaseUI.Color = ScoreSheetSettings.OtherTeamColor;
                // Odd rows hide the base and even rows show it; for example, index 0 shows the
                // base and index 1 hides it, giving striped rows.
                mBaseUI.SetAlphaIfNotNull(index % 2 == 1 ? 0 : 1);
            }

            mRankUI.SetText(teamResultData.Rank);
            mWinUI.SetText(teamResultData.WinNum);
            mLoseUI.SetText(teamResultData.LoseNum);
            mDrawUI.SetText(teamResultData.DrawNum);
            mBehindUI.SetText(SelsatiaUtils.ToGamesBihindText(teamResultData.GamesBihind));

        }
        #endregion
    }
}
