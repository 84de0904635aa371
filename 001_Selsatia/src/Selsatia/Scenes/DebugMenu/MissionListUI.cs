/*
 * Lists missions from the mission table on a debug screen and lets each one be cleared through
 * CheatProtocol. The list is rebuilt whenever the tab changes, a search runs or the search is
 * deleted. It is filtered first by the tab's mission type, then by a match on ID or summary.
 * DoActive resets the search and selects ALL without firing the change event, then builds the list
 * once itself. Pressing any item's button sets mIsSend, so leaving through DoBack waits for a
 * MngLoadInfo reload before calling onCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;

namespace Selsatia.Scenes.DebugMenu
{
    [Serializable]
    public sealed class MissionListUI : DebugMenuUIBase
    {
        public enum TabType
        {
            ALL,
            TOTAL,
            DAILY,
            EVENT,
        }

        [Serializable]
        public sealed class TabButtonUIList : TabButtonUIList<TabType>
        {
        }
        
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SubmitButtonUI>
        {
        }

        /// <summary>
        /// Refilled from the mission table on each rebuild.
        /// </summary>
        private readonly List<LordaNia.ClMissionMst> mMissionList = new List<LordaNia.ClMissionMst>();
        private readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();
        /// <summary>
        /// Set by any clear request and reset on activation; it decides whether DoBack reloads.
        /// </summary>
        private bool mIsSend;

        protected override void DoBack(Action onCompleted = null)
        {
            // With nothing sent, the back action completes at once.
            if (!mIsSend)
            {
                onCompleted.Call();
                return;
            }
            
            MngLoadInfo.SetRecvEventAndSendIfAfterLogin(() => { onCompleted.Call(); });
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

            // Tab buttons only set the selection, and the rebuild comes from the change event
            // below.
            mTabButtonUIList.mReleased += (TabType type) =>
                {
                    mSelectedTabType.Value = type;
                };

            mSelectedTabType.mChanged += (TabType type) =>
                {
                    ClearAndCreate();
                };
        }

        protected override void DoActive()
        {
            mIsSend = false;
            mSearchFieldUI.SetEmpty();
            // Set without the callback so the list is built once, by the call below, instead of
            // twice.
            mSelectedTabType.SetValueWithoutCallback(TabType.ALL);
            ClearAndCreate();
        }

        protected override void DoDisable()
        {
            mScrollUI.Clear();
        }

        [UnityEngine.SerializeField]
        private float mScrollDelta;

        [UnityEngine.SerializeField]
        private ScrollUI mScrollUI;

        [UnityEngine.SerializeField]
        private ScrollButtonUI mScrollButtonUI;

        [UnityEngine.SerializeField]
        private TabButtonUIList mTabButtonUIList;

        [UnityEngine.SerializeField]
        private SearchFieldUI mSearchFieldUI;

        private void ClearAndCreate()
        {
            var missionList = LordaNia.ClMissionTable.Items;
            // Without mission data, the previous list stays as it is.
            if (missionList.IsNullOrEmpty())
                return;

            mMissionList.Set(missionList);

            var type = mSelectedTabType.Value;
            // ALL must skip the type filter, because ToTabType maps ALL to NONE.
            var isAll = type == TabType.ALL;
            var list = mMissionList
                .Where(c => isAll || c.MissionType == ToTabType(type))
                .Where(c => mSearchFieldUI.IsMatch(c.MissionId, c.Summary))
                .ToArray();

            // The tab buttons are updated to the selection even when no mission matches.
            mTabButtonUIList.SetType(type);
            if (list.IsNullOrEmpty())
            {
                mScrollUI.Clear();
                return;
            }

            mScrollUI.SetLimitSafe(list.Length);
            // Assigned rather than added, so each rebuild replaces the previous handler and the
            // captured list is always this rebuild's results.
            mScrollUI.mInitializedItem = (n) =>
                {
                    var ui = n.mValue;
                    var index = n.mIndex;
                    // Indexes past the results are ignored.
                    if (list.Length <= index)
                        return;

                    var data = list[index];
                    // The handler captures this item's mission, so pressing the button clears only
                    // that mission.
                    ui.mReleased = () =>
                        {
                            mIsSend = true;
                            CheatProtocol.SendClearMission(data.MissionId);
                        };

                    ui.SetText("{0}:{1}", data.MissionId, data.Summary);
                    ui.SetButtonText("クリア");
                };

            mScrollUI.ClearAndCreate();
        }

        /// <summary>
        /// ALL, and any value not listed, maps to NONE. Missions of type NONE therefore appear only
        /// under ALL.
        /// </summary>
        private static MISSION_TYPE ToTabType(TabType self)
        {
            switch (self)
            {
                case TabType.TOTAL:
                    return MISSION_TYPE.TOTAL;
                case TabType.DAILY:
                    return MISSION_TYPE.DAILY;
                case TabType.EVENT:
                    return MISSION_TYPE.EVENT;
                default:
                    return MISSION_TYPE.NONE;
            }
        }
    }
}
