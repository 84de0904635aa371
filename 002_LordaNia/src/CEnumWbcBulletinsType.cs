/*
 * Converts WBC_BULLETINS_TYPE values to and from strings and keeps cached arrays of its members.
 * fromString accepts only the all-caps underscore spelling that toUpper produces, so toUpper
 * followed by fromString gives back the starting value for each of the sixteen listed members. The
 * four case-style methods and toComment are extension methods, each switching over those same
 * sixteen members. The int overloads marked Obsolete cast their argument and forward to them. List
 * and ListWithoutNone build their arrays on first access and hold them in static fields shared by
 * every caller.
 */
using System;
using System.Collections.Generic;
public static class CEnumWbcBulletinsType
{
    /// <summary>
    /// Sentinel returned, cast to the enum, when fromString finds no match; callers detect a failed
    /// parse by comparing the result with (WBC_BULLETINS_TYPE)_ERR_PARSE.
    /// </summary>
    public const int _ERR_PARSE = -1;
	private static WBC_BULLETINS_TYPE[] mList = null;
	private static WBC_BULLETINS_TYPE[] mListWithoutNone;
    /// <summary>
    /// Matching is exact and case-sensitive against the toUpper spellings, so "NO_1" parses but
    /// "no_1", "No1" or " NO_1" all fall to the default branch.
    /// </summary>
    public static WBC_BULLETINS_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE": return WBC_BULLETINS_TYPE.NONE;
            case "NO_1": return WBC_BULLETINS_TYPE.NO_1;
            case "NO_2": return WBC_BULLETINS_TYPE.NO_2;
            case "NO_3": return WBC_BULLETINS_TYPE.NO_3;
            case "NO_4": return WBC_BULLETINS_TYPE.NO_4;
            case "NO_5": return WBC_BULLETINS_TYPE.NO_5;
            case "NO_6": return WBC_BULLETINS_TYPE.NO_6;
            case "NO_7": return WBC_BULLETINS_TYPE.NO_7;
            case "NO_8": return WBC_BULLETINS_TYPE.NO_8;
            case "NO_9": return WBC_BULLETINS_TYPE.NO_9;
            case "NO_10": return WBC_BULLETINS_TYPE.NO_10;
            case "FINALLY": return WBC_BULLETINS_TYPE.FINALLY;
            case "RESULT": return WBC_BULLETINS_TYPE.RESULT;
            case "FIRST": return WBC_BULLETINS_TYPE.FIRST;
            case "SECOND": return WBC_BULLETINS_TYPE.SECOND;
            case "MIDDLE": return WBC_BULLETINS_TYPE.MIDDLE;
            // Any unmatched string, including null (a switch on a null string matches no case),
            // ends here and yields the enum cast of -1 rather than throwing.
            default: return (WBC_BULLETINS_TYPE)CEnumWbcBulletinsType._ERR_PARSE;
        }
    }
	[System.Obsolete("Use toUpper( this WBC_BULLETINS_TYPE ) : string")]
	public static string toString( int val ) { return toUpper( val ); }
	/// <summary>
	/// Removes underscores and keeps only the first letter of each word upper case, e.g. NO_10
	/// gives "No10" and FINALLY gives "Finally"; a value outside the sixteen listed members gives
	/// an empty string.
	/// </summary>
	public static string toUpperCamel( this WBC_BULLETINS_TYPE self )
    {
        switch ( self )
        {
			case WBC_BULLETINS_TYPE.NONE: return "None";
			case WBC_BULLETINS_TYPE.NO_1: return "No1";
			case WBC_BULLETINS_TYPE.NO_2: return "No2";
			case WBC_BULLETINS_TYPE.NO_3: return "No3";
			case WBC_BULLETINS_TYPE.NO_4: return "No4";
			case WBC_BULLETINS_TYPE.NO_5: return "No5";
			case WBC_BULLETINS_TYPE.NO_6: return "No6";
			case WBC_BULLETINS_TYPE.NO_7: return "No7";
			case WBC_BULLETINS_TYPE.NO_8: return "No8";
			case WBC_BULLETINS_TYPE.NO_9: return "No9";
			case WBC_BULLETINS_TYPE.NO_10: return "No10";
			case WBC_BULLETINS_TYPE.FINALLY: return "Finally";
			case WBC_BULLETINS_TYPE.RESULT: return "Result";
			case WBC_BULLETINS_TYPE.FIRST: return "First";
			case WBC_BULLETINS_TYPE.SECOND: return "Second";
			case WBC_BULLETINS_TYPE.MIDDLE: return "Middle";
			default: return string.Empty;
        }
    }
	[System.Obsolete("Use toUpperCamel( this WBC_BULLETINS_TYPE ) : string")]
	public static string toUpperCamel( int val ) { return toUpperCamel( (WBC_BULLETINS_TYPE)val ); }
	/// <summary>
	/// Same spelling as toUpperCamel but with a lower-case first letter; it differs from toLower
	/// only for the numbered members, where NO_3 gives "no3" here and "no_3" in toLower.
	/// </summary>
	public static string toLowerCamel( this WBC_BULLETINS_TYPE self )
	{
		switch ( self )
		{
			case WBC_BULLETINS_TYPE.NONE: return "none";
			case WBC_BULLETINS_TYPE.NO_1: return "no1";
			case WBC_BULLETINS_TYPE.NO_2: return "no2";
			case WBC_BULLETINS_TYPE.NO_3: return "no3";
			case WBC_BULLETINS_TYPE.NO_4: return "no4";
			case WBC_BULLETINS_TYPE.NO_5: return "no5";
			case WBC_BULLETINS_TYPE.NO_6: return "no6";
			case WBC_BULLETINS_TYPE.NO_7: return "no7";
			case WBC_BULLETINS_TYPE.NO_8: return "no8";
			case WBC_BULLETINS_TYPE.NO_9: return "no9";
			case WBC_BULLETINS_TYPE.NO_10: return "no10";
			case WBC_BULLETINS_TYPE.FINALLY: return "finally";
			case WBC_BULLETINS_TYPE.RESULT: return "result";
			case WBC_BULLETINS_TYPE.FIRST: return "first";
			case WBC_BULLETINS_TYPE.SECOND: return "second";
			case WBC_BULLETINS_TYPE.MIDDLE: return "middle";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toLowerCamel( this WBC_BULLETINS_TYPE ) : string")]
	public static string toLowerCamel( int val ) { return toLowerCamel((WBC_BULLETINS_TYPE)val); }
	/// <summary>
	/// Returns exactly the keys fromString switches on, so this is the form to use when a string
	/// must be parsed back.
	/// </summary>
	public static string toUpper( this WBC_BULLETINS_TYPE self )
	{
		switch ( self )
		{
			case WBC_BULLETINS_TYPE.NONE: return "NONE";
			case WBC_BULLETINS_TYPE.NO_1: return "NO_1";
			case WBC_BULLETINS_TYPE.NO_2: return "NO_2";
			case WBC_BULLETINS_TYPE.NO_3: return "NO_3";
			case WBC_BULLETINS_TYPE.NO_4: return "NO_4";
			case WBC_BULLETINS_TYPE.NO_5: return "NO_5";
			case WBC_BULLETINS_TYPE.NO_6: return "NO_6";
			case WBC_BULLETINS_TYPE.NO_7: return "NO_7";
			case WBC_BULLETINS_TYPE.NO_8: return "NO_8";
			case WBC_BULLETINS_TYPE.NO_9: return "NO_9";
			case WBC_BULLETINS_TYPE.NO_10: return "NO_10";
			case WBC_BULLETINS_TYPE.FINALLY: return "FINALLY";
			case WBC_BULLETINS_TYPE.RESULT: return "RESULT";
			case WBC_BULLETINS_TYPE.FIRST: return "FIRST";
			case WBC_BULLETINS_TYPE.SECOND: return "SECOND";
			case WBC_BULLETINS_TYPE.MIDDLE: return "MIDDLE";
			// An unlisted value gives an empty string, and fromString maps that empty string to
			// _ERR_PARSE, so a bad value survives a round trip as the error sentinel.
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpper( this WBC_BULLETINS_TYPE ) : string")]
	public static string toUpper( int val ) { return toUpper((WBC_BULLETINS_TYPE)val); }
	/// <summary>
	/// Keeps the underscores of toUpper and lower-cases every letter, e.g. NO_10 gives "no_10".
	/// </summary>
	public static string toLower( this WBC_BULLETINS_TYPE self )
	{
		switch ( self )
		{
			case WBC_BULLETINS_TYPE.NONE: return "none";
			case WBC_BULLETINS_TYPE.NO_1: return "no_1";
			case WBC_BULLETINS_TYPE.NO_2: return "no_2";
			case WBC_BULLETINS_TYPE.NO_3: return "no_3";
			case WBC_BULLETINS_TYPE.NO_4: return "no_4";
			case WBC_BULLETINS_TYPE.NO_5: return "no_5";
			case WBC_BULLETINS_TYPE.NO_6: return "no_6";
			case WBC_BULLETINS_TYPE.NO_7: return "no_7";
			case WBC_BULLETINS_TYPE.NO_8: return "no_8";
			case WBC_BULLETINS_TYPE.NO_9: return "no_9";
			case WBC_BULLETINS_TYPE.NO_10: return "no_10";
			case WBC_BULLETINS_TYPE.FINALLY: return "finally";
			case WBC_BULLETINS_TYPE.RESULT: return "result";
			case WBC_BULLETINS_TYPE.FIRST: return "first";
			case WBC_BULLETINS_TYPE.SECOND: return "second";
			case WBC_BULLETINS_TYPE.MIDDLE: return "middle";
			// Unlike the other converters, which return an empty string here, an unlisted value
			// gives "_ERROR", so code that tests results for emptiness must treat toLower
			// separately.
			default: return "_ERROR";
		}
	}
	[System.ObsoleteAttribute("Use toLower( this WBC_BULLETINS_TYPE ) : string")]
	public static string toLower( int val ) { return toLower((WBC_BULLETINS_TYPE)val); }
	/// <summary>
	/// Returns the Japanese display label held in each case; an unlisted value gives an empty
	/// string, while NONE has its own non-empty label.
	/// </summary>
	public static string toComment( this WBC_BULLETINS_TYPE self )
	{
		switch ( self )
		{
			case WBC_BULLETINS_TYPE.NONE: return "無し";
			case WBC_BULLETINS_TYPE.NO_1: return "中間発表1";
			case WBC_BULLETINS_TYPE.NO_2: return "中間発表2";
			case WBC_BULLETINS_TYPE.NO_3: return "中間発表3";
			case WBC_BULLETINS_TYPE.NO_4: return "中間発表4";
			case WBC_BULLETINS_TYPE.NO_5: return "中間発表5";
			case WBC_BULLETINS_TYPE.NO_6: return "中間発表6";
			case WBC_BULLETINS_TYPE.NO_7: return "中間発表7";
			case WBC_BULLETINS_TYPE.NO_8: return "中間発表8";
			case WBC_BULLETINS_TYPE.NO_9: return "中間発表9";
			case WBC_BULLETINS_TYPE.NO_10: return "中間発表10";
			case WBC_BULLETINS_TYPE.FINALLY: return "最終発表";
			case WBC_BULLETINS_TYPE.RESULT: return "結果";
			// FIRST, SECOND and MIDDLE all return the same label, so a label from this method
			// cannot be mapped back to a single member.
			case WBC_BULLETINS_TYPE.FIRST: return "ダミー";
			case WBC_BULLETINS_TYPE.SECOND: return "ダミー";
			case WBC_BULLETINS_TYPE.MIDDLE: return "ダミー";
			default: return string.Empty;
		}
	}
    /// <summary>
    /// Built on the first get and returned as the same array instance afterwards, so an element
    /// changed by one caller is seen by every later caller; the order follows the case order of
    /// fromString, starting with NONE.
    /// </summary>
    public static WBC_BULLETINS_TYPE[] List
    {
        get
        {
            if ( mList == null )
            {
				mList = new WBC_BULLETINS_TYPE[]
                {
					WBC_BULLETINS_TYPE.NONE, WBC_BULLETINS_TYPE.NO_1, WBC_BULLETINS_TYPE.NO_2, WBC_BULLETINS_TYPE.NO_3, WBC_BULLETINS_TYPE.NO_4,
					WBC_BULLETINS_TYPE.NO_5, WBC_BULLETINS_TYPE.NO_6, WBC_BULLETINS_TYPE.NO_7, WBC_BULLETINS_TYPE.NO_8, WBC_BULLETINS_TYPE.NO_9,
					WBC_BULLETINS_TYPE.NO_10, WBC_BULLETINS_TYPE.FINALLY, WBC_BULLETINS_TYPE.RESULT, WBC_BULLETINS_TYPE.FIRST, WBC_BULLETINS_TYPE.SECOND,
					WBC_BULLETINS_TYPE.MIDDLE,
                };
            }
            return mList;
        }
    }
	/// <summary>
	/// The same order as List minus NONE, fifteen entries, held in its own array, so edits to one
	/// cached array never show up in the other.
	/// </summary>
	public static WBC_BULLETINS_TYPE[] ListWithoutNone
	{
		get
		{
			if ( mListWithoutNone == null )
			{
				mListWithoutNone = new WBC_BULLETINS_TYPE[]
				{
					WBC_BULLETINS_TYPE.NO_1, WBC_BULLETINS_TYPE.NO_2, WBC_BULLETINS_TYPE.NO_3, WBC_BULLETINS_TYPE.NO_4,
					WBC_BULLETINS_TYPE.NO_5, WBC_BULLETINS_TYPE.NO_6, WBC_BULLETINS_TYPE.NO_7, WBC_BULLETINS_TYPE.NO_8, WBC_BULLETINS_TYPE.NO_9,
					WBC_BULLETINS_TYPE.NO_10, WBC_BULLETINS_TYPE.FINALLY, WBC_BULLETINS_TYPE.RESULT, WBC_BULLETINS_TYPE.FIRST, WBC_BULLETINS_TYPE.SECOND,
					WBC_BULLETINS_TYPE.MIDDLE,
				};
			}
			return mListWithoutNone;
		}
	}
    static Dictionary<string, int> __AUTOGEN_REVERSE;    
}
