/*
 * Converts POOL_TRIGGER_TYPE, which has two members, NONE and MATCH, to and from text. fromString
 * parses the upper-case names, extension methods render the value in several letter cases or as a
 * Japanese label, and the obsolete Int32 overloads cast and forward. List and ListWithoutNone are
 * created on first read and cached.
 */
using System;
using System.Collections.Generic;

public static class CEnumPoolTriggerType
{
	/// <summary>
	/// Sentinel that fromString returns, cast to the enum, for unrecognised text.
	/// </summary>
	public const Int32 _ERR_PARSE = -1;

    private static POOL_TRIGGER_TYPE[] mListWithoutNone;

    public static POOL_TRIGGER_TYPE fromString( string str )
    {
        // Only "NONE" and "MATCH" are accepted, with matching that is exact and case-sensitive, so
        // "Match" fails.
        switch( str )
        {
        case "NONE":
            return POOL_TRIGGER_TYPE.NONE;
        case "MATCH":
            return POOL_TRIGGER_TYPE.MATCH;
        }
		// Null and unknown strings both end here and yield the enum holding -1.
		return (POOL_TRIGGER_TYPE)_ERR_PARSE;
    }

    /// <summary>
    /// Goes through the obsolete toUpper(Int32) overload, so MATCH's number yields "MATCH".
    /// </summary>
    [Obsolete( "Use toUpper( this POOL_TRIGGER_TYPE ) : string" )]
    public static string toString( Int32 val )
    {
        return toUpper( val );
    }

    public static string toUpperCamel( this POOL_TRIGGER_TYPE self )
    {
        switch ( self )
        {
        case POOL_TRIGGER_TYPE.NONE:
            return "None";
        case POOL_TRIGGER_TYPE.MATCH:
            return "Match";
        }
        return string.Empty;
    }

    [Obsolete( "Use toUpperCamel( this POOL_TRIGGER_TYPE ) : string" )]
    public static string toUpperCamel( Int32 val )
    {
        return toUpperCamel( (POOL_TRIGGER_TYPE)val );
    }

    public static string toLowerCamel( this POOL_TRIGGER_TYPE self )
    {
        switch ( self )
        {
        case POOL_TRIGGER_TYPE.NONE:
            return "none";
        case POOL_TRIGGER_TYPE.MATCH:
            return "match";
        }
        return string.Empty;
    }

    [Obsolete( "Use toLowerCamel( this POOL_TRIGGER_TYPE ) : string" )]
    public static string toLowerCamel( Int32 val )
    {
        return toLowerCamel( (POOL_TRIGGER_TYPE)val );
    }

    public static string toUpper( this POOL_TRIGGER_TYPE self )
    {
        switch ( self )
        {
        case POOL_TRIGGER_TYPE.NONE:
            return "NONE";
        case POOL_TRIGGER_TYPE.MATCH:
            return "MATCH";
        }
        // An unmatched value, for example the -1 sentinel, renders as an empty string.
        return string.Empty;
    }

    [Obsolete( "Use toUpper( this POOL_TRIGGER_TYPE ) : string" )]
    public static string toUpper( Int32 val )
    {
        return toUpper( (POOL_TRIGGER_TYPE)val );
    }

    public static string toLower( this POOL_TRIGGER_TYPE self )
    {
        switch ( self )
        {
        case POOL_TRIGGER_TYPE.NONE:
            return "none";
        case POOL_TRIGGER_TYPE.MATCH:
            return "match";
        }
        // Unmatched values give "_ERROR" here instead of the empty string the other converters
        // use.
        return "_ERROR";
    }

    [Obsolete( "Use toLower( this POOL_TRIGGER_TYPE ) : string" )]
    public static string toLower( Int32 val )
    {
        return toLower( (POOL_TRIGGER_TYPE)val );
    }

    /// <summary>
    /// Display labels in Japanese; fromString does not parse them.
    /// </summary>
    public static string toComment( this POOL_TRIGGER_TYPE self )
    {
        switch ( self )
        {
        case POOL_TRIGGER_TYPE.NONE:
            return "なし";
        case POOL_TRIGGER_TYPE.MATCH:
            return "試合後";
        }
        return string.Empty;
    }

    private static POOL_TRIGGER_TYPE[] mList = null;
    public static POOL_TRIGGER_TYPE[] List
    {
        get
        {
            // Built once, then the same array is returned to each caller.
            if ( mList == null )
            {
                mList = new POOL_TRIGGER_TYPE[]
                {
                    POOL_TRIGGER_TYPE.NONE,
                    POOL_TRIGGER_TYPE.MATCH,
                };
            }
            return mList;
        }
    }

    public static POOL_TRIGGER_TYPE[] ListWithoutNone
    {
        get
        {
            // Holds only MATCH; the array is cached like List.
            if( mListWithoutNone == null ) {
                mListWithoutNone = new POOL_TRIGGER_TYPE[]
                {
                    POOL_TRIGGER_TYPE.MATCH,
                };
            }
            return mListWithoutNone;
        }
    }

	private static Dictionary<string, Int32> dic;
}
