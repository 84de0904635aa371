/*
 * Maps the three LEAGUE_TYPE members to and from strings. Parsing accepts only the upper-case
 * names and yields -1 otherwise. The casing renderers and the Japanese-label renderer fall back to
 * string.Empty for unknown values, except toLower, which returns "_ERROR". List and
 * ListWithoutNone build their arrays once and hand out the cached instance afterwards.
 */
using UnityEngine;

#region 生成ソースは以下のとおり

/// <summary>
/// LEAGUE_TYPE
/// </summary>
public static class CEnumLeagueType
{
	/// <summary>
	/// Matches the cast in fromString; since the method returns the enum type, callers compare
	/// after casting the result back to int.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static LEAGUE_TYPE fromString( string str )
	{
		switch( str )
		{
			case "NONE"		:	return LEAGUE_TYPE.NONE		;
			case "CENTRAL"		:	return LEAGUE_TYPE.CENTRAL		;
			case "PACIFIC"		:	return LEAGUE_TYPE.PACIFIC		;
		}

		// Reached for any unmatched input, e.g. "central" or "Central". Casting -1 to an enum
		// never throws, so an unchecked result flows on silently into the renderers.
		return (LEAGUE_TYPE)(-1)/*_ERR_PARSE*/;
	}

	//--------
	[System.Obsolete( "Use toUpper( this LEAGUE_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//--------

	public static string toUpperCamel( this LEAGUE_TYPE self )
	{
		switch( self )
		{
			case LEAGUE_TYPE.NONE		: return "None"		;
			case LEAGUE_TYPE.CENTRAL		: return "Central"		;
			case LEAGUE_TYPE.PACIFIC		: return "Pacific"		;
		}
		return string.Empty;
	}

	/// <summary>
	/// The cast does no range check, so an int that matches no member returns string.Empty rather
	/// than failing.
	/// </summary>
	[System.Obsolete( "Use toUpperCamel( this LEAGUE_TYPE ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( (LEAGUE_TYPE)val ); }

	public static string toLowerCamel( this LEAGUE_TYPE self )
	{
		switch( self )
		{
			case LEAGUE_TYPE.NONE		: return "none"		;
			case LEAGUE_TYPE.CENTRAL		: return "central"		;
			case LEAGUE_TYPE.PACIFIC		: return "pacific"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toLowerCamel( this LEAGUE_TYPE ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( (LEAGUE_TYPE)val ); }

	public static string toUpper( this LEAGUE_TYPE self )
	{
		switch( self )
		{
			case LEAGUE_TYPE.NONE		: return "NONE"		;
			case LEAGUE_TYPE.CENTRAL		: return "CENTRAL"		;
			case LEAGUE_TYPE.PACIFIC		: return "PACIFIC"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpper( this LEAGUE_TYPE ) : string" )]
	public static string toUpper( int val ) { return toUpper( (LEAGUE_TYPE)val ); }

	public static string toLower( this LEAGUE_TYPE self )
	{
		switch( self )
		{
			case LEAGUE_TYPE.NONE		: return "none"		;
			case LEAGUE_TYPE.CENTRAL		: return "central"		;
			case LEAGUE_TYPE.PACIFIC		: return "pacific"		;
		}
		// With single-word member names, toLower and toLowerCamel return the same text for every
		// listed member; they differ only in this fallback.
		return "_ERROR";
	}

	[System.Obsolete( "Use toLower( this LEAGUE_TYPE ) : string" )]
	public static string toLower( int val ) { return toLower( (LEAGUE_TYPE)val ); }

	//--------
	public static string toComment( this LEAGUE_TYPE self )
	{
		switch( self )
		{
			case LEAGUE_TYPE.NONE		: return "なし"		;
			case LEAGUE_TYPE.CENTRAL		: return "セントラル"		;
			case LEAGUE_TYPE.PACIFIC		: return "パシフィック"		;
		}
		return string.Empty;
	}

	//--------
	private static LEAGUE_TYPE[] mList = null;
	public static LEAGUE_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new LEAGUE_TYPE[] { LEAGUE_TYPE.NONE , LEAGUE_TYPE.CENTRAL , LEAGUE_TYPE.PACIFIC  };
			}
			return mList;
		}
	}

	private static LEAGUE_TYPE[] mListWithoutNone = null;
	public static LEAGUE_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// Two entries, CENTRAL then PACIFIC, cached after the first read just like List.
				mListWithoutNone = new LEAGUE_TYPE[] { LEAGUE_TYPE.CENTRAL , LEAGUE_TYPE.PACIFIC  };
			}
			return mListWithoutNone;
		}
	}
}

#endregion // 生成ソースは以上
