/*
 * Converts MONTHLY_BUFF_TYPE values to and from text. fromString maps an exact upper-case name
 * back to its value, and the extension methods turn a value into upper, lower, upper-camel or
 * lower-camel text, or into a Japanese description for display. Each obsolete int overload casts
 * the number to the enum and runs the matching extension method, so both paths give identical
 * output. List and ListWithoutNone return arrays that are built on first access and reused for the
 * life of the program.
 */
using System;
using System.Collections.Generic;

public static class CEnumMonthlyBuffType
{
	/// <summary>
	/// fromString returns this value, cast to MONTHLY_BUFF_TYPE, for any unrecognised string. Every
	/// formatter below then falls to its default result.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Only the ten exact upper-case spellings listed below are accepted. For example,
	/// "DRAFT_BET_UP" returns DRAFT_BET_UP, while "draft_bet_up", "DraftBetUp", a trailing space or
	/// null all fall through to _ERR_PARSE.
	/// </summary>
	public static MONTHLY_BUFF_TYPE fromString( string str )
	{
		switch( str )
		{
		case "NONE"                                          : return MONTHLY_BUFF_TYPE.NONE;
		case "SUGOROKU_PARAM_CELL_UP"                        : return MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP;
		case "SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID"         : return MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID;
		case "SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY"   : return MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY;
		case "BUILDING_PRODUCT_DRAFT_POINT_UP"               : return MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP;
		case "BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID": return MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID;
		case "BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY": return MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY;
		case "BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE": return MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE;
		case "DRAFT_BET_UP"                                  : return MONTHLY_BUFF_TYPE.DRAFT_BET_UP;
		case "COURTESY_ADD_DRAFT_CHARA_BY_RARE"              : return MONTHLY_BUFF_TYPE.COURTESY_ADD_DRAFT_CHARA_BY_RARE;
		}
		// Unknown input is reported through a value that is not in List, so a caller can detect a
		// failed parse by checking for the _ERR_PARSE value.
		return (MONTHLY_BUFF_TYPE)_ERR_PARSE;
	}

	/// <summary>
	/// The call resolves to the int overload of toUpper, which casts the number to the enum. A
	/// known value yields its upper-case name, and any other number yields an empty string.
	/// </summary>
	[Obsolete( "Use toUpper( this MONTHLY_BUFF_TYPE ) : string" )]
	public static string toString( int val )
	{
		return toUpper( val );
	}

