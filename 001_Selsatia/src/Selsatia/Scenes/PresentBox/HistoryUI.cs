/*
 * Shows the received-present history in a multi-line scroll. A warning label appears when the list
 * is null or empty, and the header's back press is forwarded through mReleasedBackButtonUI.
 * ClearAndCreate sets two scroll callbacks and then rebuilds with exactly list.Count rows, without
 * padding. The first callback calls Play on each row given to mCreated, and the second fills a row
 * with its entry.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Selsatia.Common;
using SydeRel;

namespace Selsatia.Scenes.PresentBox
{
    /// <summary>
    /// プレゼント受け取り履歴UIクラス
    /// </summary>
    [Serializable]
    public sealed class HistoryUI : CachableMonoBehaviour
    {
        /// <summary>
        /// 分かりやすくするため、serializableを付けて継承定義します
        /// </summary>
        [Serializable]
        public sealed class ScrollUI : MultilineScrollUI<PresentItemUI> { }

        #region SerializeField
        [SerializeField]
        CommonHeaderUI mCommonHeaderUI;
        [SerializeField]
        ScrollUI mScrollUI;
        [SerializeField]
        LabelUI mWarningLabelUI;
        #endregion


        /// <summary>
        /// 戻るボタンが押された時のアクション
        /// </summary>
        public event Action mReleasedBackButtonUI;


        public void Awake()
        {
            // Hidden at start; ClearAndCreate decides whether it shows.
            mWarningLabelUI.SetActive(false);
            // The lambda reads mReleasedBackButtonUI each time it fires, so subscribers added
            // after Awake are still reached.
            mCommonHeaderUI.mReleasedBackButtonUI += () =>
            {
                mReleasedBackButtonUI.Call();
            };
        }


        /// <summary>
        /// プレゼントBOXデータリストで中身を作成
        /// </summary>
        public void ClearAndCreate(IList<PresentBoxDataWithMst> list)
        {
            // The warning check handles null, but list.Count is read below, so a null list still
            // cannot be rebuilt.
            mWarningLabelUI.SetActive(list.IsNullOrEmpty());

            // Both callbacks are set before ClearAndCreate, so the rows created by this call get
            // them.
            mScrollUI.mCreated = (n) =>
            {
                n.mValue.Play();
            };
            mScrollUI.mInitializedItem = (n) =>
            {
                // The row count equals list.Count, so each index here has a matching entry.
                n.mValue.SetDisp(list.ElementAtOrDefault(n.mIndex));
            };
            mScrollUI.ClearAndCreate(list.Count);
        }
    }
}
