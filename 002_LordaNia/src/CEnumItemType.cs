/*
 * Converts the item type enum between values and text the same way as the other enum helpers, but
 * here NONE is a real member. NONE is parsed from "NONE", named by every converter and given its
 * own label in toComment. List therefore has six entries, and ListWithoutNone has the five others.
 * Both arrays are built on first read and cached in static fields.
 */
using System.Collections.Generic;

public static class CEnumItemType
{
    /// <summary>
    /// パース失敗/無効値としての定義値
    /// </summary>
    public const int _ERR_PARSE = -1;

    private static ITEM_TYPE[] mList = null;
    /// <summary>
    /// 定義済みenum値の配列を返します
    /// </summary>
    public static ITEM_TYPE[] List
    {
        get
        {
            // The array is built on the first read and then reused, so all callers share one
            // instance and any element they overwrite stays changed.
            if ( mList == null )
            {
                // NONE comes first, so it sits at index 0 and the other five follow in the same
                // order as ListWithoutNone.
                mList = new ITEM_TYPE[]
                {
                    ITEM_TYPE.NONE,
                    ITEM_TYPE.CONSUMPTION,
                    ITEM_TYPE.SUGOROKU,
                    ITEM_TYPE.OTHER,
                    ITEM_TYPE.RECOVER,
                    ITEM_TYPE.MATERIAL
                };
            }
            return mList;
        }
    }

    private static ITEM_TYPE[] mListWithoutNone = null;
    /// <summary>
    /// 定義済みenum値の配列を返します。NONE以外。
    /// </summary>
    public static ITEM_TYPE[] ListWithoutNone
    {
        get
        {
            // This omits NONE and leaves five entries, so index 0 here is CONSUMPTION, not NONE.
            if ( mListWithoutNone == null )
            {
                mListWithoutNone = new ITEM_TYPE[]
                {
                    ITEM_TYPE.CONSUMPTION,
                    ITEM_TYPE.SUGOROKU,
                    ITEM_TYPE.OTHER,
                    ITEM_TYPE.RECOVER,
                    ITEM_TYPE.MATERIAL
                };
            }
            return mListWithoutNone;
        }
    }

    static private Dictionary<string, int> mParseTable = null;
    /// <summary>
    /// Parse文字列からenumを取得
    /// </summary>
    public static ITEM_TYPE fromString(string str)
    {
        // "NONE" parses successfully to ITEM_TYPE.NONE, while unknown or null text goes to
        // default. Callers therefore have to handle a NONE result and the _ERR_PARSE result as
        // separate outcomes.
        switch (str)
        {
        case "NONE": return ITEM_TYPE.NONE;
        case "CONSUMPTION": return ITEM_TYPE.CONSUMPTION;
        case "SUGOROKU": return ITEM_TYPE.SUGOROKU;
        case "OTHER": return ITEM_TYPE.OTHER;
        case "RECOVER": return ITEM_TYPE.RECOVER;
        case "MATERIAL": return ITEM_TYPE.MATERIAL;

        default:
            return (ITEM_TYPE)_ERR_PARSE;
        }
    }

    /// <summary>
    /// 文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toUpper( this ITEM_TYPE ) : string" )]
    public static string toString( int val )
    {
        // This forwards to the int overload of toUpper, which casts val and uses the extension
        // method's mapping.
        return toUpper( val );
    }

    /// <summary>
    /// PascalCase文字列変換
    /// 命名規則の最初が小文字の場合は大文字化します
    /// </summary>
    public static string toUpperCamel( this ITEM_TYPE self )
    {
        switch ( self )
        {
        case ITEM_TYPE.NONE: return "None";
        case ITEM_TYPE.CONSUMPTION: return "Consumption";
        case ITEM_TYPE.SUGOROKU: return "Sugoroku";
        case ITEM_TYPE.OTHER: return "Other";
        case ITEM_TYPE.RECOVER: return "Recover";
        case ITEM_TYPE.MATERIAL: return "Material";

        default:
            return string.Empty;
        }
    }

    /// <summary>
    /// PascalCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toUpperCamel( this ITEM_TYPE ) : string" )]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel( (ITEM_TYPE)val );
    }

    /// <summary>
    /// camelCase文字列変換
    /// </summary>
    public static string toLowerCamel( this ITEM_TYPE self )
    {
        switch ( self )
        {
        case ITEM_TYPE.NONE: return "none";
        case ITEM_TYPE.CONSUMPTION: return "consumption";
        case ITEM_TYPE.SUGOROKU: return "sugoroku";
        case ITEM_TYPE.OTHER: return "other";
        case ITEM_TYPE.RECOVER: return "recover";
        case ITEM_TYPE.MATERIAL: return "material";

        default:
            return string.Empty;
        }
    }

    /// <summary>
    /// camelCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toLowerCamel( this ITEM_TYPE ) : string" )]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (ITEM_TYPE)val );
    }

    /// <summary>
    /// UpperCase文字列変換
    /// </summary>
    public static string toUpper( this ITEM_TYPE self )
    {
        // The output is the exact text fromString accepts, for example MATERIAL gives "MATERIAL",
        // which parses back to MATERIAL.
        switch ( self )
        {
        case ITEM_TYPE.NONE: return "NONE";
        case ITEM_TYPE.CONSUMPTION: return "CONSUMPTION";
        case ITEM_TYPE.SUGOROKU: return "SUGOROKU";
        case ITEM_TYPE.OTHER: return "OTHER";
        case ITEM_TYPE.RECOVER: return "RECOVER";
        case ITEM_TYPE.MATERIAL: return "MATERIAL";

        default:
            return string.Empty;
        }
    }

    /// <summary>
    /// UpperCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toUpper( this ITEM_TYPE ) : string" )]
    public static string toUpper( int val )
    {
        return toUpper( (ITEM_TYPE)val );
    }

    /// <summary>
    /// LowerCase文字列変換
    /// </summary>
    public static string toLower( this ITEM_TYPE self )
    {
        switch ( self )
        {
        case ITEM_TYPE.NONE: return "none";
        case ITEM_TYPE.CONSUMPTION: return "consumption";
        case ITEM_TYPE.SUGOROKU: return "sugoroku";
        case ITEM_TYPE.OTHER: return "other";
        case ITEM_TYPE.RECOVER: return "recover";
        case ITEM_TYPE.MATERIAL: return "material";

        default:
            // As in the other enum helpers, only toLower reports an unmatched value as "_ERROR".
            // The remaining converters return an empty string.
            return "_ERROR";
        }
    }

    /// <summary>
    /// LowerCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toLower( this ITEM_TYPE ) : string" )]
    public static string toLower( int val )
    {
        return toLower( (ITEM_TYPE)val );
    }

    /// <summary>
    /// @comment 値を取得
    /// 未設定時は空文字を返す
    /// </summary>
    public static string toComment( this ITEM_TYPE self )
    {
        // Every member, including NONE, has a non-empty Japanese label, so an empty result here
        // only comes from a value matching no case.
        switch ( self )
        {
        case ITEM_TYPE.NONE: return "なし";
        case ITEM_TYPE.CONSUMPTION: return "消費アイテム";
        case ITEM_TYPE.SUGOROKU: return "練習アイテム";
        case ITEM_TYPE.OTHER: return "その他";
        case ITEM_TYPE.RECOVER: return "回復";
        case ITEM_TYPE.MATERIAL: return "強化";

        default:
            return string.Empty;
        }
    }
}
