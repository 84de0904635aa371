/*
 * A detail dialog for one mission. Open fills the title and detail labels, rebuilds a scrolling
 * list with one row per reward master entry, and shows a jump button whose label and visibility
 * come from the mission's lead type. DoAwake hooks the reward list so it is transparent while the
 * dialog animates open or closed, and opaque once it is fully open. The jump button's action comes
 * from outside through mReleasedMoveToButtonUI, which MissionScene sets before each Open.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Mission
{
    /// <summary>
    /// ミッションの詳細ダイアログUI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class MissionDetailDialogUI : DialogBaseComponent
    {
        /// <summary>
        /// タイトルラベルのUI
        /// </summary>
        [SerializeField]
        private LabelUI mTitleLabelUI = null;

        /// <summary>
        /// 詳細ラベルのUI
        /// </summary>
        [SerializeField]
        private LabelUI mDetailLabelUI = null;

        /// <summary>
        /// スクロールさせるタイプのUIGrid
        /// </summary>
        [SerializeField]
        private UIGrid mUIGrid = null;

        /// <summary>
        /// OKボタンのUI
        /// </summary>
        [SerializeField]
        private ButtonUI mOkButtonUI = null;

        /// <summary>
        /// 「もっと！イベントとやる」ボタン
        /// </summary>
        [SerializeField]
        private LabelButtonUI mMoveToButtonUI = null;

        /// <summary>
        /// 報酬リストのスクロールUI
        /// </summary>
        [SerializeField]
        private ScrollUI mRewardScrollUI = null;

        /// <summary>
        /// 「もっと！イベントとやる」ボタンが押された際に実行されるコールバック
        /// </summary>
        public Action mReleasedMoveToButtonUI
        {
            // Only this class reads it, when the jump button is released; other code can only
            // assign it.
            private get;
            set;
        }

        /// <summary>
        /// Awake
        /// </summary>
        protected override void DoAwake()
        {
            // OKボタン
            mOkButtonUI.mReleased += () =>
            {
                Close();
            };

            // もっと！イベントとやる
            mMoveToButtonUI.mReleased += () =>
            {
                mReleasedMoveToButtonUI.Call();
            };

            mStartedOpen += () =>
            {
                // The reward list is hidden while the opening animation plays and shown when
                // opening completes; the start of closing hides it again.
                mRewardScrollUI.SetAlpha(0.0f);
            };

            mOpened += () =>
            {
                mRewardScrollUI.SetAlpha(1.0f);
            };

            mStartedClose += () =>
            {
                mRewardScrollUI.SetAlpha(0.0f);
            };
        }

        /// <summary>
        /// 開く
        /// </summary>
        /// <param name="data">ミッションのデータ</param>
        public void Open(MissionDataWithMst data)
        {
            mTitleLabelUI.SetTextFormatWith(data.Summary);
            mDetailLabelUI.SetTextFormatWith(data.Detail);

            var list = data.RewardMstList;
            // The scroll is reset so a reopened dialog does not keep the previous mission's scroll
            // offset or momentum.
            mRewardScrollUI.ResetPositionAndMomentum();
            // The handler is set before ClearAndCreate, so each row for index 0 to list.Count - 1
            // is filled from this list. ElementAtOrDefault gives null past the end, and
            // MissionDetailRewardUI.SetDisp hides a row that gets null.
            mRewardScrollUI.mInitializedItem = n =>
            {
                var ui = n.mValue;
                var index = n.mIndex;
                ui.SetDisp(list.ElementAtOrDefault(index));
            };
            mRewardScrollUI.ClearAndCreate(list.Count);

            // すぐ各画面へ遷移できるボタン
            var missionLeadType = data.MissionLeadType;
            // The button is hidden for MISSION_LEAD_TYPE.NONE, but its text is still set from the
            // type.
            mMoveToButtonUI.SetActive(missionLeadType != MISSION_LEAD_TYPE.NONE);
            mMoveToButtonUI.SetText(missionLeadType.ToText());

            Open();

            // The grid is repositioned at the end of the frame, not right after Open and row
            // creation.
            this.CallWaitForEndOfFrame(() =>
            {
                mUIGrid.Reposition();
            });
        }

        /// <summary>
        /// ジェネリックが使用できないのでラップ
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<MissionDetailRewardUI>
        {
        }
    }
}
