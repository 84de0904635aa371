/*
 * Converts MONTHLY_CONTENT_RANK_TYPE values to and from text, and lists the members, in the same
 * way as the BURST_EVENT_EFFECT_TYPE helper. fromString parses the upper-case names. The to*
 * extensions give four spellings plus a Japanese label, and the int overloads are obsolete casts
 * that forward to them. The lists are built once and cached. The enum declares four members with
 * implicit values 0 to 3 and has no NONE member.
 */
using System.Collections.Generic;

/*----------------------------------------------------------------------------------------
	MONTHLY_CONTENT_RANK_TYPE
----------------------------------------------------------------------------------------*/
public enum MONTHLY_CONTENT_RANK_TYPE
{
	/** 練習評価 */
	MONTHLY_SUGOROKU_RANK_TYPE,
	/** タウン評価 */
	MONTHLY_TOWN_RANK_TYPE,
	/** 試合評価 */
	MONTHLY_MATCH_RANK_TYPE,
	/** 総合評価 */
	MONTHLY_TOTAL_RANK_TYPE,
}



/// <summary>
/// Text and list helpers for MONTHLY_CONTENT_RANK_TYPE; each switch and both arrays have to be kept
/// in step with the enum by hand.
/// </summary>
public static class CEnumMonthlyContentRankType
{
	/// <summary>
	/// fromString's failure value; -1 lies outside the 0 to 3 range of declared members, so every
	/// to* method treats it as unknown.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Case-sensitive exact match on the upper-case names, so "MONTHLY_TOWN_RANK_TYPE" parses but
	/// "monthly_town_rank_type" does not.
	/// </summary>
	public static MONTHLY_CONTENT_RANK_TYPE fromString( string str )
	{
		switch( str )
		{
		case "MONTHLY_SUGOROKU_RANK_TYPE": return MONTHLY_CONTENT_RANK_TYPE.MONTHLY_SUGOROKU_RANK_TYPE;
		case "MONTHLY_TOWN_RANK_TYPE": return MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOWN_RANK_TYPE;
		case "MONTHLY_MATCH_RANK_TYPE": return MONTHLY_CONTENT_RANK_TYPE.MONTHLY_MATCH_RANK_TYPE;
		case "MONTHLY_TOTAL_RANK_TYPE": return MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOTAL_RANK_TYPE;
		// Unknown, empty or null text all end up here and return -1 cast to the enum instead of
		// throwing.
		default:
			{
		}					return ( MONTHLY_CONTENT_RANK_TYPE )_ERR_PARSE;
		}
	}


	/// <summary>
	/// Goes through the obsolete int toUpper overload, so toString(2) returns
	/// "MONTHLY_MATCH_RANK_TYPE".
	/// </summary>
	[System.Obsolete("Use toUpper( this MONTHLY_CONTENT_RANK_TYPE ) : string")]
	public static string toString( int val )
	{
		return toUpper( val );
	}


