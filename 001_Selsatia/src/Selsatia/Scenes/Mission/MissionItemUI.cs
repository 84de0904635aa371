/*
 * One row of the mission list. SetDisp stores the mission and sets every visible part from it: the
 * clear or not-clear backgrounds and titles, the NEW and received marks, the progress gauge and
 * count, the receive button, the reward slots (rewards grouped by type) and the remaining-time
 * label. Update then refreshes only the remaining-time label, once per interval read from the
 * mission settings in Awake, while the stored mission says to show it. Presses on the row and on
 * the receive button go to callbacks assigned by the owner.
 */
using Selsatia.Common;
using SydeRel;
using LordaNia;
using System;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Mission
{
    /// <summary>
    /// ミッションの項目のクラス
    /// </summary>
    public sealed class MissionItemUI : ScrollItemBehaviour
    {
        /// <summary>
        ///全体のボタンのUI
        /// </summary>
        [SerializeField]
        private ButtonUI mBaseUI = null;

        /// <summary>
        ///未達成のボタンのUI
        /// </summary>
        [SerializeField]
        private GameObject mNotClearBaseUI = null;

        /// <summary>
        ///達成のボタンのUI
        /// </summary>
        [SerializeField]
        private GameObject mClearBaseUI = null;

        /// <summary>
        ///未達成のタイトルのボタンのUI
        /// </summary>
        [SerializeField]
        private GameObject mNotClearTitleBaseUI = null;

        /// <summary>
        ///達成のタイトルのボタンのUI
        /// </summary>
        [SerializeField]
        private GameObject mClearTitleBaseUI = null;

        /// <summary>
        /// 受け取り済みのボタンのUI
        /// </summary>
        [SerializeField]
        private GameObject mAcquiredBaseUI = null;

        /// <summary>
        /// NEWアイコンのUI
        /// </summary>
        [SerializeField]
        private GameObject mNewIconUI = null;

        /// <summary>
        /// タイトルのラベルのUI
        /// </summary>
        [SerializeField]
        private LabelUI[] mTitleLabelUIList = null;

        /// <summary>
        /// ゲージの背景のUI
        /// </summary>
        [SerializeField]
        private UIBase mGaugeBaseUI = null;

        /// <summary>
        /// ゲージのUI
        /// </summary>
        [SerializeField]
        private SpriteUI mGaugeUI = null;

        /// <summary>
        /// 進捗のラベルのUI
        /// </summary>
        [SerializeField]
        private LabelUI mProgressLabelUI = null;

        /// <summary>
        /// 期限のラベルのUI
        /// </summary>
        [SerializeField]
        private LabelUI mLimitLabelUI = null;

        /// <summary>
        /// 報酬のUIのリスト
        /// </summary>
        [SerializeField]
        private MissionRewardUI[] mRewardUIList = null;

        /// <summary>
        /// 受け取るボタンのUI
        /// </summary>
        [SerializeField]
        private ButtonUI mAcquireButtonUI = null;

        /// <summary>
        /// 受け取り済みラベルのUI
        /// </summary>
        [SerializeField]
        private UIBase mAcquiredLabelUI = null;

        /// <summary>
        /// ミッションのデータ
        /// </summary>
        private MissionDataWithMst mData = null;

        /// <summary>
        /// 「だんだんカウントダウンしていく時刻を表示する」機能に使用するタイマー
        /// </summary>
        private float mTimer = 0.0f;

        /// <summary>
        /// 「だんだんカウントダウンしていく時刻を表示する」機能に使用するインターバル(s)
        /// </summary>
        private float mInterval = 0.0f;

        /// <summary>
        /// 全体のボタンが押された際に実行されるコールバック
        /// </summary>
        public Action mReleasedBaseUI
        {
            // Only the mBaseUI handler in Awake reads it; the owner can only assign it.
            private get;
            set;
        }

        /// <summary>
        /// 受け取るボタンが押された際に実行されるコールバック
        /// </summary>
        public Action mReleasedAcquireButtonUI
        {
            private get;
            set;
        }

        /// <summary>
        /// Awake
        /// </summary>
        private void Awake()
        {
            // The interval is read once per row, so later changes to the setting do not reach rows
            // that already exist.
            mInterval = Common.Settings.MissionSettings.RemainingTimeUpdateInterval;

            // The handlers forward to the callback properties at press time, so the owner can
            // assign or replace them after Awake.
            mBaseUI.mReleased += () =>
            {
                mReleasedBaseUI.Call();
            };

            mAcquireButtonUI.mReleased += () =>
            {
                mReleasedAcquireButtonUI.Call();
            };
        }

        /// <summary>
        /// 表示
        /// </summary>
        /// <param name="data">ミッションのデータ</param>
        public void SetDisp(MissionDataWithMst data)
        {
            mData = data;

            // 達成の有無による表示の分岐
            mNotClearBaseUI.SetActive(data.IsNotClear);
            mClearBaseUI.SetActive(data.IsClear);
            mNotClearTitleBaseUI.SetActive(data.IsNotClear);
            mClearTitleBaseUI.SetActive(data.IsClear);

            // NEW
            mNewIconUI.SetActive(data.IsNew);

            // 受け取り済み
            mAcquiredBaseUI.SetActive(data.IsRecvReward);

            // 概要
            mTitleLabelUIList.ForEach(c =>
            {
                // Every title label gets the same summary, passed through TrimDoubleQuote.
                c.SetText(data.Summary.TrimDoubleQuote());
            });

            //「最大内容・現在の内容の場合」
            mGaugeBaseUI.SetActive(data.IsNotClear);
            // The fill comes from ProgressRange.Amount, and the label from Progress and
            // ProgressMax, for example 3 and 5. Both are written even when the gauge base is
            // hidden for a cleared mission.
            mGaugeUI.FillAmount = data.ProgressRange.Amount;
            mProgressLabelUI.SetTextFormatWith(data.Progress, data.ProgressMax);

            // 受け取るボタンと受け取り済みラベル
            mAcquireButtonUI.SetActive(data.IsClear && !data.IsRecvReward);
            // Together with the line above, a cleared mission shows exactly one of the receive
            // button or the received label, and an uncleared mission shows neither.
            mAcquiredLabelUI.SetActive(data.IsClear && data.IsRecvReward);

            // 報酬
            var rewardList =
                data.RewardMstList
                    .GroupBy(c => c.MissionRewardType)
                    .Select(c => new MissionRewardUIData(c.ToArray()))
                    .ToArray();

            // Slot i shows reward group i, and slots past the group count get null and hide.
            // GroupBy keeps the order in which types first appear, so entries of types A, A, B
            // give two groups: A with two entries, then B. With three slots, the third is hidden;
            // groups beyond the slot count are not shown.
            mRewardUIList.ForEach((val, index) =>
            {
                val.SetDisp(rewardList.ElementAtOrDefault(index));
            });

            // The label is set right away, so a new row does not wait for the first interval in
            // Update.
            UpdateLimitLabelUI();
        }

        /// <summary>
        /// 更新
        /// </summary>
        private void Update()
        {
            // Nothing refreshes before SetDisp has stored a mission, or while the mission shows no
            // remaining time; the timer also stops advancing then.
            if (mData == null || !mData.IsDispRemainingTime)
            {
                return;
            }

            mTimer += Time.deltaTime;
            if (mTimer < mInterval)
            {
                return;
            }

            // The interval is subtracted instead of zeroing the timer, so the leftover carries
            // over. With a 1.0 s interval and a timer at 1.03 s, the next period starts at 0.03 s.
            mTimer -= mInterval;

            UpdateLimitLabelUI();
        }

        /// <summary>
        /// 残り時間の表示を更新する
        /// </summary>
        private void UpdateLimitLabelUI()
        {
            // Visibility follows the same flag. Update only calls this while the flag is true, so
            // the label is hidden through SetDisp.
            var isDispRemainingTime = mData.IsDispRemainingTime;
            mLimitLabelUI.SetActive(isDispRemainingTime);

            if (!isDispRemainingTime)
            {
                return;
            }

            // RemainingTime is read once, so the color and the text come from the same value
            // within one refresh.
            var remainingTime = mData.RemainingTime;
            var limitLabelColor = Common.Settings.MissionSettings.ToMissionRemainingTimeColor(remainingTime);
            var limitLabelText = remainingTime.ToRemainingTimeText();

            mLimitLabelUI.SetColor(limitLabelColor);
            mLimitLabelUI.SetTextFormatWith(limitLabelText);
        }

        /// <summary>
        /// 再生
        /// </summary>
        public void Play()
        {
        }
    }
}
