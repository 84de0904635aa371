//--------------------------------------------------------------------------
// enum RARE ⇔ String & 一覧
//--------------------------------------------------------------------------

/// <summary>
/// RARE列挙型変換ヘルパー.
/// </summary>
public static class CEnumRare
{
    /// <summary> パース失敗時のデフォルト値. </summary>
    public const int _ERR_PARSE = -1;

    /// <summary> 配列の実体. </summary>
    private static RARE[] mList = null;
    
    /// <summary> 配列の実体. </summary>
    private static RARE[] mListWithoutNone;

    /// <summary>
    /// 文字列を列挙型に変換する.
    /// </summary>
    public static RARE fromString(string str)
    {
        // Matches exact upper snake names only, such as "RARE_3"; "Rare3", "rare_3" and a null
        // string all fall through to the default branch.
        switch (str)
        {
            case "NONE":
                return RARE.NONE;
            
            case "RARE_1":
                return RARE.RARE_1;
            
            case "RARE_2":
                return RARE.RARE_2;
            
            case "RARE_3":
                return RARE.RARE_3;
            
            case "RARE_4":
                return RARE.RARE_4;
            
            case "RARE_5":
                return RARE.RARE_5;
            
            case "RARE_6":
                return RARE.RARE_6;

            default:
                // A failed parse returns the unnamed value -1 rather than throwing; passing it on
                // to toUpper, toUpperCamel, toLowerCamel or toComment yields empty text, and to
                // toLower yields "_ERROR", so check against _ERR_PARSE first.
                return (RARE)_ERR_PARSE;
        }
    }

    /// <summary>
    /// 列挙型を文字列に変換する.
    /// </summary>
    [System.Obsolete( "Use toUpper( this RARE ) : string" )]
    public static string toString(int val)
    {
        // Resolves to the obsolete toUpper(int) overload, so toString(n) returns the same text as
        // ((RARE)n).toUpper().
        return toUpper( val );
    }

