/*
 * Translates SUGOROKU_NPC_CONDUCT_TYPE, six values from NONE to SWITCH, between enum and text.
 * Parsing accepts only the exact upper-case names. Every write-out method is a switch over the
 * same six cases, falling back to an empty string or, in toLower, to "_ERROR". The obsolete int
 * overloads just cast and call those switches, and two cached arrays list the values with and
 * without NONE.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class CEnumSugorokuNpcConductType {
	/// <summary>
	/// Parse-failure marker. Because it is cast into the enum, a failed parse is still an enum
	/// value; no switch below lists it, so passing it on yields the fallback text.
	/// </summary>
	public const		int							_ERR_PARSE							= -1;

	private	static		SUGOROKU_NPC_CONDUCT_TYPE[]	mList								= null;
	private static		SUGOROKU_NPC_CONDUCT_TYPE[]	mListWithoutNone					= null;

	// From
	public static SUGOROKU_NPC_CONDUCT_TYPE fromString( string str ) {
		// A null string matches none of these constants, so it also returns the failure marker
		// instead of throwing.
		switch( str ) {
			case "NONE":			return SUGOROKU_NPC_CONDUCT_TYPE.NONE;
			case "NORMAL":			return SUGOROKU_NPC_CONDUCT_TYPE.NORMAL;
			case "SEARCH":			return SUGOROKU_NPC_CONDUCT_TYPE.SEARCH;
			case "WATCH":			return SUGOROKU_NPC_CONDUCT_TYPE.WATCH;
			case "SYNCHRO":			return SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO;
			case "SWITCH":			return SUGOROKU_NPC_CONDUCT_TYPE.SWITCH;
		}
		return (SUGOROKU_NPC_CONDUCT_TYPE)CEnumSugorokuNpcConductType._ERR_PARSE;
	}

	// To
	[System.Obsolete("Use toUpper( this SUGOROKU_NPC_CONDUCT_TYPE ) : string")]
	public static string toString( int val ){
		// Chains two forwards: toUpper(int) casts val, then the extension switch picks the text,
		// so SUGOROKU_NPC_CONDUCT_TYPE.WATCH passed as an int comes back as "WATCH".
		return toUpper( val );
	}

	public static string toUpperCamel( this SUGOROKU_NPC_CONDUCT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CONDUCT_TYPE.NONE:		return "None";
			case SUGOROKU_NPC_CONDUCT_TYPE.NORMAL:		return "Normal";
			case SUGOROKU_NPC_CONDUCT_TYPE.SEARCH:		return "Search";
			case SUGOROKU_NPC_CONDUCT_TYPE.WATCH:		return "Watch";
			case SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO:		return "Synchro";
			case SUGOROKU_NPC_CONDUCT_TYPE.SWITCH:		return "Switch";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpperCamel( this SUGOROKU_NPC_CONDUCT_TYPE ) : string")]
	public static string toUpperCamel( int val ){
		return toUpperCamel( (SUGOROKU_NPC_CONDUCT_TYPE)val );
	}

	/// <summary>
	/// All six names are single words, so this returns the same strings as toLower for every listed
	/// value. The two differ only on unknown input: empty here against "_ERROR" there.
	/// </summary>
	public static string toLowerCamel( this SUGOROKU_NPC_CONDUCT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CONDUCT_TYPE.NONE:		return "none";
			case SUGOROKU_NPC_CONDUCT_TYPE.NORMAL:		return "normal";
			case SUGOROKU_NPC_CONDUCT_TYPE.SEARCH:		return "search";
			case SUGOROKU_NPC_CONDUCT_TYPE.WATCH:		return "watch";
			case SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO:		return "synchro";
			case SUGOROKU_NPC_CONDUCT_TYPE.SWITCH:		return "switch";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toLowerCamel( this SUGOROKU_NPC_CONDUCT_TYPE ) : string")]
	public static string toLowerCamel( int val ){
		return toLowerCamel( (SUGOROKU_NPC_CONDUCT_TYPE)val );
	}

	/// <summary>
	/// Output matches the fromString cases, so toUpper followed by fromString returns the starting
	/// value for all six members.
	/// </summary>
	public static string toUpper( this SUGOROKU_NPC_CONDUCT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CONDUCT_TYPE.NONE:		return "NONE";
			case SUGOROKU_NPC_CONDUCT_TYPE.NORMAL:		return "NORMAL";
			case SUGOROKU_NPC_CONDUCT_TYPE.SEARCH:		return "SEARCH";
			case SUGOROKU_NPC_CONDUCT_TYPE.WATCH:		return "WATCH";
			case SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO:		return "SYNCHRO";
			case SUGOROKU_NPC_CONDUCT_TYPE.SWITCH:		return "SWITCH";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_NPC_CONDUCT_TYPE ) : string")]
	public static string toUpper( int val ){
		return toUpper( (SUGOROKU_NPC_CONDUCT_TYPE)val );
	}

	public static string toLower( this SUGOROKU_NPC_CONDUCT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CONDUCT_TYPE.NONE:		return "none";
			case SUGOROKU_NPC_CONDUCT_TYPE.NORMAL:		return "normal";
			case SUGOROKU_NPC_CONDUCT_TYPE.SEARCH:		return "search";
			case SUGOROKU_NPC_CONDUCT_TYPE.WATCH:		return "watch";
			case SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO:		return "synchro";
			case SUGOROKU_NPC_CONDUCT_TYPE.SWITCH:		return "switch";
		}
		return "_ERROR";
	}

	[System.Obsolete("Use toLower( this SUGOROKU_NPC_CONDUCT_TYPE ) : string")]
	public static string toLower( int val ){
		return toLower( (SUGOROKU_NPC_CONDUCT_TYPE)val );
	}

	/// <summary>
	/// Returns a Japanese label for display; an unlisted value, including the parse-failure marker,
	/// gives an empty string.
	/// </summary>
	public static string toComment( this SUGOROKU_NPC_CONDUCT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CONDUCT_TYPE.NONE:		return "無し";
			case SUGOROKU_NPC_CONDUCT_TYPE.NORMAL:		return "普通";
			case SUGOROKU_NPC_CONDUCT_TYPE.SEARCH:		return "察知";
			case SUGOROKU_NPC_CONDUCT_TYPE.WATCH:		return "見張り";
			case SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO:		return "同期";
			case SUGOROKU_NPC_CONDUCT_TYPE.SWITCH:		return "切り替え";
		}
		return string.Empty;
	}

	// List
	public static SUGOROKU_NPC_CONDUCT_TYPE[] List {
		get {
			// Built once on first access and then shared, so callers that reorder or overwrite
			// entries affect every later read.
			if ( mList == null ) {
				mList = new SUGOROKU_NPC_CONDUCT_TYPE[] {
					SUGOROKU_NPC_CONDUCT_TYPE.NONE,
					SUGOROKU_NPC_CONDUCT_TYPE.NORMAL,
					SUGOROKU_NPC_CONDUCT_TYPE.SEARCH,
					SUGOROKU_NPC_CONDUCT_TYPE.WATCH,
					SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO,
					SUGOROKU_NPC_CONDUCT_TYPE.SWITCH
				};
			}
			return mList;
		}
	}

	public static SUGOROKU_NPC_CONDUCT_TYPE[] ListWithoutNone {
		get {
			if ( mListWithoutNone == null ) {
				// Same order as List minus its first entry, NONE: five values starting at NORMAL.
				mListWithoutNone = new SUGOROKU_NPC_CONDUCT_TYPE[] {
					SUGOROKU_NPC_CONDUCT_TYPE.NORMAL,
					SUGOROKU_NPC_CONDUCT_TYPE.SEARCH,
					SUGOROKU_NPC_CONDUCT_TYPE.WATCH,
					SUGOROKU_NPC_CONDUCT_TYPE.SYNCHRO,
					SUGOROKU_NPC_CONDUCT_TYPE.SWITCH
				};
			}
			return mListWithoutNone;
		}
	}
}
