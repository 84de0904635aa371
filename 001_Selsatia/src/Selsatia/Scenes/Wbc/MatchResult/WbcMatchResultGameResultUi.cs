/*
 * Shows one game's outcome as a window holding a row per match. Pressing the window or the title
 * opens the full game-result scene for all of that game's matches. The parameter walks the simple
 * results and pairs each with the full result at the same index. It counts wins and losses for the
 * player's group, finds the opponent's logo and color, and builds one row parameter per match.
 * SetUi fills the pooled rows, anchors the window's bottom to the last row, and keeps the scene
 * root and full results for the press handler set up in Awake.
 */
using SydeRel;
using Selsatia.Common;
using LordaNia;
using System;
using System.Linq;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcMatchResultGameResultUi : UnityEngine.MonoBehaviour
    {
        [UnityEngine.SerializeField]
        private UIWidget mWindow = null;
        /// <summary>
        /// Not serialized; Awake wraps mWindow's game object in a ButtonUI so that the whole window
        /// reacts to presses.
        /// </summary>
        private ButtonUI mWindowButton = null;

        [UnityEngine.SerializeField]
        private WbcVictoryOrDefeat mResult = null;

        [UnityEngine.SerializeField]
        private LabelButtonUI mTitle = null;

        [UnityEngine.SerializeField]
        private UITable mTable = null;

        [UnityEngine.SerializeField]
        private WbcMatchResultMatchResultUi mMatchResultUi = null;

        private SceneBase mSceneRoot = null;
        /// <summary>
        /// Set by SetUi and read when the window or title is pressed, so SetUi must run before a
        /// press can build the digest requests.
        /// </summary>
        private WbcOneMatchResultInfo[] mOneMatchResultInfoCollection = null;

        public void SetUi(WbcMatchResultGameResultUiParameter param)
        {
            var matchResultCount = param.MatchResultParamCollection.Length;
            var matchResultUiPool = WbcUtility.AdjustChildComponent<WbcMatchResultMatchResultUi>(mTable, mMatchResultUi.gameObject, matchResultCount);

            for (var i = 0; i < matchResultCount; i += 1)
            {
                matchResultUiPool[i].SetUi(param.MatchResultParamCollection[i]);
            }

            mTable.Reposition();

            // The window's bottom edge follows the anchor target of the last row in the table, so
            // its height tracks the row count; Enumerable.Last needs the table to have at least
            // one child.
            var lastTransform = mTable.children.Last();
            var lastMatchResultUi = lastTransform.GetComponent<WbcMatchResultMatchResultUi>();
            var bottomAnchor = lastMatchResultUi.BottomAnchorTaget;
            this.SetBottomAnchor(bottomAnchor);

            mTitle.SetText(param.Title);
            mResult.SetSprite(param.Result);
            mSceneRoot = param.SceneRoot;
            mOneMatchResultInfoCollection = param.MatchResultCollection;

            var oldActive = this.gameObject.activeSelf;

            // Toggling the object off and on makes Unity run OnDisable and OnEnable on it and its
            // children when its parent hierarchy is active; the earlier active state is restored
            // afterwards.
            for (var i = 0; i < 5; i += 1)
            {
                this.gameObject.SetActive(false);
                this.gameObject.SetActive(true);
            }

            this.gameObject.SetActive(oldActive);
        }

        private void SetBottomAnchor(UnityEngine.Transform bottomAnchorTarget)
        {
            if (null == this.mWindow)
            {
                return;
            }

            if (null == bottomAnchorTarget)
            {
                return;
            }

            this.mWindow.bottomAnchor.target = bottomAnchorTarget;
            this.mWindow.UpdateAnchors();
            return;
        }

        private void Awake()
        {
            Action onReleased = delegate()
            {
                SingleTask tasks = new SingleTask();
                var digestList = new System.Collections.Generic.List<DigestData>();
                var gameCountList = new System.Collections.Generic.List<int>();

                // One digest request is queued per full match result, and gameCountList records
                // each result's 1-based game number, so three results give game numbers 1, 2 and
                // 3.
                mOneMatchResultInfoCollection.ForEach((oneMatchResult, index) =>
                {
                    gameCountList.Add(index + 1);
                    tasks.Add((onEnded) =>
                       {
                           MngGameDetailData.SendGetWbcOneDigest(oneMatchResult.schedule_id, digestDataCollection =>
                           {
                               // Each callback adds one entry, which is null when the response
                               // holds no digests.
                               digestList.Add((null != digestDataCollection) ? digestDataCollection.ElementAtOrDefault(0) : null);
                               onEnded();
                           });
                       });
                });

                tasks.Play(() => {
                    // The error dialog shows only when no callback added an entry; null entries
                    // from empty responses still go through to the result scene.
                    if (digestList.IsNullOrEmpty())
                    {
                        OkDialogUI.Open(SYSTEM_TEXT_ID.Wbc_GetDetailError.ToText());
                        return;
                    }

                    var gameResultSceneData = new
                        Scenes.GameResult.GameResultSceneData(
                            gameCountList.ToArray(),
                            mOneMatchResultInfoCollection
                                .Select<WbcOneMatchResultInfo, OneMatchResultDataWithMst>(c => new OneMatchResultDataWithMst(c))
                                .ToArray(),
                            digestList.ToArray(),
                            false,
                            SEASON_DELIMITER_TYPE.MONTH_3_4,
                            MATCH_TYPE.WBC,
                            DIGEST_IF_CATEGORY.NONE);
                    // Loads the game-result scene additively on top of the scene root kept from
                    // SetUi.
                    GameResult.GameResultScene.LoadAdditive(this.mSceneRoot, gameResultSceneData);
                });
            };

            // The window and the title share the same handler, so either press starts the same
            // requests.
            this.mWindowButton = new ButtonUI(mWindow.gameObject);
            this.mWindowButton.mReleased += onReleased;
            this.mTitle.mReleased += onReleased;
        }
    }

    public class WbcMatchResultGameResultUiParameter
    {
        public WbcMatchResultGameResultUiParameter(
            SceneBase sceneRoot,
            WbcMatchResultInfo matchResultInfo,
            ClTeamLogoMst myTeamLogoMst,
            ClTeamColorMst myTeamColorMst,
            uint groupId,
            int allMatchCount)
        {
            int winCount = 0;
            int loseCount = 0;
            var paramCollection = new System.Collections.Generic.List<WbcMatchResultMatchResultUiParameter>();
            ClTeamLogoMst oponentTeamLogoMst = null;
            ClTeamColorMst oponentTeamColorMst = null;
            // The loop runs over the simple results. ElementAtOrDefault gives a null full result
            // when that array is shorter, and that row's title press then shows the detail error
            // instead of loading.
            var maxLoop = matchResultInfo.wbc_one_match_simple_result_info.Length;

            maxLoop.Times(index =>
            {
                var oneMatchResult = matchResultInfo.wbc_one_match_result_info.ElementAtOrDefault<WbcOneMatchResultInfo>(index);
                var simpleResult = matchResultInfo.wbc_one_match_simple_result_info.ElementAtOrDefault<WbcOneMatchSimpleResultInfo>(index);
                // The opponent is the top team unless the top team's group_id equals the player's
                // group, in which case it is the bottom team.
                var oponentTeamInfo = (simpleResult.top_team.group_id != groupId)
                    ? simpleResult.top_team
                    : simpleResult.bottom_team;
                int myTeamScore, oponentTeamScore;
                var matchResultType = WbcUtility.GetMatchResultType(simpleResult, groupId, out myTeamScore, out oponentTeamScore);

                // Results other than Win or Lose change neither count.
                switch (matchResultType)
                {
                    case MatchResultType.Win:
                        winCount += 1;
                        break;

                    case MatchResultType.Lose:
                        loseCount += 1;
                        break;
                }

                // Both the opponent's logo and color are looked up again on each match until both
                // are found, then reused for every later row.
                if (null == oponentTeamLogoMst || null == oponentTeamColorMst)
                {
                    oponentTeamLogoMst = ClTeamLogoTable.Find(oponentTeamInfo.team_logo);
                    oponentTeamColorMst = ClTeamColorTable.Find(oponentTeamInfo.team_color);
                }

                var param = new WbcMatchResultMatchResultUiParameter(
                    sceneRoot,
                    oneMatchResult,
                    simpleResult,
                    index + 1,
                    myTeamLogoMst, myTeamColorMst, myTeamScore,
                    oponentTeamLogoMst, oponentTeamColorMst, oponentTeamScore);
                paramCollection.Add(param);
            });

            this.SceneRoot = sceneRoot;
            this.MatchResultCollection = matchResultInfo.wbc_one_match_result_info;
            this.SimpleResultCollection = matchResultInfo.wbc_one_match_simple_result_info;
            this.Title = this.GetMatchTitle((int)matchResultInfo.round_num, allMatchCount);
            // Win needs strictly more wins than losses; e.g. 2 wins and 1 loss give Win, while 1
            // win, 1 loss and a draw give Lose.
            this.Result = (loseCount < winCount) ? MatchResultType.Win : MatchResultType.Lose;
            this.MatchResultParamCollection = paramCollection.ToArray();
        }

        public SceneBase SceneRoot { get; private set; }
        public WbcOneMatchResultInfo[] MatchResultCollection { get; private set; }
        public WbcOneMatchSimpleResultInfo[] SimpleResultCollection { get; private set; }
        public MatchResultType Result { get; private set; }
        public string Title { get; private set; }
        public WbcMatchResultMatchResultUiParameter[] MatchResultParamCollection { get; private set; }

        private string GetMatchTitle(int matchCount, int allMatchCount)
        {
            return WbcUtility.GetMatchTitle(matchCount, allMatchCount);
        }
    }
}
