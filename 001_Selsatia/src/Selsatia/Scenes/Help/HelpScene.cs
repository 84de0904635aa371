/*
 * Shows the help page in a web view and handles leaving it. DoAwake activates the scene objects
 * and routes the header back button through PreMoveTo. DoLoadContent loads the help main page into
 * the web view and fades in from white. Every footer and back action first goes through PreMoveTo,
 * which hides the web view and sets mIsMoveTo. After that flag is set, no later show request can
 * bring the web view back during the transition.
 */
using Selsatia.Common;
using Selsatia.Common.Settings;
using Selsatia.Manager;
using JetBrains.Annotations;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Help {
    /// <summary>
    /// ヘルプ画面
    /// </summary>
    [UsedImplicitly]
    [DisallowMultipleComponent]
    public sealed class HelpScene : SceneBase {
        /// <summary>アクティブにするオブジェクトリスト</summary>
        [SerializeField]
        ActiveObjectList mActiveObjectList;

        /// <summary>共通ヘッダーUI</summary>
        [SerializeField]
        CommonHeaderUI mCommonHeaderUI;

        /// <summary>WebViewウィジェット</summary>
        [SerializeField]
        WebViewWidget mWebViewWidget;

        /// <summary>遷移しているかどうか</summary>
        bool mIsMoveTo;

        /// <summary>
        /// アウェイクしたとき
        /// </summary>
        protected override void DoAwake() {
            mActiveObjectList.Active();
            // The back action is wrapped so the web view is hidden before returning to the
            // previous scene.
            mCommonHeaderUI.mReleasedBackButtonUI += () => PreMoveTo(LoadingManager.BackToBeforeScene);
        }

        /// <summary>
        /// ロードしたとき
        /// </summary>
        protected override void DoLoadContent() {
            // HelpUrlFormat is filled with the page key "help_main" to build the file name that
            // LoadAtFileName opens.
            var url = WebViewSettings.HelpUrlFormat.FormatWith("help_main");
            SetWebViewActive(true);
            mWebViewWidget.LoadAtFileName(url);
            // The callback is null because nothing has to happen once the fade-in ends.
            LoadingManager.StartWhiteFadeIn(null);
        }

        /// <summary>
        /// フッターの設定
        /// </summary>
        protected override void DoFooterSetting() {
            // Each footer button gets PreMoveTo as its transition wrapper, so the web view is
            // hidden before any scene change.
            FooterMenuManager.CreateMyPageButton(PreMoveTo);
            // The two extra callbacks hide the web view and then show it again, so it is kept out
            // of the way while this footer panel is involved.
            FooterMenuManager.AdditionButton(PreMoveTo, () => SetWebViewActive(false), () => SetWebViewActive(true));
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_02, SceneName.OrderSetting, PreMoveTo);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_03, SceneName.Warehouse, PreMoveTo);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_04, SceneName.Shop, PreMoveTo);
            FooterMenuManager.LoadSceneButton(FooterMenuConst.BUTTON_NUM.BUTTON_05, SceneName.Schedule, PreMoveTo);
            // The menu button hides and restores the web view in the same way as the addition
            // button.
            FooterMenuManager.MenuButton(PreMoveTo, () => SetWebViewActive(false), () => SetWebViewActive(true));
        }

        /// <summary>
        /// 指定のアクションを呼ぶ前の行動
        /// </summary>
        /// <param name="onCompleted">完了時</param>
        void PreMoveTo(System.Action onCompleted = null) {
            // The web view is hidden before the flag is set. SetWebViewActive ignores every call
            // once mIsMoveTo is true, so swapping these two lines would leave it visible.
            SetWebViewActive(false);
            mIsMoveTo = true;
            onCompleted.Call();
        }

        /// <summary>
        /// WebViewのアクティブを設定する
        /// </summary>
        /// <param name="isActive">アクティブかどうか</param>
        void SetWebViewActive(bool isActive) {
            // This guard makes the hide permanent after a transition starts. A restore callback
            // from a footer panel that fires afterwards cannot show the web view again.
            if (mIsMoveTo) {
                return;
            }

            mWebViewWidget.SetActive(isActive);
        }

        /// <summary>
        /// ダイジェスト開始時
        /// </summary>
        protected override void DoDigestStart() {
            // Both digest hooks pass SceneName.Help to the default handlers.
            OnDigestStartDefault(SceneName.Help);
        }

        /// <summary>
        /// ダイジェスト終了時
        /// </summary>
        protected override void DoDigestEnd() {
            OnDigestEndDefault(SceneName.Help);
        }
    }
}
