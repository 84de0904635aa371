/*
 * Maps SUGOROKU_GET_NPC_ITEM_TYPE values (NONE, DRAFT_POINT, ITEM) to and from strings. fromString
 * reads the upper-case form, and the extension methods write upper, lower, both camel forms and a
 * Japanese label. The obsolete int overloads cast and then forward to those extension methods.
 * List and ListWithoutNone are cached on first read, and the second one omits NONE.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class CEnumSugorokuGetNpcItemType {
	/// <summary>
	/// Returned, cast to the enum, by fromString for any unrecognised input, so it can be told
	/// apart from NONE, which is a valid parse.
	/// </summary>
	public const		int							_ERR_PARSE							= -1;

	private	static		SUGOROKU_GET_NPC_ITEM_TYPE[]	mList							= null;
	private static		SUGOROKU_GET_NPC_ITEM_TYPE[]	mListWithoutNone				= null;

	// From
	public static SUGOROKU_GET_NPC_ITEM_TYPE fromString( string str ) {
		// Input must match toUpper's output exactly: "DRAFT_POINT" parses, but "draft_point" or
		// "DraftPoint" yield the -1 sentinel.
		switch( str ) {
			case "NONE":			return SUGOROKU_GET_NPC_ITEM_TYPE.NONE;
			case "DRAFT_POINT":		return SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT;
			case "ITEM":			return SUGOROKU_GET_NPC_ITEM_TYPE.ITEM;
		}
		return (SUGOROKU_GET_NPC_ITEM_TYPE)CEnumSugorokuGetNpcItemType._ERR_PARSE;
	}

	// To
	[System.Obsolete("Use toUpper( this SUGOROKU_GET_NPC_ITEM_TYPE ) : string")]
	public static string toString( int val ){
		return toUpper( val );
	}

	public static string toUpperCamel( this SUGOROKU_GET_NPC_ITEM_TYPE self ) {
		switch( self ) {
			case SUGOROKU_GET_NPC_ITEM_TYPE.NONE:			return "None";
			case SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT:	return "DraftPoint";
			case SUGOROKU_GET_NPC_ITEM_TYPE.ITEM:			return "Item";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpperCamel( this SUGOROKU_GET_NPC_ITEM_TYPE ) : string")]
	public static string toUpperCamel( int val ){
		// Any int is cast, even one outside the enum; such a value reaches the switch's fallback
		// and gives an empty string.
		return toUpperCamel( (SUGOROKU_GET_NPC_ITEM_TYPE)val );
	}

	public static string toLowerCamel( this SUGOROKU_GET_NPC_ITEM_TYPE self ) {
		switch( self ) {
			case SUGOROKU_GET_NPC_ITEM_TYPE.NONE:			return "none";
			case SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT:	return "draftPoint";
			case SUGOROKU_GET_NPC_ITEM_TYPE.ITEM:			return "item";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toLowerCamel( this SUGOROKU_GET_NPC_ITEM_TYPE ) : string")]
	public static string toLowerCamel( int val ){
		return toLowerCamel( (SUGOROKU_GET_NPC_ITEM_TYPE)val );
	}

	public static string toUpper( this SUGOROKU_GET_NPC_ITEM_TYPE self ) {
		switch( self ) {
			case SUGOROKU_GET_NPC_ITEM_TYPE.NONE:			return "NONE";
			case SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT:	return "DRAFT_POINT";
			case SUGOROKU_GET_NPC_ITEM_TYPE.ITEM:			return "ITEM";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_GET_NPC_ITEM_TYPE ) : string")]
	public static string toUpper( int val ){
		return toUpper( (SUGOROKU_GET_NPC_ITEM_TYPE)val );
	}

	public static string toLower( this SUGOROKU_GET_NPC_ITEM_TYPE self ) {
		switch( self ) {
			case SUGOROKU_GET_NPC_ITEM_TYPE.NONE:			return "none";
			// Words stay joined by an underscore here, while toLowerCamel gives "draftPoint" for
			// the same value.
			case SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT:	return "draft_point";
			case SUGOROKU_GET_NPC_ITEM_TYPE.ITEM:			return "item";
		}
		return "_ERROR";
	}

	[System.Obsolete("Use toLower( this SUGOROKU_GET_NPC_ITEM_TYPE ) : string")]
	public static string toLower( int val ){
		return toLower( (SUGOROKU_GET_NPC_ITEM_TYPE)val );
	}

	public static string toComment( this SUGOROKU_GET_NPC_ITEM_TYPE self ) {
		switch( self ) {
			case SUGOROKU_GET_NPC_ITEM_TYPE.NONE:			return "無し";
			case SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT:	return "ドラフトポイント";
			case SUGOROKU_GET_NPC_ITEM_TYPE.ITEM:			return "アイテム";
		}
		return string.Empty;
	}

	// List
	public static SUGOROKU_GET_NPC_ITEM_TYPE[] List {
		get {
			// The array is created on the first read and reused after that, so every caller shares
			// one instance.
			if ( mList == null ) {
				mList = new SUGOROKU_GET_NPC_ITEM_TYPE[] {
					SUGOROKU_GET_NPC_ITEM_TYPE.NONE,
					SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT,
					SUGOROKU_GET_NPC_ITEM_TYPE.ITEM
				};
			}
			return mList;
		}
	}

	public static SUGOROKU_GET_NPC_ITEM_TYPE[] ListWithoutNone {
		get {
			if ( mListWithoutNone == null ) {
				// Leaves out NONE, giving two entries against List's three, in the same relative
				// order.
				mListWithoutNone = new SUGOROKU_GET_NPC_ITEM_TYPE[] {
					SUGOROKU_GET_NPC_ITEM_TYPE.DRAFT_POINT,
					SUGOROKU_GET_NPC_ITEM_TYPE.ITEM
				};
			}
			return mListWithoutNone;
		}
	}
}
