/*
 * Maps ADV_CHARACTER_TYPE values to a display label and a texture name through two independent
 * switches; any value without a case yields an empty string from both.
 */
namespace Selsatia.Common
{
	public static class AdvCharacterTypeExtensions
	{
		/// <summary>
		/// Every labelled case returns a string that starts with the same bracketed prefix, so a
		/// caller gets that prefix and the label as one value.
		/// </summary>
		public static string ToName(this ADV_CHARACTER_TYPE self)
		{
			switch( self )
			{
			case ADV_CHARACTER_TYPE.secretary:      return "[ffffff]秘書：北原 リサ";
			case ADV_CHARACTER_TYPE.owner:          return "[ffffff]オーナー：番場 英機";
			case ADV_CHARACTER_TYPE.critic:         return "[ffffff]野球解説者：二階堂 努";
			case ADV_CHARACTER_TYPE.announcer:      return "[ffffff]アナウンサー：君島 杏奈";
			case ADV_CHARACTER_TYPE.cheerleader:    return "[ffffff]応援団長：大平 元気";
			case ADV_CHARACTER_TYPE.scorpions_iga:  return "[ffffff]スコーピオンズ監督：伊賀 薫";
			case ADV_CHARACTER_TYPE.socio:    return "[ffffff]社会学者のあなた";
			default:                                return string.Empty;
			}
		}

		public static string ToTextureName(this ADV_CHARACTER_TYPE self)
		{
			switch( self )
			{
			case ADV_CHARACTER_TYPE.secretary:      return "chara_secretary";
			case ADV_CHARACTER_TYPE.owner:          return "chara_owner";
			case ADV_CHARACTER_TYPE.critic:         return "chara_critic";
			case ADV_CHARACTER_TYPE.announcer:      return "chara_announcer";
			case ADV_CHARACTER_TYPE.cheerleader:    return "chara_cheerleader";
			case ADV_CHARACTER_TYPE.scorpions_iga:  return "chara_scorpions_iga_suit";
			// socio returns an empty string just like an unmatched value, so a caller cannot tell
			// the two apart from the result.
			case ADV_CHARACTER_TYPE.socio:    		return "";
			default:                                return string.Empty;
			}
		}
	}
}
