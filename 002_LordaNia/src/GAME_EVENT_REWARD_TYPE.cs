//============================================================
// /!\ Auto Generated source - Do not fix code
//============================================================
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Members carry implicit values 0 through 5 in declaration order, so NONE is 0 and is also the
/// default value of an uninitialized field of this type.
/// </summary>
public enum GAME_EVENT_REWARD_TYPE
{
	NONE,
	BILLING_POINT,
	DRAFT_POINT,
	ITEM,
	BUILDING,
	CHARA,
}

public static class CEnumGameEventRewardType {
	/// <summary>
	/// -1 matches no member, so it marks a failed parse; callers must compare against
	/// (GAME_EVENT_REWARD_TYPE)_ERR_PARSE, because a failed parse does not yield NONE.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// CEnumGameEventRewardType.fromString は 
	/// C# native enum GAME_EVENT_REWARD_TYPE にパースします
	/// 文字列値の大文字、打鍵ミスの検査が出来ないので、注意してください
	/// </summary>
	public static GAME_EVENT_REWARD_TYPE fromString( string str )
	{
		// Matching is exact and case-sensitive: "ITEM" parses, but "item" or " ITEM" falls
		// through. A null string also matches no case and falls through.
		switch( str ) {
		case "NONE": return GAME_EVENT_REWARD_TYPE.NONE;
		case "BILLING_POINT": return GAME_EVENT_REWARD_TYPE.BILLING_POINT;
		case "DRAFT_POINT": return GAME_EVENT_REWARD_TYPE.DRAFT_POINT;
		case "ITEM": return GAME_EVENT_REWARD_TYPE.ITEM;
		case "BUILDING": return GAME_EVENT_REWARD_TYPE.BUILDING;
		case "CHARA": return GAME_EVENT_REWARD_TYPE.CHARA;
		}

		// C# allows casting an int that names no member, so this returns -1 typed as the enum;
		// every string converter below sends it to its fallback.
		return (GAME_EVENT_REWARD_TYPE)_ERR_PARSE;
	}

	/// <summary>
	/// Forwards to the int overload of toUpper, which casts, so 3 becomes ITEM and yields "ITEM".
	/// </summary>
	[System.Obsolete("Use toUpper( this GAME_EVENT_REWARD_TYPE ) : string")]
	static public string toString( int val ) { return toUpper( val ); }

	//文字列値のリストを得る
	static private GAME_EVENT_REWARD_TYPE[] mList = null;
	static public GAME_EVENT_REWARD_TYPE[] List {
		get {
			// Built once on first access. The same array instance is returned on every call, so
			// writing into it changes what later callers see.
			if (mList == null) {
				// The order follows the declaration, so each element's index equals its numeric
				// value: index 3 is ITEM.
				mList = new GAME_EVENT_REWARD_TYPE[] {
					GAME_EVENT_REWARD_TYPE.NONE,
					GAME_EVENT_REWARD_TYPE.BILLING_POINT,
					GAME_EVENT_REWARD_TYPE.DRAFT_POINT,
					GAME_EVENT_REWARD_TYPE.ITEM,
					GAME_EVENT_REWARD_TYPE.BUILDING,
					GAME_EVENT_REWARD_TYPE.CHARA,
				};
			}
			return mList;
		}
	}

