/*
 * Maps a shop consumption type to its display name and icon sprite name, with an empty string for
 * anything unlisted.
 */
namespace Selsatia.Common
{
	static public class ShopConsumptionTypeExtensions
	{
		static public string ToName(this SHOP_CONSUMPTION_TYPE self)
		{
			switch (self)
			{
				// NONE and the default branch both give an empty name, so a caller can't tell them
				// apart from the result.
				case SHOP_CONSUMPTION_TYPE.NONE:
					return string.Empty;
				case SHOP_CONSUMPTION_TYPE.DRAFT_POINT:
					return SYSTEM_TEXT_ID.Shop_ConsumptionDraftPoint.ToText();
				case SHOP_CONSUMPTION_TYPE.MONEY:
					return SYSTEM_TEXT_ID.Shop_ConsumptionMoney.ToText();
				case SHOP_CONSUMPTION_TYPE.MOBA_COIN:
					return SYSTEM_TEXT_ID.Shop_ConsumptionMobaCoin.ToText();
				default:
					return string.Empty;
			}
		}

		/// <summary>
		/// Has no NONE case, so NONE takes the default branch and gets an empty icon name.
		/// </summary>
		static public string ToIconName(this SHOP_CONSUMPTION_TYPE self)
		{
			switch (self)
			{
				case SHOP_CONSUMPTION_TYPE.DRAFT_POINT:
					return AtlasConst.FrontUI.buildingdetail_icon_withdrawal;
				case SHOP_CONSUMPTION_TYPE.MONEY:
					return AtlasConst.FrontUI.town_userinfo_icon_ring;
				case SHOP_CONSUMPTION_TYPE.MOBA_COIN:
					return AtlasConst.FrontUI.town_userinfo_icon_diamond;
				default:
					return string.Empty;
			}
		}
	}
}
