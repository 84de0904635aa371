/*
 * Runs the score sheet dialog in one of two modes. The list overload copies the match entries,
 * resets the view and builds the score scroll once the dialog starts opening. When CreateUI
 * reports completion, OnCreatedAll shows the month icon, waits, then plays the scroll.
 * OnScoreScrollPlayEnd then plays the month result, enables the close button and closes the dialog
 * after a delay. The callback-only overload skips the scroll, shows just the month result and
 * makes the scroll visible again on close. Both overloads attach their steps to the base class's
 * open and close events before calling base.Open.
 */
namespace Selsatia.Common
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using Selsatia.Common.Settings;
    using Selsatia.Common.Users;
    using SydeRel;
    using UnityEngine;
    using Selsatia.Common.ScoreSheet;

    [DisallowMultipleComponent]
    public sealed class DialogScoreSheet : DialogBaseComponent
    {
        #region attribute

        [SerializeField]
        [Label("月")]
        SpriteUI mMonthIcon = null;

        [SerializeField]
        [Label("スコアスクロール")]
        ScoreScrollUI mScrollUI = null;

        [SerializeField]
        [Label("月次結果")]
        ScoreSheet.MonthResultUI mMonthResultUI = null;

        [SerializeField]
        [Label("閉じるボタン")]
        ButtonUI mCloseButton = null;

        [SerializeField]
        List<GameObject> mActiveObjectList = null;

        List<OpponentOneMatchData> mInfoList;
        #endregion


        protected override void DoAwake()
        {
            // The close button is the manual exit. In the list flow it stays disabled until the
            // month result has finished playing.
            mCloseButton.mReleased += () =>
            {
                Close();
            };
        }
        #region open

        /// <summary>
        /// オープンステップ：月アイコン表示
        /// </summary>
        /// <param name="list"></param>
        /// <param name="onEnded"></param>
        public void Open(IEnumerable<OpponentOneMatchData> list, Action onEnded = null)
        {
            mInfoList = list.ToList();

            mMonthIcon.SetActiveIfNotNull(false);
            mMonthResultUI.SetActive(false);
            mScrollUI.Clear();
            // Kept off so the sequence started below cannot be cut short before the result has
            // played. OnScoreScrollPlayEnd turns it back on.
            mCloseButton.Enable = false;


            mClosedOnce += () =>
            {
                onEnded.Call();
            };

            mStartedOpenOnce += () =>
            {
                mScrollUI.CreateUI(mInfoList, () =>
                {
                    OnCreatedAll();
                });
            };

            mOpenedOnce += () =>
            {
                mScrollUI.LateUpdateUI();
            };

            base.Open();
        }

        public void Open(Action onEnded)
        {
            mMonthIcon.SetActiveIfNotNull(false);
            mMonthResultUI.SetActive(false);

            mStartedOpenOnce += () =>
            {
                mMonthIcon.SetSpriteName(MatchingManager.Current.ToIconName());

                mMonthResultUI.SetActive(true);
                // The scroll is hidden only while this mode is open. The close handler below shows
                // it again and hides the result, leaving the dialog with the scroll visible.
                mScrollUI.SetActive(false);

                mMonthResultUI.UpdateUI();
                mMonthResultUI.LateUpdateUI();
            };

            mOpenedOnce += () =>
            {
                mMonthIcon.SetActiveIfNotNull(true);
            };

            mClosedOnce += () =>
            {
                mScrollUI.SetActive(true);
                mMonthResultUI.SetActive(false);

                onEnded.Call();
            };

            base.Open();
        }

        void Convert(IEnumerable<OpponentInfoData> list)
        {
            if (mInfoList == null)
            {
                mInfoList = new List<OpponentOneMatchData>();
            }

            // Flattens each opponent into one entry per element of its mMatchInfoArray, pairing
            // the opponent with that match. The existing mInfoList object is filled in place
            // rather than replaced.
            mInfoList.Set(
                list.SelectMany(c => c.mMatchInfoArray.Select(x => new OpponentOneMatchData(c, x)))
            );
        }
        #endregion

        void OnCreatedAll()
        {
            mMonthIcon.SetActiveIfNotNull(true);
            mMonthIcon.SetSpriteName(MatchingManager.Current.ToIconName());

            // Pickup_Dilay from ScoreSheetSettings is the pause between the month icon appearing
            // and the rows being activated and played.
            this.CallWaitForSeconds(ScoreSheetSettings.Pickup_Dilay, () =>
            {
                mActiveObjectList.ForEach(c => c.ToggleActive(true));

                mScrollUI.Play(OnScoreScrollPlayEnd);
            });
        }

        void OnScoreScrollPlayEnd()
        {
            mMonthResultUI.SetActive(true);
            mMonthResultUI.UpdateUI();

            mScrollUI.Move();

            mMonthResultUI.Play(() =>
            {
                mCloseButton.Enable = true;

                float adjust = ScoreSheetSettings.Ranking_Wait;
                if (TutorialMessageUI.IsSkip)
                {
                    // When the tutorial skip flag is set, the automatic close waits only 0.1
                    // seconds instead of Ranking_Wait.
                    adjust = 0.1f;
                }

                this.CallWaitForSeconds(adjust, () =>
                {
                    // The close button is already enabled during this wait, so the user may have
                    // closed the dialog already. The check avoids a second Close.
                    if (!IsClose)
                    {
                        Close();
                    }
                });
            });
        }
    }
}
