/// <summary>
/// Converts EVALUATION_TYPE values to and from text. fromString parses the exact UPPER_SNAKE
/// spelling, and the extension methods render a value in four casings or as a Japanese display
/// label. toUpper emits exactly the strings fromString accepts, so the pair round-trips, for
/// example BAD to "BAD" and back to BAD. The obsolete int overloads cast the number to the enum and
/// forward to the extension methods; toString(int) forwards through toUpper. List and
/// ListWithoutNone build their arrays on the first read and return the cached instances after that.
/// </summary>
public static class CEnumEvaluationType
{
	/// <summary>
	/// fromString returns this value, cast to EVALUATION_TYPE, when the text matches no case;
	/// callers detect failure by comparing against it cast the same way.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static EVALUATION_TYPE fromString( string str )
	{
		// Matching is exact and case-sensitive, so "GOOD" gives GOOD but "good" or "Good" falls to
		// the default; a null string also lands in the default rather than throwing.
		switch( str )
		{
			case "NONE": return EVALUATION_TYPE.NONE;
			case "GOOD": return EVALUATION_TYPE.GOOD;
			case "BAD": return EVALUATION_TYPE.BAD;

			default: return ( EVALUATION_TYPE )_ERR_PARSE;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpper( this EVALUATION_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//UpperCamel
	public static string toUpperCamel( this EVALUATION_TYPE self )
	{
		switch( self )
		{
			case EVALUATION_TYPE.NONE: return "None";
			case EVALUATION_TYPE.GOOD: return "Good";
			case EVALUATION_TYPE.BAD: return "Bad";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpperCamel( this EVALUATION_TYPE ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( ( EVALUATION_TYPE )val ); }

	//lowerCamel
	public static string toLowerCamel( this EVALUATION_TYPE self )
	{
		switch( self )
		{
			case EVALUATION_TYPE.NONE: return "none";
			case EVALUATION_TYPE.GOOD: return "good";
			case EVALUATION_TYPE.BAD: return "bad";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toLowerCamel( this EVALUATION_TYPE ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( ( EVALUATION_TYPE )val ); }

	//UPPER_SNAKE
	public static string toUpper( this EVALUATION_TYPE self )
	{
		switch( self )
		{
			case EVALUATION_TYPE.NONE: return "NONE";
			case EVALUATION_TYPE.GOOD: return "GOOD";
			case EVALUATION_TYPE.BAD: return "BAD";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpper( this EVALUATION_TYPE ) : string" )]
	public static string toUpper( int val ) { return toUpper( ( EVALUATION_TYPE )val ); }

	//lower_snake
	//エラー時は _ERROR を返します。
	public static string toLower( this EVALUATION_TYPE self )
	{
		switch( self )
		{
			case EVALUATION_TYPE.NONE: return "none";
			case EVALUATION_TYPE.GOOD: return "good";
			case EVALUATION_TYPE.BAD: return "bad";

			// Unlike the other renderers, an unmatched value yields "_ERROR" here instead of an
			// empty string.
			default: return "_ERROR";
		}
	}

	//エラー時は _ERROR を返します。
	[System.Obsolete( "Use toLower( this EVALUATION_TYPE ) : string" )]
	public static string toLower( int val ) { return toLower( ( EVALUATION_TYPE )val ); }

	//comment
	public static string toComment( this EVALUATION_TYPE self )
	{
		switch( self )
		{
			case EVALUATION_TYPE.NONE: return "無し";
			case EVALUATION_TYPE.GOOD: return "良い";
			case EVALUATION_TYPE.BAD: return "悪い";

			default: return string.Empty;
		}
	}

	//コレクションが必要な場合

	//list
	static EVALUATION_TYPE[] mList = null;
	public static EVALUATION_TYPE[] List
	{
		get
		{
			// The array is filled on the first read only; every later read returns this same
			// array, so an element changed by one caller is seen by all callers.
			if( mList == null )
			{
				mList = new[]
				{
					EVALUATION_TYPE.NONE
					,EVALUATION_TYPE.GOOD
					,EVALUATION_TYPE.BAD
				};
			}
			return mList;
		}
	}

	//listWithoutNone
	static EVALUATION_TYPE[] mListWithoutNone;
	public static EVALUATION_TYPE[] ListWithoutNone
	{
		get
		{
			// Cached the same way as List, this holds List's members without NONE, in the same
			// order.
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new[]
				{
					EVALUATION_TYPE.GOOD
					,EVALUATION_TYPE.BAD
				};
			}
			return mListWithoutNone;
		}
	}
}
