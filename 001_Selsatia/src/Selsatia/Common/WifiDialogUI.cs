/*
 * A dialog with a title label, a message label and two buttons. It exposes the buttons' release
 * events, so callers subscribe without touching the buttons. Releasing the download button also
 * closes the dialog.
 */
using UnityEngine;
using System;
using SydeRel;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class WifiDialogUI : DialogBaseComponent
    {
        [SerializeField]
        private LabelUI mTitleLabelUI;

        [SerializeField]
        private LabelUI mMessageLabelUI;

        [SerializeField]
        private ButtonUI mDownloadButtonUI;

        [SerializeField]
        private ButtonUI mClearButtonUI;

        /// <summary>
        /// Subscriptions go straight to the button's own event, so handlers added here and the
        /// Close handler added in DoAwake share one list.
        /// </summary>
        public event Action mReleaseDownload
        {
            add { mDownloadButtonUI.mReleased += value; }
            remove { mDownloadButtonUI.mReleased -= value; }
        }
        public event Action mReleaseCleanCache
        {
            add { mClearButtonUI.mReleased += value; }
            remove { mClearButtonUI.mReleased -= value; }
        }

        protected override void DoAwake()
        {
            // Close is subscribed before base.DoAwake runs. The clear button gets no Close
            // handler, so the dialog stays open after it is pressed.
            mReleaseDownload += Close;
            base.DoAwake();
        }
        public void SetCaption(string text)
        {
            mTitleLabelUI.SetText(text);
        }

        public void SetFooter(string text)
        {
            mMessageLabelUI.SetText(text);
        }
    }
}
