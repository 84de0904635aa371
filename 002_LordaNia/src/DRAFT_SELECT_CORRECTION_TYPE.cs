/// <summary>
/// Converts DRAFT_SELECT_CORRECTION_TYPE values to and from text. fromString parses the upper-case
/// name, and extension methods render upper, lower, upper-camel and lower-camel spellings or a
/// Japanese label. The Obsolete int overloads cast the raw number to the enum and forward to those
/// extension methods. Unknown input never throws: a failed parse yields the cast value -1, and the
/// renderers yield an empty string, except toLower, which yields "_ERROR". List and ListWithoutNone
/// build their arrays on first read and keep them in static fields.
/// </summary>
public enum DRAFT_SELECT_CORRECTION_TYPE {
    /// <summary>
    /// The later members take the next integers implicitly, so REAL_TEAM is 1 and BIRTH_PLACE is 5;
    /// the int overloads depend on these numbers.
    /// </summary>
    NONE = 0,
    REAL_TEAM,
    POSITION,
    RARE,
    CARD_ID,
    BIRTH_PLACE,
}

public static class CEnumDraftSelectCorrectionType {

    /// <summary>
    /// No member equals -1, so the failure value from fromString is always distinguishable from
    /// every named value, NONE at 0 included.
    /// </summary>
    public const int _ERR_PARSE = -1;
    //DRAFT_SELECT_CORRECTION_TYPE.cs

    static DRAFT_SELECT_CORRECTION_TYPE[] mList = null;		//Listプロパティ用のキャッシュ変数

    private static System.Collections.Generic.Dictionary<string, int> mNameTable = null;

    /// <summary>
    /// Matching is exact and case-sensitive against the toUpper spellings only. "RARE" gives RARE,
    /// while "rare", "Rare" or a null string match no case and fall through to -1.
    /// </summary>
    public static DRAFT_SELECT_CORRECTION_TYPE fromString( string str ) {
        switch(str) {
        case "NONE":		return DRAFT_SELECT_CORRECTION_TYPE.NONE;	
        case "REAL_TEAM":		return DRAFT_SELECT_CORRECTION_TYPE.REAL_TEAM;	
        case "POSITION":		return DRAFT_SELECT_CORRECTION_TYPE.POSITION;	
        case "RARE":		return DRAFT_SELECT_CORRECTION_TYPE.RARE;	
        case "CARD_ID":		return DRAFT_SELECT_CORRECTION_TYPE.CARD_ID;	
        case "BIRTH_PLACE":		return DRAFT_SELECT_CORRECTION_TYPE.BIRTH_PLACE;	
        }
        return (DRAFT_SELECT_CORRECTION_TYPE)_ERR_PARSE;
    }

    /// <summary>
    /// Forwards to the Obsolete toUpper(int): 5 yields "BIRTH_PLACE" and 9 yields an empty string.
    /// The attribute only raises a compiler warning at call sites.
    /// </summary>
    [System.Obsolete( "Use toUpper( this DRAFT_SELECT_CORRECTION_TYPE ) : string" )]
    public static string toString(int val) {
        return toUpper(val);
    }

    /// <summary>
    /// Capitalises each word of the name and joins the words, so CARD_ID becomes "CardId". A value
    /// outside 0 to 5, such as the -1 from a failed parse, gives an empty string.
    /// </summary>
    public static string toUpperCamel( this DRAFT_SELECT_CORRECTION_TYPE self ) {
        switch(self) {
        case DRAFT_SELECT_CORRECTION_TYPE.NONE:		return "None";	
        case DRAFT_SELECT_CORRECTION_TYPE.REAL_TEAM:		return "RealTeam";	
        case DRAFT_SELECT_CORRECTION_TYPE.POSITION:		return "Position";	
        case DRAFT_SELECT_CORRECTION_TYPE.RARE:		return "Rare";	
        case DRAFT_SELECT_CORRECTION_TYPE.CARD_ID:		return "CardId";	
        case DRAFT_SELECT_CORRECTION_TYPE.BIRTH_PLACE:		return "BirthPlace";	
        default:
            return System.String.Empty;
        }
    }

    /// <summary>
    /// Casts without a range check, so 4 gives "CardId" and 6 falls to the default branch and gives
    /// an empty string.
    /// </summary>
    [System.Obsolete( "Use toUpperCamel( this DRAFT_SELECT_CORRECTION_TYPE ) : string" )]
    public static string toUpperCamel(int val) {
        return toUpperCamel((DRAFT_SELECT_CORRECTION_TYPE)val);
    }

    /// <summary>
    /// Uses the toUpperCamel spellings with the first letter lowered, for example BIRTH_PLACE gives
    /// "birthPlace".
    /// </summary>
    public static string toLowerCamel( this DRAFT_SELECT_CORRECTION_TYPE self ) {
        switch(self) {
        case DRAFT_SELECT_CORRECTION_TYPE.NONE:		return "none";	
        case DRAFT_SELECT_CORRECTION_TYPE.REAL_TEAM:		return "realTeam";	
        case DRAFT_SELECT_CORRECTION_TYPE.POSITION:		return "position";	
        case DRAFT_SELECT_CORRECTION_TYPE.RARE:		return "rare";	
        case DRAFT_SELECT_CORRECTION_TYPE.CARD_ID:		return "cardId";	
        case DRAFT_SELECT_CORRECTION_TYPE.BIRTH_PLACE:		return "birthPlace";	
        default:
            return System.String.Empty;
        }
    }

