/*
 * Displays one match as a row with a round sprite, both team logos and the score. Pressing the
 * row's title opens the game-result scene for that single match. The parameter stores the match
 * data, gets a round sprite name from the match number, and derives per-side result sprite names
 * from the two scores. SetUi copies what the press handler needs into fields, and the handler set
 * up in Awake reads them later to request the match digest.
 */
using Selsatia.Common;
using SydeRel;
using LordaNia;
using System.Linq;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcMatchResultMatchResultUi : WbcMatchScoreUi
    {
        [UnityEngine.SerializeField]
        private LabelButtonUI mMatchTitle = null;

        [UnityEngine.SerializeField]
        private TeamLogoUI mMyTeamIcon = null;

        [UnityEngine.SerializeField]
        private TeamLogoUI mOponentTeamIconUi = null;

        [UnityEngine.SerializeField]
        private UnityEngine.Transform mBottomAnchorTaget = null;

        private SceneBase mSceneRoot = null;
        private WbcOneMatchResultInfo mMatchResultInfo = null;
        private WbcOneMatchSimpleResultInfo mSimpleResultInfo = null;
        private int mMatchNumber = 0;

        /// <summary>
        /// Used by the game panel as the target for its window's bottom anchor.
        /// </summary>
        public UnityEngine.Transform BottomAnchorTaget { get { return mBottomAnchorTaget.transform; } }

        public void SetUi(WbcMatchResultMatchResultUiParameter param)
        {
            mMatchNumber = param.MatchNumber;
            mMatchTitle.SetSpriteName(param.MatchTitle);
            mMyTeamIcon.SetSprite(param.MyTeamLogoMst, param.MyTeamColorMst);
            mOponentTeamIconUi.SetSprite(param.OponentTeamLogoMst, param.OponentTeamColorMst);
            // SetScore comes from the WbcMatchScoreUi base and receives the player's score first.
            SetScore(param.MyTeamScore, param.OponentTeamScore);
            mSceneRoot = param.SceneRoot;
            mMatchResultInfo = param.OneMatchResult;
            mSimpleResultInfo = param.SimpleResult;

            var oldActive = this.gameObject.activeSelf;

            // One off-and-on toggle is made, then the previous active state is restored, so a
            // hidden row stays hidden.
            this.gameObject.SetActive(false);
            this.gameObject.SetActive(true);
            this.gameObject.SetActive(oldActive);
        }

        private void Awake()
        {
            mMatchTitle.mReleased += () =>
            {
                // The full result can be null when the notification held fewer full results than
                // simple ones; the request is then skipped and the error dialog is shown.
                if (null == mMatchResultInfo)
                {
                    OkDialogUI.Open(SYSTEM_TEXT_ID.Wbc_GetDetailError.ToText());
                    return;
                }

                MngGameDetailData.SendGetWbcOneDigest(mMatchResultInfo.schedule_id, (digestData) =>
                {
                    // An empty or null digest collection also shows the error; otherwise the first
                    // digest goes to the scene together with this row's match number.
                    if (digestData.IsNullOrEmpty())
                    {
                        OkDialogUI.Open(SYSTEM_TEXT_ID.Wbc_GetDetailError.ToText());
                        return;
                    }

                    var gameResultSceneData = new Scenes.GameResult.GameResultSceneData(
                        mMatchNumber,
                        new OneMatchResultDataWithMst(mMatchResultInfo),
                        digestData.IsNotNullOrEmpty() ? digestData.ElementAtOrDefault(0) : null,
                        false,
                        SEASON_DELIMITER_TYPE.MONTH_3_4,
                        MATCH_TYPE.WBC, DIGEST_IF_CATEGORY.NONE);
                    GameResult.GameResultScene.LoadAdditive(mSceneRoot, gameResultSceneData);
                });
            };
        }
    }

    public class WbcMatchResultMatchResultUiParameter
    {
        public WbcMatchResultMatchResultUiParameter(
            SceneBase sceneRoot,
            WbcOneMatchResultInfo oneMatchResult,
            WbcOneMatchSimpleResultInfo simpleResult,
            int matchNumber,
            ClTeamLogoMst myTeamLogoMst,
            ClTeamColorMst myTeamColorMst,
            int myTeamScore,
            ClTeamLogoMst oponentTeamLogoMst,
            ClTeamColorMst oponentTeamColorMst,
            int oponentTeamScore)
        {
            this.SceneRoot = sceneRoot;
            this.OneMatchResult = oneMatchResult;
            this.SimpleResult = simpleResult;
            // The match number is passed to the atlas helper to get the sprite name shown on the
            // title button.
            this.MatchTitle = AtlasConst.FrontUI.get_wbc_result_round(matchNumber);
            this.MatchNumber = matchNumber;
            this.MyTeamLogoMst = myTeamLogoMst;
            this.MyTeamColorMst = myTeamColorMst;
            this.MyTeamScore = myTeamScore;
            this.OponentTeamLogoMst = oponentTeamLogoMst;
            this.OponentTeamColorMst = oponentTeamColorMst;
            this.OponentTeamScore = oponentTeamScore;
        }

        public SceneBase SceneRoot { get; private set; }
        public WbcOneMatchResultInfo OneMatchResult { get; private set; }
        public WbcOneMatchSimpleResultInfo SimpleResult { get; private set; }
        public string MatchTitle { get; private set; }
        public int MatchNumber { get; private set; }

        public ClTeamLogoMst MyTeamLogoMst { get; private set; }
        public ClTeamColorMst MyTeamColorMst { get; private set; }
        public int MyTeamScore { get; private set; }
        /// <summary>
        /// Both result properties call the same helper with the scores swapped, so each side gets a
        /// result sprite from its own point of view.
        /// </summary>
        public string MyTeamResult { get { return WbcUtility.GetMatchResultSpriteName(this.MyTeamScore, this.OponentTeamScore); } }

        public ClTeamLogoMst OponentTeamLogoMst { get; private set; }
        public ClTeamColorMst OponentTeamColorMst { get; private set; }
        public int OponentTeamScore { get; private set; }
        public string OponentTeamResult { get { return WbcUtility.GetMatchResultSpriteName(this.OponentTeamScore, this.MyTeamScore); } }
    }
}
