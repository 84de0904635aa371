/// <summary>
/// Gives text forms of the three-member TUTORIAL_RECOMMEND_TEAM_NAME enum. fromString parses the
/// upper-case name, extension methods render four spellings and a Japanese label, and the Obsolete
/// int overloads cast and forward. A failed parse gives -1. Unknown values render as an empty
/// string, except in toLower, which gives "_ERROR". List and ListWithoutNone are built lazily and
/// cached in static fields.
/// </summary>
public enum TUTORIAL_RECOMMEND_TEAM_NAME {
    /// <summary>
    /// PREFIX and SUBFIX take 1 and 2 implicitly, which are the numbers the int overloads expect.
    /// </summary>
    NONE = 0,
    PREFIX,
    SUBFIX,
}

public static class CEnumTutorialRecommendTeamName {

    /// <summary>
    /// -1 is outside 0 to 2, so it never equals a member.
    /// </summary>
    public const int _ERR_PARSE = -1;
    //TUTORIAL_RECOMMEND_TEAM_NAME.cs

    static TUTORIAL_RECOMMEND_TEAM_NAME[] mList = null;		//Listプロパティ用のキャッシュ変数

    private static System.Collections.Generic.Dictionary<string, int> mNameTable = null;

    /// <summary>
    /// Matches exactly and case-sensitively: "SUBFIX" gives SUBFIX, but "Subfix", "subfix" or null
    /// give -1.
    /// </summary>
    public static TUTORIAL_RECOMMEND_TEAM_NAME fromString( string str ) {
        switch(str) {
        case "NONE":		return TUTORIAL_RECOMMEND_TEAM_NAME.NONE;	
        case "PREFIX":		return TUTORIAL_RECOMMEND_TEAM_NAME.PREFIX;	
        case "SUBFIX":		return TUTORIAL_RECOMMEND_TEAM_NAME.SUBFIX;	
        }
        return (TUTORIAL_RECOMMEND_TEAM_NAME)_ERR_PARSE;
    }

    /// <summary>
    /// Forwards to the Obsolete toUpper(int): 1 gives "PREFIX" and 3 gives an empty string.
    /// </summary>
    [System.Obsolete( "Use toUpper( this TUTORIAL_RECOMMEND_TEAM_NAME ) : string" )]
    public static string toString(int val) {
        return toUpper(val);
    }

    /// <summary>
    /// Keeps only the first letter upper-case, so SUBFIX becomes "Subfix". A value outside 0 to 2
    /// gives an empty string.
    /// </summary>
    public static string toUpperCamel( this TUTORIAL_RECOMMEND_TEAM_NAME self ) {
        switch(self) {
        case TUTORIAL_RECOMMEND_TEAM_NAME.NONE:		return "None";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.PREFIX:		return "Prefix";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.SUBFIX:		return "Subfix";	
        default:
            return System.String.Empty;
        }
    }

    [System.Obsolete( "Use toUpperCamel( this TUTORIAL_RECOMMEND_TEAM_NAME ) : string" )]
    public static string toUpperCamel(int val) {
        return toUpperCamel((TUTORIAL_RECOMMEND_TEAM_NAME)val);
    }

    public static string toLowerCamel( this TUTORIAL_RECOMMEND_TEAM_NAME self ) {
        switch(self) {
        case TUTORIAL_RECOMMEND_TEAM_NAME.NONE:		return "none";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.PREFIX:		return "prefix";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.SUBFIX:		return "subfix";	
        default:
            return System.String.Empty;
        }
    }

    [System.Obsolete( "Use toLowerCamel( this TUTORIAL_RECOMMEND_TEAM_NAME ) : string" )]
    public static string toLowerCamel(int val) {
        return toLowerCamel((TUTORIAL_RECOMMEND_TEAM_NAME)val);
    }

    /// <summary>
    /// Returns the exact names fromString accepts, so parsing the result gives back the original
    /// member.
    /// </summary>
    public static string toUpper( this TUTORIAL_RECOMMEND_TEAM_NAME self ) {
        switch(self) {
        case TUTORIAL_RECOMMEND_TEAM_NAME.NONE:		return "NONE";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.PREFIX:		return "PREFIX";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.SUBFIX:		return "SUBFIX";	
        default:
            return System.String.Empty;
        }
    }

    [System.Obsolete( "Use toUpper( this TUTORIAL_RECOMMEND_TEAM_NAME ) : string" )]
    public static string toUpper(int val) {
        return toUpper((TUTORIAL_RECOMMEND_TEAM_NAME)val);
    }

    /// <summary>
    /// For these single-word names the spelling is the same as toLowerCamel. Only unknown values
    /// differ: they return "_ERROR" instead of an empty string.
    /// </summary>
    public static string toLower( this TUTORIAL_RECOMMEND_TEAM_NAME self ) {
        switch(self) {
        case TUTORIAL_RECOMMEND_TEAM_NAME.NONE:		return "none";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.PREFIX:		return "prefix";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.SUBFIX:		return "subfix";	
        }
        return "_ERROR";
    }

    [System.Obsolete( "Use toLower( this TUTORIAL_RECOMMEND_TEAM_NAME ) : string" )]
    public static string toLower(int val) {
        return toLower((TUTORIAL_RECOMMEND_TEAM_NAME)val);
    }

    /// <summary>
    /// Returns Japanese display text, which fromString does not accept.
    /// </summary>
    public static string toComment( this TUTORIAL_RECOMMEND_TEAM_NAME self ) {
        switch(self) {
        case TUTORIAL_RECOMMEND_TEAM_NAME.NONE:		return "無し";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.PREFIX:		return "先頭文字";	
        case TUTORIAL_RECOMMEND_TEAM_NAME.SUBFIX:		return "末尾文字";	
        default:
            return System.String.Empty;
        }
    }

    //enum変換用の配列する
    public static TUTORIAL_RECOMMEND_TEAM_NAME[] List {
        // Builds the array of NONE, PREFIX and SUBFIX on first read, then returns the same cached
        // instance, so each index equals its member's value.
        get {
            if( mList == null ) {
                mList = new TUTORIAL_RECOMMEND_TEAM_NAME[] { 
                    TUTORIAL_RECOMMEND_TEAM_NAME.NONE, 
                    TUTORIAL_RECOMMEND_TEAM_NAME.PREFIX, 
                    TUTORIAL_RECOMMEND_TEAM_NAME.SUBFIX, 
                }; 
            }
            return mList;
        }
    }

    private static TUTORIAL_RECOMMEND_TEAM_NAME[] mListWithoutNone;

    //enum変換用の配列する(NONEを省いたもの)
    public static TUTORIAL_RECOMMEND_TEAM_NAME[] ListWithoutNone {
        // Caches a two-entry array of PREFIX and SUBFIX at indexes 0 and 1, one below their
        // values.
        get {
            if( mListWithoutNone == null ) {
                mListWithoutNone = new TUTORIAL_RECOMMEND_TEAM_NAME[] { 
                    TUTORIAL_RECOMMEND_TEAM_NAME.PREFIX, 
                    TUTORIAL_RECOMMEND_TEAM_NAME.SUBFIX, 
                }; 
            }
            return mListWithoutNone;
        }
    }
}
