/*
 * Shows, newest first, the strings added through the static Add, filtered by the search field. The
 * history list is static, so every instance shares it and it survives deactivation; DoDisable
 * clears only the displayed rows. Activation, the search button and the delete button all rebuild
 * the view.
 */
using UnityEngine;
using System;
using SydeRel;
using System.Linq;
using System.Collections.Generic;
using Selsatia.Common;

namespace Selsatia.Scenes.DebugMenu
{
    /// <summary>
    /// 履歴保存リストのUI
    /// </summary>
    [Serializable]
    public sealed class CommandHistoryListUI : DebugMenuUIBase
    {
        /// <summary>
        /// スクロールの変化量
        /// </summary>
        [SerializeField]
        float mScrollDelta = 0f;

        /// <summary>
        /// スクロールUI
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleLabelUI> { }
        [SerializeField]
        ScrollUI mScrollUI = null;
        
        /// <summary>
        /// スクロールのボタンUI
        /// </summary>
        [SerializeField]
        ScrollButtonUI mScrollButtonUI = null;

        /// <summary>
        /// 検索フィールドUI
        /// </summary>
        [SerializeField]
        SearchFieldUI mSearchFieldUI = null;

        /// <summary>
        /// Grows with each Add, and nothing in this class removes entries.
        /// </summary>
        private static List<string> mCommandHistoryList = new List<string>();

        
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
        }
        
        /// <summary>
        /// Enabled
        /// </summary>
        protected override void DoActive()
        {
            mSearchFieldUI.SetEmpty();
            ClearAndCreate();
        }
        
        /// <summary>
        /// Disable
        /// </summary>
        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        /// <summary>
        /// クリアして再生成
        /// </summary>
        private void ClearAndCreate()
        {
            // Filtering makes a new list, so the Reverse below does not reorder the stored
            // history.
            var list = mCommandHistoryList.Where(c => mSearchFieldUI.IsMatch(c)).ToList();

            // Entries added as a, b, c are shown as c, b, a, so the latest command comes first.
            list.Reverse();

            // With no matches the scroll is cleared instead of rebuilt, so rows from an earlier
            // search do not linger.
            if (list.IsNullOrEmpty())
            {
                mScrollUI.Clear();
                return;
            }

            mScrollUI.SetLimitSafe(list.Count());

            mScrollUI.mInitializedItem = n =>
            {
                var ui = n.mValue;
                var index = n.mIndex;

                // Skips any index the scroll asks for beyond the filtered list.
                if (list.Count <= index)
                    return;

                var item = list[index];

                ui.SetText(item);
            };

            mScrollUI.ClearAndCreate();
        }

        /// <summary>
        /// Appends the string as given; duplicates are kept and appear as separate rows.
        /// </summary>
        public static void Add(string log)
        {
            mCommandHistoryList.Add(log);
        }
    }
}
