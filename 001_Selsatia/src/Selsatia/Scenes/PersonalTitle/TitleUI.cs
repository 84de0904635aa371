/*
 * Shows the award title list as a multi-line scroll, or a warning element instead when the list is
 * empty. ClearAndCreate sets the row count to at least ItemCount minus 2, so rows past the list
 * end get null data and appear as blank stripes. It then installs the per-row fill callback and
 * rebuilds. The stored count decides in SetColliderEnable whether the scroll may be enabled. The
 * flag and collider setters act on the rows present at call time.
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
    /// 表彰-個人成績-選手表彰 表彰UI
    /// </summary>
    [DisallowMultipleComponent]
    public sealed class TitleUI : CachableMonoBehaviour, IActivable, IResettablePosition
    {
        /// <summary>
        /// 分かりやすくするため、serializableを付けて継承定義します
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<TitleItemUI> { }

        #region SerializeField
        [SerializeField]
        UIBase mBaseUI = null;
        [SerializeField]
        ScrollUI mScrollUI = null;
        [SerializeField]
        UIBase mWarningUI = null;
        #endregion

        /// <summary>
        /// Row count from the last ClearAndCreate. If ItemCount were 10 and the list held 12
        /// entries, this is Math.Max(12, 8) = 12, so no padding is added.
        /// </summary>
        int mCount = 0;

        /// <summary>
        /// リスト要素で中身を作成
        /// </summary>
        /// <param name="list">報酬-個人データリスト</param>
        public void ClearAndCreate(IList<SeasonRewardPersonalDataWithMst> list)
        {
            // スクロールビューのアイテム数に合わせて下限値を設ける
            mCount = Math.Max(list.Count, mScrollUI.ItemCount - 2);

            // An empty list shows the warning. Padding rows are still created under the hidden
            // base.
            var isActive = list.IsNotNullOrEmpty();
            mBaseUI.SetActive(isActive);
            mWarningUI.SetActive(!isActive);
            // Captures this call's list, so rows filled later read the most recent data.
            mScrollUI.mInitializedItem = delegate(MultilineScrollUI<TitleItemUI>.Item n)
            {
                var index = n.mIndex;
                var value = n.mValue;
                // Past the list end this yields null, which TitleItemUI.SetDisp treats as a
                // padding row.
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
            // Reaches only rows that already exist, so this must run after the scroll has created
            // them.
            mScrollUI.List.ForEach(c => c.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog));
        }

        /// <summary>
        /// 顔クリップの有効状態を設定
        /// </summary>
        /// <param name="isEnable">有効状態</param>
        public void SetColliderEnable(bool isEnable)
        {
            // Scrolling is then enabled only if isEnable is true and mCount is over 8. A count of
            // 9 with true enables it; a count of 8 leaves it off.
            mScrollUI.List.ForEach(c => c.SetColliderEnable(isEnable));

            // 個数によって無効化されてるなら伝えない
            mScrollUI.SetEnabled(8 < mCount && isEnable);
        }
    }
}
