/*
 * Converts WBC_REWARD_TYPE values, NONE, RECORD and RANK, to and from strings and caches arrays of
 * them. fromString accepts only the upper-case names that toUpper returns, and the case-style,
 * label and Obsolete int methods follow the same pattern as the other CEnum converters. The two
 * arrays are built on first access and then shared.
 */
using System;
using System.Collections.Generic;
public static class CEnumWbcRewardType
{
    /// <summary>
    /// Sentinel that fromString returns, cast to WBC_REWARD_TYPE, for any string other than the
    /// three names.
    /// </summary>
    public const int _ERR_PARSE = -1;
	private static WBC_REWARD_TYPE[] mList = null;
	private static WBC_REWARD_TYPE[] mListWithoutNone;
    /// <summary>
    /// Exact, case-sensitive match, so "record" or "Rank" yield _ERR_PARSE, as does null.
    /// </summary>
    public static WBC_REWARD_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE": return WBC_REWARD_TYPE.NONE;
            case "RECORD": return WBC_REWARD_TYPE.RECORD;
            case "RANK": return WBC_REWARD_TYPE.RANK;
            default: return (WBC_REWARD_TYPE)CEnumWbcRewardType._ERR_PARSE;
        }
    }
	[System.Obsolete("Use toUpper( this WBC_REWARD_TYPE ) : string")]
	public static string toString( int val ) { return toUpper( val ); }
	/// <summary>
	/// The names are single words, so the upper and lower camel forms differ from toUpper and
	/// toLower only in letter case.
	/// </summary>
	public static string toUpperCamel( this WBC_REWARD_TYPE self )
    {
        switch ( self )
        {
			case WBC_REWARD_TYPE.NONE: return "None";
			case WBC_REWARD_TYPE.RECORD: return "Record";
			case WBC_REWARD_TYPE.RANK: return "Rank";
			default: return string.Empty;
        }
    }
	[System.Obsolete("Use toUpperCamel( this WBC_REWARD_TYPE ) : string")]
	public static string toUpperCamel( int val ) { return toUpperCamel( (WBC_REWARD_TYPE)val ); }
	public static string toLowerCamel( this WBC_REWARD_TYPE self )
	{
		switch ( self )
		{
			case WBC_REWARD_TYPE.NONE: return "none";
			case WBC_REWARD_TYPE.RECORD: return "record";
			case WBC_REWARD_TYPE.RANK: return "rank";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toLowerCamel( this WBC_REWARD_TYPE ) : string")]
	public static string toLowerCamel( int val ) { return toLowerCamel((WBC_REWARD_TYPE)val); }
	public static string toUpper( this WBC_REWARD_TYPE self )
	{
		switch ( self )
		{
			case WBC_REWARD_TYPE.NONE: return "NONE";
			case WBC_REWARD_TYPE.RECORD: return "RECORD";
			case WBC_REWARD_TYPE.RANK: return "RANK";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpper( this WBC_REWARD_TYPE ) : string")]
	public static string toUpper( int val ) { return toUpper((WBC_REWARD_TYPE)val); }
	/// <summary>
	/// An unlisted value gives "_ERROR" here, while the other converters in this class give an
	/// empty string.
	/// </summary>
	public static string toLower( this WBC_REWARD_TYPE self )
	{
		switch ( self )
		{
			case WBC_REWARD_TYPE.NONE: return "none";
			case WBC_REWARD_TYPE.RECORD: return "record";
			case WBC_REWARD_TYPE.RANK: return "rank";
			default: return "_ERROR";
		}
	}
	[System.ObsoleteAttribute("Use toLower( this WBC_REWARD_TYPE ) : string")]
	public static string toLower( int val ) { return toLower((WBC_REWARD_TYPE)val); }
	/// <summary>
	/// Japanese label for each of the three members; unlisted values give an empty string.
	/// </summary>
	public static string toComment( this WBC_REWARD_TYPE self )
	{
		switch ( self )
		{
			case WBC_REWARD_TYPE.NONE: return "なし";
			case WBC_REWARD_TYPE.RECORD: return "記録に付随する報酬";
			case WBC_REWARD_TYPE.RANK: return "順位に付随する報酬";
			default: return string.Empty;
		}
	}
    /// <summary>
    /// Three-element array built on first read and then shared, so edits by one caller are visible
    /// to all.
    /// </summary>
    public static WBC_REWARD_TYPE[] List
    {
        get
        {
            if ( mList == null )
            {
				mList = new WBC_REWARD_TYPE[]
                {
					WBC_REWARD_TYPE.NONE, WBC_REWARD_TYPE.RECORD, WBC_REWARD_TYPE.RANK,
                };
            }
            return mList;
        }
    }
	/// <summary>
	/// RECORD and RANK only, in List's order, in an array separate from List.
	/// </summary>
	public static WBC_REWARD_TYPE[] ListWithoutNone
	{
		get
		{
			if ( mListWithoutNone == null )
			{
				mListWithoutNone = new WBC_REWARD_TYPE[]
				{
					WBC_REWARD_TYPE.RECORD, WBC_REWARD_TYPE.RANK,
				};
			}
			return mListWithoutNone;
		}
	}
    static Dictionary<string, int> __AUTOGEN_REVERSE;    
}
