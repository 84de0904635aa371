/// <summary>
/// Converts FLYOUT_TYPE values to and from text and supplies cached arrays of its values. Parsing
/// accepts only the exact upper-case names. The formatting extension methods each map the ten known
/// values to one fixed spelling, and their int overloads cast and forward to them. Values outside
/// the ten parse to _ERR_PARSE and format to an empty string, except in lower-case form, which
/// gives "_ERROR". The two array properties build their arrays on first access and keep them in
/// static fields.
/// </summary>
public static class CEnumFlyoutType {
	/// <summary>
	/// Sentinel returned from fromString, cast to FLYOUT_TYPE, when the text matches no known name.
	/// </summary>
	public const int	_ERR_PARSE = -1;

	/// <summary>
	/// Cache for List, filled on the first read of that property.
	/// </summary>
	private static FLYOUT_TYPE[]						mList = null;
	/// <summary>
	/// Cache for ListWithoutNone, filled on the first read of that property.
	/// </summary>
	private static FLYOUT_TYPE[]						mListWithoutNone;
	private static System.Collections.Generic.Dictionary<string, int>	wt;

	/// <summary>
	/// Matching is exact and case-sensitive, so "none" or " NONE" give _ERR_PARSE; a null string
	/// matches no case and also gives _ERR_PARSE. Each string produced by toUpper parses back to
	/// the value it came from.
	/// </summary>
	public static FLYOUT_TYPE fromString( string str ) {
		switch( str ) {
			case "NONE":			return FLYOUT_TYPE.NONE;
			case "PITCHER_FLYOUT":	return FLYOUT_TYPE.PITCHER_FLYOUT;
			case "CATCHER_FLYOUT":	return FLYOUT_TYPE.CATCHER_FLYOUT;
			case "FIRST_FLYOUT":	return FLYOUT_TYPE.FIRST_FLYOUT;
			case "SECOND_FLYOUT":	return FLYOUT_TYPE.SECOND_FLYOUT;
			case "THIRD_FLYOUT":	return FLYOUT_TYPE.THIRD_FLYOUT;
			case "SHORT_FLYOUT":	return FLYOUT_TYPE.SHORT_FLYOUT;
			case "LEFT_FLYOUT":		return FLYOUT_TYPE.LEFT_FLYOUT;
			case "CENTER_FLYOUT":	return FLYOUT_TYPE.CENTER_FLYOUT;
			case "RIGHT_FLYOUT":	return FLYOUT_TYPE.RIGHT_FLYOUT;
			// Callers tell failure from success by comparing the result with _ERR_PARSE, since -1
			// is returned as if it were an enum value.
			default:				return (FLYOUT_TYPE)_ERR_PARSE;
		}
	}

	/// <summary>
	/// Goes through the int overload of toUpper, so an unknown value such as -1 yields an empty
	/// string.
	/// </summary>
	[System.ObsoleteAttribute( "Use toUpper( this FLYOUT_TYPE ) : string" )]
	public static string toString( int val ) {
		return toUpper( val );
	}
	
	/// <summary>
	/// PascalCase form, for example RIGHT_FLYOUT becomes "RightFlyout".
	/// </summary>
	public static string toUpperCamel( this FLYOUT_TYPE self ) {
		switch( self ) {
			case FLYOUT_TYPE.NONE:			return "None";
			case FLYOUT_TYPE.PITCHER_FLYOUT:return "PitcherFlyout";
			case FLYOUT_TYPE.CATCHER_FLYOUT:return "CatcherFlyout";
			case FLYOUT_TYPE.FIRST_FLYOUT:	return "FirstFlyout";
			case FLYOUT_TYPE.SECOND_FLYOUT:	return "SecondFlyout";
			case FLYOUT_TYPE.THIRD_FLYOUT:	return "ThirdFlyout";
			case FLYOUT_TYPE.SHORT_FLYOUT:	return "ShortFlyout";
			case FLYOUT_TYPE.LEFT_FLYOUT:	return "LeftFlyout";
			case FLYOUT_TYPE.CENTER_FLYOUT:	return "CenterFlyout";
			case FLYOUT_TYPE.RIGHT_FLYOUT:	return "RightFlyout";
			// Any value outside the ten cases, including _ERR_PARSE, gives an empty string rather
			// than an exception.
			default:						return string.Empty;
		}
	}