	static private GAME_EVENT_REWARD_TYPE[] mListWithoutNone;
	static public GAME_EVENT_REWARD_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				// Filters List, so it keeps List's order and holds the five members from
				// BILLING_POINT to CHARA.
				List<GAME_EVENT_REWARD_TYPE> l = new List<GAME_EVENT_REWARD_TYPE>();
				foreach( var i in List ) {
					if( i != GAME_EVENT_REWARD_TYPE.NONE ) {
						l.Add( i );
					}
				}
				mListWithoutNone = l.ToArray();
			}
			return mListWithoutNone;
		}
	}

	// get Name of Enum Value( lower camel case )
	[System.Obsolete("Use toLowerCamel( this GAME_EVENT_REWARD_TYPE ) : string")]
	static public string toLowerCamel( int val ) { return toLowerCamel((GAME_EVENT_REWARD_TYPE)val); }
	/// <summary>
	/// Joins the words of the member name in camel case, for example BILLING_POINT becomes
	/// "billingPoint". A value outside the enum returns an empty string.
	/// </summary>
	static public string toLowerCamel( this GAME_EVENT_REWARD_TYPE self )
	{
		switch( self ) {
		case GAME_EVENT_REWARD_TYPE.NONE: return "none";
		case GAME_EVENT_REWARD_TYPE.BILLING_POINT: return "billingPoint";
		case GAME_EVENT_REWARD_TYPE.DRAFT_POINT: return "draftPoint";
		case GAME_EVENT_REWARD_TYPE.ITEM: return "item";
		case GAME_EVENT_REWARD_TYPE.BUILDING: return "building";
		case GAME_EVENT_REWARD_TYPE.CHARA: return "chara";
		}
		return string.Empty;
	}

	// get Name of Enum Value( Upper camel case )
	[System.Obsolete("Use toUpperCamel( this GAME_EVENT_REWARD_TYPE ) : string")]
	static public string toUpperCamel( int val ) { return toUpperCamel((GAME_EVENT_REWARD_TYPE)val); }
	static public string toUpperCamel( this GAME_EVENT_REWARD_TYPE self )
	{
		switch( self ) {
		case GAME_EVENT_REWARD_TYPE.NONE: return "None";
		case GAME_EVENT_REWARD_TYPE.BILLING_POINT: return "BillingPoint";
		case GAME_EVENT_REWARD_TYPE.DRAFT_POINT: return "DraftPoint";
		case GAME_EVENT_REWARD_TYPE.ITEM: return "Item";
		case GAME_EVENT_REWARD_TYPE.BUILDING: return "Building";
		case GAME_EVENT_REWARD_TYPE.CHARA: return "Chara";
		}
		return string.Empty;
	}

	// get Name of Enum Value( Upper snake case )
	[System.Obsolete("Use toUpper( this GAME_EVENT_REWARD_TYPE ) : string")]
	static public string toUpper( int val ) { return toUpper((GAME_EVENT_REWARD_TYPE)val);}
	/// <summary>
	/// Each output is exactly the case label fromString accepts, so fromString(x.toUpper()) returns
	/// x for every member.
	/// </summary>
	static public string toUpper( this GAME_EVENT_REWARD_TYPE self )
	{
		switch( self ) {
		case GAME_EVENT_REWARD_TYPE.NONE: return "NONE";
		case GAME_EVENT_REWARD_TYPE.BILLING_POINT: return "BILLING_POINT";
		case GAME_EVENT_REWARD_TYPE.DRAFT_POINT: return "DRAFT_POINT";
		case GAME_EVENT_REWARD_TYPE.ITEM: return "ITEM";
		case GAME_EVENT_REWARD_TYPE.BUILDING: return "BUILDING";
		case GAME_EVENT_REWARD_TYPE.CHARA: return "CHARA";
		}
		return string.Empty;
	}

	// get Name of Enum Value( Lower snake case )
	[System.Obsolete("Use toLower( this GAME_EVENT_REWARD_TYPE ) : string")]
	static public string toLower( int val ) { return toLower((GAME_EVENT_REWARD_TYPE)val); }
	/// <summary>
	/// This differs from toLowerCamel only for two-word members, for example "billing_point" versus
	/// "billingPoint".
	/// </summary>
	static public string toLower( this GAME_EVENT_REWARD_TYPE self )
	{
		switch( self ) {
		case GAME_EVENT_REWARD_TYPE.NONE: return "none";
		case GAME_EVENT_REWARD_TYPE.BILLING_POINT: return "billing_point";
		case GAME_EVENT_REWARD_TYPE.DRAFT_POINT: return "draft_point";
		case GAME_EVENT_REWARD_TYPE.ITEM: return "item";
		case GAME_EVENT_REWARD_TYPE.BUILDING: return "building";
		case GAME_EVENT_REWARD_TYPE.CHARA: return "chara";
		}
		// Unlike the other converters, an unknown value here gives "_ERROR" rather than an empty
		// string.
		return "_ERROR";
	}

	// get Comment of Enum Value
	static public string toComment( this GAME_EVENT_REWARD_TYPE self )
	{
		// Returns a display label for each member, and an empty string for anything else.
		switch( self ) {
		case GAME_EVENT_REWARD_TYPE.NONE: return "無し";
		case GAME_EVENT_REWARD_TYPE.BILLING_POINT: return "ダイヤ";
		case GAME_EVENT_REWARD_TYPE.DRAFT_POINT: return "DP";
		case GAME_EVENT_REWARD_TYPE.ITEM: return "アイテム";
		case GAME_EVENT_REWARD_TYPE.BUILDING: return "施設";
		case GAME_EVENT_REWARD_TYPE.CHARA: return "キャラ";
		}
		return string.Empty;
	}
}
