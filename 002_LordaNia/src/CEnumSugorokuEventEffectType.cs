/*
 * Converts between the SUGOROKU_EVENT_EFFECT_TYPE enum and its text forms, and hands out cached
 * arrays of its members. fromString parses the upper-snake names that toUpper writes, so the two
 * round-trip for each of the eleven members listed here. toUpperCamel, toLowerCamel, toLower and
 * toComment give other spellings and a Japanese display label. Each Obsolete int overload casts
 * its argument to the enum and forwards to the extension method of the same name.
 */
using System;

// 【NOTE】
// 本当はここに定義するようなデータは, サーバから(マスタDB経由で)受け取ってそれを使いたい

// 【NOTE】
// 効果のタイプ.
public static class CEnumSugorokuEventEffectType {
	/// <summary>
	/// Value that fromString returns, cast to the enum, when no name matches; it falls outside the
	/// members listed here, so the converters below map it to their default result.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Backing store for List; it stays null until List is first read.
	/// </summary>
	private static SUGOROKU_EVENT_EFFECT_TYPE[] mList = null;

	/// <summary>
	/// Backing store for ListWithoutNone; it is left at its default null and filled on first read,
	/// like mList.
	/// </summary>
	private static SUGOROKU_EVENT_EFFECT_TYPE[] mListWithoutNone;

	/// <summary>
	/// Matching is exact and case-sensitive: "PARAM_UP" gives PARAM_UP, while "param_up",
	/// "ParamUp", an empty string or null match no case and give -1.
	/// </summary>
	public static SUGOROKU_EVENT_EFFECT_TYPE fromString( string str ) {
		switch( str ) {
			case "NONE":				return SUGOROKU_EVENT_EFFECT_TYPE.NONE;
			case "PARAM_UP":			return SUGOROKU_EVENT_EFFECT_TYPE.PARAM_UP;
			case "STAMINA":				return SUGOROKU_EVENT_EFFECT_TYPE.STAMINA;
			case "GET_ITEM":			return SUGOROKU_EVENT_EFFECT_TYPE.GET_ITEM;
			case "EVENT":				return SUGOROKU_EVENT_EFFECT_TYPE.EVENT;
			case "SCOUT":				return SUGOROKU_EVENT_EFFECT_TYPE.SCOUT;
			case "TENSION":				return SUGOROKU_EVENT_EFFECT_TYPE.TENSION;
			case "PARAM_LEVEL_CHANGE":	return SUGOROKU_EVENT_EFFECT_TYPE.PARAM_LEVEL_CHANGE;
			case "PARAM_TYPE_CHANGE":	return SUGOROKU_EVENT_EFFECT_TYPE.PARAM_TYPE_CHANGE;
			case "CELL_TYPE_CHANGE":	return SUGOROKU_EVENT_EFFECT_TYPE.CELL_TYPE_CHANGE;
			case "NPC":					return SUGOROKU_EVENT_EFFECT_TYPE.NPC;
		}

		// Callers must check for this value themselves. For example, toUpper on it returns an
		// empty string and toLower returns "_ERROR".
		return (SUGOROKU_EVENT_EFFECT_TYPE)_ERR_PARSE;
	}

	/// <summary>
	/// Forwards to the int overload of toUpper, which is also Obsolete and casts the value before
	/// converting it.
	/// </summary>
	[Obsolete("Use toUpper( this SUGOROKU_EVENT_EFFECT_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	public static string toUpperCamel( this SUGOROKU_EVENT_EFFECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_EVENT_EFFECT_TYPE.NONE				: return "None";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_UP		: return "ParamUp";
			case SUGOROKU_EVENT_EFFECT_TYPE.STAMINA			: return "Stamina";
			case SUGOROKU_EVENT_EFFECT_TYPE.GET_ITEM		: return "GetItem";
			case SUGOROKU_EVENT_EFFECT_TYPE.EVENT			: return "Event";
			case SUGOROKU_EVENT_EFFECT_TYPE.SCOUT			: return "Scout";
			case SUGOROKU_EVENT_EFFECT_TYPE.TENSION			: return "Tension";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_LEVEL_CHANGE	: return "ParamLevelChange";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_TYPE_CHANGE	: return "ParamTypeChange";
			case SUGOROKU_EVENT_EFFECT_TYPE.CELL_TYPE_CHANGE	: return "CellTypeChange";
			case SUGOROKU_EVENT_EFFECT_TYPE.NPC				: return "Npc";
			// Any value outside the eleven members, such as _ERR_PARSE, yields an empty string
			// rather than an exception.
			default					: return string.Empty;
		}
	}