	/// <summary>
	/// The int is cast without a range check, so any number outside the ten cases reaches the
	/// default branch.
	/// </summary>
	[System.ObsoleteAttribute( "Use toUpperCamel( this FLYOUT_TYPE ) : string" )]
	public static string toUpperCamel( int val ) {
		return toUpperCamel( (FLYOUT_TYPE) val );
	}

	public static string toLowerCamel( this FLYOUT_TYPE self ) {
		switch( self ) {
			case FLYOUT_TYPE.NONE:			return "none";
			case FLYOUT_TYPE.PITCHER_FLYOUT:return "pitcherFlyout";
			case FLYOUT_TYPE.CATCHER_FLYOUT:return "catcherFlyout";
			case FLYOUT_TYPE.FIRST_FLYOUT:	return "firstFlyout";
			case FLYOUT_TYPE.SECOND_FLYOUT:	return "secondFlyout";
			case FLYOUT_TYPE.THIRD_FLYOUT:	return "thirdFlyout";
			case FLYOUT_TYPE.SHORT_FLYOUT:	return "shortFlyout";
			case FLYOUT_TYPE.LEFT_FLYOUT:	return "leftFlyout";
			case FLYOUT_TYPE.CENTER_FLYOUT:	return "centerFlyout";
			case FLYOUT_TYPE.RIGHT_FLYOUT:	return "rightFlyout";
			default:						return string.Empty;
		}
	}

	[System.ObsoleteAttribute( "Use toLowerCamel( this FLYOUT_TYPE ) : string" )]
	public static string toLowerCamel( int val ) {
		return toLowerCamel( (FLYOUT_TYPE) val );
	}

	/// <summary>
	/// Gives back the same text that fromString accepts, so these two methods convert both ways.
	/// </summary>
	public static string toUpper( this FLYOUT_TYPE self ) {
		switch( self ) {
			case FLYOUT_TYPE.NONE:			return "NONE";
			case FLYOUT_TYPE.PITCHER_FLYOUT:return "PITCHER_FLYOUT";
			case FLYOUT_TYPE.CATCHER_FLYOUT:return "CATCHER_FLYOUT";
			case FLYOUT_TYPE.FIRST_FLYOUT:	return "FIRST_FLYOUT";
			case FLYOUT_TYPE.SECOND_FLYOUT:	return "SECOND_FLYOUT";
			case FLYOUT_TYPE.THIRD_FLYOUT:	return "THIRD_FLYOUT";
			case FLYOUT_TYPE.SHORT_FLYOUT:	return "SHORT_FLYOUT";
			case FLYOUT_TYPE.LEFT_FLYOUT:	return "LEFT_FLYOUT";
			case FLYOUT_TYPE.CENTER_FLYOUT:	return "CENTER_FLYOUT";
			case FLYOUT_TYPE.RIGHT_FLYOUT:	return "RIGHT_FLYOUT";
			default:						return string.Empty;
		}
	}

	[System.ObsoleteAttribute( "Use toUpper( this FLYOUT_TYPE ) : string" )]
	public static string toUpper( int val ) {
		return toUpper( (FLYOUT_TYPE) val );
	}

