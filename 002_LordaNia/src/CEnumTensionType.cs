/*
 * Handles TENSION_TYPE, the largest enum here with eight members, several of them two-word names.
 * fromString turns an exact upper-case name into a member or -1. The renderers produce upper
 * camel, lower camel, upper snake, lower snake or a Japanese label, each falling back to
 * string.Empty except toLower, which returns "_ERROR". The obsolete int overloads cast and
 * delegate. List and ListWithoutNone cache the members in a fixed order.
 */
using UnityEngine;

#region 生成ソースは以下のとおり

/// <summary>
/// 調子
/// </summary>
public static class CEnumTensionType
{
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Accepts only the eight upper-case names; "VeryBad", "very_bad" and "veryBad" all fail. Only
	/// toUpper output round-trips through this method.
	/// </summary>
	public static TENSION_TYPE fromString( string str )
	{
		switch( str )
		{
			case "NONE"		:	return TENSION_TYPE.NONE		;
			case "SLUMP"		:	return TENSION_TYPE.SLUMP		;
			case "VERY_BAD"		:	return TENSION_TYPE.VERY_BAD		;
			case "BAD"		:	return TENSION_TYPE.BAD		;
			case "NORMAL"		:	return TENSION_TYPE.NORMAL		;
			case "GOOD"		:	return TENSION_TYPE.GOOD		;
			case "VERY_GOOD"		:	return TENSION_TYPE.VERY_GOOD		;
			case "MAX_TENSION"		:	return TENSION_TYPE.MAX_TENSION		;
		}

		// Reached for every unmatched input, including null; the cast to TENSION_TYPE does not
		// throw, so the caller has to test against _ERR_PARSE.
		return (TENSION_TYPE)(-1)/*_ERR_PARSE*/;
	}

