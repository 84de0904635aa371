/// <summary>
/// Converts MESSAGE_TYPE values to and from text. fromString recognises only the exact UPPER_SNAKE
/// member names, and the extension methods produce UpperCamel, lowerCamel, UPPER_SNAKE, lower_snake
/// or Japanese label forms. Output from toUpper parses back to the same value, for example
/// PRESENT_MESSAGE to "PRESENT_MESSAGE" and back. The obsolete int overloads cast the number to
/// MESSAGE_TYPE and delegate to these extensions. List and ListWithoutNone cache their arrays after
/// the first read.
/// </summary>
public static class CEnumMessageType
{
	/// <summary>
	/// fromString returns this value, cast to MESSAGE_TYPE, when no name matches; callers test for
	/// failure by comparing against it.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static MESSAGE_TYPE fromString( string str )
	{
		// Comparison is exact and case-sensitive, so "present_message" or "PresentMessage" reaches
		// the default, and so does a null string.
		switch( str )
		{
			case "NONE": return MESSAGE_TYPE.NONE;
			case "INFORMATION_MESSAGE": return MESSAGE_TYPE.INFORMATION_MESSAGE;
			// "PRESENT_MESSAGE" is not treated as a prefix of "LIMIT_PRESENT_MESSAGE":
			// whole-string equality keeps these two separate.
			case "LIMIT_PRESENT_MESSAGE": return MESSAGE_TYPE.LIMIT_PRESENT_MESSAGE;
			case "PRESENT_MESSAGE": return MESSAGE_TYPE.PRESENT_MESSAGE;

			default: return ( MESSAGE_TYPE )_ERR_PARSE;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpper( this MESSAGE_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//UpperCamel
	public static string toUpperCamel( this MESSAGE_TYPE self )
	{
		switch( self )
		{
			case MESSAGE_TYPE.NONE: return "None";
			// Each underscore-separated word is capitalised and joined, so LIMIT_PRESENT_MESSAGE
			// becomes "LimitPresentMessage"; unmatched values give an empty string.
			case MESSAGE_TYPE.INFORMATION_MESSAGE: return "InformationMessage";
			case MESSAGE_TYPE.LIMIT_PRESENT_MESSAGE: return "LimitPresentMessage";
			case MESSAGE_TYPE.PRESENT_MESSAGE: return "PresentMessage";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpperCamel( this MESSAGE_TYPE ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( ( MESSAGE_TYPE )val ); }

	//lowerCamel
	public static string toLowerCamel( this MESSAGE_TYPE self )
	{
		switch( self )
		{
			case MESSAGE_TYPE.NONE: return "none";
			case MESSAGE_TYPE.INFORMATION_MESSAGE: return "informationMessage";
			case MESSAGE_TYPE.LIMIT_PRESENT_MESSAGE: return "limitPresentMessage";
			case MESSAGE_TYPE.PRESENT_MESSAGE: return "presentMessage";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toLowerCamel( this MESSAGE_TYPE ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( ( MESSAGE_TYPE )val ); }

	//UPPER_SNAKE
	public static string toUpper( this MESSAGE_TYPE self )
	{
		switch( self )
		{
			case MESSAGE_TYPE.NONE: return "NONE";
			case MESSAGE_TYPE.INFORMATION_MESSAGE: return "INFORMATION_MESSAGE";
			case MESSAGE_TYPE.LIMIT_PRESENT_MESSAGE: return "LIMIT_PRESENT_MESSAGE";
			case MESSAGE_TYPE.PRESENT_MESSAGE: return "PRESENT_MESSAGE";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpper( this MESSAGE_TYPE ) : string" )]
	public static string toUpper( int val ) { return toUpper( ( MESSAGE_TYPE )val ); }

	//lower_snake
	//エラー時は _ERROR を返します。
	public static string toLower( this MESSAGE_TYPE self )
	{
		// Unlike the other renderers, an unmatched value yields "_ERROR" rather than an empty
		// string.
		switch( self )
		{
			case MESSAGE_TYPE.NONE: return "none";
			case MESSAGE_TYPE.INFORMATION_MESSAGE: return "information_message";
			case MESSAGE_TYPE.LIMIT_PRESENT_MESSAGE: return "limit_present_message";
			case MESSAGE_TYPE.PRESENT_MESSAGE: return "present_message";

			default: return "_ERROR";
		}
	}

	//エラー時は _ERROR を返します。
	[System.Obsolete( "Use toLower( this MESSAGE_TYPE ) : string" )]
	public static string toLower( int val ) { return toLower( ( MESSAGE_TYPE )val ); }

	//comment
	public static string toComment( this MESSAGE_TYPE self )
	{
		// These labels are Japanese display text, and they tell the limited and unlimited present
		// types apart; unmatched values give an empty string.
		switch( self )
		{
			case MESSAGE_TYPE.NONE: return "なし";
			case MESSAGE_TYPE.INFORMATION_MESSAGE: return "お知らせ";
			case MESSAGE_TYPE.LIMIT_PRESENT_MESSAGE: return "期限有りプレゼント";
			case MESSAGE_TYPE.PRESENT_MESSAGE: return "期限無しプレゼント";

			default: return string.Empty;
		}
	}

	//コレクションが必要な場合

	//list
	static MESSAGE_TYPE[] mList = null;
	public static MESSAGE_TYPE[] List
	{
		get
		{
			// The array is allocated on the first read, and later reads return that same array, so
			// all callers share its elements.
			if( mList == null )
			{
				mList = new[]
				{
					MESSAGE_TYPE.NONE
					,MESSAGE_TYPE.INFORMATION_MESSAGE
					,MESSAGE_TYPE.LIMIT_PRESENT_MESSAGE
					,MESSAGE_TYPE.PRESENT_MESSAGE
				};
			}
			return mList;
		}
	}

	//listWithoutNone
	static MESSAGE_TYPE[] mListWithoutNone;
	public static MESSAGE_TYPE[] ListWithoutNone
	{
		get
		{
			// Cached the same way as List, this holds List's three non-NONE members in their List
			// order.
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new[]
				{
					MESSAGE_TYPE.INFORMATION_MESSAGE
					,MESSAGE_TYPE.LIMIT_PRESENT_MESSAGE
					,MESSAGE_TYPE.PRESENT_MESSAGE
				};
			}
			return mListWithoutNone;
		}
	}
}
