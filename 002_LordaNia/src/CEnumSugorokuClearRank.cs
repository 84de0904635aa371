/*
 * Converts SUGOROKU_CLEAR_RANK values to and from text. fromString parses the upper-case names,
 * and the extension methods render each value in four spellings plus a Japanese label. Two lazily
 * built arrays list the values in FAIL-to-VERY_GOOD order. The int overloads marked obsolete only
 * cast and forward to the extension methods, so both paths give the same text. For each listed
 * value x, fromString(x.toUpper()) gives x back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class CEnumSugorokuClearRank {
	/// <summary>
	/// Sentinel cast into the enum when parsing fails, so callers compare against
	/// (SUGOROKU_CLEAR_RANK)-1 rather than catching an exception.
	/// </summary>
	public const		int							_ERR_PARSE							= -1;

	/// <summary>
	/// Both caches start null and are filled on the first read of their property. The same array
	/// instance is handed out afterwards, so writing into it changes what every later caller sees.
	/// </summary>
	private	static		SUGOROKU_CLEAR_RANK[]		mList								= null;
	private static		SUGOROKU_CLEAR_RANK[]		mListWithoutNone					= null;

	// From
	public static SUGOROKU_CLEAR_RANK fromString( string str ) {
		// Matching is exact and case-sensitive: "GOOD" gives GOOD, while "good", "Good" or a null
		// string match no case and fall through to the sentinel.
		switch( str ) {
			case "FAIL":			return SUGOROKU_CLEAR_RANK.FAIL;
			case "BAD":				return SUGOROKU_CLEAR_RANK.BAD;
			case "NORMAL":			return SUGOROKU_CLEAR_RANK.NORMAL;
			case "GOOD":			return SUGOROKU_CLEAR_RANK.GOOD;
			case "VERY_GOOD":		return SUGOROKU_CLEAR_RANK.VERY_GOOD;
		}
		return (SUGOROKU_CLEAR_RANK)CEnumSugorokuClearRank._ERR_PARSE;
	}

	// To
	[System.Obsolete("Use toUpper( this SUGOROKU_CLEAR_RANK ) : string")]
	public static string toString( int val ){
		// Forwards to the int overload of toUpper, which casts and calls the extension method, so
		// (int)SUGOROKU_CLEAR_RANK.BAD yields "BAD".
		return toUpper( val );
	}

	public static string toUpperCamel( this SUGOROKU_CLEAR_RANK self ) {
		switch( self ) {
			case SUGOROKU_CLEAR_RANK.FAIL:		return "Fail";
			case SUGOROKU_CLEAR_RANK.BAD:		return "Bad";
			case SUGOROKU_CLEAR_RANK.NORMAL:	return "Normal";
			case SUGOROKU_CLEAR_RANK.GOOD:		return "Good";
			case SUGOROKU_CLEAR_RANK.VERY_GOOD:	return "VeryGood";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpperCamel( this SUGOROKU_CLEAR_RANK ) : string")]
	public static string toUpperCamel( int val ){
		return toUpperCamel( (SUGOROKU_CLEAR_RANK)val );
	}

	/// <summary>
	/// Multi-word names are joined without a separator here, so VERY_GOOD becomes "veryGood",
	/// unlike toLower's "very_good".
	/// </summary>
	public static string toLowerCamel( this SUGOROKU_CLEAR_RANK self ) {
		switch( self ) {
			case SUGOROKU_CLEAR_RANK.FAIL:		return "fail";
			case SUGOROKU_CLEAR_RANK.BAD:		return "bad";
			case SUGOROKU_CLEAR_RANK.NORMAL:	return "normal";
			case SUGOROKU_CLEAR_RANK.GOOD:		return "good";
			case SUGOROKU_CLEAR_RANK.VERY_GOOD:	return "veryGood";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toLowerCamel( this SUGOROKU_CLEAR_RANK ) : string")]
	public static string toLowerCamel( int val ){
		return toLowerCamel( (SUGOROKU_CLEAR_RANK)val );
	}

	public static string toUpper( this SUGOROKU_CLEAR_RANK self ) {
		switch( self ) {
			case SUGOROKU_CLEAR_RANK.FAIL:		return "FAIL";
			case SUGOROKU_CLEAR_RANK.BAD:		return "BAD";
			case SUGOROKU_CLEAR_RANK.NORMAL:	return "NORMAL";
			case SUGOROKU_CLEAR_RANK.GOOD:		return "GOOD";
			case SUGOROKU_CLEAR_RANK.VERY_GOOD:	return "VERY_GOOD";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_CLEAR_RANK ) : string")]
	public static string toUpper( int val ){
		return toUpper( (SUGOROKU_CLEAR_RANK)val );
	}

	public static string toLower( this SUGOROKU_CLEAR_RANK self ) {
		switch( self ) {
			case SUGOROKU_CLEAR_RANK.FAIL:		return "fail";
			case SUGOROKU_CLEAR_RANK.BAD:		return "bad";
			case SUGOROKU_CLEAR_RANK.NORMAL:	return "normal";
			case SUGOROKU_CLEAR_RANK.GOOD:		return "good";
			case SUGOROKU_CLEAR_RANK.VERY_GOOD:	return "very_good";
		}
		// Unlike the other renderers, an unlisted value gives the text "_ERROR" instead of an
		// empty string, so callers testing for empty output must treat this method separately.
		return "_ERROR";
	}

	[System.Obsolete("Use toLower( this SUGOROKU_CLEAR_RANK ) : string")]
	public static string toLower( int val ){
		return toLower( (SUGOROKU_CLEAR_RANK)val );
	}

	public static string toComment( this SUGOROKU_CLEAR_RANK self ) {
		switch( self ) {
			case SUGOROKU_CLEAR_RANK.FAIL:		return "失敗";
			case SUGOROKU_CLEAR_RANK.BAD:		return "悪い";
			case SUGOROKU_CLEAR_RANK.NORMAL:	return "普通";
			case SUGOROKU_CLEAR_RANK.GOOD:		return "成功";
			case SUGOROKU_CLEAR_RANK.VERY_GOOD:	return "大成功";
		}
		return string.Empty;
	}

	// List
	public static SUGOROKU_CLEAR_RANK[] List {
		get {
			if ( mList == null ) {
				mList = new SUGOROKU_CLEAR_RANK[] {
					SUGOROKU_CLEAR_RANK.FAIL,
					SUGOROKU_CLEAR_RANK.BAD,
					SUGOROKU_CLEAR_RANK.NORMAL,
					SUGOROKU_CLEAR_RANK.GOOD,
					SUGOROKU_CLEAR_RANK.VERY_GOOD
				};
			}
			return mList;
		}
	}

	public static SUGOROKU_CLEAR_RANK[] ListWithoutNone {
		get {
			// Built with the same five values and order as List, but as a separate array instance.
			if ( mListWithoutNone == null ) {
				mListWithoutNone = new SUGOROKU_CLEAR_RANK[] {
					SUGOROKU_CLEAR_RANK.FAIL,
					SUGOROKU_CLEAR_RANK.BAD,
					SUGOROKU_CLEAR_RANK.NORMAL,
					SUGOROKU_CLEAR_RANK.GOOD,
					SUGOROKU_CLEAR_RANK.VERY_GOOD
				};
			}
			return mListWithoutNone;
		}
	}
}
