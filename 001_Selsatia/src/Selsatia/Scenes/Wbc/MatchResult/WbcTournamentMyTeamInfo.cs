/*
 * Shows the player's team logo, rank and rank point, then reparents itself under the given
 * transform and sits at its origin.
 */
using Selsatia.Common;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcTournamentMyTeamInfo : MonoBehaviour
    {
        [SerializeField]
        private TeamLogoUI mLogoUi = null;

        [SerializeField]
        private TeamRankUI mRankUi = null;

        [SerializeField]
        private NumberSpriteUI mTeamPower = null;

        public void SetUi(Transform position, int rankPoint, TEAM_RANK rank
            , ClTeamLogoMst logoMst, ClTeamColorMst colorMst)
        {
            mLogoUi.SetSprite(logoMst, colorMst);
            mRankUi.SetTeamRank(rank);
            mTeamPower.SetTextForce(rankPoint);

            // SetParent keeps the world position by default, so the local zero afterwards is what
            // puts it on the transform.
            this.transform.SetParent(position);
            this.gameObject.SetLocalPosition(Vector2.zero);
        }
    }
}
