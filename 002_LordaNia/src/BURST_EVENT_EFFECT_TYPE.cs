/*
 * Converts BURST_EVENT_EFFECT_TYPE values to and from text, and lists the members. fromString maps
 * the exact upper-case member names back to values. Each to* extension maps a value to one of four
 * spellings (upper camel, lower camel, upper snake, lower snake) or to the Japanese label also
 * given in the enum comments. The int overloads are obsolete wrappers that cast the number and
 * forward to those extensions. List and ListWithoutNone build their arrays on the first read and
 * hand back that same cached array afterwards.
 */
using System.Collections.Generic;

/*----------------------------------------------------------------------------------------
	BURST_EVENT_EFFECT_TYPE
----------------------------------------------------------------------------------------*/
public enum BURST_EVENT_EFFECT_TYPE
{
	/// <summary>
	/// NONE is pinned to 0 and later members count up from it without gaps, so
	/// GET_PRODUCT_UP_BY_CATEGORY is 1 and MEMBER_SUGOROKU_UP is 10.
	/// </summary>
	NONE = 0,

	/** 獲得DPアップ（カテゴリ） */
	GET_PRODUCT_UP_BY_CATEGORY,
	/** アイテム付与 */
	ADD_ITEM,
	/** 施設付与 */
	ADD_BUILDING,
	/** 課金ポイント付与 */
	ADD_BILLING,
	/** ドラフトポイント付与 */
	ADD_DP,
	/** 装備品付与 */
	ADD_EQUIP,
	/** ちびキャラ出現 */
	DISP_TOWN_CHARA,
	/** 即決ドラフト追加 */
	ADD_DRAFT,
	/** 全選手調子アップ */
	ALL_TENSION_UP,
	/** 対象選手練習効果アップ */
	MEMBER_SUGOROKU_UP,
	
	/// <summary>
	/// MAX takes the value 11, and every helper here treats it like any other member: it is parsed,
	/// given names and a label, and included in both lists.
	/// </summary>
	MAX,
}

/// <summary>
/// Text and list helpers for BURST_EVENT_EFFECT_TYPE; the conversions are plain switch tables, so a
/// member added to the enum also needs a case in every switch and an entry in both arrays.
/// </summary>
public static class CEnumBurstEventEffectType
{
	/// <summary>
	/// fromString casts this to the enum for text it does not recognise; -1 matches no declared
	/// member, so every to* method sends it to its default branch.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Matching is exact and case-sensitive, so "ADD_ITEM" parses but "add_item" or "AddItem" do
	/// not; for each declared member x, fromString(x.toUpper()) gives x back.
	/// </summary>
	public static BURST_EVENT_EFFECT_TYPE fromString( string str )
	{
		switch( str )
		{
		case "NONE": return BURST_EVENT_EFFECT_TYPE.NONE;
		case "GET_PRODUCT_UP_BY_CATEGORY": return BURST_EVENT_EFFECT_TYPE.GET_PRODUCT_UP_BY_CATEGORY;
		case "ADD_ITEM": return BURST_EVENT_EFFECT_TYPE.ADD_ITEM;
		case "ADD_BUILDING": return BURST_EVENT_EFFECT_TYPE.ADD_BUILDING;
		case "ADD_BILLING": return BURST_EVENT_EFFECT_TYPE.ADD_BILLING;
		case "ADD_DP": return BURST_EVENT_EFFECT_TYPE.ADD_DP;
		case "ADD_EQUIP": return BURST_EVENT_EFFECT_TYPE.ADD_EQUIP;
		case "DISP_TOWN_CHARA": return BURST_EVENT_EFFECT_TYPE.DISP_TOWN_CHARA;
		case "ADD_DRAFT": return BURST_EVENT_EFFECT_TYPE.ADD_DRAFT;
		case "ALL_TENSION_UP": return BURST_EVENT_EFFECT_TYPE.ALL_TENSION_UP;
		case "MEMBER_SUGOROKU_UP": return BURST_EVENT_EFFECT_TYPE.MEMBER_SUGOROKU_UP;
		case "MAX": return BURST_EVENT_EFFECT_TYPE.MAX;
		// Unknown, empty or null text all end up here, because a null string matches no case
		// label, and the caller gets the value -1 rather than an exception.
		default:
			{
		}					return ( BURST_EVENT_EFFECT_TYPE )_ERR_PARSE;
		}
	}


