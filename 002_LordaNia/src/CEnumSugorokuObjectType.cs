/*
 * Converts SUGOROKU_OBJECT_TYPE, with six values NONE, START, GOAL, BLOCK, NPC and ROAD, between
 * enum and text. fromString parses the upper-case names and returns the value cast from -1 on any
 * other input. Each extension method switches over the six members to produce one spelling or a
 * Japanese label. Obsolete int overloads cast to the enum and forward, and List and
 * ListWithoutNone lazily build and cache the member arrays.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class CEnumSugorokuObjectType {
	/// <summary>
	/// Failure value for fromString. Because -1 is cast into the enum, the result type stays
	/// SUGOROKU_OBJECT_TYPE and callers must compare against it rather than catch an exception.
	/// </summary>
	public const		int							_ERR_PARSE							= -1;

	private	static		SUGOROKU_OBJECT_TYPE[]		mList								= null;
	private static		SUGOROKU_OBJECT_TYPE[]		mListWithoutNone					= null;

	// From
	public static SUGOROKU_OBJECT_TYPE fromString( string str ) {
		// Exact, case-sensitive match. "Npc" and "npc" are not accepted even though toUpperCamel
		// and toLower produce them, so only toUpper output parses back.
		switch( str ) {
			case "NONE":		return SUGOROKU_OBJECT_TYPE.NONE;
			case "START":		return SUGOROKU_OBJECT_TYPE.START;
			case "GOAL":		return SUGOROKU_OBJECT_TYPE.GOAL;
			case "BLOCK":		return SUGOROKU_OBJECT_TYPE.BLOCK;
			case "NPC":			return SUGOROKU_OBJECT_TYPE.NPC;
			case "ROAD":		return SUGOROKU_OBJECT_TYPE.ROAD;
		}
		return (SUGOROKU_OBJECT_TYPE)CEnumSugorokuObjectType._ERR_PARSE;
	}

	// To
	[System.Obsolete("Use toUpper( this SUGOROKU_OBJECT_TYPE ) : string")]
	public static string toString( int val ){
		return toUpper( val );
	}

	public static string toUpperCamel( this SUGOROKU_OBJECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_OBJECT_TYPE.NONE:		return "None";
			case SUGOROKU_OBJECT_TYPE.START:	return "Start";
			case SUGOROKU_OBJECT_TYPE.GOAL:		return "Goal";
			case SUGOROKU_OBJECT_TYPE.BLOCK:	return "Block";
			// NPC is treated as one word with only its first letter kept upper-case: "Npc".
			case SUGOROKU_OBJECT_TYPE.NPC:		return "Npc";
			case SUGOROKU_OBJECT_TYPE.ROAD:		return "Road";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpperCamel( this SUGOROKU_OBJECT_TYPE ) : string")]
	public static string toUpperCamel( int val ){
		// Casting an int outside the declared members lands in the switch's fallback and returns
		// an empty string.
		return toUpperCamel( (SUGOROKU_OBJECT_TYPE)val );
	}

	/// <summary>
	/// Every name is a single word, so this gives the same strings as toLower for all six members,
	/// differing only on unknown values.
	/// </summary>
	public static string toLowerCamel( this SUGOROKU_OBJECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_OBJECT_TYPE.NONE:		return "none";
			case SUGOROKU_OBJECT_TYPE.START:	return "start";
			case SUGOROKU_OBJECT_TYPE.GOAL:		return "goal";
			case SUGOROKU_OBJECT_TYPE.BLOCK:	return "block";
			case SUGOROKU_OBJECT_TYPE.NPC:		return "npc";
			case SUGOROKU_OBJECT_TYPE.ROAD:		return "road";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toLowerCamel( this SUGOROKU_OBJECT_TYPE ) : string")]
	public static string toLowerCamel( int val ){
		return toLowerCamel( (SUGOROKU_OBJECT_TYPE)val );
	}

	public static string toUpper( this SUGOROKU_OBJECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_OBJECT_TYPE.NONE:		return "NONE";
			case SUGOROKU_OBJECT_TYPE.START:	return "START";
			case SUGOROKU_OBJECT_TYPE.GOAL:		return "GOAL";
			case SUGOROKU_OBJECT_TYPE.BLOCK:	return "BLOCK";
			case SUGOROKU_OBJECT_TYPE.NPC:		return "NPC";
			case SUGOROKU_OBJECT_TYPE.ROAD:		return "ROAD";
		}
		return string.Empty;
	}

	[System.Obsolete("Use toUpper( this SUGOROKU_OBJECT_TYPE ) : string")]
	public static string toUpper( int val ){
		return toUpper( (SUGOROKU_OBJECT_TYPE)val );
	}

	public static string toLower( this SUGOROKU_OBJECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_OBJECT_TYPE.NONE:		return "none";
			case SUGOROKU_OBJECT_TYPE.START:	return "start";
			case SUGOROKU_OBJECT_TYPE.GOAL:		return "goal";
			case SUGOROKU_OBJECT_TYPE.BLOCK:	return "block";
			case SUGOROKU_OBJECT_TYPE.NPC:		return "npc";
			case SUGOROKU_OBJECT_TYPE.ROAD:		return "road";
		}
		// Returns "_ERROR" for unknown input, where toUpper, both camel forms and toComment give
		// an empty string.
		return "_ERROR";
	}

	[System.Obsolete("Use toLower( this SUGOROKU_OBJECT_TYPE ) : string")]
	public static string toLower( int val ){
		return toLower( (SUGOROKU_OBJECT_TYPE)val );
	}

	public static string toComment( this SUGOROKU_OBJECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_OBJECT_TYPE.NONE:		return "無し";
			case SUGOROKU_OBJECT_TYPE.START:	return "スタート";
			case SUGOROKU_OBJECT_TYPE.GOAL:		return "ゴール";
			case SUGOROKU_OBJECT_TYPE.BLOCK:	return "障害物";
			case SUGOROKU_OBJECT_TYPE.NPC:		return "NPC";
			case SUGOROKU_OBJECT_TYPE.ROAD:		return "道";
		}
		return string.Empty;
	}

	// List
	public static SUGOROKU_OBJECT_TYPE[] List {
		get {
			if ( mList == null ) {
				// Filled on first access; later reads return this same array, so changes to it are
				// seen by all callers.
				mList = new SUGOROKU_OBJECT_TYPE[] {
					SUGOROKU_OBJECT_TYPE.NONE,
					SUGOROKU_OBJECT_TYPE.START,
					SUGOROKU_OBJECT_TYPE.GOAL,
					SUGOROKU_OBJECT_TYPE.BLOCK,
					SUGOROKU_OBJECT_TYPE.NPC,
					SUGOROKU_OBJECT_TYPE.ROAD
				};
			}
			return mList;
		}
	}

	public static SUGOROKU_OBJECT_TYPE[] ListWithoutNone {
		get {
			if ( mListWithoutNone == null ) {
				// Drops NONE, leaving five entries from START to ROAD in List's order.
				mListWithoutNone = new SUGOROKU_OBJECT_TYPE[] {
					SUGOROKU_OBJECT_TYPE.START,
					SUGOROKU_OBJECT_TYPE.GOAL,
					SUGOROKU_OBJECT_TYPE.BLOCK,
					SUGOROKU_OBJECT_TYPE.NPC,
					SUGOROKU_OBJECT_TYPE.ROAD
				};
			}
			return mListWithoutNone;
		}
	}
}
