/*
 * Maps the character event effect enum to and from text. fromString turns an exact upper-case name
 * into a value, and extension methods turn a value back into PascalCase, camelCase, upper-case,
 * lower-case or comment text. Each direction is a plain switch over the same eight members, so
 * fromString(x.toUpper()) gives x back for every one of them. The two list properties build their
 * arrays on first read and keep them in static fields. The int overloads only cast and hand off to
 * the extension methods, so they share every mapping and fallback.
 */
using System.Collections.Generic;

public static class CEnumCharaEventEffectType
{
    /// <summary>
    /// パース失敗/無効値としての定義値
    /// </summary>
    public const int _ERR_PARSE = -1;

    private static CHARA_EVENT_EFFECT_TYPE[] mList = null;
    /// <summary>
    /// 定義済みenum値の配列を返します
    /// </summary>
    public static CHARA_EVENT_EFFECT_TYPE[] List
    {
        get
        {
            // The array is built on the first read and kept. Every later read returns this same
            // array instance, so writing into its elements changes what all other callers see.
            if ( mList == null )
            {
                // This holds eight members and no NONE entry, so the order written here is the
                // order callers iterate in.
                mList = new CHARA_EVENT_EFFECT_TYPE[]
                {
                    CHARA_EVENT_EFFECT_TYPE.HIT_POWER_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.HIT_TECH_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.SPEED_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.THROW_POWER_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.THROW_TECH_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.THROW_CHANGE_BALL_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.DEFENSE_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.EVENT_NPC
                };
            }
            return mList;
        }
    }

    private static CHARA_EVENT_EFFECT_TYPE[] mListWithoutNone = null;
    /// <summary>
    /// 定義済みenum値の配列を返します。NONE以外。
    /// </summary>
    public static CHARA_EVENT_EFFECT_TYPE[] ListWithoutNone
    {
        get
        {
            // This uses the same lazy caching as List, and its contents match List member for
            // member because List has no NONE entry either. It is still a separate array instance,
            // so changes made to one array do not show in the other.
            if ( mListWithoutNone == null )
            {
                mListWithoutNone = new CHARA_EVENT_EFFECT_TYPE[]
                {
                    CHARA_EVENT_EFFECT_TYPE.HIT_POWER_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.HIT_TECH_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.SPEED_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.THROW_POWER_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.THROW_TECH_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.THROW_CHANGE_BALL_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.DEFENSE_CELL_UP,
                    CHARA_EVENT_EFFECT_TYPE.EVENT_NPC
                };
            }
            return mListWithoutNone;
        }
    }

    static private Dictionary<string, int> mParseTable = null;
    /// <summary>
    /// Parse文字列からenumを取得
    /// </summary>
    public static CHARA_EVENT_EFFECT_TYPE fromString(string str)
    {
        // Matching is exact and case-sensitive against the strings toUpper produces. For example,
        // "SPEED_CELL_UP" gives SPEED_CELL_UP, while "speed_cell_up" or "SpeedCellUp" fall through
        // to default. A null str matches no case and also reaches default.
        switch (str)
        {
        case "HIT_POWER_CELL_UP": return CHARA_EVENT_EFFECT_TYPE.HIT_POWER_CELL_UP;
        case "HIT_TECH_CELL_UP": return CHARA_EVENT_EFFECT_TYPE.HIT_TECH_CELL_UP;
        case "SPEED_CELL_UP": return CHARA_EVENT_EFFECT_TYPE.SPEED_CELL_UP;
        case "THROW_POWER_CELL_UP": return CHARA_EVENT_EFFECT_TYPE.THROW_POWER_CELL_UP;
        case "THROW_TECH_CELL_UP": return CHARA_EVENT_EFFECT_TYPE.THROW_TECH_CELL_UP;
        case "THROW_CHANGE_BALL_CELL_UP": return CHARA_EVENT_EFFECT_TYPE.THROW_CHANGE_BALL_CELL_UP;
        case "DEFENSE_CELL_UP": return CHARA_EVENT_EFFECT_TYPE.DEFENSE_CELL_UP;
        case "EVENT_NPC": return CHARA_EVENT_EFFECT_TYPE.EVENT_NPC;

        default:
            // Unrecognised text does not throw. It comes back as _ERR_PARSE (-1) cast to the enum,
            // so callers must test for that value before using the result.
            return (CHARA_EVENT_EFFECT_TYPE)_ERR_PARSE;
        }
    }

