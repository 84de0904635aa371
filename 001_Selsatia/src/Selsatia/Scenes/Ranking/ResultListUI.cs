/*
 * Scrolling season result list built from ResultItemUI rows. For null or empty input, SetDisp
 * clears the list. Otherwise it sets a callback that fills each created row from the record at the
 * same index, then recreates one row per record.
 */
using Selsatia.Common;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// 結果一覧UI
    /// </summary>
    [Serializable]
    public sealed class ResultListUI : CachableMonoBehaviour, IActivable
    {
        [SerializeField]
        ScrollUI mScrollUI;

        /// <summary>
        /// 表示する
        /// </summary>
        /// <param name='list'>成績リスト</param>
        public void SetDisp(IList<PennantSeasonRankingDataWithMst> list)
        {
            // Clearing leaves the previous initialization callback assigned until the next
            // non-empty call replaces it.
            if (list.IsNullOrEmpty())
            {
                mScrollUI.Clear();
                return;
            }

            mScrollUI.mInitializedItem = (n) =>
            {
                n.mValue.SetDisp(n.mIndex, list.ElementAtOrDefault(n.mIndex));
            };
            mScrollUI.ClearAndCreate(list.Count);
        }

        /// <summary>
        /// アクティブを設定する
        /// </summary>
        /// <param name='isActive'>是非、アクティブにするか</param>
        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }

        /// <summary>
        /// 他チーム情報ダイアログUIを可能かどうか設定する
        /// </summary>
        /// <param name="canOpenOtherTeamInfoDialog"></param>
        public void SetCanOpenOtherTeamInfoDialog(bool canOpenOtherTeamInfoDialog)
        {
            // The flag is passed only to rows already in mScrollUI.List and is not stored here for
            // rows created later.
            mScrollUI.List.ForEach(val =>
            {
                val.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
            });
        }

        /// <summary>
        /// スクロールUI
        /// </summary>
        [System.Serializable]
        public sealed class ScrollUI : MultilineScrollUI<ResultItemUI>
        {
        }
    }
}