    /// <summary>
    /// 文字列変換：英大文字始まりキャメルケース.
    /// </summary>
    public static string toUpperCamel( this RARE self )
    {
        // The underscore before the digit is dropped in camel forms, so RARE.RARE_4 gives "Rare4"
        // while toUpper gives "RARE_4"; only toUpper's spelling is accepted back by fromString.
        switch (self)
        {
            case RARE.NONE:
                return "None";
            
            case RARE.RARE_1:
                return "Rare1";
            
            case RARE.RARE_2:
                return "Rare2";
            
            case RARE.RARE_3:
                return "Rare3";
            
            case RARE.RARE_4:
                return "Rare4";
            
            case RARE.RARE_5:
                return "Rare5";
            
            case RARE.RARE_6:
                return "Rare6";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 文字列変換：英大文字始まりキャメルケース.
    /// </summary>
    [System.Obsolete( "Use toUpperCamel( this RARE ) : string" )]
    public static string toUpperCamel(int val)
    {
        // Any integer casts to RARE without error; numbers with no named member produce empty text
        // from the extension's default branch.
        return toUpperCamel( (RARE)val );
    }

    /// <summary>
    /// 文字列変換：英小文字始まりキャメルケース.
    /// </summary>
    public static string toLowerCamel( this RARE self )
    {
        // Same pattern with a lower-case first letter, so RARE_2 gives "rare2", still without the
        // underscore that toLower keeps.
        switch (self)
        {
            case RARE.NONE:
                return "none";
            
            case RARE.RARE_1:
                return "rare1";
            
            case RARE.RARE_2:
                return "rare2";
            
            case RARE.RARE_3:
                return "rare3";
            
            case RARE.RARE_4:
                return "rare4";
            
            case RARE.RARE_5:
                return "rare5";
            
            case RARE.RARE_6:
                return "rare6";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 文字列変換：英小文字始まりキャメルケース.
    /// </summary>
    [System.Obsolete( "Use toLowerCamel( this RARE ) : string" )]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel( (RARE)val );
    }

    /// <summary>
    /// 文字列変換：すべて大文字スネークケース.
    /// </summary>
    public static string toUpper( this RARE self )
    {
        // Output equals the member name, so it round-trips through fromString for every named
        // rarity; unnamed values give empty text, which fromString maps to -1.
        switch (self)
        {
            case RARE.NONE:
                return "NONE";
            
            case RARE.RARE_1:
                return "RARE_1";
            
            case RARE.RARE_2:
                return "RARE_2";
            
            case RARE.RARE_3:
                return "RARE_3";
            
            case RARE.RARE_4:
                return "RARE_4";
            
            case RARE.RARE_5:
                return "RARE_5";
            
            case RARE.RARE_6:
                return "RARE_6";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 文字列変換：すべて大文字スネークケース.
    /// </summary>
    [System.Obsolete( "Use toUpper( this RARE ) : string" )]
    public static string toUpper(int val)
    {
        return toUpper( (RARE)val );
    }

    /// <summary>
    /// 文字列変換：すべて小文字スネークケース.
    /// </summary>
    public static string toLower( this RARE self )
    {
        // Keeps the underscore, RARE_5 giving "rare_5", and unlike the other formatters returns
        // "_ERROR" for unnamed values.
        switch (self)
        {
            case RARE.NONE:
                return "none";
            
            case RARE.RARE_1:
                return "rare_1";
            
            case RARE.RARE_2:
                return "rare_2";
            
            case RARE.RARE_3:
                return "rare_3";
            
            case RARE.RARE_4:
                return "rare_4";
            
            case RARE.RARE_5:
                return "rare_5";
            
            case RARE.RARE_6:
                return "rare_6";

            default:
                return "_ERROR";
        }
    }

    /// <summary>
    /// 文字列変換：すべて小文字スネークケース.
    /// </summary>
    [System.Obsolete( "Use toLower( this RARE ) : string" )]
    public static string toLower(int val)
    {
        return toLower( (RARE)val );
    }

    /// <summary>
    /// Display text: "なし" for NONE and the same lower snake text as toLower for each rarity, but
    /// empty text rather than "_ERROR" for unnamed values.
    /// </summary>
    public static string toComment( this RARE self )
    {
        switch (self)
        {
            case RARE.NONE:
                return "なし";
            
            case RARE.RARE_1:
                return "rare_1";
            
            case RARE.RARE_2:
                return "rare_2";
            
            case RARE.RARE_3:
                return "rare_3";
            
            case RARE.RARE_4:
                return "rare_4";
            
            case RARE.RARE_5:
                return "rare_5";
            
            case RARE.RARE_6:
                return "rare_6";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// 全レアリティ.
    /// </summary>
    public static RARE[] List
    {
        get
        {
            // Lazily created on first read and cached in mList; each call after the first returns
            // that same array instance, shared by all callers, so a write to one element is seen
            // everywhere.
            if (mList == null)
            {
                // Order is fixed here, NONE then RARE_1 through RARE_6, independent of the numbers
                // behind the members.
                mList = new RARE[]
                {
                    RARE.NONE,
                    RARE.RARE_1,
                    RARE.RARE_2,
                    RARE.RARE_3,
                    RARE.RARE_4,
                    RARE.RARE_5,
                    RARE.RARE_6,
                };
            }
            return mList;
        }
    }

    /// <summary>
    /// NONEを除く、全レアリティ.
    /// </summary>
    public static RARE[] ListWithoutNone
    {
        get
        {
            // A separate cache holding the six rarities in the same order without NONE, so index i
            // here corresponds to index i + 1 in List.
            if ( mListWithoutNone == null )
            {
                mListWithoutNone = new RARE[]
                {
                    RARE.RARE_1,
                    RARE.RARE_2,
                    RARE.RARE_3,
                    RARE.RARE_4,
                    RARE.RARE_5,
                    RARE.RARE_6,
                };
            }
            return mListWithoutNone;
        }
    }
}
