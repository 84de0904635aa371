/*
 * Draws the in-play scoreboard: team logos, both scores at the moment of a play, lit bases and the
 * out count. UpdateTeamLogo only sets the logos. UpdateUI rebuilds scores, bases and outs from
 * DigestDataWithMst and one InningData on every call. The batting team's score comes from
 * InningData.BeforeScore, and the fielding team's score is summed from the per-inning score lists.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// 得点、アウトカウント UI<br />
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class ScoreInfoUI : CachableMonoBehaviour
    {
        /// <summary>先攻チームロゴ</summary>
        [SerializeField]
        private TeamLogoUI mTopTeamLogo;

        /// <summary>後攻チームロゴ</summary>
        [SerializeField]
        private TeamLogoUI mBottomTeamLogo;

        /// <summary>先攻チームの点数</summary>
        [SerializeField]
        private LabelUI mTopTeamScore;

        /// <summary>後攻チームの点数</summary>
        [SerializeField]
        private LabelUI mBottomTeamScore;

        /// <summary>塁UI(1塁、2塁、3塁)</summary>
        [SerializeField]
        private List<SpriteUI> mBaseSpriteList;

        /// <summary>アウトカウントUI</summary>
        [SerializeField]
        private List<SpriteUI> mOutCountSpriteList;

        public void UpdateTeamLogo(DigestDataWithMst digestData)
        {
            mTopTeamLogo.SetSpriteAtTeamData(digestData.TopTeamData);
            mBottomTeamLogo.SetSpriteAtTeamData(digestData.BottomTeamData);
        }

        public void UpdateUI(DigestDataWithMst digestData, InningData inningData)
        {
            int topTeamScore = 0;
            int bottomTeamScore = 0;

            int maxInning = inningData.Inning;
            bool isTop = inningData.IsTop;

            // Sums list entries 0 to Inning-1 for both teams. Both lists need at least Inning
            // entries, and the top list needs one more in a bottom half. Example: Inning 3 adds
            // entries 0, 1 and 2.
            for (int i = 0; i < maxInning; i++)
            {
                topTeamScore += digestData.TopInningScoreList[i];
                bottomTeamScore += digestData.BottomInningScoreList[i];
            }
            // 裏の場合は、その回の表の得点を足す
            topTeamScore = (isTop)
                ? topTeamScore
                : topTeamScore + digestData.TopInningScoreList[maxInning];

            // The batting side shows BeforeScore and the other side the summed value; in a bottom
            // half the summed top score also includes entry Inning of the top list.
            mTopTeamScore.SetText(isTop ? inningData.BeforeScore : topTeamScore);
            mBottomTeamScore.SetText(!isTop ? inningData.BeforeScore : bottomTeamScore);


            bool base1state = inningData.FindAtBasePosType(DIGEST_BASE_TYPE.FIRST) != null;
            bool base2state = inningData.FindAtBasePosType(DIGEST_BASE_TYPE.SECOND) != null;
            bool base3state = inningData.FindAtBasePosType(DIGEST_BASE_TYPE.THIRD) != null;

            // Entries 0, 1 and 2 stand for first, second and third base, so the list needs at
            // least three sprites; a base is lit when FindAtBasePosType returns something for it.
            mBaseSpriteList[0].Active = base1state;
            mBaseSpriteList[1].Active = base2state;
            mBaseSpriteList[2].Active = base3state;

            for (int i = 0; i < mOutCountSpriteList.Count; i++)
            {
                // Sprite i is lit when OutCount is above i. Example: OutCount 2 with three sprites
                // lights 0 and 1 and leaves 2 unlit.
                string SpriteName = (inningData.OutCount > i) ?
                    AtlasConst.FrontUI.ballcount_out1
                    : AtlasConst.FrontUI.ballcount_out0;

                mOutCountSpriteList[i].SetSpriteName(SpriteName);
            }
        }
    }
}
