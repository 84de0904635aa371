/*
 * Converts TOWN_CHARA_CHANGE_TYPE values to and from text for its three listed members: NONE,
 * EVOLVE and REGRESS. Parsing accepts only the exact upper-case names, and toUpper writes those
 * names, so toUpper is the form that reads back through fromString. Each formatter is its own
 * switch over the same members. Each Obsolete int overload casts its argument and forwards to the
 * matching extension method. List and ListWithoutNone build their arrays on first read and keep
 * them in static fields.
 */
using System;
using System.Collections.Generic;

public static class CEnumTownCharaChangeType {
	/// <summary>
	/// fromString casts this sentinel to the enum type when no case matches, so callers detect bad
	/// input by comparing the parsed result against it.
	/// </summary>
	public const int _ERR_PARSE	= -1;

	private static TOWN_CHARA_CHANGE_TYPE[] mList				= null;
	private static TOWN_CHARA_CHANGE_TYPE[] mListWithoutNone		= null;
	private static Dictionary<String, int>	mNameValueMap	= null;

	/// <summary>
	/// Matching is exact and case-sensitive. "EVOLVE" gives EVOLVE, while "evolve", "Evolve", an
	/// empty string or null all fall to default and give -1.
	/// </summary>
	public static TOWN_CHARA_CHANGE_TYPE fromString( string str ) {
		switch( str ) {
		case "NONE":
			return TOWN_CHARA_CHANGE_TYPE.NONE;
		case "EVOLVE":
			return TOWN_CHARA_CHANGE_TYPE.EVOLVE;
		case "REGRESS":
			return TOWN_CHARA_CHANGE_TYPE.REGRESS;
		default:
			return (TOWN_CHARA_CHANGE_TYPE)CEnumTownCharaChangeType._ERR_PARSE;
		};
	}

	/// <summary>
	/// Forwards through the Obsolete toUpper(int) overload, which casts and calls the extension, so
	/// toString(x) returns the same text as ((TOWN_CHARA_CHANGE_TYPE)x).toUpper().
	/// </summary>
	[Obsolete("Use toUpper( this TOWN_CHARA_CHANGE_TYPE ) : string")]
	public static string toString( int val ) {
		return CEnumTownCharaChangeType.toUpper( val );
	}

	public static string toUpperCamel( this TOWN_CHARA_CHANGE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_CHANGE_TYPE.NONE:		return "None";
		case TOWN_CHARA_CHANGE_TYPE.EVOLVE:		return "Evolve";
		case TOWN_CHARA_CHANGE_TYPE.REGRESS:		return "Regress";
		default:
			return String.Empty;
		}
	}
	
	[Obsolete("Use toUpperCamel( this TOWN_CHARA_CHANGE_TYPE ) : string")]
	public static string toUpperCamel( int val ) {
		return toUpperCamel( (TOWN_CHARA_CHANGE_TYPE)val );
	}

	public static string toLowerCamel( this TOWN_CHARA_CHANGE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_CHANGE_TYPE.NONE:		return "none";
		case TOWN_CHARA_CHANGE_TYPE.EVOLVE:		return "evolve";
		case TOWN_CHARA_CHANGE_TYPE.REGRESS:		return "regress";
		default:
			return String.Empty;
		}
	}
	
	[Obsolete("Use toLowerCamel( this TOWN_CHARA_CHANGE_TYPE ) : string")]
	public static string toLowerCamel( int val ) {
		return toLowerCamel( (TOWN_CHARA_CHANGE_TYPE)val );
	}

	public static string toUpper( this TOWN_CHARA_CHANGE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_CHANGE_TYPE.NONE:		return "NONE";
		case TOWN_CHARA_CHANGE_TYPE.EVOLVE:		return "EVOLVE";
		case TOWN_CHARA_CHANGE_TYPE.REGRESS:		return "REGRESS";
		default:
			return String.Empty;
		}
	}
	
	[Obsolete("Use toUpper( this TOWN_CHARA_CHANGE_TYPE ) : string")]
	public static string toUpper( int val ) {
		return toUpper( (TOWN_CHARA_CHANGE_TYPE)val );
	}

	/// <summary>
	/// Returns the same strings as toLowerCamel for the listed members. An unlisted value gives
	/// "_ERROR" here rather than an empty string, so the two methods signal failure differently.
	/// </summary>
	public static string toLower( this TOWN_CHARA_CHANGE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_CHANGE_TYPE.NONE:		return "none";
		case TOWN_CHARA_CHANGE_TYPE.EVOLVE:		return "evolve";
		case TOWN_CHARA_CHANGE_TYPE.REGRESS:		return "regress";
		default:
			return "_ERROR";
		}
	}
	
	[Obsolete("Use toLower( this TOWN_CHARA_CHANGE_TYPE ) : string")]
	public static string toLower( int val ) {
		return toLower( (TOWN_CHARA_CHANGE_TYPE)val );
	}

	/// <summary>
	/// Returns a Japanese display label for each listed member and an empty string for any other
	/// value.
	/// </summary>
	public static string toComment( this TOWN_CHARA_CHANGE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_CHANGE_TYPE.NONE:		return "無し";
		case TOWN_CHARA_CHANGE_TYPE.EVOLVE:		return "進化";
		case TOWN_CHARA_CHANGE_TYPE.REGRESS:		return "退化";
		default:
			return String.Empty;
		}
	}
	

	/// <summary>
	/// The array is created once, and every later read returns that same instance, so writing into
	/// it changes what every other caller sees.
	/// </summary>
	public static TOWN_CHARA_CHANGE_TYPE[] List {
		get {
			if( mList == null ) {
				mList = new TOWN_CHARA_CHANGE_TYPE[] { TOWN_CHARA_CHANGE_TYPE.NONE,TOWN_CHARA_CHANGE_TYPE.EVOLVE,TOWN_CHARA_CHANGE_TYPE.REGRESS };
			}
			return mList;
		}
	}
	/// <summary>
	/// Holds the same order as List with NONE left out, and is built and cached the same way in its
	/// own field.
	/// </summary>
	public static TOWN_CHARA_CHANGE_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new TOWN_CHARA_CHANGE_TYPE[] { TOWN_CHARA_CHANGE_TYPE.EVOLVE,TOWN_CHARA_CHANGE_TYPE.REGRESS };
			}
			return mListWithoutNone;
		}
	}
}
