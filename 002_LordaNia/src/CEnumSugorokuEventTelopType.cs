/// <summary>
/// Converts SUGOROKU_EVENT_TELOP_TYPE values to and from text. fromString parses the upper-case
/// member names, and the to* extension methods render a member in several casings or as a Japanese
/// label. toUpper produces exactly the strings fromString accepts, so the two round-trip. The int
/// overloads only cast and forward to the enum versions, and the List properties hand out cached
/// arrays of the members.
/// </summary>
public static class CEnumSugorokuEventTelopType {
	/// <summary>
	/// fromString returns this value, cast to the enum type, when the text matches no member, so a
	/// result can be compared against it to detect a failed parse.
	/// </summary>
	public const int						_ERR_PARSE	= -1;

	public static SUGOROKU_EVENT_TELOP_TYPE fromString( string str ) {
		// Matching is exact and case-sensitive: "NOMAL" gives NOMAL, but "nomal" falls through to
		// the sentinel. A null str matches no case label, so it also yields the sentinel instead
		// of throwing.
		switch( str ) {
		case "NONE":		return( SUGOROKU_EVENT_TELOP_TYPE.NONE );
		case "NOMAL":		return( SUGOROKU_EVENT_TELOP_TYPE.NOMAL );
		}
		return( (SUGOROKU_EVENT_TELOP_TYPE)_ERR_PARSE );
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_EVENT_TELOP_TYPE ) : string")]
	public static string toString( int val ) {
		return( toUpper( val ) );
	}

	public static string toUpperCamel( this SUGOROKU_EVENT_TELOP_TYPE self ) {
		switch( self ) {
		case SUGOROKU_EVENT_TELOP_TYPE.NONE:		return( "None" );
		case SUGOROKU_EVENT_TELOP_TYPE.NOMAL:		return( "Nomal" );
		}
		return( string.Empty );
	}

	[System.Obsolete("Use toUpperCamel( this SUGOROKU_EVENT_TELOP_TYPE ) : string")]
	public static string toUpperCamel( int val ) {
		// The cast is not range-checked, so an int matching no member gets the empty-string
		// fallback.
		return( toUpperCamel( (SUGOROKU_EVENT_TELOP_TYPE)val ) );
	}

	public static string toLowerCamel( this SUGOROKU_EVENT_TELOP_TYPE self ) {
		switch( self ) {
		case SUGOROKU_EVENT_TELOP_TYPE.NONE:		return( "none" );
		case SUGOROKU_EVENT_TELOP_TYPE.NOMAL:		return( "nomal" );
		}
		return( string.Empty );
	}

	[System.Obsolete("Use toLowerCamel( this SUGOROKU_EVENT_TELOP_TYPE ) : string")]
	public static string toLowerCamel( int val ) {
		return( toLowerCamel( (SUGOROKU_EVENT_TELOP_TYPE)val ) );
	}

	public static string toUpper( this SUGOROKU_EVENT_TELOP_TYPE self ) {
		switch( self ) {
		case SUGOROKU_EVENT_TELOP_TYPE.NONE:		return( "NONE" );
		case SUGOROKU_EVENT_TELOP_TYPE.NOMAL:		return( "NOMAL" );
		}
		return( string.Empty );
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_EVENT_TELOP_TYPE ) : string")]
	public static string toUpper( int val ) {
		return( toUpper( (SUGOROKU_EVENT_TELOP_TYPE)val ) );
	}

	public static string toLower( this SUGOROKU_EVENT_TELOP_TYPE self ) {
		switch( self ) {
		case SUGOROKU_EVENT_TELOP_TYPE.NONE:		return( "none" );
		case SUGOROKU_EVENT_TELOP_TYPE.NOMAL:		return( "nomal" );
		}
		// An unmatched value yields "_ERROR" here, where the other converters give an empty
		// string. For example, fromString("x") returns the sentinel, and toLower of that returns
		// "_ERROR".
		return( "_ERROR" );
	}

	[System.Obsolete("Use toLower( this SUGOROKU_EVENT_TELOP_TYPE ) : string")]
	public static string toLower( int val ) {
		return( toLower( (SUGOROKU_EVENT_TELOP_TYPE)val ) );
	}

	public static string toComment( this SUGOROKU_EVENT_TELOP_TYPE self ) {
		switch( self ) {
		case SUGOROKU_EVENT_TELOP_TYPE.NONE:		return( "なし" );
		case SUGOROKU_EVENT_TELOP_TYPE.NOMAL:		return( "通常" );
		}
		return( string.Empty );
	}

	private static SUGOROKU_EVENT_TELOP_TYPE[]				mList					= null;
	public static SUGOROKU_EVENT_TELOP_TYPE[] List {
		get {
			// The array is built on the first read and kept in mList. Every later read returns
			// that same instance, so writing into it changes what later callers see.
			if( mList == null ) {
				mList = new SUGOROKU_EVENT_TELOP_TYPE[] {
					SUGOROKU_EVENT_TELOP_TYPE.NONE,
					SUGOROKU_EVENT_TELOP_TYPE.NOMAL,
				};
			}
			return( mList );
		}
	}

	private static SUGOROKU_EVENT_TELOP_TYPE[]				mListWithoutNone		= null;
	public static SUGOROKU_EVENT_TELOP_TYPE[] ListWithoutNone {
		get {
			// Uses the same lazy caching as List but leaves out NONE, so the array holds NOMAL
			// alone.
			if( mListWithoutNone == null ) {
				mListWithoutNone = new SUGOROKU_EVENT_TELOP_TYPE[] {
					SUGOROKU_EVENT_TELOP_TYPE.NOMAL,
				};
			}
			return( mListWithoutNone );
		}
	}
}
