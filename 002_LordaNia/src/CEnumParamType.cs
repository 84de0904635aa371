/*
 * Converts the parameter enum to and from text. It has lazily cached arrays of nine members, or
 * eight without NONE, an exact-match parser over the upper snake-case names, and extensions for
 * upper camel, lower camel, upper, lower and a Japanese label. Every listed member, MAX and NONE
 * included, has a string in each form, and fromString accepts each toUpper result. The obsolete
 * int overloads cast and delegate to those extensions.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

public static class CEnumParamType {
    /// <summary>
    /// For unrecognised text, fromString returns -1 cast to PARAM_TYPE. Callers compare the result
    /// against this constant to detect a failed parse.
    /// </summary>
    public const int _ERR_PARSE             = -1;

    private static PARAM_TYPE[] mList       = null;
    private static PARAM_TYPE[] mListWithoutNone = null;

    public static PARAM_TYPE[] List {
        get {
            if ( mList == null ) {
                // The order is set by hand here: the seven parameters come first, then MAX, then
                // NONE last. The array is built once and shared by every caller.
                mList = new PARAM_TYPE[] {
                    PARAM_TYPE.HIT_POWER,
                    PARAM_TYPE.HIT_TECH,
                    PARAM_TYPE.SPEED,
                    PARAM_TYPE.THROW_POWER,
                    PARAM_TYPE.THROW_TECH,
                    PARAM_TYPE.THROW_CHANGE_BALL,
                    PARAM_TYPE.DEFENSE,
                    PARAM_TYPE.MAX,
                    PARAM_TYPE.NONE
                };
            }
            
            return mList;
        }
    }

    public static PARAM_TYPE[] ListWithoutNone {
        get { 
            if ( mListWithoutNone == null ) {
                // Only NONE is dropped; MAX stays. A loop over this array therefore visits eight
                // members, the last being MAX.
                mListWithoutNone = new PARAM_TYPE[] {
                    PARAM_TYPE.HIT_POWER,
                    PARAM_TYPE.HIT_TECH,
                    PARAM_TYPE.SPEED,
                    PARAM_TYPE.THROW_POWER,
                    PARAM_TYPE.THROW_TECH,
                    PARAM_TYPE.THROW_CHANGE_BALL,
                    PARAM_TYPE.DEFENSE,
                    PARAM_TYPE.MAX
                };
            }
            
            return mListWithoutNone;
        }
    }

    public static PARAM_TYPE fromString( string str ) {
        // All nine members parse, so fromString("MAX") and fromString("NONE") are valid results
        // rather than the error value. Matching is case-sensitive: "max" fails.
        switch ( str ) {
            case "HIT_POWER": return PARAM_TYPE.HIT_POWER;
            case "HIT_TECH": return PARAM_TYPE.HIT_TECH;
            case "SPEED": return PARAM_TYPE.SPEED;
            case "THROW_POWER": return PARAM_TYPE.THROW_POWER;
            case "THROW_TECH": return PARAM_TYPE.THROW_TECH;
            case "THROW_CHANGE_BALL": return PARAM_TYPE.THROW_CHANGE_BALL;
            case "DEFENSE": return PARAM_TYPE.DEFENSE;
            case "MAX": return PARAM_TYPE.MAX;
            case "NONE": return PARAM_TYPE.NONE;
        }
        return (PARAM_TYPE)_ERR_PARSE;
    }

    [System.Obsolete( "Use toUpper( this PARAM_TYPE ) : string" )]
    public static string toString( int val ) {
        // The int argument binds to the obsolete toUpper(int), which casts and calls the
        // extension. For example, the result for a failed parse's -1 is "".
        return ( toUpper( val ) );
    }

    public static string toUpperCamel( this PARAM_TYPE self ) {
        switch ( self ) {
            case PARAM_TYPE.HIT_POWER: return "HitPower";
            case PARAM_TYPE.HIT_TECH: return "HitTech";
            case PARAM_TYPE.SPEED: return "Speed";
            case PARAM_TYPE.THROW_POWER: return "ThrowPower";
            case PARAM_TYPE.THROW_TECH: return "ThrowTech";
            // Multi-word names are joined per style. This member is "ThrowChangeBall" here,
            // "throwChangeBall" in lower camel, "THROW_CHANGE_BALL" in upper, and
            // "throw_change_ball" in lower.
            case PARAM_TYPE.THROW_CHANGE_BALL: return "ThrowChangeBall";
            case PARAM_TYPE.DEFENSE: return "Defense";
            case PARAM_TYPE.MAX: return "Max";
            case PARAM_TYPE.NONE: return "None";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpperCamel( this PARAM_TYPE ) : string" )]
    public static string toUpperCamel( int val ) {
        // There is no range check before the cast. Any int not matching a case falls to the
        // empty-string fallback.
        return ( toUpperCamel( (PARAM_TYPE)val ) );
    }

    public static string toLowerCamel( this PARAM_TYPE self ) {
        switch ( self ) {
            case PARAM_TYPE.HIT_POWER: return "hitPower";
            case PARAM_TYPE.HIT_TECH: return "hitTech";
            case PARAM_TYPE.SPEED: return "speed";
            case PARAM_TYPE.THROW_POWER: return "throwPower";
            case PARAM_TYPE.THROW_TECH: return "throwTech";
            case PARAM_TYPE.THROW_CHANGE_BALL: return "throwChangeBall";
            case PARAM_TYPE.DEFENSE: return "defense";
            case PARAM_TYPE.MAX: return "max";
            case PARAM_TYPE.NONE: return "none";
        }
        return ( string.Empty );
    }

    [System.Obsolete( "Use toLowerCamel( this PARAM_TYPE ) : string" )]
    public static string toLowerCamel( int val ) {
        return ( toLowerCamel( (PARAM_TYPE)val ) );
    }

    public static string toUpper( this PARAM_TYPE self ) {
        switch ( self ) {
            case PARAM_TYPE.HIT_POWER: return "HIT_POWER";
            case PARAM_TYPE.HIT_TECH: return "HIT_TECH";
            case PARAM_TYPE.SPEED: return "SPEED";
            case PARAM_TYPE.THROW_POWER: return "THROW_POWER";
            case PARAM_TYPE.THROW_TECH: return "THROW_TECH";
            case PARAM_TYPE.THROW_CHANGE_BALL: return "THROW_CHANGE_BALL";
            case PARAM_TYPE.DEFENSE: return "DEFENSE";
            case PARAM_TYPE.MAX: return "MAX";
            case PARAM_TYPE.NONE: return "NONE";
        }
        // An unmatched value yields an empty string, the same as in the camel-case converters.
        return ( string.Empty );
    }

    [System.Obsolete( "Use toUpper( this PARAM_TYPE ) : string" )]
    public static string toUpper( int val ) {
        return ( toUpper( (PARAM_TYPE)val ) );
    }

    public static string toLower( this PARAM_TYPE self ) {
        switch ( self ) {
            case PARAM_TYPE.HIT_POWER: return "hit_power";
            case PARAM_TYPE.HIT_TECH: return "hit_tech";
            case PARAM_TYPE.SPEED: return "speed";
            case PARAM_TYPE.THROW_POWER: return "throw_power";
            case PARAM_TYPE.THROW_TECH: return "throw_tech";
            case PARAM_TYPE.THROW_CHANGE_BALL: return "throw_change_ball";
            case PARAM_TYPE.DEFENSE: return "defense";
            case PARAM_TYPE.MAX: return "max";
            case PARAM_TYPE.NONE: return "none";
        }
        // Here an unmatched value yields "_ERROR" rather than an empty string, so callers of the
        // two forms must test for different failure results.
        return ( "_ERROR" );
    }

    [System.Obsolete( "Use toLower( this PARAM_TYPE ) : string" )]
    public static string toLower( int val ) {
        return ( toLower( (PARAM_TYPE)val ) );
    }

    public static string toComment( this PARAM_TYPE self ) {
        switch ( self ) {
            // MAX and NONE have labels too, so showing every entry of List produces nine non-empty
            // labels.
            case PARAM_TYPE.HIT_POWER: return "長打";
            case PARAM_TYPE.HIT_TECH: return "巧打";
            case PARAM_TYPE.SPEED: return "走力";
            case PARAM_TYPE.THROW_POWER: return "球威";
            case PARAM_TYPE.THROW_TECH: return "制球";
            case PARAM_TYPE.THROW_CHANGE_BALL: return "変化球";
            case PARAM_TYPE.DEFENSE: return "守備";
            case PARAM_TYPE.MAX: return "最大値";
            case PARAM_TYPE.NONE: return "なし";
        }
        return ( string.Empty );
    }
}
