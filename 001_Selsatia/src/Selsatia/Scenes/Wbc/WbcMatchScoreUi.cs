/*
 * Shows both teams' scores and a result sprite for each side. The sprite name comes from
 * WbcUtility with the scores swapped for the opponent, so each side is judged from its own point
 * of view.
 */
using UnityEngine;
using Selsatia.Common;

namespace Selsatia.Scenes.Wbc
{
    public class WbcMatchScoreUi : CachableMonoBehaviour
    {
        [SerializeField] protected SpriteUI mMyTeamResult;
        [SerializeField] protected LabelUI mMyTeamScore;
        [SerializeField] protected SpriteUI mOponentTeamResult;
        [SerializeField] protected LabelUI mOponentTeamScore;

        public void SetScore(int myTeamScore, int oponentTeamScore)
        {
            mMyTeamScore.SetText(myTeamScore);
            mOponentTeamScore.SetText(oponentTeamScore);
            
            mMyTeamResult.SetSpriteName(WbcUtility.GetMatchResultSpriteName(myTeamScore, oponentTeamScore));
            mOponentTeamResult.SetSpriteName(WbcUtility.GetMatchResultSpriteName(oponentTeamScore, myTeamScore));
        }
    }
}
