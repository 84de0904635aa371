/*
 * Gives each BUILDING_CATEGORY an icon sprite name from the CommonUI atlas constants and a
 * localized label from SYSTEM_TEXT_ID; the two switches are separate, so a new category needs a
 * case in both.
 */
namespace Selsatia.Common
{
	public static class BuildingCategoryExtensions
	{
		public static string ToSpriteName(this BUILDING_CATEGORY self)
		{
			switch( self )
			{
			case BUILDING_CATEGORY.AMUSEMENT:   return AtlasConst.CommonUI.buildinglist_category_icon_amusement;
			case BUILDING_CATEGORY.EAT:         return AtlasConst.CommonUI.buildinglist_category_icon_restaurant;
			case BUILDING_CATEGORY.SALE:        return AtlasConst.CommonUI.buildinglist_category_icon_shop;
			case BUILDING_CATEGORY.SERVICE:     return AtlasConst.CommonUI.buildinglist_category_icon_service;
			case BUILDING_CATEGORY.PUBLIC:      return AtlasConst.CommonUI.buildinglist_category_icon_public;
			// NONE_UNKNOW gets no icon while NONE shows the "other" icon, even though ToName gives
			// both the same label; for NONE_UNKNOW a caller receives an empty sprite name, the
			// same as for an unmatched value.
			case BUILDING_CATEGORY.NONE_UNKNOW: return "";
			case BUILDING_CATEGORY.NONE:        return AtlasConst.CommonUI.buildinglist_category_icon_other;
			default:                            return string.Empty;
			}
		}

		public static string ToName(this BUILDING_CATEGORY self)
		{
			switch( self )
			{
			case BUILDING_CATEGORY.AMUSEMENT:   return SYSTEM_TEXT_ID.BuildingList_Category_Amuzument.ToText();
			case BUILDING_CATEGORY.EAT:         return SYSTEM_TEXT_ID.BuildingList_Category_Eat.ToText();
			case BUILDING_CATEGORY.SALE:        return SYSTEM_TEXT_ID.BuildingList_Category_Sale.ToText();
			case BUILDING_CATEGORY.SERVICE:     return SYSTEM_TEXT_ID.BuildingList_Category_Service.ToText();
			case BUILDING_CATEGORY.PUBLIC:      return SYSTEM_TEXT_ID.BuildingList_Category_Public.ToText();
			case BUILDING_CATEGORY.NONE_UNKNOW: return SYSTEM_TEXT_ID.BuildingList_Category_None.ToText();
			case BUILDING_CATEGORY.NONE:        return SYSTEM_TEXT_ID.BuildingList_Category_None.ToText();
			default:                            return string.Empty;
			}
		}
	}
}
