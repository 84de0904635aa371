/*
 * Converts BUILDING_CATEGORY values to and from text. fromString parses the upper-case names, and
 * extension methods render each value in upper case, lower case, upper camel case, lower camel
 * case or as a Japanese display label. Each converter is a switch over the same eight members, so
 * adding a member means adding a case to every switch and to both lists. The obsolete Int32
 * overloads cast the number to the enum and forward to the extension form. List and
 * ListWithoutNone build their arrays on first read and then return that cached instance.
 */
using System;
using System.Collections.Generic;

public static class CEnumBuildingCategory
{
	/// <summary>
	/// Sentinel that fromString casts to the enum when no name matches; a caller can detect a
	/// failed parse by comparing the result with (BUILDING_CATEGORY)_ERR_PARSE.
	/// </summary>
	public const Int32 _ERR_PARSE = -1;

    /// <summary>
    /// Cache behind ListWithoutNone; it stays null until that property is first read.
    /// </summary>
    private static BUILDING_CATEGORY[] mListWithoutNone;

    public static BUILDING_CATEGORY fromString( string str )
    {
        // Matching is exact and case-sensitive, and the accepted strings are exactly the ones
        // toUpper produces, so fromString(x.toUpper()) gives back x for each listed member, while
        // "Stadium" or " STADIUM" match nothing.
        switch( str )
        {
        case "NONE":
            return BUILDING_CATEGORY.NONE;
        case "STADIUM":
            return BUILDING_CATEGORY.STADIUM;
        case "AMUSEMENT":
            return BUILDING_CATEGORY.AMUSEMENT;
        case "EAT":
            return BUILDING_CATEGORY.EAT;
        case "SALE":
            return BUILDING_CATEGORY.SALE;
        case "PUBLIC":
            return BUILDING_CATEGORY.PUBLIC;
        case "BASEBALL":
            return BUILDING_CATEGORY.BASEBALL;
        case "SERVICE":
            return BUILDING_CATEGORY.SERVICE;
        }
		// Reached for any unmatched text, including null, because a switch on a null string
		// selects no case instead of throwing; the result is the enum holding -1.
		return (BUILDING_CATEGORY)_ERR_PARSE;
    }

    /// <summary>
    /// Forwards to the obsolete toUpper(Int32) overload, which casts once and renders upper case,
    /// so passing the number behind STADIUM yields "STADIUM".
    /// </summary>
    [Obsolete( "Use toUpper( this BUILDING_CATEGORY ) : string" )]
    public static string toString( Int32 val )
    {
        return toUpper( val );
    }

    public static string toUpperCamel( this BUILDING_CATEGORY self )
    {
        switch ( self )
        {
        case BUILDING_CATEGORY.NONE:
            return "None";
        case BUILDING_CATEGORY.STADIUM:
            return "Stadium";
        case BUILDING_CATEGORY.AMUSEMENT:
            return "Amusement";
        case BUILDING_CATEGORY.EAT:
            return "Eat";
        case BUILDING_CATEGORY.SALE:
            return "Sale";
        case BUILDING_CATEGORY.PUBLIC:
            return "Public";
        case BUILDING_CATEGORY.BASEBALL:
            return "Baseball";
        case BUILDING_CATEGORY.SERVICE:
            return "Service";
        }
        // Values outside the eight cases, such as the -1 from a failed fromString, render as an
        // empty string here.
        return string.Empty;
    }

    [Obsolete( "Use toUpperCamel( this BUILDING_CATEGORY ) : string" )]
    public static string toUpperCamel( Int32 val )
    {
        // The cast does not check the range, so an undefined number falls through the switch and
        // yields string.Empty.
        return toUpperCamel( (BUILDING_CATEGORY)val );
    }

    public static string toLowerCamel( this BUILDING_CATEGORY self )
    {
        switch ( self )
        {
        case BUILDING_CATEGORY.NONE:
            return "none";
        case BUILDING_CATEGORY.STADIUM:
            return "stadium";
        case BUILDING_CATEGORY.AMUSEMENT:
            return "amusement";
        case BUILDING_CATEGORY.EAT:
            return "eat";
        case BUILDING_CATEGORY.SALE:
            return "sale";
        case BUILDING_CATEGORY.PUBLIC:
            return "public";
        case BUILDING_CATEGORY.BASEBALL:
            return "baseball";
        case BUILDING_CATEGORY.SERVICE:
            return "service";
        }
        return string.Empty;
    }

    [Obsolete( "Use toLowerCamel( this BUILDING_CATEGORY ) : string" )]
    public static string toLowerCamel( Int32 val )
    {
        return toLowerCamel( (BUILDING_CATEGORY)val );
    }

