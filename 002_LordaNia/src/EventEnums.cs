/*
 * Converts two game enums, cell effect types and event types, to and from text. Each has its own
 * static class of the same shape. fromString parses only the exact upper-case member names that
 * toUpper produces, and maps any other text to the sentinel _ERR_PARSE cast to the enum. The
 * extension methods render a value in four casing styles or as a fixed label, and the int
 * overloads cast and forward to them. List and ListWithoutNone build their arrays on first access
 * and return that same cached instance afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Text conversions and cached member lists for SUGOROKU_CELL_EFFECT_TYPE, all driven by
/// hand-written switch tables that must be kept in step with each other.
/// </summary>
public static class CEnumSugorokuCellEffectType
{
	/// <summary>
	/// Returned by fromString, cast to the enum type, when no case matches, so callers detect a
	/// failed parse by comparing the result against (SUGOROKU_CELL_EFFECT_TYPE)_ERR_PARSE.
	/// </summary>
	public const int _ERR_PARSE = -1;
	
	/// <summary>
	/// Filled on the first read of ListWithoutNone and reused afterwards.
	/// </summary>
	private static SUGOROKU_CELL_EFFECT_TYPE[] mListWithoutNone;
	
	/// <summary>
	/// Filled on the first read of List and reused afterwards; null means it has not been built
	/// yet.
	/// </summary>
	private static SUGOROKU_CELL_EFFECT_TYPE[] mList = null;
	/// <summary>
	/// Matching is exact and case-sensitive, so "SHUFFLE" parses but "shuffle" or "Shuffle" do not.
	/// A null argument matches no case in a C# string switch, so it also falls through to the error
	/// value.
	/// </summary>
	public static SUGOROKU_CELL_EFFECT_TYPE fromString(string str)
	{
		switch (str)
		{
			case "NONE": return SUGOROKU_CELL_EFFECT_TYPE.NONE;
			case "ADD_PARAM_SMALL": return SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL;
			case "ADD_PARAM_MIDIUM": return SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM;
			case "ADD_PARAM_LARGE": return SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE;
			case "ADD_ALL_PARAM": return SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM;
			case "SUB_PARAM_SMALL": return SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL;
			case "SUB_PARAM_MIDIUM": return SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM;
			case "SUB_PARAM_LARGE": return SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE;
			case "SUB_ALL_PARAM": return SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM;
			case "RECOVER_STAMINA": return SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA;
			case "LOST_STAMINA": return SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA;
			case "GET_ITEM": return SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM;
			case "EVENT": return SUGOROKU_CELL_EFFECT_TYPE.EVENT;
			case "QUESTION": return SUGOROKU_CELL_EFFECT_TYPE.QUESTION;
			case "SHUFFLE": return SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE;
		}
		// The cast yields an enum value outside the listed members, and every renderer below
		// returns string.Empty for it, except toLower, which returns "_ERROR".
		return (SUGOROKU_CELL_EFFECT_TYPE)_ERR_PARSE;
	}
	/// <summary>
	/// Forwards to the obsolete int overload of toUpper, which casts and calls the extension
	/// method, so the result equals toUpper for that value.
	/// </summary>
	[Obsolete("Use toUpper( this SUGOROKU_CELL_EFFECT_TYPE ) : string")]
	public static string toString( int val ) { return toUpper( val ); }
	/// <summary>
	/// Joins the underscore-separated words with a capital first letter on each and no separators,
	/// for example ADD_ALL_PARAM becomes "AddAllParam".
	/// </summary>
	public static string toUpperCamel( this SUGOROKU_CELL_EFFECT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_CELL_EFFECT_TYPE.NONE: return "None";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL: return "AddParamSmall";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM: return "AddParamMidium";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE: return "AddParamLarge";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM: return "AddAllParam";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL: return "SubParamSmall";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM: return "SubParamMidium";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE: return "SubParamLarge";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM: return "SubAllParam";
			case SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA: return "RecoverStamina";
			case SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA: return "LostStamina";
			case SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM: return "GetItem";
			case SUGOROKU_CELL_EFFECT_TYPE.EVENT: return "Event";
			case SUGOROKU_CELL_EFFECT_TYPE.QUESTION: return "Question";
			case SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE: return "Shuffle";
		}
		// Reached for any value without a case, including the fromString error sentinel.
		return string.Empty;
	}
	/// <summary>
	/// Any int is accepted and cast without range checking; an int with no matching member returns
	/// string.Empty.
	/// </summary>
	[Obsolete("Use toUpperCamel( this SUGOROKU_CELL_EFFECT_TYPE ) : string")]
	public static string toUpperCamel( int val ) { return toUpperCamel( (SUGOROKU_CELL_EFFECT_TYPE)val ); }
	/// <summary>
	/// Same words as toUpperCamel but with the first letter lower-cased, for example LOST_STAMINA
	/// becomes "lostStamina".
	/// </summary>
	public static string toLowerCamel( this SUGOROKU_CELL_EFFECT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_CELL_EFFECT_TYPE.NONE: return "none";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL: return "addParamSmall";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM: return "addParamMidium";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE: return "addParamLarge";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM: return "addAllParam";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL: return "subParamSmall";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM: return "subParamMidium";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE: return "subParamLarge";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM: return "subAllParam";
			case SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA: return "recoverStamina";
			case SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA: return "lostStamina";
			case SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM: return "getItem";
			case SUGOROKU_CELL_EFFECT_TYPE.EVENT: return "event";
			case SUGOROKU_CELL_EFFECT_TYPE.QUESTION: return "question";
			case SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE: return "shuffle";
		}
		return string.Empty;
	}
	[Obsolete("Use toLowerCamel( this SUGOROKU_CELL_EFFECT_TYPE ) : string")]
	public static string toLowerCamel( int val ) { return toLowerCamel( (SUGOROKU_CELL_EFFECT_TYPE)val ); }
	/// <summary>
	/// Returns the member name as written, which is the only spelling fromString accepts, so
	/// fromString(x.toUpper()) gives back x for every listed member.
	/// </summary>
	public static string toUpper( this SUGOROKU_CELL_EFFECT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_CELL_EFFECT_TYPE.NONE: return "NONE";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL: return "ADD_PARAM_SMALL";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM: return "ADD_PARAM_MIDIUM";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE: return "ADD_PARAM_LARGE";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM: return "ADD_ALL_PARAM";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL: return "SUB_PARAM_SMALL";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM: return "SUB_PARAM_MIDIUM";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE: return "SUB_PARAM_LARGE";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM: return "SUB_ALL_PARAM";
			case SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA: return "RECOVER_STAMINA";
			case SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA: return "LOST_STAMINA";
			case SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM: return "GET_ITEM";
			case SUGOROKU_CELL_EFFECT_TYPE.EVENT: return "EVENT";
			case SUGOROKU_CELL_EFFECT_TYPE.QUESTION: return "QUESTION";
			case SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE: return "SHUFFLE";
		}
		return string.Empty;
	}
	[Obsolete("Use toUpper( this SUGOROKU_CELL_EFFECT_TYPE ) : string")]
	public static string toUpper( int val ) { return toUpper( (SUGOROKU_CELL_EFFECT_TYPE)val ); }
	/// <summary>
	/// Lower-cases the member name and keeps its underscores, for example GET_ITEM becomes
	/// "get_item".
	/// </summary>
	public static string toLower( this SUGOROKU_CELL_EFFECT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_CELL_EFFECT_TYPE.NONE: return "none";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL: return "add_param_small";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM: return "add_param_midium";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE: return "add_param_large";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM: return "add_all_param";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL: return "sub_param_small";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM: return "sub_param_midium";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE: return "sub_param_large";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM: return "sub_all_param";
			case SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA: return "recover_stamina";
			case SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA: return "lost_stamina";
			case SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM: return "get_item";
			case SUGOROKU_CELL_EFFECT_TYPE.EVENT: return "event";
			case SUGOROKU_CELL_EFFECT_TYPE.QUESTION: return "question";
			case SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE: return "shuffle";
		}
		// Unlike the other renderers, an unmatched value gives the non-empty marker "_ERROR" here,
		// so callers that test for an empty string will not catch it.
		return "_ERROR";
	}
	[Obsolete("Use toLower( this SUGOROKU_CELL_EFFECT_TYPE ) : string")]
	public static string toLower( int val ) { return toLower( (SUGOROKU_CELL_EFFECT_TYPE)val ); }
	/// <summary>
	/// Returns a fixed display label for each member, and string.Empty for unmatched values.
	/// </summary>
	public static string toComment( this SUGOROKU_CELL_EFFECT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_CELL_EFFECT_TYPE.NONE: return "なし";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL: return "単体パラメータアップ(小）";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM: return "単体パラメータアップ（中）";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE: return "単体パラメータアップ(大)";
			case SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM: return "全パラメータアップ";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL: return "単体パラメータダウン(小)";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM: return "単体パラメータダウン(中)";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE: return "単体パラメータダウン(大)";
			case SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM: return "全パラメータダウン";
			case SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA: return "体力回復";
			case SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA: return "体力消失";
			case SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM: return "アイテム獲得";
			case SUGOROKU_CELL_EFFECT_TYPE.EVENT: return "イベント";
			case SUGOROKU_CELL_EFFECT_TYPE.QUESTION: return "はてな";
			case SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE: return "シャッフル";
		}
		return string.Empty;
	}
	/// <summary>
	/// All fifteen members, with NONE first. Because the same array instance is returned on every
	/// read, writing to its elements changes what later readers see.
	/// </summary>
	public static SUGOROKU_CELL_EFFECT_TYPE[] List
	{
		get
		{
			// Builds the array only when it is first needed; later reads skip this block.
			if (mList == null)
			{
				mList = new SUGOROKU_CELL_EFFECT_TYPE[] {
				SUGOROKU_CELL_EFFECT_TYPE.NONE,
				SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL,
				SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM,
				SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE,
				SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM,
				SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL,
				SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM,
				SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE,
				SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM,
				SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA,
				SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA,
				SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM,
				SUGOROKU_CELL_EFFECT_TYPE.EVENT,
				SUGOROKU_CELL_EFFECT_TYPE.QUESTION,
				SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE};
			}
			return mList;
		}
	}
	/// <summary>
	/// The fourteen members of List in the same order, with NONE left out, for example for choosing
	/// among real effects only.
	/// </summary>
	public static SUGOROKU_CELL_EFFECT_TYPE[] ListWithoutNone
	{
		get
		{
			// Same lazy build as List, using its own separate cache field.
			if (mListWithoutNone == null)
			{
				mListWithoutNone = new SUGOROKU_CELL_EFFECT_TYPE[] {
				SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_SMALL,
				SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_MIDIUM,
				SUGOROKU_CELL_EFFECT_TYPE.ADD_PARAM_LARGE,
				SUGOROKU_CELL_EFFECT_TYPE.ADD_ALL_PARAM,
				SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_SMALL,
				SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_MIDIUM,
				SUGOROKU_CELL_EFFECT_TYPE.SUB_PARAM_LARGE,
				SUGOROKU_CELL_EFFECT_TYPE.SUB_ALL_PARAM,
				SUGOROKU_CELL_EFFECT_TYPE.RECOVER_STAMINA,
				SUGOROKU_CELL_EFFECT_TYPE.LOST_STAMINA,
				SUGOROKU_CELL_EFFECT_TYPE.GET_ITEM,
				SUGOROKU_CELL_EFFECT_TYPE.EVENT,
				SUGOROKU_CELL_EFFECT_TYPE.QUESTION,
				SUGOROKU_CELL_EFFECT_TYPE.SHUFFLE};
			}
			return mListWithoutNone;
		}
	}
}

/// <summary>
/// Same conversion scheme as CEnumSugorokuCellEffectType, applied to the four members of
/// SUGOROKU_EVENT_TYPE.
/// </summary>
public static class CEnumSugorokuEventType
{
	/// <summary>
	/// Sentinel cast to SUGOROKU_EVENT_TYPE when fromString finds no match.
	/// </summary>
	public const int _ERR_PARSE = -1;
	
	/// <summary>
	/// Filled on the first read of ListWithoutNone.
	/// </summary>
	private static SUGOROKU_EVENT_TYPE[] mListWithoutNone;
	
	/// <summary>
	/// Filled on the first read of List; null means it has not been built yet.
	/// </summary>
	private static SUGOROKU_EVENT_TYPE[] mList = null;
	/// <summary>
	/// Exact, case-sensitive match on "NONE", "SELECT", "FIX" or "STATUS"; any other text, and
	/// null, returns the error sentinel.
	/// </summary>
	public static SUGOROKU_EVENT_TYPE fromString(string str)
	{
		switch (str)
		{
			case "NONE": return SUGOROKU_EVENT_TYPE.NONE;
			case "SELECT": return SUGOROKU_EVENT_TYPE.SELECT;
			case "FIX": return SUGOROKU_EVENT_TYPE.FIX;
			case "STATUS": return SUGOROKU_EVENT_TYPE.STATUS;
		}
		return (SUGOROKU_EVENT_TYPE)_ERR_PARSE;
	}
	/// <summary>
	/// Forwards through the obsolete toUpper(int) overload, so the result is the upper-case member
	/// name.
	/// </summary>
	[Obsolete("Use toUpper( this SUGOROKU_EVENT_TYPE ) : string")]
	public static string toString( int val ) { return toUpper( val ); }
	/// <summary>
	/// These names are single words, so the upper-camel form is just the name with an initial
	/// capital, for example FIX becomes "Fix".
	/// </summary>
	public static string toUpperCamel( this SUGOROKU_EVENT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_EVENT_TYPE.NONE: return "None";
			case SUGOROKU_EVENT_TYPE.SELECT: return "Select";
			case SUGOROKU_EVENT_TYPE.FIX: return "Fix";
			case SUGOROKU_EVENT_TYPE.STATUS: return "Status";
		}
		return string.Empty;
	}
	[Obsolete("Use toUpperCamel( this SUGOROKU_EVENT_TYPE ) : string")]
	public static string toUpperCamel( int val ) { return toUpperCamel( (SUGOROKU_EVENT_TYPE)val ); }
	/// <summary>
	/// Because each name is a single word, this gives the same strings as toLower, except for
	/// unmatched values.
	/// </summary>
	public static string toLowerCamel( this SUGOROKU_EVENT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_EVENT_TYPE.NONE: return "none";
			case SUGOROKU_EVENT_TYPE.SELECT: return "select";
			case SUGOROKU_EVENT_TYPE.FIX: return "fix";
			case SUGOROKU_EVENT_TYPE.STATUS: return "status";
		}
		return string.Empty;
	}
	[Obsolete("Use toLowerCamel( this SUGOROKU_EVENT_TYPE ) : string")]
	public static string toLowerCamel( int val ) { return toLowerCamel( (SUGOROKU_EVENT_TYPE)val ); }
	/// <summary>
	/// Output is the exact input fromString accepts, so the two round-trip for all four members.
	/// </summary>
	public static string toUpper( this SUGOROKU_EVENT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_EVENT_TYPE.NONE: return "NONE";
			case SUGOROKU_EVENT_TYPE.SELECT: return "SELECT";
			case SUGOROKU_EVENT_TYPE.FIX: return "FIX";
			case SUGOROKU_EVENT_TYPE.STATUS: return "STATUS";
		}
		return string.Empty;
	}
	[Obsolete("Use toUpper( this SUGOROKU_EVENT_TYPE ) : string")]
	public static string toUpper( int val ) { return toUpper( (SUGOROKU_EVENT_TYPE)val ); }
	public static string toLower( this SUGOROKU_EVENT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_EVENT_TYPE.NONE: return "none";
			case SUGOROKU_EVENT_TYPE.SELECT: return "select";
			case SUGOROKU_EVENT_TYPE.FIX: return "fix";
			case SUGOROKU_EVENT_TYPE.STATUS: return "status";
		}
		// As in the cell-effect class, an unmatched value gives "_ERROR" here rather than the
		// empty string the other renderers return.
		return "_ERROR";
	}
	[Obsolete("Use toLower( this SUGOROKU_EVENT_TYPE ) : string")]
	public static string toLower( int val ) { return toLower( (SUGOROKU_EVENT_TYPE)val ); }
	/// <summary>
	/// Fixed display label per member; an unmatched value gives string.Empty.
	/// </summary>
	public static string toComment( this SUGOROKU_EVENT_TYPE self )
	{
		switch (self)
		{
			case SUGOROKU_EVENT_TYPE.NONE: return "なし";
			case SUGOROKU_EVENT_TYPE.SELECT: return "選択";
			case SUGOROKU_EVENT_TYPE.FIX: return "固定";
			case SUGOROKU_EVENT_TYPE.STATUS: return "ステータス";
		}
		return string.Empty;
	}
	/// <summary>
	/// All four members with NONE first; the cached array is shared by every caller.
	/// </summary>
	public static SUGOROKU_EVENT_TYPE[] List
	{
		get
		{
			if (mList == null)
			{
				mList = new SUGOROKU_EVENT_TYPE[] {
				SUGOROKU_EVENT_TYPE.NONE,
				SUGOROKU_EVENT_TYPE.SELECT,
				SUGOROKU_EVENT_TYPE.FIX,
				SUGOROKU_EVENT_TYPE.STATUS};
			}
			return mList;
		}
	}
	/// <summary>
	/// SELECT, FIX and STATUS in List order, without NONE, built once and then cached.
	/// </summary>
	public static SUGOROKU_EVENT_TYPE[] ListWithoutNone
	{
		get
		{
			if (mListWithoutNone == null)
			{
				mListWithoutNone = new SUGOROKU_EVENT_TYPE[] {
				SUGOROKU_EVENT_TYPE.SELECT,
				SUGOROKU_EVENT_TYPE.FIX,
				SUGOROKU_EVENT_TYPE.STATUS};
			}
			return mListWithoutNone;
		}
	}
}
