/*
 * Keeps one indicator dot per banner. Setup clones the template dot until the list holds at least
 * indexNum items. It never destroys extra dots but hides those at or past indexNum, and it hides
 * the whole grid when there is one banner or none. SetIndex then turns off every dot and lights
 * only the one at the given position.
 */
using System;
using System.Collections.Generic;
using SydeRel;
using UnityEngine;
namespace Selsatia.Common.ScrollBanner
{
    public class ScrollBannerIndexerUi : CachableMonoBehaviour
    {
        [SerializeField]
        private UIGrid mGrid;

        [SerializeField]
        private ScrollBannerIndexerItemUi mOrigin;

        [SerializeField]
        private List<ScrollBannerIndexerItemUi> mItemUiCollection = new List<ScrollBannerIndexerItemUi>();

        public void Setup(int indexNum)
        {
            // This is negative when enough dots already exist, and then the loop adds none. For
            // example, 3 existing dots and indexNum 5 gives 2 new clones.
            var addChildNum = indexNum - mItemUiCollection.Count;
            var originObject = mOrigin.transform.parent.gameObject;
            for (int i = 0; i < addChildNum; i++)
            {
                var child = NGUITools.AddChild(originObject, mOrigin.gameObject);
                var childUi = child.GetComponent<ScrollBannerIndexerItemUi>();
                mItemUiCollection.Add(childUi);
            }
            mItemUiCollection.ForEach((ui, index) => ui.SetActive(index < indexNum));
            mGrid.SetActive(1 < indexNum);
            mGrid.Reposition();
        }

        public void SetIndex(int indexer)
        {
            mItemUiCollection.ForEach(ui => ui.Off());
            // An out-of-range index, such as -1 for a banner that was not found, leaves every dot
            // off.
            if (0 <= indexer && indexer < mItemUiCollection.Count)
            {
                mItemUiCollection[indexer].On();
            }
        }
    }
}