	/// <summary>
	/// Calls the int toUpper overload, which casts and then calls the extension method, so
	/// toString(5) returns "ADD_DP".
	/// </summary>
	[System.Obsolete("Use toUpper( this BURST_EVENT_EFFECT_TYPE ) : string")]
	public static string toString( int val )
	{
		return toUpper( val );
	}


	/// <summary>
	/// Returns string.Empty for any value outside the declared members, such as the -1 from a
	/// failed fromString.
	/// </summary>
	public static string toUpperCamel( this BURST_EVENT_EFFECT_TYPE self )
	{
		switch( self )
		{
		case BURST_EVENT_EFFECT_TYPE.NONE: return "None";
		case BURST_EVENT_EFFECT_TYPE.GET_PRODUCT_UP_BY_CATEGORY: return "GetProductUpByCategory";
		case BURST_EVENT_EFFECT_TYPE.ADD_ITEM: return "AddItem";
		case BURST_EVENT_EFFECT_TYPE.ADD_BUILDING: return "AddBuilding";
		case BURST_EVENT_EFFECT_TYPE.ADD_BILLING: return "AddBilling";
		case BURST_EVENT_EFFECT_TYPE.ADD_DP: return "AddDp";
		case BURST_EVENT_EFFECT_TYPE.ADD_EQUIP: return "AddEquip";
		case BURST_EVENT_EFFECT_TYPE.DISP_TOWN_CHARA: return "DispTownChara";
		case BURST_EVENT_EFFECT_TYPE.ADD_DRAFT: return "AddDraft";
		case BURST_EVENT_EFFECT_TYPE.ALL_TENSION_UP: return "AllTensionUp";
		case BURST_EVENT_EFFECT_TYPE.MEMBER_SUGOROKU_UP: return "MemberSugorokuUp";
		case BURST_EVENT_EFFECT_TYPE.MAX: return "Max";
		default:
			{
		}					return string.Empty;
		}
	}


