/// <summary>
/// Converts DASEKI_RESULT values to and from text. fromString parses the exact upper-case names,
/// and extension methods render a value in upper, lower, upper-camel or lower-camel case or as a
/// Japanese label. Two lazily built arrays enumerate the values. Every text form comes from its own
/// switch, so a new member needs a case in each switch and an entry in both arrays. fromString and
/// toUpper use the same strings, so each listed value survives a round trip through them. A failed
/// parse is reported by casting _ERR_PARSE into the enum rather than by throwing, and the obsolete
/// int overloads only cast and forward.
/// </summary>
public static class CEnumDasekiResult
{
    /// <summary>
    /// Cache for List; it stays null until the first read of that property builds it.
    /// </summary>
    private static DASEKI_RESULT[] mList = null;
    /// <summary>
    /// Cache for ListWithoutNone, built on its first read in the same way as mList.
    /// </summary>
    private static DASEKI_RESULT[] mListWithoutNone = null;
    /// <summary>
    /// Sentinel returned by fromString, cast to DASEKI_RESULT, when no case matches. Callers detect
    /// failure by comparing the result with (DASEKI_RESULT)_ERR_PARSE, since -1 is not one of the
    /// listed members.
    /// </summary>
    public const int _ERR_PARSE = -1;

    /// <summary>
    /// Matching is exact and case-sensitive against the toUpper spellings. For example, "HOME_RUN"
    /// gives HOME_RUN, but "home_run" or "HomeRun" falls to the default and gives
    /// (DASEKI_RESULT)-1. A null string matches no case constant, so it also takes the default
    /// branch.
    /// </summary>
    public static DASEKI_RESULT fromString( string str )
    {
        // This starting value is only a placeholder, because every branch of the switch, default
        // included, assigns e before it is returned.
        DASEKI_RESULT e = DASEKI_RESULT.NONE;
        
        switch(str)
        {
            case "NONE": 
            {
                e = DASEKI_RESULT.NONE;
                break;
            }
            
            case "FOUR_BALL": 
            {
                e = DASEKI_RESULT.FOUR_BALL;
                break;
            }
            
            case "STRUCK_OUT": 
            {
                e = DASEKI_RESULT.STRUCK_OUT;
                break;
            }
            
            case "FLYOUT": 
            {
                e = DASEKI_RESULT.FLYOUT;
                break;
            }
            
            case "GROUNDOUT": 
            {
                e = DASEKI_RESULT.GROUNDOUT;
                break;
            }
            
            case "HOME_RUN": 
            {
                e = DASEKI_RESULT.HOME_RUN;
                break;
            }
            
            case "ONE_BASE_HIT": 
            {
                e = DASEKI_RESULT.ONE_BASE_HIT;
                break;
            }
            
            case "ONE_BASE_HIT_CHALLENGE": 
            {
                e = DASEKI_RESULT.ONE_BASE_HIT_CHALLENGE;
                break;
            }
            
            case "TWO_BASE_HIT": 
            {
                e = DASEKI_RESULT.TWO_BASE_HIT;
                break;
            }
            
            case "TWO_BASE_HIT_CHALLENGE": 
            {
                e = DASEKI_RESULT.TWO_BASE_HIT_CHALLENGE;
                break;
            }
            
            case "THREE_BASE_HIT": 
            {
                e = DASEKI_RESULT.THREE_BASE_HIT;
                break;
            }
            
            case "DOUBLE_PLAY": 
            {
                e = DASEKI_RESULT.DOUBLE_PLAY;
                break;
            }
            
            case "SACRIFICE_FLY": 
            {
                e = DASEKI_RESULT.SACRIFICE_FLY;
                break;
            }
            
            case "BUNT": 
            {
                e = DASEKI_RESULT.BUNT;
                break;
            }
            
            case "ERROR": 
            {
                e = DASEKI_RESULT.ERROR;
                break;
            }
            
            default:
            {
                // An unknown string yields -1 cast to the enum instead of an exception. If that
                // value is passed on, toUpper, toUpperCamel, toLowerCamel and toComment turn it
                // into an empty string, and toLower turns it into "_ERROR".
                e = (DASEKI_RESULT)CEnumDasekiResult._ERR_PARSE;
                break;
            }
        }
        
        return e;
    }

