/*
 * Shows the entries of one item category in a multi-line scroll, with a warning label when there
 * are none. ClearAndCreate filters the shared list, resets the scroll's motion and position, and
 * then rebuilds the rows. Each built row is reported through mInitializedItem together with the
 * data at its index. SetDisp redraws a single existing row after the caller changes its data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using JetBrains.Annotations;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.ItemList {
    /// <summary>
    /// アイテムスクロールUI
    /// </summary>
    public sealed class ItemScrollUI : CachableMonoBehaviour {
        /// <summary>
        /// アイテムのスクロールUI
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<ItemUI> {
        }

        /// <summary>スクロールUI</summary>
        [SerializeField]
        ScrollUI mScrollUI;

        /// <summary>警告UI</summary>
        [SerializeField]
        LabelUI mWarningLabelUI;

        /// <summary>
        /// アイテムが初期化されたとき
        /// </summary>
        [CanBeNull]
        public event Action<IItemData, ItemUI> mInitializedItem;

        /// <summary>
        /// 初期化する
        /// </summary>
        /// <param name="categoryType">アイテムカテゴリータイプ</param>
        /// <param name="itemList">アイテムリスト</param>
        public void ClearAndCreate(ItemCategoryType categoryType, IList<IItemData> itemList) {
            // Only entries whose ItemCategoryType equals categoryType are kept, so three of the
            // four scrolls ignore any given item.
            var list = itemList.FindAll(c => c.ItemCategoryType == categoryType);
            var count = list.Length;
            // The warning label is visible only when the filtered count is zero.
            mWarningLabelUI.SetActive(count <= 0);
            // Momentum, clip offset and position are reset before rebuilding, so a refilled list
            // starts at its default scroll position.
            mScrollUI.ResetCurrentMomentum();
            mScrollUI.SetClipOffsetX(mScrollUI.DefaultClipOffsetX);
            mScrollUI.ResetPosition();
            // The callback is assigned rather than added, so each rebuild replaces the previous
            // one. Rows therefore read from the latest filtered list.
            mScrollUI.mInitializedItem = n => {
                // ElementAtOrDefault gives null for an index past the end of the filtered list,
                // and that null is passed on as the row's data.
                mInitializedItem.Invoke(list.ElementAtOrDefault(n.mIndex), n.mValue);
            };
            mScrollUI.ClearAndCreate(count);
        }

        /// <summary>
        /// 指定のインデックスのUIを更新する
        /// </summary>
        /// <param name="index">インデックス</param>
        /// <param name="data">データ</param>
        public void SetDisp(int index, IItemData data) {
            // The index must be the position of an already built row in mScrollUI.List.
            mScrollUI.List[index].SetDisp(data);
        }
    }
}
