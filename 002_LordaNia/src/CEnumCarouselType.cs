/*
 * Converts the carousel enum to and from fixed text forms. It provides lazily cached member arrays
 * for iteration, a parser for the upper snake-case name, and one extension method per output style
 * plus a Japanese display label. The parser accepts exactly the strings toUpper produces, so
 * toUpper followed by fromString returns each of the three listed members. Each int overload only
 * casts its argument and forwards to the extension of the same name.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public static class CEnumCarouselType {
    /// <summary>
    /// fromString returns this value, cast to the enum, for any text it does not recognise. Callers
    /// detect failure by comparing the result with (CAROUSEL_TYPE)_ERR_PARSE; no exception is
    /// thrown.
    /// </summary>
    public const int _ERR_PARSE             = -1;

    private static CAROUSEL_TYPE[] mList       = null;
    private static CAROUSEL_TYPE[] mListWithoutNone = null;

    public static CAROUSEL_TYPE[] List {
        get {
            // The array is built on first access, and every later read returns that same array
            // object. All callers therefore share it, and a write into it shows up for everyone.
            if ( mList == null ) {
                mList = new CAROUSEL_TYPE[] {
                    CAROUSEL_TYPE.PICTURE,
                    CAROUSEL_TYPE.NEXT_GAME_INFO,
                    CAROUSEL_TYPE.DRAFT_INFO
                };
            }
            
            return mList;
        }
    }

    public static CAROUSEL_TYPE[] ListWithoutNone {
        get { 
            if ( mListWithoutNone == null ) {
                // This holds the same three members as List. Neither array nor any switch in this
                // class names a NONE member, so nothing is dropped here.
                mListWithoutNone = new CAROUSEL_TYPE[] {
                    CAROUSEL_TYPE.PICTURE,
                    CAROUSEL_TYPE.NEXT_GAME_INFO,
                    CAROUSEL_TYPE.DRAFT_INFO
                };
            }
            
            return mListWithoutNone;
        }
    }

    public static CAROUSEL_TYPE fromString( string str ) {
        // Matching is exact and case-sensitive. "picture" or a null str matches no case and falls
        // through to the error value.
        switch ( str ) {
            case "PICTURE": return CAROUSEL_TYPE.PICTURE;
            case "NEXT_GAME_INFO": return CAROUSEL_TYPE.NEXT_GAME_INFO;
            case "DRAFT_INFO": return CAROUSEL_TYPE.DRAFT_INFO;
        }
        return (CAROUSEL_TYPE)_ERR_PARSE;
    }

    [System.Obsolete( "Use toUpper( this CAROUSEL_TYPE ) : string" )]
    public static string toString( int val ) {
        // An int argument binds to the obsolete toUpper(int), which casts and calls the extension.
        // So toString(2) and toUpper((CAROUSEL_TYPE)2) return the same text.
        return ( toUpper( val ) );
    }

    public static string toUpperCamel( this CAROUSEL_TYPE self ) {
        switch ( self ) {
            case CAROUSEL_TYPE.PICTURE: return "Picture";
            case CAROUSEL_TYPE.NEXT_GAME_INFO: return "NextGameInfo";
            case CAROUSEL_TYPE.DRAFT_INFO: return "DraftInfo";
        }
        // Any value outside the three cases, such as the -1 from a failed fromString, yields an
        // empty string.
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpperCamel( this CAROUSEL_TYPE ) : string" )]
    public static string toUpperCamel( int val ) {
        return ( toUpperCamel( (CAROUSEL_TYPE)val ) );
    }

    public static string toLowerCamel( this CAROUSEL_TYPE self ) {
        switch ( self ) {
            case CAROUSEL_TYPE.PICTURE: return "picture";
            case CAROUSEL_TYPE.NEXT_GAME_INFO: return "nextGameInfo";
            case CAROUSEL_TYPE.DRAFT_INFO: return "draftInfo";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toLowerCamel( this CAROUSEL_TYPE ) : string" )]
    public static string toLowerCamel( int val ) {
        return ( toLowerCamel( (CAROUSEL_TYPE)val ) );
    }

    public static string toUpper( this CAROUSEL_TYPE self ) {
        switch ( self ) {
            case CAROUSEL_TYPE.PICTURE: return "PICTURE";
            case CAROUSEL_TYPE.NEXT_GAME_INFO: return "NEXT_GAME_INFO";
            case CAROUSEL_TYPE.DRAFT_INFO: return "DRAFT_INFO";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpper( this CAROUSEL_TYPE ) : string" )]
    public static string toUpper( int val ) {
        return ( toUpper( (CAROUSEL_TYPE)val ) );
    }

    public static string toLower( this CAROUSEL_TYPE self ) {
        switch ( self ) {
            case CAROUSEL_TYPE.PICTURE: return "picture";
            case CAROUSEL_TYPE.NEXT_GAME_INFO: return "next_game_info";
            case CAROUSEL_TYPE.DRAFT_INFO: return "draft_info";
        }
        // Unlike the other converters, an unmatched value yields the marker "_ERROR" rather than
        // an empty string.
        return ( "_ERROR" );
    }

    [System.Obsolete( "Use toLower( this CAROUSEL_TYPE ) : string" )]
    public static string toLower( int val ) {
        return ( toLower( (CAROUSEL_TYPE)val ) );
    }

    public static string toComment( this CAROUSEL_TYPE self ) {
        switch ( self ) {
            case CAROUSEL_TYPE.PICTURE: return "一枚絵";
            case CAROUSEL_TYPE.NEXT_GAME_INFO: return "次試合情報";
            case CAROUSEL_TYPE.DRAFT_INFO: return "ドラフト情報";
        }
        return ( string.Empty );
    }
}
