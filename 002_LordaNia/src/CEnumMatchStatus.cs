/*
 * Translates MATCH_STATUS between the enum and its text forms. The member names here contain an
 * underscore, so the casing renderers give visibly different results for the same value. Parsing
 * accepts only the upper-case names and fails to -1. Unmatched values render as string.Empty
 * except in toLower, which returns "_ERROR". Two lazily filled arrays list the members with and
 * without NONE.
 */
using UnityEngine;

#region 生成ソースは以下のとおり

/// <summary>
/// MATCH_STATUS
/// </summary>
public static class CEnumMatchStatus
{
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Only "NONE", "OUT_MATCH" and "IN_MATCH" parse. The outputs of toUpperCamel ("OutMatch") or
	/// toLower ("out_match") fall through to -1, so only toUpper round-trips.
	/// </summary>
	public static MATCH_STATUS fromString( string str )
	{
		switch( str )
		{
			case "NONE"		:	return MATCH_STATUS.NONE		;
			case "OUT_MATCH"		:	return MATCH_STATUS.OUT_MATCH		;
			case "IN_MATCH"		:	return MATCH_STATUS.IN_MATCH		;
		}

		return (MATCH_STATUS)(-1)/*_ERR_PARSE*/;
	}

	//--------
	[System.Obsolete( "Use toUpper( this MATCH_STATUS ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//--------

	public static string toUpperCamel( this MATCH_STATUS self )
	{
		// The underscore is dropped and each word capitalised: OUT_MATCH gives "OutMatch",
		// IN_MATCH gives "InMatch".
		switch( self )
		{
			case MATCH_STATUS.NONE		: return "None"		;
			case MATCH_STATUS.OUT_MATCH		: return "OutMatch"		;
			case MATCH_STATUS.IN_MATCH		: return "InMatch"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpperCamel( this MATCH_STATUS ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( (MATCH_STATUS)val ); }

	/// <summary>
	/// The first word stays lower case and the underscore goes, so OUT_MATCH gives "outMatch",
	/// whereas toLower below keeps it and gives "out_match".
	/// </summary>
	public static string toLowerCamel( this MATCH_STATUS self )
	{
		switch( self )
		{
			case MATCH_STATUS.NONE		: return "none"		;
			case MATCH_STATUS.OUT_MATCH		: return "outMatch"		;
			case MATCH_STATUS.IN_MATCH		: return "inMatch"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toLowerCamel( this MATCH_STATUS ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( (MATCH_STATUS)val ); }

	public static string toUpper( this MATCH_STATUS self )
	{
		switch( self )
		{
			case MATCH_STATUS.NONE		: return "NONE"		;
			case MATCH_STATUS.OUT_MATCH		: return "OUT_MATCH"		;
			case MATCH_STATUS.IN_MATCH		: return "IN_MATCH"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpper( this MATCH_STATUS ) : string" )]
	public static string toUpper( int val ) { return toUpper( (MATCH_STATUS)val ); }

	public static string toLower( this MATCH_STATUS self )
	{
		switch( self )
		{
			case MATCH_STATUS.NONE		: return "none"		;
			case MATCH_STATUS.OUT_MATCH		: return "out_match"		;
			case MATCH_STATUS.IN_MATCH		: return "in_match"		;
		}
		return "_ERROR";
	}

	/// <summary>
	/// Casts the int directly, so (int)MATCH_STATUS.IN_MATCH gives "in_match", while an int
	/// matching no member gives "_ERROR".
	/// </summary>
	[System.Obsolete( "Use toLower( this MATCH_STATUS ) : string" )]
	public static string toLower( int val ) { return toLower( (MATCH_STATUS)val ); }

	//--------
	public static string toComment( this MATCH_STATUS self )
	{
		switch( self )
		{
			case MATCH_STATUS.NONE		: return "なし"		;
			case MATCH_STATUS.OUT_MATCH		: return "試合外"		;
			case MATCH_STATUS.IN_MATCH		: return "試合中"		;
		}
		return string.Empty;
	}

	//--------
	private static MATCH_STATUS[] mList = null;
	public static MATCH_STATUS[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new MATCH_STATUS[] { MATCH_STATUS.NONE , MATCH_STATUS.OUT_MATCH , MATCH_STATUS.IN_MATCH  };
			}
			return mList;
		}
	}

	private static MATCH_STATUS[] mListWithoutNone = null;
	public static MATCH_STATUS[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// Both members other than NONE, in the same order as in List.
				mListWithoutNone = new MATCH_STATUS[] { MATCH_STATUS.OUT_MATCH , MATCH_STATUS.IN_MATCH  };
			}
			return mListWithoutNone;
		}
	}
}

#endregion // 生成ソースは以上
