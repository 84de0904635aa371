/*
 * Converts the equipment type enum between values and text. fromString parses exact upper-case
 * names, and extension methods produce PascalCase, camelCase, upper-case and lower-case names plus
 * Japanese display labels. Every mapping is a switch over the same eight members, and toUpper
 * yields exactly the text fromString reads back. The list properties are built on first read and
 * kept in static fields, and the int overloads cast and forward to the extension methods.
 */
using System.Collections.Generic;

public static class CEnumEquipmentType
{
    /// <summary>
    /// パース失敗/無効値としての定義値
    /// </summary>
    public const int _ERR_PARSE = -1;

    private static EQUIPMENT_TYPE[] mList = null;
    /// <summary>
    /// 定義済みenum値の配列を返します
    /// </summary>
    public static EQUIPMENT_TYPE[] List
    {
        get
        {
            // The array is created once and then shared, so every caller gets the same instance,
            // and changing an element changes it for all later reads.
            if ( mList == null )
            {
                mList = new EQUIPMENT_TYPE[]
                {
                    EQUIPMENT_TYPE.UNDERSHIRT,
                    EQUIPMENT_TYPE.CAP,
                    EQUIPMENT_TYPE.BALL,
                    EQUIPMENT_TYPE.BAT,
                    EQUIPMENT_TYPE.HELMET,
                    EQUIPMENT_TYPE.SPIKE,
                    EQUIPMENT_TYPE.PITCHER_GLOVE,
                    EQUIPMENT_TYPE.BATTER_GLOVE
                };
            }
            return mList;
        }
    }

    private static EQUIPMENT_TYPE[] mListWithoutNone = null;
    /// <summary>
    /// 定義済みenum値の配列を返します。NONE以外。
    /// </summary>
    public static EQUIPMENT_TYPE[] ListWithoutNone
    {
        get
        {
            // This holds the same eight members in the same order as List, since neither array has
            // a NONE entry. It is a separate instance, so the two arrays do not share edits.
            if ( mListWithoutNone == null )
            {
                mListWithoutNone = new EQUIPMENT_TYPE[]
                {
                    EQUIPMENT_TYPE.UNDERSHIRT,
                    EQUIPMENT_TYPE.CAP,
                    EQUIPMENT_TYPE.BALL,
                    EQUIPMENT_TYPE.BAT,
                    EQUIPMENT_TYPE.HELMET,
                    EQUIPMENT_TYPE.SPIKE,
                    EQUIPMENT_TYPE.PITCHER_GLOVE,
                    EQUIPMENT_TYPE.BATTER_GLOVE
                };
            }
            return mListWithoutNone;
        }
    }

    static private Dictionary<string, int> mParseTable = null;
    /// <summary>
    /// Parse文字列からenumを取得
    /// </summary>
    public static EQUIPMENT_TYPE fromString(string str)
    {
        // Matching is exact and case-sensitive. "BAT" gives BAT, but "bat" or "Bat" goes to
        // default, and so does a null str.
        switch (str)
        {
        case "UNDERSHIRT": return EQUIPMENT_TYPE.UNDERSHIRT;
        case "CAP": return EQUIPMENT_TYPE.CAP;
        case "BALL": return EQUIPMENT_TYPE.BALL;
        case "BAT": return EQUIPMENT_TYPE.BAT;
        case "HELMET": return EQUIPMENT_TYPE.HELMET;
        case "SPIKE": return EQUIPMENT_TYPE.SPIKE;
        case "PITCHER_GLOVE": return EQUIPMENT_TYPE.PITCHER_GLOVE;
        case "BATTER_GLOVE": return EQUIPMENT_TYPE.BATTER_GLOVE;

        default:
            // Unknown text yields _ERR_PARSE (-1) cast to EQUIPMENT_TYPE instead of an exception,
            // so the caller has to check for it.
            return (EQUIPMENT_TYPE)_ERR_PARSE;
        }
    }

    /// <summary>
    /// 文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toUpper( this EQUIPMENT_TYPE ) : string" )]
    public static string toString( int val )
    {
        // This binds to the int overload of toUpper, which casts and then calls the extension
        // method.
        return toUpper( val );
    }

    /// <summary>
    /// PascalCase文字列変換
    /// 命名規則の最初が小文字の場合は大文字化します
    /// </summary>
    public static string toUpperCamel( this EQUIPMENT_TYPE self )
    {
        // A value matching none of the eight cases returns an empty string.
        switch ( self )
        {
        case EQUIPMENT_TYPE.UNDERSHIRT: return "Undershirt";
        case EQUIPMENT_TYPE.CAP: return "Cap";
        case EQUIPMENT_TYPE.BALL: return "Ball";
        case EQUIPMENT_TYPE.BAT: return "Bat";
        case EQUIPMENT_TYPE.HELMET: return "Helmet";
        case EQUIPMENT_TYPE.SPIKE: return "Spike";
        case EQUIPMENT_TYPE.PITCHER_GLOVE: return "PitcherGlove";
        case EQUIPMENT_TYPE.BATTER_GLOVE: return "BatterGlove";

        default:
            return string.Empty;
        }
    }

