//--------------------------------------------------------------------------
// enum PARAM_RANK ⇔ String & 一覧
//--------------------------------------------------------------------------

/// <summary>
/// PARAM_RANK列挙型変換ヘルパー.
/// </summary>
public static class CEnumParamRank
{
    /// <summary> パース失敗時のデフォルト値. </summary>
    public const int _ERR_PARSE = -1;

    /// <summary> 配列の実体. </summary>
    private static PARAM_RANK[] mList = null;
    
    /// <summary> 配列の実体. </summary>
    private static PARAM_RANK[] mListWithoutNone;

    /// <summary>
    /// 文字列を列挙型に変換する.
    /// </summary>
    public static PARAM_RANK fromString(string str)
    {
        // Only the exact upper-case spellings match, the single letters F through S plus "NONE";
        // "a", "None" or a null string go to the default branch.
        switch (str)
        {
            case "NONE":
                return PARAM_RANK.NONE;
            
            case "F":
                return PARAM_RANK.F;
            
            case "E":
                return PARAM_RANK.E;
            
            case "D":
                return PARAM_RANK.D;
            
            case "C":
                return PARAM_RANK.C;
            
            case "B":
                return PARAM_RANK.B;
            
            case "A":
                return PARAM_RANK.A;
            
            case "S":
                return PARAM_RANK.S;

            default:
                // Failure yields the unnamed value -1 instead of an exception; formatting that
                // value gives empty text from every formatter except toLower, which gives
                // "_ERROR", so compare the result with _ERR_PARSE to detect bad input.
                return (PARAM_RANK)_ERR_PARSE;
        }
    }

    /// <summary>
    /// 列挙型を文字列に変換する.
    /// </summary>
    [System.Obsolete( "Use toUpper( this PARAM_RANK ) : string" )]
    public static string toString(int val)
    {
        // The int argument binds to the obsolete toUpper(int) overload, which casts and forwards,
        // so the result equals the extension's for the same value.
        return toUpper( val );
    }

