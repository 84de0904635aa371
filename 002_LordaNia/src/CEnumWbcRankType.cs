/*
 * Converts WBC_RANK_TYPE values to and from strings and caches arrays of its ten members.
 * fromString parses only the all-caps underscore spelling that toUpper returns, so the two
 * round-trip for each listed member. Separate extension methods give camel-case, lower-case and
 * Japanese label forms, and Obsolete int overloads cast and forward to them. List and
 * ListWithoutNone are filled on first access and then shared through static fields.
 */
using System;
using System.Collections.Generic;
public static class CEnumWbcRankType
{
    /// <summary>
    /// Cast to WBC_RANK_TYPE and returned by fromString for any unmatched input; callers compare
    /// against (WBC_RANK_TYPE)_ERR_PARSE to detect failure.
    /// </summary>
    public const int _ERR_PARSE = -1;
	private static WBC_RANK_TYPE[] mList = null;
	private static WBC_RANK_TYPE[] mListWithoutNone;
    /// <summary>
    /// Case-sensitive exact match, so "best_8" or "Best8" fail; null falls to the default branch
    /// like any unknown string.
    /// </summary>
    public static WBC_RANK_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE": return WBC_RANK_TYPE.NONE;
            case "RANK_1": return WBC_RANK_TYPE.RANK_1;
            case "RANK_2": return WBC_RANK_TYPE.RANK_2;
            case "RANK_3": return WBC_RANK_TYPE.RANK_3;
            case "RANK_4": return WBC_RANK_TYPE.RANK_4;
            case "BEST_8": return WBC_RANK_TYPE.BEST_8;
            case "BEST_16": return WBC_RANK_TYPE.BEST_16;
            case "BEST_32": return WBC_RANK_TYPE.BEST_32;
            case "BEST_64": return WBC_RANK_TYPE.BEST_64;
            case "ROUND_LOST": return WBC_RANK_TYPE.ROUND_LOST;
            default: return (WBC_RANK_TYPE)CEnumWbcRankType._ERR_PARSE;
        }
    }
	[System.Obsolete("Use toUpper( this WBC_RANK_TYPE ) : string")]
	public static string toString( int val ) { return toUpper( val ); }
	/// <summary>
	/// Drops underscores and capitalises each word, e.g. BEST_16 gives "Best16" and ROUND_LOST
	/// gives "RoundLost"; unlisted values give an empty string.
	/// </summary>
	public static string toUpperCamel( this WBC_RANK_TYPE self )
    {
        switch ( self )
        {
			case WBC_RANK_TYPE.NONE: return "None";
			case WBC_RANK_TYPE.RANK_1: return "Rank1";
			case WBC_RANK_TYPE.RANK_2: return "Rank2";
			case WBC_RANK_TYPE.RANK_3: return "Rank3";
			case WBC_RANK_TYPE.RANK_4: return "Rank4";
			case WBC_RANK_TYPE.BEST_8: return "Best8";
			case WBC_RANK_TYPE.BEST_16: return "Best16";
			case WBC_RANK_TYPE.BEST_32: return "Best32";
			case WBC_RANK_TYPE.BEST_64: return "Best64";
			case WBC_RANK_TYPE.ROUND_LOST: return "RoundLost";
			default: return string.Empty;
        }
    }
	[System.Obsolete("Use toUpperCamel( this WBC_RANK_TYPE ) : string")]
	public static string toUpperCamel( int val ) { return toUpperCamel( (WBC_RANK_TYPE)val ); }
	/// <summary>
	/// Like toUpperCamel with a lower-case first letter, so ROUND_LOST gives "roundLost", whereas
	/// toLower gives "round_lost".
	/// </summary>
	public static string toLowerCamel( this WBC_RANK_TYPE self )
	{
		switch ( self )
		{
			case WBC_RANK_TYPE.NONE: return "none";
			case WBC_RANK_TYPE.RANK_1: return "rank1";
			case WBC_RANK_TYPE.RANK_2: return "rank2";
			case WBC_RANK_TYPE.RANK_3: return "rank3";
			case WBC_RANK_TYPE.RANK_4: return "rank4";
			case WBC_RANK_TYPE.BEST_8: return "best8";
			case WBC_RANK_TYPE.BEST_16: return "best16";
			case WBC_RANK_TYPE.BEST_32: return "best32";
			case WBC_RANK_TYPE.BEST_64: return "best64";
			case WBC_RANK_TYPE.ROUND_LOST: return "roundLost";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toLowerCamel( this WBC_RANK_TYPE ) : string")]
	public static string toLowerCamel( int val ) { return toLowerCamel((WBC_RANK_TYPE)val); }
	/// <summary>
	/// Produces exactly the strings fromString accepts; an unlisted value gives an empty string,
	/// which fromString turns into _ERR_PARSE.
	/// </summary>
	public static string toUpper( this WBC_RANK_TYPE self )
	{
		switch ( self )
		{
			case WBC_RANK_TYPE.NONE: return "NONE";
			case WBC_RANK_TYPE.RANK_1: return "RANK_1";
			case WBC_RANK_TYPE.RANK_2: return "RANK_2";
			case WBC_RANK_TYPE.RANK_3: return "RANK_3";
			case WBC_RANK_TYPE.RANK_4: return "RANK_4";
			case WBC_RANK_TYPE.BEST_8: return "BEST_8";
			case WBC_RANK_TYPE.BEST_16: return "BEST_16";
			case WBC_RANK_TYPE.BEST_32: return "BEST_32";
			case WBC_RANK_TYPE.BEST_64: return "BEST_64";
			case WBC_RANK_TYPE.ROUND_LOST: return "ROUND_LOST";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpper( this WBC_RANK_TYPE ) : string")]
	public static string toUpper( int val ) { return toUpper((WBC_RANK_TYPE)val); }
	/// <summary>
	/// Lower-cased underscore spelling; unlike the other converters, an unlisted value here gives
	/// "_ERROR" instead of an empty string.
	/// </summary>
	public static string toLower( this WBC_RANK_TYPE self )
	{
		switch ( self )
		{
			case WBC_RANK_TYPE.NONE: return "none";
			case WBC_RANK_TYPE.RANK_1: return "rank_1";
			case WBC_RANK_TYPE.RANK_2: return "rank_2";
			case WBC_RANK_TYPE.RANK_3: return "rank_3";
			case WBC_RANK_TYPE.RANK_4: return "rank_4";
			case WBC_RANK_TYPE.BEST_8: return "best_8";
			case WBC_RANK_TYPE.BEST_16: return "best_16";
			case WBC_RANK_TYPE.BEST_32: return "best_32";
			case WBC_RANK_TYPE.BEST_64: return "best_64";
			case WBC_RANK_TYPE.ROUND_LOST: return "round_lost";
			default: return "_ERROR";
		}
	}
	[System.ObsoleteAttribute("Use toLower( this WBC_RANK_TYPE ) : string")]
	public static string toLower( int val ) { return toLower((WBC_RANK_TYPE)val); }
	/// <summary>
	/// Japanese display label per member; NONE has its own label and only unlisted values give an
	/// empty string.
	/// </summary>
	public static string toComment( this WBC_RANK_TYPE self )
	{
		switch ( self )
		{
			case WBC_RANK_TYPE.NONE: return "無し";
			case WBC_RANK_TYPE.RANK_1: return "1位";
			case WBC_RANK_TYPE.RANK_2: return "2位";
			case WBC_RANK_TYPE.RANK_3: return "3位";
			case WBC_RANK_TYPE.RANK_4: return "4位";
			case WBC_RANK_TYPE.BEST_8: return "ベスト8";
			case WBC_RANK_TYPE.BEST_16: return "ベスト16";
			case WBC_RANK_TYPE.BEST_32: return "ベスト32";
			case WBC_RANK_TYPE.BEST_64: return "ベスト64";
			case WBC_RANK_TYPE.ROUND_LOST: return "○回戦敗退";
			default: return string.Empty;
		}
	}
    /// <summary>
    /// Created once on first read and then returned as the same array, so callers that modify its
    /// elements change it for everyone; the order matches fromString, NONE first.
    /// </summary>
    public static WBC_RANK_TYPE[] List
    {
        get
        {
            if ( mList == null )
            {
				mList = new WBC_RANK_TYPE[]
                {
					WBC_RANK_TYPE.NONE, WBC_RANK_TYPE.RANK_1, WBC_RANK_TYPE.RANK_2, WBC_RANK_TYPE.RANK_3, WBC_RANK_TYPE.RANK_4,
					WBC_RANK_TYPE.BEST_8, WBC_RANK_TYPE.BEST_16, WBC_RANK_TYPE.BEST_32, WBC_RANK_TYPE.BEST_64, WBC_RANK_TYPE.ROUND_LOST,
                };
            }
            return mList;
        }
    }
	/// <summary>
	/// Nine entries, List's order without NONE, kept in a separate array so neither cache affects
	/// the other.
	/// </summary>
	public static WBC_RANK_TYPE[] ListWithoutNone
	{
		get
		{
			if ( mListWithoutNone == null )
			{
				mListWithoutNone = new WBC_RANK_TYPE[]
				{
					WBC_RANK_TYPE.RANK_1, WBC_RANK_TYPE.RANK_2, WBC_RANK_TYPE.RANK_3, WBC_RANK_TYPE.RANK_4,
					WBC_RANK_TYPE.BEST_8, WBC_RANK_TYPE.BEST_16, WBC_RANK_TYPE.BEST_32, WBC_RANK_TYPE.BEST_64, WBC_RANK_TYPE.ROUND_LOST,
				};
			}
			return mListWithoutNone;
		}
	}
    static Dictionary<string, int> __AUTOGEN_REVERSE;    
}
