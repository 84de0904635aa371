/*
 * Shows the members from the current WBC order notification as a debug list, filtered by four tab
 * groups (position, pitcher type, selected or not, rank) plus an All button, and sorted so that
 * pitchers come last. Each tab press toggles its filter between the pressed value and NONE, and
 * each filter change calls ClearAndCreate. ClearAndCreate rebuilds the member wrappers, applies
 * every active filter and gives the scroll UI a callback that fills each visible row. Showing the
 * list and pressing All both reset all four filters without callbacks and then rebuild once. When
 * there is no notification or no members, a rebuild returns early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;
using Selsatia.Scenes.DebugMenu.Results;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// WBC情報
    /// </summary>
    [Serializable]
    public class WbcInfoListUI : DebugMenuUIBase
    {
        /// <summary>
        /// 選手タブの種類.
        /// </summary>
        public enum WbcMemberTabType
        {
            /// <summary>
            /// NONE means this filter is off; a second press on the selected tab returns the filter
            /// to it.
            /// </summary>
            NONE,
            //! 入り.
            IN,
            //! ハズレ.
            OUT,
        }

        /// <summary>
        /// 順位タブの種類.
        /// </summary>
        public enum SelectRankTabType
        {
            /// <summary>
            /// NONE turns the rank filter off; RANK_1 to RANK_5 match ranks 1 to 5 exactly, and
            /// UNDER matches every other rank, 0 included.
            /// </summary>
            NONE,
            //! 1位.
            RANK_1,
            //! 2位.
            RANK_2,
            //! 3位.
            RANK_3,
            //! 4位.
            RANK_4,
            //! 5位.
            RANK_5,
            //! それ以下.
            UNDER,
        }

        [Serializable]
        // ! スクロールUI
        public sealed class ScrollUI : MultilineScrollUI<WbcMemberInfoItemUI>
        {
        }

        [Serializable]
        // ! WBC選手タブUI
        public sealed class WbcMemberTabButtonUI : TabButtonUIList<WbcMemberTabType>
        {
        }

        [Serializable]
        // ! WBC順位タブUI
        public sealed class SelectRankTabButtonUI : TabButtonUIList<SelectRankTabType>
        {
        }

        #region 非公開変数

        //! 所持しているメンバーデータ.
        private readonly List<WbcMemberInfoData> mMemberList = new List<WbcMemberInfoData>();

        //! 増減させる数.
        [SerializeField]
        private float mScrollDelta;

        //! スクロールUI.
        [SerializeField]
        private ScrollUI mScrollUI;

        //! スクロールボタンUI.
        [SerializeField]
        private ScrollButtonUI mScrollButtonUI;

        //! 検索用のUI.
        [SerializeField]
        private SearchFieldUI mSearchFieldUI;

        /// <summary>
        /// Highlighted only while all four filters are NONE; pressing it turns every filter off at
        /// once.
        /// </summary>
        [SerializeField]
        private TabButtonUI mAllButtonUI;

        //! ポジションのタブUI.
        [SerializeField]
        private PositionTabButtonUIList mPositionTabButtonUIList;

        //! 投手タイプのタブUI.
        [SerializeField]
        private PitcherTabButtonUIList mPitcherTabButtonUIList;

        //! WBCのタブUIリスト.
        [SerializeField]
        private WbcMemberTabButtonUI mWbcMemberTabButtonUI;

        //! WBCの順位タブUIリスト.
        [SerializeField]
        private SelectRankTabButtonUI mSelectRankTabButtonUI;

        //! 選択されたポジションの種類.
        private readonly Selectable<PositionTabType> mSelectedPositionTabType = new Selectable<PositionTabType>();

        //! 選択された投手タイプの種類.
        private readonly Selectable<PitcherTabType> mSelectedPitcherTabType = new Selectable<PitcherTabType>();

        //! 選択されたWBCタブの種類.
        private readonly Selectable<WbcMemberTabType> mSelectedWbcMemberTabType = new Selectable<WbcMemberTabType>();

        //! 選択されたランクのタブの種類.
        private readonly Selectable<SelectRankTabType> mSelectedSelectRankTabType = new Selectable<SelectRankTabType>();

        #endregion

        #region メソッド

        /// <summary>
        /// Tab presses only change the Selectable values; the mChanged handlers registered further
        /// down do the rebuilding.
        /// </summary>
        protected override void DoInit()
        {
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);
            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();
                ClearAndCreate();
            };
            // The four filters are reset through SetValueWithoutCallback, and ClearAndCreate then
            // runs once for all of them.
            mAllButtonUI.mReleased += () =>
            {
                mSelectedPositionTabType.SetValueWithoutCallback(PositionTabType.NONE);
                mSelectedPitcherTabType.SetValueWithoutCallback(PitcherTabType.NONE);
                mSelectedWbcMemberTabType.SetValueWithoutCallback(WbcMemberTabType.NONE);
                mSelectedSelectRankTabType.SetValueWithoutCallback(SelectRankTabType.NONE);
                ClearAndCreate();
            };

            //ポジションのタブUIが押された場合
            mPositionTabButtonUIList.mReleased += type =>
            {
                // Pressing the tab that is already selected turns the filter off: with the
                // position filter on the tab pressed, it becomes NONE; any other press selects the
                // pressed type.
                mSelectedPositionTabType.Value = mSelectedPositionTabType.Value == type ? PositionTabType.NONE : type;
            };

            //投手タイプのタブUIが押された場合
            mPitcherTabButtonUIList.mReleased += type =>
            {
                mSelectedPitcherTabType.Value = mSelectedPitcherTabType.Value == type ? PitcherTabType.NONE : type;
            };

            //選手タブUIが押された場合
            mWbcMemberTabButtonUI.mReleased += type =>
            {
                mSelectedWbcMemberTabType.Value = mSelectedWbcMemberTabType.Value == type ? WbcMemberTabType.NONE : type;
            };

            //順位タブUIが押された場合
            mSelectRankTabButtonUI.mReleased += type =>
            {
                mSelectedSelectRankTabType.Value = mSelectedSelectRankTabType.Value == type ? SelectRankTabType.NONE : type;
            };

            // 表示を更新する.
            mSelectedPositionTabType.mChanged += type =>
            {
                // Only the changed filter differs; the others keep their values, so active filters
                // combine.
                ClearAndCreate();
            };

            // 表示を更新する.
            mSelectedPitcherTabType.mChanged += type =>
            {
                ClearAndCreate();
            };
            // 表示を更新する.
            mSelectedWbcMemberTabType.mChanged += type =>
            {
                ClearAndCreate();
            };

            // 表示を更新する.
            mSelectedSelectRankTabType.mChanged += type =>
            {
                ClearAndCreate();
            };
        }

        /// <summary>
        /// Clears the search text and every filter, then rebuilds once so that all members are
        /// listed.
        /// </summary>
        protected override void DoActive()
        {
            mSearchFieldUI.SetEmpty();
            mSelectedPositionTabType.SetValueWithoutCallback(PositionTabType.NONE);
            mSelectedPitcherTabType.SetValueWithoutCallback(PitcherTabType.NONE);
            mSelectedWbcMemberTabType.SetValueWithoutCallback(WbcMemberTabType.NONE);
            mSelectedSelectRankTabType.SetValueWithoutCallback(SelectRankTabType.NONE);
            ClearAndCreate();
        }

        /// <summary>
        /// 項目をクリアして、生成しなおします.
        /// </summary>
        private void ClearAndCreate()
        {
            // Without a notification nothing is rebuilt, and the rows and tab highlights keep
            // their last state.
            if(WbcInfo.WbcOrderNotify == null)
            {
                return;
            }

            var wbcOrderNotify = WbcInfo.WbcOrderNotify.wbc_order;
            var memberList = wbcOrderNotify.member_data;

            // An empty or null member list also returns before anything is cleared.
            if (memberList.IsNullOrEmpty())
            {
                return;
            }

            // New wrappers are created from the notification's member data on every rebuild.
            mMemberList.Set(memberList.Select(c => new WbcMemberInfoData(c)));

            PositionTabType positionType = mSelectedPositionTabType.Value;
            PitcherTabType pitcherType = mSelectedPitcherTabType.Value;
            WbcMemberTabType wbcMemberType = mSelectedWbcMemberTabType.Value;
            SelectRankTabType selectRankType = mSelectedSelectRankTabType.Value;

            // The All button's state is derived from the four filters rather than stored.
            var isAll = positionType == PositionTabType.NONE
                && pitcherType == PitcherTabType.NONE
                && wbcMemberType == WbcMemberTabType.NONE
                && selectRankType == SelectRankTabType.NONE;

            // Each active filter must match: position and pitcher type against the converted
            // enums, selection through ToWbcMemberTabType, and rank through ToSelectRankTabType.
            // For example, with IN and RANK_2 active, only selected members of rank 2 remain.
            mAllButtonUI.SetIsSelected(isAll);

            // タブで絞り込む
            var list = mMemberList
                .Where(c => positionType == PositionTabType.NONE || c.MemberData.DefPosition == positionType.ToDefPosition())
                .Where(c => pitcherType == PitcherTabType.NONE || c.MemberData.PitcherType == pitcherType.ToPitcherType())
                .Where(c => wbcMemberType == WbcMemberTabType.NONE || wbcMemberType == this.ToWbcMemberTabType(c.IsSelectMember))
                .Where(c => selectRankType == SelectRankTabType.NONE || selectRankType == this.ToSelectRankTabType(c.Rank))
                .ToArray();

            // リスト整列
            //投手を最後にしておく
            list = list
                .OrderBy(c => c.MemberData.DefPosition == DEF_POSITION.NO_1_PITCHER)
                .ThenBy(c => c.MemberData.DefPosition)
                .ThenBy(c => c.MemberData.PitcherType)
                .ThenBy(c => c.Rank)
                .ToArray();

            // The list is now sorted with non-pitchers first, because false orders before true,
            // and then by position, pitcher type and rank; each tab list then receives its current
            // filter value.
            mPositionTabButtonUIList.SetType(positionType);

            mPitcherTabButtonUIList.SetType(pitcherType);

            mWbcMemberTabButtonUI.SetType(wbcMemberType);

            mSelectRankTabButtonUI.SetType(selectRankType);

            // リスト整形
            if (list.IsNullOrEmpty())
            {
                // When no member matches, the rows are cleared.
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

                    // The row item is handed the whole member wrapper to display.
                    dst.SetDisp(data);
                };

                // 項目を削除して、再設置する.
                mScrollUI.ClearAndCreate();
            }
        }

        /// <summary>
        /// A member for whom IsSelectMember is true counts as IN, and any other as OUT.
        /// </summary>
        private WbcMemberTabType ToWbcMemberTabType(bool isSelected)
        {
            return isSelected ? WbcMemberTabType.IN : WbcMemberTabType.OUT;
        }

        /// <summary>
        /// Maps a member's rank onto the rank tabs so that it can be compared with the selected
        /// rank filter.
        /// </summary>
        private SelectRankTabType ToSelectRankTabType(uint rank)
        {
            switch(rank)
            {
                case 1:
                    {
                        return SelectRankTabType.RANK_1;
                    }
                case 2:
                    {
                        return SelectRankTabType.RANK_2;
                    }
                case 3:
                    {
                        return SelectRankTabType.RANK_3;
                    }
                case 4:
                    {
                        return SelectRankTabType.RANK_4;
                    }
                case 5:
                    {
                        return SelectRankTabType.RANK_5;
                    }
                // Rank 0 and every rank above 5 fall here; for example, rank 7 gives UNDER.
                default:
                    {
                        return SelectRankTabType.UNDER;

                    }

            }
        }

        #endregion
    }
}
