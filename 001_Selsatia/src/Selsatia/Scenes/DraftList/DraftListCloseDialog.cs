/*
 * Shows a modal message whose close button runs a caller-supplied action and whose previous-draft
 * button fades to the previous-draft list scene. Open sets the text and greys out that button from
 * DraftListDataManager.IsExistPrevDraft. DoAwake wires both buttons once, and disables them while
 * the dialog opens or closes, enabling them once it is open.
 */
using System;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.DraftList
{
    internal class DraftListCloseDialog : DialogBaseComponent
    {
        [UnityEngine.SerializeField]
        private ButtonUI mCloseButton;

        [UnityEngine.SerializeField]
        private LabelUI mMessage;

        [UnityEngine.SerializeField]
        private LabelButtonUI mPrevButton;

        private Action mOnCloseButtonReleased;

        public void Open(string message, Action onReleaseCloseButton)
        {
            mMessage.SetText(message);
            //ドラフト前一覧が存在しない場合ボタンをグレーアウトする
            mPrevButton.SetGrayout(!DraftListDataManager.IsExistPrevDraft);
            mOnCloseButtonReleased = onReleaseCloseButton;
            Open();
        }

        protected override void DoAwake()
        {
            mPrevButton.mReleased += () =>
            {
                // Deferred through mClosedOnce rather than called directly, so the transition
                // waits until Close raises that event.
                mClosedOnce += () => LoadingManager.StartFadeOutTransition(SceneName.PrevDraftList, null);
                Close();
            };
            mCloseButton.mReleased += () =>
            {
                mClosedOnce += () => mOnCloseButtonReleased.Call();
                Close();
            };
            mStartedOpen += () => SetButtonEnable(false);
            mOpened += () => SetButtonEnable(true);
            mStartedClose += () => SetButtonEnable(false);
        }

        private void SetButtonEnable(bool enable)
        {
            mCloseButton.Enable = enable;
            mPrevButton.Enable = enable;
        }
    }
}
