/*
 * A two-level debug panel: a gacha order list, then a simulate screen for the order picked from
 * it. mSelectedHierarchyType chooses the level, and its change event calls UpdateDisp. UpdateDisp
 * passes the chosen order to SimulateUI and switches which level's UI is active. On activation the
 * order table is reloaded into both mList and the list UI, and the level is reset to the list.
 */
using System;
using System.Collections.Generic;
using Selsatia.Common;
using UnityEngine;
using LordaNia;
using SydeRel;
using Selsatia.Scenes.DebugMenu.SimulateGacha;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class SimulateGachaUI : DebugMenuUIBase
    {
        /// <summary>
        /// 管理階層のタイプ
        /// </summary>
        private enum HierarchyType
        {
            GACHA_ORDER_LIST,
            SIMULATE,
        }

        [SerializeField]
        private GachaOrderListUI mGachaOrderListUI;
        [SerializeField]
        private SimulateUI mSimulateUI;

        private readonly Selectable<HierarchyType> mSelectedHierarchyType = new Selectable<HierarchyType>();
        private readonly Dictionary<HierarchyType, IActivable> mHierarchyUIList = new Dictionary<HierarchyType, IActivable>();

        //管理用リスト
        private readonly List<ClGachaOrderMst> mList = new List<ClGachaOrderMst>();
        /// <summary>
        /// Index into mList reported by the list UI. It lines up with mList because DoActive fills
        /// both lists from the same array.
        /// </summary>
        private int mIndex;

        protected override void DoInit()
        {
            //管理階層群
            mHierarchyUIList.Add(HierarchyType.GACHA_ORDER_LIST, mGachaOrderListUI);
            mHierarchyUIList.Add(HierarchyType.SIMULATE, mSimulateUI);

            //イベント
            mGachaOrderListUI.mReleased += index =>
            {
                // mIndex is set before the level changes, so the UpdateDisp fired by the change
                // reads the new index.
                mIndex = index;
                mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.SIMULATE);
            };
            mSimulateUI.mReleasedBackButtonUI += () => { mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.GACHA_ORDER_LIST); };
            mSelectedHierarchyType.mChanged += _ => { UpdateDisp(); };

            UpdateDisp();
        }

        protected override void DoActive()
        {
            //選択階層の初期化
            mSelectedHierarchyType.SetValueWithoutCallback(HierarchyType.GACHA_ORDER_LIST);

            ClGachaOrderMst[] list = ClGachaOrderTable.Items;
            mList.Set(list);

            //表示
            mGachaOrderListUI.SetDisp(list);
            mGachaOrderListUI.ClearAndCreate();
            UpdateDisp();
        }

        protected override void DoDisable()
        {
            mGachaOrderListUI.Clear();
        }

        private void UpdateDisp()
        {
            HierarchyType selectedHierarchyType = mSelectedHierarchyType.Value;

            switch (selectedHierarchyType)
            {
                case HierarchyType.GACHA_ORDER_LIST:
                    break;
                case HierarchyType.SIMULATE:
                    // Requires mIndex to be within mList. It is set only from a list-button press.
                    mSimulateUI.SetDisp(mList[mIndex]);
                    break;
            }

            //階層画面の表示/非表示の変更
            mHierarchyUIList.SetActive(selectedHierarchyType);
        }
    }
}