	/// <summary>
	/// The upper-camel name drops underscores and capitalises each word, writing ID as Id. For
	/// example, SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID becomes "SugorokuParamCellUpByBuildingId". An
	/// undeclared value returns String.Empty.
	/// </summary>
	public static string toUpperCamel( this MONTHLY_BUFF_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_BUFF_TYPE.NONE                         : return "None";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP       : return "SugorokuParamCellUp";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID: return "SugorokuParamCellUpByBuildingId";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY: return "SugorokuParamCellUpByBuildingCategory";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP: return "BuildingProductDraftPointUp";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID: return "BuildingProductDraftPointUpByBuildingId";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY: return "BuildingProductDraftPointUpByBuildingCategory";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE: return "BuildingProductDraftPointUpByTownStatusType";
		case MONTHLY_BUFF_TYPE.DRAFT_BET_UP                 : return "DraftBetUp";
		case MONTHLY_BUFF_TYPE.COURTESY_ADD_DRAFT_CHARA_BY_RARE: return "CourtesyAddDraftCharaByRare";
		}
		return String.Empty;
	}

	/// <summary>
	/// The int is cast without a range check, so a number that matches no declared value reaches
	/// the default branch and returns an empty string instead of throwing.
	/// </summary>
	[Obsolete( "Use toUpperCamel( this MONTHLY_BUFF_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (MONTHLY_BUFF_TYPE)val );
	}

	/// <summary>
	/// This uses the same spelling as toUpperCamel with a lower-case first letter. For example,
	/// DRAFT_BET_UP gives "draftBetUp", and an undeclared value returns String.Empty.
	/// </summary>
	public static string toLowerCamel( this MONTHLY_BUFF_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_BUFF_TYPE.NONE                         : return "none";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP       : return "sugorokuParamCellUp";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID: return "sugorokuParamCellUpByBuildingId";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY: return "sugorokuParamCellUpByBuildingCategory";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP: return "buildingProductDraftPointUp";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID: return "buildingProductDraftPointUpByBuildingId";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY: return "buildingProductDraftPointUpByBuildingCategory";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE: return "buildingProductDraftPointUpByTownStatusType";
		case MONTHLY_BUFF_TYPE.DRAFT_BET_UP                 : return "draftBetUp";
		case MONTHLY_BUFF_TYPE.COURTESY_ADD_DRAFT_CHARA_BY_RARE: return "courtesyAddDraftCharaByRare";
		}
		return String.Empty;
	}

	[Obsolete( "Use toLowerCamel( this MONTHLY_BUFF_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (MONTHLY_BUFF_TYPE)val );
	}

	/// <summary>
	/// The strings returned here are exactly the keys that fromString accepts, so
	/// fromString(x.toUpper()) returns x for every value in List.
	/// </summary>
	public static string toUpper( this MONTHLY_BUFF_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_BUFF_TYPE.NONE                         : return "NONE";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP       : return "SUGOROKU_PARAM_CELL_UP";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID: return "SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY: return "SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP: return "BUILDING_PRODUCT_DRAFT_POINT_UP";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID: return "BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY: return "BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE: return "BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE";
		case MONTHLY_BUFF_TYPE.DRAFT_BET_UP                 : return "DRAFT_BET_UP";
		case MONTHLY_BUFF_TYPE.COURTESY_ADD_DRAFT_CHARA_BY_RARE: return "COURTESY_ADD_DRAFT_CHARA_BY_RARE";
		}
		return String.Empty;
	}

	[Obsolete( "Use toUpper( this MONTHLY_BUFF_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (MONTHLY_BUFF_TYPE)val );
	}

	/// <summary>
	/// This returns the upper-case name in lower case with its underscores kept. For example,
	/// COURTESY_ADD_DRAFT_CHARA_BY_RARE gives "courtesy_add_draft_chara_by_rare". fromString does
	/// not accept this form.
	/// </summary>
	public static string toLower( this MONTHLY_BUFF_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_BUFF_TYPE.NONE                         : return "none";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP       : return "sugoroku_param_cell_up";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID: return "sugoroku_param_cell_up_by_building_id";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY: return "sugoroku_param_cell_up_by_building_category";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP: return "building_product_draft_point_up";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID: return "building_product_draft_point_up_by_building_id";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY: return "building_product_draft_point_up_by_building_category";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE: return "building_product_draft_point_up_by_town_status_type";
		case MONTHLY_BUFF_TYPE.DRAFT_BET_UP                 : return "draft_bet_up";
		case MONTHLY_BUFF_TYPE.COURTESY_ADD_DRAFT_CHARA_BY_RARE: return "courtesy_add_draft_chara_by_rare";
		}
		// The default here is "_ERROR", whereas toUpper, toUpperCamel, toLowerCamel and toComment
		// return an empty string for the same unmatched input.
		return "_ERROR";
	}

	[Obsolete( "Use toLower( this MONTHLY_BUFF_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (MONTHLY_BUFF_TYPE)val );
	}

	/// <summary>
	/// Each declared value maps to a fixed Japanese description string. The three
	/// SUGOROKU_PARAM_CELL_UP variants share one base label and differ only in the qualifier in
	/// parentheses, as do the four BUILDING_PRODUCT_DRAFT_POINT_UP variants. Unknown values give
	/// String.Empty.
	/// </summary>
	public static string toComment( this MONTHLY_BUFF_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_BUFF_TYPE.NONE                         : return "無し";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP       : return "練習プラスマス効果アップ(全体)";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID: return "練習プラスマス効果アップ(施設ID指定)";
		case MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY: return "練習プラスマス効果アップ(施設分類指定)";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP: return "施設獲得ドラフトポイントアップ(全体)";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID: return "施設獲得ドラフトポイントアップ(施設ID指定)";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY: return "施設獲得ドラフトポイントアップ(施設分類指定)";
		case MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE: return "施設獲得ドラフトポイントアップ(町ステータス指定)";
		case MONTHLY_BUFF_TYPE.DRAFT_BET_UP                 : return "ドラフトベット効率アップ";
		case MONTHLY_BUFF_TYPE.COURTESY_ADD_DRAFT_CHARA_BY_RARE: return "ドラフト選手優遇追加(レアリティ)";
		}
		return String.Empty;
	}


	/// <summary>
	/// The array is created on the first read of List, holding all ten values in declaration order
	/// with NONE first. Later reads return that same instance, so any element a caller overwrites
	/// stays changed for every other caller.
	/// </summary>
	private static MONTHLY_BUFF_TYPE[] mList = null;
	public static MONTHLY_BUFF_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new MONTHLY_BUFF_TYPE[]
				{
					MONTHLY_BUFF_TYPE.NONE,
					MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP,
					MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID,
					MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY,
					MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP,
					MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID,
					MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY,
					MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE,
					MONTHLY_BUFF_TYPE.DRAFT_BET_UP,
					MONTHLY_BUFF_TYPE.COURTESY_ADD_DRAFT_CHARA_BY_RARE,
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// This is cached like mList and holds the nine values other than NONE. It starts as null by
	/// default and is filled on the first read of ListWithoutNone, which then returns the same
	/// array each time.
	/// </summary>
	private static MONTHLY_BUFF_TYPE[] mListWithoutNone;
	public static MONTHLY_BUFF_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new MONTHLY_BUFF_TYPE[]
				{
					MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP,
					MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_ID,
					MONTHLY_BUFF_TYPE.SUGOROKU_PARAM_CELL_UP_BY_BUILDING_CATEGORY,
					MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP,
					MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_ID,
					MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_BUILDING_CATEGORY,
					MONTHLY_BUFF_TYPE.BUILDING_PRODUCT_DRAFT_POINT_UP_BY_TOWN_STATUS_TYPE,
					MONTHLY_BUFF_TYPE.DRAFT_BET_UP,
					MONTHLY_BUFF_TYPE.COURTESY_ADD_DRAFT_CHARA_BY_RARE,
				};
			}
			return mListWithoutNone;
		}
	}
}
