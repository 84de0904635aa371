/*
 * Gathers per-position helpers for DEF_POSITION: display names derived from the enum names, the
 * equipment and parameter types a position uses, and sprite and text lookups for draft, order and
 * team screens. The equipment choice splits only on IsPitcher, and the parameters for each
 * equipment piece come from EquipmentTypeExtensions.ToParamTypeList. The Large/On sprite pair
 * gives DH its own icon, while the Draft/Order pair sends DH and unknown values to a secret icon.
 */
using System.Collections.Generic;
using System.Linq;
using Selsatia.Utility;
using SydeRel;

namespace Selsatia.Common
{
	public static class DefPositionExtensions
	{
		/// <summary>
		/// Every value of ListWithoutNone except NO_1_PITCHER, kept in that list's order; because
		/// it is a public array, code that writes into it changes it for all users.
		/// </summary>
		public static readonly DEF_POSITION[] FielderList = CEnumDefPosition.ListWithoutNone.Where(c => c != DEF_POSITION.NO_1_PITCHER).ToArray();
		/// <summary>
		/// These two arrays hold four types each, and together they cover the eight types that
		/// EquipmentTypeExtensions.ToParamTypeList splits into its pitcher and batter parameter
		/// lists.
		/// </summary>
		private static readonly EQUIPMENT_TYPE[] PITCHER_EQUIPMENT_LIST = new EQUIPMENT_TYPE[]
		{
			EQUIPMENT_TYPE.SPIKE, EQUIPMENT_TYPE.BALL,EQUIPMENT_TYPE.PITCHER_GLOVE, EQUIPMENT_TYPE.CAP
		};
		private static readonly EQUIPMENT_TYPE[] FIELDER_EQUIPMENT_LIST = new EQUIPMENT_TYPE[]
		{
			EQUIPMENT_TYPE.BAT, EQUIPMENT_TYPE.HELMET,EQUIPMENT_TYPE.UNDERSHIRT, EQUIPMENT_TYPE.BATTER_GLOVE
		};

		/// <summary>
		/// Built once, when the class is first used: each name is the enum name passed through
		/// SnakeToUpperCamel, with its first three characters then removed by Remove(0, 3).
		/// </summary>
		private static readonly Dictionary<DEF_POSITION, string> NAME_LIST = CEnumDefPosition.ListWithoutNone.ToDictionary(c => c, c => c.SnakeToUpperCamel().Remove(0, 3));
		
		public static string ToName(this DEF_POSITION self)
		{
			// The dictionary indexer throws KeyNotFoundException for any value not in
			// ListWithoutNone, unlike the switch-based methods below, which return a default.
			return NAME_LIST[self];
		}

		public static EQUIPMENT_TYPE[] GetUseEquipmentList(this DEF_POSITION self)
		{
			// Returns one of the shared static arrays itself, not a copy, so a caller that writes
			// into it changes the result of every later call for that kind of position.
			return self.IsPitcher() ? PITCHER_EQUIPMENT_LIST : FIELDER_EQUIPMENT_LIST;
		}

		public static PARAM_TYPE[] GetUseParamTypeList(this DEF_POSITION self)
		{
			// ToArray builds a new array on each call from the sequence
			// CharacterInfoUtility.GetUseParamList returns.
			return CharacterInfoUtility.GetUseParamList(self).ToArray();
		}

		public static bool IsPitcher(this DEF_POSITION self)		{ return self == DEF_POSITION.NO_1_PITCHER; }


		/// <summary>
		/// Large position icons; unlike ToDraftSpriteName, DH has its own icon here and unmatched
		/// values give an empty name rather than the secret icon.
		/// </summary>
		public static string ToLargeSpriteName(this DEF_POSITION self)
		{
			switch(self)
			{
			case DEF_POSITION.DH:		return AtlasConst.FrontUI.draft_icon_position_dh_l;
			case DEF_POSITION.NO_1_PITCHER:	return AtlasConst.FrontUI.draft_icon_position_p_l;
			case DEF_POSITION.NO_2_CATCHER:	return AtlasConst.FrontUI.draft_icon_position_c_l;
			case DEF_POSITION.NO_3_FIRST:	return AtlasConst.FrontUI.draft_icon_position_1b_l;
			case DEF_POSITION.NO_4_SECOND:	return AtlasConst.FrontUI.draft_icon_position_2b_l;
			case DEF_POSITION.NO_5_THIRD:	return AtlasConst.FrontUI.draft_icon_position_3b_l;
			case DEF_POSITION.NO_6_SHORT:return AtlasConst.FrontUI.draft_icon_position_ss_l;
			case DEF_POSITION.NO_7_LEFT:		return AtlasConst.FrontUI.draft_icon_position_lf_l;
			case DEF_POSITION.NO_8_CENTER:	return AtlasConst.FrontUI.draft_icon_position_cf_l;
			case DEF_POSITION.NO_9_RIGHT:	return AtlasConst.FrontUI.draft_icon_position_rf_l;
			default:					return string.Empty;
			}
		}