	//--------
	[System.Obsolete( "Use toUpper( this TENSION_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//--------

	public static string toUpperCamel( this TENSION_TYPE self )
	{
		// Underscores are removed and each word capitalised: VERY_BAD gives "VeryBad", MAX_TENSION
		// gives "MaxTension".
		switch( self )
		{
			case TENSION_TYPE.NONE		: return "None"		;
			case TENSION_TYPE.SLUMP		: return "Slump"		;
			case TENSION_TYPE.VERY_BAD		: return "VeryBad"		;
			case TENSION_TYPE.BAD		: return "Bad"		;
			case TENSION_TYPE.NORMAL		: return "Normal"		;
			case TENSION_TYPE.GOOD		: return "Good"		;
			case TENSION_TYPE.VERY_GOOD		: return "VeryGood"		;
			case TENSION_TYPE.MAX_TENSION		: return "MaxTension"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpperCamel( this TENSION_TYPE ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( (TENSION_TYPE)val ); }

	/// <summary>
	/// Like toUpperCamel but with the first letter lower, so VERY_GOOD gives "veryGood".
	/// </summary>
	public static string toLowerCamel( this TENSION_TYPE self )
	{
		switch( self )
		{
			case TENSION_TYPE.NONE		: return "none"		;
			case TENSION_TYPE.SLUMP		: return "slump"		;
			case TENSION_TYPE.VERY_BAD		: return "veryBad"		;
			case TENSION_TYPE.BAD		: return "bad"		;
			case TENSION_TYPE.NORMAL		: return "normal"		;
			case TENSION_TYPE.GOOD		: return "good"		;
			case TENSION_TYPE.VERY_GOOD		: return "veryGood"		;
			case TENSION_TYPE.MAX_TENSION		: return "maxTension"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toLowerCamel( this TENSION_TYPE ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( (TENSION_TYPE)val ); }

	/// <summary>
	/// Each result is the member name itself, which is also the key fromString expects.
	/// </summary>
	public static string toUpper( this TENSION_TYPE self )
	{
		switch( self )
		{
			case TENSION_TYPE.NONE		: return "NONE"		;
			case TENSION_TYPE.SLUMP		: return "SLUMP"		;
			case TENSION_TYPE.VERY_BAD		: return "VERY_BAD"		;
			case TENSION_TYPE.BAD		: return "BAD"		;
			case TENSION_TYPE.NORMAL		: return "NORMAL"		;
			case TENSION_TYPE.GOOD		: return "GOOD"		;
			case TENSION_TYPE.VERY_GOOD		: return "VERY_GOOD"		;
			case TENSION_TYPE.MAX_TENSION		: return "MAX_TENSION"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpper( this TENSION_TYPE ) : string" )]
	public static string toUpper( int val ) { return toUpper( (TENSION_TYPE)val ); }

	/// <summary>
	/// Keeps the underscores and lower-cases everything, e.g. MAX_TENSION gives "max_tension",
	/// unlike "maxTension" from toLowerCamel.
	/// </summary>
	public static string toLower( this TENSION_TYPE self )
	{
		switch( self )
		{
			case TENSION_TYPE.NONE		: return "none"		;
			case TENSION_TYPE.SLUMP		: return "slump"		;
			case TENSION_TYPE.VERY_BAD		: return "very_bad"		;
			case TENSION_TYPE.BAD		: return "bad"		;
			case TENSION_TYPE.NORMAL		: return "normal"		;
			case TENSION_TYPE.GOOD		: return "good"		;
			case TENSION_TYPE.VERY_GOOD		: return "very_good"		;
			case TENSION_TYPE.MAX_TENSION		: return "max_tension"		;
		}
		// A value outside the eight, such as the -1 from a failed parse, gives "_ERROR" here but
		// string.Empty from the other renderers.
		return "_ERROR";
	}

	/// <summary>
	/// The int is cast with no check, so (int)TENSION_TYPE.GOOD gives "good" and an unmatched int
	/// gives "_ERROR".
	/// </summary>
	[System.Obsolete( "Use toLower( this TENSION_TYPE ) : string" )]
	public static string toLower( int val ) { return toLower( (TENSION_TYPE)val ); }

	//--------
	public static string toComment( this TENSION_TYPE self )
	{
		// Japanese display labels for the eight members, with an empty fallback.
		switch( self )
		{
			case TENSION_TYPE.NONE		: return "なし"		;
			case TENSION_TYPE.SLUMP		: return "スランプ"		;
			case TENSION_TYPE.VERY_BAD		: return "最悪"		;
			case TENSION_TYPE.BAD		: return "悪い"		;
			case TENSION_TYPE.NORMAL		: return "普通"		;
			case TENSION_TYPE.GOOD		: return "良い"		;
			case TENSION_TYPE.VERY_GOOD		: return "最高"		;
			case TENSION_TYPE.MAX_TENSION		: return "超絶好調"		;
		}
		return string.Empty;
	}

	//--------
	private static TENSION_TYPE[] mList = null;
	public static TENSION_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				// Order is NONE, SLUMP, VERY_BAD, BAD, NORMAL, GOOD, VERY_GOOD, MAX_TENSION. The
				// array is created once and the same instance is returned on every call.
				mList = new TENSION_TYPE[] { TENSION_TYPE.NONE , TENSION_TYPE.SLUMP , TENSION_TYPE.VERY_BAD , TENSION_TYPE.BAD , TENSION_TYPE.NORMAL , TENSION_TYPE.GOOD , TENSION_TYPE.VERY_GOOD , TENSION_TYPE.MAX_TENSION  };
			}
			return mList;
		}
	}

	private static TENSION_TYPE[] mListWithoutNone = null;
	public static TENSION_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// Seven entries, List without its leading NONE, cached after the first access.
				mListWithoutNone = new TENSION_TYPE[] { TENSION_TYPE.SLUMP , TENSION_TYPE.VERY_BAD , TENSION_TYPE.BAD , TENSION_TYPE.NORMAL , TENSION_TYPE.GOOD , TENSION_TYPE.VERY_GOOD , TENSION_TYPE.MAX_TENSION  };
			}
			return mListWithoutNone;
		}
	}
}

#endregion // 生成ソースは以上
