/*
 * Slides the monthly result panel into place and starts its delayed effects. UpdateUI fills the
 * focus member and ranking parts. Play then moves the panel to its start x and waits for the end
 * of the frame. After that wait it runs LateUpdateUI, which relies on the ranking view chosen in
 * UpdateUI, then resets the ranking scroll and calls onEnded.
 */
using UnityEngine;
using System;
using SydeRel;
using Selsatia.Common.Settings;

namespace Selsatia.Common.ScoreSheet
{
    /// <summary>
    /// 月間成績
    /// 旧スコアシート
    /// </summary>
    [DisallowMultipleComponent]
    public class MonthResultUI : CachableMonoBehaviour
    {
        [SerializeField] private RankingUI mRankingUI; // ランキング反映
        [SerializeField] private FocusMemberUI mFocusMemberUI; // 対戦成績
        [SerializeField] private SpriteUI mTamIcon; // タップガイドアイコン

        #region Init, UpdateUI
        /// <summary>
        /// 遷移
        /// </summary>
        /// <param name="onEnded"></param>
        public void Play(Action onEnded = null)
        {
            // The panel starts at the slide-in start x; SetPositionTo places it at the end x.
            SetPositionFrom();
            // This work is deferred to the end of the frame, so the late updates run after the
            // frame's other work.
            this.CallWaitForEndOfFrame(() =>
            {
                LateUpdateUI();
                mRankingUI.ResetPosition();
                ActionExtensions.Call(onEnded);
            });
        }

        public void SetPositionFrom()
        {
            GameObjectExtensions.SetLocalPositionX(gameObject, ScoreSheetSettings.iTweenSlideIn.From);
        }

        public void SetPositionTo()
        {
            GameObjectExtensions.SetLocalPositionX(gameObject, ScoreSheetSettings.iTweenSlideIn.To);
        }

        public void UpdateUI()
        {
            mFocusMemberUI.UpdateUI();
            mRankingUI.UpdateUI();
        }

        public void LateUpdateUI()
        {
            mRankingUI.LateUpdateUI();

            // The tap guide icon's alpha follows the TapIconTween settings, and no completion
            // callback is given.
            iTweenExtensions.iTweenValueTo(mTamIcon, ScoreSheetSettings.TapIconTween,
                (value) =>
                {
                    mTamIcon.SetAlphaIfNotNull(value);
                }, null);
        }

        #endregion
    }
}
