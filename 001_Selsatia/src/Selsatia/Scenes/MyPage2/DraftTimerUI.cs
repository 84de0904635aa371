/*
 * Shows the time left in the draft, together with a background badge and a result icon.
 * SetDraftEndTime shows the badge and an HH:MM:SS countdown only when the remaining time is within
 * the configured last-spurt window in minutes, and hides the badge otherwise. Both visibility
 * setters skip the assignment when the state is already what was asked for.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.MyPage2
{
    /// <summary>
    /// ドラフト残り時間表示用タイマー
    /// </summary>
    public sealed class DraftTimerUI : CachableMonoBehaviour
    {
        #region SerializeField

        #region UnityEditorでの設定値
        /// <summary>ドラフトが開催される時間内に表示する背景</summary>
        [SerializeField]
        private SpriteUI mBaseFrame;
        /// <summary>残り時間をテキスト</summary>
        [SerializeField]
        private LabelUI mLabel;
        /// <summary>ドラフト結果表示アイコン</summary>
        [SerializeField]
        private SpriteUI mResultIcon;
        #endregion UnityEditorでの設定値

        #endregion SerializeField

        /// <summary>
        /// ドラフト終了の時間
        /// </summary>
        public void SetDraftEndTime(TimeSpan timeSpan)
        {
            //ドラフト終了の時間
            var draftEndTime = ConfigIdExtensions.ToIntOrDefault(CONFIG_ID.DRAFT_LAST_SPART_TIME, SelsatiaConst.CALC_INT_ZERO);

            //現在時刻からドラフト終了時刻までの時間が、ドラフト終了時刻より大きければ表示しない
            if (timeSpan.TotalMinutes > draftEndTime)
            {
                // For example, with a 60-minute window, 90 minutes left hides the badge, while 45
                // minutes left shows it with the countdown. A missing config value falls back to
                // SelsatiaConst.CALC_INT_ZERO. While the badge is hidden, the label is not
                // updated.
                SetActiveDuringBadge(false);
                return;
            }
            //ドラフト開催期間中バッジをONにする
            SetActiveDuringBadge(true);
            //ラベルに表示する時間を設定する
            mLabel.SetText(SelsatiaUtils.ToRemainingTimeTextOnlyHHMMSS(timeSpan));
        }

        /// <summary>
        /// ドラフト開催期間中バッジをONにする
        /// </summary>
        public void SetActiveDuringBadge(bool isActive)
        {
            //呼ばれたbool値が現在のActiveと同じであれば処理を行わない
            if (mBaseFrame.Active == isActive)
            {
                // Returns early when the badge's active state already matches the requested one.
                return;
            }
            // Only this background's Active state changes; the label's state is not touched here.
            mBaseFrame.Active = isActive;
        }

        /// <summary>
        /// ドラフト結果表示アイコン
        /// </summary>
        public void SetActiveResutIcon(bool isActive)
        {
            //呼ばれたbool値が現在のActiveと同じであれば処理を行わない
            if (mResultIcon.Active == isActive)
            {
                // Returns early when the icon's active state already matches the requested one.
                return;
            }

            // The result icon is toggled separately from the countdown badge.
            mResultIcon.Active = isActive;
        }
    }
}
