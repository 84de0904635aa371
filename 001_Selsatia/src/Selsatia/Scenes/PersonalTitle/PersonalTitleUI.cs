/*
 * Tabbed screen with three award lists: titles, Golden Glove and Best Nine, the last two both
 * drawn by GoldenGlovesUI. Tab releases go to a Selectable through SetValueIfNotEqual, and its
 * mChanged event calls OnChangeTabType. OnChangeTabType updates the tab buttons and switches
 * screens through the dictionary built in Awake. SetDisp splits the reward list into three lists
 * and rebuilds each screen. On a later frame it resets positions, applies the other-team flag,
 * reapplies the current tab and the last collider state, and only then calls onCompleted.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.PersonalTitle
{
    /// <summary>
    /// 表彰-個人成績UI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class PersonalTitleUI : SceneBase
    {
        /// <summary>
        /// 画面種類
        /// </summary>
        enum TabType
        {
            TITLE,
            GOLDEN_GLOVES,
            BEST_NINE
        }

        /// <summary>
        /// 分かりやすくするため、Serializableを付けて継承定義します
        /// </summary>
        [Serializable]
        sealed class TabButtonUIList : DefaultTabButtonUIList<TabType> { }

        #region SerializeField
        [SerializeField]
        ActiveObjectList mActiveObjectList = null;
        [SerializeField]
        TabButtonUIList mTabButtonUIList = null;
        [SerializeField]
        TitleUI mTitleUI = null;
        [SerializeField]
        GoldenGlovesUI mGoldenGlovesUI = null;
        /// <summary>
        /// Best Nine reuses the Golden Glove list type, so it has the same padding and
        /// scroll-enable rules.
        /// </summary>
        [SerializeField]
        GoldenGlovesUI mBestNineUI = null;
        #endregion

        /// <summary>
        /// Holds the current tab. SetDisp reads Value directly, so the current screen is applied
        /// even if no tab has been released yet.
        /// </summary>
        readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();
        /// <summary>
        /// Tab-to-screen map used by OnChangeTabType. Dictionary.Add throws on a duplicate key, so
        /// Awake must fill it only once.
        /// </summary>
        readonly Dictionary<TabType, IActivable> mScreenUIList = new Dictionary<TabType, IActivable>();

        /// <summary>
        /// Last value given to SetColliderEnable, starting true. SetDisp reapplies it to the
        /// rebuilt rows after its wait.
        /// </summary>
        bool mIsColliderEnable = true;

        void Awake()
        {
            mActiveObjectList.Active();

            // Dictionaryにタブに応じた画面を入れていく
            mScreenUIList.Add(TabType.TITLE, mTitleUI);
            mScreenUIList.Add(TabType.GOLDEN_GLOVES, mGoldenGlovesUI);
            mScreenUIList.Add(TabType.BEST_NINE, mBestNineUI);

            mTabButtonUIList.Init();
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;
            mSelectedTabType.mChanged += OnChangeTabType;
        }

        /// <summary>
        /// タブ種類が変更されたとき
        /// </summary>
        /// <param name="tabType">選ばれたタブ種類</param>
        void OnChangeTabType(TabType tabType)
        {
            mTabButtonUIList.SetDisp(tabType);
            // Goes through the dictionary filled in Awake. A tab missing from it would have no
            // screen to switch to.
            mScreenUIList.SetActive(tabType);
        }

        /// <summary>
        /// 個人成績UIデータから作成
        /// </summary>
        /// <param name="data">個人成績UIデータ</param>
        public void SetDisp(PersonalTitleUIData data, Action onCompleted = null)
        {
            // 各リストを取得
            var list = data.mSeasonRewardPersonalDataList;
            // All three lists come from the single reward list in data.
            var titleList = list.GetTitleList();
            var goldenGlovesList = list.GetGoldenGlovesList();
            var bestNineList = list.GetBestNineList();

            // クリアして作成
            mTitleUI.ClearAndCreate(titleList);
            mGoldenGlovesUI.ClearAndCreate(goldenGlovesList);
            // Each ClearAndCreate also decides its own warning display and row count, which
            // SetColliderEnable later uses.
            mBestNineUI.ClearAndCreate(bestNineList);

            // 複数行スクロールビューはまだ中身作成されてないので、ワンフレーム後に
            // リセットを行わなければいけない
            this.CallWaitForSecondFrame(() =>
            {
                // 位置をリセット
                mTitleUI.ActiveAndResetPosition();
                mGoldenGlovesUI.ActiveAndResetPosition();
                mBestNineUI.ActiveAndResetPosition();

                // 他チーム表示項目の有効状態の更新
                var canOpenOtherTeamInfoDialog = data.mCanOpenOtherTeamInfoDialog;
                // These setters reach only rows that exist in each scroll. That is why they run in
                // the deferred step, not right after ClearAndCreate.
                mTitleUI.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
                mGoldenGlovesUI.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
                mBestNineUI.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);

                // 各種状態を再適用するために、現在選ばれているものを再適用させる
                OnChangeTabType(mSelectedTabType.Value);
                SetColliderEnable(mIsColliderEnable);

                // Runs last, after every screen has been refreshed. PersonalTitleScene uses it to
                // start its fade-in.
                onCompleted.Call();
            });
        }

        /// <summary>
        /// 有効状態を切り替える
        /// </summary>
        /// <param name="isEnable">有効状態</param>
        public void SetColliderEnable(bool isEnable)
        {
            mIsColliderEnable = isEnable;

            // Each screen also enables its own scroll only when it has more than 8 rows. Passing
            // true therefore does not turn scrolling on for short lists.
            mTitleUI.SetColliderEnable(isEnable);
            mGoldenGlovesUI.SetColliderEnable(isEnable);
            mBestNineUI.SetColliderEnable(isEnable);
        }
    }
}
