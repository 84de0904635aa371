/*
 * Converts MONTHLY_ADD_ITEM_TYPE values to and from text. fromString parses the exact upper-case
 * names, and extension methods render each value as upper, lower, upper-camel or lower-camel text,
 * or as a Japanese label. The int overloads cast their argument and delegate to the enum versions.
 * List and ListWithoutNone return arrays of the values that are built once, on first read.
 */
using System;
using System.Collections.Generic;

public static class CEnumMonthlyAddItemType
{
	/// <summary>
	/// fromString casts this to the enum when parsing fails. None of the formatters has a case for
	/// it, so it falls through to their default results.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Matching is exact and case-sensitive: "ITEM" parses, but "item", "Item" or null all yield
	/// the _ERR_PARSE value. The output of toUpper feeds back into this method unchanged.
	/// </summary>
	public static MONTHLY_ADD_ITEM_TYPE fromString( string str )
	{
		switch( str )
		{
		case "NONE"        : return MONTHLY_ADD_ITEM_TYPE.NONE;
		case "DRAFT_POINT" : return MONTHLY_ADD_ITEM_TYPE.DRAFT_POINT;
		case "ITEM"        : return MONTHLY_ADD_ITEM_TYPE.ITEM;
		}
		return (MONTHLY_ADD_ITEM_TYPE)_ERR_PARSE;
	}

	/// <summary>
	/// This calls the int overload of toUpper, which casts and calls the enum version. For example,
	/// toString(-1) returns an empty string.
	/// </summary>
	[Obsolete( "Use toUpper( this MONTHLY_ADD_ITEM_TYPE ) : string" )]
	public static string toString( int val )
	{
		return toUpper( val );
	}

	public static string toUpperCamel( this MONTHLY_ADD_ITEM_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_ADD_ITEM_TYPE.NONE        : return "None";
		case MONTHLY_ADD_ITEM_TYPE.DRAFT_POINT : return "DraftPoint";
		case MONTHLY_ADD_ITEM_TYPE.ITEM        : return "Item";
		}
		return String.Empty;
	}

	[Obsolete( "Use toUpperCamel( this MONTHLY_ADD_ITEM_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (MONTHLY_ADD_ITEM_TYPE)val );
	}

	public static string toLowerCamel( this MONTHLY_ADD_ITEM_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_ADD_ITEM_TYPE.NONE        : return "none";
		case MONTHLY_ADD_ITEM_TYPE.DRAFT_POINT : return "draftPoint";
		case MONTHLY_ADD_ITEM_TYPE.ITEM        : return "item";
		}
		return String.Empty;
	}

	[Obsolete( "Use toLowerCamel( this MONTHLY_ADD_ITEM_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (MONTHLY_ADD_ITEM_TYPE)val );
	}

	public static string toUpper( this MONTHLY_ADD_ITEM_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_ADD_ITEM_TYPE.NONE        : return "NONE";
		case MONTHLY_ADD_ITEM_TYPE.DRAFT_POINT : return "DRAFT_POINT";
		case MONTHLY_ADD_ITEM_TYPE.ITEM        : return "ITEM";
		}
		return String.Empty;
	}

	[Obsolete( "Use toUpper( this MONTHLY_ADD_ITEM_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (MONTHLY_ADD_ITEM_TYPE)val );
	}

	public static string toLower( this MONTHLY_ADD_ITEM_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_ADD_ITEM_TYPE.NONE        : return "none";
		case MONTHLY_ADD_ITEM_TYPE.DRAFT_POINT : return "draft_point";
		case MONTHLY_ADD_ITEM_TYPE.ITEM        : return "item";
		}
		// Unlike the other formatters, an unmatched value returns "_ERROR" instead of an empty
		// string. A caller that tests for an empty result must handle this method separately.
		return "_ERROR";
	}

	[Obsolete( "Use toLower( this MONTHLY_ADD_ITEM_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (MONTHLY_ADD_ITEM_TYPE)val );
	}

	public static string toComment( this MONTHLY_ADD_ITEM_TYPE self )
	{
		switch( self )
		{
		case MONTHLY_ADD_ITEM_TYPE.NONE        : return "無し";
		case MONTHLY_ADD_ITEM_TYPE.DRAFT_POINT : return "ドラフトポイント";
		case MONTHLY_ADD_ITEM_TYPE.ITEM        : return "アイテム";
		}
		return String.Empty;
	}

	/// <summary>
	/// The array is built on the first read of List and cached. Every later read returns the same
	/// array instance, so a caller that writes into it changes what all later callers see.
	/// </summary>
	private static MONTHLY_ADD_ITEM_TYPE[] mList = null;
	public static MONTHLY_ADD_ITEM_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new MONTHLY_ADD_ITEM_TYPE[]
				{
					MONTHLY_ADD_ITEM_TYPE.NONE,
					MONTHLY_ADD_ITEM_TYPE.DRAFT_POINT,
					MONTHLY_ADD_ITEM_TYPE.ITEM,
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// This uses the same caching as mList and holds the same values minus NONE, in the same order.
	/// </summary>
	private static MONTHLY_ADD_ITEM_TYPE[] mListWithoutNone;
	public static MONTHLY_ADD_ITEM_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new MONTHLY_ADD_ITEM_TYPE[]
				{
					MONTHLY_ADD_ITEM_TYPE.DRAFT_POINT,
					MONTHLY_ADD_ITEM_TYPE.ITEM,
				};
			}
			return mListWithoutNone;
		}
	}
}
