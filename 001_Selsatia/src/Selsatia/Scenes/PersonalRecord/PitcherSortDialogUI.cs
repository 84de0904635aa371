/*
 * Lets the player pick the sort order for the pitcher record list from tabs in a dialog. Open
 * clears the selection guard, stores the given sort type, shows it on the tabs and opens.
 * Releasing a tab stores that type and requests the group's member data sorted by it, and the
 * dialog closes only from that request's callback. Any close raises mClosed with the stored type.
 */
using System;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.PersonalRecord
{
    /// <summary>
    /// 成績-個人成績-投手成績一覧ソートダイアログUI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class PitcherSortDialogUI : DialogBaseComponent
    {
        /// <summary>
        /// 分かりやすくするため、Serializableを付けて継承定義します
        /// </summary>
        [Serializable]
        sealed class TabButtonUIList : SortTabButtonUIList<PITCHER_RECORD_SORT_TYPE> { }

        #region SerializeField
        /// <summary>
        /// Tabs keyed by sort type; their mReleased event drives the fetch-and-close sequence set
        /// up in DoAwake.
        /// </summary>
        [SerializeField]
        TabButtonUIList mTabButtonUIList;
        #endregion

        /// <summary>
        /// 閉じられた時のアクションです
        /// 現在選ばれてるソート対象が渡されます
        /// </summary>
        public event Action<PITCHER_RECORD_SORT_TYPE> mClosed;

        /// <summary>
        /// Value reported through mClosed: set by Open, then overwritten by the first tab released
        /// after it.
        /// </summary>
        PITCHER_RECORD_SORT_TYPE mSelectedSortType;
        /// <summary>
        /// Only Open clears this, so one dialog opening sends at most one sort request.
        /// </summary>
        bool mIsSelected;

        protected override void DoAwake()
        {
            mTabButtonUIList.Init();
            mTabButtonUIList.mReleased += delegate(PITCHER_RECORD_SORT_TYPE sortType)
            {
                // 選ばれていたらそのまま返します
                if (mIsSelected)
                {
                    return;
                }

                // ソート順のメンバー情報を取得し終えてから閉じる
                // 取得中は選択済みフラグにより多重送信されない
                mIsSelected = true;
                mSelectedSortType = sortType;
                // Close waits for this callback, so listeners of mClosed run after the sorted
                // member data has arrived.
                MngGroupAllMemberData.SendGetGroupAllMemberDataByPitcherRecordSortType(sortType, () =>
                {
                    Close();
                });
            };

            base.mClosed += delegate
            {
                // This fires on every close. If no tab was picked since Open, it passes the
                // sortType given to Open.
                mClosed.Call(mSelectedSortType);
            };
        }

        /// <summary>
        /// 成績ソートタイプとともに開く
        /// </summary>
        /// <param name="sortType">成績-個人成績-投手成績一覧ソートタイプ</param>
        public void Open(PITCHER_RECORD_SORT_TYPE sortType)
        {
            // 先に選択初期化してからdisp
            mIsSelected = false;
            mSelectedSortType = sortType;
            // The tabs are set before the base Open so the dialog shows the current sort type as
            // it appears.
            mTabButtonUIList.SetDisp(sortType);
            Open();
        }
    }
}
