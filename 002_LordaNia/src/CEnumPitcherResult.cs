/// <summary>
/// Converts PITCHER_RESULT values to and from text, following the same pattern as the other enum
/// helper classes. fromString parses the exact upper-case names NONE, WIN, LOSE, HOLD and SAVE, and
/// returns -1 cast to the enum for anything else. Extension methods render a value in upper, lower,
/// upper-camel or lower-camel case or as a Japanese label, and two cached arrays list the values
/// with and without NONE. Each member has to appear in every switch and in the arrays, and the
/// obsolete int overloads cast and forward to the extension methods.
/// </summary>
public static class CEnumPitcherResult
{
    /// <summary>
    /// Backing field for List, filled on first access.
    /// </summary>
    private static PITCHER_RESULT[] mList = null;
    private static PITCHER_RESULT[] mListWithoutNone = null;
    /// <summary>
    /// Parse-failure sentinel. Compare fromString's result with (PITCHER_RESULT)_ERR_PARSE to
    /// detect an unrecognised string.
    /// </summary>
    public const int _ERR_PARSE = -1;

    /// <summary>
    /// Exact, case-sensitive match on the upper-case names, e.g. "SAVE" gives SAVE while "Save" or
    /// null gives (PITCHER_RESULT)-1. The NONE initial value is always overwritten by the switch.
    /// </summary>
    public static PITCHER_RESULT fromString( string str )
    {
        PITCHER_RESULT e = PITCHER_RESULT.NONE;
        
        switch(str)
        {
            case "NONE": 
            {
                e = PITCHER_RESULT.NONE;
                break;
            }
            
            case "WIN": 
            {
                e = PITCHER_RESULT.WIN;
                break;
            }
            
            case "LOSE": 
            {
                e = PITCHER_RESULT.LOSE;
                break;
            }
            
            case "HOLD": 
            {
                e = PITCHER_RESULT.HOLD;
                break;
            }
            
            case "SAVE": 
            {
                e = PITCHER_RESULT.SAVE;
                break;
            }
            
            default:
            {
                // No exception on bad input; the caller receives the -1 sentinel and has to check
                // for it.
                e = (PITCHER_RESULT)CEnumPitcherResult._ERR_PARSE;
                break;
            }
        }
        
        return e;
    }

    /// <summary>
    /// Forwards to the obsolete toUpper(int), which casts without a range check.
    /// </summary>
    [System.Obsolete("Use toUpper( this PITCHER_RESULT ) : string")]
    public static string toString( int val )
    {
        return toUpper( val ); 
    }

    /// <summary>
    /// Single-word names, so upper-camel simply capitalises, e.g. WIN becomes "Win". Undefined
    /// values return an empty string.
    /// </summary>
    public static string toUpperCamel(this PITCHER_RESULT self)
    {
        switch(self)
        {
            case PITCHER_RESULT.NONE:
            {
                return "None";
            }
            
            case PITCHER_RESULT.WIN:
            {
                return "Win";
            }
            
            case PITCHER_RESULT.LOSE:
            {
                return "Lose";
            }
            
            case PITCHER_RESULT.HOLD:
            {
                return "Hold";
            }
            
            case PITCHER_RESULT.SAVE:
            {
                return "Save";
            }
            
            default:
                return string.Empty;
        }
    }

    [System.Obsolete("Use toUpperCamel( this PITCHER_RESULT ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel((PITCHER_RESULT)val); 
    }

    public static string toLowerCamel(this PITCHER_RESULT self)
    {
        switch(self)
        {
            case PITCHER_RESULT.NONE:
            {
                return "none";
            }
            
            case PITCHER_RESULT.WIN:
            {
                return "win";
            }
            
            case PITCHER_RESULT.LOSE:
            {
                return "lose";
            }
            
            case PITCHER_RESULT.HOLD:
            {
                return "hold";
            }
            
            case PITCHER_RESULT.SAVE:
            {
                return "save";
            }
            
            default:
                return string.Empty;
        }
    }

    [System.Obsolete("Use toLowerCamel( this PITCHER_RESULT ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel((PITCHER_RESULT)val); 
    }

    /// <summary>
    /// Produces exactly the strings fromString accepts, so each of the five members round-trips.
    /// Undefined values return an empty string.
    /// </summary>
    public static string toUpper(this PITCHER_RESULT self)
    {
        switch(self)
        {
            case PITCHER_RESULT.NONE:
            {
                return "NONE";
            }
            
            case PITCHER_RESULT.WIN:
            {
                return "WIN";
            }
            
            case PITCHER_RESULT.LOSE:
            {
                return "LOSE";
            }
            
            case PITCHER_RESULT.HOLD:
            {
                return "HOLD";
            }
            
            case PITCHER_RESULT.SAVE:
            {
                return "SAVE";
            }
            
            default:
                return string.Empty;
        }
    }

    [System.Obsolete("Use toUpper( this PITCHER_RESULT ) : string")]
    public static string toUpper( int val )
    {
        return toUpper((PITCHER_RESULT)val); 
    }

    /// <summary>
    /// For these single-word members, the output matches toLowerCamel. They differ only for
    /// undefined values, where this method returns "_ERROR" instead of an empty string.
    /// </summary>
    public static string toLower(this PITCHER_RESULT self)
    {
        switch(self)
        {
            case PITCHER_RESULT.NONE:
            {
                return "none";
            }
            
            case PITCHER_RESULT.WIN:
            {
                return "win";
            }
            
            case PITCHER_RESULT.LOSE:
            {
                return "lose";
            }
            
            case PITCHER_RESULT.HOLD:
            {
                return "hold";
            }
            
            case PITCHER_RESULT.SAVE:
            {
                return "save";
            }
            
            default:
                return "_ERROR";
        }
    }

    [System.Obsolete("Use toLower( this PITCHER_RESULT ) : string")]
    public static string toLower( int val )
    {
        return toLower((PITCHER_RESULT)val); 
    }

    /// <summary>
    /// Japanese display label per member; anything else gives an empty string.
    /// </summary>
    public static string toComment(this PITCHER_RESULT self)
    {
        switch(self)
        {
            case PITCHER_RESULT.NONE:
            {
                return "無し";
            }
            
            case PITCHER_RESULT.WIN:
            {
                return "勝ち";
            }
            
            case PITCHER_RESULT.LOSE:
            {
                return "負け";
            }
            
            case PITCHER_RESULT.HOLD:
            {
                return "ホールド";
            }
            
            case PITCHER_RESULT.SAVE:
            {
                return "セーブ";
            }
            
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// All five members including NONE, allocated on first read and then shared by every caller.
    /// </summary>
    public static PITCHER_RESULT[] List
    {
        get
        {
            if( mList == null )
            {
                mList = new PITCHER_RESULT[]{
                    PITCHER_RESULT.NONE,
                    PITCHER_RESULT.WIN,
                    PITCHER_RESULT.LOSE,
                    PITCHER_RESULT.HOLD,
                    PITCHER_RESULT.SAVE
                };
            }
            
            return mList;
        }
    }
    
    /// <summary>
    /// The four members other than NONE, lazily built and shared like List.
    /// </summary>
    public static PITCHER_RESULT[] ListWithoutNone
    {
        get
        {
            if( mListWithoutNone == null )
            {
                mListWithoutNone = new PITCHER_RESULT[]{
                    PITCHER_RESULT.WIN,
                    PITCHER_RESULT.LOSE,
                    PITCHER_RESULT.HOLD,
                    PITCHER_RESULT.SAVE
                };
            }

            return mListWithoutNone;
        }
    }
}