    [System.Obsolete( "Use toLowerCamel( this DRAFT_SELECT_CORRECTION_TYPE ) : string" )]
    public static string toLowerCamel(int val) {
        return toLowerCamel((DRAFT_SELECT_CORRECTION_TYPE)val);
    }

    /// <summary>
    /// This is the only renderer whose output fromString accepts, so fromString(x.toUpper())
    /// returns x for each of the six members.
    /// </summary>
    public static string toUpper( this DRAFT_SELECT_CORRECTION_TYPE self ) {
        switch(self) {
        case DRAFT_SELECT_CORRECTION_TYPE.NONE:		return "NONE";	
        case DRAFT_SELECT_CORRECTION_TYPE.REAL_TEAM:		return "REAL_TEAM";	
        case DRAFT_SELECT_CORRECTION_TYPE.POSITION:		return "POSITION";	
        case DRAFT_SELECT_CORRECTION_TYPE.RARE:		return "RARE";	
        case DRAFT_SELECT_CORRECTION_TYPE.CARD_ID:		return "CARD_ID";	
        case DRAFT_SELECT_CORRECTION_TYPE.BIRTH_PLACE:		return "BIRTH_PLACE";	
        default:
            return System.String.Empty;
        }
    }

    [System.Obsolete( "Use toUpper( this DRAFT_SELECT_CORRECTION_TYPE ) : string" )]
    public static string toUpper(int val) {
        return toUpper((DRAFT_SELECT_CORRECTION_TYPE)val);
    }

    /// <summary>
    /// Gives a snake-case spelling. Unlike the other renderers, an unknown value returns the
    /// literal "_ERROR" instead of an empty string, so a caller that tests for empty will not catch
    /// it here.
    /// </summary>
    public static string toLower( this DRAFT_SELECT_CORRECTION_TYPE self ) {
        switch(self) {
        case DRAFT_SELECT_CORRECTION_TYPE.NONE:		return "none";	
        case DRAFT_SELECT_CORRECTION_TYPE.REAL_TEAM:		return "real_team";	
        case DRAFT_SELECT_CORRECTION_TYPE.POSITION:		return "position";	
        case DRAFT_SELECT_CORRECTION_TYPE.RARE:		return "rare";	
        case DRAFT_SELECT_CORRECTION_TYPE.CARD_ID:		return "card_id";	
        case DRAFT_SELECT_CORRECTION_TYPE.BIRTH_PLACE:		return "birth_place";	
        }
        return "_ERROR";
    }

    [System.Obsolete( "Use toLower( this DRAFT_SELECT_CORRECTION_TYPE ) : string" )]
    public static string toLower(int val) {
        return toLower((DRAFT_SELECT_CORRECTION_TYPE)val);
    }

    /// <summary>
    /// Returns Japanese display text, which fromString does not parse back; it gives -1 for these
    /// labels.
    /// </summary>
    public static string toComment( this DRAFT_SELECT_CORRECTION_TYPE self ) {
        switch(self) {
        case DRAFT_SELECT_CORRECTION_TYPE.NONE:		return "なし";	
        case DRAFT_SELECT_CORRECTION_TYPE.REAL_TEAM:		return "球団";	
        case DRAFT_SELECT_CORRECTION_TYPE.POSITION:		return "ポジション";	
        case DRAFT_SELECT_CORRECTION_TYPE.RARE:		return "レア";	
        case DRAFT_SELECT_CORRECTION_TYPE.CARD_ID:		return "カードID";	
        case DRAFT_SELECT_CORRECTION_TYPE.BIRTH_PLACE:		return "出身地";	
        default:
            return System.String.Empty;
        }
    }

    //enum変換用の配列する
    public static DRAFT_SELECT_CORRECTION_TYPE[] List {
        // Builds the array on first read and caches it in mList. Every later read returns the same
        // instance, so writing into it changes what all other callers see.
        get {
            if( mList == null ) {
                mList = new DRAFT_SELECT_CORRECTION_TYPE[] { 
                    DRAFT_SELECT_CORRECTION_TYPE.NONE, 
                    DRAFT_SELECT_CORRECTION_TYPE.REAL_TEAM, 
                    DRAFT_SELECT_CORRECTION_TYPE.POSITION, 
                    DRAFT_SELECT_CORRECTION_TYPE.RARE, 
                    DRAFT_SELECT_CORRECTION_TYPE.CARD_ID, 
                    DRAFT_SELECT_CORRECTION_TYPE.BIRTH_PLACE, 
                }; 
            }
            return mList;
        }
    }

    private static DRAFT_SELECT_CORRECTION_TYPE[] mListWithoutNone;

    //enum変換用の配列する(NONEを省いたもの)
    public static DRAFT_SELECT_CORRECTION_TYPE[] ListWithoutNone {
        // Caches the array lazily like List and holds the five members REAL_TEAM through
        // BIRTH_PLACE in enum order, each at an index one below its value.
        get {
            if( mListWithoutNone == null ) {
                mListWithoutNone = new DRAFT_SELECT_CORRECTION_TYPE[] { 
                    DRAFT_SELECT_CORRECTION_TYPE.REAL_TEAM, 
                    DRAFT_SELECT_CORRECTION_TYPE.POSITION, 
                    DRAFT_SELECT_CORRECTION_TYPE.RARE, 
                    DRAFT_SELECT_CORRECTION_TYPE.CARD_ID, 
                    DRAFT_SELECT_CORRECTION_TYPE.BIRTH_PLACE, 
                }; 
            }
            return mListWithoutNone;
        }
    }
}
