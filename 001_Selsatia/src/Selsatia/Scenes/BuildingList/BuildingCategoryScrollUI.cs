/*
 * Runs a scrolling strip of building categories. The scroll calls OnCreate for each item it
 * builds; that item gets its category sprite and new-building icon from the scene's building list
 * data, and releasing it centers the scroll on it. When the scroll reports a newly centered item,
 * a sound plays and mReleased is raised with that index, unless the index equals the current
 * category index in the scene data. Created items are kept so their new icons can be refreshed
 * later by UpdateNewIconActive.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Common;
using Selsatia.Common.Settings;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.BuildingList
{
    public class BuildingCategoryScrollUI : CachableMonoBehaviour
    {
        [SerializeField]
        [Label("スクロール")]
        private ScrollUI mScrollUI;
        
        public System.Action<int> mReleased = a => {};
        public event System.Action<int, GameObject> mOnCenter = (a, b) => {};

        public System.Action<int, BuildingCategoryUI> mCreated = (a, b) => {};

        /// <summary>
        /// Filled in creation order and never cleared here. UpdateNewIconActive treats a position
        /// in this list as the same position among the LineupData keys.
        /// </summary>
        private readonly List<BuildingCategoryUI> mCategoryUIList = new List<BuildingCategoryUI>();
        
        void Awake()
        {
            mScrollUI.mOnCreatedScrollItemEvent += (gameObject, index) => {
                OnCreate(index, gameObject);
            };

            mScrollUI.mOnCenter += (gameObject, index) => {
                OnCenterOn(index, gameObject);
            };
        }

        public void CreateUI(int count)
        {
            mScrollUI.Create(count);
        }

        void OnCreate(int index, GameObject gameObject)
        {
            var d = GameData.SceneData.BuildingListData;
            var category = d.GetCategory(index);
            
            var buildingCategoryUI = gameObject.GetComponent<BuildingCategoryUI>();
            buildingCategoryUI.ChangeSprite(category);

            var hasNewBuildingCategory = GameData.SceneData.BuildingListData.HasNewBuildingCategory(category);
            buildingCategoryUI.SetNewIconActive(hasNewBuildingCategory);
            
            // Each item keeps the index it was created with, so releasing it centers the scroll on
            // that position.
            buildingCategoryUI.mReleased += () => {
                OnReleasedCategory(index);
            };

            mCreated.Call(index, buildingCategoryUI);
            
            mCategoryUIList.Add(buildingCategoryUI);
        }

        void OnReleasedCategory(int index)
        {
            mScrollUI.CenterOn(index);
        }

        public void CenterOn(int index)
        {
            mScrollUI.CenterOn(index);
        }
        
        void OnCenterOn(int index, GameObject gameObject)
        {
            // An index of -1 is treated as no centered item and ignored.
            if (index == -1)
            {
                return;
            }
            
            var currentIndex = GameData.SceneData.BuildingListData.CurrentCategoryIndex;
            // Centering on the category that is already current gives no sound and no event. For
            // example, CenterOn(2) while CurrentCategoryIndex is 2 stops here.
            if (currentIndex == index)
            {
                return;
            }

            SoundManager.PlaySe(BuildingListSceneSettings.CategorySE);
            mReleased.Call(index);
        }

        public void UpdateNewIconActive()
        {
            mCategoryUIList.ForEach((val, index) => {
                // The array is rebuilt for every item. Item i reads the i-th key of LineupData, so
                // the third UI entry uses the third key.
                var category = GameData.SceneData.BuildingListData.LineupData.ToArray()[index].Key;
                val.SetNewIconActive(GameData.SceneData.BuildingListData.HasNewBuildingCategory(category));
            });
        }
    }
}
