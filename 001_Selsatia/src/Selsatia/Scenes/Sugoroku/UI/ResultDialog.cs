/*
 * Result screen that shows a member's before-and-after info, a success or failure item list, and a
 * score counter animated from a start value to an end value. Callers store data with SetMemberData
 * and SetResultRecord; Open, StartLevelUp, Skip and StartResult then read it. StartResult tweens
 * the counter linearly. OnCompleteRecord finishes the counter whether the tween ends or
 * SkipResultRecord is called, and fires its one-shot callbacks. The close and filter buttons check
 * IsCloseEnable in opposite senses.
 */
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.Sugoroku.Data;
using SydeRel;
using System;
using System.Collections.Generic;
using UnityEngine;
namespace Selsatia.Scenes.Sugoroku.UI
{
    [UnityEngine.DisallowMultipleComponent]
    public sealed class ResultDialog : DialogBaseComponent
    {
        [UnityEngine.SerializeField]
        ResultMemberInfoUI mMemberInfoUI = default;

        [UnityEngine.SerializeField]
        ItemListUI mGetItemListUI = default;

        [UnityEngine.SerializeField]
        ItemListUI mFailureItemListUI = default;

        [UnityEngine.SerializeField]
        ButtonUI mFilter = default;

        [UnityEngine.SerializeField]
        ResultRecordUI mRecordUI = default;

        [UnityEngine.SerializeField]
        LabelButtonUI mCloseButton = default;

        /// <summary>
        /// Stored by SetMemberData and read by Open, StartLevelUp and Skip, so SetMemberData has to
        /// be called before them.
        /// </summary>
        MemberDataWithMst mBeforeMemberData = default;
        MemberDataWithMst mAfterMemberData = default;

        /// <summary>
        /// The counter's start and end scores, set by SetResultRecord before StartResult.
        /// </summary>
        int mResultScore = default;
        int mNowScore = default;

        public event System.Action mOnResultCompleteOnce = () => { };

        public bool IsCloseEnable { get; set; }

        public event System.Action mReleaseFilterOne
        {
            add { mFilter.mReleasedOnce += value; }
            remove { mFilter.mReleasedOnce -= value; }
        }

        public event System.Func<bool> mCanRelease
        {
            add { mCloseButton.mCanRelease += value; }
            remove { mCloseButton.mCanRelease -= value; }
        }

        public event System.Action mOnLevelUpCompleteOnce
        {
            add { mMemberInfoUI.mOnCompleteLevelUp += value; }
            remove { mMemberInfoUI.mOnCompleteLevelUp -= value; }
        }

        protected override void DoAwake()
        {
            mOpened += () =>
            {
            };

            mClosed += Closed;

            mCloseButton.mReleased += Close;
            // The close button and the filter test IsCloseEnable with opposite results, so at most
            // one of them passes this check at a time.
            mCloseButton.mCanRelease += () => IsCloseEnable;

            mFilter.mCanRelease += () => !IsCloseEnable;
        }

        public void Load(Action onComplete = null)
        {
            mMemberInfoUI.Load(onComplete);
        }

        void Closed()
        {
            SetActive(false);
        }

        public void Open(bool isSuccess, ResultData resultData, List<AcquisitionItemData> itemList, int totalExpValue = 0, bool dispReliabilityPt = false)
        {
            SetActive(true);

            mMemberInfoUI.Init(mBeforeMemberData, mAfterMemberData, dispReliabilityPt);

            // A success fills the acquired-item list and a failure fills the failure list; the
            // other list is created from null.
            var activeList = isSuccess ? mGetItemListUI : mFailureItemListUI;
            var unActiveList = !isSuccess ? mGetItemListUI : mFailureItemListUI;
            activeList.Create(itemList, mBeforeMemberData);
            unActiveList.Create(null, mBeforeMemberData);

            // The counter starts hidden at 0 until StartResult shows it.
            mRecordUI.Disable();
            mRecordUI.SetValue(0);

            SetButtonText(true);

            base.Open();
        }

        public void SetMemberData(MemberDataWithMst beforeData, MemberDataWithMst afterData)
        {
            mBeforeMemberData = beforeData;
            mAfterMemberData = afterData;
        }

        /// <summary>
        /// レベルアップ開始
        /// </summary>
        public void StartLevelUp(Action onComplete = null)
        {
            var before = mBeforeMemberData;
            var after = mAfterMemberData;
            mMemberInfoUI.StartLevelUp(before, after, onComplete);
        }

        public void Skip()
        {
            var before = mBeforeMemberData;
            var after = mAfterMemberData;
            mMemberInfoUI.SkipEffect(before, after);
        }

        public void StartResult(float time, Action onComplete = null)
        {
            mRecordUI.SetActive(true);

            // onComplete joins a one-shot event that OnCompleteRecord fires and then empties.
            mOnResultCompleteOnce += onComplete;
            gameObject.iTweenValueTo(0f, 1f, time, iTween.EaseType.linear, OnRecordUpdate, OnCompleteRecord);
        }

        public void SetResultRecord(int start, int end)
        {
            mNowScore = start;
            mResultScore = end;
        }

        public void ActiveNewRecord()
        {
            mRecordUI.SetActiveNewRecord(true);
        }

        public void SkipResultRecord()
        {
            OnCompleteRecord();
        }

        void OnRecordUpdate(float t)
        {
            // Example: going from 100 to 300, t 0.5 gives 200. The int cast truncates, so only the
            // final call with t 1 is sure to show exactly 300.
            var score = (int)Mathf.Lerp(mNowScore, mResultScore, t);
            mRecordUI.SetValue(score);
        }

        void OnCompleteRecord()
        {
            // The tween's end and SkipResultRecord both run this. It forces the final score, then
            // removes the tween so no later frame writes a partial value over it.
            OnRecordUpdate(1f);
            gameObject.iTweenRemove();
            mOnResultCompleteOnce.Call();
            mOnResultCompleteOnce = () => { };
        }

        /// <summary>
        /// While the filter is enabled the close button is greyed out; in both cases its label
        /// switches from skip to close.
        /// </summary>
        public void SetFilterEnable(bool isEnable)
        {
            mFilter.SetActiveIfNotNull(isEnable);
            mCloseButton.SetGrayout(isEnable);
            mCloseButton.SetText(SYSTEM_TEXT_ID.Sugoroku_ResultDialogButtonClose.ToText());
        }

        void SetButtonText(bool canSkip)
        {
            mCloseButton.SetText(canSkip ?
                SYSTEM_TEXT_ID.Sugoroku_ResultDialogButtonSkip.ToText() :
                SYSTEM_TEXT_ID.Sugoroku_ResultDialogButtonClose.ToText());
        }
    }
}
