/*
 * One category button in the strip. It shows the category's sprite, toggles a new-arrival icon,
 * and passes button releases on to mReleased for the owning scroll.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.BuildingList
{
	[DisallowMultipleComponent]
    public sealed class BuildingCategoryUI : CachableMonoBehaviour
    {
	    [SerializeField]
        [Label("カテゴリボタン")]
        private ButtonUI mButtonUI;
        
        [SerializeField]
        [Label("新着アイコン")]
        private SpriteUI mNewIconUI;
        
        public System.Action mReleased = () => { };

        void Awake()
        {
            // The new icon starts hidden until the owner calls SetNewIconActive.
            mNewIconUI.Active = false;
            mButtonUI.mReleased += () => {
                mReleased.Call();
            };
        }

        public void SetNewIconActive(bool isActive)
        {
            mNewIconUI.Active = isActive;
        }
        
        public void ChangeSprite(BUILDING_CATEGORY buildingCategory)
        {
            mButtonUI.SetSpriteName(buildingCategory.ToSpriteName());
        }
    }
}
