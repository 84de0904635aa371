/// <summary>
/// Converts TOWN_CHARA_MESSAGE_TYPE values to and from strings in several letter-case styles, and
/// also provides a descriptive text and fixed lists of the values. fromString parses only the
/// upper-case names, so output from toUpper round-trips through it, but the camel-case and
/// lower-case forms do not. The int overloads are obsolete wrappers that cast and forward to the
/// enum extension methods. List and ListWithoutNone build their arrays on first read and cache them
/// in static fields.
/// </summary>
public static class CEnumTownCharaMessageType {
	/// <summary>
	/// Sentinel that fromString casts to the enum type and returns when the text matches no name.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Matching is exact and case-sensitive: "TALK" gives TALK, but "Talk", "talk" or null fall to
	/// the default and yield the -1 sentinel.
	/// </summary>
	public static TOWN_CHARA_MESSAGE_TYPE fromString( string str ) {
		switch(str) {
			default :					return ( TOWN_CHARA_MESSAGE_TYPE )_ERR_PARSE;
			case "NONE" :				return TOWN_CHARA_MESSAGE_TYPE.NONE;
			case "NEWCOMER" :			return TOWN_CHARA_MESSAGE_TYPE.NEWCOMER;
			case "LEAVE" :				return TOWN_CHARA_MESSAGE_TYPE.LEAVE;
			case "TALK" :				return TOWN_CHARA_MESSAGE_TYPE.TALK;
		}
	}

	/// <summary>
	/// Forwards to the int overload of toUpper, so the result is the upper-case name, or an empty
	/// string for an int that is not one of the four members.
	/// </summary>
	[System.Obsolete( "Use toUpper( this TOWN_CHARA_MESSAGE_TYPE ) : string" )]
	public static string toString( int val ) {
		return toUpper( val );
	}

	public static string toUpperCamel( this TOWN_CHARA_MESSAGE_TYPE self ) {
		switch( self ) {
			case TOWN_CHARA_MESSAGE_TYPE.NONE :				return "None";
			case TOWN_CHARA_MESSAGE_TYPE.NEWCOMER :			return "Newcomer";
			case TOWN_CHARA_MESSAGE_TYPE.LEAVE :			return "Leave";
			case TOWN_CHARA_MESSAGE_TYPE.TALK :				return "Talk";
			// Values outside the four members, such as the parse sentinel, give an empty string
			// here and in toLowerCamel, toUpper and toComment.
			default :										return string.Empty;
		}
	}

	[System.Obsolete( "Use toUpperCamel( this TOWN_CHARA_MESSAGE_TYPE ) : string" )]
	public static string toUpperCamel( int val ) {
		return toUpperCamel( ( TOWN_CHARA_MESSAGE_TYPE )val );
	}

	/// <summary>
	/// For the four members the output is the same as toLower; only the fallback for other values
	/// differs.
	/// </summary>
	public static string toLowerCamel( this TOWN_CHARA_MESSAGE_TYPE self ){
		switch( self ) {
			case TOWN_CHARA_MESSAGE_TYPE.NONE :				return "none";
			case TOWN_CHARA_MESSAGE_TYPE.NEWCOMER :			return "newcomer";
			case TOWN_CHARA_MESSAGE_TYPE.LEAVE :			return "leave";
			case TOWN_CHARA_MESSAGE_TYPE.TALK :				return "talk";
			default :										return string.Empty;
		}
	}

	[System.Obsolete( "Use toLowerCamel( this TOWN_CHARA_MESSAGE_TYPE ) : string" )]
	public static string toLowerCamel( int val ) {
		return toLowerCamel( ( TOWN_CHARA_MESSAGE_TYPE )val );
	}

	public static string toUpper( this TOWN_CHARA_MESSAGE_TYPE self ) {
		switch( self ) {
			case TOWN_CHARA_MESSAGE_TYPE.NONE :				return "NONE";
			case TOWN_CHARA_MESSAGE_TYPE.NEWCOMER :			return "NEWCOMER";
			case TOWN_CHARA_MESSAGE_TYPE.LEAVE :			return "LEAVE";
			case TOWN_CHARA_MESSAGE_TYPE.TALK :				return "TALK";
			default :										return string.Empty;
		}
	}

	[System.Obsolete( "Use toUpper( this TOWN_CHARA_MESSAGE_TYPE ) : string" )]
	public static string toUpper( int val ) {
		return toUpper( ( TOWN_CHARA_MESSAGE_TYPE )val );
	}

	public static string toLower( this TOWN_CHARA_MESSAGE_TYPE self ) {
		switch( self ) {
			case TOWN_CHARA_MESSAGE_TYPE.NONE :				return "none";
			case TOWN_CHARA_MESSAGE_TYPE.NEWCOMER :			return "newcomer";
			case TOWN_CHARA_MESSAGE_TYPE.LEAVE :			return "leave";
			case TOWN_CHARA_MESSAGE_TYPE.TALK :				return "talk";
			// Unlike the other converters, an unknown value gives the text "_ERROR" rather than an
			// empty string.
			default :										return "_ERROR";
		}
	}

	[System.Obsolete( "Use toLower( this TOWN_CHARA_MESSAGE_TYPE ) : string" )]
	public static string toLower( int val ) {
		return toLower( ( TOWN_CHARA_MESSAGE_TYPE )val );
	}

	/** 
	 * コメント
	 */
	public static string toComment( this TOWN_CHARA_MESSAGE_TYPE self ) {
		// Returns a short human-readable description of each member, meant for display rather than
		// parsing.
		switch( self ) {
			case TOWN_CHARA_MESSAGE_TYPE.NONE :				return "無し";
			case TOWN_CHARA_MESSAGE_TYPE.NEWCOMER :			return "登場用のセリフ";
			case TOWN_CHARA_MESSAGE_TYPE.LEAVE :			return "退場用のセリフ";
			case TOWN_CHARA_MESSAGE_TYPE.TALK :				return "会話用のセリフ";
			default :										return string.Empty;
		}
	}

	private static TOWN_CHARA_MESSAGE_TYPE[]			mList = null;
	public static TOWN_CHARA_MESSAGE_TYPE[] List {
		get {
			// The array is created on the first read and the same instance is returned afterwards,
			// so a caller that writes into it changes what every later caller sees.
			if( mList == null ) {
				mList = new TOWN_CHARA_MESSAGE_TYPE[] {
					TOWN_CHARA_MESSAGE_TYPE.NONE ,
					TOWN_CHARA_MESSAGE_TYPE.NEWCOMER ,
					TOWN_CHARA_MESSAGE_TYPE.LEAVE ,
					TOWN_CHARA_MESSAGE_TYPE.TALK ,
				};
			}
			return mList;
		}
	}

	/**
	 * 無し( NONE )以外の項目
	 */
	private static TOWN_CHARA_MESSAGE_TYPE[]			mListWithoutNone;
	/// <summary>
	/// Uses the same caching as List and holds the members in the same order, but without NONE.
	/// </summary>
	public static TOWN_CHARA_MESSAGE_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new TOWN_CHARA_MESSAGE_TYPE[] {
					TOWN_CHARA_MESSAGE_TYPE.NEWCOMER ,
					TOWN_CHARA_MESSAGE_TYPE.LEAVE ,
					TOWN_CHARA_MESSAGE_TYPE.TALK ,
				};
			}
			return mListWithoutNone;
		}
	}
}
