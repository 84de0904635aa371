/*
 * A scrollable, searchable list of gacha orders for the debug menu. SetDisp stores the full list.
 * ClearAndCreate filters that list by matching the search field against each Name, then rebuilds
 * the scroll items. Each button raises mReleased with its order's index in the full list rather
 * than in the filtered one. The search and delete buttons trigger a rebuild, and showing the panel
 * clears the search text.
 */
using System;
using System.Linq;
using Selsatia.Common;
using UnityEngine;
using LordaNia;
using SydeRel;
using System.Collections.Generic;

namespace Selsatia.Scenes.DebugMenu.SimulateGacha
{
    /// <summary>
    /// ガチャオーダーリストUI
    /// </summary>
    public sealed class GachaOrderListUI : CachableMonoBehaviour, IActivable
    {
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<SimpleButtonUI>
        {
        }

        //リストの参照先
        private readonly List<ClGachaOrderMst> mList = new List<ClGachaOrderMst>();

        [SerializeField]
        private float mScrollDelta;
        [SerializeField]
        private ScrollUI mScrollUI;
        [SerializeField]
        private ScrollButtonUI mScrollButtonUI;
        [SerializeField]
        private SearchFieldUI mSearchFieldUI;

        /// <summary>
        /// Carries the index of the chosen order within mList.
        /// </summary>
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
        }

        /// <summary>
        /// スクロールUIを一回クリアしてから作ります
        /// </summary>
        public void ClearAndCreate()
        {
            ClGachaOrderMst[] list = mList.Where(c => mSearchFieldUI.IsMatch(c.Name)).ToArray();

            // When nothing matches, the scroll is cleared and no item handler is added.
            if (list.IsNullOrEmpty())
            {
                mScrollUI.Clear(null);
                return;
            }

            mScrollUI.SetLimitSafe(list.Length);
            // Item i of the scroll is filled from list[i], the filtered array. Indices at or
            // beyond its length are ignored by the guard below.
            mScrollUI.mInitializedItem += n =>
            {
                SimpleButtonUI buttonUI = n.mValue;
                int i = n.mIndex;
                if (list.Length <= i)
                {
                    return;
                }

                ClGachaOrderMst data = list[i];
                // The label reads "<id>  <name>" with two spaces, for example "12  <name>".
                string str = string.Format("{0}  {1}", data.GachaOrderId, data.Name);

                // data is captured per item, so each button reports its own index in the full list.
                buttonUI.mReleased = () => mReleased.Call(mList.IndexOf(data));
                buttonUI.SetText(str);
            };
            mScrollUI.ClearAndCreate((Action)null);
        }

        public void Clear()
        {
            mScrollUI.Clear(null);
        }

        //リストのセット
        public void SetDisp(IList<ClGachaOrderMst> list)
        {
            // Only stores the list. Nothing is rebuilt until ClearAndCreate is called.
            mList.Set(list);
        }

        /// <summary>
        /// この UI の表示状態を設定する
        /// </summary>
        /// <param name='isActive'>
        /// 表示状態
        /// </param>
        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);

            // Activation clears the search text but does not rebuild. SimulateGachaUI calls
            // ClearAndCreate itself.
            if (isActive)
            {
                mSearchFieldUI.SetEmpty();
            }
        }
    }
}
