/*
 * Shows the Golden Glove award list as a multi-line scroll, or a warning element instead when the
 * list is empty. ClearAndCreate sets the row count to at least ItemCount minus 2, so rows past the
 * list end get null data and show as blank stripes. It then installs the per-row fill callback and
 * rebuilds. The stored count later decides whether scrolling can be enabled. The flag and collider
 * setters act on the rows in mScrollUI.List at the moment they are called.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.PersonalTitle
{
    /// <summary>
    /// 表彰-個人成績-選手表彰 ゴールデングラブ賞UI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class GoldenGlovesUI : CachableMonoBehaviour, IActivable, IResettablePosition
    {
        /// <summary>
        /// 分かりやすくするため、serializableを付けて継承定義します
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<GoldenGlovesItemUI> { }

        #region SerializeField
        [SerializeField]
        UIBase mBaseUI = null;
        [SerializeField]
        ScrollUI mScrollUI = null;
        [SerializeField]
        UIBase mWarningUI = null;
        #endregion

        /// <summary>
        /// Row count from the last ClearAndCreate. If ItemCount were 12 and the list had 3 entries,
        /// this is Math.Max(3, 10) = 10, giving 7 padding rows.
        /// </summary>
        int mCount = 0;

        /// <summary>
        /// ゴールデングラブ賞のリストでクリアして作成
        /// </summary>
        /// <param name="list">ゴールデングラブ賞のリスト</param>
        public void ClearAndCreate(IList<SeasonRewardPersonalDataWithMst> list)
        {
            // スクロールビューのアイテム数に合わせて下限値を設ける
            mCount = Math.Max(list.Count, mScrollUI.ItemCount - 2);

            // An empty list shows the warning. The scroll is still rebuilt with the padding count,
            // so blank stripes remain under the hidden base.
            var isActive = list.IsNotNullOrEmpty();
            mBaseUI.SetActive(isActive);
            mWarningUI.SetActive(!isActive);
            // The delegate captures this call's list, so the rows always read from the most recent
            // ClearAndCreate.
            mScrollUI.mInitializedItem = delegate(MultilineScrollUI<GoldenGlovesItemUI>.Item n)
            {
                var index = n.mIndex;
                var value = n.mValue;
                // ElementAtOrDefault returns null for indexes at or past list.Count. That null is
                // what SetDisp treats as a padding row.
                var data = list.ElementAtOrDefault(index);
                value.SetDisp(n.mIndex, data);
            };
            mScrollUI.ClearAndCreate(mCount);
        }

        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }

        public void ResetPosition()
        {
            mScrollUI.ResetPosition();
        }

        /// <summary>
        /// 他のチームの情報を表示できるかどうかのフラグを設定
        /// </summary>
        /// <param name="canOpenOtherTeamInfoDialog">フラグ</param>
        public void SetCanOpenOtherTeamInfoDialog(bool canOpenOtherTeamInfoDialog)
        {
            // Reaches only the rows that currently exist in the scroll, so it must run after they
            // have been created.
            mScrollUI.List.ForEach(c => c.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog));
        }

        /// <summary>
        /// 顔クリップの有効状態を設定
        /// </summary>
        /// <param name="isEnable">有効状態</param>
        public void SetColliderEnable(bool isEnable)
        {
            // After the rows are set, scrolling itself is enabled only when isEnable is true and
            // mCount is above 8. With 8 or fewer rows it stays off even when enabling, for example
            // a count of 8 gives false.
            mScrollUI.List.ForEach(c => c.SetColliderEnable(isEnable));

            // 個数によって無効化されてるなら伝えない
            mScrollUI.SetEnabled(8 < mCount && isEnable);
        }
    }
}
