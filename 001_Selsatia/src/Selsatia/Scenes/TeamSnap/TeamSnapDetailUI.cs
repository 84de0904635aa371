/*
 * Detail view of one team snap: a lineup header, plus batter and pitcher order lists that two tab
 * buttons switch between. Awake wires each tab so that pressing it shows its own list, hides the
 * other list and swaps the active and inactive tab sprites. Awake also forwards the entry and
 * retry buttons to the mEntry and mRetry events. CreateUI builds both order lists from the regular
 * members, and UpdateUI fills the header and resets the view to the batter list.
 */
namespace Selsatia.Scenes.TeamSnap
{
    using Selsatia.Common;
    using Selsatia.Common.Users;
    using Selsatia.Scenes.Order;
    using SydeRel;
    using System;
    using UnityEngine;

    /// <summary>
    /// チームスナップ詳細UIを表すクラスです。
    /// </summary>
    public class TeamSnapDetailUI : CachableMonoBehaviour
    {
        #region field or property

        /// <summary>
        /// 再取得時に送出されるイベントです。
        /// </summary>
        public event Action mReleased = () => { };

        /// <summary>
        /// もう一回取得時に送出されるイベントです。
        /// </summary>
        public event Action mRetry = () => { };

        /// <summary>
        /// 登録時に送出されるイベントです。
        /// </summary>
        public event Action mEntry = () => { };

        /// <summary>
        /// TeamSnap情報を表示するUI
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("チームスナップ情報")]
        private TeamSnapLineupUI mLineupUI;

        /// <summary>
        /// 名前編集ボタン　
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("名前編集ボタン")]
        private ButtonUI mEditButtonUI;

        /// <summary>
        /// とり直しボタン 
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("とり直しボタン")]
        private ButtonUI mRetryButtonUI;

        /// <summary>
        /// 登録ボタン　
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("登録ボタン")]
        private ButtonUI mEntryButtonUI;

        /// <summary>
        /// 打者オーダー
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("打者オーダー")]
        private BatterOrderListUI mBatterOrderListUI;

        /// <summary>
        /// 投手オーダー
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("投手オーダー")]
        private PitcherOrderListUI mPitcherOrderListUI;

        /// <summary>
        /// 打者表示切替ボタン
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("打者表示切替ボタン")]
        private ButtonUI mButterButtonUI;

        /// <summary>
        /// 投手表示切替ボタン
        /// </summary>
        [UnityEngine.SerializeField]
        [Label("投手表示切替ボタン")]
        private ButtonUI mPitcherButtonUI;
        #endregion

        #region public method

        #endregion

        #region protected method

        /// <summary>
        /// 起動時に一度だけ呼び出されます。
        /// </summary>
        private void Awake()
        {
            // Each tab gets four handlers, which run in subscription order. The tab sprite marked
            // active by a press always matches the list that the same press shows.
            mButterButtonUI.mReleased += () =>
            {
                mBatterOrderListUI.SetActive(true);
            };

            mButterButtonUI.mReleased += () =>
            {
                mPitcherOrderListUI.SetActive(false);
            };

            mButterButtonUI.mReleased += () =>
            {
                mButterButtonUI.SetSpriteName(AtlasConst.CommonUI.top_townstatus_tab_active);
            };

            mButterButtonUI.mReleased += () =>
            {
                mPitcherButtonUI.SetSpriteName(AtlasConst.CommonUI.top_townstatus_tab_inactive);
            };

            mPitcherButtonUI.mReleased += () =>
            {
                mBatterOrderListUI.SetActive(false);
            };

            mPitcherButtonUI.mReleased += () =>
            {
                mPitcherOrderListUI.SetActive(true);
            };

            mPitcherButtonUI.mReleased += () =>
            {
                mButterButtonUI.SetSpriteName(AtlasConst.CommonUI.top_townstatus_tab_inactive);
            };

            mPitcherButtonUI.mReleased += () =>
            {
                mPitcherButtonUI.SetSpriteName(AtlasConst.CommonUI.top_townstatus_tab_active);
            };


            // The entry and retry buttons are only passed on as events, and the owner of this UI
            // decides what they do.
            mEntryButtonUI.mReleased += () =>
            {
                mEntry.Call();
            };

            mRetryButtonUI.mReleased += () =>
            {
                mRetry.Call();
            };

            mEditButtonUI.mReleased += () =>
            {
                EnableInput();
            };

            // Both lists are switched on here and switched off again in Start. After that,
            // UpdateUI and the tab presses decide which list is visible.
            mBatterOrderListUI.SetActive(true);
            mPitcherOrderListUI.SetActive(true);
        }

        private void Start()
        {
            mBatterOrderListUI.SetActive(false);
            mPitcherOrderListUI.SetActive(false);
        }

        /// <summary>
        /// UIの生成をします
        /// </summary>
        public void CreateUI()
        {
            // Both lists are built from the same MngAllMemberInfoList.Regular source, not from the
            // TeamSnapData that UpdateUI later receives.
            CreateBatter();
            CreatePitcher();
        }

        /// <summary>
        /// UIを更新します
        /// </summary>
        /// <param name="data">データ</param>
        public void UpdateUI(TeamSnapData data)
        {
            mLineupUI.UpdateUI(data);

            // Each UpdateUI goes back to the batter list, so opening another snap does not stay on
            // the pitcher list.
            mBatterOrderListUI.SetActive(true);
            mPitcherOrderListUI.SetActive(false);
        }
        #endregion

        #region private method

        private void CreateBatter()
        {
            mBatterOrderListUI.Create(MngAllMemberInfoList.Regular);
        }

        private void CreatePitcher()
        {
            mPitcherOrderListUI.Create(MngAllMemberInfoList.Regular);
        }

        private void EnableInput()
        {
        }
        #endregion
    }
}