	[Obsolete("Use toUpperCamel( this SUGOROKU_EVENT_EFFECT_TYPE ) : string" )]
	public static string toUpperCamel( int val ) {
		// No range check is made here; an int that matches no member reaches the default branch
		// and yields an empty string.
		return toUpperCamel( (SUGOROKU_EVENT_EFFECT_TYPE)val );
	}

	public static string toLowerCamel( this SUGOROKU_EVENT_EFFECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_EVENT_EFFECT_TYPE.NONE				: return "none";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_UP		: return "paramUp";
			case SUGOROKU_EVENT_EFFECT_TYPE.STAMINA			: return "stamina";
			case SUGOROKU_EVENT_EFFECT_TYPE.GET_ITEM		: return "getItem";
			case SUGOROKU_EVENT_EFFECT_TYPE.EVENT			: return "event";
			case SUGOROKU_EVENT_EFFECT_TYPE.SCOUT			: return "scout";
			case SUGOROKU_EVENT_EFFECT_TYPE.TENSION			: return "tension";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_LEVEL_CHANGE	: return "paramLevelChange";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_TYPE_CHANGE	: return "paramTypeChange";
			case SUGOROKU_EVENT_EFFECT_TYPE.CELL_TYPE_CHANGE	: return "cellTypeChange";
			case SUGOROKU_EVENT_EFFECT_TYPE.NPC				: return "npc";
			// As in toUpperCamel, an unmatched value gives an empty string.
			default					: return string.Empty;
		}
	}

	[Obsolete("Use toLowerCamel( this SUGOROKU_EVENT_EFFECT_TYPE ) : string" )]
	public static string toLowerCamel( int val ) {
		return toLowerCamel( (SUGOROKU_EVENT_EFFECT_TYPE)val );
	}

	/// <summary>
	/// Each result is the exact text fromString accepts, so fromString(x.toUpper()) returns x for
	/// every listed member.
	/// </summary>
	public static string toUpper( this SUGOROKU_EVENT_EFFECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_EVENT_EFFECT_TYPE.NONE				: return "NONE";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_UP		: return "PARAM_UP";
			case SUGOROKU_EVENT_EFFECT_TYPE.STAMINA			: return "STAMINA";
			case SUGOROKU_EVENT_EFFECT_TYPE.GET_ITEM		: return "GET_ITEM";
			case SUGOROKU_EVENT_EFFECT_TYPE.EVENT			: return "EVENT";
			case SUGOROKU_EVENT_EFFECT_TYPE.SCOUT			: return "SCOUT";
			case SUGOROKU_EVENT_EFFECT_TYPE.TENSION			: return "TENSION";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_LEVEL_CHANGE	: return "PARAM_LEVEL_CHANGE";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_TYPE_CHANGE	: return "PARAM_TYPE_CHANGE";
			case SUGOROKU_EVENT_EFFECT_TYPE.CELL_TYPE_CHANGE	: return "CELL_TYPE_CHANGE";
			case SUGOROKU_EVENT_EFFECT_TYPE.NPC				: return "NPC";
			default					: return string.Empty;
		}
	}

	[Obsolete("Use toUpper( this SUGOROKU_EVENT_EFFECT_TYPE ) : string" )]
	public static string toUpper( int val ) {
		return toUpper( (SUGOROKU_EVENT_EFFECT_TYPE)val );
	}

	public static string toLower( this SUGOROKU_EVENT_EFFECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_EVENT_EFFECT_TYPE.NONE				: return "none";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_UP		: return "param_up";
			case SUGOROKU_EVENT_EFFECT_TYPE.STAMINA			: return "stamina";
			case SUGOROKU_EVENT_EFFECT_TYPE.GET_ITEM		: return "get_item";
			case SUGOROKU_EVENT_EFFECT_TYPE.EVENT			: return "event";
			case SUGOROKU_EVENT_EFFECT_TYPE.SCOUT			: return "scout";
			case SUGOROKU_EVENT_EFFECT_TYPE.TENSION			: return "tension";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_LEVEL_CHANGE	: return "param_level_change";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_TYPE_CHANGE	: return "param_type_change";
			case SUGOROKU_EVENT_EFFECT_TYPE.CELL_TYPE_CHANGE	: return "cell_type_change";
			case SUGOROKU_EVENT_EFFECT_TYPE.NPC				: return "npc";
			// Unlike the other converters, this default returns the literal "_ERROR" instead of an
			// empty string, so callers that test for emptiness will not detect a bad value here.
			default					: return "_ERROR";
		}
	}

	[Obsolete("Use toLower( this SUGOROKU_EVENT_EFFECT_TYPE ) : string" )]
	public static string toLower( int val ) {
		return toLower( (SUGOROKU_EVENT_EFFECT_TYPE)val );
	}

	/// <summary>
	/// Returns the Japanese label shown for each effect; it has no int overload and no matching
	/// parser.
	/// </summary>
	public static string toComment( this SUGOROKU_EVENT_EFFECT_TYPE self ) {
		switch( self ) {
			case SUGOROKU_EVENT_EFFECT_TYPE.NONE: return "なし";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_UP: return "パラメータ増加";
			case SUGOROKU_EVENT_EFFECT_TYPE.STAMINA: return "体力回復";
			case SUGOROKU_EVENT_EFFECT_TYPE.GET_ITEM: return "アイテム獲得";
			case SUGOROKU_EVENT_EFFECT_TYPE.EVENT: return "イベント発生";
			case SUGOROKU_EVENT_EFFECT_TYPE.SCOUT: return "スカウト";
			case SUGOROKU_EVENT_EFFECT_TYPE.TENSION: return "調子変動";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_LEVEL_CHANGE: return "パラメータレベル変化";
			case SUGOROKU_EVENT_EFFECT_TYPE.PARAM_TYPE_CHANGE: return "マスパラメータ変化";
			case SUGOROKU_EVENT_EFFECT_TYPE.CELL_TYPE_CHANGE: return "マス種類変化";
			case SUGOROKU_EVENT_EFFECT_TYPE.NPC: return "NPCに対する効果";
			default: return string.Empty;
		}
	}

	/// <summary>
	/// Builds the array on the first read and returns that same instance afterwards. A change a
	/// caller makes to its elements is therefore seen by every later reader.
	/// </summary>
	public static SUGOROKU_EVENT_EFFECT_TYPE[] List {
		get {
			if ( mList == null ) {
				// The members are in the same order as the switch cases above, with NONE first.
				mList = new SUGOROKU_EVENT_EFFECT_TYPE[] {
					SUGOROKU_EVENT_EFFECT_TYPE.NONE,
					SUGOROKU_EVENT_EFFECT_TYPE.PARAM_UP,
					SUGOROKU_EVENT_EFFECT_TYPE.STAMINA,
					SUGOROKU_EVENT_EFFECT_TYPE.GET_ITEM,
					SUGOROKU_EVENT_EFFECT_TYPE.EVENT,
					SUGOROKU_EVENT_EFFECT_TYPE.SCOUT,
					SUGOROKU_EVENT_EFFECT_TYPE.TENSION,
					SUGOROKU_EVENT_EFFECT_TYPE.PARAM_LEVEL_CHANGE,
					SUGOROKU_EVENT_EFFECT_TYPE.PARAM_TYPE_CHANGE,
					SUGOROKU_EVENT_EFFECT_TYPE.CELL_TYPE_CHANGE,
					SUGOROKU_EVENT_EFFECT_TYPE.NPC,
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// Holds the same members as List in the same order, minus NONE, so it has ten entries. It is
	/// also built once on first read and shared by every later reader.
	/// </summary>
	public static SUGOROKU_EVENT_EFFECT_TYPE[] ListWithoutNone{
		get{
			if ( mListWithoutNone == null ) {
				mListWithoutNone = new SUGOROKU_EVENT_EFFECT_TYPE[] {
					SUGOROKU_EVENT_EFFECT_TYPE.PARAM_UP,
					SUGOROKU_EVENT_EFFECT_TYPE.STAMINA,
					SUGOROKU_EVENT_EFFECT_TYPE.GET_ITEM,
					SUGOROKU_EVENT_EFFECT_TYPE.EVENT,
					SUGOROKU_EVENT_EFFECT_TYPE.SCOUT,
					SUGOROKU_EVENT_EFFECT_TYPE.TENSION,
					SUGOROKU_EVENT_EFFECT_TYPE.PARAM_LEVEL_CHANGE,
					SUGOROKU_EVENT_EFFECT_TYPE.PARAM_TYPE_CHANGE,
					SUGOROKU_EVENT_EFFECT_TYPE.CELL_TYPE_CHANGE,
					SUGOROKU_EVENT_EFFECT_TYPE.NPC,
				};
			}
			return mListWithoutNone;
		}
	}
}
