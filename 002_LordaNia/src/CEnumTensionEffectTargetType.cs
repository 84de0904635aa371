/// <summary>
/// Converts TENSION_EFFECT_TARGET_TYPE values to and from text and exposes arrays of its five
/// members. fromString accepts only the exact upper-case names, so it is the inverse of toUpper.
/// The other extension methods render each member in camel, lower or descriptive form. Each int
/// overload casts its argument and forwards to the matching extension method. The two array
/// properties build their arrays on first read and then keep returning the same instances.
/// </summary>
public static class CEnumTensionEffectTargetType {
    /// <summary>
    /// Sentinel that fromString casts to the enum for unknown text. No case in the converters below
    /// matches -1, so they return their default string for it.
    /// </summary>
    public const int _ERR_PARSE = -1;
	
	/// <summary>
	/// A null value means the array has not been built yet; the List getter fills it on first read.
	/// </summary>
	private static TENSION_EFFECT_TARGET_TYPE[] mList = null;
	private static TENSION_EFFECT_TARGET_TYPE[] mListWithoutNone;

    /// <summary>
    /// Matching is exact and case-sensitive. For example, "PITCHER" gives PITCHER, but "pitcher",
    /// "Pitcher" or null fall to the default and yield (TENSION_EFFECT_TARGET_TYPE)(-1).
    /// </summary>
    public static TENSION_EFFECT_TARGET_TYPE fromString( string str ) {
        switch( str ) {
            case "NONE": return TENSION_EFFECT_TARGET_TYPE.NONE;
            case "TARGET_ID": return TENSION_EFFECT_TARGET_TYPE.TARGET_ID;
            case "PITCHER": return TENSION_EFFECT_TARGET_TYPE.PITCHER;
            case "BATTER": return TENSION_EFFECT_TARGET_TYPE.BATTER;
            case "ALL_MEMBER": return TENSION_EFFECT_TARGET_TYPE.ALL_MEMBER;
            default : return ( TENSION_EFFECT_TARGET_TYPE ) _ERR_PARSE;
        }
    }

    [System.Obsolete( "Use toUpper( this TENSION_EFFECT_TARGET_TYPE ) : string" )]
    public static string toString( int val ) {
        // Forwards to the int overload of toUpper, which casts the value and calls the extension
        // method.
        return toUpper( val );
    }

    public static string toUpperCamel( this TENSION_EFFECT_TARGET_TYPE self ) {
        switch( self ) {
            case TENSION_EFFECT_TARGET_TYPE.NONE: return "None";
            case TENSION_EFFECT_TARGET_TYPE.TARGET_ID: return "TargetId";
            case TENSION_EFFECT_TARGET_TYPE.PITCHER: return "Pitcher";
            case TENSION_EFFECT_TARGET_TYPE.BATTER: return "Batter";
            case TENSION_EFFECT_TARGET_TYPE.ALL_MEMBER: return "AllMember";
            // Values outside the five members, such as the -1 from fromString, return an empty
            // string here, as they do in toLowerCamel, toUpper and toComment.
            default: return string.Empty;
        }
    }

    [System.Obsolete( "Use toUpperCamel( this TENSION_EFFECT_TARGET_TYPE ) : string" )]
    public static string toUpperCamel( int val ) {
        return toUpperCamel( ( TENSION_EFFECT_TARGET_TYPE )val );
    }

    public static string toLowerCamel( this TENSION_EFFECT_TARGET_TYPE self ) {
        switch( self ) {
            case TENSION_EFFECT_TARGET_TYPE.NONE: return "none";
            case TENSION_EFFECT_TARGET_TYPE.TARGET_ID: return "targetId";
            case TENSION_EFFECT_TARGET_TYPE.PITCHER: return "pitcher";
            case TENSION_EFFECT_TARGET_TYPE.BATTER: return "batter";
            case TENSION_EFFECT_TARGET_TYPE.ALL_MEMBER: return "allMember";
            default: return string.Empty;
        }
    }

    [System.Obsolete( "Use toLowerCamel( this TENSION_EFFECT_TARGET_TYPE ) : string" )]
    public static string toLowerCamel( int val ) {
        return toLowerCamel( ( TENSION_EFFECT_TARGET_TYPE )val );
    }

