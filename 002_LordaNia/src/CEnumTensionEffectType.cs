/*
 * Converts TENSION_EFFECT_TYPE, which has three members, between enum and text. fromString accepts
 * the upper-case names and returns -1 for anything else. Every renderer switches over the same
 * members and falls back to string.Empty, except toLower, which falls back to "_ERROR". The
 * obsolete int overloads cast and delegate. Two properties lazily cache arrays of the members, one
 * without NONE.
 */
using UnityEngine;

#region 生成ソースは以下のとおり

/// <summary>
/// TENSION_EFFECT_TYPE
/// </summary>
public static class CEnumTensionEffectType
{
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Exact, case-sensitive match: "UP" parses, but "Up" from toUpperCamel or "up" from toLower
	/// does not, and null falls through as well.
	/// </summary>
	public static TENSION_EFFECT_TYPE fromString( string str )
	{
		switch( str )
		{
			case "NONE"		:	return TENSION_EFFECT_TYPE.NONE		;
			case "DIRECT"		:	return TENSION_EFFECT_TYPE.DIRECT		;
			case "UP"		:	return TENSION_EFFECT_TYPE.UP		;
		}

		// The -1 here passes through the renderers as an unknown value: toUpper("") and
		// toLower("_ERROR").
		return (TENSION_EFFECT_TYPE)(-1)/*_ERR_PARSE*/;
	}

	//--------
	[System.Obsolete( "Use toUpper( this TENSION_EFFECT_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//--------

	public static string toUpperCamel( this TENSION_EFFECT_TYPE self )
	{
		// For example, DIRECT gives "Direct"; since the names are single words, no letters beyond
		// the first change case.
		switch( self )
		{
			case TENSION_EFFECT_TYPE.NONE		: return "None"		;
			case TENSION_EFFECT_TYPE.DIRECT		: return "Direct"		;
			case TENSION_EFFECT_TYPE.UP		: return "Up"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpperCamel( this TENSION_EFFECT_TYPE ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( (TENSION_EFFECT_TYPE)val ); }

	public static string toLowerCamel( this TENSION_EFFECT_TYPE self )
	{
		switch( self )
		{
			case TENSION_EFFECT_TYPE.NONE		: return "none"		;
			case TENSION_EFFECT_TYPE.DIRECT		: return "direct"		;
			case TENSION_EFFECT_TYPE.UP		: return "up"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toLowerCamel( this TENSION_EFFECT_TYPE ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( (TENSION_EFFECT_TYPE)val ); }

	public static string toUpper( this TENSION_EFFECT_TYPE self )
	{
		switch( self )
		{
			case TENSION_EFFECT_TYPE.NONE		: return "NONE"		;
			case TENSION_EFFECT_TYPE.DIRECT		: return "DIRECT"		;
			case TENSION_EFFECT_TYPE.UP		: return "UP"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpper( this TENSION_EFFECT_TYPE ) : string" )]
	public static string toUpper( int val ) { return toUpper( (TENSION_EFFECT_TYPE)val ); }

	/// <summary>
	/// The same strings as toLowerCamel for these members; only the fallback text differs.
	/// </summary>
	public static string toLower( this TENSION_EFFECT_TYPE self )
	{
		switch( self )
		{
			case TENSION_EFFECT_TYPE.NONE		: return "none"		;
			case TENSION_EFFECT_TYPE.DIRECT		: return "direct"		;
			case TENSION_EFFECT_TYPE.UP		: return "up"		;
		}
		return "_ERROR";
	}

	[System.Obsolete( "Use toLower( this TENSION_EFFECT_TYPE ) : string" )]
	public static string toLower( int val ) { return toLower( (TENSION_EFFECT_TYPE)val ); }

	//--------
	public static string toComment( this TENSION_EFFECT_TYPE self )
	{
		// Returns Japanese labels for each member. These strings are display text, and fromString
		// does not accept them.
		switch( self )
		{
			case TENSION_EFFECT_TYPE.NONE		: return "なし"		;
			case TENSION_EFFECT_TYPE.DIRECT		: return "調子直指定"		;
			case TENSION_EFFECT_TYPE.UP		: return "調子上昇指定"		;
		}
		return string.Empty;
	}

	//--------
	private static TENSION_EFFECT_TYPE[] mList = null;
	public static TENSION_EFFECT_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				// Lazily built once; later reads return the cached array, so the order NONE,
				// DIRECT, UP is what callers iterate.
				mList = new TENSION_EFFECT_TYPE[] { TENSION_EFFECT_TYPE.NONE , TENSION_EFFECT_TYPE.DIRECT , TENSION_EFFECT_TYPE.UP  };
			}
			return mList;
		}
	}

	private static TENSION_EFFECT_TYPE[] mListWithoutNone = null;
	public static TENSION_EFFECT_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// Two entries, DIRECT and UP, cached after the first access.
				mListWithoutNone = new TENSION_EFFECT_TYPE[] { TENSION_EFFECT_TYPE.DIRECT , TENSION_EFFECT_TYPE.UP  };
			}
			return mListWithoutNone;
		}
	}
}

#endregion // 生成ソースは以上
