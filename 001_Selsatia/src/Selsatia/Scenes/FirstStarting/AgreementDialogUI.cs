/*
 * A terms-of-use dialog. Opening it shows a web view that loads the URL from SakashoManager, and
 * the OK button stays greyed until the check box is toggled on. Open resets agreement to false
 * without firing mChanged and applies the visuals directly. After that, each check box release
 * flips the value and mChanged updates the icon and the button. Closing blanks the web view and
 * hides it.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using UnityEngine;

namespace Selsatia.Scenes.FirstStarting
{
    [DisallowMultipleComponent]
    public sealed class AgreementDialogUI : DialogBaseComponent
    {
        [SerializeField]
        private WebViewWidget mWebViewWidget;

        [SerializeField]
        private ButtonUI mCheckBoxUI;

        [SerializeField]
        private UIBase mCheckIconUI;

        [SerializeField]
        private LabelButtonUI mOkButtonUI;

        private readonly Selectable<bool> mSelectedIsAgree = new Selectable<bool>();

        protected override void DoAwake()
        {
            mCheckBoxUI.mReleased += () =>
            {
                // Negation always differs from the current value, so every release fires mChanged.
                mSelectedIsAgree.SetValueIfNotEqual(!mSelectedIsAgree.Value);
            };
            mOkButtonUI.mReleased += Close;


            mStartedClose += () =>
            {
                mWebViewWidget.LoadURL(string.Empty);
                mWebViewWidget.SetActive(false);
            };
            mOpened += () =>
            {
                mWebViewWidget.SetActive(true);
                mWebViewWidget.LoadURL(SakashoManager.RiyouKiyakuUrl);
            };

            // The web view starts hidden and is shown only through the mOpened handler.
            mWebViewWidget.SetActive(false);


            mSelectedIsAgree.mChanged += OnChangeIsAgree;
        }

        private void OnChangeIsAgree(bool isAgree)
        {
            mCheckIconUI.SetActive(isAgree);
            mOkButtonUI.SetGrayout(!isAgree);
        }

        public override void Open()
        {
            mSelectedIsAgree.SetValueWithoutCallback(false);
            OnChangeIsAgree(mSelectedIsAgree.Value);
            base.Open();
        }
    }
}
