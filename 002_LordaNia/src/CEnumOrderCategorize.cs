/*
 * Converts ORDER_CATEGORIZE values to and from text: one parser for upper-case names and several
 * formatters, each mapping a value to a fixed string. Only toUpper's output matches the names
 * fromString accepts, so a round trip must use those two. The int overloads cast to the enum and
 * defer to the extension methods. Two cached arrays list the values, one of them without NONE.
 */
using System;
using System.Collections.Generic;

public static class CEnumOrderCategorize {
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Case-sensitive exact match: "pitcher" or null falls to the default branch and yields
	/// _ERR_PARSE cast to the enum, so callers test for that value.
	/// </summary>
	public static ORDER_CATEGORIZE fromString( string str ) {
		switch( str ) {
			case  "NONE" : return ORDER_CATEGORIZE.NONE;
			case  "PITCHER" : return ORDER_CATEGORIZE.PITCHER;
			case  "BATTER" : return ORDER_CATEGORIZE.BATTER;
			default : return (ORDER_CATEGORIZE)_ERR_PARSE;
		}
	}


	[Obsolete("Use toUpper( this ORDER_CATEGORIZE ) : string")]
	public static string toString( int val ) {
		return toUpper( val );
	}

	public static string toUpperCamel( this ORDER_CATEGORIZE self ) {
		switch( self ) {
			case ORDER_CATEGORIZE.NONE : return "None";
			case ORDER_CATEGORIZE.PITCHER : return "Pitcher";
			case ORDER_CATEGORIZE.BATTER : return "Batter";
			// Unlisted values give an empty string here, in toUpper and in toComment; toLower
			// returns "_ERROR" instead.
			default : return string.Empty;
		}
	}

	[Obsolete("Use toUpperCamel( this ORDER_CATEGORIZE ) : string")]
	public static string toUpperCamel( int val ) {
		return toUpperCamel( (ORDER_CATEGORIZE)val );
	}

	public static string toLowerCamel( this ORDER_CATEGORIZE self ) {
		switch( self ) {
			case ORDER_CATEGORIZE.NONE : return "none";
			case ORDER_CATEGORIZE.PITCHER : return "pitcher";
			case ORDER_CATEGORIZE.BATTER : return "batter";
			default : return string.Empty;
		}
	}

	[Obsolete("Use toLowerCamel( this ORDER_CATEGORIZE ) : string")]
	public static string toLowerCamel( int val ) {
		return toLowerCamel( (ORDER_CATEGORIZE)val );
	}

	public static string toUpper( this ORDER_CATEGORIZE self ) {
		switch( self ) {
			case ORDER_CATEGORIZE.NONE : return "NONE";
			case ORDER_CATEGORIZE.PITCHER : return "PITCHER";
			case ORDER_CATEGORIZE.BATTER : return "BATTER";
			default : return string.Empty;
		}
	}

	[Obsolete("Use toUpper( this ORDER_CATEGORIZE ) : string")]
	public static string toUpper( int val ) {
		return toUpper( (ORDER_CATEGORIZE)val );
	}

	public static string toLower( this ORDER_CATEGORIZE self ) {
		switch( self ) {
			case ORDER_CATEGORIZE.NONE : return "none";
			case ORDER_CATEGORIZE.PITCHER : return "pitcher";
			case ORDER_CATEGORIZE.BATTER : return "batter";
			default : return "_ERROR";
		}
	}

	[Obsolete("Use toLower( this ORDER_CATEGORIZE ) : string")]
	public static string toLower( int val ) {
		return toLower( (ORDER_CATEGORIZE)val );
	}

	/// <summary>
	/// Returns a fixed display label for each value rather than its identifier.
	/// </summary>
	public static string toComment( this ORDER_CATEGORIZE self ) {
		switch( self ) {
			case ORDER_CATEGORIZE.NONE : return "なし";
			case ORDER_CATEGORIZE.PITCHER : return "ピッチャー";
			case ORDER_CATEGORIZE.BATTER : return "バッター";
			default : return string.Empty;
		}
	}

	private static ORDER_CATEGORIZE[] mList = null;
	/// <summary>
	/// Built on first read, then the same array instance is returned each time, so a write into it
	/// is seen by every later caller.
	/// </summary>
	public static ORDER_CATEGORIZE[] List {
		get {
			if( mList == null ) {
				mList = new ORDER_CATEGORIZE[] {
					ORDER_CATEGORIZE.NONE,
					ORDER_CATEGORIZE.PITCHER,
					ORDER_CATEGORIZE.BATTER,
				};
			}
			return mList;
		}
	}

	private static ORDER_CATEGORIZE[] mListWithoutNone;
	/// <summary>
	/// Lists the same values in the same order as List, minus NONE, and is also built once and
	/// shared.
	/// </summary>
	public static ORDER_CATEGORIZE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new ORDER_CATEGORIZE[] {  ORDER_CATEGORIZE.PITCHER, ORDER_CATEGORIZE.BATTER, };
			}
			return mListWithoutNone;
		}
	}
}
