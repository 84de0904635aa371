/*
 * A debug screen that lists ClItemTable.Items, filtered by an item-type tab and the search field.
 * Each row offers two actions that send cheat requests for that item: one through SendAddPresent,
 * one through SendAddItem. Tab and search events lead to ClearAndCreate, which rebuilds the scroll
 * list from a fresh copy of the table. Pressing a row action sets mIsSend, and DoBack then routes
 * its completion through MngLoadInfo instead of finishing at once. DoActive clears mIsSend and
 * resets the filters before the first rebuild.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;
using UnityEngine;
using Color = UnityEngine.Color;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class ItemListUI
        : DebugMenuUIBase
    {
        //====================================================================================================
        // 型
        //====================================================================================================
        public enum TabType
        {
            /// <summary>
            /// ALL is handled by the isAll short-circuit in ClearAndCreate and is never passed to
            /// ToTabType.
            /// </summary>
            ALL,         // すべて
            CONSUMPTION, // 消費
            SUGOROKU,    // すごろく
            OTHER,       // その他
            RECOVER,     // 回復アイテム
            MATERIAL,    // 合成素材
        }
        [Serializable]
        public sealed class TabButtonUIList
            : TabButtonUIList<TabType> { }
        /// <summary>
        /// Rows are PresentSubmitButtonUI, whose mReleased1 and mReleased2 handlers are assigned
        /// per row in ClearAndCreate.
        /// </summary>
        [Serializable]
        public sealed class ScrollUI
            : MultilineScrollUI<PresentSubmitButtonUI> {}

        //================================================================================
        // 変数(SerializeField)
        //================================================================================
        #region SerializeField
        [SerializeField] private float       mScrollDelta;
        [SerializeField] private ScrollUI    mScrollUI;
        [SerializeField] private ScrollButtonUI mScrollButtonUI;
        [SerializeField] private TabButtonUIList mTabButtonUIList;
        [SerializeField] private SearchFieldUI mSearchFieldUI;
        #endregion
        //================================================================================
        // 変数
        //================================================================================
        private bool             mIsSend;
        /// <summary>
        /// A working copy refilled from ClItemTable.Items on every rebuild.
        /// </summary>
        private readonly List<ClItemMst> mItemList = new List<ClItemMst>();
        private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();

        //====================================================================================================
        // 【メソッド】戻るボタン処理
        //====================================================================================================
        protected override void DoBack(Action onCompleted = null)
        {
            // mIsSend stays false unless a row action sent a request during this visit; only then
            // does completion wait on MngLoadInfo.
            if (!mIsSend)
            {
                onCompleted.Call();
                return;
            }

            MngLoadInfo.SetRecvEventAndSendIfAfterLogin(() =>
            {
                onCompleted.Call();
            });
        }
        //====================================================================================================
        // 【メソッド】初期化処理
        //====================================================================================================
        protected override void DoInit()
        {
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();
                ClearAndCreate();
            };

            // Assigning Value directly goes through Selectable, whose mChanged handler below does
            // the rebuild.
            mTabButtonUIList.mReleased += (type) =>
            {
                mSelectedTabType.Value = type;
            };

            mSelectedTabType.mChanged += (type) =>
            {
                ClearAndCreate();
            };
        }
        //====================================================================================================
        // 【メソッド】有効化処理
        //====================================================================================================
        protected override void DoActive()
        {
            mIsSend = false;

            mSearchFieldUI.SetEmpty();
            // Reset without a callback so that only the explicit rebuild below runs.
            mSelectedTabType.SetValueWithoutCallback(TabType.ALL);

            ClearAndCreate();
        }
        //====================================================================================================
        // 【メソッド】無効化処理
        //====================================================================================================
        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }
        //====================================================================================================
        // 【メソッド】全てクリアして再作成
        //====================================================================================================
        private void ClearAndCreate()
        {
            var items = ClItemTable.Items;
            // With no master data the method returns early, leaving tabs and rows unchanged.
            if (items.IsNullOrEmpty()) { return; }

            mItemList.Set(items);

            var type  = mSelectedTabType.Value;
            var isAll = type == TabType.ALL;
            // Both conditions must hold: the item type matches the tab unless ALL is selected, and
            // the search field matches the id or the name.
            var list  = from c in mItemList
                        where isAll || c.ItemType == ToTabType(type)
                        where mSearchFieldUI.IsMatch(c.ItemId, c.ItemName)
                        select c;

            // A fixed snapshot that the row initialiser indexes by position.
            var array = list.ToArray();
                
            mTabButtonUIList.SetType(type);

            if (array.IsNullOrEmpty())
            {
                mScrollUI.Clear();
                return;
            }

            mScrollUI.SetLimitSafe(array.Length);
            // Each row's handlers capture the data of the item that row was filled with, so a
            // press acts on that item.
            mScrollUI.mInitializedItem = n =>
            {
                var ui    = n.mValue;
                var index = n.mIndex;

                if (array.Length <= index) { return; }

                var data = array[index];
                
                // The first action marks the visit as having sent data, then sends the item as a
                // present. The amount is parsed from c with ToUIntOrDefault(1), with a fixed
                // reason text and DateManager.GetTomorrow() cast to uint.
                ui.mReleased1 = c =>
                {
                    mIsSend = true;
                    CheatProtocol.SendAddPresent(PRESENT_TYPE.ITEM, 
                        c.ToUIntOrDefault(1), "デバッグメニューから付与", 
                        (uint)DateManager.GetTomorrow(), data.ItemId);
                };
                // The second action also sets mIsSend, then sends SendAddItem for this item with
                // the amount from c.ToUIntOrDefault(0).
                ui.mReleased2 = c =>
                {
                    mIsSend = true;
                    CheatProtocol.SendAddItem(data.ItemId, c.ToUIntOrDefault(0));
                };
                
                ui.SetText("{0}:{1}", data.ItemId, data.ItemName);
            };

            mScrollUI.ClearAndCreate();
        }
        //====================================================================================================
        // 【メソッド】タイプ変換
        //====================================================================================================
        private static ITEM_TYPE ToTabType(TabType self)
        {
            // Each tab maps to the ITEM_TYPE of the same name; ALL falls to default and returns 0,
            // but ClearAndCreate never calls this for ALL.
            switch (self)
            {
                case TabType.CONSUMPTION: return ITEM_TYPE.CONSUMPTION;
                case TabType.SUGOROKU:    return ITEM_TYPE.SUGOROKU;
                case TabType.OTHER:       return ITEM_TYPE.OTHER;
                case TabType.RECOVER:     return ITEM_TYPE.RECOVER;
                case TabType.MATERIAL:    return ITEM_TYPE.MATERIAL;
                default: return 0;
            }
        }
    }
}