	/// <summary>
	/// Underscore-separated lower case, for example CENTER_FLYOUT becomes "center_flyout".
	/// </summary>
	public static string toLower( this FLYOUT_TYPE self ) {
		switch( self ) {
			case FLYOUT_TYPE.NONE:			return "none";
			case FLYOUT_TYPE.PITCHER_FLYOUT:return "pitcher_flyout";
			case FLYOUT_TYPE.CATCHER_FLYOUT:return "catcher_flyout";
			case FLYOUT_TYPE.FIRST_FLYOUT:	return "first_flyout";
			case FLYOUT_TYPE.SECOND_FLYOUT:	return "second_flyout";
			case FLYOUT_TYPE.THIRD_FLYOUT:	return "third_flyout";
			case FLYOUT_TYPE.SHORT_FLYOUT:	return "short_flyout";
			case FLYOUT_TYPE.LEFT_FLYOUT:	return "left_flyout";
			case FLYOUT_TYPE.CENTER_FLYOUT:	return "center_flyout";
			case FLYOUT_TYPE.RIGHT_FLYOUT:	return "right_flyout";
			// Unlike the other formatters, unknown values give a non-empty marker here, so callers
			// can't test for an empty string.
			default:						return "_ERROR";
		}
	}

	[System.ObsoleteAttribute( "Use toLower( this FLYOUT_TYPE ) : string" )]
	public static string toLower( int val ) {
		return toLower( (FLYOUT_TYPE) val );
	}

	/// <summary>
	/// Returns a fixed Japanese display label for each value; unknown values give an empty string.
	/// </summary>
	public static string toComment( this FLYOUT_TYPE self ) {
		switch( self ) {
			case FLYOUT_TYPE.NONE:			return "なし";
			case FLYOUT_TYPE.PITCHER_FLYOUT:return "投フライ";
			case FLYOUT_TYPE.CATCHER_FLYOUT:return "捕フライ";
			case FLYOUT_TYPE.FIRST_FLYOUT:	return "一フライ";
			case FLYOUT_TYPE.SECOND_FLYOUT:	return "二フライ";
			case FLYOUT_TYPE.THIRD_FLYOUT:	return "三フライ";
			case FLYOUT_TYPE.SHORT_FLYOUT:	return "遊フライ";
			case FLYOUT_TYPE.LEFT_FLYOUT:	return "左フライ";
			case FLYOUT_TYPE.CENTER_FLYOUT:	return "中フライ";
			case FLYOUT_TYPE.RIGHT_FLYOUT:	return "右フライ";
			default:						return string.Empty;
		}
	}

	/// <summary>
	/// Order runs from NONE through RIGHT_FLYOUT, so index 0 is NONE.
	/// </summary>
	public static FLYOUT_TYPE[] List {
		get {
			// The array is created only while the field is still null; every later read returns
			// that same array instance, so changes a caller makes to its elements are seen by
			// later callers.
			if( mList == null ) {
				mList =  new FLYOUT_TYPE[]{
					FLYOUT_TYPE.NONE,
					FLYOUT_TYPE.PITCHER_FLYOUT,
					FLYOUT_TYPE.CATCHER_FLYOUT,
					FLYOUT_TYPE.FIRST_FLYOUT,
					FLYOUT_TYPE.SECOND_FLYOUT,
					FLYOUT_TYPE.THIRD_FLYOUT,
					FLYOUT_TYPE.SHORT_FLYOUT,
					FLYOUT_TYPE.LEFT_FLYOUT,
					FLYOUT_TYPE.CENTER_FLYOUT,
					FLYOUT_TYPE.RIGHT_FLYOUT
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// Holds the same values as List without NONE, so index 0 here is PITCHER_FLYOUT and every
	/// index is one lower than in List.
	/// </summary>
	public static FLYOUT_TYPE[] ListWithoutNone {
		get {
			// Built once in the same way as List and shared by every later caller.
			if( mListWithoutNone == null ) {
				mListWithoutNone =  new FLYOUT_TYPE[]{
					FLYOUT_TYPE.PITCHER_FLYOUT,
					FLYOUT_TYPE.CATCHER_FLYOUT,
					FLYOUT_TYPE.FIRST_FLYOUT,
					FLYOUT_TYPE.SECOND_FLYOUT,
					FLYOUT_TYPE.THIRD_FLYOUT,
					FLYOUT_TYPE.SHORT_FLYOUT,
					FLYOUT_TYPE.LEFT_FLYOUT,
					FLYOUT_TYPE.CENTER_FLYOUT,
					FLYOUT_TYPE.RIGHT_FLYOUT
				};
			}
			return mListWithoutNone;
		}
	}
}
