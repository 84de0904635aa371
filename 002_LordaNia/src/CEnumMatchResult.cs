//--------------------------------------------------------------------------
// enum MATCH_RESULT ⇔ String & 一覧
//--------------------------------------------------------------------------

/// <summary>
/// MATCH_RESULT列挙型変換ヘルパー.
/// </summary>
public static class CEnumMatchResult
{
    /// <summary> パース失敗時のデフォルト値. </summary>
    public const int _ERR_PARSE = -1;

    /// <summary> 配列の実体. </summary>
    private static MATCH_RESULT[] mList = null;
    
    /// <summary> 配列の実体. </summary>
    private static MATCH_RESULT[] mListWithoutNone;

    /// <summary>
    /// 文字列を列挙型に変換する.
    /// </summary>
    public static MATCH_RESULT fromString(string str)
    {
        // Matching is exact and case-sensitive against the upper snake spellings that toUpper
        // produces, so fromString(x.toUpper()) gives back x for every named result; "win" or "Win"
        // does not match, and a null string also falls through to the default branch.
        switch (str)
        {
            case "NONE":
                return MATCH_RESULT.NONE;
            
            case "WIN":
                return MATCH_RESULT.WIN;
            
            case "LOSE":
                return MATCH_RESULT.LOSE;
            
            case "DRAW":
                return MATCH_RESULT.DRAW;

            // Unknown input yields the unnamed value -1 rather than an exception; toUpper,
            // toUpperCamel, toLowerCamel and toComment turn that value into empty text while
            // toLower turns it into "_ERROR", so compare the result with _ERR_PARSE before
            // formatting it.
            default:
                return (MATCH_RESULT)_ERR_PARSE;
        }
    }

    /// <summary>
    /// 列挙型を文字列に変換する.
    /// </summary>
    [System.Obsolete( "Use toUpper( this MATCH_RESULT ) : string" )]
    public static string toString(int val)
    {
        // With an int argument this binds to the obsolete toUpper(int) overload, which casts and
        // forwards to the extension, so toString(1) gives the same text as
        // ((MATCH_RESULT)1).toUpper().
        return toUpper( val );
    }

    /// <summary>
    /// 文字列変換：英大文字始まりキャメルケース.
    /// </summary>
    public static string toUpperCamel( this MATCH_RESULT self )
    {
        // Values outside the four named members, including the -1 parse failure, reach the default
        // branch and give an empty string.
        switch (self)
        {
            case MATCH_RESULT.NONE:
                return "None";
            
            case MATCH_RESULT.WIN:
                return "Win";
            
            case MATCH_RESULT.LOSE:
                return "Lose";
            
            case MATCH_RESULT.DRAW:
                return "Draw";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 文字列変換：英大文字始まりキャメルケース.
    /// </summary>
    [System.Obsolete( "Use toUpperCamel( this MATCH_RESULT ) : string" )]
    public static string toUpperCamel(int val)
    {
        // Casting an int to the enum never fails, so any integer is accepted here and a number
        // with no named member ends in the default branch of the extension.
        return toUpperCamel( (MATCH_RESULT)val );
    }

    /// <summary>
    /// 文字列変換：英小文字始まりキャメルケース.
    /// </summary>
    public static string toLowerCamel( this MATCH_RESULT self )
    {
        // Each name is a single word, so the output equals toLower's for every named member; the
        // two differ only for unnamed values, where this returns empty text.
        switch (self)
        {
            case MATCH_RESULT.NONE:
                return "none";
            
            case MATCH_RESULT.WIN:
                return "win";
            
            case MATCH_RESULT.LOSE:
                return "lose";
            
            case MATCH_RESULT.DRAW:
                return "draw";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 文字列変換：英小文字始まりキャメルケース.
    /// </summary>
    [System.Obsolete( "Use toLowerCamel( this MATCH_RESULT ) : string" )]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel( (MATCH_RESULT)val );
    }

    /// <summary>
    /// 文字列変換：すべて大文字スネークケース.
    /// </summary>
    public static string toUpper( this MATCH_RESULT self )
    {
        switch (self)
        {
            case MATCH_RESULT.NONE:
                return "NONE";
            
            case MATCH_RESULT.WIN:
                return "WIN";
            
            case MATCH_RESULT.LOSE:
                return "LOSE";
            
            case MATCH_RESULT.DRAW:
                return "DRAW";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 文字列変換：すべて大文字スネークケース.
    /// </summary>
    [System.Obsolete( "Use toUpper( this MATCH_RESULT ) : string" )]
    public static string toUpper(int val)
    {
        return toUpper( (MATCH_RESULT)val );
    }

    /// <summary>
    /// 文字列変換：すべて小文字スネークケース.
    /// </summary>
    public static string toLower( this MATCH_RESULT self )
    {
        // Unlike the other formatters, the default branch here returns the marker "_ERROR" instead
        // of empty text, so an unparsed -1 stays visible in lower-case output.
        switch (self)
        {
            case MATCH_RESULT.NONE:
                return "none";
            
            case MATCH_RESULT.WIN:
                return "win";
            
            case MATCH_RESULT.LOSE:
                return "lose";
            
            case MATCH_RESULT.DRAW:
                return "draw";

            default:
                return "_ERROR";
        }
    }

    /// <summary>
    /// 文字列変換：すべて小文字スネークケース.
    /// </summary>
    [System.Obsolete( "Use toLower( this MATCH_RESULT ) : string" )]
    public static string toLower(int val)
    {
        return toLower( (MATCH_RESULT)val );
    }

    /// <summary>
    /// Returns a Japanese display label for each result, "なし" for NONE, and empty text for any
    /// unnamed value.
    /// </summary>
    public static string toComment( this MATCH_RESULT self )
    {
        switch (self)
        {
            case MATCH_RESULT.NONE:
                return "なし";
            
            case MATCH_RESULT.WIN:
                return "勝ち";
            
            case MATCH_RESULT.LOSE:
                return "負け";
            
            case MATCH_RESULT.DRAW:
                return "引き分け";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 全結果区分.
    /// </summary>
    public static MATCH_RESULT[] List
    {
        get
        {
            // The array is built on the first read and cached in mList; each later read returns
            // that same instance, so an element written by one caller is seen by all later
            // callers.
            if (mList == null)
            {
                // Iteration order is fixed by this initializer, NONE first and then WIN, LOSE,
                // DRAW, not by the numeric values behind the members.
                mList = new MATCH_RESULT[]
                {
                    MATCH_RESULT.NONE,
                    MATCH_RESULT.WIN,
                    MATCH_RESULT.LOSE,
                    MATCH_RESULT.DRAW,
                };
            }
            return mList;
        }
    }

    /// <summary>
    /// NONEを除く、全結果区分.
    /// </summary>
    public static MATCH_RESULT[] ListWithoutNone
    {
        get
        {
            // Built lazily like List but cached separately, holding the same three results in the
            // same order with NONE left out, so a loop over it never sees NONE and index i here
            // matches index i + 1 in List.
            if ( mListWithoutNone == null )
            {
                mListWithoutNone = new MATCH_RESULT[]
                {
                    MATCH_RESULT.WIN,
                    MATCH_RESULT.LOSE,
                    MATCH_RESULT.DRAW,
                };
            }
            return mListWithoutNone;
        }
    }
}
