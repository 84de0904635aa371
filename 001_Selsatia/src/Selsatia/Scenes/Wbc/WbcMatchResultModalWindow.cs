/*
 * Base for the match-result modal windows. It wires the close button to the dialog opener, and it
 * hides the scroll area while the window is opening or closing. Once opening finishes, it shows
 * the scroll area and lays out the table again. Subclasses fill mTable and call base.Awake to get
 * this wiring.
 */
using Selsatia.Common;
using SydeRel;
using LordaNia;
using System;

namespace Selsatia.Scenes.Wbc
{
    public class WbcMatchResultModalWindow : CachableMonoBehaviour
    {
        [UnityEngine.SerializeField]
        protected DialogBaseComponent mWindowOpener = null;

        [UnityEngine.SerializeField]
        protected UITable mTable = null;

        [UnityEngine.SerializeField]
        protected UnityEngine.GameObject mScrollRoot = null;

        [UnityEngine.SerializeField]
        protected UnityEngine.GameObject mScrollBar = null;

        [UnityEngine.SerializeField]
        protected LabelButtonUI mCloseButton = null;

        protected virtual void Awake()
        {
            this.mCloseButton.mReleased += () =>
            {
                this.mWindowOpener.Close();
            };

            Action onOpened = () =>
            {
                mScrollRoot.SetActive(true);
                mScrollBar.SetActive(true);

                //position調整
                for (var i = 0; i < 5; i += 1)
                {
                    mScrollRoot.SetActive(false);
                    mScrollRoot.SetActive(true);
                }

                this.mTable.Reposition();
                //遅い対策
                this.CallWaitForEndOfFrame(() =>
                {
                    this.mTable.Reposition();
                });
            };

            Action onClosed = () =>
            {
                mScrollRoot.SetActive(false);
                mScrollBar.SetActive(false);
            };

            // The same hide handler runs at the start of both opening and closing, so the scroll
            // area stays hidden during the transition and appears only from onOpened.
            this.mWindowOpener.mStartedOpen += onClosed;
            this.mWindowOpener.mStartedClose += onClosed;
            this.mWindowOpener.mOpened += onOpened;

            // Called after the handlers are attached, so the window starts in its closed state
            // until Open is called.
            this.mWindowOpener.CompleteClose();
        }

        public void Open()
        {
            this.mWindowOpener.Open();
        }
    }
}
