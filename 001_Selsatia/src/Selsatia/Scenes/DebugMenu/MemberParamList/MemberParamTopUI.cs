/*
 * Lists members in a scrollable view, filtered by the search field, and reports which member was
 * pressed. SetDisp only stores the list; the view is built when the panel is activated or a search
 * runs. A pressed item raises mReleased with the member's index in the stored list, not its
 * display position. The all-members row sends one bulk experience update, and deactivation asks
 * MngLoadInfo to reload once if anything was sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Users;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.DebugMenu.MemberParamList
{
    public sealed class MemberParamTopUI : CachableMonoBehaviour, IActivable
    {
        [SerializeField]
        private float mScrollDelta;

        [SerializeField]
        private ScrollUI mScrollUI;

        [SerializeField]
        private ScrollButtonUI mScrollButtonUI;

        [SerializeField]
        private SearchFieldUI mSearchFieldUI;

        [SerializeField]
        private ParamSettingUI mAllSettingUI;
        
        private readonly List<MemberDataWithMst> mMemberList = new List<MemberDataWithMst>();
        private bool mIsSend;
        /// <summary>
        /// Holds the current filtered results, which the item handler reads so that it always works
        /// from the latest filter.
        /// </summary>
        private MemberDataWithMst[] mDispList;
        /// <summary>
        /// Ensures the item handler is subscribed only once, however often the list is rebuilt.
        /// </summary>
        private bool mIsAddedInitializedItem;

        public event Action<int> mReleased;

        private void Awake()
        {
            mScrollButtonUI.SetReleasedEvent(mScrollUI, mScrollDelta);

            mSearchFieldUI.mReleasedSearchButtonUI += ClearAndCreate;
            mSearchFieldUI.mReleasedDeleteButtonUI += () =>
                {
                    mSearchFieldUI.SetEmpty();
                    ClearAndCreate();
                };
            
            mAllSettingUI.mReleased += paramValue =>
                {
                    mIsSend = true;

                    CheatProtocol.SendUpdateMemberParamExpAll(mMemberList, paramValue);
                };
        }

        public void SetDisp(IList<MemberDataWithMst> list)
        {
            // Only stores the members; nothing is shown until ClearAndCreate runs.
            mMemberList.Set(list);
        }

        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);

            if (isActive)
                ClearAndCreate();
            else
                Clear();
        }

        private void ClearAndCreate()
        {
            var list = mMemberList
                .Where(c => mSearchFieldUI.IsMatch(c.FullName))
                .ToArray();
            // When no member matches, the view is emptied and nothing else changes.
            if (list.IsNullOrEmpty())
            {
                mScrollUI.Clear();
                return;
            }

            mScrollUI.SetLimitSafe(list.Length);
            mDispList = list;
            if (!mIsAddedInitializedItem)
            {
            mIsAddedInitializedItem = true;
            mScrollUI.mInitializedItem += n =>
                {
                    // Reads the field rather than a captured local, because this single handler
                    // outlives every rebuild.
                    var dispList = mDispList;
                    var ui = n.mValue;
                    var index = n.mIndex;
                    // Items beyond the current results get no text or action.
                    if (dispList == null || dispList.Length <= index)
                        return;

                    var target = dispList[index];
                    // The reported index is the member's position in mMemberList.
                    var memberIndex = mMemberList.IndexOf(target);
                    ui.mReleased = () => { mReleased.Call(memberIndex); };
                    var title = string.Format("{0}  {1}  ★{2}"
                        , target.TopPosition.ToSimpleText()
                        , target.FullName
                        , (int) target.Rare);
                    ui.SetText(title);
                };
            }
            mScrollUI.ClearAndCreate();
        }

        public void Clear()
        {
            // The scroll view is cleared on every deactivation, but the reload happens only after
            // a send.
            mScrollUI.Clear();

            if (!mIsSend)
                return;

            mIsSend = false;
            MngLoadInfo.SetRecvEventAndSendIfAfterLogin();
        }

        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleButtonUI>
        {
        }
    }
}
