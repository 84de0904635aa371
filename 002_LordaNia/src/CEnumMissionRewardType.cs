/*
 * Converts MISSION_REWARD_TYPE values to and from text, and exposes cached arrays of the members.
 * fromString accepts exactly the strings that toUpper produces, so for each of the eleven cased
 * members, toUpper followed by fromString returns the starting value. The other converters render
 * the same members in upper camel, lower camel and snake case, plus a Japanese display label, each
 * through its own switch. Adding a member therefore means adding a case to every switch and an
 * entry to both arrays. The int overloads only cast the number and forward to the extension
 * methods.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public static class CEnumMissionRewardType
{
	/// <summary>
	/// Filled by List on its first read, then returned by reference on every later read.
	/// </summary>
	private static MISSION_REWARD_TYPE[] mList = null;
	/// <summary>
	/// Filled by ListWithoutNone on its first read, with the same sharing as mList.
	/// </summary>
	private static MISSION_REWARD_TYPE[] mListWithoutNone;

	/// <summary>
	/// Sentinel that fromString casts to the enum when no case matches. Callers detect a failed
	/// parse by comparing the result against (MISSION_REWARD_TYPE)_ERR_PARSE.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Matching is exact and case-sensitive: "ITEM" parses to ITEM, while "Item" or "item" reach
	/// the error return. A null str matches no case and also reaches the error return.
	/// </summary>
	public static MISSION_REWARD_TYPE fromString( string str )
	{
		switch( str )
		{
		case "NONE": return MISSION_REWARD_TYPE.NONE;
		case "BILLING_POINT": return MISSION_REWARD_TYPE.BILLING_POINT;
		case "DRAFT_POINT": return MISSION_REWARD_TYPE.DRAFT_POINT;
		case "ITEM": return MISSION_REWARD_TYPE.ITEM;
		case "FOLLOWER": return MISSION_REWARD_TYPE.FOLLOWER;
		case "BUILDING": return MISSION_REWARD_TYPE.BUILDING;
		case "CHARA": return MISSION_REWARD_TYPE.CHARA;
		case "OPEN_BUILDING": return MISSION_REWARD_TYPE.OPEN_BUILDING;
		case "GAME_EVENT_POINT": return MISSION_REWARD_TYPE.GAME_EVENT_POINT;
		case "EQUIP": return MISSION_REWARD_TYPE.EQUIP;
		case "RELIABILITY": return MISSION_REWARD_TYPE.RELIABILITY;
		}

		return (MISSION_REWARD_TYPE)_ERR_PARSE;
	}
	[Obsolete("Use toUpper( this MISSION_REWARD_TYPE ) : string")]
	public static string toString( int val )
	{
		return toUpper( val );
	}

    /// <summary>
    /// Each underscore-separated word is capitalised and the underscores are dropped, so
    /// OPEN_BUILDING gives "OpenBuilding".
    /// </summary>
    public static string toUpperCamel( this MISSION_REWARD_TYPE self )
    {
		switch( self )
		{
		case MISSION_REWARD_TYPE.NONE: return "None";
		case MISSION_REWARD_TYPE.BILLING_POINT: return "BillingPoint";
		case MISSION_REWARD_TYPE.DRAFT_POINT: return "DraftPoint";
		case MISSION_REWARD_TYPE.ITEM: return "Item";
		case MISSION_REWARD_TYPE.FOLLOWER: return "Follower";
		case MISSION_REWARD_TYPE.BUILDING: return "Building";
		case MISSION_REWARD_TYPE.CHARA: return "Chara";
		case MISSION_REWARD_TYPE.OPEN_BUILDING: return "OpenBuilding";
		case MISSION_REWARD_TYPE.GAME_EVENT_POINT: return "GameEventPoint";
		case MISSION_REWARD_TYPE.EQUIP: return "Equip";
		case MISSION_REWARD_TYPE.RELIABILITY: return "Reliability";
		}

		// Values not listed above, including the _ERR_PARSE result of fromString, yield an empty
		// string.
		return string.Empty;
	}
	[Obsolete("Use toUpperCamel( this MISSION_REWARD_TYPE ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel( (MISSION_REWARD_TYPE)val );
    }

    /// <summary>
    /// The toUpperCamel form with the first letter lowered, so GAME_EVENT_POINT gives
    /// "gameEventPoint".
    /// </summary>
    public static string toLowerCamel( this MISSION_REWARD_TYPE self )
    {
		switch( self )
		{
		case MISSION_REWARD_TYPE.NONE: return "none";
		case MISSION_REWARD_TYPE.BILLING_POINT: return "billingPoint";
		case MISSION_REWARD_TYPE.DRAFT_POINT: return "draftPoint";
		case MISSION_REWARD_TYPE.ITEM: return "item";
		case MISSION_REWARD_TYPE.FOLLOWER: return "follower";
		case MISSION_REWARD_TYPE.BUILDING: return "building";
		case MISSION_REWARD_TYPE.CHARA: return "chara";
		case MISSION_REWARD_TYPE.OPEN_BUILDING: return "openBuilding";
		case MISSION_REWARD_TYPE.GAME_EVENT_POINT: return "gameEventPoint";
		case MISSION_REWARD_TYPE.EQUIP: return "equip";
		case MISSION_REWARD_TYPE.RELIABILITY: return "reliability";
		}

		return string.Empty;
	}
	[Obsolete("Use toLowerCamel( this MISSION_REWARD_TYPE ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (MISSION_REWARD_TYPE)val );
    }

    /// <summary>
    /// Returns the member's own identifier text, which is the form fromString parses back.
    /// </summary>
    public static string toUpper( this MISSION_REWARD_TYPE self )
    {
		switch( self )
		{
		case MISSION_REWARD_TYPE.NONE: return "NONE";
		case MISSION_REWARD_TYPE.BILLING_POINT: return "BILLING_POINT";
		case MISSION_REWARD_TYPE.DRAFT_POINT: return "DRAFT_POINT";
		case MISSION_REWARD_TYPE.ITEM: return "ITEM";
		case MISSION_REWARD_TYPE.FOLLOWER: return "FOLLOWER";
		case MISSION_REWARD_TYPE.BUILDING: return "BUILDING";
		case MISSION_REWARD_TYPE.CHARA: return "CHARA";
		case MISSION_REWARD_TYPE.OPEN_BUILDING: return "OPEN_BUILDING";
		case MISSION_REWARD_TYPE.GAME_EVENT_POINT: return "GAME_EVENT_POINT";
		case MISSION_REWARD_TYPE.EQUIP: return "EQUIP";
		case MISSION_REWARD_TYPE.RELIABILITY: return "RELIABILITY";
		}

        return string.Empty;
    }
	[Obsolete("Use toUpper( this MISSION_REWARD_TYPE ) : string")]
    public static string toUpper( int val )
    {
        return toUpper( (MISSION_REWARD_TYPE)val );
    }

    /// <summary>
    /// Snake-case form that keeps the underscores, so BILLING_POINT gives "billing_point".
    /// </summary>
    public static string toLower( this MISSION_REWARD_TYPE self )
    {
		switch( self )
		{
		case MISSION_REWARD_TYPE.NONE: return "none";
		case MISSION_REWARD_TYPE.BILLING_POINT: return "billing_point";
		case MISSION_REWARD_TYPE.DRAFT_POINT: return "draft_point";
		case MISSION_REWARD_TYPE.ITEM: return "item";
		case MISSION_REWARD_TYPE.FOLLOWER: return "follower";
		case MISSION_REWARD_TYPE.BUILDING: return "building";
		case MISSION_REWARD_TYPE.CHARA: return "chara";
		case MISSION_REWARD_TYPE.OPEN_BUILDING: return "open_building";
		case MISSION_REWARD_TYPE.GAME_EVENT_POINT: return "game_event_point";
		case MISSION_REWARD_TYPE.EQUIP: return "equip";
		case MISSION_REWARD_TYPE.RELIABILITY: return "reliability";
		}

        // Unlike the other converters, an unmatched value here yields the marker "_ERROR" rather
        // than an empty string.
        return "_ERROR";
    }
	[Obsolete("Use toLower( this MISSION_REWARD_TYPE ) : string")]
    public static string toLower( int val )
    {
        return toLower( (MISSION_REWARD_TYPE)val );
    }

	/// <summary>
	/// Returns a Japanese display label for each member; unmatched values yield an empty string.
	/// </summary>
	public static string toComment( this MISSION_REWARD_TYPE self )
	{
		switch( self )
		{
		case MISSION_REWARD_TYPE.NONE: return "無し";
		case MISSION_REWARD_TYPE.BILLING_POINT: return "魔法石";
		case MISSION_REWARD_TYPE.DRAFT_POINT: return "DP";
		case MISSION_REWARD_TYPE.ITEM: return "アイテム";
		case MISSION_REWARD_TYPE.FOLLOWER: return "ファン";
		case MISSION_REWARD_TYPE.BUILDING: return "施設";
		case MISSION_REWARD_TYPE.CHARA: return "キャラ";
		case MISSION_REWARD_TYPE.OPEN_BUILDING: return "施設開放";
		case MISSION_REWARD_TYPE.GAME_EVENT_POINT: return "イベントポイント";
		case MISSION_REWARD_TYPE.EQUIP: return "装備品";
		case MISSION_REWARD_TYPE.RELIABILITY: return "信頼度";
		}

		return string.Empty;
	}

	public static MISSION_REWARD_TYPE[] List
	{
		get
		{
			// The first read builds the array and every later read returns that same instance.
			// Writing into the returned array therefore changes what all other callers see.
			if( mList == null )
			{
				mList = new MISSION_REWARD_TYPE[]
				{
					MISSION_REWARD_TYPE.NONE,
					MISSION_REWARD_TYPE.BILLING_POINT,
					MISSION_REWARD_TYPE.DRAFT_POINT,
					MISSION_REWARD_TYPE.ITEM,
					MISSION_REWARD_TYPE.FOLLOWER,
					MISSION_REWARD_TYPE.BUILDING,
					MISSION_REWARD_TYPE.CHARA,
					MISSION_REWARD_TYPE.OPEN_BUILDING,
					MISSION_REWARD_TYPE.GAME_EVENT_POINT,
					MISSION_REWARD_TYPE.EQUIP,
					MISSION_REWARD_TYPE.RELIABILITY,
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// The same members as List, minus NONE, in the same order: ten entries.
	/// </summary>
	public static MISSION_REWARD_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new MISSION_REWARD_TYPE[]
				{
					MISSION_REWARD_TYPE.BILLING_POINT,
					MISSION_REWARD_TYPE.DRAFT_POINT,
					MISSION_REWARD_TYPE.ITEM,
					MISSION_REWARD_TYPE.FOLLOWER,
					MISSION_REWARD_TYPE.BUILDING,
					MISSION_REWARD_TYPE.CHARA,
					MISSION_REWARD_TYPE.OPEN_BUILDING,
					MISSION_REWARD_TYPE.GAME_EVENT_POINT,
					MISSION_REWARD_TYPE.EQUIP,
					MISSION_REWARD_TYPE.RELIABILITY,
				};
			}
			return mListWithoutNone;
		}
	}
}
