/*
 * One row of the town status dialog. It shows the category's sprite and a description text chosen
 * by category from the system text IDs.
 */
using Selsatia.Common;
using SydeRel;
using UnityEngine;

namespace Selsatia.Scenes.BuildingList
{
    public class TownStatusCategoryDetailUI : CachableMonoBehaviour
    {
        [Label("カテゴリ名")]
        [SerializeField]
        private SpriteUI mCategoryUI;
        
        [SerializeField]
        [Label("説明")]
        private LabelUI mDescription;
        
        public void UpdateUI(BUILDING_CATEGORY category)
        {
            mCategoryUI.SetSpriteName(category.ToSpriteName());
            
            // A category not handled by the switch keeps the empty string, so the label is cleared
            // rather than keeping its previous text.
            var text = string.Empty;
            
            // Each of the five categories listed in DialogTownStatusDetail maps to its own
            // description text ID.
            switch (category)
            {
                case BUILDING_CATEGORY.AMUSEMENT:
                    text = SYSTEM_TEXT_ID.BuildingList_Category_Amuzument_Description.ToText();
                    break;
                
                case BUILDING_CATEGORY.SALE:
                    text = SYSTEM_TEXT_ID.BuildingList_Category_Sale_Description.ToText();
                    break;
                
                case BUILDING_CATEGORY.SERVICE:
                    text = SYSTEM_TEXT_ID.BuildingList_Category_Service_Description.ToText();
                    break;
                
                case BUILDING_CATEGORY.EAT:
                    text = SYSTEM_TEXT_ID.BuildingList_Category_Eat_Description.ToText();
                    break;
                
                case BUILDING_CATEGORY.PUBLIC:
                    text = SYSTEM_TEXT_ID.BuildingList_Category_Public_Description.ToText();
                    break;
            }
            
            mDescription.SetText(text);
        }
    }
}
