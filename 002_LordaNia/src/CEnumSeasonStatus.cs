/*
 * Converts SEASON_STATUS, which has four members, to and from strings. fromString takes the exact
 * upper-case name and returns -1 for anything else. The extension renderers produce camel, upper
 * or lower case text or a Japanese label, each with a fixed fallback for values outside their
 * switch. The int overloads are obsolete and simply cast before delegating. List and
 * ListWithoutNone create their arrays on first use and then return the same instance.
 */
using UnityEngine;

#region 生成ソースは以下のとおり

/// <summary>
/// SEASON_STATUS
/// </summary>
public static class CEnumSeasonStatus
{
	/// <summary>
	/// Equal to the value fromString casts on failure, so (int)result == _ERR_PARSE detects a bad
	/// input.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static SEASON_STATUS fromString( string str )
	{
		switch( str )
		{
			case "NONE"		:	return SEASON_STATUS.NONE		;
			case "DURING"		:	return SEASON_STATUS.DURING		;
			case "RESULT"		:	return SEASON_STATUS.RESULT		;
			case "OUT"		:	return SEASON_STATUS.OUT		;
		}

		// Any string other than the four names lands here, including lower-case forms such as
		// "during" and null.
		return (SEASON_STATUS)(-1)/*_ERR_PARSE*/;
	}

	//--------
	[System.Obsolete( "Use toUpper( this SEASON_STATUS ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//--------

	public static string toUpperCamel( this SEASON_STATUS self )
	{
		// With single-word names, each result is the name with only its first letter kept upper
		// case, e.g. RESULT gives "Result".
		switch( self )
		{
			case SEASON_STATUS.NONE		: return "None"		;
			case SEASON_STATUS.DURING		: return "During"		;
			case SEASON_STATUS.RESULT		: return "Result"		;
			case SEASON_STATUS.OUT		: return "Out"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpperCamel( this SEASON_STATUS ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( (SEASON_STATUS)val ); }

	public static string toLowerCamel( this SEASON_STATUS self )
	{
		switch( self )
		{
			case SEASON_STATUS.NONE		: return "none"		;
			case SEASON_STATUS.DURING		: return "during"		;
			case SEASON_STATUS.RESULT		: return "result"		;
			case SEASON_STATUS.OUT		: return "out"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toLowerCamel( this SEASON_STATUS ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( (SEASON_STATUS)val ); }

	public static string toUpper( this SEASON_STATUS self )
	{
		switch( self )
		{
			case SEASON_STATUS.NONE		: return "NONE"		;
			case SEASON_STATUS.DURING		: return "DURING"		;
			case SEASON_STATUS.RESULT		: return "RESULT"		;
			case SEASON_STATUS.OUT		: return "OUT"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpper( this SEASON_STATUS ) : string" )]
	public static string toUpper( int val ) { return toUpper( (SEASON_STATUS)val ); }

	public static string toLower( this SEASON_STATUS self )
	{
		switch( self )
		{
			case SEASON_STATUS.NONE		: return "none"		;
			case SEASON_STATUS.DURING		: return "during"		;
			case SEASON_STATUS.RESULT		: return "result"		;
			case SEASON_STATUS.OUT		: return "out"		;
		}
		// The only renderer in this type whose fallback is non-empty text, so it is the one that
		// makes a -1 from a failed parse visible.
		return "_ERROR";
	}

	[System.Obsolete( "Use toLower( this SEASON_STATUS ) : string" )]
	public static string toLower( int val ) { return toLower( (SEASON_STATUS)val ); }

	//--------
	public static string toComment( this SEASON_STATUS self )
	{
		// Returns a Japanese display label per member; unmatched values get string.Empty, so a
		// screen showing this text shows a blank for a failed parse.
		switch( self )
		{
			case SEASON_STATUS.NONE		: return "なし"		;
			case SEASON_STATUS.DURING		: return "期間中"		;
			case SEASON_STATUS.RESULT		: return "結果"		;
			case SEASON_STATUS.OUT		: return "期間外"		;
		}
		return string.Empty;
	}

	//--------
	private static SEASON_STATUS[] mList = null;
	public static SEASON_STATUS[] List
	{
		get
		{
			if( mList == null )
			{
				// Declared order is NONE, DURING, RESULT, OUT; code that indexes into this array
				// depends on that order.
				mList = new SEASON_STATUS[] { SEASON_STATUS.NONE , SEASON_STATUS.DURING , SEASON_STATUS.RESULT , SEASON_STATUS.OUT  };
			}
			return mList;
		}
	}

	private static SEASON_STATUS[] mListWithoutNone = null;
	public static SEASON_STATUS[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// Three entries, the same order as List minus its first element.
				mListWithoutNone = new SEASON_STATUS[] { SEASON_STATUS.DURING , SEASON_STATUS.RESULT , SEASON_STATUS.OUT  };
			}
			return mListWithoutNone;
		}
	}
}

#endregion // 生成ソースは以上
