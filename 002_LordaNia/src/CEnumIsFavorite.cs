/*
 * Converts the two-member favourite flag between enum and text. It has cached arrays with and
 * without NONE, an exact-match parser, and extensions for four spellings plus a Japanese label.
 * The int overloads cast and forward to those extensions without any range check.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public static class CEnumIsFavorite {
    /// <summary>
    /// fromString returns this cast to IS_FAVORITE for unknown text. For example,
    /// fromString("favorite") in lowercase gives (IS_FAVORITE)-1, not FAVORITE.
    /// </summary>
    public const int _ERR_PARSE             = -1;

    private static IS_FAVORITE[] mList       = null;
    private static IS_FAVORITE[] mListWithoutNone = null;

    public static IS_FAVORITE[] List {
        get {
            // The array is created once, with NONE first, and the same instance is handed to every
            // caller afterwards.
            if ( mList == null ) {
                mList = new IS_FAVORITE[] {
                    IS_FAVORITE.NONE,
                    IS_FAVORITE.FAVORITE
                };
            }
            
            return mList;
        }
    }

    public static IS_FAVORITE[] ListWithoutNone {
        get { 
            // This is List with its leading NONE removed, leaving only FAVORITE. It is cached the
            // same way.
            if ( mListWithoutNone == null ) {
                mListWithoutNone = new IS_FAVORITE[] {
                    IS_FAVORITE.FAVORITE
                };
            }
            
            return mListWithoutNone;
        }
    }

    public static IS_FAVORITE fromString( string str ) {
        switch ( str ) {
            case "NONE": return IS_FAVORITE.NONE;
            case "FAVORITE": return IS_FAVORITE.FAVORITE;
        }
        return (IS_FAVORITE)_ERR_PARSE;
    }

    [System.Obsolete( "Use toUpper( this IS_FAVORITE ) : string" )]
    public static string toString( int val ) {
        // The int argument binds to toUpper(int), which casts and calls the extension, so the
        // output matches toUpper exactly.
        return ( toUpper( val ) );
    }

    public static string toUpperCamel( this IS_FAVORITE self ) {
        switch ( self ) {
            case IS_FAVORITE.NONE: return "None";
            case IS_FAVORITE.FAVORITE: return "Favorite";
        }
        // An unmatched value gives an empty string here, and toLowerCamel and toUpper do the same.
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpperCamel( this IS_FAVORITE ) : string" )]
    public static string toUpperCamel( int val ) {
        return ( toUpperCamel( (IS_FAVORITE)val ) );
    }

    public static string toLowerCamel( this IS_FAVORITE self ) {
        switch ( self ) {
            case IS_FAVORITE.NONE: return "none";
            case IS_FAVORITE.FAVORITE: return "favorite";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toLowerCamel( this IS_FAVORITE ) : string" )]
    public static string toLowerCamel( int val ) {
        return ( toLowerCamel( (IS_FAVORITE)val ) );
    }

    public static string toUpper( this IS_FAVORITE self ) {
        switch ( self ) {
            case IS_FAVORITE.NONE: return "NONE";
            case IS_FAVORITE.FAVORITE: return "FAVORITE";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpper( this IS_FAVORITE ) : string" )]
    public static string toUpper( int val ) {
        return ( toUpper( (IS_FAVORITE)val ) );
    }

    public static string toLower( this IS_FAVORITE self ) {
        switch ( self ) {
            case IS_FAVORITE.NONE: return "none";
            case IS_FAVORITE.FAVORITE: return "favorite";
        }
        // An unmatched value gives "_ERROR". For example, toLower of a failed parse result is
        // "_ERROR", while toUpper of it is "".
        return ( "_ERROR" );
    }

    [System.Obsolete( "Use toLower( this IS_FAVORITE ) : string" )]
    public static string toLower( int val ) {
        return ( toLower( (IS_FAVORITE)val ) );
    }

    public static string toComment( this IS_FAVORITE self ) {
        switch ( self ) {
            // These are fixed Japanese display labels, one per member. Any other value gets an
            // empty string.
            case IS_FAVORITE.NONE: return "非お気に入り登録";
            case IS_FAVORITE.FAVORITE: return "お気に入り登録";
        }
        return ( string.Empty );
    }
}
