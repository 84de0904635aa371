/*
 * Converts the USER_STATUS and BILLING_ROUTE enums to and from text, and exposes cached arrays of
 * their members. Each class has the same shape. fromString parses only the upper-case spellings
 * that toUpper produces. The other to* methods pick a spelling style or a descriptive label with a
 * switch. The obsolete int overloads cast the int to the enum and delegate to the typed method.
 * The List arrays are built on first read and then shared by every caller.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public static class CEnumUserStatus {
	/// <summary>
	/// Equals the -1 that fromString casts unknown names to, so compare (int)result with this to
	/// detect a failed parse.
	/// </summary>
	public const int _ERR_PARSE = -1;

	private static USER_STATUS[] mList = null;
	private static USER_STATUS[] mListWithoutNone;

	/// <summary>
	/// Matching is exact and case-sensitive against the toUpper spellings. "none", "" and null all
	/// fall to default and yield (USER_STATUS)(-1), which is not one of the listed members.
	/// </summary>
	public static USER_STATUS fromString( string str )
	{
		switch( str )
		{
			case "NONE" : return USER_STATUS.NONE;
			case "DONE_INITIALIZE" : return USER_STATUS.DONE_INITIALIZE;
			default : return (USER_STATUS)( -1 );
		}
	}

	[System.Obsolete("Use toUpper( this USER_STATUS ) : string")]
	public static string toString( int val )
	{
		// Goes through the obsolete int toUpper, which casts first. An int outside the enum, such
		// as 7, comes back as string.Empty.
		return toUpper( val );
	}

	public static string toUpperCamel( this USER_STATUS self )
	{
		switch( self )
		{
			case USER_STATUS.NONE : return "None";
			case USER_STATUS.DONE_INITIALIZE : return "DoneInitialize";
			default : return string.Empty;
		}
	}

	[System.Obsolete("Use toUpperCamel( this USER_STATUS ) : string")]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (USER_STATUS)val );
	}

	public static string toLowerCamel( this USER_STATUS self )
	{
		switch( self )
		{
			case USER_STATUS.NONE : return "none";
			case USER_STATUS.DONE_INITIALIZE : return "doneInitialize";
			default : return string.Empty;
		}
	}

	[System.Obsolete("Use toLowerCamel( this USER_STATUS ) : string")]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (USER_STATUS)val );
	}

	public static string toUpper( this USER_STATUS self )
	{
		switch( self )
		{
			case USER_STATUS.NONE : return "NONE";
			case USER_STATUS.DONE_INITIALIZE : return "DONE_INITIALIZE";
			default : return string.Empty;
		}
	}

	[System.Obsolete("Use toUpper( this USER_STATUS ) : string")]
	public static string toUpper( int val )
	{
		return toUpper( (USER_STATUS)val );
	}

	public static string toLower( this USER_STATUS self )
	{
		switch( self )
		{
			case USER_STATUS.NONE : return "none";
			case USER_STATUS.DONE_INITIALIZE : return "done_initialize";
			// Unlike the other converters, an unknown value gives "_ERROR" rather than
			// string.Empty, so callers of toLower cannot test for empty to detect it.
			default : return "_ERROR";
		}
	}

	[System.Obsolete("Use toLower( this USER_STATUS ) : string")]
	public static string toLower( int val )
	{
		return toLower( (USER_STATUS)val );
	}

	/// <summary>
	/// Returns a Japanese descriptive label for each member, or string.Empty for an unknown value.
	/// </summary>
	public static string toComment( this USER_STATUS self )
	{
		switch( self )
		{
			case USER_STATUS.NONE : return "無し";
			case USER_STATUS.DONE_INITIALIZE : return "初回起動済み";
			default : return string.Empty;
		}
	}

	public static USER_STATUS[] List
	{
		get {
			// The array is created once and the same instance is returned on every later read, so
			// writing to its elements changes what all later callers see.
			if( mList == null )
				mList = new USER_STATUS[]{ USER_STATUS.NONE, USER_STATUS.DONE_INITIALIZE };
			return mList;
		}
	}

	public static USER_STATUS[] ListWithoutNone
	{
		get {
			// Keeps List's order with NONE removed. NONE is first in List here, so this holds only
			// DONE_INITIALIZE.
			if( mListWithoutNone == null )
				mListWithoutNone = new USER_STATUS[]{ USER_STATUS.DONE_INITIALIZE };
			return mListWithoutNone;
		}
	}
}

public static class CEnumBillingRoute {
	public const int _ERR_PARSE = -1;

	private static BILLING_ROUTE[] mList = null;
	private static BILLING_ROUTE[] mListWithoutNone;

	public static BILLING_ROUTE fromString( string str )
	{
		// Only the three exact upper-case names parse. For example, "GACHA" gives GACHA, while
		// "Gacha" gives (BILLING_ROUTE)(-1).
		switch( str )
		{
			case "SHOP" : return BILLING_ROUTE.SHOP;
			case "GACHA" : return BILLING_ROUTE.GACHA;
			case "NONE" : return BILLING_ROUTE.NONE;
			default : return (BILLING_ROUTE)( -1 );
		}
	}

	[System.Obsolete("Use toUpper( this BILLING_ROUTE ) : string")]
	public static string toString( int val )
	{
		return toUpper( val );
	}

	public static string toUpperCamel( this BILLING_ROUTE self )
	{
		switch( self )
		{
			case BILLING_ROUTE.SHOP : return "Shop";
			case BILLING_ROUTE.GACHA : return "Gacha";
			case BILLING_ROUTE.NONE : return "None";
			default : return string.Empty;
		}
	}

	[System.Obsolete("Use toUpperCamel( this BILLING_ROUTE ) : string")]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (BILLING_ROUTE)val );
	}

	public static string toLowerCamel( this BILLING_ROUTE self )
	{
		switch( self )
		{
			case BILLING_ROUTE.SHOP : return "shop";
			case BILLING_ROUTE.GACHA : return "gacha";
			case BILLING_ROUTE.NONE : return "none";
			default : return string.Empty;
		}
	}

	[System.Obsolete("Use toLowerCamel( this BILLING_ROUTE ) : string")]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (BILLING_ROUTE)val );
	}

	public static string toUpper( this BILLING_ROUTE self )
	{
		switch( self )
		{
			case BILLING_ROUTE.SHOP : return "SHOP";
			case BILLING_ROUTE.GACHA : return "GACHA";
			case BILLING_ROUTE.NONE : return "NONE";
			default : return string.Empty;
		}
	}

	[System.Obsolete("Use toUpper( this BILLING_ROUTE ) : string")]
	public static string toUpper( int val )
	{
		return toUpper( (BILLING_ROUTE)val );
	}

	public static string toLower( this BILLING_ROUTE self )
	{
		switch( self )
		{
			case BILLING_ROUTE.SHOP : return "shop";
			case BILLING_ROUTE.GACHA : return "gacha";
			case BILLING_ROUTE.NONE : return "none";
			// Same "_ERROR" fallback as USER_STATUS.toLower, differing from the empty-string
			// fallback used by the other converters.
			default : return "_ERROR";
		}
	}

	[System.Obsolete("Use toLower( this BILLING_ROUTE ) : string")]
	public static string toLower( int val )
	{
		return toLower( (BILLING_ROUTE)val );
	}

	public static string toComment( this BILLING_ROUTE self )
	{
		switch( self )
		{
			case BILLING_ROUTE.SHOP : return "ショップ";
			case BILLING_ROUTE.GACHA : return "ガチャ";
			case BILLING_ROUTE.NONE : return "無し";
			default : return string.Empty;
		}
	}

	public static BILLING_ROUTE[] List
	{
		get {
			// NONE is last in this array, so ListWithoutNone is simply List's first two items in
			// the same order.
			if( mList == null )
				mList = new BILLING_ROUTE[]{ BILLING_ROUTE.SHOP, BILLING_ROUTE.GACHA, BILLING_ROUTE.NONE };
			return mList;
		}
	}

	public static BILLING_ROUTE[] ListWithoutNone
	{
		get {
			if( mListWithoutNone == null )
				mListWithoutNone = new BILLING_ROUTE[]{ BILLING_ROUTE.SHOP, BILLING_ROUTE.GACHA };
			return mListWithoutNone;
		}
	}
}
