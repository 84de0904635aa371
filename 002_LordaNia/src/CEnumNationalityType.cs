/*
 * Converts the nationality enum to and from text. It offers lazily built arrays of all four
 * members or the three without NONE, a parser keyed on the upper snake-case names, and extension
 * methods for four spellings plus a Japanese label. toUpper and fromString use identical strings,
 * so converting a listed member out and back returns it. The obsolete int overloads just cast and
 * forward to the extensions.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public static class CEnumNationalityType {
    /// <summary>
    /// fromString returns this value, cast to NATIONALITY_TYPE, whenever no case matches, including
    /// for null input.
    /// </summary>
    public const int _ERR_PARSE             = -1;

    private static NATIONALITY_TYPE[] mList       = null;
    private static NATIONALITY_TYPE[] mListWithoutNone = null;

    public static NATIONALITY_TYPE[] List {
        get {
            if ( mList == null ) {
                // The array is created on first read in the order NONE, JAPAN, MEXICO, USA. The
                // same array object is returned on every later read.
                mList = new NATIONALITY_TYPE[] {
                    NATIONALITY_TYPE.NONE,
                    NATIONALITY_TYPE.JAPAN,
                    NATIONALITY_TYPE.MEXICO,
                    NATIONALITY_TYPE.USA
                };
            }
            
            return mList;
        }
    }

    public static NATIONALITY_TYPE[] ListWithoutNone {
        get { 
            if ( mListWithoutNone == null ) {
                // This keeps List's order minus the leading NONE, so index 0 here is JAPAN while
                // index 0 of List is NONE.
                mListWithoutNone = new NATIONALITY_TYPE[] {
                    NATIONALITY_TYPE.JAPAN,
                    NATIONALITY_TYPE.MEXICO,
                    NATIONALITY_TYPE.USA
                };
            }
            
            return mListWithoutNone;
        }
    }

    public static NATIONALITY_TYPE fromString( string str ) {
        // Only these four exact spellings parse. "Japan" or "usa" falls through to the error
        // value.
        switch ( str ) {
            case "NONE": return NATIONALITY_TYPE.NONE;
            case "JAPAN": return NATIONALITY_TYPE.JAPAN;
            case "MEXICO": return NATIONALITY_TYPE.MEXICO;
            case "USA": return NATIONALITY_TYPE.USA;
        }
        return (NATIONALITY_TYPE)_ERR_PARSE;
    }

    [System.Obsolete( "Use toUpper( this NATIONALITY_TYPE ) : string" )]
    public static string toString( int val ) {
        return ( toUpper( val ) );
    }

    public static string toUpperCamel( this NATIONALITY_TYPE self ) {
        switch ( self ) {
            case NATIONALITY_TYPE.NONE: return "None";
            case NATIONALITY_TYPE.JAPAN: return "Japan";
            case NATIONALITY_TYPE.MEXICO: return "Mexico";
            // Every output is a literal string, not derived from the member name, so USA becomes
            // "Usa" here and "usa" in toLowerCamel.
            case NATIONALITY_TYPE.USA: return "Usa";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpperCamel( this NATIONALITY_TYPE ) : string" )]
    public static string toUpperCamel( int val ) {
        return ( toUpperCamel( (NATIONALITY_TYPE)val ) );
    }

    public static string toLowerCamel( this NATIONALITY_TYPE self ) {
        switch ( self ) {
            case NATIONALITY_TYPE.NONE: return "none";
            case NATIONALITY_TYPE.JAPAN: return "japan";
            case NATIONALITY_TYPE.MEXICO: return "mexico";
            case NATIONALITY_TYPE.USA: return "usa";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toLowerCamel( this NATIONALITY_TYPE ) : string" )]
    public static string toLowerCamel( int val ) {
        // The cast performs no range check. toLowerCamel(-1), for example, reaches the
        // empty-string fallback.
        return ( toLowerCamel( (NATIONALITY_TYPE)val ) );
    }

    public static string toUpper( this NATIONALITY_TYPE self ) {
        switch ( self ) {
            case NATIONALITY_TYPE.NONE: return "NONE";
            case NATIONALITY_TYPE.JAPAN: return "JAPAN";
            case NATIONALITY_TYPE.MEXICO: return "MEXICO";
            case NATIONALITY_TYPE.USA: return "USA";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpper( this NATIONALITY_TYPE ) : string" )]
    public static string toUpper( int val ) {
        return ( toUpper( (NATIONALITY_TYPE)val ) );
    }

    public static string toLower( this NATIONALITY_TYPE self ) {
        switch ( self ) {
            case NATIONALITY_TYPE.NONE: return "none";
            case NATIONALITY_TYPE.JAPAN: return "japan";
            case NATIONALITY_TYPE.MEXICO: return "mexico";
            case NATIONALITY_TYPE.USA: return "usa";
        }
        // Unmatched values give "_ERROR" here, whereas the upper-camel, lower-camel, upper and
        // comment forms return an empty string.
        return ( "_ERROR" );
    }

    [System.Obsolete( "Use toLower( this NATIONALITY_TYPE ) : string" )]
    public static string toLower( int val ) {
        return ( toLower( (NATIONALITY_TYPE)val ) );
    }

    public static string toComment( this NATIONALITY_TYPE self ) {
        switch ( self ) {
            // These are fixed Japanese labels for display. An unmatched value gets an empty
            // string.
            case NATIONALITY_TYPE.NONE: return "なし";
            case NATIONALITY_TYPE.JAPAN: return "日本";
            case NATIONALITY_TYPE.MEXICO: return "メキシコ";
            case NATIONALITY_TYPE.USA: return "アメリカ";
        }
        return ( string.Empty );
    }
}