	/// <summary>
	/// The cast does no range check, so an int with no matching member reaches the empty-string
	/// default of the extension method.
	/// </summary>
	[System.Obsolete("Use toUpperCamel( this BURST_EVENT_EFFECT_TYPE ) : string")]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( ( BURST_EVENT_EFFECT_TYPE )val );
	}


	/// <summary>
	/// Gives the same words as toUpperCamel but with a lower-case first letter, so NONE and MAX
	/// become "none" and "max".
	/// </summary>
	public static string toLowerCamel( this BURST_EVENT_EFFECT_TYPE self )
	{
		switch( self )
		{
		case BURST_EVENT_EFFECT_TYPE.NONE: return "none";
		case BURST_EVENT_EFFECT_TYPE.GET_PRODUCT_UP_BY_CATEGORY: return "getProductUpByCategory";
		case BURST_EVENT_EFFECT_TYPE.ADD_ITEM: return "addItem";
		case BURST_EVENT_EFFECT_TYPE.ADD_BUILDING: return "addBuilding";
		case BURST_EVENT_EFFECT_TYPE.ADD_BILLING: return "addBilling";
		case BURST_EVENT_EFFECT_TYPE.ADD_DP: return "addDp";
		case BURST_EVENT_EFFECT_TYPE.ADD_EQUIP: return "addEquip";
		case BURST_EVENT_EFFECT_TYPE.DISP_TOWN_CHARA: return "dispTownChara";
		case BURST_EVENT_EFFECT_TYPE.ADD_DRAFT: return "addDraft";
		case BURST_EVENT_EFFECT_TYPE.ALL_TENSION_UP: return "allTensionUp";
		case BURST_EVENT_EFFECT_TYPE.MEMBER_SUGOROKU_UP: return "memberSugorokuUp";
		case BURST_EVENT_EFFECT_TYPE.MAX: return "max";
		default:
			{
		}					return string.Empty;
		}
	}


	[System.Obsolete("Use toLowerCamel( this BURST_EVENT_EFFECT_TYPE ) : string")]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( ( BURST_EVENT_EFFECT_TYPE )val );
	}


	/// <summary>
	/// Produces exactly the strings that fromString accepts, so it reverses that parser for
	/// declared members; any other value gives string.Empty.
	/// </summary>
	public static string toUpper( this BURST_EVENT_EFFECT_TYPE self )
	{
		switch( self )
		{
		case BURST_EVENT_EFFECT_TYPE.NONE: return "NONE";
		case BURST_EVENT_EFFECT_TYPE.GET_PRODUCT_UP_BY_CATEGORY: return "GET_PRODUCT_UP_BY_CATEGORY";
		case BURST_EVENT_EFFECT_TYPE.ADD_ITEM: return "ADD_ITEM";
		case BURST_EVENT_EFFECT_TYPE.ADD_BUILDING: return "ADD_BUILDING";
		case BURST_EVENT_EFFECT_TYPE.ADD_BILLING: return "ADD_BILLING";
		case BURST_EVENT_EFFECT_TYPE.ADD_DP: return "ADD_DP";
		case BURST_EVENT_EFFECT_TYPE.ADD_EQUIP: return "ADD_EQUIP";
		case BURST_EVENT_EFFECT_TYPE.DISP_TOWN_CHARA: return "DISP_TOWN_CHARA";
		case BURST_EVENT_EFFECT_TYPE.ADD_DRAFT: return "ADD_DRAFT";
		case BURST_EVENT_EFFECT_TYPE.ALL_TENSION_UP: return "ALL_TENSION_UP";
		case BURST_EVENT_EFFECT_TYPE.MEMBER_SUGOROKU_UP: return "MEMBER_SUGOROKU_UP";
		case BURST_EVENT_EFFECT_TYPE.MAX: return "MAX";
		default:
			{
		}					return string.Empty;
		}
	}


	[System.Obsolete("Use toUpper( this BURST_EVENT_EFFECT_TYPE ) : string")]
	public static string toUpper( int val )
	{
		return toUpper( ( BURST_EVENT_EFFECT_TYPE )val );
	}


	/// <summary>
	/// Unlike the other spellings, an undeclared value gives "_ERROR" here rather than an empty
	/// string, so a caller testing for string.Empty will not catch a bad value from this method.
	/// </summary>
	public static string toLower( this BURST_EVENT_EFFECT_TYPE self )
	{
		switch( self )
		{
		case BURST_EVENT_EFFECT_TYPE.NONE: return "none";
		case BURST_EVENT_EFFECT_TYPE.GET_PRODUCT_UP_BY_CATEGORY: return "get_product_up_by_category";
		case BURST_EVENT_EFFECT_TYPE.ADD_ITEM: return "add_item";
		case BURST_EVENT_EFFECT_TYPE.ADD_BUILDING: return "add_building";
		case BURST_EVENT_EFFECT_TYPE.ADD_BILLING: return "add_billing";
		case BURST_EVENT_EFFECT_TYPE.ADD_DP: return "add_dp";
		case BURST_EVENT_EFFECT_TYPE.ADD_EQUIP: return "add_equip";
		case BURST_EVENT_EFFECT_TYPE.DISP_TOWN_CHARA: return "disp_town_chara";
		case BURST_EVENT_EFFECT_TYPE.ADD_DRAFT: return "add_draft";
		case BURST_EVENT_EFFECT_TYPE.ALL_TENSION_UP: return "all_tension_up";
		case BURST_EVENT_EFFECT_TYPE.MEMBER_SUGOROKU_UP: return "member_sugoroku_up";
		case BURST_EVENT_EFFECT_TYPE.MAX: return "max";
		default:
			{
		}					return "_ERROR";
		}
	}


	[System.Obsolete("Use toLower( this BURST_EVENT_EFFECT_TYPE ) : string")]
	public static string toLower( int val )
	{
		return toLower( ( BURST_EVENT_EFFECT_TYPE )val );
	}


	/// <summary>
	/// Returns the Japanese labels that match the enum's own doc comments, with "無し" for NONE and
	/// "最大" for MAX; undeclared values give string.Empty.
	/// </summary>
	public static string toComment( this BURST_EVENT_EFFECT_TYPE self )
	{
		switch( self )
		{
		case BURST_EVENT_EFFECT_TYPE.NONE: return "無し";
		case BURST_EVENT_EFFECT_TYPE.GET_PRODUCT_UP_BY_CATEGORY: return "獲得DPアップ（カテゴリ）";
		case BURST_EVENT_EFFECT_TYPE.ADD_ITEM: return "アイテム付与";
		case BURST_EVENT_EFFECT_TYPE.ADD_BUILDING: return "施設付与";
		case BURST_EVENT_EFFECT_TYPE.ADD_BILLING: return "課金ポイント付与";
		case BURST_EVENT_EFFECT_TYPE.ADD_DP: return "ドラフトポイント付与";
		case BURST_EVENT_EFFECT_TYPE.ADD_EQUIP: return "装備品付与";
		case BURST_EVENT_EFFECT_TYPE.DISP_TOWN_CHARA: return "ちびキャラ出現";
		case BURST_EVENT_EFFECT_TYPE.ADD_DRAFT: return "即決ドラフト追加";
		case BURST_EVENT_EFFECT_TYPE.ALL_TENSION_UP: return "全選手調子アップ";
		case BURST_EVENT_EFFECT_TYPE.MEMBER_SUGOROKU_UP: return "対象選手練習効果アップ";
		case BURST_EVENT_EFFECT_TYPE.MAX: return "最大";
		default:
			{
		}					return string.Empty;
		}
	}


	/// <summary>
	/// Cache behind List; it stays null until the first read.
	/// </summary>
	private static BURST_EVENT_EFFECT_TYPE[] mList = null;
	/// <summary>
	/// Holds twelve members in declaration order, NONE through MAX. Every read after the first
	/// returns the same array, so a caller that writes into it changes what later callers see.
	/// </summary>
	public static BURST_EVENT_EFFECT_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new BURST_EVENT_EFFECT_TYPE[]
				{
					BURST_EVENT_EFFECT_TYPE.NONE,
					BURST_EVENT_EFFECT_TYPE.GET_PRODUCT_UP_BY_CATEGORY,
					BURST_EVENT_EFFECT_TYPE.ADD_ITEM,
					BURST_EVENT_EFFECT_TYPE.ADD_BUILDING,
					BURST_EVENT_EFFECT_TYPE.ADD_BILLING,
					BURST_EVENT_EFFECT_TYPE.ADD_DP,
					BURST_EVENT_EFFECT_TYPE.ADD_EQUIP,
					BURST_EVENT_EFFECT_TYPE.DISP_TOWN_CHARA,
					BURST_EVENT_EFFECT_TYPE.ADD_DRAFT,
					BURST_EVENT_EFFECT_TYPE.ALL_TENSION_UP,
					BURST_EVENT_EFFECT_TYPE.MEMBER_SUGOROKU_UP,
					BURST_EVENT_EFFECT_TYPE.MAX,
				};
			}
			return mList;
		}
	}
	/// <summary>
	/// Cache behind ListWithoutNone; it is filled on the first read.
	/// </summary>
	private static BURST_EVENT_EFFECT_TYPE[] mListWithoutNone;
	/// <summary>
	/// Keeps the order of List but leaves out NONE only, so it has eleven entries and still ends
	/// with MAX.
	/// </summary>
	public static BURST_EVENT_EFFECT_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new BURST_EVENT_EFFECT_TYPE[]
				{
					BURST_EVENT_EFFECT_TYPE.GET_PRODUCT_UP_BY_CATEGORY,
					BURST_EVENT_EFFECT_TYPE.ADD_ITEM,
					BURST_EVENT_EFFECT_TYPE.ADD_BUILDING,
					BURST_EVENT_EFFECT_TYPE.ADD_BILLING,
					BURST_EVENT_EFFECT_TYPE.ADD_DP,
					BURST_EVENT_EFFECT_TYPE.ADD_EQUIP,
					BURST_EVENT_EFFECT_TYPE.DISP_TOWN_CHARA,
					BURST_EVENT_EFFECT_TYPE.ADD_DRAFT,
					BURST_EVENT_EFFECT_TYPE.ALL_TENSION_UP,
					BURST_EVENT_EFFECT_TYPE.MEMBER_SUGOROKU_UP,
					BURST_EVENT_EFFECT_TYPE.MAX,
				};
			}
			return mListWithoutNone;
		}
	}

}
