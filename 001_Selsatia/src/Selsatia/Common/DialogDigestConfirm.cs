/*
 * Yes/no dialog showing a season-based force-shortage notice; each answer closes it and then runs
 * its own callback, while a timer started on every open closes it without either callback and ends
 * the digest in MatchingManager.
 */
using System;

using SydeRel;

using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// ダイアログ>フォース不足を解消するダイアログ
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class DialogDigestConfirm : DialogBaseComponent
    {
        [SerializeField, Label("はいボタン")]
        private ButtonUI mYesButton;

        [SerializeField, Label("いいえボタン")]
        private ButtonUI mNoButton;

        [SerializeField, Label("注意文")]
        private LabelUI mText;

        /// <summary>
        /// 閉じている最中か
        /// </summary>
        public bool IsClosing { get; private set; }
        
        public Action mReleasedYes = () => { };
        public Action mReleasedNo = () => { };

        protected override void DoAwake()
        {
            // Both buttons accept releases only while the base class reports the dialog fully
            // opened.
            this.mYesButton.mCanRelease += () => this.IsOpened;
            this.mNoButton.mCanRelease += () => this.IsOpened;

            this.mStartedOpen += () =>
            {
                this.Invoke();
            };
            this.mYesButton.mReleased += () =>
            {
                this.Close(() =>
                {
                    this.mReleasedYes.Call();
                });
            };
            this.mNoButton.mReleased += () =>
            {
                this.Close(() =>
                {
                    this.mReleasedNo.Call();
                });
            };
            this.mClosed += () =>
            {
                this.IsClosing = false;
            };
        }

        /// <summary>
        /// オープンの処理
        /// </summary>
        public void Open(SEASON_DELIMITER_TYPE month)
        {
            this.SetText(month);
            this.Open();
        }

        /// <summary>
        /// クローズの処理
        /// </summary>
        private void Close(Action onClosed = null)
        {
            // Set before the base close so IsClosing stays true through the whole close; the
            // mClosed handler registered in DoAwake resets it.
            this.IsClosing = true;
            base.Close(onClosed);
        }

        /// <summary>
        /// 自動で閉じる処理
        /// </summary>
        private void Invoke()
        {
            const int wait = 30;
            // 30 is passed to CallWaitForSeconds; nothing here cancels the wait, so the IsClose
            // check inside decides whether it still acts.
            this.CallWaitForSeconds(wait, () =>
            {
                if (!this.IsClose)
                {
                    // Closing without a callback skips both mReleasedYes and mReleasedNo; the
                    // queued opponent result for the current match is then dropped before the
                    // digest ends.
                    this.Close();

                    // これ以上待ってても何も起こらないので
                    // 相手の結果を削除して戻る
                    Users.MngOpponentResultInfo.Dequeue(MatchingManager.Current);
                    MatchingManager.OnEndDigest();
                }
            });
        }

        /// <summary>
        /// テキストの設定
        /// </summary>
        /// <param name="month">前のシーズン</param>
        public void SetText(SEASON_DELIMITER_TYPE month)
        {
            this.mText.SetText(SYSTEM_TEXT_ID.MyPage_DialogMatching_Text_Format_Force.FormatWith(month.ToMonthText()));
        }
    }
}
