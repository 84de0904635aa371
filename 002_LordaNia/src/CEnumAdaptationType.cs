/*
 * Converts ADAPTATION_TYPE values to and from text. fromString maps the exact upper-case names
 * back to members, and extension methods render each member in upper, lower, upper-camel or
 * lower-camel spelling or as a Japanese label. Each int overload is marked obsolete and only casts
 * its argument before calling the matching extension method. Two lazily built, cached arrays give
 * every member in a fixed order, with and without NONE, for iterating over the type.
 */
using System.Collections.Generic;


static public class CEnumAdaptationType
{
	private static ADAPTATION_TYPE[] mList = null;
	private static ADAPTATION_TYPE[] mListWithoutNone;
	


	// 存在しない文字列は NONE ではなく _ERR_PARSE を返す
	private static Dictionary< string, int > mParseTable;
	/// <summary>
	/// Cast to ADAPTATION_TYPE as the failure result of fromString, so a caller detects a failed
	/// parse by comparing against (ADAPTATION_TYPE)_ERR_PARSE rather than NONE.
	/// </summary>
	public const int _ERR_PARSE = -1;
	/// <summary>
	/// Matching is exact and case-sensitive: "PITCHER" gives PITCHER, but "pitcher", "Pitcher" or
	/// an empty string give the error value, and a null string also falls to the default branch.
	/// </summary>
	public static ADAPTATION_TYPE fromString( string str )
	{
		switch ( str )
		{
			case "NONE":	return ADAPTATION_TYPE.NONE;
			case "PITCHER":	return ADAPTATION_TYPE.PITCHER;
			case "BATTER":	return ADAPTATION_TYPE.BATTER;
			case "DEFENCE":	return ADAPTATION_TYPE.DEFENCE;
			case "RUNNER":	return ADAPTATION_TYPE.RUNNER;
			case "ALL":	return ADAPTATION_TYPE.ALL;
			default:	break;
		}

		return (ADAPTATION_TYPE)_ERR_PARSE;
	}



	/// <summary>
	/// Goes through the obsolete int overload of toUpper, so its output always matches toUpper,
	/// including an empty string for an unknown value.
	/// </summary>
	[System.Obsolete( "Use toUpper( this ADAPTATION_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }


	public static string toUpperCamel( this ADAPTATION_TYPE self )
	{
		switch ( self )
		{
			case ADAPTATION_TYPE.NONE:	return "None";
			case ADAPTATION_TYPE.PITCHER:	return "Pitcher";
			case ADAPTATION_TYPE.BATTER:	return "Batter";
			case ADAPTATION_TYPE.DEFENCE:	return "Defence";
			case ADAPTATION_TYPE.RUNNER:	return "Runner";
			case ADAPTATION_TYPE.ALL:	return "All";
			default:	break;
		}

		return string.Empty;
	}


	[System.Obsolete( "Use toUpperCamel( this ADAPTATION_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (ADAPTATION_TYPE)val );
	}


	public static string toLowerCamel( this ADAPTATION_TYPE self )
	{
		switch ( self )
		{
			case ADAPTATION_TYPE.NONE:	return "none";
			case ADAPTATION_TYPE.PITCHER:	return "pitcher";
			case ADAPTATION_TYPE.BATTER:	return "batter";
			case ADAPTATION_TYPE.DEFENCE:	return "defence";
			case ADAPTATION_TYPE.RUNNER:	return "runner";
			case ADAPTATION_TYPE.ALL:	return "all";
			default:	break;
		}

		return string.Empty;
	}


	[System.Obsolete( "Use toLowerCamel( this ADAPTATION_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (ADAPTATION_TYPE)val );
	}


	/// <summary>
	/// Produces exactly the strings fromString accepts, so fromString(x.toUpper()) returns x for
	/// each listed member; an unknown value gives an empty string, which fromString maps to the
	/// error value.
	/// </summary>
	public static string toUpper( this ADAPTATION_TYPE self )
	{
		switch ( self )
		{
			case ADAPTATION_TYPE.NONE:	return "NONE";
			case ADAPTATION_TYPE.PITCHER:	return "PITCHER";
			case ADAPTATION_TYPE.BATTER:	return "BATTER";
			case ADAPTATION_TYPE.DEFENCE:	return "DEFENCE";
			case ADAPTATION_TYPE.RUNNER:	return "RUNNER";
			case ADAPTATION_TYPE.ALL:	return "ALL";
			default:	break;
		}

		return string.Empty;
	}


	[System.Obsolete( "Use toUpper( this ADAPTATION_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (ADAPTATION_TYPE)val );
	}


	/// <summary>
	/// Unlike the other renderers, an unrecognised value yields the marker "_ERROR" instead of an
	/// empty string; for known members the output equals toLowerCamel.
	/// </summary>
	public static string toLower( this ADAPTATION_TYPE self )
	{
		switch ( self )
		{
			case ADAPTATION_TYPE.NONE:	return "none";
			case ADAPTATION_TYPE.PITCHER:	return "pitcher";
			case ADAPTATION_TYPE.BATTER:	return "batter";
			case ADAPTATION_TYPE.DEFENCE:	return "defence";
			case ADAPTATION_TYPE.RUNNER:	return "runner";
			case ADAPTATION_TYPE.ALL:	return "all";
			default:	break;
		}

		return "_ERROR";
	}


	[System.Obsolete( "Use toLower( this ADAPTATION_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (ADAPTATION_TYPE)val );
	}


	public static string toComment( this ADAPTATION_TYPE self )
	{
		switch ( self )
		{
			case ADAPTATION_TYPE.NONE:	return "無し";
			case ADAPTATION_TYPE.PITCHER:	return "投手時";
			case ADAPTATION_TYPE.BATTER:	return "打者時";
			case ADAPTATION_TYPE.DEFENCE:	return "守備時";
			case ADAPTATION_TYPE.RUNNER:	return "ランナー時";
			case ADAPTATION_TYPE.ALL:	return "全体";
			default:	break;
		}

		return string.Empty;
	}



	// 配列用途に

	public static ADAPTATION_TYPE[] List
	{
		get
		{
			// Built on first access and then cached, so every call returns the same array instance
			// and writing into it changes what later callers see.
			if ( mList == null )
			{
				mList = new ADAPTATION_TYPE[]
				{
					ADAPTATION_TYPE.NONE,
					ADAPTATION_TYPE.PITCHER,
					ADAPTATION_TYPE.BATTER,
					ADAPTATION_TYPE.DEFENCE,
					ADAPTATION_TYPE.RUNNER,
					ADAPTATION_TYPE.ALL,
				};
			}

			return mList;
		}
	}



	public static ADAPTATION_TYPE[] ListWithoutNone
	{
		get
		{
			// Same order as List with NONE left out, so index i here is index i + 1 there.
			if ( mListWithoutNone == null )
			{
				mListWithoutNone = new ADAPTATION_TYPE[]
				{
					ADAPTATION_TYPE.PITCHER,
					ADAPTATION_TYPE.BATTER,
					ADAPTATION_TYPE.DEFENCE,
					ADAPTATION_TYPE.RUNNER,
					ADAPTATION_TYPE.ALL,
				};
			}

			return mListWithoutNone;
		}
	}
}
