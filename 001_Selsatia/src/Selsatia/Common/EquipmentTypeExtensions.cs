/*
 * Describes equipment pieces: a localized name, an icon sprite name, and the parameter types each
 * piece affects. The parameter grouping splits the eight types into four pitcher pieces and four
 * batter pieces, the same split as the two equipment arrays in DefPositionExtensions.
 */
namespace Selsatia.Common
{
	public static class EquipmentTypeExtensions
	{
		/// <summary>
		/// Both lists hold four entries, and BATTER_LIST starts with PARAM_TYPE.NONE, so a caller
		/// walking it by index meets NONE in the first slot.
		/// </summary>
		private static readonly PARAM_TYPE[] PITCHER_LIST = new PARAM_TYPE[]{PARAM_TYPE.SPEED, PARAM_TYPE.THROW_TECH , PARAM_TYPE.THROW_CHANGE_BALL,PARAM_TYPE.DEFENSE};
		private static readonly PARAM_TYPE[] BATTER_LIST = new PARAM_TYPE[]{PARAM_TYPE.NONE , PARAM_TYPE.HIT_POWER, PARAM_TYPE.SPEED    , PARAM_TYPE.DEFENSE};

		public static string ToName(this EQUIPMENT_TYPE self)
		{
			switch( self )
			{
			case EQUIPMENT_TYPE.BAT:				return SYSTEM_TEXT_ID.Equipment_0006.ToText();
			case EQUIPMENT_TYPE.HELMET:		return SYSTEM_TEXT_ID.Equipment_0007.ToText();
			case EQUIPMENT_TYPE.PITCHER_GLOVE:		return SYSTEM_TEXT_ID.Equipment_0008.ToText();
			// PITCHER_GLOVE and UNDERSHIRT share the Equipment_0008 text, so both pieces show the
			// same name.
			case EQUIPMENT_TYPE.UNDERSHIRT:	return SYSTEM_TEXT_ID.Equipment_0008.ToText();
			case EQUIPMENT_TYPE.BATTER_GLOVE:				return SYSTEM_TEXT_ID.Equipment_0009.ToText();
			case EQUIPMENT_TYPE.SPIKE:			return SYSTEM_TEXT_ID.Equipment_0010.ToText();
			case EQUIPMENT_TYPE.BALL:			return SYSTEM_TEXT_ID.Equipment_0011.ToText();
			case EQUIPMENT_TYPE.CAP:		return SYSTEM_TEXT_ID.Equipment_0012.ToText();
			default:							return string.Empty;
			}
		}

		public static string ToSpriteName(this EQUIPMENT_TYPE self)
		{
			switch( self )
			{
			case EQUIPMENT_TYPE.BAT:				return CEnumEquipmentType.toLower(self);
			case EQUIPMENT_TYPE.HELMET:		return CEnumEquipmentType.toLower(self);
			case EQUIPMENT_TYPE.PITCHER_GLOVE:		return "glove";
			// PITCHER_GLOVE and UNDERSHIRT also share the literal "glove" sprite, while the other
			// six use their lowered enum name; BATTER_GLOVE, for example, gets
			// CEnumEquipmentType.toLower's result, not "glove".
			case EQUIPMENT_TYPE.UNDERSHIRT:	return "glove";
			case EQUIPMENT_TYPE.BATTER_GLOVE:				return CEnumEquipmentType.toLower(self);
			case EQUIPMENT_TYPE.SPIKE:			return CEnumEquipmentType.toLower(self);
			case EQUIPMENT_TYPE.BALL:			return CEnumEquipmentType.toLower(self);
			case EQUIPMENT_TYPE.CAP:		return CEnumEquipmentType.toLower(self);
			default:							return string.Empty;
			}
		}

		public static PARAM_TYPE[] ToParamTypeList(this EQUIPMENT_TYPE self)
		{
			switch( self )
			{
			case EQUIPMENT_TYPE.PITCHER_GLOVE:		return PITCHER_LIST;
			case EQUIPMENT_TYPE.BALL:		return PITCHER_LIST;
			case EQUIPMENT_TYPE.CAP:		return PITCHER_LIST;
			case EQUIPMENT_TYPE.SPIKE:			return PITCHER_LIST;

			case EQUIPMENT_TYPE.BAT:				return BATTER_LIST;
			case EQUIPMENT_TYPE.HELMET:		return BATTER_LIST;
			case EQUIPMENT_TYPE.BATTER_GLOVE:				return BATTER_LIST;
			case EQUIPMENT_TYPE.UNDERSHIRT:	return BATTER_LIST;
			// Unknown types get a fresh empty array on every call, while known types return the
			// shared static arrays, so writes to those arrays reach every later caller.
			default:							return new PARAM_TYPE[0];
			}
		}
	}
}
