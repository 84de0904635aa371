/*
 * Builds display labels for a character's throwing and batting hands from localized text. Each
 * hand value is first turned into one word, and then the words are either joined directly or
 * placed into a format text.
 */
using SydeRel;
using LordaNia;

namespace Selsatia.Common {
	/// <summary>
	/// 利き手データ列挙.
	/// </summary>
	public static class UseHandTypeDataTable {

		#region Class Methods
		/// <summary>
		/// Reads both hand values from the master record and passes them on in batter, thrower
		/// order.
		/// </summary>
		public static string GetSimpleLabelName( this ClNewCharacterMst self ) {
			return GetSimpleLabelName( self.BattingSide, self.ThrowSide );
		}

		public static string GetSimpleLabelName( USE_HAND_TYPE batterSide, USE_HAND_TYPE throwSide ) {
			// Parameters are batter first, but the label puts the throwing hand first.
			return GetName( throwSide ) + GetName( batterSide );
		}

		public static string GetLabelName( this ClNewCharacterMst self ) {
			return GetLabelName( self.BattingSide, self.ThrowSide );
		}

		public static string GetLabelName( USE_HAND_TYPE batterSide, USE_HAND_TYPE throwSide ) {
			var throwName = GetName( throwSide );
			var batName = GetName( batterSide );
			// Throwing name fills the first slot of the format and batting name the second.
			return SYSTEM_TEXT_ID.Common_UseHandFormat.FormatWith( throwName, batName );
		}

		static string GetName( this USE_HAND_TYPE self ) {
			switch( self ) {
				case USE_HAND_TYPE.LEFT:	return SYSTEM_TEXT_ID.Common_UseHandTypeLeft.ToText();
				case USE_HAND_TYPE.RIGHT:	return SYSTEM_TEXT_ID.Common_UseHandTypeRight.ToText();
				case USE_HAND_TYPE.BOTH:	return SYSTEM_TEXT_ID.Common_UseHandTypeBoth.ToText();
				// Any other value gives an empty word, so it adds nothing to either label.
				default:
					return string.Empty;
			}
		}
		#endregion
	} // class UseHandTypeDataTable
} // namespace Selsatia
