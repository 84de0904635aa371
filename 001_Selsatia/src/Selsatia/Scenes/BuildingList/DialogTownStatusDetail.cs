/*
 * Dialog that shows one description row for each of five building categories in a fixed order, and
 * closes from its close button.
 */
using System.Collections.Generic;
using Selsatia.Common;
using Selsatia.Common.Users;
using Selsatia.Data;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.BuildingList
{
    public class DialogTownStatusDetail : DialogBaseComponent
    {
        [Label("スクロール")]
        [SerializeField]
        private ScrollUI mScrollUI;

        [SerializeField]
        [Label("閉じるボタン")]
        private ButtonUI mCloseButton;
        
        private List<BUILDING_CATEGORY> mList = new List<BUILDING_CATEGORY>();
        
        public void Open()
        {
            // Both handlers are attached on every Open call. The item handler is attached before
            // Create is called.
            mCloseButton.mReleasedOnce += () => {
                Close();
            };
            
            mScrollUI.mOnCreatedScrollItemEventOnce += (gameObject, index) => {
                var c = gameObject.GetComponent<TownStatusCategoryDetailUI>();
                c.UpdateUI(mList[index]);
            };
            
            // This order decides row order: index 0 is PUBLIC and index 4 is AMUSEMENT. The item
            // handler reads mList by the scroll index.
            mList.Clear();
            mList.Add(BUILDING_CATEGORY.PUBLIC);
            mList.Add(BUILDING_CATEGORY.EAT);
            mList.Add(BUILDING_CATEGORY.SERVICE);
            mList.Add(BUILDING_CATEGORY.SALE);
            mList.Add(BUILDING_CATEGORY.AMUSEMENT);
            mScrollUI.Create(mList.Count);
            
            base.Open();
        }
    }
}
