/*
 * Debug panel that grants equipment. It lists every type and grade pair from MngDebugEquipData,
 * filtered by an equipment-type tab, a grade tab and the search field. Each row has two buttons
 * that send a cheat request with the entry's id and average parameter. One sends the item as a
 * present, and the other adds it directly. mIsSend records whether a request went out, so that
 * leaving the panel can wait for MngLoadInfo to reload data first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using LordaNia;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class EquipListUI : DebugMenuUIBase
    {
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<PresentSubmitButtonUI>
        {
        }

        [UnityEngine.SerializeField]
        private float 				mScrollDelta;

        [UnityEngine.SerializeField]
        private ScrollUI 			mScrollUI;

        [UnityEngine.SerializeField]
        private ScrollButtonUI		mScrollButtonUI;

        [UnityEngine.SerializeField]
        private TabButtonUI			mAllButtonUI;

        [UnityEngine.SerializeField]
        private EquipTabButtonUIList	mEquipTabButtonUIList;

        [UnityEngine.SerializeField]
        private GradeTabButtonUIList	mGradeTabButtonUIList;

        [UnityEngine.SerializeField]
        private SearchFieldUI      	mSearchFieldUI;

        /// <summary>
        /// Set by either row button and reset in DoActive; DoBack reads it to decide whether to
        /// wait for reloaded data.
        /// </summary>
        private bool mIsSend;

        private readonly List<DebugEquipData> 		mEquipList = new List<DebugEquipData>();
        private readonly Selectable<EquipTabType>	mSelectedEquipTabType = new Selectable<EquipTabType>();
        private readonly Selectable<GradeTabType>	mSelectedGradeTabType = new Selectable<GradeTabType>();

        /// <summary>
        /// If nothing was sent, it completes at once. Otherwise it hands onCompleted to MngLoadInfo
        /// as a receive callback, so leaving the panel waits for that load.
        /// </summary>
        protected override void DoBack(Action onCompleted = null)
        {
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

        protected override void DoInit()
        {
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;

            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();

                ClearAndCreate();
            };

            // Both filters are reset without firing their change events, then the list is rebuilt
            // once instead of up to twice.
            mAllButtonUI.mReleased += () =>
            {
                mSelectedEquipTabType.SetValueWithoutCallback(EquipTabType.NONE);
                mSelectedGradeTabType.SetValueWithoutCallback(GradeTabType.NONE);

                ClearAndCreate();
            };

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

        protected override void DoActive()
        {
            mIsSend = false;

            mSearchFieldUI.SetEmpty();

            // Filters are set without callbacks, so activation triggers just the one rebuild
            // below.
            mSelectedEquipTabType.SetValueWithoutCallback(EquipTabType.NONE);
            mSelectedGradeTabType.SetValueWithoutCallback(GradeTabType.NONE);

            ClearAndCreate();
        }

        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        private void ClearAndCreate()
        {
            // The shared list is rebuilt from the tables on every refresh, then copied into this
            // panel's list.
            MngDebugEquipData.UpdateList();

            mEquipList.Set(MngDebugEquipData.List);

            var equipTabType = mSelectedEquipTabType.Value;
            var gradeTabType = mSelectedGradeTabType.Value;

            // The All button is highlighted when either filter is NONE. For example, a chosen type
            // with grade NONE still lights it.
            var isOn = (equipTabType == EquipTabType.NONE) || (gradeTabType == GradeTabType.NONE);

            var dataList = mEquipList
                .Where(c => (equipTabType == EquipTabType.NONE) || c.mType == equipTabType.ToEquipmentType())
                .Where(c => (gradeTabType == GradeTabType.NONE) || c.mGrade == (int)gradeTabType)
                .Where(c => mSearchFieldUI.IsMatch(c.mEquipId, c.mName))
                .ToArray();

            mAllButtonUI.SetIsSelected(isOn);
            mEquipTabButtonUIList.SetType(equipTabType);
            mGradeTabButtonUIList.SetType(gradeTabType);

            if (dataList.IsNullOrEmpty())
            {
                mScrollUI.Clear();

                return;
            }

            mScrollUI.SetLimitSafe(dataList.Length);

            mScrollUI.mInitializedItem = n =>
            {
                var value = n.mValue;
                var index = n.mIndex;

                if (dataList.Length <= index)
                {
                    return;
                }

                var data    = dataList[index];
                var equipId = data.mEquipId;
                var param   = data.mAverageParam;

                // Sends the equipment as a present with the fixed debug message text and the
                // entry's average parameter.
                value.mReleased1 = c =>
                {
                    mIsSend = true;

                    // Uses equipId and param captured for this row, so each button sends its own
                    // entry.
                    CheatProtocol.SendAddEquipPresent(equipId,0, param, "デバッグメニューから付与",0,null);
                };

                value.mReleased2 = c =>
                {
                    mIsSend = true;

                    // Adds the equipment directly rather than as a present.
                    CheatProtocol.SendAddEquip(equipId, 0, param, null);
                };

                value.SetText("{0}（グレード{1}）", data.mName, data.mGrade);
            };

            mScrollUI.ClearAndCreate();
        }
    }

}
