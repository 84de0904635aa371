/*
 * Converts the route enum to and from text. It provides cached arrays of all three members or the
 * two without NONE, an exact-match parser, and extensions for four spellings plus a Japanese
 * label. fromString accepts exactly what toUpper returns. The int overloads are obsolete and only
 * cast before forwarding.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public static class CEnumRoute {
    /// <summary>
    /// Returned by fromString, cast to ROUTE, when the text is not one of the three known names or
    /// is null.
    /// </summary>
    public const int _ERR_PARSE             = -1;

    private static ROUTE[] mList       = null;
    private static ROUTE[] mListWithoutNone = null;

    public static ROUTE[] List {
        get {
            if ( mList == null ) {
                // The array is built on first access and reused afterwards, so every caller
                // receives the same array object.
                mList = new ROUTE[] {
                    ROUTE.NONE,
                    ROUTE.GACHA,
                    ROUTE.DRAFT
                };
            }
            
            return mList;
        }
    }

    public static ROUTE[] ListWithoutNone {
        get { 
            if ( mListWithoutNone == null ) {
                // This is List without its leading NONE: GACHA then DRAFT.
                mListWithoutNone = new ROUTE[] {
                    ROUTE.GACHA,
                    ROUTE.DRAFT
                };
            }
            
            return mListWithoutNone;
        }
    }

    public static ROUTE fromString( string str ) {
        // Matching is exact: "Gacha" or "gacha" falls through to the error value.
        switch ( str ) {
            case "NONE": return ROUTE.NONE;
            case "GACHA": return ROUTE.GACHA;
            case "DRAFT": return ROUTE.DRAFT;
        }
        return (ROUTE)_ERR_PARSE;
    }

    [System.Obsolete( "Use toUpper( this ROUTE ) : string" )]
    public static string toString( int val ) {
        // With an int argument this binds to toUpper(int), which casts and forwards, so both give
        // the same text.
        return ( toUpper( val ) );
    }

    public static string toUpperCamel( this ROUTE self ) {
        switch ( self ) {
            case ROUTE.NONE: return "None";
            case ROUTE.GACHA: return "Gacha";
            case ROUTE.DRAFT: return "Draft";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpperCamel( this ROUTE ) : string" )]
    public static string toUpperCamel( int val ) {
        return ( toUpperCamel( (ROUTE)val ) );
    }

    public static string toLowerCamel( this ROUTE self ) {
        switch ( self ) {
            case ROUTE.NONE: return "none";
            case ROUTE.GACHA: return "gacha";
            case ROUTE.DRAFT: return "draft";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toLowerCamel( this ROUTE ) : string" )]
    public static string toLowerCamel( int val ) {
        return ( toLowerCamel( (ROUTE)val ) );
    }

    public static string toUpper( this ROUTE self ) {
        switch ( self ) {
            case ROUTE.NONE: return "NONE";
            case ROUTE.GACHA: return "GACHA";
            case ROUTE.DRAFT: return "DRAFT";
        }
        // An unmatched value, such as a failed parse's -1, returns an empty string.
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpper( this ROUTE ) : string" )]
    public static string toUpper( int val ) {
        return ( toUpper( (ROUTE)val ) );
    }

    public static string toLower( this ROUTE self ) {
        switch ( self ) {
            case ROUTE.NONE: return "none";
            case ROUTE.GACHA: return "gacha";
            case ROUTE.DRAFT: return "draft";
        }
        // Here an unmatched value gives "_ERROR" rather than the empty string the other converters
        // use.
        return ( "_ERROR" );
    }

    [System.Obsolete( "Use toLower( this ROUTE ) : string" )]
    public static string toLower( int val ) {
        return ( toLower( (ROUTE)val ) );
    }

    public static string toComment( this ROUTE self ) {
        switch ( self ) {
            // These are fixed Japanese display labels. Anything unmatched gets an empty string.
            case ROUTE.NONE: return "無し";
            case ROUTE.GACHA: return "ガチャ";
            case ROUTE.DRAFT: return "ドラフト";
        }
        return ( string.Empty );
    }
}
