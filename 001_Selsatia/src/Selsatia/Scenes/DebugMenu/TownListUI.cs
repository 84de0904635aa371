/*
 * Shows the town's buildings whose AreaId is 1 as a debug list in a multiline scroll view,
 * filtered by a building-type tab and a search field. DoInit wires the scroll buttons, the search
 * field and the tabs so that each change ends in ClearAndCreate. ClearAndCreate rereads the
 * building data, filters it and gives the scroll UI a callback that fills each visible row from
 * the filtered array. Showing the list resets the search text and selects the ALL tab before one
 * rebuild, and hiding it clears the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// 街情報のリストを表示する機能.
    /// </summary>
    [Serializable]
    public sealed class TownListUI : DebugMenuUIBase
    {
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleLabelUI>
        {
        }

        [Serializable]
        public sealed class TabButtonUIList : TabButtonUIList<BuildingTabType>
        {
        }

        #region 非公開変数

        private readonly List<BuildingBaseData> mBuildingList = new List<BuildingBaseData>();

        //! 増減させる数.
        [SerializeField]
        private float mScrollDelta;

        //! スクロールUI.
        [SerializeField]
        private ScrollUI mScrollUI;

        //! スクロールボタンUI.
        [SerializeField]
        private ScrollButtonUI mScrollButtonUI;

        //! 選択されたタブの種類.
        private readonly Selectable<BuildingTabType> mSelectedTabType = new Selectable<BuildingTabType>();

        //! 建物の種類のタブUIリスト.
        [SerializeField]
        private TabButtonUIList mTabButtonUIList;

        //! 検索用のUI.
        [SerializeField]
        private SearchFieldUI mSearchFieldUI;

        #endregion

        #region メソッド

        /// <summary>
        /// Runs from the base Init, after the back button is hooked up; each handler registered
        /// here leads to ClearAndCreate.
        /// </summary>
        protected override void DoInit()
        {
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);
            mSearchFieldUI.mReleasedSearchButtonUI  += () =>
            {
                ClearAndCreate();
            };
            // The delete button empties the search text before rebuilding, while the search button
            // rebuilds with whatever text is entered.
            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();
                ClearAndCreate();
            };

            // 各ボタンが押された際に.
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;

            // 表示を更新する.
            mSelectedTabType.mChanged += type =>
            {
                ClearAndCreate();
            };
        }

        /// <summary>
        /// The tab is set through SetValueWithoutCallback, and the list is then rebuilt by the
        /// explicit ClearAndCreate call below.
        /// </summary>
        protected override void DoActive()
        {
            mSearchFieldUI.SetEmpty();
            mSelectedTabType.SetValueWithoutCallback(BuildingTabType.ALL);
            ClearAndCreate();
        }

        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        /// <summary>
        /// 項目をクリアして、生成しなおします.
        /// </summary>
        private void ClearAndCreate()
        {
            // The building data is reread on every rebuild, so changes since the last rebuild are
            // picked up.
            var list0 = MngMyTownData.BuildingDataList.Where(c => c.AreaId == 1u).ToArray();

            mBuildingList.Set(list0);

            var type = mSelectedTabType.Value;

            var isAll = type == BuildingTabType.ALL;

            // A building passes when the ALL tab is selected or its BuildingType equals the tab's
            // converted type, and it must also pass IsMatch, which is given both its id and its
            // name.
            var list = mBuildingList.Where(c => isAll || c.BuildingType == type.ToBuildingType()).Where(c => mSearchFieldUI.IsMatch(c.BuildingId, c.BuildingName)).ToArray();

            // Passes the selected type to the tab list, including the value DoActive set without a
            // callback.
            mTabButtonUIList.SetType(type);

            // With no matches the scroll view is cleared rather than given a limit of zero.
            if (list.IsNullOrEmpty())
            {
                mScrollUI.Clear();
            }
            else
            {
                // 数を設定する.
                mScrollUI.SetLimitSafe(list.Length);

                // アイテムを初期化する命令を記憶する.
                mScrollUI.mInitializedItem = n =>
                {
                    // 文字列を出力するインスタンス
                    var dst = n.mValue;

                    // 表示する項目インデックス.
                    var itemIndex = n.mIndex;

                    // はみ出ている場合.
                    if (list.Length <= itemIndex)
                    {
                        // Rows past the end of the filtered array are left unchanged.
                        return;
                    }

                    var data = list[itemIndex];

                    var name = data.BuildingName;

                    var row = data.Row;

                    var column = data.Column;

                    // With the format below, a building at row 3, column 4 reads as its name, then
                    // {3, 4}, then its status, because {{ and }} are literal braces.
                    var status = DebugTownBuilding.GetStatus(data);

                    // 項目の名前を設定する.
                    dst.SetText("{0} {{{1}, {2}}} {3}", name, row, column, status);
                };

                // 項目を削除して、再設置する.
                mScrollUI.ClearAndCreate();
            }
        }

        #endregion
    }
}
