/*
 * Converts RUNNER_TYPE values, each naming a set of occupied bases, to and from text. fromString
 * accepts only the exact upper-case names, and extension methods render a value in upper, lower,
 * upper-camel or lower-camel spelling or as a Japanese base label. The obsolete int overloads just
 * cast and forward to those extension methods. Two lazily built, cached arrays list every member
 * in a fixed order, with and without NONE.
 */
using System.Collections.Generic;


static public class CEnumRunnerType
{
	private static RUNNER_TYPE[] mList = null;
	private static RUNNER_TYPE[] mListWithoutNone;
	


	// 存在しない文字列は NONE ではなく _ERR_PARSE を返す
	private static Dictionary< string, int > mParseTable;
	/// <summary>
	/// Returned through a cast by fromString, so a failed parse is detected by comparing against
	/// (RUNNER_TYPE)_ERR_PARSE, not NONE.
	/// </summary>
	public const int _ERR_PARSE = -1;
	/// <summary>
	/// Exact, case-sensitive match on the underscored upper-case names: "BASE_1_3" gives BASE_1_3,
	/// while "base_1_3" or the camel form "Base13" give the error value.
	/// </summary>
	public static RUNNER_TYPE fromString( string str )
	{
		switch ( str )
		{
			case "NONE":	return RUNNER_TYPE.NONE;
			case "BASE_1":	return RUNNER_TYPE.BASE_1;
			case "BASE_1_2":	return RUNNER_TYPE.BASE_1_2;
			case "BASE_1_2_3":	return RUNNER_TYPE.BASE_1_2_3;
			case "BASE_1_3":	return RUNNER_TYPE.BASE_1_3;
			case "BASE_2":	return RUNNER_TYPE.BASE_2;
			case "BASE_2_3":	return RUNNER_TYPE.BASE_2_3;
			case "BASE_3":	return RUNNER_TYPE.BASE_3;
			default:	break;
		}

		return (RUNNER_TYPE)_ERR_PARSE;
	}



