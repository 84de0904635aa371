/*
 * Converts WBC_RECORD_TYPE values to and from strings and caches arrays of its ten members.
 * fromString accepts only the all-caps form that toUpper produces, giving a round trip for every
 * listed member and the _ERR_PARSE sentinel for anything else. Extension methods produce
 * camel-case, lower-case and Japanese label forms, with Obsolete int overloads that cast and
 * forward to them. List and ListWithoutNone are built lazily and shared via static fields.
 */
using System;
using System.Collections.Generic;
public static class CEnumWbcRecordType
{
    /// <summary>
    /// Returned from fromString as (WBC_RECORD_TYPE)-1 when no case matches; compare with this
    /// constant cast to the enum to detect a failed parse.
    /// </summary>
    public const int _ERR_PARSE = -1;
	private static WBC_RECORD_TYPE[] mList = null;
	private static WBC_RECORD_TYPE[] mListWithoutNone;
    /// <summary>
    /// Exact, case-sensitive matching, so "Mvp" or "multi_hit" do not parse; a null string reaches
    /// the default branch.
    /// </summary>
    public static WBC_RECORD_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE": return WBC_RECORD_TYPE.NONE;
            case "MVP": return WBC_RECORD_TYPE.MVP;
            case "WIN": return WBC_RECORD_TYPE.WIN;
            case "HOLD_POINT": return WBC_RECORD_TYPE.HOLD_POINT;
            case "SAVE_POINT": return WBC_RECORD_TYPE.SAVE_POINT;
            case "HOMERUN": return WBC_RECORD_TYPE.HOMERUN;
            case "MULTI_HIT": return WBC_RECORD_TYPE.MULTI_HIT;
            case "DATEN": return WBC_RECORD_TYPE.DATEN;
            case "ANDA": return WBC_RECORD_TYPE.ANDA;
            case "BASE_STEAL": return WBC_RECORD_TYPE.BASE_STEAL;
            default: return (WBC_RECORD_TYPE)CEnumWbcRecordType._ERR_PARSE;
        }
    }
	[System.Obsolete("Use toUpper( this WBC_RECORD_TYPE ) : string")]
	public static string toString( int val ) { return toUpper( val ); }
	/// <summary>
	/// Removes underscores and capitalises each word, e.g. MULTI_HIT gives "MultiHit"; single-word
	/// members such as HOMERUN and DATEN only have their first letter kept upper case.
	/// </summary>
	public static string toUpperCamel( this WBC_RECORD_TYPE self )
    {
        switch ( self )
        {
			case WBC_RECORD_TYPE.NONE: return "None";
			case WBC_RECORD_TYPE.MVP: return "Mvp";
			case WBC_RECORD_TYPE.WIN: return "Win";
			case WBC_RECORD_TYPE.HOLD_POINT: return "HoldPoint";
			case WBC_RECORD_TYPE.SAVE_POINT: return "SavePoint";
			case WBC_RECORD_TYPE.HOMERUN: return "Homerun";
			case WBC_RECORD_TYPE.MULTI_HIT: return "MultiHit";
			case WBC_RECORD_TYPE.DATEN: return "Daten";
			case WBC_RECORD_TYPE.ANDA: return "Anda";
			case WBC_RECORD_TYPE.BASE_STEAL: return "BaseSteal";
			default: return string.Empty;
        }
    }
	[System.Obsolete("Use toUpperCamel( this WBC_RECORD_TYPE ) : string")]
	public static string toUpperCamel( int val ) { return toUpperCamel( (WBC_RECORD_TYPE)val ); }
	/// <summary>
	/// Differs from toUpperCamel only in the first letter, e.g. BASE_STEAL gives "baseSteal"; for
	/// single-word members the result equals toLower's.
	/// </summary>
	public static string toLowerCamel( this WBC_RECORD_TYPE self )
	{
		switch ( self )
		{
			case WBC_RECORD_TYPE.NONE: return "none";
			case WBC_RECORD_TYPE.MVP: return "mvp";
			case WBC_RECORD_TYPE.WIN: return "win";
			case WBC_RECORD_TYPE.HOLD_POINT: return "holdPoint";
			case WBC_RECORD_TYPE.SAVE_POINT: return "savePoint";
			case WBC_RECORD_TYPE.HOMERUN: return "homerun";
			case WBC_RECORD_TYPE.MULTI_HIT: return "multiHit";
			case WBC_RECORD_TYPE.DATEN: return "daten";
			case WBC_RECORD_TYPE.ANDA: return "anda";
			case WBC_RECORD_TYPE.BASE_STEAL: return "baseSteal";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toLowerCamel( this WBC_RECORD_TYPE ) : string")]
	public static string toLowerCamel( int val ) { return toLowerCamel((WBC_RECORD_TYPE)val); }
	/// <summary>
	/// Returns the exact keys fromString matches; an unlisted value returns an empty string, which
	/// parses back as _ERR_PARSE.
	/// </summary>
	public static string toUpper( this WBC_RECORD_TYPE self )
	{
		switch ( self )
		{
			case WBC_RECORD_TYPE.NONE: return "NONE";
			case WBC_RECORD_TYPE.MVP: return "MVP";
			case WBC_RECORD_TYPE.WIN: return "WIN";
			case WBC_RECORD_TYPE.HOLD_POINT: return "HOLD_POINT";
			case WBC_RECORD_TYPE.SAVE_POINT: return "SAVE_POINT";
			case WBC_RECORD_TYPE.HOMERUN: return "HOMERUN";
			case WBC_RECORD_TYPE.MULTI_HIT: return "MULTI_HIT";
			case WBC_RECORD_TYPE.DATEN: return "DATEN";
			case WBC_RECORD_TYPE.ANDA: return "ANDA";
			case WBC_RECORD_TYPE.BASE_STEAL: return "BASE_STEAL";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpper( this WBC_RECORD_TYPE ) : string")]
	public static string toUpper( int val ) { return toUpper((WBC_RECORD_TYPE)val); }
	/// <summary>
	/// Lower-cases the toUpper spelling and keeps underscores, e.g. HOLD_POINT gives "hold_point";
	/// unlisted values give "_ERROR" here, not an empty string.
	/// </summary>
	public static string toLower( this WBC_RECORD_TYPE self )
	{
		switch ( self )
		{
			case WBC_RECORD_TYPE.NONE: return "none";
			case WBC_RECORD_TYPE.MVP: return "mvp";
			case WBC_RECORD_TYPE.WIN: return "win";
			case WBC_RECORD_TYPE.HOLD_POINT: return "hold_point";
			case WBC_RECORD_TYPE.SAVE_POINT: return "save_point";
			case WBC_RECORD_TYPE.HOMERUN: return "homerun";
			case WBC_RECORD_TYPE.MULTI_HIT: return "multi_hit";
			case WBC_RECORD_TYPE.DATEN: return "daten";
			case WBC_RECORD_TYPE.ANDA: return "anda";
			case WBC_RECORD_TYPE.BASE_STEAL: return "base_steal";
			default: return "_ERROR";
		}
	}
	[System.ObsoleteAttribute("Use toLower( this WBC_RECORD_TYPE ) : string")]
	public static string toLower( int val ) { return toLower((WBC_RECORD_TYPE)val); }
	/// <summary>
	/// Display label per member, mostly Japanese, though HOLD_POINT returns the ASCII "HP";
	/// unlisted values give an empty string.
	/// </summary>
	public static string toComment( this WBC_RECORD_TYPE self )
	{
		switch ( self )
		{
			case WBC_RECORD_TYPE.NONE: return "無し";
			case WBC_RECORD_TYPE.MVP: return "最優秀選手";
			case WBC_RECORD_TYPE.WIN: return "勝利";
			case WBC_RECORD_TYPE.HOLD_POINT: return "HP";
			case WBC_RECORD_TYPE.SAVE_POINT: return "セーブ";
			case WBC_RECORD_TYPE.HOMERUN: return "本塁打";
			case WBC_RECORD_TYPE.MULTI_HIT: return "猛打賞";
			case WBC_RECORD_TYPE.DATEN: return "打点";
			case WBC_RECORD_TYPE.ANDA: return "安打";
			case WBC_RECORD_TYPE.BASE_STEAL: return "盗塁";
			default: return string.Empty;
		}
	}
    /// <summary>
    /// Filled on first access and then the same array is returned every time, so changing its
    /// elements alters what all later callers see; order matches fromString, starting with NONE.
    /// </summary>
    public static WBC_RECORD_TYPE[] List
    {
        get
        {
            if ( mList == null )
            {
				mList = new WBC_RECORD_TYPE[]
                {
					WBC_RECORD_TYPE.NONE, WBC_RECORD_TYPE.MVP, WBC_RECORD_TYPE.WIN, WBC_RECORD_TYPE.HOLD_POINT, WBC_RECORD_TYPE.SAVE_POINT,
					WBC_RECORD_TYPE.HOMERUN, WBC_RECORD_TYPE.MULTI_HIT, WBC_RECORD_TYPE.DATEN, WBC_RECORD_TYPE.ANDA, WBC_RECORD_TYPE.BASE_STEAL,
                };
            }
            return mList;
        }
    }
	/// <summary>
	/// Nine entries in List's order without NONE, held in a distinct array from List.
	/// </summary>
	public static WBC_RECORD_TYPE[] ListWithoutNone
	{
		get
		{
			if ( mListWithoutNone == null )
			{
				mListWithoutNone = new WBC_RECORD_TYPE[]
				{
					WBC_RECORD_TYPE.MVP, WBC_RECORD_TYPE.WIN, WBC_RECORD_TYPE.HOLD_POINT, WBC_RECORD_TYPE.SAVE_POINT,
					WBC_RECORD_TYPE.HOMERUN, WBC_RECORD_TYPE.MULTI_HIT, WBC_RECORD_TYPE.DATEN, WBC_RECORD_TYPE.ANDA, WBC_RECORD_TYPE.BASE_STEAL,
				};
			}
			return mListWithoutNone;
		}
	}
    static Dictionary<string, int> __AUTOGEN_REVERSE;    
}