    public static string toUpper( this TENSION_EFFECT_TARGET_TYPE self ) {
        switch( self ) {
            case TENSION_EFFECT_TARGET_TYPE.NONE: return "NONE";
            case TENSION_EFFECT_TARGET_TYPE.TARGET_ID: return "TARGET_ID";
            case TENSION_EFFECT_TARGET_TYPE.PITCHER: return "PITCHER";
            case TENSION_EFFECT_TARGET_TYPE.BATTER: return "BATTER";
            case TENSION_EFFECT_TARGET_TYPE.ALL_MEMBER: return "ALL_MEMBER";
            default: return string.Empty;
        }
    }

    [System.Obsolete( "Use toUpper( this TENSION_EFFECT_TARGET_TYPE ) : string" )]
    public static string toUpper( int val ) {
        return toUpper( ( TENSION_EFFECT_TARGET_TYPE )val );
    }

    public static string toLower( this TENSION_EFFECT_TARGET_TYPE self ) {
        switch( self ) {
            case TENSION_EFFECT_TARGET_TYPE.NONE: return "none";
            case TENSION_EFFECT_TARGET_TYPE.TARGET_ID: return "target_id";
            case TENSION_EFFECT_TARGET_TYPE.PITCHER: return "pitcher";
            case TENSION_EFFECT_TARGET_TYPE.BATTER: return "batter";
            case TENSION_EFFECT_TARGET_TYPE.ALL_MEMBER: return "all_member";
            // Unlike the other converters, an unknown value yields the literal "_ERROR" rather
            // than an empty string. Callers that test for empty output will not catch it here.
            default : return "_ERROR";
        }
    }

    [System.Obsolete( "Use toLower( this TENSION_EFFECT_TARGET_TYPE ) : string" )]
    public static string toLower( int val ) {
        return toLower( ( TENSION_EFFECT_TARGET_TYPE )val );
    }

    /// <summary>
    /// Returns a descriptive label for display rather than an identifier, and fromString does not
    /// accept this text.
    /// </summary>
    public static string toComment( this TENSION_EFFECT_TARGET_TYPE self ) {
        switch( self ) {
            case TENSION_EFFECT_TARGET_TYPE.NONE: return "なし";
            case TENSION_EFFECT_TARGET_TYPE.TARGET_ID: return "card_id指定";
            case TENSION_EFFECT_TARGET_TYPE.PITCHER: return "ピッチャー全員";
            case TENSION_EFFECT_TARGET_TYPE.BATTER: return "バッター全員";
            case TENSION_EFFECT_TARGET_TYPE.ALL_MEMBER: return "選手全員";
            default: return string.Empty;
        }
    }

	public static TENSION_EFFECT_TARGET_TYPE[] List {
		get {
        	// The array is built once; every later read returns the same instance. An element a
        	// caller overwrites is therefore seen by all later callers.
        	if ( mList == null ) {
				mList = new TENSION_EFFECT_TARGET_TYPE[]{
					  TENSION_EFFECT_TARGET_TYPE.NONE
					, TENSION_EFFECT_TARGET_TYPE.TARGET_ID
					, TENSION_EFFECT_TARGET_TYPE.PITCHER
					, TENSION_EFFECT_TARGET_TYPE.BATTER
					, TENSION_EFFECT_TARGET_TYPE.ALL_MEMBER
				};
			}
			return mList;
		}
	}

	public static TENSION_EFFECT_TARGET_TYPE[] ListWithoutNone {
		get {
			// Holds the same order as List without its first element, NONE. It is cached and
			// shared in the same way as List.
			if ( mListWithoutNone == null ) {
				mListWithoutNone = new TENSION_EFFECT_TARGET_TYPE[]{
					  TENSION_EFFECT_TARGET_TYPE.TARGET_ID
					, TENSION_EFFECT_TARGET_TYPE.PITCHER
					, TENSION_EFFECT_TARGET_TYPE.BATTER
					, TENSION_EFFECT_TARGET_TYPE.ALL_MEMBER
				};
			}
			return mListWithoutNone;
		}
	}
}