		/// <summary>
		/// On-state counterpart of ToLargeSpriteName, with the same DH and empty-default handling;
		/// ToOrderSpriteName returns the same sprites for the nine numbered positions but sends DH
		/// to the secret sprite.
		/// </summary>
		public static string ToOnSpriteName(this DEF_POSITION self)
		{
			switch(self)
			{
			case DEF_POSITION.DH:		return AtlasConst.FrontUI.draft_icon_position_dh_on;
			case DEF_POSITION.NO_1_PITCHER:	return AtlasConst.FrontUI.draft_icon_position_p_on;
			case DEF_POSITION.NO_2_CATCHER:	return AtlasConst.FrontUI.draft_icon_position_c_on;
			case DEF_POSITION.NO_3_FIRST:	return AtlasConst.FrontUI.draft_icon_position_1b_on;
			case DEF_POSITION.NO_4_SECOND:	return AtlasConst.FrontUI.draft_icon_position_2b_on;
			case DEF_POSITION.NO_5_THIRD:	return AtlasConst.FrontUI.draft_icon_position_3b_on;
			case DEF_POSITION.NO_6_SHORT:return AtlasConst.FrontUI.draft_icon_position_ss_on;
			case DEF_POSITION.NO_7_LEFT:		return AtlasConst.FrontUI.draft_icon_position_lf_on;
			case DEF_POSITION.NO_8_CENTER:	return AtlasConst.FrontUI.draft_icon_position_cf_on;
			case DEF_POSITION.NO_9_RIGHT:	return AtlasConst.FrontUI.draft_icon_position_rf_on;
			default:					return string.Empty;
			}
		}

		/// <summary>
		/// Text ids PersonalTitle_0021 to 0029 follow positions one to nine in order; DH and other
		/// values get an empty string.
		/// </summary>
		public static string ToPersonalTitleText(this DEF_POSITION self)
		{
			switch( self )
			{
			case DEF_POSITION.NO_1_PITCHER:  return SYSTEM_TEXT_ID.PersonalTitle_0021.ToText();
			case DEF_POSITION.NO_2_CATCHER:  return SYSTEM_TEXT_ID.PersonalTitle_0022.ToText();
			case DEF_POSITION.NO_3_FIRST:    return SYSTEM_TEXT_ID.PersonalTitle_0023.ToText();
			case DEF_POSITION.NO_4_SECOND:   return SYSTEM_TEXT_ID.PersonalTitle_0024.ToText();
			case DEF_POSITION.NO_5_THIRD:    return SYSTEM_TEXT_ID.PersonalTitle_0025.ToText();
			case DEF_POSITION.NO_6_SHORT:return SYSTEM_TEXT_ID.PersonalTitle_0026.ToText();
			case DEF_POSITION.NO_7_LEFT:     return SYSTEM_TEXT_ID.PersonalTitle_0027.ToText();
			case DEF_POSITION.NO_8_CENTER:   return SYSTEM_TEXT_ID.PersonalTitle_0028.ToText();
			case DEF_POSITION.NO_9_RIGHT:    return SYSTEM_TEXT_ID.PersonalTitle_0029.ToText();
			default:                    return string.Empty;
			}
		}

		/// <summary>
		/// Same pattern with TeamInfo ids: pitcher gets 0004 and right field 0012, so each id is
		/// the position number plus three.
		/// </summary>
		public static string ToTeamInfoText(this DEF_POSITION self)
		{
			switch( self )
			{
			case DEF_POSITION.NO_1_PITCHER:  return SYSTEM_TEXT_ID.TeamInfo_0004.ToText();
			case DEF_POSITION.NO_2_CATCHER:  return SYSTEM_TEXT_ID.TeamInfo_0005.ToText();
			case DEF_POSITION.NO_3_FIRST:    return SYSTEM_TEXT_ID.TeamInfo_0006.ToText();
			case DEF_POSITION.NO_4_SECOND:   return SYSTEM_TEXT_ID.TeamInfo_0007.ToText();
			case DEF_POSITION.NO_5_THIRD:    return SYSTEM_TEXT_ID.TeamInfo_0008.ToText();
			case DEF_POSITION.NO_6_SHORT:return SYSTEM_TEXT_ID.TeamInfo_0009.ToText();
			case DEF_POSITION.NO_7_LEFT:     return SYSTEM_TEXT_ID.TeamInfo_0010.ToText();
			case DEF_POSITION.NO_8_CENTER:   return SYSTEM_TEXT_ID.TeamInfo_0011.ToText();
			case DEF_POSITION.NO_9_RIGHT:    return SYSTEM_TEXT_ID.TeamInfo_0012.ToText();
			default:                    return string.Empty;
			}
		}

