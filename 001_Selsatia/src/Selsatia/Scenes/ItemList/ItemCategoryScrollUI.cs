/*
 * Builds the horizontal category picker and reports which category the user centres. CreateUI
 * fills mItemCategoryList with every ItemCategoryType except NONE and asks the scroll for that
 * many entries. For each created entry, the handler set in Init wraps its GameObject in an
 * ItemCategoryUI, sets its sprite and makes a tap centre the scroll on that index. Centring then
 * raises mReleased with the category at that index. Init must run before CreateUI so the creation
 * handler exists when entries are made.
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
    /// アイテムのカテゴリー
    /// </summary>
    [Serializable]
    public sealed class ItemCategoryScrollUI {
        /// <summary>スクロールUI</summary>
        [SerializeField]
        ScrollUI mScrollUI;

        /// <summary>アイテムカテゴリーのリスト</summary>
        readonly List<ItemCategoryType> mItemCategoryList = new List<ItemCategoryType>();

        /// <summary>アイテムカテゴリーUIのリスト</summary>
        readonly Dictionary<ItemCategoryType, ItemCategoryUI> mItemCategoryUIList = new Dictionary<ItemCategoryType, ItemCategoryUI>();
        
        /// <summary>最初の一回かどうか</summary>
        bool mIsFirst = true;

        /// <summary>
        /// 選択されたとき
        /// </summary>
        [CanBeNull]
        public event Action<ItemCategoryType> mReleased;

        /// <summary>
        /// 初期化する
        /// </summary>
        public void Init() {
            mScrollUI.mOnCreatedScrollItemEvent += (go, index) => {
                // The index given by the scroll is used directly in mItemCategoryList. That list
                // has to be filled, which CreateUI does before calling Create.
                var itemCategory = mItemCategoryList[index];
                var itemCategoryUI = new ItemCategoryUI(go);
                itemCategoryUI.SetSpriteName(itemCategory);
                // A tap only centres the scroll on this entry. The selection itself is reported
                // from the mOnCenter handler.
                itemCategoryUI.mReleased += () => mScrollUI.CenterOn(index);
                    // Dictionary.Add throws on a repeated category. CreateUI clears the map before
                    // each rebuild so that entries from an earlier build don't collide.
                    mItemCategoryUIList.Add(itemCategory, itemCategoryUI);
            };
            mScrollUI.mOnCenter += (go, index) => {
                // An index of -1 means the scroll found no centred entry.
                if (index == -1) {
                    // 見つからなかったら何もしない
                    return;
                }
                
                // The first centring after Init is swallowed and does not raise mReleased.
                // mIsFirst is never set back, so this happens only once for each instance.
                if (mIsFirst) {
                    // 最初の一回は無効化
                    mIsFirst = false;
                    return;
                }

                var itemCategory = mItemCategoryList[index];
                mReleased.Call(itemCategory);
            };
        }

        /// <summary>
        /// UIを生成する
        /// </summary>
        public void CreateUI() {
            mItemCategoryUIList.Clear();
            // NONE is left out, so positions in the scroll match the list of real categories.
            var values = EnumUtils.GetValues<ItemCategoryType>().Where(c => c != ItemCategoryType.NONE);
            mItemCategoryList.Set(values);
            // The scroll is asked for entries starting at 0, one for each category in the list.
            mScrollUI.Create(0, mItemCategoryList.Count);
        }

        /// <summary>
        /// 指定のインデックスの中心に即座に移動する
        /// </summary>
        /// <param name="index">インデックス</param>
        public void CenterOnImmediate(int index) {
            mScrollUI.CenterOnImmediate(index);
        }
    }
}
