/*
 * Converts DIGEST_BASE_TYPE values to and from text and lists them. fromString parses exact
 * upper-case names, five extension formatters each give one spelling, and the obsolete int
 * overloads cast and forward to them. List and ListWithoutNone build their arrays on first read
 * and cache them, so a member added to the enum must be added to every switch and to both arrays.
 */
using System.Collections.Generic;

public static class CEnumDigestBaseType {

    /// <summary>
    /// fromString casts this sentinel to DIGEST_BASE_TYPE and returns it for any unmatched or null
    /// string.
    /// </summary>
    public const int _ERR_PARSE = -1;
	private static DIGEST_BASE_TYPE[] mListWithoutNone;
	private static Dictionary<string,int> mNameToValue;
	private static DIGEST_BASE_TYPE[] mList = null;
	/// <summary>
	/// The match is case-sensitive: "HOME" parses to HOME, but "home" and "Home" fall to default
	/// and return the -1 sentinel. Only toUpper output parses back to the same value.
	/// </summary>
	public static DIGEST_BASE_TYPE fromString( string str ) {
		switch( str ) {
		case "NONE" : return DIGEST_BASE_TYPE.NONE;
		case "FIRST" : return DIGEST_BASE_TYPE.FIRST;
		case "SECOND" : return DIGEST_BASE_TYPE.SECOND;
		case "THIRD" : return DIGEST_BASE_TYPE.THIRD;
		case "HOME" : return DIGEST_BASE_TYPE.HOME;
		default: return (DIGEST_BASE_TYPE)CEnumDigestBaseType._ERR_PARSE;
		}
	}
	[System.Obsolete("Use toUpper( this DIGEST_BASE_TYPE ) : string")]
	public static string toString( int val ) { return toUpper( val ); }
	public static string toUpperCamel( this DIGEST_BASE_TYPE self ) {
		switch( self ) {
		case DIGEST_BASE_TYPE.NONE: return "None";
		case DIGEST_BASE_TYPE.FIRST: return "First";
		case DIGEST_BASE_TYPE.SECOND: return "Second";
		case DIGEST_BASE_TYPE.THIRD: return "Third";
		case DIGEST_BASE_TYPE.HOME: return "Home";
		// An unmatched value, including the parse sentinel or an unchecked int cast, gives an
		// empty string.
		default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpperCamel( this DIGEST_BASE_TYPE ) : string")]
	public static string toUpperCamel( int val ) { return toUpperCamel( (DIGEST_BASE_TYPE) val ); }
	public static string toLowerCamel( this DIGEST_BASE_TYPE self ) {
		switch( self ) {
		case DIGEST_BASE_TYPE.NONE: return "none";
		case DIGEST_BASE_TYPE.FIRST: return "first";
		case DIGEST_BASE_TYPE.SECOND: return "second";
		case DIGEST_BASE_TYPE.THIRD: return "third";
		case DIGEST_BASE_TYPE.HOME: return "home";
		default: return string.Empty;
		}
	}
	[System.Obsolete("Use toLowerCamel( this DIGEST_BASE_TYPE ) : string")]
	public static string toLowerCamel( int val ) { return toLowerCamel( (DIGEST_BASE_TYPE) val ); }
	public static string toUpper( this DIGEST_BASE_TYPE self ) {
		switch( self ) {
		case DIGEST_BASE_TYPE.NONE: return "NONE";
		case DIGEST_BASE_TYPE.FIRST: return "FIRST";
		case DIGEST_BASE_TYPE.SECOND: return "SECOND";
		case DIGEST_BASE_TYPE.THIRD: return "THIRD";
		case DIGEST_BASE_TYPE.HOME: return "HOME";
		default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpper( this DIGEST_BASE_TYPE ) : string")]
	public static string toUpper( int val ) { return toUpper( (DIGEST_BASE_TYPE) val ); }
	public static string toLower( this DIGEST_BASE_TYPE self ) {
		switch( self ) {
		case DIGEST_BASE_TYPE.NONE: return "none";
		case DIGEST_BASE_TYPE.FIRST: return "first";
		case DIGEST_BASE_TYPE.SECOND: return "second";
		case DIGEST_BASE_TYPE.THIRD: return "third";
		case DIGEST_BASE_TYPE.HOME: return "home";
		// Returns "_ERROR" when nothing matches, where the other formatters here return
		// string.Empty.
		default: return "_ERROR";
		}
	}
	[System.Obsolete("Use toLower( this DIGEST_BASE_TYPE ) : string")]
	public static string toLower( int val ) { return toLower( (DIGEST_BASE_TYPE) val ); }
	public static string toComment( this DIGEST_BASE_TYPE self ) {
		switch( self ) {
		case DIGEST_BASE_TYPE.NONE: return "無し";
		case DIGEST_BASE_TYPE.FIRST: return "ファースト";
		case DIGEST_BASE_TYPE.SECOND: return "セカンド";
		case DIGEST_BASE_TYPE.THIRD: return "サード";
		case DIGEST_BASE_TYPE.HOME: return "ホーム";
		default: return string.Empty;
		}
	}
	/// <summary>
	/// Builds an array of all five members on the first read and caches it. The returned array is
	/// shared, so any writes to it persist for later callers.
	/// </summary>
	public static DIGEST_BASE_TYPE[] List {
		get {
			if( mList == null ) {
				mList = new DIGEST_BASE_TYPE[]{ DIGEST_BASE_TYPE.NONE, DIGEST_BASE_TYPE.FIRST, DIGEST_BASE_TYPE.SECOND, DIGEST_BASE_TYPE.THIRD, DIGEST_BASE_TYPE.HOME };
			}
			return mList;
		}
	}
	/// <summary>
	/// Holds the four members after NONE, cached the same way as List.
	/// </summary>
	public static DIGEST_BASE_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new DIGEST_BASE_TYPE[]{ DIGEST_BASE_TYPE.FIRST, DIGEST_BASE_TYPE.SECOND, DIGEST_BASE_TYPE.THIRD, DIGEST_BASE_TYPE.HOME };
			}
			return mListWithoutNone;
		}
	}
}
