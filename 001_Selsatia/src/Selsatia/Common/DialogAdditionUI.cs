/*
 * Dialog whose first three buttons each fade out to a scene and whose fourth closes it; Open
 * stores an optional release hook and a post-load callback that those scene transitions use.
 */
using System;

using SydeRel;

using UnityEngine;

namespace Selsatia.Common
{
    /// <summary>
    /// 黒塗りの確認ダイアログ
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class DialogAdditionUI : DialogBaseComponent
    {
        [SerializeField]
        private ButtonUI mDraftButton;

        [SerializeField]
        private ButtonUI mBuyIitNowButton;

        [SerializeField]
        private ButtonUI mGachaButton;

        [SerializeField]
        private ButtonUI mCloseButton;

        private Action<Action> mReleased = null;
        private Action mLoaded = null;

        protected override void DoAwake()
        {
            this.mDraftButton.mReleased += () => this.LoadScene(SceneName.DraftSelect);

            this.mBuyIitNowButton.mReleased += () => this.LoadScene(SceneName.BuyIitNow);

            this.mGachaButton.mReleased += () => this.LoadScene(SceneName.Gacha);

            this.mCloseButton.mReleased += this.Close;
        }

        /// <summary>
        /// 外側のボタンを押せるとき
        /// </summary>
        public void Open(Action<Action> onRelease = null, Action onLoaded = null)
        {
            this.mReleased = onRelease;
            this.mLoaded = onLoaded;
            base.Open();
        }

        private void LoadScene(string sceneName)
        {
            Action load = () =>
            {
                LoadingManager.StartFadeOutTransition(sceneName, () =>
                {
                    // After the fade-out the dialog is force-closed first, then the onLoaded
                    // callback given to Open runs.
                    this.CompleteClose();
                    this.mLoaded.Call();
                });
            };

            // Without a release hook the fade starts at once; with one, the hook receives a
            // continuation that clears the hook and then loads, so nothing loads until the hook
            // calls it.
            if (this.mReleased == null)
            {
                load.Call();
                return;
            }

            this.mReleased.Call(() =>
            {
                this.mReleased = null;
                load.Call();
            });
        }
    }
}
