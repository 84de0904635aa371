/*
 * Shows a team's pitching results in a multiline scroll of PitchingResultItemUI rows, padding with
 * blank rows when there are fewer pitchers than the scroll's size calls for. SetActive and
 * ResetPosition let GameResultScene switch tabs and scroll back to the start.
 */
using System;
using System.Linq;
using Selsatia.Common;

using UnityEngine;


namespace Selsatia.Scenes.GameResult
{
    [Serializable]
    public sealed class PitchingResultListUI : CachableMonoBehaviour, IActivable
    {
        [Serializable] public sealed class ScrollUI : MultilineScrollUI<PitchingResultItemUI> { }
        //======================================================================
        #region SerializeField
        #pragma warning disable 0649
        
        [SerializeField] ScrollUI mScrollUI;

        #pragma warning restore 0649
        #endregion
        //======================================================================
        #region 外部からのコール

        public void SetDisp(System.Collections.Generic.IList<MatchPitcherDataWithMst> list)
        {
            // Row count is the larger of the pitcher count and the scroll's ItemCount minus 2; for
            // example, 3 pitchers with ItemCount 10 gives 8 rows.
            var itemCount = Math.Max(list.Count, mScrollUI.ItemCount - 2);

            // Set before ClearAndCreate, replacing the previous list's initializer; rows past the
            // list's end get null from ElementAtOrDefault and show as blank.
            mScrollUI.mInitializedItem = n => n.mValue.SetDisp(n.mIndex, list.ElementAtOrDefault(n.mIndex));
            mScrollUI.ClearAndCreate(itemCount);
        }

        public void SetActive(bool isActive)
        {
            gameObject.SetActive(isActive);
        }
        
        public void ResetPosition()
        {
            mScrollUI.ResetPosition();
        }


        #endregion
    }
}
