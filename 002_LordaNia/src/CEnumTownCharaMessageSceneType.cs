/*
 * Maps TOWN_CHARA_MESSAGE_SCENE_TYPE values, eight listed members from NONE to WBC, to and from
 * several text forms. fromString reads only the exact upper-case names, which are what toUpper
 * writes, so the two round-trip for listed members. The camel-case, lower-case and comment methods
 * are separate switches over the same members, so adding a member means editing each of them and
 * both lists. Obsolete int overloads cast without a range check and forward to the extension
 * methods. List and ListWithoutNone are arrays built lazily and held in static fields.
 */
using System;
using System.Collections.Generic;

public static class CEnumTownCharaMessageSceneType {
	/// <summary>
	/// fromString returns this value, cast to the enum, for any string that matches no case.
	/// </summary>
	public const int _ERR_PARSE	= -1;

	private static TOWN_CHARA_MESSAGE_SCENE_TYPE[] mList				= null;
	private static TOWN_CHARA_MESSAGE_SCENE_TYPE[] mListWithoutNone		= null;
	private static Dictionary<String, int>	mNameValueMap	= null;

	/// <summary>
	/// Matching is an exact, case-sensitive comparison. "GACHA" gives GACHA, but "gacha" (the
	/// toLower form) and null reach default and give -1.
	/// </summary>
	public static TOWN_CHARA_MESSAGE_SCENE_TYPE fromString( string str ) {
		switch( str ) {
		case "NONE":
			return TOWN_CHARA_MESSAGE_SCENE_TYPE.NONE;
		case "DRAFT":
			return TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT;
		case "SUGOROKU":
			return TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU;
		case "ORDER":
			return TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER;
		case "SHOP":
			return TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP;
		case "GACHA":
			return TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA;
		case "MISSION":
			return TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION;
		case "WBC":
			return TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC;
		default:
			return (TOWN_CHARA_MESSAGE_SCENE_TYPE)CEnumTownCharaMessageSceneType._ERR_PARSE;
		};
	}

	/// <summary>
	/// Equivalent to casting val and calling the toUpper extension, so a value that matches no
	/// listed member returns an empty string.
	/// </summary>
	[Obsolete("Use toUpper( this TOWN_CHARA_MESSAGE_SCENE_TYPE ) : string")]
	public static string toString( int val ) {
		return CEnumTownCharaMessageSceneType.toUpper( val );
	}