    /// <summary>
    /// Produces the same spellings that fromString accepts, which makes this the form to use when
    /// the text must be parsed back.
    /// </summary>
    public static string toUpper( this BUILDING_CATEGORY self )
    {
        switch ( self )
        {
        case BUILDING_CATEGORY.NONE:
            return "NONE";
        case BUILDING_CATEGORY.STADIUM:
            return "STADIUM";
        case BUILDING_CATEGORY.AMUSEMENT:
            return "AMUSEMENT";
        case BUILDING_CATEGORY.EAT:
            return "EAT";
        case BUILDING_CATEGORY.SALE:
            return "SALE";
        case BUILDING_CATEGORY.PUBLIC:
            return "PUBLIC";
        case BUILDING_CATEGORY.BASEBALL:
            return "BASEBALL";
        case BUILDING_CATEGORY.SERVICE:
            return "SERVICE";
        }
        return string.Empty;
    }

    [Obsolete( "Use toUpper( this BUILDING_CATEGORY ) : string" )]
    public static string toUpper( Int32 val )
    {
        return toUpper( (BUILDING_CATEGORY)val );
    }

    /// <summary>
    /// Each category name is a single word, so this returns the same text as toLowerCamel for every
    /// listed member; the two differ only on an unmatched value.
    /// </summary>
    public static string toLower( this BUILDING_CATEGORY self )
    {
        switch ( self )
        {
        case BUILDING_CATEGORY.NONE:
            return "none";
        case BUILDING_CATEGORY.STADIUM:
            return "stadium";
        case BUILDING_CATEGORY.AMUSEMENT:
            return "amusement";
        case BUILDING_CATEGORY.EAT:
            return "eat";
        case BUILDING_CATEGORY.SALE:
            return "sale";
        case BUILDING_CATEGORY.PUBLIC:
            return "public";
        case BUILDING_CATEGORY.BASEBALL:
            return "baseball";
        case BUILDING_CATEGORY.SERVICE:
            return "service";
        }
        // Unlike the other converters, an unmatched value yields the marker "_ERROR" rather than
        // an empty string; for example, toLower((BUILDING_CATEGORY)-1) returns "_ERROR".
        return "_ERROR";
    }

    [Obsolete( "Use toLower( this BUILDING_CATEGORY ) : string" )]
    public static string toLower( Int32 val )
    {
        return toLower( (BUILDING_CATEGORY)val );
    }

    /// <summary>
    /// Returns a Japanese label for each member, meant for display; fromString does not accept
    /// these labels.
    /// </summary>
    public static string toComment( this BUILDING_CATEGORY self )
    {
        switch ( self )
        {
        case BUILDING_CATEGORY.NONE:
            return "なし";
        case BUILDING_CATEGORY.STADIUM:
            return "スタジアム";
        case BUILDING_CATEGORY.AMUSEMENT:
            return "アミューズメント";
        case BUILDING_CATEGORY.EAT:
            return "飲食";
        case BUILDING_CATEGORY.SALE:
            return "物販";
        case BUILDING_CATEGORY.PUBLIC:
            return "公共";
        case BUILDING_CATEGORY.BASEBALL:
            return "野球";
        case BUILDING_CATEGORY.SERVICE:
            return "サービス";
        }
        return string.Empty;
    }

    /// <summary>
    /// Cache behind List; it is filled with all eight members, in the order the switches use, on
    /// first read.
    /// </summary>
    private static BUILDING_CATEGORY[] mList = null;
    public static BUILDING_CATEGORY[] List
    {
        get
        {
            // The array is built only once, and later reads return the same instance, so an
            // element written by one caller is seen by all later callers.
            if ( mList == null )
            {
                mList = new BUILDING_CATEGORY[]
                {
                    BUILDING_CATEGORY.NONE,
                    BUILDING_CATEGORY.STADIUM,
                    BUILDING_CATEGORY.AMUSEMENT,
                    BUILDING_CATEGORY.EAT,
                    BUILDING_CATEGORY.SALE,
                    BUILDING_CATEGORY.PUBLIC,
                    BUILDING_CATEGORY.BASEBALL,
                    BUILDING_CATEGORY.SERVICE,
                };
            }
            return mList;
        }
    }

    /// <summary>
    /// Holds the seven members of List other than NONE, in the same order; like List, it is built
    /// once and then shared.
    /// </summary>
    public static BUILDING_CATEGORY[] ListWithoutNone
    {
        get
        {
            if( mListWithoutNone == null ) {
                mListWithoutNone = new BUILDING_CATEGORY[]
                {
                    BUILDING_CATEGORY.STADIUM,
                    BUILDING_CATEGORY.AMUSEMENT,
                    BUILDING_CATEGORY.EAT,
                    BUILDING_CATEGORY.SALE,
                    BUILDING_CATEGORY.PUBLIC,
                    BUILDING_CATEGORY.BASEBALL,
                    BUILDING_CATEGORY.SERVICE,
                };
            }
            return mListWithoutNone;
        }
    }

	private static Dictionary<string, Int32> dic;
}