    /// <summary>
    /// 文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toUpper( this CHARA_EVENT_EFFECT_TYPE ) : string" )]
    public static string toString( int val )
    {
        // With an int argument this resolves to the int overload of toUpper, which casts val and
        // calls the extension method, so the result equals toUpper for the same value.
        return toUpper( val );
    }

    /// <summary>
    /// PascalCase文字列変換
    /// 命名規則の最初が小文字の場合は大文字化します
    /// </summary>
    public static string toUpperCamel( this CHARA_EVENT_EFFECT_TYPE self )
    {
        // Any int cast to the enum can reach this switch, and a value matching no case returns an
        // empty string.
        switch ( self )
        {
        case CHARA_EVENT_EFFECT_TYPE.HIT_POWER_CELL_UP: return "HitPowerCellUp";
        case CHARA_EVENT_EFFECT_TYPE.HIT_TECH_CELL_UP: return "HitTechCellUp";
        case CHARA_EVENT_EFFECT_TYPE.SPEED_CELL_UP: return "SpeedCellUp";
        case CHARA_EVENT_EFFECT_TYPE.THROW_POWER_CELL_UP: return "ThrowPowerCellUp";
        case CHARA_EVENT_EFFECT_TYPE.THROW_TECH_CELL_UP: return "ThrowTechCellUp";
        case CHARA_EVENT_EFFECT_TYPE.THROW_CHANGE_BALL_CELL_UP: return "ThrowChangeBallCellUp";
        case CHARA_EVENT_EFFECT_TYPE.DEFENSE_CELL_UP: return "DefenseCellUp";
        case CHARA_EVENT_EFFECT_TYPE.EVENT_NPC: return "EventNpc";

        default:
            return string.Empty;
        }
    }

    /// <summary>
    /// PascalCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toUpperCamel( this CHARA_EVENT_EFFECT_TYPE ) : string" )]
    public static string toUpperCamel( int val )
    {
        // The cast accepts any int without a range check, so a number matching no member ends in
        // the empty-string default.
        return toUpperCamel( (CHARA_EVENT_EFFECT_TYPE)val );
    }

    /// <summary>
    /// camelCase文字列変換
    /// </summary>
    public static string toLowerCamel( this CHARA_EVENT_EFFECT_TYPE self )
    {
        // These are the same words as toUpperCamel with the first letter lowered. For example,
        // THROW_CHANGE_BALL_CELL_UP gives throwChangeBallCellUp.
        switch ( self )
        {
        case CHARA_EVENT_EFFECT_TYPE.HIT_POWER_CELL_UP: return "hitPowerCellUp";
        case CHARA_EVENT_EFFECT_TYPE.HIT_TECH_CELL_UP: return "hitTechCellUp";
        case CHARA_EVENT_EFFECT_TYPE.SPEED_CELL_UP: return "speedCellUp";
        case CHARA_EVENT_EFFECT_TYPE.THROW_POWER_CELL_UP: return "throwPowerCellUp";
        case CHARA_EVENT_EFFECT_TYPE.THROW_TECH_CELL_UP: return "throwTechCellUp";
        case CHARA_EVENT_EFFECT_TYPE.THROW_CHANGE_BALL_CELL_UP: return "throwChangeBallCellUp";
        case CHARA_EVENT_EFFECT_TYPE.DEFENSE_CELL_UP: return "defenseCellUp";
        case CHARA_EVENT_EFFECT_TYPE.EVENT_NPC: return "eventNpc";

        default:
            return string.Empty;
        }
    }