	/// <summary>
	/// Only the first letter is capitalised, acronyms included, so WBC becomes "Wbc", not "WBC".
	/// Unlisted values give an empty string.
	/// </summary>
	public static string toUpperCamel( this TOWN_CHARA_MESSAGE_SCENE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.NONE:		return "None";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT:		return "Draft";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU:		return "Sugoroku";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER:		return "Order";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP:		return "Shop";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA:		return "Gacha";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION:		return "Mission";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC:		return "Wbc";
		default:
			return String.Empty;
		}
	}
	
	/// <summary>
	/// Casts val without checking it, so an int that matches no listed member reaches the default
	/// branch and yields an empty string.
	/// </summary>
	[Obsolete("Use toUpperCamel( this TOWN_CHARA_MESSAGE_SCENE_TYPE ) : string")]
	public static string toUpperCamel( int val ) {
		return toUpperCamel( (TOWN_CHARA_MESSAGE_SCENE_TYPE)val );
	}

	/// <summary>
	/// Gives the same output as toLower for all eight members. Only the default differs: an empty
	/// string here, "_ERROR" there.
	/// </summary>
	public static string toLowerCamel( this TOWN_CHARA_MESSAGE_SCENE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.NONE:		return "none";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT:		return "draft";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU:		return "sugoroku";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER:		return "order";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP:		return "shop";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA:		return "gacha";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION:		return "mission";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC:		return "wbc";
		default:
			return String.Empty;
		}
	}
	
	[Obsolete("Use toLowerCamel( this TOWN_CHARA_MESSAGE_SCENE_TYPE ) : string")]
	public static string toLowerCamel( int val ) {
		return toLowerCamel( (TOWN_CHARA_MESSAGE_SCENE_TYPE)val );
	}

	/// <summary>
	/// The output is the exact form fromString expects, so fromString(x.toUpper()) returns x for
	/// every listed member.
	/// </summary>
	public static string toUpper( this TOWN_CHARA_MESSAGE_SCENE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.NONE:		return "NONE";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT:		return "DRAFT";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU:		return "SUGOROKU";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER:		return "ORDER";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP:		return "SHOP";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA:		return "GACHA";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION:		return "MISSION";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC:		return "WBC";
		default:
			return String.Empty;
		}
	}
	
	[Obsolete("Use toUpper( this TOWN_CHARA_MESSAGE_SCENE_TYPE ) : string")]
	public static string toUpper( int val ) {
		return toUpper( (TOWN_CHARA_MESSAGE_SCENE_TYPE)val );
	}

	/// <summary>
	/// Unlisted values give "_ERROR", which matches no case in fromString, so that text parses to
	/// -1.
	/// </summary>
	public static string toLower( this TOWN_CHARA_MESSAGE_SCENE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.NONE:		return "none";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT:		return "draft";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU:		return "sugoroku";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER:		return "order";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP:		return "shop";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA:		return "gacha";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION:		return "mission";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC:		return "wbc";
		default:
			return "_ERROR";
		}
	}
	
	[Obsolete("Use toLower( this TOWN_CHARA_MESSAGE_SCENE_TYPE ) : string")]
	public static string toLower( int val ) {
		return toLower( (TOWN_CHARA_MESSAGE_SCENE_TYPE)val );
	}

	/// <summary>
	/// The label text is set per member independently of the member name: the same Latin letters
	/// for WBC, Japanese text for the rest. Unlisted values give an empty string.
	/// </summary>
	public static string toComment( this TOWN_CHARA_MESSAGE_SCENE_TYPE self ) {
		switch( self ) {
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.NONE:		return "無し";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT:		return "ドラフト";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU:		return "練習";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER:		return "オーダー";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP:		return "ショップ";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA:		return "ガチャ";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION:		return "ミッション";
		case TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC:		return "WBC";
		default:
			return String.Empty;
		}
	}
	

	/// <summary>
	/// Holds all eight members in the same order as the switch cases. It is built on first read and
	/// then shared, so every caller gets the same array instance.
	/// </summary>
	public static TOWN_CHARA_MESSAGE_SCENE_TYPE[] List {
		get {
			if( mList == null ) {
				mList = new TOWN_CHARA_MESSAGE_SCENE_TYPE[] { TOWN_CHARA_MESSAGE_SCENE_TYPE.NONE,TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT,TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU,TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER,TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP,TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA,TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION,TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC };
			}
			return mList;
		}
	}
	/// <summary>
	/// Holds seven entries, List minus NONE, in a separate cached field, so reading one property
	/// never rebuilds the other.
	/// </summary>
	public static TOWN_CHARA_MESSAGE_SCENE_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new TOWN_CHARA_MESSAGE_SCENE_TYPE[] { TOWN_CHARA_MESSAGE_SCENE_TYPE.DRAFT,TOWN_CHARA_MESSAGE_SCENE_TYPE.SUGOROKU,TOWN_CHARA_MESSAGE_SCENE_TYPE.ORDER,TOWN_CHARA_MESSAGE_SCENE_TYPE.SHOP,TOWN_CHARA_MESSAGE_SCENE_TYPE.GACHA,TOWN_CHARA_MESSAGE_SCENE_TYPE.MISSION,TOWN_CHARA_MESSAGE_SCENE_TYPE.WBC };
			}
			return mListWithoutNone;
		}
	}
}
