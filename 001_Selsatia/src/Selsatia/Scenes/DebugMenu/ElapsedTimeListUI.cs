/*
 * Debug panel that records stopwatch results and lists them. Each text raised by
 * DebugStopWatch.mStopped is appended to a static list. The rows shown are filtered by the search
 * field. By default the newest entry is at the top, and the sort button toggles to oldest first.
 * The clear button empties the stored history and rebuilds the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class ElapsedTimeListUI : DebugMenuUIBase
    {
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleLabelUI>
        {
        }

        [UnityEngine.SerializeField]
        private float          mScrollDelta;

        [UnityEngine.SerializeField]
        private ScrollUI       mScrollUI;

        [UnityEngine.SerializeField]
        private ScrollButtonUI mScrollButtonUI;

        [UnityEngine.SerializeField]
        private SearchFieldUI  mSearchFieldUI;

        [UnityEngine.SerializeField]
        private ButtonUI       mSortButtonUI;

        [UnityEngine.SerializeField]
        private ButtonUI       mClearButtonUI;

        /// <summary>
        /// Static, so recorded texts are shared by every instance and stay after the panel is
        /// disabled. Stops that happen while the panel is hidden are still collected.
        /// </summary>
        private static readonly List<string> mElapsedTimeList = new List<string>();

        private readonly Selectable<bool> mIsSort = new Selectable<bool>();

        protected override void DoInit()
        {
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;

            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();

                ClearAndCreate();
            };

            mSortButtonUI.mReleased += () =>
            {
                // Flipping the flag always changes the value, so the mChanged handler below
                // rebuilds on every press.
                mIsSort.Value = !mIsSort.Value;
            };

            mIsSort.mChanged += _ =>
            {
                ClearAndCreate();
            };

            mClearButtonUI.mReleased += () =>
            {
                mElapsedTimeList.Clear();

                ClearAndCreate();
            };

            DebugStopWatch.mStopped += (text) =>
            {
                mElapsedTimeList.Add(text);
            };
        }

        protected override void DoActive()
        {
            mSearchFieldUI.SetEmpty();

            ClearAndCreate();
        }

        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        private void ClearAndCreate()
        {
            var list = mElapsedTimeList
                .Where(c => mSearchFieldUI.IsMatch(c))
                .ToList();

            // The list is in insertion order. With entries A, B, C added, the default view is C,
            // B, A, and the toggled view is A, B, C.
            if (!mIsSort.Value)
            {
                list.Reverse();
            }

            if (list.IsNullOrEmpty())
            {
                mScrollUI.Clear();

                return;
            }

            mScrollUI.SetLimitSafe(list.Count);

            mScrollUI.mInitializedItem = n =>
            {
                var value = n.mValue;
                var index = n.mIndex;

                // Ignores indexes past the filtered list captured for this rebuild.
                if (list.Count <= index)
                {
                    return;
                }

                var text = list[index];

                value.SetText(text);
            };

            mScrollUI.ClearAndCreate();
        }
    }
}
