/*
 * Converts SUGOROKU_NPC_CUMBER_TYPE between enum and string for NONE, STAMINA_LOST, BLOW and
 * EJECT_NPC. fromString is the only inbound path. Outbound text comes from five switch-based
 * extension methods, which the obsolete int overloads reach by casting. Two properties cache value
 * arrays on first read, one including NONE and one without it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class CEnumSugorokuNpcCumberType {
	/// <summary>
	/// Value cast to the enum by fromString when no case matches; callers detect it by comparing
	/// with (SUGOROKU_NPC_CUMBER_TYPE)-1.
	/// </summary>
	public const		int							_ERR_PARSE							= -1;

	private	static		SUGOROKU_NPC_CUMBER_TYPE[]	mList								= null;
	private static		SUGOROKU_NPC_CUMBER_TYPE[]	mListWithoutNone					= null;

	// From
	public static SUGOROKU_NPC_CUMBER_TYPE fromString( string str ) {
		switch( str ) {
			case "NONE":			return SUGOROKU_NPC_CUMBER_TYPE.NONE;
			// Names with underscores must be given in exactly that form: "STAMINA_LOST" parses,
			// "StaminaLost" does not.
			case "STAMINA_LOST":		return SUGOROKU_NPC_CUMBER_TYPE.STAMINA_LOST;
			case "BLOW":			return SUGOROKU_NPC_CUMBER_TYPE.BLOW;
			case "EJECT_NPC":		return SUGOROKU_NPC_CUMBER_TYPE.EJECT_NPC;
		}
		return (SUGOROKU_NPC_CUMBER_TYPE)CEnumSugorokuNpcCumberType._ERR_PARSE;
	}

	// To
	[System.Obsolete("Use toUpper( this SUGOROKU_NPC_CUMBER_TYPE ) : string")]
	public static string toString( int val ){
		return toUpper( val );
	}

	public static string toUpperCamel( this SUGOROKU_NPC_CUMBER_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CUMBER_TYPE.NONE:			return "None";
			// Each underscore-separated word is capitalised and the words are joined, so
			// STAMINA_LOST becomes "StaminaLost" and EJECT_NPC becomes "EjectNpc", not "EjectNPC".
			case SUGOROKU_NPC_CUMBER_TYPE.STAMINA_LOST:	return "StaminaLost";
			case SUGOROKU_NPC_CUMBER_TYPE.BLOW:			return "Blow";
			case SUGOROKU_NPC_CUMBER_TYPE.EJECT_NPC:	return "EjectNpc";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpperCamel( this SUGOROKU_NPC_CUMBER_TYPE ) : string")]
	public static string toUpperCamel( int val ){
		return toUpperCamel( (SUGOROKU_NPC_CUMBER_TYPE)val );
	}

	public static string toLowerCamel( this SUGOROKU_NPC_CUMBER_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CUMBER_TYPE.NONE:			return "none";
			// Same as toUpperCamel with the first letter lowered: "staminaLost", "ejectNpc".
			case SUGOROKU_NPC_CUMBER_TYPE.STAMINA_LOST:	return "staminaLost";
			case SUGOROKU_NPC_CUMBER_TYPE.BLOW:			return "blow";
			case SUGOROKU_NPC_CUMBER_TYPE.EJECT_NPC:	return "ejectNpc";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toLowerCamel( this SUGOROKU_NPC_CUMBER_TYPE ) : string")]
	public static string toLowerCamel( int val ){
		return toLowerCamel( (SUGOROKU_NPC_CUMBER_TYPE)val );
	}

	public static string toUpper( this SUGOROKU_NPC_CUMBER_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CUMBER_TYPE.NONE:			return "NONE";
			case SUGOROKU_NPC_CUMBER_TYPE.STAMINA_LOST:	return "STAMINA_LOST";
			case SUGOROKU_NPC_CUMBER_TYPE.BLOW:			return "BLOW";
			case SUGOROKU_NPC_CUMBER_TYPE.EJECT_NPC:	return "EJECT_NPC";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_NPC_CUMBER_TYPE ) : string")]
	public static string toUpper( int val ){
		return toUpper( (SUGOROKU_NPC_CUMBER_TYPE)val );
	}

	public static string toLower( this SUGOROKU_NPC_CUMBER_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CUMBER_TYPE.NONE:			return "none";
			// Keeps the underscore, so this snake-case form differs from toLowerCamel for
			// STAMINA_LOST and EJECT_NPC but agrees with it for NONE and BLOW.
			case SUGOROKU_NPC_CUMBER_TYPE.STAMINA_LOST:	return "stamina_lost";
			case SUGOROKU_NPC_CUMBER_TYPE.BLOW:			return "blow";
			case SUGOROKU_NPC_CUMBER_TYPE.EJECT_NPC:	return "eject_npc";
		}
		// Unknown values give "_ERROR" here, where the sibling renderers give an empty string.
		return "_ERROR";
	}

	[System.Obsolete("Use toLower( this SUGOROKU_NPC_CUMBER_TYPE ) : string")]
	public static string toLower( int val ){
		return toLower( (SUGOROKU_NPC_CUMBER_TYPE)val );
	}

	/// <summary>
	/// Returns a Japanese display label, or an empty string for any value outside the four cases.
	/// </summary>
	public static string toComment( this SUGOROKU_NPC_CUMBER_TYPE self ) {
		switch( self ) {
			case SUGOROKU_NPC_CUMBER_TYPE.NONE:			return "無し";
			case SUGOROKU_NPC_CUMBER_TYPE.STAMINA_LOST:	return "スタミナ消費";
			case SUGOROKU_NPC_CUMBER_TYPE.BLOW:			return "突き飛ばし";
			case SUGOROKU_NPC_CUMBER_TYPE.EJECT_NPC:	return "NPC追い出し";
		}
		return string.Empty;
	}

	// List
	public static SUGOROKU_NPC_CUMBER_TYPE[] List {
		get {
			if ( mList == null ) {
				// Created on the first read and reused, so the returned array is one shared
				// instance.
				mList = new SUGOROKU_NPC_CUMBER_TYPE[] {
					SUGOROKU_NPC_CUMBER_TYPE.NONE,
					SUGOROKU_NPC_CUMBER_TYPE.STAMINA_LOST,
					SUGOROKU_NPC_CUMBER_TYPE.BLOW,
					SUGOROKU_NPC_CUMBER_TYPE.EJECT_NPC
				};
			}
			return mList;
		}
	}

	public static SUGOROKU_NPC_CUMBER_TYPE[] ListWithoutNone {
		get {
			if ( mListWithoutNone == null ) {
				// Holds three entries, List without NONE, in List's order.
				mListWithoutNone = new SUGOROKU_NPC_CUMBER_TYPE[] {
					SUGOROKU_NPC_CUMBER_TYPE.STAMINA_LOST,
					SUGOROKU_NPC_CUMBER_TYPE.BLOW,
					SUGOROKU_NPC_CUMBER_TYPE.EJECT_NPC
				};
			}
			return mListWithoutNone;
		}
	}
}
