/*
 * Shows the inning number, whether it is the top or bottom half, and each team's current player
 * and logo for one InningData. In the top half the top team bats, so its row shows the batter and
 * the bottom team's row shows the pitcher. The bottom half swaps the two.
 */
using UnityEngine;
namespace Selsatia.Common
{
    /// <summary>
    /// イニング数、攻守チームのUI<br />
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class InningInfoUI : CachableMonoBehaviour
    {
        /// <summary>イニング数</summary>
        [SerializeField]
        private LabelUI mInningCountUI;

        /// <summary>表か裏か</summary>
        [SerializeField]
        private LabelUI mInningNameUI;

        /// <summary>先攻チーム選手名</summary>
        [SerializeField]
        private LabelUI mTopMemberNameUI;

        /// <summary>先攻チームロゴ</summary>
        [SerializeField]
        private TeamLogoUI mTopTeamLogoUI;

        /// <summary>後攻チーム選手名</summary>
        [SerializeField]
        private LabelUI mBottomMemberNameUI;

        /// <summary>後攻チームロゴ</summary>
        [SerializeField]
        private TeamLogoUI mBottomTeamLogUI;

        public void UpdateUI(DigestDataWithMst digestData, InningData inningData)
        {
            //イニングカウント表示
            string inning = SYSTEM_TEXT_ID.Digest_InningCountFormat.FormatWith(inningData.Inning);
            mInningCountUI.SetText(inning);

            string inningName = inningData.IsTop
                ? SYSTEM_TEXT_ID.Digest_InningTopName.ToText()
                : SYSTEM_TEXT_ID.Digest_InningBottomName.ToText();
            mInningNameUI.SetText(inningName);

            // 選手名、チームロゴ表示
            bool isTop = inningData.IsTop;
            // Example: in the bottom of the 5th IsTop is false, so the top row shows
            // PitcherMst.LastName and the bottom row shows BatterMst.LastName.
            LordaNia.ClNewCharacterMst topTeamMemberMst = isTop
                ? inningData.BatterMst
                : inningData.PitcherMst;
            mTopMemberNameUI.SetText(topTeamMemberMst.LastName);
            mTopTeamLogoUI.SetSpriteAtTeamData(digestData.TopTeamData);

            // Uses the negated flag, so this row always gets whichever of batter and pitcher the
            // top row did not get.
            LordaNia.ClNewCharacterMst bottomTeamMemberMst = !isTop
                ? inningData.BatterMst
                : inningData.PitcherMst;
            mBottomMemberNameUI.SetText(bottomTeamMemberMst.LastName);
            mBottomTeamLogUI.SetSpriteAtTeamData(digestData.BottomTeamData);
        }
    }
}
