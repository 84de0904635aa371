/*
 * Converts DRAFT_RANK to and from text. fromString parses the exact upper-case member names.
 * Extension methods render a value in four casings or as a Japanese label, and two cached arrays
 * list the members with and without NONE. A value that matches no case falls back to string.Empty
 * in every renderer except toLower, which returns "_ERROR". This includes the -1 that fromString
 * returns on failure. The int overloads are obsolete wrappers that cast to the enum and delegate.
 */
using UnityEngine;

#region 生成ソースは以下のとおり

/// <summary>
/// DRAFT_RANK
/// </summary>
public static class CEnumDraftRank
{
	/// <summary>
	/// Held as an int, so a caller spots a failed parse by comparing (int)fromString(s) with this
	/// value.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Matching is exact and case-sensitive, so "Gold" or "gold" fall through to the error value,
	/// as does null, which matches no case label; only the strings produced by toUpper parse back.
	/// </summary>
	public static DRAFT_RANK fromString( string str )
	{
		switch( str )
		{
			case "NONE"		:	return DRAFT_RANK.NONE		;
			case "GOLD"		:	return DRAFT_RANK.GOLD		;
			case "SILVER"		:	return DRAFT_RANK.SILVER		;
			case "BRONZE"		:	return DRAFT_RANK.BRONZE		;
		}

		return (DRAFT_RANK)(-1)/*_ERR_PARSE*/;
	}

	//--------
	[System.Obsolete( "Use toUpper( this DRAFT_RANK ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//--------

	public static string toUpperCamel( this DRAFT_RANK self )
	{
		// For example, GOLD gives "Gold", while the parse error -1 matches no case and returns
		// string.Empty.
		switch( self )
		{
			case DRAFT_RANK.NONE		: return "None"		;
			case DRAFT_RANK.GOLD		: return "Gold"		;
			case DRAFT_RANK.SILVER		: return "Silver"		;
			case DRAFT_RANK.BRONZE		: return "Bronze"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpperCamel( this DRAFT_RANK ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( (DRAFT_RANK)val ); }

	public static string toLowerCamel( this DRAFT_RANK self )
	{
		switch( self )
		{
			case DRAFT_RANK.NONE		: return "none"		;
			case DRAFT_RANK.GOLD		: return "gold"		;
			case DRAFT_RANK.SILVER		: return "silver"		;
			case DRAFT_RANK.BRONZE		: return "bronze"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toLowerCamel( this DRAFT_RANK ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( (DRAFT_RANK)val ); }

	public static string toUpper( this DRAFT_RANK self )
	{
		switch( self )
		{
			case DRAFT_RANK.NONE		: return "NONE"		;
			case DRAFT_RANK.GOLD		: return "GOLD"		;
			case DRAFT_RANK.SILVER		: return "SILVER"		;
			case DRAFT_RANK.BRONZE		: return "BRONZE"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpper( this DRAFT_RANK ) : string" )]
	public static string toUpper( int val ) { return toUpper( (DRAFT_RANK)val ); }

	public static string toLower( this DRAFT_RANK self )
	{
		switch( self )
		{
			case DRAFT_RANK.NONE		: return "none"		;
			case DRAFT_RANK.GOLD		: return "gold"		;
			case DRAFT_RANK.SILVER		: return "silver"		;
			case DRAFT_RANK.BRONZE		: return "bronze"		;
		}
		// This fallback differs from the other renderers, so an unknown value shows as "_ERROR"
		// here but as empty text from toUpper, toUpperCamel, toLowerCamel and toComment.
		return "_ERROR";
	}

	[System.Obsolete( "Use toLower( this DRAFT_RANK ) : string" )]
	public static string toLower( int val ) { return toLower( (DRAFT_RANK)val ); }

	//--------
	public static string toComment( this DRAFT_RANK self )
	{
		switch( self )
		{
			case DRAFT_RANK.NONE		: return "なし"		;
			case DRAFT_RANK.GOLD		: return "金"		;
			case DRAFT_RANK.SILVER		: return "銀"		;
			case DRAFT_RANK.BRONZE		: return "銅"		;
		}
		return string.Empty;
	}

	//--------
	private static DRAFT_RANK[] mList = null;
	public static DRAFT_RANK[] List
	{
		get
		{
			if( mList == null )
			{
				// Built on first access and then reused, so every later call returns this same
				// array instance; writing into it changes what all other callers see.
				mList = new DRAFT_RANK[] { DRAFT_RANK.NONE , DRAFT_RANK.GOLD , DRAFT_RANK.SILVER , DRAFT_RANK.BRONZE  };
			}
			return mList;
		}
	}

	private static DRAFT_RANK[] mListWithoutNone = null;
	public static DRAFT_RANK[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// Same lazy caching as List, with NONE left out, giving three entries in the same
				// order.
				mListWithoutNone = new DRAFT_RANK[] { DRAFT_RANK.GOLD , DRAFT_RANK.SILVER , DRAFT_RANK.BRONZE  };
			}
			return mListWithoutNone;
		}
	}
}

#endregion // 生成ソースは以上
