/*
 * Wraps one category button so its sprite follows an ItemCategoryType and its release is re-raised
 * as this object's mReleased event.
 */
using System;
using Selsatia.Common;
using JetBrains.Annotations;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.ItemList {
    /// <summary>
    /// アイテムのカテゴリーUI
    /// </summary>
    public class ItemCategoryUI {
        /// <summary>ボタンUI</summary>
        [NotNull]
        readonly ButtonUI mButtonUI;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject">ゲームオブジェクト</param>
        public ItemCategoryUI([NotNull] GameObject gameObject) {
            // A new ButtonUI is built around the given GameObject, and its release is forwarded to
            // subscribers of mReleased.
            mButtonUI = new ButtonUI(gameObject);
            mButtonUI.mReleased += () => mReleased.Call();
        }

        /// <summary>
        /// 選択されたとき
        /// </summary>
        [CanBeNull]
        public event Action mReleased;

        /// <summary>
        /// スプライト名を設定する
        /// </summary>
        /// <param name="itemCategory">アイテムカテゴリー</param>
        public void SetSpriteName(ItemCategoryType itemCategory) {
            // The sprite name comes from the category's GetSpriteName, so each category shows its
            // own icon.
            mButtonUI.SetSpriteName(itemCategory.GetSpriteName());
        }
    }
}
