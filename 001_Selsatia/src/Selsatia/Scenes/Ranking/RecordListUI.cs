/*
 * Scrolling standings list built from RecordItemUI rows. For null or empty input, SetDisp empties
 * the list. Otherwise it sets a callback that fills each created row from the result at the same
 * index, then recreates one row per result.
 */
using Selsatia.Common;
using SydeRel;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Selsatia.Scenes.Ranking
{
    /// <summary>
    /// 成績一覧UI
    /// </summary>
    public sealed class RecordListUI : CachableMonoBehaviour, IActivable
    {
        [SerializeField]
        ScrollUI mScrollUI;

        /// <summary>
        /// 表示する
        /// </summary>
        /// <param name='list'>成績リスト</param>
        public void SetDisp(IList<NewTeamResultDataWithMst> list)
        {
            // On empty input the rows are cleared, but the previous initialization callback is
            // left assigned.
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
            // Only rows present in mScrollUI.List at the time of the call receive the flag.
            mScrollUI.List.ForEach(val =>
            {
                val.SetCanOpenOtherTeamInfoDialog(canOpenOtherTeamInfoDialog);
            });
        }

        /// <summary>
        /// スクロールUI
        /// </summary>
        [System.Serializable]
        public sealed class ScrollUI : MultilineScrollUI<RecordItemUI>
        {
        }
    }
}
