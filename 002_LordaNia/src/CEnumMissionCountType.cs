/// <summary>
/// Converts MISSION_COUNT_TYPE values to and from text. fromString parses the upper-case names, and
/// extension methods render each of the three members in upper, lower, upper-camel or lower-camel
/// spelling, or as a Japanese label. The obsolete int overloads cast the int to the enum and
/// forward to the matching extension method. Two lazily cached arrays list the members, one with
/// NONE and one without it.
/// </summary>
public static class CEnumMissionCountType {

	public static MISSION_COUNT_TYPE fromString( string str ) {
		switch( str ) {
		case "NONE" : return MISSION_COUNT_TYPE.NONE;
		case "TOTAL" : return MISSION_COUNT_TYPE.TOTAL;
		case "ID" : return MISSION_COUNT_TYPE.ID;
		}

		// Matching is exact and case-sensitive, so "total" or null falls through here and yields
		// the value -1, which matches none of the three members.
		return (MISSION_COUNT_TYPE)_ERR_PARSE;
	}

	[System.Obsolete("Use toUpper( this MISSION_COUNT_TYPE ) : string")]
	public static string toString( int val ) {
		// The int goes through the obsolete toUpper(int) overload, which casts it and calls the
		// extension toUpper.
		return toUpper( val );
	}
	
	public static string toUpperCamel( this MISSION_COUNT_TYPE self ) {
		switch( self ) {
		case MISSION_COUNT_TYPE.NONE : return "None";
		case MISSION_COUNT_TYPE.TOTAL : return "Total";
		case MISSION_COUNT_TYPE.ID : return "Id";
		}

		// An undefined value, such as the -1 from a failed parse, gives an empty string here.
		return string.Empty;
	}

	[System.Obsolete("Use toUpperCamel( this MISSION_COUNT_TYPE ) : string")]
	public static string toUpperCamel( int val ) {
		return toUpperCamel( (MISSION_COUNT_TYPE)val );
	}

	public static string toLowerCamel( this MISSION_COUNT_TYPE self ) {
		switch( self ) {
		case MISSION_COUNT_TYPE.NONE : return "none";
		case MISSION_COUNT_TYPE.TOTAL : return "total";
		case MISSION_COUNT_TYPE.ID : return "id";
		}

		return string.Empty;
	}

	[System.Obsolete("Use toLowerCamel( this MISSION_COUNT_TYPE ) : string")]
	public static string toLowerCamel( int val ) {
		return toLowerCamel( (MISSION_COUNT_TYPE)val );
	}

	public static string toUpper( this MISSION_COUNT_TYPE self ) {
		switch( self ) {
		case MISSION_COUNT_TYPE.NONE : return "NONE";
		case MISSION_COUNT_TYPE.TOTAL : return "TOTAL";
		case MISSION_COUNT_TYPE.ID : return "ID";
		}

		return string.Empty;
	}

	[System.Obsolete("Use toUpper( this MISSION_COUNT_TYPE ) : string")]
	public static string toUpper( int val ) {
		return toUpper( (MISSION_COUNT_TYPE)val );
	}

	public static string toLower( this MISSION_COUNT_TYPE self ) {
		switch( self ) {
		case MISSION_COUNT_TYPE.NONE : return "none";
		case MISSION_COUNT_TYPE.TOTAL : return "total";
		case MISSION_COUNT_TYPE.ID : return "id";
		}

		// Unlike the other renderers, an undefined value here gives "_ERROR" rather than an empty
		// string.
		return "_ERROR";
	}

	[System.Obsolete("Use toLower( this MISSION_COUNT_TYPE ) : string")]
	public static string toLower( int val ) {
		return toLower( (MISSION_COUNT_TYPE)val );
	}

	public const int _ERR_PARSE = -1;

	/**
	 * @brief コメントメソッド toComment( this MISSION_COUNT_TYPE )
	 */
	public static string toComment( this MISSION_COUNT_TYPE self ) {
		switch( self ) {
		case MISSION_COUNT_TYPE.NONE : return "無し";
		case MISSION_COUNT_TYPE.TOTAL : return "通算";
		case MISSION_COUNT_TYPE.ID : return "ID毎";
		}

		return string.Empty;
	}

	private static MISSION_COUNT_TYPE[] mList = null;
	public static MISSION_COUNT_TYPE[] List {
		get {
			if( mList == null ) {
				// The array is built on first access and reused. Every caller gets the same
				// instance, so writing into it changes what later callers see.
				mList = new MISSION_COUNT_TYPE[ ] { 
					MISSION_COUNT_TYPE.NONE, 
					MISSION_COUNT_TYPE.TOTAL, 
					MISSION_COUNT_TYPE.ID, 
				};
			}
			return mList;
		}
	}


	private static MISSION_COUNT_TYPE[] mListWithoutNone = null;
	public static MISSION_COUNT_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				// The same order as List, without NONE.
				mListWithoutNone = new MISSION_COUNT_TYPE[ ] { 
					MISSION_COUNT_TYPE.TOTAL, 
					MISSION_COUNT_TYPE.ID, 
				};
			}
			return mListWithoutNone;
		}
	}


}
