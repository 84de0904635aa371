/*
 * Converts BUILDING_RANGE_EFFECT_TYPE values to and from text across four members. fromString
 * parses the upper-case snake-case names, and extension methods render a value in upper case,
 * lower snake case, upper camel case, lower camel case or as a Japanese label. The Int32 overloads
 * are marked obsolete and only cast and forward. Both member lists are created lazily and cached
 * in static fields.
 */
using System;
using System.Collections.Generic;

public static class CEnumBuildingRangeEffectType
{
	/// <summary>
	/// Sentinel cast to the enum by fromString when the text matches no member name.
	/// </summary>
	public const Int32 _ERR_PARSE = -1;

    private static BUILDING_RANGE_EFFECT_TYPE[] mListWithoutNone;

    public static BUILDING_RANGE_EFFECT_TYPE fromString( string str )
    {
        // Case-sensitive, exact matching against the toUpper spellings, so
        // "GET_BUILDING_DRAFT_POINT" parses but "getBuildingDraftPoint" and
        // "get_building_draft_point" do not.
        switch( str )
        {
        case "NONE":
            return BUILDING_RANGE_EFFECT_TYPE.NONE;
        case "GET_BUILDING_DRAFT_POINT":
            return BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT;
        case "SUGOROKU_STATUS":
            return BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS;
        case "CHANGE_TOWN_CHARA":
            return BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA;
        }
		// Null, empty or misspelled input ends here, with -1 returned as an enum value.
		return (BUILDING_RANGE_EFFECT_TYPE)_ERR_PARSE;
    }

    /// <summary>
    /// Chains through the obsolete toUpper(Int32) overload, so the number is cast and rendered in
    /// upper snake case.
    /// </summary>
    [Obsolete( "Use toUpper( this BUILDING_RANGE_EFFECT_TYPE ) : string" )]
    public static string toString( Int32 val )
    {
        return toUpper( val );
    }

    public static string toUpperCamel( this BUILDING_RANGE_EFFECT_TYPE self )
    {
        switch ( self )
        {
        case BUILDING_RANGE_EFFECT_TYPE.NONE:
            return "None";
        case BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT:
            return "GetBuildingDraftPoint";
        case BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS:
            return "SugorokuStatus";
        case BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA:
            return "ChangeTownChara";
        }
        // An unmatched value, such as the failed-parse sentinel, renders as an empty string.
        return string.Empty;
    }

    [Obsolete( "Use toUpperCamel( this BUILDING_RANGE_EFFECT_TYPE ) : string" )]
    public static string toUpperCamel( Int32 val )
    {
        return toUpperCamel( (BUILDING_RANGE_EFFECT_TYPE)val );
    }

    public static string toLowerCamel( this BUILDING_RANGE_EFFECT_TYPE self )
    {
        switch ( self )
        {
        case BUILDING_RANGE_EFFECT_TYPE.NONE:
            return "none";
        case BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT:
            return "getBuildingDraftPoint";
        case BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS:
            return "sugorokuStatus";
        case BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA:
            return "changeTownChara";
        }
        return string.Empty;
    }

    [Obsolete( "Use toLowerCamel( this BUILDING_RANGE_EFFECT_TYPE ) : string" )]
    public static string toLowerCamel( Int32 val )
    {
        return toLowerCamel( (BUILDING_RANGE_EFFECT_TYPE)val );
    }

    /// <summary>
    /// Only this spelling parses back through fromString; the other converters' outputs do not
    /// round-trip.
    /// </summary>
    public static string toUpper( this BUILDING_RANGE_EFFECT_TYPE self )
    {
        switch ( self )
        {
        case BUILDING_RANGE_EFFECT_TYPE.NONE:
            return "NONE";
        case BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT:
            return "GET_BUILDING_DRAFT_POINT";
        case BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS:
            return "SUGOROKU_STATUS";
        case BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA:
            return "CHANGE_TOWN_CHARA";
        }
        return string.Empty;
    }

    [Obsolete( "Use toUpper( this BUILDING_RANGE_EFFECT_TYPE ) : string" )]
    public static string toUpper( Int32 val )
    {
        return toUpper( (BUILDING_RANGE_EFFECT_TYPE)val );
    }

    /// <summary>
    /// Lower case here keeps the underscores, so GET_BUILDING_DRAFT_POINT becomes
    /// "get_building_draft_point", whereas toLowerCamel gives "getBuildingDraftPoint".
    /// </summary>
    public static string toLower( this BUILDING_RANGE_EFFECT_TYPE self )
    {
        switch ( self )
        {
        case BUILDING_RANGE_EFFECT_TYPE.NONE:
            return "none";
        case BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT:
            return "get_building_draft_point";
        case BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS:
            return "sugoroku_status";
        case BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA:
            return "change_town_chara";
        }
        // Unmatched values give "_ERROR" here, unlike the empty string that the other converters
        // return.
        return "_ERROR";
    }

    [Obsolete( "Use toLower( this BUILDING_RANGE_EFFECT_TYPE ) : string" )]
    public static string toLower( Int32 val )
    {
        return toLower( (BUILDING_RANGE_EFFECT_TYPE)val );
    }

    /// <summary>
    /// Japanese label for display, one per member; these labels are not accepted by fromString.
    /// </summary>
    public static string toComment( this BUILDING_RANGE_EFFECT_TYPE self )
    {
        switch ( self )
        {
        case BUILDING_RANGE_EFFECT_TYPE.NONE:
            return "無し";
        case BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT:
            return "施設獲得DP補正";
        case BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS:
            return "練習時のステータス上昇補正";
        case BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA:
            return "ちびキャラの変化";
        }
        return string.Empty;
    }

    private static BUILDING_RANGE_EFFECT_TYPE[] mList = null;
    public static BUILDING_RANGE_EFFECT_TYPE[] List
    {
        get
        {
            // The array is built on first read and then reused, so callers share one instance and
            // changes to its elements persist.
            if ( mList == null )
            {
                mList = new BUILDING_RANGE_EFFECT_TYPE[]
                {
                    BUILDING_RANGE_EFFECT_TYPE.NONE,
                    BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT,
                    BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS,
                    BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA,
                };
            }
            return mList;
        }
    }

    public static BUILDING_RANGE_EFFECT_TYPE[] ListWithoutNone
    {
        get
        {
            // Same lazy caching as List, but holding only the three members after NONE.
            if( mListWithoutNone == null ) {
                mListWithoutNone = new BUILDING_RANGE_EFFECT_TYPE[]
                {
                    BUILDING_RANGE_EFFECT_TYPE.GET_BUILDING_DRAFT_POINT,
                    BUILDING_RANGE_EFFECT_TYPE.SUGOROKU_STATUS,
                    BUILDING_RANGE_EFFECT_TYPE.CHANGE_TOWN_CHARA,
                };
            }
            return mListWithoutNone;
        }
    }

	private static Dictionary<string, Int32> dic;
}
