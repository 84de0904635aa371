/*
 * Builds the my-page footer from six FooterButtonUI instances and a slide animation that shows or
 * hides it. Init sets up every button, then makes each button's release guard check the shared
 * mCanReleased chain. By then the chain also blocks every footer button while the slide plays. The
 * switch button toggles the slide and refreshes its own icon when the slide ends, and the other
 * buttons open dialogs or fade out to another scene. Update checks on each frame whether a new
 * support mail exists and shows the notification sprite to match.
 */
namespace Selsatia.Scenes.MyPage2
{
    using Common;
    using SydeRel;
    using System;
    using UnityEngine;



    [DisallowMultipleComponent]
    public sealed class FooterUI : CachableMonoBehaviour
    {
        [SerializeField]
        private FooterButtonUI mSwitchButton;
        /// <summary>
        /// Set to true from the switch release until the slide's completion callback runs; the
        /// guard added in Init reads it.
        /// </summary>
        private bool IsPlaySlideMove;
        [SerializeField]
        private FooterButtonUI mAdditionButton;
        [SerializeField]
        private FooterButtonUI mOrderButton;
        [SerializeField]
        private FooterButtonUI mWarehouseButton;
        [SerializeField]
        private FooterButtonUI mShopButton;
        [SerializeField]
        private FooterButtonUI mMenuButton;
        [SerializeField]
        private UISlideMove mUISlideMove;

        [SerializeField]
        private SpriteUI mContactNewNotificationUi;

        /// <summary>
        /// Starts with one handler that returns true, and outside code may add more; a footer
        /// button releases only when All() over these handlers passes.
        /// </summary>
        public event Func<bool> mCanReleased = () => true;

        public void Init()
        {
            this.mSwitchButton.Init();
            this.mAdditionButton.Init();
            this.mOrderButton.Init();
            this.mWarehouseButton.Init();
            this.mShopButton.Init();
            this.mMenuButton.Init();
            this.mCanReleased += () => !this.IsPlaySlideMove;
            this.mSwitchButton.mCanRelease += () => this.mCanReleased.All();
            this.mAdditionButton.mCanRelease += () => this.mCanReleased.All();
            this.mOrderButton.mCanRelease += () => this.mCanReleased.All();
            this.mWarehouseButton.mCanRelease += () => this.mCanReleased.All();
            this.mShopButton.mCanRelease += () => this.mCanReleased.All();
            this.mMenuButton.mCanRelease += () => this.mCanReleased.All();

            this.mSwitchButton.mReleased += () =>
            {
                this.IsPlaySlideMove = true;
                this.mUISlideMove.Play(this.mUISlideMove.IsReverse, () =>
                {
                    this.IsPlaySlideMove = false;
                    this.UpdateSwitchButton();
                });
            };
            this.mAdditionButton.mReleased += () => FrontDialogUI.DialogUI.DialogAdditionUI.Open(null, null);

            this.mOrderButton.mReleased += () => this.StartFadeOutTransition(SceneName.OrderSetting);
            this.mWarehouseButton.mReleased += () => this.StartFadeOutTransition(SceneName.Warehouse);
            this.mShopButton.mReleased += () => this.StartFadeOutTransition(SceneName.Shop);
            this.mMenuButton.mReleased += () => FrontDialogUI.DialogUI.DialogMenu.Open(null);

            // Runs before the first UpdateSwitchButton, so the switch icon is chosen from the
            // slide's settled IsReverse state.
            this.mUISlideMove.Complete();
            this.UpdateSwitchButton();
        }

        private void UpdateSwitchButton()
        {
            // When IsReverse is set the button shows the open icon, otherwise the close icon.
            this.mSwitchButton.SetIconSpriteName(this.mUISlideMove.IsReverse ? AtlasConst.CommonUI.mypage_button_menu_open : AtlasConst.CommonUI.mypage_button_menu_close);
        }

        private void StartFadeOutTransition(string sceneName)
        {
            LoadingManager.StartFadeOutTransition(sceneName, null);
        }

        private void Update()
        {
            this.mContactNewNotificationUi.SetActive(SakashoManager.ExistNewSupportMail);
        }
    }
}
