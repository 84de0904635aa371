/*
 * Shows a debug list of buildings, filtered by the selected tab and the search text, where each
 * row can send a building present or an inventory update to the server. DoInit connects the
 * search, delete and tab events to ClearAndCreate. DoActive resets the send flag, the search text
 * and the tab to ALL, then rebuilds. ClearAndCreate copies the table into mBuildingList, filters
 * it and installs a per-row initializer on the scroll UI. When a row sends a request, mIsSend is
 * set, and DoBack then passes completion through MngLoadInfo.SetRecvEventAndSendIfAfterLogin
 * instead of calling it directly.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;
using Selsatia.Common;
using Selsatia.Common.Users;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// 建物リストのUI
    /// </summary>
    [Serializable]
    public sealed class BuildingListUI : DebugMenuUIBase
    {
        #region プロパティ
        /// <summary>
        /// スクロールの変化量
        /// </summary>
        [SerializeField]
        float mScrollDelta = 0f;

        /// <summary>
        /// スクロールUI
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<PresentSubmitButtonUI> { }
        [SerializeField]
        ScrollUI mScrollUI = null;

        /// <summary>
        /// スクロールのボタンUI
        /// </summary>
        [SerializeField]
        ScrollButtonUI mScrollButtonUI = null;

        /// <summary>
        /// タブボタンUI
        /// </summary>
        [Serializable]
        public sealed class TabButtonUIList : TabButtonUIList<BuildingTabType> { }
        [SerializeField]
        TabButtonUIList mTabButtonUIList = null;

        /// <summary>
        /// 検索フィールドUI
        /// </summary>
        [SerializeField]
        SearchFieldUI mSearchFieldUI = null;

        /// <summary>
        /// 送信したかどうか
        /// </summary>
        bool mIsSend = false;

        /// <summary>
        /// 建物リスト
        /// </summary>
        readonly List<ClBuildingBaseMst> mBuildingList = new List<ClBuildingBaseMst>();

        /// <summary>
        /// 選択されているタブのType
        /// </summary>
        readonly Selectable<BuildingTabType> mSelectedTabType = new Selectable<BuildingTabType>();
        #endregion


        #region クラスが実装するメソッド
        /// <summary>
        /// Back
        /// </summary>
        /// <param name="onCompleted">終了時のアクション</param>
        protected override void DoBack(Action onCompleted = null)
        {
            // Set by either row button in ClearAndCreate and cleared in DoActive, so only a
            // request sent during this activation changes how Back completes.
            if (mIsSend)
                MngLoadInfo.SetRecvEventAndSendIfAfterLogin(() => onCompleted.Call());
            else
                onCompleted.Call();
        }

        /// <summary>
        /// Init
        /// </summary>
        protected override void DoInit()
        {
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);
            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();
                ClearAndCreate();
            };

            // A tab press updates mSelectedTabType, and the mChanged handler registered next
            // rebuilds the list for the new tab.
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;
            mSelectedTabType.mChanged += type => ClearAndCreate();
        }
        
        /// <summary>
        /// Enabled
        /// </summary>
        protected override void DoActive()
        {
            mIsSend = false;
            mSearchFieldUI.SetEmpty();
            // The tab is reset to ALL before the explicit rebuild below, so each activation starts
            // with the tab filter off and an empty search.
            mSelectedTabType.SetValueWithoutCallback(BuildingTabType.ALL);

            ClearAndCreate();
        }

        /// <summary>
        /// Disable
        /// </summary>
        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }
        #endregion


        #region 独自のメソッド
        /// <summary>
        /// クリアして再生成
        /// </summary>
        private void ClearAndCreate()
        {
            // If the table is null or empty, the method returns before touching the scroll UI, so
            // any rows built earlier stay shown.
            var all = ClBuildingBaseTable.ListWithoutStadium;

            if (all.IsNullOrEmpty())
                return;

            mBuildingList.Set(all);

            var type = mSelectedTabType.Value;
            var isAll = type == BuildingTabType.ALL;

            // The tab ALL keeps every building; any other tab keeps only buildings whose
            // BuildingType equals type.ToBuildingType(). The survivors are then matched against
            // the search text by id and name.
            var list = mBuildingList
                .Where(c => isAll || c.BuildingType == type.ToBuildingType())
                .Where(c => mSearchFieldUI.IsMatch(c.BuildingId, c.BuildingName))
                .ToArray();

            // The tab buttons are synced to the current tab before the empty check, so they are
            // updated even when no row matches.
            mTabButtonUIList.SetType(type);

            if (list.IsNullOrEmpty())
            {
                mScrollUI.Clear();
                return;
            }

            // The row count is the filtered count, and the guard inside the initializer skips any
            // index at or beyond it.
            mScrollUI.SetLimitSafe(list.Length);

            // Each rebuild replaces this initializer, and the new closure captures the freshly
            // filtered array.
            mScrollUI.mInitializedItem = n =>
            {
                var ui = n.mValue;
                var index = n.mIndex;

                if (list.Length <= index)
                    return;

                var cl = list[index];

                // The first button sends a building present with the typed count, defaulting to 1
                // when the input is not a number. The expiry is DateManager.GetTomorrow().
                ui.mReleased1 = i =>
                {
                    mIsSend = true;
                    CheatProtocol.SendAddPresent(PRESENT_TYPE.BUILDING, i.ToUIntOrDefault(1), "デバッグメニューから付与", (uint)DateManager.GetTomorrow(), cl.BuildingId, null);
                };

                // The second button sets the inventory count of this building at its master Lv,
                // defaulting to 0 when the input is not a number.
                ui.mReleased2 = i =>
                {
                    mIsSend = true;
                    CheatProtocol.SendUpdateBuildingInventory(cl.BuildingId, cl.Lv, i.ToUIntOrDefault(0), null);
                };
                
                ui.SetText("{0}:{1}", cl.BuildingId, cl.BuildingName);
            };

            mScrollUI.ClearAndCreate();
        }
        #endregion
    }
}
