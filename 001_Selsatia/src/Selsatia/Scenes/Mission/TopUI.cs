/*
 * Fills a scrolling list of mission items from a list of mission data, shows a warning panel when
 * that list is null or empty, and reports taps on an item's body or its acquire button to
 * subscribers as that item's index. ClearAndCreate sets the per-item callbacks before it asks the
 * scroll view to build the items, so each item is set up through them as it is created.
 * SetMissionItemUIDisp later redraws one item in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.Mission
{
    // ミッション画面トップに表示するUIのビヘイビア
    [Serializable]
    public sealed class TopUI : CachableMonoBehaviour
    {
        [SerializeField]
        ScrollUI mScrollUI;

        [SerializeField]
        UIBase mWarningUI;

        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<MissionItemUI>
        {
        }

        public event Action<int> mReleasedMissionItemUI;
        public event Action<int> mReleasedAcquireButtonUI;

        void Awake()
        {
            // Hidden until ClearAndCreate decides whether the list is empty.
            mWarningUI.SetActive(false);
        }

        public void ClearAndCreate(IList<MissionDataWithMst> list)
        {
            mWarningUI.SetActive(list.IsNullOrEmpty());

            mScrollUI.ResetPositionAndMomentum();

            // 作成した項目に動きを付ける
            mScrollUI.mCreated = n =>
            {
                n.mValue.Play();
            };

            // 作成した各個人に値をセット
            mScrollUI.mInitializedItem = n =>
            {
                var item = n.mValue;
                // The index is captured so each handler reports its own row; for example, tapping
                // row 2 raises the event with 2.
                var index = n.mIndex;

                item.mReleasedBaseUI = () =>
                {
                    mReleasedMissionItemUI.Call(index);
                };

                item.mReleasedAcquireButtonUI = () =>
                {
                    mReleasedAcquireButtonUI.Call(index);
                };

                item.SetDisp(list.ElementAtOrDefault(index));
            };

            // 項目を作る
            mScrollUI.ClearAndCreate(list == null ? 0 : list.Count);
        }

        /// <summary>
        /// ミッションアイテムの内容を更新
        /// </summary>
        public void SetMissionItemUIDisp(int index, MissionDataWithMst data)
        {
            mScrollUI[index].SetDisp(data);
        }
    }
}
