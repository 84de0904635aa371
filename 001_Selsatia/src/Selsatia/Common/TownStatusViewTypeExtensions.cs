/*
 * Maps a town status view mode to the sprite name of its switch icon.
 */
namespace Selsatia.Common
{
	static public class TownStatusViewTypeExtensions
	{
		static public string ToSpriteName(this TOWN_STATUS_VIEW_TYPE self)
		{
			switch (self)
			{
				// NONE has a default icon of its own and does not fall through to empty.
				case TOWN_STATUS_VIEW_TYPE.NONE:
					return AtlasConst.FrontUI.town_switch_icon_default;
				case TOWN_STATUS_VIEW_TYPE.BATTER:
					return AtlasConst.FrontUI.town_switch_icon_fielder;
				case TOWN_STATUS_VIEW_TYPE.PITCHER:
					return AtlasConst.FrontUI.town_switch_icon_pitcher;
				case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP:
					return AtlasConst.FrontUI.town_switch_icon_range_effect_point;
				case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU:
					return AtlasConst.FrontUI.town_switch_icon_range_effect_training;
			}
			// Only values without a case end up here.
			return string.Empty;
		}
	}
}