		public static string ToDraftSpriteName(this DEF_POSITION self)
		{
			switch( self )
			{
			case DEF_POSITION.NO_1_PITCHER:  return AtlasConst.FrontUI.draft_icon_position_p_l;
			case DEF_POSITION.NO_2_CATCHER:  return AtlasConst.FrontUI.draft_icon_position_c_l;
			case DEF_POSITION.NO_3_FIRST:    return AtlasConst.FrontUI.draft_icon_position_1b_l;
			case DEF_POSITION.NO_4_SECOND:   return AtlasConst.FrontUI.draft_icon_position_2b_l;
			case DEF_POSITION.NO_5_THIRD:    return AtlasConst.FrontUI.draft_icon_position_3b_l;
			case DEF_POSITION.NO_6_SHORT:return AtlasConst.FrontUI.draft_icon_position_ss_l;
			case DEF_POSITION.NO_7_LEFT:     return AtlasConst.FrontUI.draft_icon_position_lf_l;
			case DEF_POSITION.NO_8_CENTER:   return AtlasConst.FrontUI.draft_icon_position_cf_l;
			case DEF_POSITION.NO_9_RIGHT:    return AtlasConst.FrontUI.draft_icon_position_rf_l;
			// DH has no case, so it lands here with any unknown value and gets the secret large
			// icon.
			default:					return AtlasConst.FrontUI.draft_icon_position_secret_l;
			}
		}

		public static string ToOrderSpriteName(this DEF_POSITION self)
		{
			switch( self )
			{
			case DEF_POSITION.NO_1_PITCHER:  return AtlasConst.FrontUI.draft_icon_position_p_on;
			case DEF_POSITION.NO_2_CATCHER:  return AtlasConst.FrontUI.draft_icon_position_c_on;
			case DEF_POSITION.NO_3_FIRST:    return AtlasConst.FrontUI.draft_icon_position_1b_on;
			case DEF_POSITION.NO_4_SECOND:   return AtlasConst.FrontUI.draft_icon_position_2b_on;
			case DEF_POSITION.NO_5_THIRD:    return AtlasConst.FrontUI.draft_icon_position_3b_on;
			case DEF_POSITION.NO_6_SHORT:return AtlasConst.FrontUI.draft_icon_position_ss_on;
			case DEF_POSITION.NO_7_LEFT:     return AtlasConst.FrontUI.draft_icon_position_lf_on;
			case DEF_POSITION.NO_8_CENTER:   return AtlasConst.FrontUI.draft_icon_position_cf_on;
			case DEF_POSITION.NO_9_RIGHT:    return AtlasConst.FrontUI.draft_icon_position_rf_on;
			// The default is draft_icon_position_secret, without the _on suffix the nine cases
			// use; DH lands here too.
			default:                    return AtlasConst.FrontUI.draft_icon_position_secret;
			}
		}

		/// <summary>
		/// One-character labels for compact displays; DH and unmatched values give an empty string,
		/// so a caller showing DH needs its own label.
		/// </summary>
		public static string ToSimpleText(this DEF_POSITION self)
		{
			switch( self )
			{
			case DEF_POSITION.NO_1_PITCHER:  return "投";
			case DEF_POSITION.NO_2_CATCHER:	return "捕";
			case DEF_POSITION.NO_3_FIRST:	return "一";
			case DEF_POSITION.NO_4_SECOND:	return "ニ";
			case DEF_POSITION.NO_5_THIRD:	return "三";
			case DEF_POSITION.NO_6_SHORT:return "遊";
			case DEF_POSITION.NO_7_LEFT:		return "左";
			case DEF_POSITION.NO_8_CENTER:	return "中";
			case DEF_POSITION.NO_9_RIGHT:	return "右";
			default:					return string.Empty;
			}
		}
	}
}
