/// <summary>
/// Translates the six SUGOROKU_ITEM_CELL_ITEM_TYPE members between enum values and strings.
/// fromString reads the upper-case names, and toUpper writes the same names, so parsing a toUpper
/// result returns the original member. toUpperCamel, toLowerCamel, toLower and toComment give other
/// spellings. The deprecated int overloads just cast and forward. The List properties lazily build
/// and cache arrays, one with every member and one without NONE.
/// </summary>
public static class CEnumSugorokuItemCellItemType {
	/// <summary>
	/// fromString returns this value, cast to the enum, for any text that matches none of the six
	/// names, including null and differently cased input.
	/// </summary>
	public const int						_ERR_PARSE	= -1;

	public static SUGOROKU_ITEM_CELL_ITEM_TYPE fromString( string str ) {
		switch( str ) {
		case "NONE":		return( SUGOROKU_ITEM_CELL_ITEM_TYPE.NONE );
		case "MONEY":		return( SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY );
		case "CHARA":		return( SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA );
		case "ITEM":		return( SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM );
		// Only the exact string "DRAFT_POINT" maps here. "draft_point" and "DraftPoint" fall
		// through to the sentinel.
		case "DRAFT_POINT":		return( SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT );
		case "BUILDING":		return( SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING );
		}
		// A caller that passes the sentinel back into a converter gets that converter's fallback
		// rather than a member name, for example "" from toUpper.
		return( (SUGOROKU_ITEM_CELL_ITEM_TYPE)_ERR_PARSE );
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_ITEM_CELL_ITEM_TYPE ) : string")]
	public static string toString( int val ) {
		// Routes through toUpper(int), so toString(int) and toUpper give the same text. For
		// example, casting the MONEY value gives "MONEY".
		return( toUpper( val ) );
	}

	public static string toUpperCamel( this SUGOROKU_ITEM_CELL_ITEM_TYPE self ) {
		switch( self ) {
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.NONE:		return( "None" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY:		return( "Money" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA:		return( "Chara" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM:		return( "Item" );
		// Multi-word members become PascalCase with the underscore removed: DRAFT_POINT becomes
		// "DraftPoint". Single-word members only capitalise the first letter, as in "Money".
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT:		return( "DraftPoint" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING:		return( "Building" );
		}
		return( string.Empty );
	}

	[System.Obsolete("Use toUpperCamel( this SUGOROKU_ITEM_CELL_ITEM_TYPE ) : string")]
	public static string toUpperCamel( int val ) {
		// There is no range check, so an int whose cast matches no case returns an empty string,
		// just as the enum overload does.
		return( toUpperCamel( (SUGOROKU_ITEM_CELL_ITEM_TYPE)val ) );
	}

	public static string toLowerCamel( this SUGOROKU_ITEM_CELL_ITEM_TYPE self ) {
		switch( self ) {
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.NONE:		return( "none" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY:		return( "money" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA:		return( "chara" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM:		return( "item" );
		// The first word is lower-case and later words are capitalised, so DRAFT_POINT becomes
		// "draftPoint". This differs from toLower, which gives "draft_point".
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT:		return( "draftPoint" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING:		return( "building" );
		}
		return( string.Empty );
	}

	[System.Obsolete("Use toLowerCamel( this SUGOROKU_ITEM_CELL_ITEM_TYPE ) : string")]
	public static string toLowerCamel( int val ) {
		return( toLowerCamel( (SUGOROKU_ITEM_CELL_ITEM_TYPE)val ) );
	}

	public static string toUpper( this SUGOROKU_ITEM_CELL_ITEM_TYPE self ) {
		switch( self ) {
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.NONE:		return( "NONE" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY:		return( "MONEY" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA:		return( "CHARA" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM:		return( "ITEM" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT:		return( "DRAFT_POINT" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING:		return( "BUILDING" );
		}
		return( string.Empty );
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_ITEM_CELL_ITEM_TYPE ) : string")]
	public static string toUpper( int val ) {
		return( toUpper( (SUGOROKU_ITEM_CELL_ITEM_TYPE)val ) );
	}

	public static string toLower( this SUGOROKU_ITEM_CELL_ITEM_TYPE self ) {
		switch( self ) {
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.NONE:		return( "none" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY:		return( "money" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA:		return( "chara" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM:		return( "item" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT:		return( "draft_point" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING:		return( "building" );
		}
		// The error marker "_ERROR" sets toLower apart, since every other converter in this class
		// returns an empty string for an unmatched value.
		return( "_ERROR" );
	}

	[System.Obsolete("Use toLower( this SUGOROKU_ITEM_CELL_ITEM_TYPE ) : string")]
	public static string toLower( int val ) {
		return( toLower( (SUGOROKU_ITEM_CELL_ITEM_TYPE)val ) );
	}

	public static string toComment( this SUGOROKU_ITEM_CELL_ITEM_TYPE self ) {
		switch( self ) {
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.NONE:		return( "なし" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY:		return( "ゲーム内通貨" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA:		return( "キャラクター" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM:		return( "アイテム" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT:		return( "ドラフトポイント" );
		case SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING:		return( "施設" );
		}
		// Returns the Japanese label for display. Values with no case, such as the parse sentinel,
		// get an empty string.
		return( string.Empty );
	}

	private static SUGOROKU_ITEM_CELL_ITEM_TYPE[]				mList					= null;
	public static SUGOROKU_ITEM_CELL_ITEM_TYPE[] List {
		get {
			// The array is created on the first access only. Because the cached array itself is
			// returned, changing an element alters the list for all later readers.
			if( mList == null ) {
				mList = new SUGOROKU_ITEM_CELL_ITEM_TYPE[] {
					SUGOROKU_ITEM_CELL_ITEM_TYPE.NONE,
					SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY,
					SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA,
					SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM,
					SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT,
					SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING,
				};
			}
			return( mList );
		}
	}

	private static SUGOROKU_ITEM_CELL_ITEM_TYPE[]				mListWithoutNone		= null;
	public static SUGOROKU_ITEM_CELL_ITEM_TYPE[] ListWithoutNone {
		get {
			// Contains the five members other than NONE, in the same order as List.
			if( mListWithoutNone == null ) {
				mListWithoutNone = new SUGOROKU_ITEM_CELL_ITEM_TYPE[] {
					SUGOROKU_ITEM_CELL_ITEM_TYPE.MONEY,
					SUGOROKU_ITEM_CELL_ITEM_TYPE.CHARA,
					SUGOROKU_ITEM_CELL_ITEM_TYPE.ITEM,
					SUGOROKU_ITEM_CELL_ITEM_TYPE.DRAFT_POINT,
					SUGOROKU_ITEM_CELL_ITEM_TYPE.BUILDING,
				};
			}
			return( mListWithoutNone );
		}
	}
}