    /// <summary>
    /// Legacy entry point that renders an int through the obsolete toUpper(int) overload, so it
    /// gives the same upper-case name or an empty string.
    /// </summary>
    [System.Obsolete("Use toUpper( this DASEKI_RESULT ) : string")]
    public static string toString( int val )
    {
        return toUpper( val ); 
    }

    /// <summary>
    /// Gives PascalCase names, e.g. ONE_BASE_HIT_CHALLENGE becomes "OneBaseHitChallenge". FLYOUT
    /// and GROUNDOUT are single words, so they come out as "Flyout" and "Groundout".
    /// </summary>
    public static string toUpperCamel(this DASEKI_RESULT self)
    {
        switch(self)
        {
            case DASEKI_RESULT.NONE:
            {
                return "None";
            }
            
            case DASEKI_RESULT.FOUR_BALL:
            {
                return "FourBall";
            }
            
            case DASEKI_RESULT.STRUCK_OUT:
            {
                return "StruckOut";
            }
            
            case DASEKI_RESULT.FLYOUT:
            {
                return "Flyout";
            }
            
            case DASEKI_RESULT.GROUNDOUT:
            {
                return "Groundout";
            }
            
            case DASEKI_RESULT.HOME_RUN:
            {
                return "HomeRun";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT:
            {
                return "OneBaseHit";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT_CHALLENGE:
            {
                return "OneBaseHitChallenge";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT:
            {
                return "TwoBaseHit";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT_CHALLENGE:
            {
                return "TwoBaseHitChallenge";
            }
            
            case DASEKI_RESULT.THREE_BASE_HIT:
            {
                return "ThreeBaseHit";
            }
            
            case DASEKI_RESULT.DOUBLE_PLAY:
            {
                return "DoublePlay";
            }
            
            case DASEKI_RESULT.SACRIFICE_FLY:
            {
                return "SacrificeFly";
            }
            
            case DASEKI_RESULT.BUNT:
            {
                return "Bunt";
            }
            
            case DASEKI_RESULT.ERROR:
            {
                return "Error";
            }
            
            default:
                // Any value outside the fifteen cases, including the parse sentinel -1, renders as
                // an empty string rather than throwing.
                return string.Empty;
        }
    }

    /// <summary>
    /// The int is cast straight to DASEKI_RESULT without a range check, so an undefined number
    /// simply reaches the default branch and returns an empty string.
    /// </summary>
    [System.Obsolete("Use toUpperCamel( this DASEKI_RESULT ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel((DASEKI_RESULT)val); 
    }

    /// <summary>
    /// Same as toUpperCamel with the first letter lowered, e.g. HOME_RUN becomes "homeRun".
    /// Unlisted values again return an empty string.
    /// </summary>
    public static string toLowerCamel(this DASEKI_RESULT self)
    {
        switch(self)
        {
            case DASEKI_RESULT.NONE:
            {
                return "none";
            }
            
            case DASEKI_RESULT.FOUR_BALL:
            {
                return "fourBall";
            }
            
            case DASEKI_RESULT.STRUCK_OUT:
            {
                return "struckOut";
            }
            
            case DASEKI_RESULT.FLYOUT:
            {
                return "flyout";
            }
            
            case DASEKI_RESULT.GROUNDOUT:
            {
                return "groundout";
            }
            
            case DASEKI_RESULT.HOME_RUN:
            {
                return "homeRun";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT:
            {
                return "oneBaseHit";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT_CHALLENGE:
            {
                return "oneBaseHitChallenge";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT:
            {
                return "twoBaseHit";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT_CHALLENGE:
            {
                return "twoBaseHitChallenge";
            }
            
            case DASEKI_RESULT.THREE_BASE_HIT:
            {
                return "threeBaseHit";
            }
            
            case DASEKI_RESULT.DOUBLE_PLAY:
            {
                return "doublePlay";
            }
            
            case DASEKI_RESULT.SACRIFICE_FLY:
            {
                return "sacrificeFly";
            }
            
            case DASEKI_RESULT.BUNT:
            {
                return "bunt";
            }
            
            case DASEKI_RESULT.ERROR:
            {
                return "error";
            }
            
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Casts the int and forwards; no validation happens here.
    /// </summary>
    [System.Obsolete("Use toLowerCamel( this DASEKI_RESULT ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel((DASEKI_RESULT)val); 
    }

    /// <summary>
    /// Returns exactly the strings that fromString accepts, so fromString(x.toUpper()) == x for
    /// each of the fifteen listed members. An unlisted value gives an empty string, and fromString
    /// maps that empty string to the sentinel.
    /// </summary>
    public static string toUpper(this DASEKI_RESULT self)
    {
        switch(self)
        {
            case DASEKI_RESULT.NONE:
            {
                return "NONE";
            }
            
            case DASEKI_RESULT.FOUR_BALL:
            {
                return "FOUR_BALL";
            }
            
            case DASEKI_RESULT.STRUCK_OUT:
            {
                return "STRUCK_OUT";
            }
            
            case DASEKI_RESULT.FLYOUT:
            {
                return "FLYOUT";
            }
            
            case DASEKI_RESULT.GROUNDOUT:
            {
                return "GROUNDOUT";
            }
            
            case DASEKI_RESULT.HOME_RUN:
            {
                return "HOME_RUN";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT:
            {
                return "ONE_BASE_HIT";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT_CHALLENGE:
            {
                return "ONE_BASE_HIT_CHALLENGE";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT:
            {
                return "TWO_BASE_HIT";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT_CHALLENGE:
            {
                return "TWO_BASE_HIT_CHALLENGE";
            }
            
            case DASEKI_RESULT.THREE_BASE_HIT:
            {
                return "THREE_BASE_HIT";
            }
            
            case DASEKI_RESULT.DOUBLE_PLAY:
            {
                return "DOUBLE_PLAY";
            }
            
            case DASEKI_RESULT.SACRIFICE_FLY:
            {
                return "SACRIFICE_FLY";
            }
            
            case DASEKI_RESULT.BUNT:
            {
                return "BUNT";
            }
            
            case DASEKI_RESULT.ERROR:
            {
                return "ERROR";
            }
            
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Also serves as the target of the obsolete toString(int); the cast value reaches the switch
    /// unchecked.
    /// </summary>
    [System.Obsolete("Use toUpper( this DASEKI_RESULT ) : string")]
    public static string toUpper( int val )
    {
        return toUpper((DASEKI_RESULT)val); 
    }

    /// <summary>
    /// Gives snake_case names, e.g. TWO_BASE_HIT becomes "two_base_hit". Unlike the other
    /// renderers, an unlisted value returns the marker "_ERROR" instead of an empty string, so code
    /// that tests for empty output must treat this method separately.
    /// </summary>
    public static string toLower(this DASEKI_RESULT self)
    {
        switch(self)
        {
            case DASEKI_RESULT.NONE:
            {
                return "none";
            }
            
            case DASEKI_RESULT.FOUR_BALL:
            {
                return "four_ball";
            }
            
            case DASEKI_RESULT.STRUCK_OUT:
            {
                return "struck_out";
            }
            
            case DASEKI_RESULT.FLYOUT:
            {
                return "flyout";
            }
            
            case DASEKI_RESULT.GROUNDOUT:
            {
                return "groundout";
            }
            
            case DASEKI_RESULT.HOME_RUN:
            {
                return "home_run";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT:
            {
                return "one_base_hit";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT_CHALLENGE:
            {
                return "one_base_hit_challenge";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT:
            {
                return "two_base_hit";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT_CHALLENGE:
            {
                return "two_base_hit_challenge";
            }
            
            case DASEKI_RESULT.THREE_BASE_HIT:
            {
                return "three_base_hit";
            }
            
            case DASEKI_RESULT.DOUBLE_PLAY:
            {
                return "double_play";
            }
            
            case DASEKI_RESULT.SACRIFICE_FLY:
            {
                return "sacrifice_fly";
            }
            
            case DASEKI_RESULT.BUNT:
            {
                return "bunt";
            }
            
            case DASEKI_RESULT.ERROR:
            {
                return "error";
            }
            
            default:
                // The "_ERROR" marker is not among the strings fromString accepts, so parsing it
                // gives the -1 sentinel.
                return "_ERROR";
        }
    }

    /// <summary>
    /// Casts and forwards, so an undefined int yields "_ERROR" through toLower's default.
    /// </summary>
    [System.Obsolete("Use toLower( this DASEKI_RESULT ) : string")]
    public static string toLower( int val )
    {
        return toLower((DASEKI_RESULT)val); 
    }

    /// <summary>
    /// Returns a human-readable Japanese label for each listed value. The two *_CHALLENGE members
    /// share their plain hit's label plus a parenthesised suffix, and unlisted values give an empty
    /// string.
    /// </summary>
    public static string toComment(this DASEKI_RESULT self)
    {
        switch(self)
        {
            case DASEKI_RESULT.NONE:
            {
                return "無し";
            }
            
            case DASEKI_RESULT.FOUR_BALL:
            {
                return "フォアボール";
            }
            
            case DASEKI_RESULT.STRUCK_OUT:
            {
                return "三振";
            }
            
            case DASEKI_RESULT.FLYOUT:
            {
                return "フライアウト";
            }
            
            case DASEKI_RESULT.GROUNDOUT:
            {
                return "ゴロアウト";
            }
            
            case DASEKI_RESULT.HOME_RUN:
            {
                return "ホームラン";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT:
            {
                return "一塁打";
            }
            
            case DASEKI_RESULT.ONE_BASE_HIT_CHALLENGE:
            {
                return "一塁打(進塁挑戦)";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT:
            {
                return "二塁打";
            }
            
            case DASEKI_RESULT.TWO_BASE_HIT_CHALLENGE:
            {
                return "二塁打(進塁挑戦)";
            }
            
            case DASEKI_RESULT.THREE_BASE_HIT:
            {
                return "三塁打";
            }
            
            case DASEKI_RESULT.DOUBLE_PLAY:
            {
                return "ダブルプレーアウト（ゴロアウトの一種）";
            }
            
            case DASEKI_RESULT.SACRIFICE_FLY:
            {
                return "犠牲フライ";
            }
            
            case DASEKI_RESULT.BUNT:
            {
                return "バント（アウト）";
            }
            
            case DASEKI_RESULT.ERROR:
            {
                return "エラー";
            }
            
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Every member handled by the switches, NONE included, in declaration order of the cases.
    /// Built on first access and cached in mList.
    /// </summary>
    public static DASEKI_RESULT[] List
    {
        get
        {
            // Once built, the array is never rebuilt, so every later call returns the same
            // instance; writing into it changes what all callers see.
            if( mList == null )
            {
                mList = new DASEKI_RESULT[]{
                    DASEKI_RESULT.NONE,
                    DASEKI_RESULT.FOUR_BALL,
                    DASEKI_RESULT.STRUCK_OUT,
                    DASEKI_RESULT.FLYOUT,
                    DASEKI_RESULT.GROUNDOUT,
                    DASEKI_RESULT.HOME_RUN,
                    DASEKI_RESULT.ONE_BASE_HIT,
                    DASEKI_RESULT.ONE_BASE_HIT_CHALLENGE,
                    DASEKI_RESULT.TWO_BASE_HIT,
                    DASEKI_RESULT.TWO_BASE_HIT_CHALLENGE,
                    DASEKI_RESULT.THREE_BASE_HIT,
                    DASEKI_RESULT.DOUBLE_PLAY,
                    DASEKI_RESULT.SACRIFICE_FLY,
                    DASEKI_RESULT.BUNT,
                    DASEKI_RESULT.ERROR
                };
            }
            
            return mList;
        }
    }
    
    /// <summary>
    /// The fourteen listed members without NONE, for example for choices where "no result" is not
    /// an option. Built once and cached in mListWithoutNone.
    /// </summary>
    public static DASEKI_RESULT[] ListWithoutNone
    {
        get
        {
            // Same lazy build as List: the first access allocates, and later accesses return the
            // shared array.
            if( mListWithoutNone == null )
            {
                mListWithoutNone = new DASEKI_RESULT[]{
                    DASEKI_RESULT.FOUR_BALL,
                    DASEKI_RESULT.STRUCK_OUT,
                    DASEKI_RESULT.FLYOUT,
                    DASEKI_RESULT.GROUNDOUT,
                    DASEKI_RESULT.HOME_RUN,
                    DASEKI_RESULT.ONE_BASE_HIT,
                    DASEKI_RESULT.ONE_BASE_HIT_CHALLENGE,
                    DASEKI_RESULT.TWO_BASE_HIT,
                    DASEKI_RESULT.TWO_BASE_HIT_CHALLENGE,
                    DASEKI_RESULT.THREE_BASE_HIT,
                    DASEKI_RESULT.DOUBLE_PLAY,
                    DASEKI_RESULT.SACRIFICE_FLY,
                    DASEKI_RESULT.BUNT,
                    DASEKI_RESULT.ERROR
                };
            }

            return mListWithoutNone;
        }
    }
}
