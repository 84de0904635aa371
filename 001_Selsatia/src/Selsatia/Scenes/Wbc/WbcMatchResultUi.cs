/*
 * Shows the result of a tournament round. SetUi fills the reward, all-games and tournament card
 * panels and picks the victory or defeat cut-in; Play runs the card animation and then the rank
 * animation; ShowFast jumps straight to the end state. The rank animation has to finish loading
 * before it can start, so earlier requests are queued in mFinalResultLwfLoaded and run by the load
 * callback set up in Awake. The completion action given to Play is kept in mPlayCompleted and
 * fired once, by whichever of the cut-in button or ShowFast comes first. When the bulletin is not
 * a result, only a no-match state is shown.
 */
using System;
using Selsatia.Common;
using Selsatia.Scenes.Wbc.MatchResult;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace Selsatia.Scenes.Wbc
{
    public class WbcMatchResultUi : WbcTabUi
    {
        [SerializeField] private WbcMatchResultAllGameResultUi mAllGameResultUi;
        [SerializeField] private WbcMatchResultEranRewardUi mEranRewardUi;
        [SerializeField] private WbcTournamentCardUi mTournamentCardUiRoot;
        [SerializeField] private WbcTournamentMyTeamInfo mMyTeamInfoUi;
        [SerializeField] private LabelButtonUI mAllGameResultButton;
        [SerializeField] private LabelButtonUI mEranRewadButton;
        [SerializeField] private ButtonUI mSkipButton;
        [SerializeField] private ButtonUI mCutinButton;
        [SerializeField] private GameObject mCutinRoot;
        [SerializeField] private LabelUI mCutinResultLabel;
        [SerializeField] private GameObject mVictoryCutin;
        [SerializeField] private GameObject mDefeatCutin;
        [SerializeField] private LabelUI mNoMatchLabel;
        [SerializeField] private GameObject[] mNoMatchHideObject = new GameObject[0];
        /// <summary>
        /// Set by SetUi; makes ShowFast show the no-match state instead of the result.
        /// </summary>
        private bool mIsNoMatch = false;
        [SerializeField] private GameObject mFinalResultTitle;
        [SerializeField] private PlatinumCupResult mFinalResultLwf;
        /// <summary>
        /// Becomes true in the load callback; until then PlayFinalResultLwf queues its request
        /// instead of starting the animation.
        /// </summary>
        private bool mIsFinalResultLwfLoaded = false;
        /// <summary>
        /// Rank from the last result passed to SetUi; selects the animation label that
        /// PlayResultOnce starts.
        /// </summary>
        private WBC_RANK_TYPE mRankType;
        /// <summary>
        /// Guards PlayResultOnce. Nothing in this class clears it, so the rank animation starts at
        /// most once per instance.
        /// </summary>
        private bool mIsDisplayed = false;
        
        /// <summary>
        /// Actions waiting for the load to finish; the load callback invokes them but does not
        /// clear them.
        /// </summary>
        private Action mFinalResultLwfLoaded = () => {};
        /// <summary>
        /// One-shot completion stored by Play; every caller swaps it for an empty action before
        /// invoking it.
        /// </summary>
        private Action mPlayCompleted = () => {};

        // ========================================================================================
        #region - Unity

        private void Awake()
        {
            mCutinButton.mReleased += () =>
            {
                ShowFinalUi();
                // Swapping before invoking means a second press, or a later ShowFast, finds only
                // an empty action.
                var completed = mPlayCompleted; mPlayCompleted = () => {}; completed();
            };

            mAllGameResultButton.mReleased += () =>
            {
                mAllGameResultUi.Open();
            };
            
            mEranRewadButton.mReleased += () =>
            {
                mEranRewardUi.Open();
            };
            
            // Skipping jumps to the end state and still starts the rank animation, unless it has
            // already been started.
            mSkipButton.mReleasedOnce += () =>
            {
                ShowFast();
                PlayResultOnce();
            };
            
            mFinalResultLwf.Load(() =>
            {
                mIsFinalResultLwfLoaded = true;
                mFinalResultLwfLoaded();
            });
        }
        
        #endregion
        // ========================================================================================
        #region - Public

        public void PlayResultOnce() {
            if(mIsDisplayed) { return; }
            mIsDisplayed = true;
            PlayFinalResultLwf(mRankType);
        }
        
        public void SetUi( SceneBase sceneRoot, ClTeamLogoMst myTeamLogoMst, ClTeamColorMst myTeamColorMst, RecvWbcOrderNotify orderNotify, RecvWbcRewardNotify rewardNotify, RecvWbcMatchResultNotify matchResultNotify, Action onCompleted = null)
        {
            // The object is activated for the setup, and its previous active state is restored at
            // the end, on the no-match return as well.
            var enabled = gameObject.activeSelf;
            gameObject.SetActive(true);
            Init();
            
            // Any bulletin type other than RESULT counts as no match. In that case no rank
            // type, rewards or card are set.
            mIsNoMatch = orderNotify.getWbcBulletinsType() != WBC_BULLETINS_TYPE.RESULT;
            // On this path onCompleted runs at once; on the result path it waits for the
            // tournament card.
            if(mIsNoMatch) { gameObject.SetActive(enabled); onCompleted?.Invoke(); return; }

            var wbcRewardMst = rewardNotify.wbc_reward;
            mRankType = matchResultNotify.getWbcRankType();
            
            mEranRewardUi.SetUi(new WbcMatchResultEranRewardUiParameter(orderNotify, wbcRewardMst, matchResultNotify));
            mAllGameResultUi.SetUi(new WbcMatchResultAllGameResultUiParameter(sceneRoot, matchResultNotify, orderNotify.wbc_team_info.group_id, myTeamLogoMst, myTeamColorMst));
            // onCompleted runs only after the card reports that its setup has finished, and is
            // then deferred through CallWaitForEndOfFrame.
            mTournamentCardUiRoot.SetUi(matchResultNotify, orderNotify.wbc_team_info, myTeamLogoMst, myTeamColorMst,()=>
            {
                this.CallWaitForEndOfFrame(onCompleted);
            });
            
            // Must come after the card's SetUi, because the team info is placed at the card's
            // final joint position.
            mMyTeamInfoUi.SetUi(mTournamentCardUiRoot.GetFinalJointPosition(), (int)orderNotify.wbc_team_info.rank_point, orderNotify.wbc_team_info.getTeamRank(), myTeamLogoMst, myTeamColorMst);

            // resultUI
            mCutinResultLabel.SetText(GetWbcResultMessage(matchResultNotify));
            // Exactly one of the two cut-ins is active: victory for RANK_1, defeat for every other
            // rank.
            mVictoryCutin.SetActive(matchResultNotify.getWbcRankType() == WBC_RANK_TYPE.RANK_1);
            mDefeatCutin.SetActive(matchResultNotify.getWbcRankType() != WBC_RANK_TYPE.RANK_1);

            gameObject.SetActive(enabled);
        }

        /// <summary>
        /// Picks the result comment. A lower rank enum value counts as a better rank, since current
        /// &lt; previous is treated as a rank up. Between two ROUND_LOST results, a higher rank_attribute
        /// counts as up. Every case not matched, including ROUND_LOST with a lower attribute, falls
        /// through to rank down.
        /// </summary>
        private string GetWbcResultMessage(LordaNia.RecvWbcMatchResultNotify matchResultNotify) {
            var currentRankType = matchResultNotify.getWbcRankType();
            if(currentRankType == WBC_RANK_TYPE.RANK_1) { return SYSTEM_TEXT_ID.Wbc_ResultCommentVictory.ToText(); }
            
            var prevRankType = matchResultNotify.getPrevWbcRankType();
            if(prevRankType == WBC_RANK_TYPE.NONE) { return SYSTEM_TEXT_ID.Wbc_ResultCommentFirstEntry.ToText(); }
            if(currentRankType < prevRankType) { return SYSTEM_TEXT_ID.Wbc_ResultCommentRankUp.ToText(); }
            if(prevRankType == currentRankType) {
                if(currentRankType == WBC_RANK_TYPE.ROUND_LOST) {
                    // Example: prev_rank_attribute 2 and rank_attribute 3 give rank up, 3 and 3
                    // give rank keep, and 3 and 2 leave this block and reach rank down.
                    if(matchResultNotify.prev_rank_attribute < matchResultNotify.rank_attribute) { return SYSTEM_TEXT_ID.Wbc_ResultCommentRankUp.ToText(); }
                    if(matchResultNotify.prev_rank_attribute == matchResultNotify.rank_attribute) { return SYSTEM_TEXT_ID.Wbc_ResultCommentRankKeep.ToText(); }
                } else {
                    return SYSTEM_TEXT_ID.Wbc_ResultCommentRankKeep.ToText();
                }
            }
            
            // The rank-down text is formatted with the match result type that WbcUtility derives
            // from the own round count and the total round count.
            return SYSTEM_TEXT_ID.Wbc_ResultCommentRankDown.FormatWith(WbcUtility.GetMatchResultType((int)matchResultNotify.own_round_num, (int)matchResultNotify.all_round_num));
        }
        
        /// <summary>
        /// End state after the cut-in: result buttons, result label and title are shown, the cut-in
        /// is hidden and skip is disabled.
        /// </summary>
        private void ShowFinalUi() { 
            mAllGameResultButton.Active = true;
            mEranRewadButton.Active = true;
            mCutinResultLabel.Active = true;
            mFinalResultTitle.SetActive(true);
            mCutinRoot.SetActive(false);
            mSkipButton.Enable = false;
        }
        
        public void ShowFast()
        {
            // In the no-match case mPlayCompleted is not invoked here; it stays stored.
            if(mIsNoMatch) {
                ShowNoMatch();
                return;
            }
            
            ShowFinalUi();
            // Jumps the tournament card to its end, then fires the Play completion at most once,
            // in the same way as the cut-in handler.
            mTournamentCardUiRoot.ShowFast();
            var completed = mPlayCompleted; mPlayCompleted = () => {}; completed();
        }

        /// <summary>
        /// Hides every result panel and each object listed in mNoMatchHideObject, leaving only the
        /// no-match label visible.
        /// </summary>
        private void ShowNoMatch()
        {
            mNoMatchLabel.Active = true;
            mAllGameResultButton.Active = false;
            mEranRewadButton.Active = false;
            mCutinResultLabel.Active = false;
            mAllGameResultUi.SetActive(false);
            mEranRewardUi.SetActive(false);
            mTournamentCardUiRoot.SetActive(false);
            mFinalResultTitle.SetActive(false);
            mMyTeamInfoUi.SetActive(false);
            mNoMatchHideObject.ForEach(hideObject => hideObject.SetActive(false));
        }

        public void HideTournamentCard() { mTournamentCardUiRoot.SetActive(false); }
        
        public void ShowTournamentCard() { mTournamentCardUiRoot.SetActive(true); }
        
        /// <summary>
        /// Skip stays enabled until the rank animation ends or the final UI is shown. The
        /// completion is not called here; it waits for the cut-in button or for ShowFast.
        /// </summary>
        public void Play(Action onCompleted)
        {
            mSkipButton.Enable = true;
            mPlayCompleted = onCompleted;
            
            mTournamentCardUiRoot.Play(() =>
            {
                // Subscribed only after the card animation finishes. When the rank animation ends,
                // the cut-in appears, and its button then shows the final UI.
                mFinalResultLwf.mEndEventOnce += () => {
                    mAllGameResultButton.Active = true;
                    mEranRewadButton.Active = true;
                    mCutinRoot.SetActive(true);
                    mSkipButton.Enable = false;
                };
                PlayResultOnce();
            });
        }
        
        #endregion
        // ========================================================================================
        #region - Private

        private void Init()
        {
            mAllGameResultButton.Active = false;
            mEranRewadButton.Active = false;
            mNoMatchLabel.Active = false;
            mCutinRoot.SetActive(false);
            mVictoryCutin.SetActive(false);
            mDefeatCutin.SetActive(false);
            mFinalResultTitle.SetActive(false);
        }
        
        /// <summary>
        /// Starts the animation label for the given rank; ranks not listed in the switch, such as
        /// NONE, start nothing. Before the load has finished, the start is added to
        /// mFinalResultLwfLoaded and runs from the load callback.
        /// </summary>
        private void PlayFinalResultLwf(WBC_RANK_TYPE type)
        {
            Action playLwf = () => {
                switch(type) {
                    case WBC_RANK_TYPE.RANK_1: mFinalResultLwf.Label1Start(); break;
                    case WBC_RANK_TYPE.RANK_2: mFinalResultLwf.Label2Start(); break;
                    case WBC_RANK_TYPE.RANK_3: mFinalResultLwf.Label3Start(); break;
                    case WBC_RANK_TYPE.RANK_4: mFinalResultLwf.Label4Start(); break;
                    case WBC_RANK_TYPE.BEST_8: mFinalResultLwf.Label8Start(); break;
                    case WBC_RANK_TYPE.BEST_16: mFinalResultLwf.Label16Start(); break;
                    case WBC_RANK_TYPE.BEST_32: mFinalResultLwf.Label32Start(); break;
                    case WBC_RANK_TYPE.BEST_64: mFinalResultLwf.Label64Start(); break;
                    case WBC_RANK_TYPE.ROUND_LOST: mFinalResultLwf.LabelLoseStart(); break;
                    default: break;
                }
            };
            
            if(mIsFinalResultLwfLoaded) { playLwf(); } else { mFinalResultLwfLoaded += playLwf; }
        }
        
        #endregion
    }
}
