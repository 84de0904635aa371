/*
 * Fills one row of the league table: rank, win, loss and draw counts, team logo and games behind,
 * with the player's own team drawn in a separate color.
 */
namespace Selsatia.Common.ScoreSheet
{
    using Selsatia.Common.Settings;
    using Selsatia.Common.Users;
    using UnityEngine;

    [System.Serializable]
    [DisallowMultipleComponent]
    public class InterLeagueScrollItemUI : ScrollItemBehaviour
    {
        #region バインディング項目

        [SerializeField]
        SpriteUI mBaseUI = null;

        [SerializeField]
        LabelUI mRankUI = null;

        [SerializeField]
        TeamLogoUI mTeamLogoUI = null;

        [SerializeField]
        LabelUI mWinUI = null;

        [SerializeField]
        LabelUI mLoseUI = null;

        [SerializeField]
        LabelUI mDrawUI = null;

        [SerializeField]
        LabelUI mBehindUI = null;

        #endregion
        // ------------------------------
        // メソッド

        public void UpdateUI(int index, NewTeamDataWithMst teamData, NewTeamResultDataWithMst resultData)
        {
            mRankUI.SetText(resultData.Rank);
            mWinUI.SetText(resultData.WinNum);
            mLoseUI.SetText(resultData.LoseNum);
            mDrawUI.SetText(resultData.DrawNum);

            // A row counts as the player's team only when it belongs to a user and that user is
            // the logged-in player.
            if (teamData.IsUser && teamData.UserId == MngPlayerInfo.UserID)
            {
                mBaseUI.Color = ScoreSheetSettings.MyTeamColor;
            }
            else
            {
                mBaseUI.Color = ScoreSheetSettings.OtherTeamColor;
                // Other teams alternate alpha by row. Even indices get 1 and odd indices get 0, so
                // rows 0, 2 and 4 show the base sprite while rows 1, 3 and 5 do not.
                mBaseUI.SetAlphaIfNotNull(index % 2 == 1 ? 0 : 1);
            }


            mTeamLogoUI.SetSpriteAtTeamData(teamData);

            // ゲーム差が0の場合、「--」表記にする
            if (resultData.GamesBihind == 0)
            {
                mBehindUI.SetText("--");
            }
            else
            {
                // Non-zero values show one decimal, so 1.5 prints as 1.5 and 2 prints as 2.0.
                mBehindUI.SetText(resultData.GamesBihind.ToString("f1"));
            }
        }
    }
}
