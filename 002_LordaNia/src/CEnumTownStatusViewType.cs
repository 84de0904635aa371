/*
 * Converts TOWN_STATUS_VIEW_TYPE, which has five members, to and from text. fromString parses
 * upper-case snake-case names, and extension methods render a value in upper case, lower snake
 * case, upper camel case, lower camel case or as a Japanese label. The Int32 overloads are
 * obsolete wrappers that cast and forward to the extension methods. List and ListWithoutNone are
 * lazily built arrays that are shared once created.
 */
using System;
using System.Collections.Generic;

public static class CEnumTownStatusViewType
{
	/// <summary>
	/// Sentinel cast to the enum by fromString when the text matches no member.
	/// </summary>
	public const Int32 _ERR_PARSE = -1;

    private static TOWN_STATUS_VIEW_TYPE[] mListWithoutNone;

    public static TOWN_STATUS_VIEW_TYPE fromString( string str )
    {
        // Only the exact toUpper spellings match; "RangeEffectDp" or "range_effect_dp" are
        // rejected because string switch matching is case-sensitive and exact.
        switch( str )
        {
        case "NONE":
            return TOWN_STATUS_VIEW_TYPE.NONE;
        case "BATTER":
            return TOWN_STATUS_VIEW_TYPE.BATTER;
        case "PITCHER":
            return TOWN_STATUS_VIEW_TYPE.PITCHER;
        case "RANGE_EFFECT_DP":
            return TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP;
        case "RANGE_EFFECT_SUGOROKU":
            return TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU;
        }
		// Reached by null, empty or unknown text, returning -1 as an enum value.
		return (TOWN_STATUS_VIEW_TYPE)_ERR_PARSE;
    }

    /// <summary>
    /// Chains through the obsolete toUpper(Int32) overload, so the number is cast and rendered in
    /// upper snake case.
    /// </summary>
    [Obsolete( "Use toUpper( this TOWN_STATUS_VIEW_TYPE ) : string" )]
    public static string toString( Int32 val )
    {
        return toUpper( val );
    }

    public static string toUpperCamel( this TOWN_STATUS_VIEW_TYPE self )
    {
        switch ( self )
        {
        case TOWN_STATUS_VIEW_TYPE.NONE:
            return "None";
        case TOWN_STATUS_VIEW_TYPE.BATTER:
            return "Batter";
        case TOWN_STATUS_VIEW_TYPE.PITCHER:
            return "Pitcher";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP:
            return "RangeEffectDp";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU:
            return "RangeEffectSugoroku";
        }
        // An unmatched value, such as the failed-parse sentinel, renders as an empty string.
        return string.Empty;
    }

    [Obsolete( "Use toUpperCamel( this TOWN_STATUS_VIEW_TYPE ) : string" )]
    public static string toUpperCamel( Int32 val )
    {
        return toUpperCamel( (TOWN_STATUS_VIEW_TYPE)val );
    }

    /// <summary>
    /// Camel case drops the underscores: RANGE_EFFECT_DP becomes "rangeEffectDp", while toLower
    /// keeps them as "range_effect_dp".
    /// </summary>
    public static string toLowerCamel( this TOWN_STATUS_VIEW_TYPE self )
    {
        switch ( self )
        {
        case TOWN_STATUS_VIEW_TYPE.NONE:
            return "none";
        case TOWN_STATUS_VIEW_TYPE.BATTER:
            return "batter";
        case TOWN_STATUS_VIEW_TYPE.PITCHER:
            return "pitcher";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP:
            return "rangeEffectDp";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU:
            return "rangeEffectSugoroku";
        }
        return string.Empty;
    }

    [Obsolete( "Use toLowerCamel( this TOWN_STATUS_VIEW_TYPE ) : string" )]
    public static string toLowerCamel( Int32 val )
    {
        return toLowerCamel( (TOWN_STATUS_VIEW_TYPE)val );
    }

    /// <summary>
    /// These spellings are the only ones fromString accepts, so this is the converter to use for
    /// text that must be parsed back.
    /// </summary>
    public static string toUpper( this TOWN_STATUS_VIEW_TYPE self )
    {
        switch ( self )
        {
        case TOWN_STATUS_VIEW_TYPE.NONE:
            return "NONE";
        case TOWN_STATUS_VIEW_TYPE.BATTER:
            return "BATTER";
        case TOWN_STATUS_VIEW_TYPE.PITCHER:
            return "PITCHER";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP:
            return "RANGE_EFFECT_DP";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU:
            return "RANGE_EFFECT_SUGOROKU";
        }
        return string.Empty;
    }

    [Obsolete( "Use toUpper( this TOWN_STATUS_VIEW_TYPE ) : string" )]
    public static string toUpper( Int32 val )
    {
        return toUpper( (TOWN_STATUS_VIEW_TYPE)val );
    }

    public static string toLower( this TOWN_STATUS_VIEW_TYPE self )
    {
        switch ( self )
        {
        case TOWN_STATUS_VIEW_TYPE.NONE:
            return "none";
        case TOWN_STATUS_VIEW_TYPE.BATTER:
            return "batter";
        case TOWN_STATUS_VIEW_TYPE.PITCHER:
            return "pitcher";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP:
            return "range_effect_dp";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU:
            return "range_effect_sugoroku";
        }
        // Unmatched values return "_ERROR" here, not the empty string used by the other
        // converters.
        return "_ERROR";
    }

    [Obsolete( "Use toLower( this TOWN_STATUS_VIEW_TYPE ) : string" )]
    public static string toLower( Int32 val )
    {
        return toLower( (TOWN_STATUS_VIEW_TYPE)val );
    }

    /// <summary>
    /// One Japanese display label per member; fromString does not accept them.
    /// </summary>
    public static string toComment( this TOWN_STATUS_VIEW_TYPE self )
    {
        switch ( self )
        {
        case TOWN_STATUS_VIEW_TYPE.NONE:
            return "通常(施設)";
        case TOWN_STATUS_VIEW_TYPE.BATTER:
            return "野手";
        case TOWN_STATUS_VIEW_TYPE.PITCHER:
            return "投手";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP:
            return "影響範囲(野球Pt)";
        case TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU:
            return "影響範囲(すごろく)";
        }
        return string.Empty;
    }

    private static TOWN_STATUS_VIEW_TYPE[] mList = null;
    public static TOWN_STATUS_VIEW_TYPE[] List
    {
        get
        {
            // Built on first read with all five members; later reads return this same array
            // instance.
            if ( mList == null )
            {
                mList = new TOWN_STATUS_VIEW_TYPE[]
                {
                    TOWN_STATUS_VIEW_TYPE.NONE,
                    TOWN_STATUS_VIEW_TYPE.BATTER,
                    TOWN_STATUS_VIEW_TYPE.PITCHER,
                    TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP,
                    TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU,
                };
            }
            return mList;
        }
    }

    public static TOWN_STATUS_VIEW_TYPE[] ListWithoutNone
    {
        get
        {
            // Cached like List, holding the four members after NONE in the same order.
            if( mListWithoutNone == null ) {
                mListWithoutNone = new TOWN_STATUS_VIEW_TYPE[]
                {
                    TOWN_STATUS_VIEW_TYPE.BATTER,
                    TOWN_STATUS_VIEW_TYPE.PITCHER,
                    TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_DP,
                    TOWN_STATUS_VIEW_TYPE.RANGE_EFFECT_SUGOROKU,
                };
            }
            return mListWithoutNone;
        }
    }

	private static Dictionary<string, Int32> dic;
}
