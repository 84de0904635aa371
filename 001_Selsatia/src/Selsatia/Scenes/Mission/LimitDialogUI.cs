/*
 * A dialog with two buttons that both close it. Each button records which one was pressed, and
 * when closing finishes, only the present-box button raises mClosedFromPresentBoxButtonUI.
 */
using Selsatia.Common;
using SydeRel;
using System;
using UnityEngine;

namespace Selsatia.Scenes.Mission
{
    /// <summary>
    /// 所持限界数報酬のダイアログUI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class LimitDialogUI : DialogBaseComponent
    {
        /// <summary>
        /// 閉じるボタンのUI
        /// </summary>
        [SerializeField]
        private ButtonUI mCloseButtonUI = null;

        /// <summary>
        /// プレゼントボックスへのボタンのUI
        /// </summary>
        [SerializeField]
        private ButtonUI mPresentBoxButtonUI = null;

        /// <summary>
        /// プレゼントボックスへ遷移するかのフラグ
        /// </summary>
        private bool mIsPresentBox = false;

        /// <summary>
        /// プレゼントボックスのボタンのUIが押された際に実行されるコールバック
        /// </summary>
        public event Action mClosedFromPresentBoxButtonUI = null;

        /// <summary>
        /// Awake
        /// </summary>
        protected override void DoAwake()
        {
            mCloseButtonUI.mReleased += () =>
            {
                // The flag is written before Close so that the mClosed handler below reads the
                // button that started this close.
                mIsPresentBox = false;
                Close();
            };

            mPresentBoxButtonUI.mReleased += () =>
            {
                mIsPresentBox = true;
                Close();
            };

            // This runs after closing, so the present-box event fires only once the dialog has
            // closed.
            mClosed += () =>
            {
                if (mIsPresentBox)
                {
                    // MissionScene subscribes here and starts the transition to the present box
                    // scene.
                    mClosedFromPresentBoxButtonUI.Call();
                }
            };
        }
    }
}
