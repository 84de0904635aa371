/*
 * Switches a debug screen between the list of all protocol functions and the detail of one of
 * them. A Selectable holds which of the two views is shown, and a dictionary maps each view type
 * to its IActivable view. Picking an entry in MainUI stores it and moves to DETAIL, the back
 * button returns to MAIN, and every change runs UpdateDisp. DoActive always opens on the list and
 * rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Scenes.DebugMenu.ProtocolDataList;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// 　デバッグメニューより通信プロトコルデータリスト関連
    /// </summary>
    [Serializable]
    public sealed class ProtocolDataListUI : DebugMenuUIBase
    {
        private enum HierarchyType
        {
            MAIN,           ///< プロトコル一覧
            DETAIL,            ///< プロトコル内容
        }

        [SerializeField]
        private MainUI mMainUI = null;

        [SerializeField]
        private DetailUI mDetailUI = null;

        /// <summary>
        /// 　選択状態タイプ
        /// </summary>
        private readonly Selectable<HierarchyType> mSelectedHierarchyType = new Selectable<HierarchyType>();

        /// <summary>
        /// 　Hierarchy列挙、メソッドのリスト
        /// </summary>
        private readonly Dictionary<HierarchyType, IActivable> mHierarchyUIList = new Dictionary<HierarchyType, IActivable>();

        private NotifyData mSelectedData;
        private readonly List<NotifyData> mList = new List<NotifyData>();


        protected override void DoInit()
        {
            // UpdateDisp shows views through this dictionary, so both entries must be added here
            // before any switch.
            mHierarchyUIList.Add(HierarchyType.MAIN, mMainUI);
            mHierarchyUIList.Add(HierarchyType.DETAIL, mDetailUI);

            // Every protocol is listed; the detail shows the last data received for it.
            mList.Set(EnumUtils.GetValues<FUNCTIONS>().Select(c => new NotifyData(c)));
            mMainUI.SetDisp(mList.ToArray());
            mMainUI.mReleased += (data) =>
            {
                // The entry is stored before switching, so UpdateDisp finds it when the change to
                // DETAIL runs it.
                mSelectedData = data;
                mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.DETAIL);
            };
            mDetailUI.mReleasedBackButtonUI += () =>
            {
                mSelectedHierarchyType.SetValueIfNotEqual(HierarchyType.MAIN);
            };

            mSelectedHierarchyType.mChanged += _ =>
            {
                UpdateDisp();
            };
        }

        protected override void DoActive()
        {
            // The view type is set without the callback and followed by an explicit UpdateDisp, so
            // the view is switched once.
            mSelectedHierarchyType.SetValueWithoutCallback(HierarchyType.MAIN);

            UpdateDisp();

            mMainUI.ClearAndCreate();
        }

        protected override void DoDisable()
        {
            mMainUI.SetEmpty();
        }

        void UpdateDisp()
        {
            var type = this.mSelectedHierarchyType.Value;
            switch (type)
            {
                case HierarchyType.DETAIL:
                    // The detail text is loaded before the view is activated, because DetailUI
                    // builds its rows on activation.
                    mDetailUI.SetDisp(mSelectedData);
                    break;
            }
            this.mHierarchyUIList.SetActive(type);
        }
    }
}