	/// <summary>
	/// Any undeclared value, such as 4 or the -1 parse result, returns string.Empty.
	/// </summary>
	public static string toUpperCamel( this MONTHLY_CONTENT_RANK_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_SUGOROKU_RANK_TYPE: return "MonthlySugorokuRankType";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOWN_RANK_TYPE: return "MonthlyTownRankType";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_MATCH_RANK_TYPE: return "MonthlyMatchRankType";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOTAL_RANK_TYPE: return "MonthlyTotalRankType";
		default:
			{
		}					return string.Empty;
		}
	}


	[System.Obsolete("Use toUpperCamel( this MONTHLY_CONTENT_RANK_TYPE ) : string")]
	public static string toUpperCamel( int val )
	{
		// No range check before the cast; an out-of-range int falls through to the empty-string
		// default.
		return toUpperCamel( ( MONTHLY_CONTENT_RANK_TYPE )val );
	}


	public static string toLowerCamel( this MONTHLY_CONTENT_RANK_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_SUGOROKU_RANK_TYPE: return "monthlySugorokuRankType";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOWN_RANK_TYPE: return "monthlyTownRankType";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_MATCH_RANK_TYPE: return "monthlyMatchRankType";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOTAL_RANK_TYPE: return "monthlyTotalRankType";
		default:
			{
		}					return string.Empty;
		}
	}


	[System.Obsolete("Use toLowerCamel( this MONTHLY_CONTENT_RANK_TYPE ) : string")]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( ( MONTHLY_CONTENT_RANK_TYPE )val );
	}


	/// <summary>
	/// Produces exactly the strings fromString accepts, so the two reverse each other for the four
	/// declared members.
	/// </summary>
	public static string toUpper( this MONTHLY_CONTENT_RANK_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_SUGOROKU_RANK_TYPE: return "MONTHLY_SUGOROKU_RANK_TYPE";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOWN_RANK_TYPE: return "MONTHLY_TOWN_RANK_TYPE";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_MATCH_RANK_TYPE: return "MONTHLY_MATCH_RANK_TYPE";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOTAL_RANK_TYPE: return "MONTHLY_TOTAL_RANK_TYPE";
		default:
			{
		}					return string.Empty;
		}
	}


	[System.Obsolete("Use toUpper( this MONTHLY_CONTENT_RANK_TYPE ) : string")]
	public static string toUpper( int val )
	{
		return toUpper( ( MONTHLY_CONTENT_RANK_TYPE )val );
	}


	/// <summary>
	/// As in the other helper, an undeclared value gives "_ERROR" here rather than string.Empty.
	/// </summary>
	public static string toLower( this MONTHLY_CONTENT_RANK_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_SUGOROKU_RANK_TYPE: return "monthly_sugoroku_rank_type";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOWN_RANK_TYPE: return "monthly_town_rank_type";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_MATCH_RANK_TYPE: return "monthly_match_rank_type";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOTAL_RANK_TYPE: return "monthly_total_rank_type";
		default:
			{
		}					return "_ERROR";
		}
	}


	[System.Obsolete("Use toLower( this MONTHLY_CONTENT_RANK_TYPE ) : string")]
	public static string toLower( int val )
	{
		return toLower( ( MONTHLY_CONTENT_RANK_TYPE )val );
	}


	/// <summary>
	/// Japanese labels matching the enum's doc comments; other values give string.Empty.
	/// </summary>
	public static string toComment( this MONTHLY_CONTENT_RANK_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_SUGOROKU_RANK_TYPE: return "練習評価";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOWN_RANK_TYPE: return "タウン評価";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_MATCH_RANK_TYPE: return "試合評価";
		case MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOTAL_RANK_TYPE: return "総合評価";
		default:
			{
		}					return string.Empty;
		}
	}


	/// <summary>
	/// Cache behind List; it stays null until the first read.
	/// </summary>
	private static MONTHLY_CONTENT_RANK_TYPE[] mList = null;
	/// <summary>
	/// All four members in declaration order; every later read returns the same array instance.
	/// </summary>
	public static MONTHLY_CONTENT_RANK_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new MONTHLY_CONTENT_RANK_TYPE[]
				{
					MONTHLY_CONTENT_RANK_TYPE.MONTHLY_SUGOROKU_RANK_TYPE,
					MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOWN_RANK_TYPE,
					MONTHLY_CONTENT_RANK_TYPE.MONTHLY_MATCH_RANK_TYPE,
					MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOTAL_RANK_TYPE,
				};
			}
			return mList;
		}
	}
	/// <summary>
	/// Separate cache behind ListWithoutNone, filled on its own first read.
	/// </summary>
	private static MONTHLY_CONTENT_RANK_TYPE[] mListWithoutNone;
	/// <summary>
	/// The enum declares no NONE member, so this holds the same four members as List, in its own
	/// separately cached array.
	/// </summary>
	public static MONTHLY_CONTENT_RANK_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new MONTHLY_CONTENT_RANK_TYPE[]
				{
					MONTHLY_CONTENT_RANK_TYPE.MONTHLY_SUGOROKU_RANK_TYPE,
					MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOWN_RANK_TYPE,
					MONTHLY_CONTENT_RANK_TYPE.MONTHLY_MATCH_RANK_TYPE,
					MONTHLY_CONTENT_RANK_TYPE.MONTHLY_TOTAL_RANK_TYPE,
				};
			}
			return mListWithoutNone;
		}
	}
}
