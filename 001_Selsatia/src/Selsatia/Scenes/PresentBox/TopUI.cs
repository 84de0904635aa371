/*
 * Top panel of the present box. It turns its header back button, history button and receive-all
 * button into events of its own, fills the scroll list with PresentItemUI rows, and reports a
 * row's receive press by the row's index. Every release is gated by mCanReleaseButtonUI. The
 * receive-all button is also blocked while grayed out, which ClearAndCreate sets when the list is
 * null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.PresentBox
{
    [Serializable]
    public sealed class TopUI : CachableMonoBehaviour
    {
        [SerializeField]
        private CommonHeaderUI mCommonHeaderUI;

        [SerializeField]
        private ButtonUI mHistoryButtonUI;

        [SerializeField]
        private LabelButtonUI mAllButtonUI;

        [SerializeField]
        private ScrollUI mScrollUI;

        [SerializeField]
        private LabelUI mWarningLabelUI;

        /// <summary>
        /// Shared gate for every button on this panel, including each row's receive button through
        /// the callback set in ClearAndCreate.
        /// </summary>
        public event Func<bool> mCanReleaseButtonUI = () => true;

        public event Action mReleasedBackButtonUI;

        public event Action mReleasedHistoryButtonUI;

        public event Action mReleasedAllButtonUI;

        public event Action<int> mReleasedReceiveButtonUI;

        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<PresentItemUI>
        {
        }

        private void Awake()
        {
            this.mWarningLabelUI.SetActive(false);

            this.mCommonHeaderUI.mReleasedBackButtonUI += () =>
            {
                this.mReleasedBackButtonUI.Call();
            };

            this.mHistoryButtonUI.mReleased += () =>
            {
                this.mReleasedHistoryButtonUI.Call();
            };

            this.mAllButtonUI.mReleased += () =>
            {
                this.mReleasedAllButtonUI.Call();
            };

            this.mCommonHeaderUI.mCanReleaseBackButtonUI += () => this.mCanReleaseButtonUI.All();
            this.mHistoryButtonUI.mCanRelease += () => this.mCanReleaseButtonUI.All();
            // The receive-all button also checks IsGrayout, so an empty list makes it unreleasable
            // even when the shared gate allows it.
            this.mAllButtonUI.mCanRelease += () => this.mCanReleaseButtonUI.All() && !this.mAllButtonUI.IsGrayout;
        }

        /// <summary>
        /// Rebuilds the rows for the given list. The scroll callbacks are assigned, not added, so
        /// each call replaces the callbacks of the previous build.
        /// </summary>
        public void ClearAndCreate(IList<PresentBoxDataWithMst> list)
        {
            var isNullOrEmpty = list.IsNullOrEmpty();

            this.mWarningLabelUI.SetActive(isNullOrEmpty);
            this.mAllButtonUI.SetGrayout(isNullOrEmpty);

            this.mScrollUI.mCreated = (n) =>
            {
                n.mValue.Play();
            };

            // Each row captures its own index, so pressing row 3 raises mReleasedReceiveButtonUI
            // with 3, the position in the list passed to this call. The row's data is fetched with
            // ElementAtOrDefault at that same index.
            this.mScrollUI.mInitializedItem = (n) =>
            {
                var ui = n.mValue;
                var index = n.mIndex;
                ui.mCanReleaseReceiveButtonUI = () =>
                {
                    return this.mCanReleaseButtonUI.Call(false);
                };

                ui.mReleasedReceiveButtonUI = () =>
                {
                    this.mReleasedReceiveButtonUI.Call(index);
                };

                ui.SetDisp(list.ElementAtOrDefault(index));
            };

            // Creates one row per list element; the callbacks above are set before this call so
            // that they apply to the rows it creates.
            this.mScrollUI.ClearAndCreate(list.Count, null);
        }

        public void Play()
        {
        }
    }
}
