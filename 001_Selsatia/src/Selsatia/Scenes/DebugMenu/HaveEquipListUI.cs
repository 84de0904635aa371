/*
 * A debug screen that lists the entries of MngEquipData.List, one text row each. Each row shows
 * the unique id, the name, the equipping member id and that member's full name. An equipment-type
 * tab, a grade tab, an All button and the search field all lead to ClearAndCreate, which rebuilds
 * the scroll list from a fresh copy of the data. DoActive resets every filter silently before its
 * one rebuild, and DoDisable empties the rows. DoBack uses mIsSend to choose between finishing at
 * once and going through MngLoadInfo first.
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
    public sealed class HaveEquipListUI
        : DebugMenuUIBase
    {
        /// <summary>
        /// Rows are plain labels filled with formatted text; they carry no press handlers.
        /// </summary>
        [Serializable]
        public sealed class ScrollUI
            : MultilineScrollUI<SimpleLabelUI> {}

        //================================================================================
        // 変数(SerializeField)
        //================================================================================
        #region SerializeField
        [SerializeField] private float       mScrollDelta;
        [SerializeField] private ScrollUI    mScrollUI;
        [SerializeField] private ScrollButtonUI mScrollButtonUI;
        [SerializeField] private TabButtonUI mAllButtonUI;
        [SerializeField] private EquipTabButtonUIList  mEquipTabButtonUIList;
        [SerializeField] private GradeTabButtonUIList  mGradeTabButtonUIList;
        [SerializeField] private SearchFieldUI mSearchFieldUI;
        #endregion
        //================================================================================
        // 変数
        //================================================================================
        private bool             mIsSend;
        /// <summary>
        /// A working copy, refilled from MngEquipData.List on every rebuild; the query in
        /// ClearAndCreate reads from this list, not from the manager directly.
        /// </summary>
        private readonly List<EquipDataWithMst> mEquipList = new List<EquipDataWithMst>();
        /// <summary>
        /// NONE in either selector means that dimension is not filtered at all.
        /// </summary>
        private readonly Selectable<EquipTabType> mSelectedEquipTabType = new Selectable<EquipTabType>();
        private readonly Selectable<GradeTabType> mSelectedGradeTabType = new Selectable<GradeTabType>();

        //====================================================================================================
        // 【メソッド】戻るボタン処理
        //====================================================================================================
        protected override void DoBack(Action onCompleted = null)
        {
            // If nothing was sent during this visit, the back action completes immediately without
            // any round trip.
            if (!mIsSend)
            {
                onCompleted.Call();
                return;
            }

            // Otherwise completion is handed to MngLoadInfo.SetRecvEventAndSendIfAfterLogin, so
            // onCompleted runs from that callback instead of right away.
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
            // Delete empties the search text before rebuilding, so only the tab filters remain in
            // effect.
            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();
                ClearAndCreate();
            };

            // All resets both selectors without raising their mChanged events and then rebuilds
            // once itself; setting them with callbacks would rebuild twice.
            mAllButtonUI.mReleased += () =>
            {
                mSelectedEquipTabType.SetValueWithoutCallback(EquipTabType.NONE);
                mSelectedGradeTabType.SetValueWithoutCallback(GradeTabType.NONE);
                ClearAndCreate();
            };
            // Tabs change a selector only when the value differs, so pressing the already active
            // tab does nothing; the mChanged handlers below do the rebuild.
            mEquipTabButtonUIList.mReleased += mSelectedEquipTabType.SetValueIfNotEqual;
            mGradeTabButtonUIList.mReleased += mSelectedGradeTabType.SetValueIfNotEqual;

            mSelectedEquipTabType.mChanged += _ =>
            {
                ClearAndCreate();
            };
            mSelectedGradeTabType.mChanged += _ =>
            {
                ClearAndCreate();
            };
        }
        //====================================================================================================
        // 【メソッド】有効化処理
        //====================================================================================================
        protected override void DoActive()
        {
            // Cleared on every activation, so DoBack's choice reflects only this visit.
            mIsSend = false;

            mSearchFieldUI.SetEmpty();
            // Filters are reset silently so that the single ClearAndCreate below is the only
            // rebuild.
            mSelectedEquipTabType.SetValueWithoutCallback(EquipTabType.NONE);
            mSelectedGradeTabType.SetValueWithoutCallback(GradeTabType.NONE);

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
            var equipList = MngEquipData.List;
            // With no equipment data the method returns before touching the tab highlights or the
            // rows, leaving the previous display as it was.
            if (equipList.IsNullOrEmpty()) { return; }

            mEquipList.Set(equipList);

            var selectedEquipTabType = mSelectedEquipTabType.Value;
            var selectedGradeTabType = mSelectedGradeTabType.Value;
            var isAll= selectedEquipTabType == EquipTabType.NONE ||
                       selectedGradeTabType == GradeTabType.NONE;

            // Each where clause lets everything through when its selector is NONE. Otherwise the
            // equip tab is converted with EquipListUIUtils.ToEquipmentType, and the grade tab's
            // integer value is compared with c.Grade. The search field is tested against both the
            // id and the name.
            var list = from c in mEquipList
                       where selectedEquipTabType == EquipTabType.NONE || c.EquipmentType == EquipListUIUtils.ToEquipmentType(selectedEquipTabType)
                       where selectedGradeTabType == GradeTabType.NONE || c.Grade == (int)selectedGradeTabType
                       where mSearchFieldUI.IsMatch(c.EquipId, c.Name)
                       select c;

            // Materialised once, so the row initialiser indexes a fixed snapshot instead of
            // re-running the query per row.
            var array = list.ToArray();

            mAllButtonUI.SetIsSelected(isAll);
            mEquipTabButtonUIList.SetType(selectedEquipTabType);
            mGradeTabButtonUIList.SetType(selectedGradeTabType);

            // An empty result clears the rows and returns before the row initialiser is replaced.
            if (array.IsNullOrEmpty())
            {
                mScrollUI.Clear();
                return;
            }

            mScrollUI.SetLimitSafe(array.Length);
            // Runs per row with its index; the guard skips any index past the end of the snapshot.
            mScrollUI.mInitializedItem = n =>
            {
                var ui    = n.mValue;
                var index = n.mIndex;

                if (array.Length <= index) { return; }

                var data = array[index];

                var memberId     = data.EquipMemberId;
                var memberData   = MngMemberData.List.FindAtMemberId(memberId);
                // When the member lookup yields null, the row shows the placeholder なし in place of
                // a name.
                var memberFullName = memberData?.FullName ?? "なし";

                ui.SetText("{0}, {1}, {2}, {3}", 
                    data.EquipUniqueId, data.Name, memberId, memberFullName);
            };

            mScrollUI.ClearAndCreate();
        }
    }
}
