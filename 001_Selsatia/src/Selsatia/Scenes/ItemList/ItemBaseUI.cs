/*
 * Fills the consumable item detail panel with name, card, owned count and description from one
 * ItemDataWithMst.
 */
using Selsatia.Common;

namespace Selsatia.Scenes.ItemList {
    /// <summary>
    /// アイテムの基礎UI
    /// </summary>
    public sealed class ItemBaseUI : CachableMonoBehaviour {
        /// <summary>タイトル</summary>
        [UnityEngine.SerializeField]
        LabelUI mTitleUI;

        /// <summary>アイテムカード</summary>
        [UnityEngine.SerializeField]
        ItemCardUI mItemCardUI;

        /// <summary>保有数</summary>
        [UnityEngine.SerializeField]
        LabelUI mHaveCountUI;

        /// <summary>説明文</summary>
        [UnityEngine.SerializeField]
        LabelUI mDescriptionUI;

        /// <summary>
        /// 表示を設定する
        /// </summary>
        /// <param name="data">データ</param>
        public void SetDisp(ItemDataWithMst data) {
            // Null data leaves the labels as they were.
            if (data == null) {
                return;
            }

            mTitleUI.SetText(data.ItemName);
            mItemCardUI.SetDisp(data);
            
            var haveCount = data.HaveCount;
            var maxCount = data.MaxCount;
            // IsOver picks text ItemList_0005 and otherwise ItemList_0004. Both are formatted with
            // the owned count and the maximum count, in that order.
            var haveCountStr = data.IsOver ? SYSTEM_TEXT_ID.ItemList_0005.FormatWith(haveCount, maxCount)
                : SYSTEM_TEXT_ID.ItemList_0004.FormatWith(haveCount, maxCount);
            mHaveCountUI.SetText(haveCountStr);
            
            mDescriptionUI.SetText(data.ItemDetail);
        }
    }
}