    /// <summary>
    /// camelCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toLowerCamel( this CHARA_EVENT_EFFECT_TYPE ) : string" )]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (CHARA_EVENT_EFFECT_TYPE)val );
    }

    /// <summary>
    /// UpperCase文字列変換
    /// </summary>
    public static string toUpper( this CHARA_EVENT_EFFECT_TYPE self )
    {
        // This returns exactly the strings fromString accepts, so it is the converter to use when
        // the text must later be parsed back.
        switch ( self )
        {
        case CHARA_EVENT_EFFECT_TYPE.HIT_POWER_CELL_UP: return "HIT_POWER_CELL_UP";
        case CHARA_EVENT_EFFECT_TYPE.HIT_TECH_CELL_UP: return "HIT_TECH_CELL_UP";
        case CHARA_EVENT_EFFECT_TYPE.SPEED_CELL_UP: return "SPEED_CELL_UP";
        case CHARA_EVENT_EFFECT_TYPE.THROW_POWER_CELL_UP: return "THROW_POWER_CELL_UP";
        case CHARA_EVENT_EFFECT_TYPE.THROW_TECH_CELL_UP: return "THROW_TECH_CELL_UP";
        case CHARA_EVENT_EFFECT_TYPE.THROW_CHANGE_BALL_CELL_UP: return "THROW_CHANGE_BALL_CELL_UP";
        case CHARA_EVENT_EFFECT_TYPE.DEFENSE_CELL_UP: return "DEFENSE_CELL_UP";
        case CHARA_EVENT_EFFECT_TYPE.EVENT_NPC: return "EVENT_NPC";

        default:
            return string.Empty;
        }
    }

    /// <summary>
    /// UpperCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toUpper( this CHARA_EVENT_EFFECT_TYPE ) : string" )]
    public static string toUpper( int val )
    {
        return toUpper( (CHARA_EVENT_EFFECT_TYPE)val );
    }

    /// <summary>
    /// LowerCase文字列変換
    /// </summary>
    public static string toLower( this CHARA_EVENT_EFFECT_TYPE self )
    {
        // This gives the snake case of the member name, for example DEFENSE_CELL_UP gives
        // defense_cell_up. fromString does not accept these strings.
        switch ( self )
        {
        case CHARA_EVENT_EFFECT_TYPE.HIT_POWER_CELL_UP: return "hit_power_cell_up";
        case CHARA_EVENT_EFFECT_TYPE.HIT_TECH_CELL_UP: return "hit_tech_cell_up";
        case CHARA_EVENT_EFFECT_TYPE.SPEED_CELL_UP: return "speed_cell_up";
        case CHARA_EVENT_EFFECT_TYPE.THROW_POWER_CELL_UP: return "throw_power_cell_up";
        case CHARA_EVENT_EFFECT_TYPE.THROW_TECH_CELL_UP: return "throw_tech_cell_up";
        case CHARA_EVENT_EFFECT_TYPE.THROW_CHANGE_BALL_CELL_UP: return "throw_change_ball_cell_up";
        case CHARA_EVENT_EFFECT_TYPE.DEFENSE_CELL_UP: return "defense_cell_up";
        case CHARA_EVENT_EFFECT_TYPE.EVENT_NPC: return "event_npc";

        default:
            // Unlike the other converters, an unmatched value gives "_ERROR" here instead of an
            // empty string, so a caller testing for empty text will not see the failure.
            return "_ERROR";
        }
    }

    /// <summary>
    /// LowerCase文字列化【※obsolete】
    /// </summary>
    [System.Obsolete( "Use toLower( this CHARA_EVENT_EFFECT_TYPE ) : string" )]
    public static string toLower( int val )
    {
        return toLower( (CHARA_EVENT_EFFECT_TYPE)val );
    }

    /// <summary>
    /// @comment 値を取得
    /// 未設定時は空文字を返す
    /// </summary>
    public static string toComment( this CHARA_EVENT_EFFECT_TYPE self )
    {
        // Every member and the default return an empty string, so the result never tells which
        // value was passed in.
        switch ( self )
        {
        case CHARA_EVENT_EFFECT_TYPE.HIT_POWER_CELL_UP: return string.Empty;
        case CHARA_EVENT_EFFECT_TYPE.HIT_TECH_CELL_UP: return string.Empty;
        case CHARA_EVENT_EFFECT_TYPE.SPEED_CELL_UP: return string.Empty;
        case CHARA_EVENT_EFFECT_TYPE.THROW_POWER_CELL_UP: return string.Empty;
        case CHARA_EVENT_EFFECT_TYPE.THROW_TECH_CELL_UP: return string.Empty;
        case CHARA_EVENT_EFFECT_TYPE.THROW_CHANGE_BALL_CELL_UP: return string.Empty;
        case CHARA_EVENT_EFFECT_TYPE.DEFENSE_CELL_UP: return string.Empty;
        case CHARA_EVENT_EFFECT_TYPE.EVENT_NPC: return string.Empty;

        default:
            return string.Empty;
        }
    }
}
