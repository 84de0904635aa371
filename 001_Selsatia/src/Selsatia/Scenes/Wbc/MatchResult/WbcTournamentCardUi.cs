/*
 * Builds and animates a tournament bracket as a chain of cards, one per round, each cloned under
 * the previous card's joint transform. The public SetUi makes the first card Root and recurses
 * through a private SetUi that fills each card from the match result notify and creates the next
 * card. Play runs down to the last card, whose lines, score rows and result mark play in turn. The
 * title tween then moves Root to center the previous card and starts it, passing the completion
 * callback back up the chain. ShowFast jumps the cards to their end states.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Wbc.MatchResult
{
    public class WbcTournamentCardUi : CachableMonoBehaviour
    {
        [SerializeField]
        private Transform mJointPosition = null;

        [SerializeField]
        private Transform mFocusPosition = null;

        private Vector3 mFocusPositionCache;

        [SerializeField]
        private WbcTweenProgressValue mLineLeftToRightTween = null;

		[SerializeField]
		private WbcTweenProgressValue mLineBottomToTopTween = null;

        [SerializeField]
        private WbcMatchCardUi mMatchCardUi = null;

		[SerializeField]
		private SpriteUI mMatchResultUiBase = null;

        [SerializeField]
        private WbcTournamentMatchScoreUi[] mMatchResultUiCollection;

        [SerializeField]
        private UIGrid mMatchResultUiTable = null;

        [SerializeField]
        private WbcVictoryOrDefeat mVictoryOrDefeat = null;

        [SerializeField]
        private WbcTweenPosition mVictoryOrDefeatTween = null;

		[SerializeField]
		private SpriteUI mMatchTitleBase = null;

        [SerializeField]
        private LabelUI mMatchTitle = null;

		[SerializeField]
		private WbcTweenColor mMatchTitleTween = null;

        public Transform JointPosition { get { return mJointPosition; } }

        /// <summary>
        /// Sum of the joint local offsets from Root down to this card; for example, joints at
        /// (100,0) and (100,20) give the second card (200,20).
        /// </summary>
        private Vector3 JointPositionGlobal { get; set; }

        public Vector3 FocusPosition
        {
            get
            {
                // A focus point that really is at zero is recomputed on every read, since zero
                // doubles as the empty marker.
                if (Vector3.zero == mFocusPositionCache)
                {
                    mFocusPositionCache = GetFocusPosition();
                }
                return mFocusPositionCache;
            }
        }

        private WbcTournamentCardUi Root { get; set; }

        private WbcTournamentCardUi Next { get; set; }

        private WbcTournamentCardUi Prev { get; set; }

        /// <summary>
        /// True when the notify holds a result for this card's round; only such cards animate or
        /// show scores.
        /// </summary>
        private bool mIsValidMatch = false;

        void Awake()
        {
            // lineを伸ばす
            mLineLeftToRightTween.duration = WbcSettings.LineLeftToRightTime;
            mLineBottomToTopTween.duration = WbcSettings.LineBottomToTopTime;
			// The lines grow in order: the end of the left-to-right line starts the bottom-to-top
			// line, and the end of that line shows the base frame and starts the first score row.
			mLineLeftToRightTween.AddOnFinished(mLineBottomToTopTween.PlayForward);

			mLineBottomToTopTween.AddOnFinished(() =>
            {
                // 枠を表示する
                mMatchResultUiBase.Active = true;
                mMatchResultUiCollection[0].Play();
            });

            mMatchCardUi.Hide();
            mMatchResultUiBase.Active = false;

            // Each score row's end starts the next one; with three rows, 0 starts 1 and 1 starts
            // 2, and the last row's handler is set in SetUi.
            for (int lastIndex = mMatchResultUiCollection.Length, index = 0; index + 1 < lastIndex; index++)
            {
                var nextIndex = index + 1;
                mMatchResultUiCollection[index].SetOnFinished(mMatchResultUiCollection[nextIndex].Play);
            }

            mVictoryOrDefeat.SetActive(false);
            mVictoryOrDefeatTween.duration = WbcSettings.VictoryOrDefeatAnimationTime;
            mVictoryOrDefeatTween.animationCurve = WbcSettings.VictoryOrDefeatAnimation;
            mVictoryOrDefeatTween.to = mVictoryOrDefeatTween.transform.localPosition
                + WbcSettings.VictoryOrDefeatAnimationTo;
            mVictoryOrDefeatTween.from = mVictoryOrDefeatTween.transform.localPosition;

            mMatchTitleTween.delay = WbcSettings.MatchTitleAnimationTiming;
            mMatchTitleTween.duration = WbcSettings.MatchTitleAnimationTime;
            // Added as one-shot. When the title tween ends, Root slides so Prev's focus point
            // comes to the origin, and the end of that slide starts Prev with the same completion
            // callback.
            EventDelegate.Add(mMatchTitleTween.onFinished, () =>
            {
                mForcusTween = TweenPosition.Begin(Root.gameObject, WbcSettings.MatchForcusTime
                    , -(Prev.FocusPosition), false);
                EventDelegate.Add(mForcusTween.onFinished, () =>
                {
                    Prev.PlayCore(mOnPlayCompleted);
                }, true);
            }, true);

        }

        /// <summary>
        /// Kept so ShowFast can stop a focus slide that is still running.
        /// </summary>
        private TweenPosition mForcusTween = null;

        /// <summary>
        /// Forwards to the last card of the chain; with three cards, Play on the first recurses
        /// twice and PlayCore runs on the third.
        /// </summary>
        public void Play(Action onCompleted)
        {
            if (Next != null)
            {
                Next.Play(onCompleted);
                return;
            }

            PlayCore(onCompleted);
        }

        private void PlayCore(Action onCompleted)
        {
            // Root jumps at once so this card's focus point sits at the origin, then the line
            // tween and the match card tween start together.
            Root.SetLocalPosition(-this.FocusPosition);

            mOnPlayCompleted = onCompleted;

            mLineLeftToRightTween.PlayForward();
            mMatchCardUi.Play();
        }

        /// <summary>
        /// Starts as an empty delegate, so Invoke works even before Play has stored a callback.
        /// </summary>
        private Action mOnPlayCompleted = delegate { };

        /// <summary>
        /// Recurses to Next first, so cards are finished from the end of the chain back to this
        /// one. With A, B and C all valid, Root ends centered on A's focus point, because A sets it
        /// last.
        /// </summary>
        public void ShowFast()
        {
            if (Next != null)
            {
                Next.ShowFast();
            }

            // Clearing the finish handlers first stops any chained step from starting once the end
            // values are forced.
            mLineBottomToTopTween.onFinished.Clear();
            mLineLeftToRightTween.onFinished.Clear();
            mMatchTitleTween.onFinished.Clear();
            
            mMatchResultUiCollection.ForEach(matchResultUi =>
            {
                matchResultUi.SetOnFinished(() => { });
            });
            mVictoryOrDefeatTween.enabled = false;
            
            if (null != mForcusTween)
            {
                mForcusTween.enabled = false;
                mForcusTween.onFinished.Clear();
            }

            if (mIsValidMatch)
            {
                mLineBottomToTopTween.value = 1;
                mLineLeftToRightTween.value = 1;

                mMatchResultUiBase.Active = true;
                mMatchResultUiCollection.ForEach(resultUi =>
                {
                    resultUi.ShowFast();
                });
                mMatchCardUi.Show();
                mVictoryOrDefeat.SetActive(true);

                // The title is filled only when Prev has a result, the same case in which the
                // animation plays it.
                if (null != Prev && Prev.mIsValidMatch)
                {
                    mMatchTitleTween.value = mMatchTitleTween.to;
                }
                Root.SetLocalPosition(-this.FocusPosition);
            }
        }

        public void SetUi(RecvWbcMatchResultNotify matchResultNotify, WbcTeamInfo myTeamInfo
            , ClTeamLogoMst myTeamLogoMst, ClTeamColorMst myTeamColorMst, Action onCompleted = null)
        {
            // The card this is called on becomes Root and returns to local zero before the chain
            // is built from index 0.
            Root = this;
            Root.SetLocalPosition(Vector2.zero);

            this.SetUi(matchResultNotify, myTeamInfo, myTeamLogoMst, myTeamColorMst, 0, onCompleted);
        }

        private void SetUi(RecvWbcMatchResultNotify matchResultNotify, WbcTeamInfo myTeamInfo
            , ClTeamLogoMst myTeamLogoMst, ClTeamColorMst myTeamColorMst, int index, Action onCompleted)
        {
            this.JointPositionGlobal = (null != Prev ? Prev.JointPositionGlobal : Vector3.zero)
                                        + mJointPosition.GetLocalPosition();
            mFocusPositionCache = GetFocusPosition();

            // Cards get indexes 0 to allMatchNum; with all_round_num 4 and first_round_num 1 that
            // is 3, so there are four cards.
            var allMatchNum = (matchResultNotify.all_round_num - matchResultNotify.first_round_num);

            this.SetMatchTitle(index, (int)matchResultNotify.all_round_num);
            this.SetMatchTitleBaseFrame(index);

            // Index 0 reads the last result entry. With allMatchNum 3 and two entries, index 3
            // reads entry 0, index 2 reads entry 1, and indexes 1 and 0 have no result.
            var matchResultInfoIndex = allMatchNum - index;
            mIsValidMatch = matchResultInfoIndex < matchResultNotify.wbc_match_result_info.Length;
            if (mIsValidMatch)
            {
                var wbcMatchResultInfo = matchResultNotify.wbc_match_result_info[matchResultInfoIndex];
                var wbcOneMatchSimpleResultInfo = wbcMatchResultInfo.wbc_one_match_simple_result_info[0];
                // The opponent is the top team unless that team's group_id is the player's, in
                // which case it is the bottom team; the first game's entry decides.
                var opponentTeamInfo = wbcOneMatchSimpleResultInfo.top_team.group_id != myTeamInfo.group_id
                                    ? wbcOneMatchSimpleResultInfo.top_team
                                    : wbcOneMatchSimpleResultInfo.bottom_team;
                var opponentTeamLogoMst = ClTeamLogoTable.Find(opponentTeamInfo.team_logo);
                var opponentTeamColorMst = ClTeamColorTable.Find(opponentTeamInfo.team_color);

				mMatchCardUi.SetUi(myTeamLogoMst, myTeamColorMst, opponentTeamLogoMst, opponentTeamColorMst);

                var winCount = 0;
                var loseCount = 0;
				// Needs as many score rows as games. Each row is shown at zero alpha and given its
				// scores, and wins and losses are counted; other results count as neither.
				wbcMatchResultInfo.wbc_one_match_simple_result_info.ForEach((info, resultIndex) =>
                {
                    mMatchResultUiCollection[resultIndex].SetActive(true);
                    mMatchResultUiCollection[resultIndex].Hide();
                    int topScore;
                    int bottomScore;
                    var matchResultType = WbcUtility.GetMatchResultType(info, myTeamInfo.group_id, out topScore, out bottomScore);

                    mMatchResultUiCollection[resultIndex].SetScore(topScore, bottomScore);

                    switch (matchResultType)
                    {
                        case MatchResultType.Win:
                            winCount++;
                            break;
                        case MatchResultType.Lose:
                            loseCount++;
                            break;
                        default:
                            break;
                    }
                });

				for (var uiIndex = wbcMatchResultInfo.wbc_one_match_simple_result_info.Length
                        ; uiIndex < mMatchResultUiCollection.Length; uiIndex++)
                {
                    mMatchResultUiCollection[uiIndex].SetActive(false);
                }

                mMatchResultUiTable.Reposition();
				var lastIndex = wbcMatchResultInfo.wbc_one_match_simple_result_info.Length - 1;
                // When the last row fades in, the result mark appears. If Prev has no result, the
                // chain ends here and the completion callback runs; otherwise the title tween
                // starts, and its Awake handler moves on to Prev.
                mMatchResultUiCollection[lastIndex].SetOnFinished(() =>
                {
                    mVictoryOrDefeatTween.SetActive(true);
                    mVictoryOrDefeatTween.PlayForward();
                    mVictoryOrDefeat.gameObject.SetActive(true);
                    
                    if (null == Prev || false == Prev.mIsValidMatch)
                    {
                        mOnPlayCompleted.Invoke();
                        return;
                    }

                    mMatchTitleTween.PlayForward();
                });
                // Win needs strictly more wins than losses, so 2 to 2 shows Lose.
                mVictoryOrDefeat.SetSprite(loseCount < winCount
                    ? MatchResultType.Win : MatchResultType.Lose);
            }
            
            // Cards are added until index reaches allMatchNum, and only the last card calls
            // onCompleted.
            if (index < allMatchNum)
            {
                var card = this.AddChild();
                card.SetActive(true);

                card.SetUi(matchResultNotify, myTeamInfo, myTeamLogoMst, myTeamColorMst
                    , index + 1, onCompleted);

                return;
            }

            onCompleted.Call();
        }

        private void SetMatchTitle(int index, int allMatchNum)
        {
            mMatchTitle.SetText(GetMatchTitle(index, allMatchNum));
        }

        private string GetMatchTitle(int index, int allMatchNum)
        {
            // Here allMatchNum is all_round_num itself, so all_round_num 4 and index 0 pass 4 to
            // WbcUtility.GetMatchTitle.
            var matchNumIndex = allMatchNum - index;
            var title = WbcUtility.GetMatchTitle(matchNumIndex, allMatchNum);

            return title;
        }

        private void SetMatchTitleBaseFrame(int index)
        {
            var name = AtlasConst.FrontUI.wbc_result_base;
			// Index 0 gets the final frame, index 1 the semifinal frame, and all other indexes the
			// plain one.
			if (index == 0)
			{
				name = AtlasConst.FrontUI.wbc_result_base_final;
			}
			else if (index == 1)
			{
				name = AtlasConst.FrontUI.wbc_result_base_semifinal;
			}
			mMatchTitleBase.SetSpriteName(name);
        }

        WbcTournamentCardUi AddChild()
        {
            // Clones this card's whole object under its joint transform and links the clone as
            // Next, with this card as its Prev and the same Root.
            var cardObject = NGUITools.AddChild(this.JointPosition.gameObject, this.gameObject);
            Next = cardObject.GetComponent<WbcTournamentCardUi>();
            Next.Root = this.Root;
            Next.Prev = this;

            return Next;
        }

        private Vector3 GetFocusPosition()
        {
            // Root uses zero; every other card adds its focus offset to Prev's joint sum, since it
            // hangs under Prev's joint.
            var focusJointPos = null != Prev ? Prev.JointPositionGlobal : Vector3.zero;
            return focusJointPos + mFocusPosition.GetLocalPosition();
        }

        public Transform GetFinalJointPosition()
        {
            // Follows Next to the end of the chain and returns that card's joint.
            var target = this;
            for (; target.Next != null; target = target.Next) { }

            return target.JointPosition;
        }
    }
}
