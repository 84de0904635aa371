//============================================================
// /!\ Auto Generated source - Do not fix code
//============================================================
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Parses strings into LOGICOMA_LOG_TYPE values and converts them back to upper, lower and
/// camel-case names and display labels. It uses the same -1 sentinel and cached lists as the
/// reward-type helper.
/// </summary>
public static class CEnumLogicomaLogType {
	/// <summary>
	/// A parse failure returns this -1 cast to LOGICOMA_LOG_TYPE, not NONE.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// CEnumLogicomaLogType.fromString は 
	/// C# native enum LOGICOMA_LOG_TYPE にパースします
	/// 文字列値の大文字、打鍵ミスの検査が出来ないので、注意してください
	/// </summary>
	public static LOGICOMA_LOG_TYPE fromString( string str )
	{
		// Only the three exact upper-case names match: "tutorial" or null falls through to the
		// sentinel.
		switch( str ) {
		case "NONE": return LOGICOMA_LOG_TYPE.NONE;
		case "TUTORIAL": return LOGICOMA_LOG_TYPE.TUTORIAL;
		case "BALOON_TAP": return LOGICOMA_LOG_TYPE.BALOON_TAP;
		}

		// With this sentinel, toUpper and the camel-case converters return an empty string, and
		// toLower returns "_ERROR".
		return (LOGICOMA_LOG_TYPE)_ERR_PARSE;
	}

	[System.Obsolete("Use toUpper( this LOGICOMA_LOG_TYPE ) : string")]
	static public string toString( int val ) { return toUpper( val ); }

	//文字列値のリストを得る
	static private LOGICOMA_LOG_TYPE[] mList = null;
	static public LOGICOMA_LOG_TYPE[] List {
		get {
			if (mList == null) {
				// Created lazily once, and the same shared array instance is returned on every
				// later call.
				mList = new LOGICOMA_LOG_TYPE[] {
					LOGICOMA_LOG_TYPE.NONE,
					LOGICOMA_LOG_TYPE.TUTORIAL,
					LOGICOMA_LOG_TYPE.BALOON_TAP,
				};
			}
			return mList;
		}
	}

	static private LOGICOMA_LOG_TYPE[] mListWithoutNone;
	static public LOGICOMA_LOG_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				// Keeps List's order minus NONE, which leaves two entries: TUTORIAL and
				// BALOON_TAP.
				List<LOGICOMA_LOG_TYPE> l = new List<LOGICOMA_LOG_TYPE>();
				foreach( var i in List ) {
					if( i != LOGICOMA_LOG_TYPE.NONE ) {
						l.Add( i );
					}
				}
				mListWithoutNone = l.ToArray();
			}
			return mListWithoutNone;
		}
	}

	// get Name of Enum Value( lower camel case )
	[System.Obsolete("Use toLowerCamel( this LOGICOMA_LOG_TYPE ) : string")]
	static public string toLowerCamel( int val ) { return toLowerCamel((LOGICOMA_LOG_TYPE)val); }
	static public string toLowerCamel( this LOGICOMA_LOG_TYPE self )
	{
		switch( self ) {
		case LOGICOMA_LOG_TYPE.NONE: return "none";
		case LOGICOMA_LOG_TYPE.TUTORIAL: return "tutorial";
		// The two words of BALOON_TAP are joined, with the second one capitalized.
		case LOGICOMA_LOG_TYPE.BALOON_TAP: return "baloonTap";
		}
		return string.Empty;
	}

	// get Name of Enum Value( Upper camel case )
	[System.Obsolete("Use toUpperCamel( this LOGICOMA_LOG_TYPE ) : string")]
	static public string toUpperCamel( int val ) { return toUpperCamel((LOGICOMA_LOG_TYPE)val); }
	static public string toUpperCamel( this LOGICOMA_LOG_TYPE self )
	{
		switch( self ) {
		case LOGICOMA_LOG_TYPE.NONE: return "None";
		case LOGICOMA_LOG_TYPE.TUTORIAL: return "Tutorial";
		case LOGICOMA_LOG_TYPE.BALOON_TAP: return "BaloonTap";
		}
		return string.Empty;
	}

	// get Name of Enum Value( Upper snake case )
	[System.Obsolete("Use toUpper( this LOGICOMA_LOG_TYPE ) : string")]
	static public string toUpper( int val ) { return toUpper((LOGICOMA_LOG_TYPE)val);}
	/// <summary>
	/// Outputs match fromString's case labels exactly, so a member survives the round trip through
	/// toUpper and fromString.
	/// </summary>
	static public string toUpper( this LOGICOMA_LOG_TYPE self )
	{
		switch( self ) {
		case LOGICOMA_LOG_TYPE.NONE: return "NONE";
		case LOGICOMA_LOG_TYPE.TUTORIAL: return "TUTORIAL";
		case LOGICOMA_LOG_TYPE.BALOON_TAP: return "BALOON_TAP";
		}
		return string.Empty;
	}

	// get Name of Enum Value( Lower snake case )
	[System.Obsolete("Use toLower( this LOGICOMA_LOG_TYPE ) : string")]
	static public string toLower( int val ) { return toLower((LOGICOMA_LOG_TYPE)val); }
	/// <summary>
	/// For the single-word members, the result is the same as toLowerCamel; only BALOON_TAP
	/// differs, as "baloon_tap".
	/// </summary>
	static public string toLower( this LOGICOMA_LOG_TYPE self )
	{
		switch( self ) {
		case LOGICOMA_LOG_TYPE.NONE: return "none";
		case LOGICOMA_LOG_TYPE.TUTORIAL: return "tutorial";
		case LOGICOMA_LOG_TYPE.BALOON_TAP: return "baloon_tap";
		}
		// An unknown value gives "_ERROR" here, while the other converters return an empty string.
		return "_ERROR";
	}

	// get Comment of Enum Value
	static public string toComment( this LOGICOMA_LOG_TYPE self )
	{
		// Returns a display label, or an empty string for a value outside the three members.
		switch( self ) {
		case LOGICOMA_LOG_TYPE.NONE: return "無し";
		case LOGICOMA_LOG_TYPE.TUTORIAL: return "チュートリアル進捗";
		case LOGICOMA_LOG_TYPE.BALOON_TAP: return "バルーンタップ";
		}
		return string.Empty;
	}
}
