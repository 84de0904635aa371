/*
 * Parses and formats TENSION_CHANGE_TYPE. fromString turns the four upper-case names into members
 * and anything else into -1. The renderers turn members back into text in several casings or into
 * a Japanese label. Apart from toLower, which returns "_ERROR", every renderer returns
 * string.Empty for a value it does not know. The int-taking overloads are obsolete casts onto the
 * extension methods. The List properties build and cache arrays of the members.
 */
using UnityEngine;

#region 生成ソースは以下のとおり

/// <summary>
/// 調子変化タイプ
/// </summary>
public static class CEnumTensionChangeType
{
	/// <summary>
	/// An int rather than an enum member, so a failed parse is recognised by casting the fromString
	/// result to int and comparing.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Keys are the exact strings toUpper returns, so fromString(x.toUpper()) gives back x for
	/// every listed member; "Normal" or "swing" do not parse.
	/// </summary>
	public static TENSION_CHANGE_TYPE fromString( string str )
	{
		switch( str )
		{
			case "NONE"		:	return TENSION_CHANGE_TYPE.NONE		;
			case "NORMAL"		:	return TENSION_CHANGE_TYPE.NORMAL		;
			case "SWING"		:	return TENSION_CHANGE_TYPE.SWING		;
			case "STABILITY"		:	return TENSION_CHANGE_TYPE.STABILITY		;
		}

		// The cast does not throw, so callers that skip the check carry -1 forward.
		return (TENSION_CHANGE_TYPE)(-1)/*_ERR_PARSE*/;
	}

	//--------
	[System.Obsolete( "Use toUpper( this TENSION_CHANGE_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//--------

	public static string toUpperCamel( this TENSION_CHANGE_TYPE self )
	{
		// Single-word names, so NORMAL gives "Normal", SWING "Swing" and STABILITY "Stability".
		switch( self )
		{
			case TENSION_CHANGE_TYPE.NONE		: return "None"		;
			case TENSION_CHANGE_TYPE.NORMAL		: return "Normal"		;
			case TENSION_CHANGE_TYPE.SWING		: return "Swing"		;
			case TENSION_CHANGE_TYPE.STABILITY		: return "Stability"		;
		}
		return string.Empty;
	}

	/// <summary>
	/// Casts any int without checking it, so an int matching no member produces string.Empty.
	/// </summary>
	[System.Obsolete( "Use toUpperCamel( this TENSION_CHANGE_TYPE ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( (TENSION_CHANGE_TYPE)val ); }

	public static string toLowerCamel( this TENSION_CHANGE_TYPE self )
	{
		switch( self )
		{
			case TENSION_CHANGE_TYPE.NONE		: return "none"		;
			case TENSION_CHANGE_TYPE.NORMAL		: return "normal"		;
			case TENSION_CHANGE_TYPE.SWING		: return "swing"		;
			case TENSION_CHANGE_TYPE.STABILITY		: return "stability"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toLowerCamel( this TENSION_CHANGE_TYPE ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( (TENSION_CHANGE_TYPE)val ); }

	public static string toUpper( this TENSION_CHANGE_TYPE self )
	{
		switch( self )
		{
			case TENSION_CHANGE_TYPE.NONE		: return "NONE"		;
			case TENSION_CHANGE_TYPE.NORMAL		: return "NORMAL"		;
			case TENSION_CHANGE_TYPE.SWING		: return "SWING"		;
			case TENSION_CHANGE_TYPE.STABILITY		: return "STABILITY"		;
		}
		return string.Empty;
	}

	[System.Obsolete( "Use toUpper( this TENSION_CHANGE_TYPE ) : string" )]
	public static string toUpper( int val ) { return toUpper( (TENSION_CHANGE_TYPE)val ); }

	/// <summary>
	/// For these single-word names the text matches toLowerCamel exactly; only the fallback below
	/// tells the two apart.
	/// </summary>
	public static string toLower( this TENSION_CHANGE_TYPE self )
	{
		switch( self )
		{
			case TENSION_CHANGE_TYPE.NONE		: return "none"		;
			case TENSION_CHANGE_TYPE.NORMAL		: return "normal"		;
			case TENSION_CHANGE_TYPE.SWING		: return "swing"		;
			case TENSION_CHANGE_TYPE.STABILITY		: return "stability"		;
		}
		// An unknown value yields "_ERROR" here rather than the empty string the sibling renderers
		// return.
		return "_ERROR";
	}

	[System.Obsolete( "Use toLower( this TENSION_CHANGE_TYPE ) : string" )]
	public static string toLower( int val ) { return toLower( (TENSION_CHANGE_TYPE)val ); }

	//--------
	public static string toComment( this TENSION_CHANGE_TYPE self )
	{
		// Japanese labels for display; the fallback is empty, so a -1 from a failed parse renders
		// blank.
		switch( self )
		{
			case TENSION_CHANGE_TYPE.NONE		: return "なし"		;
			case TENSION_CHANGE_TYPE.NORMAL		: return "普通"		;
			case TENSION_CHANGE_TYPE.SWING		: return "ムラっ気"		;
			case TENSION_CHANGE_TYPE.STABILITY		: return "安定"		;
		}
		return string.Empty;
	}

	//--------
	private static TENSION_CHANGE_TYPE[] mList = null;
	public static TENSION_CHANGE_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				// Created on the first read and then reused, so every caller receives this same
				// array; changing an element affects all of them.
				mList = new TENSION_CHANGE_TYPE[] { TENSION_CHANGE_TYPE.NONE , TENSION_CHANGE_TYPE.NORMAL , TENSION_CHANGE_TYPE.SWING , TENSION_CHANGE_TYPE.STABILITY  };
			}
			return mList;
		}
	}

	private static TENSION_CHANGE_TYPE[] mListWithoutNone = null;
	public static TENSION_CHANGE_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// The three non-NONE members in List order, cached the same way.
				mListWithoutNone = new TENSION_CHANGE_TYPE[] { TENSION_CHANGE_TYPE.NORMAL , TENSION_CHANGE_TYPE.SWING , TENSION_CHANGE_TYPE.STABILITY  };
			}
			return mListWithoutNone;
		}
	}
}

#endregion // 生成ソースは以上