    /// <summary>
    /// PascalCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toUpperCamel( this EQUIPMENT_TYPE ) : string" )]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel( (EQUIPMENT_TYPE)val );
    }

    /// <summary>
    /// camelCase文字列変換
    /// </summary>
    public static string toLowerCamel( this EQUIPMENT_TYPE self )
    {
        // For one-word members this output equals toLower, but two-word members differ. For
        // example, PITCHER_GLOVE gives pitcherGlove here and pitcher_glove from toLower.
        switch ( self )
        {
        case EQUIPMENT_TYPE.UNDERSHIRT: return "undershirt";
        case EQUIPMENT_TYPE.CAP: return "cap";
        case EQUIPMENT_TYPE.BALL: return "ball";
        case EQUIPMENT_TYPE.BAT: return "bat";
        case EQUIPMENT_TYPE.HELMET: return "helmet";
        case EQUIPMENT_TYPE.SPIKE: return "spike";
        case EQUIPMENT_TYPE.PITCHER_GLOVE: return "pitcherGlove";
        case EQUIPMENT_TYPE.BATTER_GLOVE: return "batterGlove";

        default:
            return string.Empty;
        }
    }

    /// <summary>
    /// camelCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toLowerCamel( this EQUIPMENT_TYPE ) : string" )]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (EQUIPMENT_TYPE)val );
    }

    /// <summary>
    /// UpperCase文字列変換
    /// </summary>
    public static string toUpper( this EQUIPMENT_TYPE self )
    {
        // These strings are the exact inputs fromString matches, so fromString(x.toUpper())
        // returns x for each listed member.
        switch ( self )
        {
        case EQUIPMENT_TYPE.UNDERSHIRT: return "UNDERSHIRT";
        case EQUIPMENT_TYPE.CAP: return "CAP";
        case EQUIPMENT_TYPE.BALL: return "BALL";
        case EQUIPMENT_TYPE.BAT: return "BAT";
        case EQUIPMENT_TYPE.HELMET: return "HELMET";
        case EQUIPMENT_TYPE.SPIKE: return "SPIKE";
        case EQUIPMENT_TYPE.PITCHER_GLOVE: return "PITCHER_GLOVE";
        case EQUIPMENT_TYPE.BATTER_GLOVE: return "BATTER_GLOVE";

        default:
            return string.Empty;
        }
    }

    /// <summary>
    /// UpperCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toUpper( this EQUIPMENT_TYPE ) : string" )]
    public static string toUpper( int val )
    {
        return toUpper( (EQUIPMENT_TYPE)val );
    }

    /// <summary>
    /// LowerCase文字列変換
    /// </summary>
    public static string toLower( this EQUIPMENT_TYPE self )
    {
        switch ( self )
        {
        case EQUIPMENT_TYPE.UNDERSHIRT: return "undershirt";
        case EQUIPMENT_TYPE.CAP: return "cap";
        case EQUIPMENT_TYPE.BALL: return "ball";
        case EQUIPMENT_TYPE.BAT: return "bat";
        case EQUIPMENT_TYPE.HELMET: return "helmet";
        case EQUIPMENT_TYPE.SPIKE: return "spike";
        case EQUIPMENT_TYPE.PITCHER_GLOVE: return "pitcher_glove";
        case EQUIPMENT_TYPE.BATTER_GLOVE: return "batter_glove";

        default:
            // An unmatched value gives "_ERROR" here, while the other converters give an empty
            // string.
            return "_ERROR";
        }
    }

    /// <summary>
    /// LowerCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toLower( this EQUIPMENT_TYPE ) : string" )]
    public static string toLower( int val )
    {
        return toLower( (EQUIPMENT_TYPE)val );
    }

    /// <summary>
    /// @comment 値を取得
    /// 未設定時は空文字を返す
    /// </summary>
    public static string toComment( this EQUIPMENT_TYPE self )
    {
        // Each member gets a Japanese display label. A value matching no case gives an empty
        // string, so empty text here means the value was not one of the eight.
        switch ( self )
        {
        case EQUIPMENT_TYPE.UNDERSHIRT: return "アンダーシャツ";
        case EQUIPMENT_TYPE.CAP: return "キャップ";
        case EQUIPMENT_TYPE.BALL: return "ボール";
        case EQUIPMENT_TYPE.BAT: return "バット";
        case EQUIPMENT_TYPE.HELMET: return "ヘルメット";
        case EQUIPMENT_TYPE.SPIKE: return "スパイク";
        case EQUIPMENT_TYPE.PITCHER_GLOVE: return "ピッチャーグローブ";
        case EQUIPMENT_TYPE.BATTER_GLOVE: return "バッターグローブ";

        default:
            return string.Empty;
        }
    }
}
