/*
 * Fills one Japan Series row. The round sprite comes from the zero-based index, the Central team
 * goes on top and the Pacific team on the bottom, and each side gets its score and a result
 * sprite. Each side's result is derived from its own win flag and the two scores.
 */
using UnityEngine;

namespace Selsatia.Common.ScoreSheet
{
    /// <summary>
    /// 日本シリーズ用のスクロールアイテム
    /// </summary>
    [DisallowMultipleComponent]
    public class JapanSeriesScollItemUI : ScrollItemBehaviour
    {
        [SerializeField] private SpriteUI mMatchSpriteUI; // 試合番号
        [SerializeField] private TeamLogoUI mTopTeamLogoUI; // チームロゴ
        [SerializeField] private SpriteUI mTopTeamResultUI; // チームの結果
        [SerializeField] private LabelUI mTopScoreUI; // スコアの表示
        [SerializeField] private LabelUI mBottomScoreUI; // スコアの表示
        [SerializeField] private TeamLogoUI mBottomTeamLogoUI; // チームロゴ
        [SerializeField] private SpriteUI mBottomTeamResultUI; // チームの結果

        private void Awake()
        {
        }

        public void UpdateUI(int index, SeriesSeasonMatchDataWithMst data)
        {
            // Rounds are numbered from 1, so index 0 shows round 1.
            mMatchSpriteUI.SetSpriteName(AtlasConst.FrontUI.get_ranking_japanseries_round(index + 1));
            mTopTeamLogoUI.SetSpriteAtTeamData(data.CentralTeamData);
            mTopTeamResultUI.SetSpriteName(GetMatchResult(data.IsWinTop, data.TopScore, data.BottomScore).ToSpriteName());
            mTopScoreUI.SetText(data.TopScore);
            mBottomScoreUI.SetText(data.BottomScore);
            mBottomTeamLogoUI.SetSpriteAtTeamData(data.PacificTeamData);
            mBottomTeamResultUI.SetSpriteName(GetMatchResult(data.IsWinBottom, data.BottomScore, data.TopScore).ToSpriteName());
        }
        
        /// <summary>
        /// The win flag takes priority over the scores; otherwise equal scores give DRAW and
        /// anything else gives LOSE. For example, a side with isWin false and a 3 to 3 score shows
        /// DRAW, and one with 2 to 4 shows LOSE.
        /// </summary>
        private MATCH_RESULT GetMatchResult(bool isWin, uint topScore, uint bottomScore)
        {
            if (isWin)
            {
                return MATCH_RESULT.WIN;
            }
            else if (topScore == bottomScore)
            {
                return MATCH_RESULT.DRAW;
            }
            else
            {
                return MATCH_RESULT.LOSE;
            }
        }
    }
}
