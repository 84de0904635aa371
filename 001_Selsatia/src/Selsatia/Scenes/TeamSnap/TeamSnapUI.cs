/*
 * Top-level team snap screen that switches between the scroll list and the detail view and
 * controls what the header's back button does. Awake wires a list click to TranslationDetail, and
 * passes empty-slot and retry clicks on to this class's public actions. CreateUI builds both child
 * UIs from TeamSnapConst.List and starts on the list. The back button is rebound on each switch:
 * on the list it raises mReleasedBackButton, and on the detail it returns to the list.
 */
namespace Selsatia.Scenes.TeamSnap
{
    using Selsatia.Common;
    using GameData;
    using SydeRel;
    using System;
    using UnityEngine;

    /// <summary>
    /// チームスナップリスト画面UIを表すクラスです。
    /// </summary>
    public class TeamSnapUI : CachableMonoBehaviour
    {
        #region field or property

        /// <summary>
        /// 空Itemがクリックされたときに送出されるイベントです。
        /// </summary>
        public Action mReleasedEmpty = () => { };

        /// <summary>
        /// 戻るボタンがクリックされたときに送出されるイベントです。
        /// </summary>
        public Action mReleasedBackButton = () => { };

        /// <summary>
        /// 編成取り直しを行うときに送出されるイベント
        /// </summary>
        public Action mReleasedRetry = () => { };

        /// <summary>
        /// ヘッダーのUI
        /// </summary>
        [SerializeField]
        [Label("ヘッダー関連")]
        private CommonHeaderUI mHeaderUI;

        /// <summary>
        /// スクロールのUI
        /// </summary>
        [SerializeField]
        [Label("スクロール")]
        private TeamSnapScrollUI mTeamSnapScrollUI;

        /// <summary>
        /// 詳細のUI
        /// </summary>
        [SerializeField]
        [Label("詳細")]
        private TeamSnapDetailUI mTeamSnapDetailUI;
        #endregion

        #region public method

        #endregion

        #region protected method

        /// <summary>
        /// Startより前に一度だけ呼び出されます。
        /// </summary>
        private void Awake()
        {
            mTeamSnapScrollUI.mReleased += (TeamSnapData data) =>
            {
                TranslationDetail(data);
            };

            mTeamSnapScrollUI.mReleasedEmpty += () =>
            {
                mReleasedEmpty.Call();
            };

            // A release on the detail view also returns to the list.
            mTeamSnapDetailUI.mReleased += () =>
            {
                TranslationScroll();
            };

            mTeamSnapDetailUI.mRetry += () =>
            {
                mReleasedRetry.Call();
            };

            mTeamSnapDetailUI.mEntry += () =>
            {
            };

            // Both children are switched on here; CreateUI later hides the detail through
            // TranslationScroll.
            mTeamSnapScrollUI.SetActive(true);
            mTeamSnapDetailUI.SetActive(true);
        }
        #endregion

        #region public method

        /// <summary>
        /// UIの生成をします
        /// </summary>
        public void CreateUI()
        {
            int count = TeamSnapConst.List.Count;

            mTeamSnapScrollUI.CreateUI(count);
            mTeamSnapDetailUI.CreateUI();

            TranslationScroll();
        }
        #endregion

        #region private method

        /// <summary>
        /// 一覧スクロールに遷移をします
        /// </summary>
        private void TranslationScroll()
        {
            // Removing both handlers before adding one keeps exactly one back handler bound.
            // Removing a delegate that is not subscribed has no effect, so repeated calls do not
            // stack OnReleasedBackButton.
            mHeaderUI.mReleasedBackButtonUI -= TranslationScroll;
            mHeaderUI.mReleasedBackButtonUI -= OnReleasedBackButton;
            mHeaderUI.mReleasedBackButtonUI += OnReleasedBackButton;

            mTeamSnapDetailUI.SetActive(false);
            mTeamSnapScrollUI.SetActive(true);
        }

        /// <summary>
        /// 詳細に遷移をします
        /// </summary>
        /// <param name="data">TeamSnapData</param>
        private void TranslationDetail(TeamSnapData data)
        {
            // Works the other way from TranslationScroll: while the detail view is shown, the back
            // button returns to the list instead of leaving the screen.
            mHeaderUI.mReleasedBackButtonUI -= OnReleasedBackButton;
            mHeaderUI.mReleasedBackButtonUI -= TranslationScroll;
            mHeaderUI.mReleasedBackButtonUI += TranslationScroll;

            mTeamSnapScrollUI.SetActive(false);
            mTeamSnapDetailUI.SetActive(true);

            // UpdateUI runs after the detail view is activated, and it resets the view to the
            // batter list each time.
            mTeamSnapDetailUI.UpdateUI(data);
        }

        /// <summary>
        /// 戻るボタンのイベントを送出します
        /// </summary>
        private void OnReleasedBackButton()
        {
            // Reached only while the list is showing, because TranslationDetail unbinds this
            // handler.
            mReleasedBackButton.Call();
        }
        #endregion
    }
}