    /// <summary>
    /// 文字列変換：英大文字始まりキャメルケース.
    /// </summary>
    public static string toUpperCamel( this PARAM_RANK self )
    {
        // Rank letters are already upper case, so this matches toUpper except for NONE, which
        // becomes "None" here and "NONE" there.
        switch (self)
        {
            case PARAM_RANK.NONE:
                return "None";
            
            case PARAM_RANK.F:
                return "F";
            
            case PARAM_RANK.E:
                return "E";
            
            case PARAM_RANK.D:
                return "D";
            
            case PARAM_RANK.C:
                return "C";
            
            case PARAM_RANK.B:
                return "B";
            
            case PARAM_RANK.A:
                return "A";
            
            case PARAM_RANK.S:
                return "S";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 文字列変換：英大文字始まりキャメルケース.
    /// </summary>
    [System.Obsolete( "Use toUpperCamel( this PARAM_RANK ) : string" )]
    public static string toUpperCamel(int val)
    {
        // Any int casts to the enum without error; a number with no named member, such as 99,
        // returns empty text.
        return toUpperCamel( (PARAM_RANK)val );
    }

    /// <summary>
    /// 文字列変換：英小文字始まりキャメルケース.
    /// </summary>
    public static string toLowerCamel( this PARAM_RANK self )
    {
        // Letters are lowered, for example PARAM_RANK.A gives "a"; the results equal toLower's for
        // every named member and differ only for unnamed values.
        switch (self)
        {
            case PARAM_RANK.NONE:
                return "none";
            
            case PARAM_RANK.F:
                return "f";
            
            case PARAM_RANK.E:
                return "e";
            
            case PARAM_RANK.D:
                return "d";
            
            case PARAM_RANK.C:
                return "c";
            
            case PARAM_RANK.B:
                return "b";
            
            case PARAM_RANK.A:
                return "a";
            
            case PARAM_RANK.S:
                return "s";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 文字列変換：英小文字始まりキャメルケース.
    /// </summary>
    [System.Obsolete( "Use toLowerCamel( this PARAM_RANK ) : string" )]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel( (PARAM_RANK)val );
    }

    /// <summary>
    /// 文字列変換：すべて大文字スネークケース.
    /// </summary>
    public static string toUpper( this PARAM_RANK self )
    {
        // The returned text is exactly the spelling fromString accepts, so fromString(r.toUpper())
        // gives back r for each named rank.
        switch (self)
        {
            case PARAM_RANK.NONE:
                return "NONE";
            
            case PARAM_RANK.F:
                return "F";
            
            case PARAM_RANK.E:
                return "E";
            
            case PARAM_RANK.D:
                return "D";
            
            case PARAM_RANK.C:
                return "C";
            
            case PARAM_RANK.B:
                return "B";
            
            case PARAM_RANK.A:
                return "A";
            
            case PARAM_RANK.S:
                return "S";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 文字列変換：すべて大文字スネークケース.
    /// </summary>
    [System.Obsolete( "Use toUpper( this PARAM_RANK ) : string" )]
    public static string toUpper(int val)
    {
        // Casts without range checking, so an unnamed number reaches the default branch of the
        // extension and gives empty text.
        return toUpper( (PARAM_RANK)val );
    }

    /// <summary>
    /// 文字列変換：すべて小文字スネークケース.
    /// </summary>
    public static string toLower( this PARAM_RANK self )
    {
        // The default branch returns "_ERROR" rather than empty text, making this the only
        // formatter here that marks an unknown value visibly.
        switch (self)
        {
            case PARAM_RANK.NONE:
                return "none";
            
            case PARAM_RANK.F:
                return "f";
            
            case PARAM_RANK.E:
                return "e";
            
            case PARAM_RANK.D:
                return "d";
            
            case PARAM_RANK.C:
                return "c";
            
            case PARAM_RANK.B:
                return "b";
            
            case PARAM_RANK.A:
                return "a";
            
            case PARAM_RANK.S:
                return "s";

            default:
                return "_ERROR";
        }
    }

    /// <summary>
    /// 文字列変換：すべて小文字スネークケース.
    /// </summary>
    [System.Obsolete( "Use toLower( this PARAM_RANK ) : string" )]
    public static string toLower(int val)
    {
        return toLower( (PARAM_RANK)val );
    }

    /// <summary>
    /// Display label: "なし" for NONE and the bare letter for each rank, so it equals toUpperCamel
    /// except for NONE; unnamed values give empty text.
    /// </summary>
    public static string toComment( this PARAM_RANK self )
    {
        switch (self)
        {
            case PARAM_RANK.NONE:
                return "なし";
            
            case PARAM_RANK.F:
                return "F";
            
            case PARAM_RANK.E:
                return "E";
            
            case PARAM_RANK.D:
                return "D";
            
            case PARAM_RANK.C:
                return "C";
            
            case PARAM_RANK.B:
                return "B";
            
            case PARAM_RANK.A:
                return "A";
            
            case PARAM_RANK.S:
                return "S";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 全パラメータランク.
    /// </summary>
    public static PARAM_RANK[] List
    {
        get
        {
            // Built once on first read and cached in mList; every later call returns the same
            // array instance, so writing an element changes it for all later readers.
            if (mList == null)
            {
                // The element order is fixed by this initializer, NONE then F up to S, and is what
                // callers iterating the list see, whatever numeric values stand behind the enum
                // members.
                mList = new PARAM_RANK[]
                {
                    PARAM_RANK.NONE,
                    PARAM_RANK.F,
                    PARAM_RANK.E,
                    PARAM_RANK.D,
                    PARAM_RANK.C,
                    PARAM_RANK.B,
                    PARAM_RANK.A,
                    PARAM_RANK.S,
                };
            }
            return mList;
        }
    }

    /// <summary>
    /// NONEを除く、全パラメータランク.
    /// </summary>
    public static PARAM_RANK[] ListWithoutNone
    {
        get
        {
            // Cached separately from mList on first read, with the same seven ranks in the same
            // F-to-S order and NONE omitted, so its length is one less than List's and index i
            // here matches index i + 1 there.
            if ( mListWithoutNone == null )
            {
                mListWithoutNone = new PARAM_RANK[]
                {
                    PARAM_RANK.F,
                    PARAM_RANK.E,
                    PARAM_RANK.D,
                    PARAM_RANK.C,
                    PARAM_RANK.B,
                    PARAM_RANK.A,
                    PARAM_RANK.S,
                };
            }
            return mListWithoutNone;
        }
    }
}
