/*
 * A debug console that collects messages from LogCallbackRegister.LogCallback into an in-memory
 * list and shows them in a scroll list, filterable by level tab and search text. HandleLog stores
 * entries newest first, capped below 1000. ClearAndCreate derives the rows from that list through
 * optional reversal, level filtering and a per-line search. Tapping a row opens a detail panel
 * with time, message and stack trace; the list is hidden until the panel's back button closes it
 * and rebuilds. HandleLog runs on every callback after DoInit, even while the screen is hidden,
 * but rows change only when ClearAndCreate runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using LordaNia;
using UnityEngine;
using Color = UnityEngine.Color;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class LogListUI
        : DebugMenuUIBase
    {
        //====================================================================================================
        // 型
        //====================================================================================================
        public enum TabType
        {
            /// <summary>
            /// ALL is default(TabType), and both ClearAndCreate and ToTabType rely on that, so it
            /// must stay the first member.
            /// </summary>
            ALL,     // すべて
            LOG,     // log
            WARNING, // warning
            ERROR,    // error
        }
        [Serializable]
        public sealed class TabButtonUIList
            : TabButtonUIList<TabType> { }
        [Serializable]
        public sealed class ScrollUI
            : MultilineScrollUI<DetailLabelUI> {}
        //================================================================================
        // クラス
        //================================================================================
        private sealed class LogData
        {
            /// <summary>
            /// One captured log call; mDateTime is already formatted text taken when HandleLog ran,
            /// and the fields never change afterwards.
            /// </summary>
            public readonly TabType mType;
            public readonly string  mCondition;
            public readonly string  mStackTrace;
            public readonly string  mDateTime;

            public LogData(TabType type, string condition, string stackTrace, string dateTime)
            {
                mType       = type;
                mCondition  = condition;
                mStackTrace = stackTrace;
                mDateTime   = dateTime;
            }
        }

        //================================================================================
        // 変数(SerializeField)
        //================================================================================
        #region SerializeField
        [SerializeField] private float       mScrollDelta;
        [SerializeField] private ScrollUI    mScrollUI;
        [SerializeField] private ScrollButtonUI mScrollButtonUI;
        [SerializeField] private TabButtonUIList mTabButtonUIList;
        [SerializeField] private SearchFieldUI mSearchFieldUI;
        [SerializeField] private ButtonUI    mSortButtonUI;
        [SerializeField] private ButtonUI    mClearButtonUI;
        [SerializeField] private ButtonUI    mReloadButtonUI;
        [SerializeField] private UIBase      mDetailRootUI;
        [SerializeField] private LabelUI     mDetailLabelUI;
        [SerializeField] private ButtonUI    mBackDetailButtonUI;
        #endregion
        //================================================================================
        // 変数
        //================================================================================
        private readonly List<LogData>    mLogList  = new List<LogData>();
        /// <summary>
        /// The display rows, rebuilt by ClearAndCreate with one entry per matching line of a
        /// message; the row initialiser reads this same list instance.
        /// </summary>
        private readonly List<LogData>    mTextList = new List<LogData>();
        private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();
        /// <summary>
        /// False by default, so rows show newest first; true shows oldest first.
        /// </summary>
        private readonly Selectable<bool> mIsSort = new Selectable<bool>();

        //====================================================================================================
        // 【メソッド】初期化処理
        //====================================================================================================
        protected override void DoInit()
        {
            // Subscribed here, so messages are collected from initialisation on, including while
            // this screen is inactive.
            LogCallbackRegister.LogCallback += HandleLog;

            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
            {
                mSearchFieldUI.SetEmpty();
                ClearAndCreate();
            };

            // Tabs change the selection only when it differs; its mChanged handler below does the
            // rebuild.
            mTabButtonUIList.mReleased += mSelectedTabType.SetValueIfNotEqual;

            mSelectedTabType.mChanged += (type) =>
            {
                ClearAndCreate();
            };

            mSortButtonUI.mReleased += () =>
            {
                // Toggling the flag raises mChanged, whose handler rebuilds in the new order.
                mIsSort.Value = !mIsSort.Value;
            };
            mIsSort.mChanged += _ =>
            {
                ClearAndCreate();
            };
            
            mClearButtonUI.mReleased += () =>
            {
                // Clear drops the captured history itself, not only the visible rows.
                mLogList.Clear();
                ClearAndCreate();
            };
            // Reload only rebuilds, picking up messages logged since the last rebuild.
            mReloadButtonUI.mReleased += () =>
            {
                ClearAndCreate();
            };

            // Starts with the detail panel hidden and the list shown.
            CloseDetail();
        }
        //====================================================================================================
        // 【メソッド】有効化処理
        //====================================================================================================
        protected override void DoActive()
        {
            mSearchFieldUI.SetEmpty();
            // The tab is reset silently and the rebuild below is explicit; the sort order is kept
            // across activations.
            mSelectedTabType.SetValueWithoutCallback(LogListUI.TabType.ALL);

            CloseDetail();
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
            var type = mSelectedTabType.Value;
            var logList  = mTextList;
            // A copy, so reversing it for display never reorders the stored history.
            var temp = mLogList.ToList();

            if (mIsSort.Value)
            {
                // mLogList is newest first, so reversing gives oldest first.
                temp.Reverse();
            }

            mTabButtonUIList.SetType(type);

            logList.Clear();
            // default(TabType) is ALL, which lets every level through, including entries whose
            // LogType was mapped to ALL.
            foreach (var datum in temp.Where(c => type == default(TabType) || c.mType == type))
            {
                // A multi-line message becomes one row per line, and the search is tested on each
                // line separately. Each row keeps the message's full stack trace and time. For
                // example, a condition "a\nb" with an empty search gives two rows.
                var conditionSplit = datum.mCondition.Split('\n');
                foreach (var condition in conditionSplit.Where(c => mSearchFieldUI.IsMatch(c)))
                {
                    logList.Add(new LogData(datum.mType, condition, datum.mStackTrace, datum.mDateTime));
                }
            }

            // The row count is set before the initialiser is replaced, and rows are then created
            // by ClearAndCreate below.
            mScrollUI.SetLimitSafe(logList.Count);
            mScrollUI.mInitializedItem = n =>
            {
                var ui    = n.mValue;
                var index = n.mIndex;

                var data = logList[index];

                var text = data.mDateTime + " : " + data.mCondition;
                
                ui.SetText(text);
                ui.SetColor(ToColor(data.mType));
                // Tapping a row opens the detail for that row's single line.
                ui.mReleased = () =>
                {
                    OpenDetail(data);
                };
            };

            mScrollUI.ClearAndCreate();
        }

        private void HandleLog(string condition, string stackTrace, LogType type)
        {
            var data = new LogData(
                ToTabType(type),
                condition,
                stackTrace,
                SydeRel.DateTimeExtensions.ToLongTimePattern(System.DateTime.Now));

            // New entries go to the front, and the loop trims from the back until fewer than 1000
            // remain. So at most 999 are kept: an insert that reaches 1000 drops the oldest entry.
            mLogList.Insert(0, data);
            while (1000 <= mLogList.Count)
            {
                mLogList.RemoveAt(mLogList.Count - 1);
            }
        }

        private void OpenDetail(LogData data)
        {
            var condition = data.mCondition;
            var stackTrace = data.mStackTrace;
            var type      = data.mType;
            var dateTime  = data.mDateTime;

            // Builds three sections: time, message and stack trace, each with a separator line, a
            // heading, a blank line and the value.
            var text = string.Empty;
            text += "----------------------------------------\n";
            text += "■ DateTime \n";
            text += "\n";
            text += dateTime + "\n";
            text += "----------------------------------------\n";
            text += "■ Condition \n";
            text += "\n";
            text += condition + "\n";
            text += "----------------------------------------\n";
            text += "■ StackTrace \n";
            text += "\n";
            text += stackTrace + "\n";

            mDetailLabelUI.SetColor(ToColor(type));
            mDetailLabelUI.SetText(text);
            // The handler is assigned anew on every open; going back closes the panel and
            // rebuilds, so messages logged in the meantime appear.
            mBackDetailButtonUI.mReleasedOnce = () =>
            {
                CloseDetail();
                ClearAndCreate();
            };

            // Detail and list are shown one at a time: the panel on, the scroll list off.
            mDetailRootUI.SetActiveIfNotNull(true);
            mScrollUI.SetActive(false);
        }

        private void CloseDetail()
        {
            mDetailRootUI.SetActiveIfNotNull(false);
            mScrollUI.SetActive(true);
        }

        private static TabType ToTabType(LogType self)
        {
            // Assert and Exception share the ERROR tab; any other LogType becomes ALL and so
            // appears only under the ALL tab.
            switch (self)
            {
                case LogType.Log:       return TabType.LOG;
                case LogType.Warning:   return TabType.WARNING;
                case LogType.Error:     return TabType.ERROR;
                case LogType.Assert:    return TabType.ERROR;
                case LogType.Exception: return TabType.ERROR;
                default:                return default(TabType);
            }
        }

        private static Color ToColor(TabType self)
        {
            // ALL, and any value not listed, is drawn in white.
            switch (self)
            {
                case TabType.LOG:     return Color.white;
                case TabType.WARNING: return Color.yellow;
                case TabType.ERROR:   return Color.red;
                default:              return Color.white;
            }
        }
    }
}
