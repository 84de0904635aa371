/// <summary>
/// Maps the three SUGOROKU_HAPPENING_EVENT_TYPE members to text and back. fromString accepts only
/// the exact upper-case names that toUpper emits. The other renderers give camel-case, lower-case
/// or Japanese label forms, and each falls back to an empty string, except toLower, which falls
/// back to "_ERROR". The obsolete int overloads cast without checking and call the enum extensions.
/// List and ListWithoutNone build their arrays once and return the same cached instance afterwards.
/// </summary>
public static class CEnumSugorokuHappeningEventType {
	public const int						_ERR_PARSE	= -1;

	public static SUGOROKU_HAPPENING_EVENT_TYPE fromString( string str ) {
		switch( str ) {
		case "NONE":		return( SUGOROKU_HAPPENING_EVENT_TYPE.NONE );
		case "SHUFFLE":		return( SUGOROKU_HAPPENING_EVENT_TYPE.SHUFFLE );
		// The underscore is part of the accepted text, so "TYPE_CHANGE" parses but "TypeChange" or
		// "typeChange" returns the sentinel.
		case "TYPE_CHANGE":		return( SUGOROKU_HAPPENING_EVENT_TYPE.TYPE_CHANGE );
		}
		// The sentinel is the constant -1 cast to the enum. None of the converters below has a
		// case for it, so each returns its fallback string.
		return( (SUGOROKU_HAPPENING_EVENT_TYPE)_ERR_PARSE );
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_HAPPENING_EVENT_TYPE ) : string")]
	public static string toString( int val ) {
		// Delegates to the int toUpper, so a parsed member serialises as its upper-case name, for
		// example "SHUFFLE".
		return( toUpper( val ) );
	}

	public static string toUpperCamel( this SUGOROKU_HAPPENING_EVENT_TYPE self ) {
		switch( self ) {
		case SUGOROKU_HAPPENING_EVENT_TYPE.NONE:		return( "None" );
		case SUGOROKU_HAPPENING_EVENT_TYPE.SHUFFLE:		return( "Shuffle" );
		// Multi-word names drop the underscore and capitalise each word, so TYPE_CHANGE becomes
		// "TypeChange".
		case SUGOROKU_HAPPENING_EVENT_TYPE.TYPE_CHANGE:		return( "TypeChange" );
		}
		return( string.Empty );
	}

	[System.Obsolete("Use toUpperCamel( this SUGOROKU_HAPPENING_EVENT_TYPE ) : string")]
	public static string toUpperCamel( int val ) {
		return( toUpperCamel( (SUGOROKU_HAPPENING_EVENT_TYPE)val ) );
	}

	public static string toLowerCamel( this SUGOROKU_HAPPENING_EVENT_TYPE self ) {
		switch( self ) {
		case SUGOROKU_HAPPENING_EVENT_TYPE.NONE:		return( "none" );
		case SUGOROKU_HAPPENING_EVENT_TYPE.SHUFFLE:		return( "shuffle" );
		// toLowerCamel gives "typeChange" for TYPE_CHANGE, while toLower keeps the underscore as
		// "type_change". The two agree only for single-word members such as "shuffle".
		case SUGOROKU_HAPPENING_EVENT_TYPE.TYPE_CHANGE:		return( "typeChange" );
		}
		return( string.Empty );
	}

	[System.Obsolete("Use toLowerCamel( this SUGOROKU_HAPPENING_EVENT_TYPE ) : string")]
	public static string toLowerCamel( int val ) {
		return( toLowerCamel( (SUGOROKU_HAPPENING_EVENT_TYPE)val ) );
	}

	public static string toUpper( this SUGOROKU_HAPPENING_EVENT_TYPE self ) {
		switch( self ) {
		case SUGOROKU_HAPPENING_EVENT_TYPE.NONE:		return( "NONE" );
		case SUGOROKU_HAPPENING_EVENT_TYPE.SHUFFLE:		return( "SHUFFLE" );
		case SUGOROKU_HAPPENING_EVENT_TYPE.TYPE_CHANGE:		return( "TYPE_CHANGE" );
		}
		return( string.Empty );
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_HAPPENING_EVENT_TYPE ) : string")]
	public static string toUpper( int val ) {
		return( toUpper( (SUGOROKU_HAPPENING_EVENT_TYPE)val ) );
	}

	public static string toLower( this SUGOROKU_HAPPENING_EVENT_TYPE self ) {
		switch( self ) {
		case SUGOROKU_HAPPENING_EVENT_TYPE.NONE:		return( "none" );
		case SUGOROKU_HAPPENING_EVENT_TYPE.SHUFFLE:		return( "shuffle" );
		case SUGOROKU_HAPPENING_EVENT_TYPE.TYPE_CHANGE:		return( "type_change" );
		}
		// This is the only converter whose unmatched case returns a non-empty marker.
		return( "_ERROR" );
	}

	[System.Obsolete("Use toLower( this SUGOROKU_HAPPENING_EVENT_TYPE ) : string")]
	public static string toLower( int val ) {
		return( toLower( (SUGOROKU_HAPPENING_EVENT_TYPE)val ) );
	}

	public static string toComment( this SUGOROKU_HAPPENING_EVENT_TYPE self ) {
		switch( self ) {
		case SUGOROKU_HAPPENING_EVENT_TYPE.NONE:		return( "なし" );
		case SUGOROKU_HAPPENING_EVENT_TYPE.SHUFFLE:		return( "シャッフル" );
		case SUGOROKU_HAPPENING_EVENT_TYPE.TYPE_CHANGE:		return( "マス変化" );
		}
		return( string.Empty );
	}

	private static SUGOROKU_HAPPENING_EVENT_TYPE[]				mList					= null;
	public static SUGOROKU_HAPPENING_EVENT_TYPE[] List {
		get {
			// The array is created on the first get, and later gets return the identical array.
			// Its order, NONE then SHUFFLE then TYPE_CHANGE, matches the order of the switch
			// cases.
			if( mList == null ) {
				mList = new SUGOROKU_HAPPENING_EVENT_TYPE[] {
					SUGOROKU_HAPPENING_EVENT_TYPE.NONE,
					SUGOROKU_HAPPENING_EVENT_TYPE.SHUFFLE,
					SUGOROKU_HAPPENING_EVENT_TYPE.TYPE_CHANGE,
				};
			}
			return( mList );
		}
	}

	private static SUGOROKU_HAPPENING_EVENT_TYPE[]				mListWithoutNone		= null;
	public static SUGOROKU_HAPPENING_EVENT_TYPE[] ListWithoutNone {
		get {
			// Holds two entries, SHUFFLE and TYPE_CHANGE, in the same relative order as List with
			// NONE removed.
			if( mListWithoutNone == null ) {
				mListWithoutNone = new SUGOROKU_HAPPENING_EVENT_TYPE[] {
					SUGOROKU_HAPPENING_EVENT_TYPE.SHUFFLE,
					SUGOROKU_HAPPENING_EVENT_TYPE.TYPE_CHANGE,
				};
			}
			return( mListWithoutNone );
		}
	}
}
