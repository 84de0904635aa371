/*
 * Gives TOWN_CHARA_NAME_COLOR_TYPE, with members NONE, GOLD, SILVER and BRONZE, a parser and five
 * text formatters. Each formatter is a switch over the four members plus a default for any other
 * value. The defaults differ: toLower returns "_ERROR" and the rest return an empty string. The
 * Obsolete int overloads cast and delegate, so they behave like the extension methods. Two static
 * arrays, filled on first access, list the members with and without NONE.
 */
using System;
using System.Collections.Generic;

public static class CEnumTownCharaNameColorType {
	/// <summary>
	/// fromString casts this -1 sentinel to the enum when parsing fails.
	/// </summary>
	public const int _ERR_PARSE	= -1;

	private static TOWN_CHARA_NAME_COLOR_TYPE[] mList				= null;
	private static TOWN_CHARA_NAME_COLOR_TYPE[] mListWithoutNone		= null;
	private static Dictionary<String, int>	mNameValueMap	= null;

	/// <summary>
	/// Only exact upper-case names parse. "SILVER" gives SILVER, while "Silver" or null gives the
	/// -1 sentinel, so callers accepting other casing must upper-case the text first.
	/// </summary>
	public static TOWN_CHARA_NAME_COLOR_TYPE fromString( string str ) {
		switch( str ) {
		case "NONE":
			return TOWN_CHARA_NAME_COLOR_TYPE.NONE;
		case "GOLD":
			return TOWN_CHARA_NAME_COLOR_TYPE.GOLD;
		case "SILVER":
			return TOWN_CHARA_NAME_COLOR_TYPE.SILVER;
		case "BRONZE":
			return TOWN_CHARA_NAME_COLOR_TYPE.BRONZE;
		default:
			return (TOWN_CHARA_NAME_COLOR_TYPE)CEnumTownCharaNameColorType._ERR_PARSE;
		};
	}

	/// <summary>
	/// Takes two hops: toString(int) calls toUpper(int), which casts and calls the extension
	/// toUpper.
	/// </summary>
	[Obsolete("Use toUpper( this TOWN_CHARA_NAME_COLOR_TYPE ) : string")]
	public static string toString( int val ) {
		return CEnumTownCharaNameColorType.toUpper( val );
	}

	public static string toUpperCamel( this TOWN_CHARA_NAME_COLOR_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_NAME_COLOR_TYPE.NONE:		return "None";
		case TOWN_CHARA_NAME_COLOR_TYPE.GOLD:		return "Gold";
		case TOWN_CHARA_NAME_COLOR_TYPE.SILVER:		return "Silver";
		case TOWN_CHARA_NAME_COLOR_TYPE.BRONZE:		return "Bronze";
		default:
			return String.Empty;
		}
	}
	
	[Obsolete("Use toUpperCamel( this TOWN_CHARA_NAME_COLOR_TYPE ) : string")]
	public static string toUpperCamel( int val ) {
		return toUpperCamel( (TOWN_CHARA_NAME_COLOR_TYPE)val );
	}

	public static string toLowerCamel( this TOWN_CHARA_NAME_COLOR_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_NAME_COLOR_TYPE.NONE:		return "none";
		case TOWN_CHARA_NAME_COLOR_TYPE.GOLD:		return "gold";
		case TOWN_CHARA_NAME_COLOR_TYPE.SILVER:		return "silver";
		case TOWN_CHARA_NAME_COLOR_TYPE.BRONZE:		return "bronze";
		default:
			return String.Empty;
		}
	}
	
	[Obsolete("Use toLowerCamel( this TOWN_CHARA_NAME_COLOR_TYPE ) : string")]
	public static string toLowerCamel( int val ) {
		return toLowerCamel( (TOWN_CHARA_NAME_COLOR_TYPE)val );
	}

	/// <summary>
	/// This is the only formatter whose output fromString reads back into the same member.
	/// </summary>
	public static string toUpper( this TOWN_CHARA_NAME_COLOR_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_NAME_COLOR_TYPE.NONE:		return "NONE";
		case TOWN_CHARA_NAME_COLOR_TYPE.GOLD:		return "GOLD";
		case TOWN_CHARA_NAME_COLOR_TYPE.SILVER:		return "SILVER";
		case TOWN_CHARA_NAME_COLOR_TYPE.BRONZE:		return "BRONZE";
		default:
			return String.Empty;
		}
	}
	
	[Obsolete("Use toUpper( this TOWN_CHARA_NAME_COLOR_TYPE ) : string")]
	public static string toUpper( int val ) {
		return toUpper( (TOWN_CHARA_NAME_COLOR_TYPE)val );
	}

	/// <summary>
	/// Unlike toLowerCamel, a value outside the four members yields "_ERROR" here rather than an
	/// empty string.
	/// </summary>
	public static string toLower( this TOWN_CHARA_NAME_COLOR_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_NAME_COLOR_TYPE.NONE:		return "none";
		case TOWN_CHARA_NAME_COLOR_TYPE.GOLD:		return "gold";
		case TOWN_CHARA_NAME_COLOR_TYPE.SILVER:		return "silver";
		case TOWN_CHARA_NAME_COLOR_TYPE.BRONZE:		return "bronze";
		default:
			return "_ERROR";
		}
	}
	
	[Obsolete("Use toLower( this TOWN_CHARA_NAME_COLOR_TYPE ) : string")]
	public static string toLower( int val ) {
		return toLower( (TOWN_CHARA_NAME_COLOR_TYPE)val );
	}

	/// <summary>
	/// Returns a Japanese label for each of the four members and an empty string for anything else.
	/// </summary>
	public static string toComment( this TOWN_CHARA_NAME_COLOR_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_NAME_COLOR_TYPE.NONE:		return "無し";
		case TOWN_CHARA_NAME_COLOR_TYPE.GOLD:		return "金";
		case TOWN_CHARA_NAME_COLOR_TYPE.SILVER:		return "銀";
		case TOWN_CHARA_NAME_COLOR_TYPE.BRONZE:		return "銅";
		default:
			return String.Empty;
		}
	}
	

	/// <summary>
	/// The array is built once, and the same four-element array is returned thereafter, so changing
	/// an element changes it for all readers.
	/// </summary>
	public static TOWN_CHARA_NAME_COLOR_TYPE[] List {
		get {
			if( mList == null ) {
				mList = new TOWN_CHARA_NAME_COLOR_TYPE[] { TOWN_CHARA_NAME_COLOR_TYPE.NONE,TOWN_CHARA_NAME_COLOR_TYPE.GOLD,TOWN_CHARA_NAME_COLOR_TYPE.SILVER,TOWN_CHARA_NAME_COLOR_TYPE.BRONZE };
			}
			return mList;
		}
	}
	/// <summary>
	/// Holds GOLD, SILVER and BRONZE in List order, cached in its own field.
	/// </summary>
	public static TOWN_CHARA_NAME_COLOR_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new TOWN_CHARA_NAME_COLOR_TYPE[] { TOWN_CHARA_NAME_COLOR_TYPE.GOLD,TOWN_CHARA_NAME_COLOR_TYPE.SILVER,TOWN_CHARA_NAME_COLOR_TYPE.BRONZE };
			}
			return mListWithoutNone;
		}
	}
}
