/*
 * Scroll view of characters who leave the town. Create stores the list with repeated character ids
 * removed and asks the scroll to build one row per entry. The scroll's per-item callback fills
 * each row from the stored list by index. Its all-created callback clears the flag that
 * IsCreatingScroll reports.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Selsatia.Data;
using SydeRel;
using UnityEngine;

namespace Selsatia.Common
{
    [DisallowMultipleComponent]
    public sealed class TownCharaLeaveScroll : CachableMonoBehaviour
    {
        [Label("スクロール")]
        [SerializeField]
        private ScrollUI mScrollUI;

        private readonly Dictionary<int, TownCharaLeaveUI> mDictionary = new Dictionary<int, TownCharaLeaveUI>();
        private readonly List<TownCharacterBaseData> mList = new List<TownCharacterBaseData>();
        private bool mIsCreateScroll = false;
        private bool mIsSetEvent = false;

        public bool IsCreatingScroll
        {
            get
            {
                return this.mIsCreateScroll;
            }
        }

        public void Create(ReadOnlyCollection<TownCharacterBaseData> list)
        {
            // Scroll callbacks are attached only on the first Create, so repeated Create calls do
            // not stack handlers.
            if (!mIsSetEvent)
            {
                mIsSetEvent = true;
                SetEvent();
            }

            mDictionary.Clear();

            // Keeps one entry per CharaId. For example, ids 3, 5, 3 become two rows, one for 3 and
            // one for 5, and the row count passed to the scroll is 2.
            mList.Set(list.Distinct(c => c.CharaId));

            // The flag is raised before row building starts and stays true until the scroll
            // reports that every item has been created.
            mIsCreateScroll = true;

            mScrollUI.Create(0, mList.Count);
        }

        private void SetEvent()
        {
            mScrollUI.mOnCreatedScrollItemAllEvent += () =>
            {
                mIsCreateScroll = false;
            };

            mScrollUI.mOnCreatedScrollItemEvent += (gameObject, index) =>
            {
                var ui = gameObject.GetComponent<TownCharaLeaveUI>();
                // index runs over the deduplicated stored list, which matches the count given to
                // the scroll.
                ui.UpdateUI(mList[index]);
            };
        }
    }
}
