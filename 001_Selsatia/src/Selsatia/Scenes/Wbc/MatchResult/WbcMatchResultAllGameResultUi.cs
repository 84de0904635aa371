/*
 * Fills a modal window with one result panel per game of a match-result notification and lays the
 * panels out in a table. The parameter class turns each entry of the notification's result list
 * into a per-game parameter. Each parameter carries the scene root, the player's group, the team
 * logo and color, and the round count. SetUi sizes the pooled child panels to that count, fills
 * each panel in order and repositions the table.
 */
using Selsatia.Common;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcMatchResultAllGameResultUi : WbcMatchResultModalWindow
    {
        [UnityEngine.SerializeField]
        private WbcMatchResultGameResultUi mGameResultUi = null;

        public void SetUi(WbcMatchResultAllGameResultUiParameter param)
        {
            // The window is forced active while panels are filled and the table is repositioned,
            // then its previous active state is restored, so filling a hidden window leaves it
            // hidden.
            var oldActive = this.gameObject.activeSelf;
            this.gameObject.SetActive(true);

            var gameResultCount = param.GameResultCollection.Length;
            var gameResultUiPool = WbcUtility.AdjustChildComponent<WbcMatchResultGameResultUi>(mTable, mGameResultUi.gameObject, gameResultCount);

            for (var i = 0; i < gameResultCount; i += 1)
            {
                gameResultUiPool[i].SetUi(param.GameResultCollection[i]);
            }

            mTable.Reposition();

            this.gameObject.SetActive(oldActive);
        }

        protected override void Awake()
        {
            base.Awake();
        }
    }

    public class WbcMatchResultAllGameResultUiParameter
    {
        public WbcMatchResultAllGameResultUiParameter(
            SceneBase sceneRoot,
            RecvWbcMatchResultNotify matchResultNotify,
            uint myGroupId,
            ClTeamLogoMst myTeamLogoMst,
            ClTeamColorMst myTeamColorMst)
        {
            var paramCollection = new System.Collections.Generic.List<WbcMatchResultGameResultUiParameter>();
            matchResultNotify.wbc_match_result_info.ForEach(
                matchResultInfo => paramCollection.Add(new WbcMatchResultGameResultUiParameter(
                    sceneRoot,
                    matchResultInfo,
                    myTeamLogoMst,
                    myTeamColorMst,
                    myGroupId,
                    (int)matchResultNotify.all_round_num)));
            this.GameResultCollection = paramCollection.ToArray();
        }

        public WbcMatchResultGameResultUiParameter[] GameResultCollection { get; private set; }
    }
}