	[System.Obsolete( "Use toUpper( this RUNNER_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }


	/// <summary>
	/// Camel forms drop the underscores, so BASE_1_2_3 becomes "Base123"; fromString does not
	/// accept these strings.
	/// </summary>
	public static string toUpperCamel( this RUNNER_TYPE self )
	{
		switch ( self )
		{
			case RUNNER_TYPE.NONE:	return "None";
			case RUNNER_TYPE.BASE_1:	return "Base1";
			case RUNNER_TYPE.BASE_1_2:	return "Base12";
			case RUNNER_TYPE.BASE_1_2_3:	return "Base123";
			case RUNNER_TYPE.BASE_1_3:	return "Base13";
			case RUNNER_TYPE.BASE_2:	return "Base2";
			case RUNNER_TYPE.BASE_2_3:	return "Base23";
			case RUNNER_TYPE.BASE_3:	return "Base3";
			default:	break;
		}

		return string.Empty;
	}


	[System.Obsolete( "Use toUpperCamel( this RUNNER_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (RUNNER_TYPE)val );
	}


	/// <summary>
	/// Also drops underscores, giving "base12" for BASE_1_2, whereas toLower keeps them as
	/// "base_1_2".
	/// </summary>
	public static string toLowerCamel( this RUNNER_TYPE self )
	{
		switch ( self )
		{
			case RUNNER_TYPE.NONE:	return "none";
			case RUNNER_TYPE.BASE_1:	return "base1";
			case RUNNER_TYPE.BASE_1_2:	return "base12";
			case RUNNER_TYPE.BASE_1_2_3:	return "base123";
			case RUNNER_TYPE.BASE_1_3:	return "base13";
			case RUNNER_TYPE.BASE_2:	return "base2";
			case RUNNER_TYPE.BASE_2_3:	return "base23";
			case RUNNER_TYPE.BASE_3:	return "base3";
			default:	break;
		}

		return string.Empty;
	}


	[System.Obsolete( "Use toLowerCamel( this RUNNER_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (RUNNER_TYPE)val );
	}


	/// <summary>
	/// Produces exactly the strings fromString accepts, so fromString(x.toUpper()) returns x for
	/// each listed member; an unknown value gives an empty string.
	/// </summary>
	public static string toUpper( this RUNNER_TYPE self )
	{
		switch ( self )
		{
			case RUNNER_TYPE.NONE:	return "NONE";
			case RUNNER_TYPE.BASE_1:	return "BASE_1";
			case RUNNER_TYPE.BASE_1_2:	return "BASE_1_2";
			case RUNNER_TYPE.BASE_1_2_3:	return "BASE_1_2_3";
			case RUNNER_TYPE.BASE_1_3:	return "BASE_1_3";
			case RUNNER_TYPE.BASE_2:	return "BASE_2";
			case RUNNER_TYPE.BASE_2_3:	return "BASE_2_3";
			case RUNNER_TYPE.BASE_3:	return "BASE_3";
			default:	break;
		}

		return string.Empty;
	}


	[System.Obsolete( "Use toUpper( this RUNNER_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (RUNNER_TYPE)val );
	}


	/// <summary>
	/// Keeps the underscores of the upper-case names, and an unrecognised value yields the marker
	/// "_ERROR" rather than the empty string the other renderers return.
	/// </summary>
	public static string toLower( this RUNNER_TYPE self )
	{
		switch ( self )
		{
			case RUNNER_TYPE.NONE:	return "none";
			case RUNNER_TYPE.BASE_1:	return "base_1";
			case RUNNER_TYPE.BASE_1_2:	return "base_1_2";
			case RUNNER_TYPE.BASE_1_2_3:	return "base_1_2_3";
			case RUNNER_TYPE.BASE_1_3:	return "base_1_3";
			case RUNNER_TYPE.BASE_2:	return "base_2";
			case RUNNER_TYPE.BASE_2_3:	return "base_2_3";
			case RUNNER_TYPE.BASE_3:	return "base_3";
			default:	break;
		}

		return "_ERROR";
	}


	[System.Obsolete( "Use toLower( this RUNNER_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (RUNNER_TYPE)val );
	}


	/// <summary>
	/// Labels name the occupied bases, except BASE_1_2_3, which gets the single word 満塁 (bases
	/// loaded) instead of a label built from its bases.
	/// </summary>
	public static string toComment( this RUNNER_TYPE self )
	{
		switch ( self )
		{
			case RUNNER_TYPE.NONE:	return "無し";
			case RUNNER_TYPE.BASE_1:	return "一塁";
			case RUNNER_TYPE.BASE_1_2:	return "一二塁";
			case RUNNER_TYPE.BASE_1_2_3:	return "満塁";
			case RUNNER_TYPE.BASE_1_3:	return "一三塁";
			case RUNNER_TYPE.BASE_2:	return "二塁";
			case RUNNER_TYPE.BASE_2_3:	return "二三塁";
			case RUNNER_TYPE.BASE_3:	return "三塁";
			default:	break;
		}

		return string.Empty;
	}



	// 配列用途に

	public static RUNNER_TYPE[] List
	{
		get
		{
			// After NONE, members follow the alphabetical order of their names, not the number of
			// runners, so BASE_1_3 sits between BASE_1_2_3 and BASE_2. The array is built once and
			// cached, so every caller shares and can alter the same instance.
			if ( mList == null )
			{
				mList = new RUNNER_TYPE[]
				{
					RUNNER_TYPE.NONE,
					RUNNER_TYPE.BASE_1,
					RUNNER_TYPE.BASE_1_2,
					RUNNER_TYPE.BASE_1_2_3,
					RUNNER_TYPE.BASE_1_3,
					RUNNER_TYPE.BASE_2,
					RUNNER_TYPE.BASE_2_3,
					RUNNER_TYPE.BASE_3,
				};
			}

			return mList;
		}
	}



	public static RUNNER_TYPE[] ListWithoutNone
	{
		get
		{
			// Same order as List minus NONE, so its seven entries sit one index lower than in
			// List.
			if ( mListWithoutNone == null )
			{
				mListWithoutNone = new RUNNER_TYPE[]
				{
					RUNNER_TYPE.BASE_1,
					RUNNER_TYPE.BASE_1_2,
					RUNNER_TYPE.BASE_1_2_3,
					RUNNER_TYPE.BASE_1_3,
					RUNNER_TYPE.BASE_2,
					RUNNER_TYPE.BASE_2_3,
					RUNNER_TYPE.BASE_3,
				};
			}

			return mListWithoutNone;
		}
	}
}
