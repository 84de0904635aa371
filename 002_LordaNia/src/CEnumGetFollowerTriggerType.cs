/*
 * Converts GET_FOLLOWER_TRIGGER_TYPE values to and from text. fromString parses upper-case names.
 * Extension methods produce UpperCamel, lowerCamel, upper case, snake lower case and a Japanese
 * label for each of the nine members. The int overloads are thin casts onto the enum overloads.
 * Two static arrays, built once, enumerate the members with and without NONE. The case names and
 * output strings are the same as those of the point-trigger helper that follows, but the two enum
 * types are not interchangeable here.
 */
using System.Collections.Generic;
/// <summary>C#
/// enum変換用ヘルパクラス作成支援ツールによる自動作成
/// </summary>
public static class CEnumGetFollowerTriggerType
{
    /// <summary>
    /// 変換エラー時用の値
    /// </summary>
    public const int _ERR_PARSE = -1;

    #region String<=>int 変換処理
    /// <summary>
    /// 文字列からint値に変換する(Enum.Parseとは異なり、string.Emptyはエラーとする)
    /// </summary>
    /// <param name="str">「変換したい文字列」</param>
    /// <returns>「変換された値」</returns>
    public static GET_FOLLOWER_TRIGGER_TYPE fromString(string str)
    {
        // The match is exact and case-sensitive. "STRAIGHT_WIN" parses, while "StraightWin",
        // "straight_win" and "straightWin" (the other converters' outputs) do not. Only toUpper
        // output round-trips. Null and empty strings go to default without an exception.
        switch (str)
        {
            case "NONE":
                return GET_FOLLOWER_TRIGGER_TYPE.NONE;
            case "WIN":
                return GET_FOLLOWER_TRIGGER_TYPE.WIN;
            case "LOSE":
                return GET_FOLLOWER_TRIGGER_TYPE.LOSE;
            case "DRAW":
                return GET_FOLLOWER_TRIGGER_TYPE.DRAW;
            // Multi-word members such as STRAIGHT_WIN take four spellings across the converters:
            // STRAIGHT_WIN, StraightWin, straightWin and straight_win. SHUTOUT is treated as one
            // word, so it has no inner capital or underscore in any form.
            case "STRAIGHT_WIN":
                return GET_FOLLOWER_TRIGGER_TYPE.STRAIGHT_WIN;
            case "SHUTOUT":
                return GET_FOLLOWER_TRIGGER_TYPE.SHUTOUT;
            case "MULTI_HIT":
                return GET_FOLLOWER_TRIGGER_TYPE.MULTI_HIT;
            case "CYCLE_HIT":
                return GET_FOLLOWER_TRIGGER_TYPE.CYCLE_HIT;
            case "PERFECT_GAME":
                return GET_FOLLOWER_TRIGGER_TYPE.PERFECT_GAME;
            default:
                // Returns -1 cast to the enum on any unrecognised input rather than throwing.
                // Callers compare with (GET_FOLLOWER_TRIGGER_TYPE)_ERR_PARSE. If -1 matches no
                // case, the text converters then return an empty string, or "_ERROR" in the case
                // of toLower.
                return (GET_FOLLOWER_TRIGGER_TYPE)_ERR_PARSE;
        }
    }


    /// <summary>
    /// 値から文字列に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された文字列」</returns>
    [System.Obsolete("Use toUpper( this GET_FOLLOWER_TRIGGER_TYPE ) : string")]
    static public string toString(int val)
    {
        // The int argument selects the int overload of toUpper, which casts and forwards to the
        // enum version. Out-of-range ints are not rejected.
        return CEnumGetFollowerTriggerType.toUpper(val);
    }
    #endregion


    #region Camel変換処理
    /// <summary>
    /// 値からUpperCamelに変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換されたUpperCamel」</returns>
    public static string toUpperCamel(this GET_FOLLOWER_TRIGGER_TYPE self)
    {
        // Each underscore-separated word is capitalised and the underscores are dropped. For
        // example, PERFECT_GAME becomes "PerfectGame" and CYCLE_HIT becomes "CycleHit". Unmatched
        // values give string.Empty.
        switch (self)
        {
            case GET_FOLLOWER_TRIGGER_TYPE.NONE:
                return "None";
            case GET_FOLLOWER_TRIGGER_TYPE.WIN:
                return "Win";
            case GET_FOLLOWER_TRIGGER_TYPE.LOSE:
                return "Lose";
            case GET_FOLLOWER_TRIGGER_TYPE.DRAW:
                return "Draw";
            case GET_FOLLOWER_TRIGGER_TYPE.STRAIGHT_WIN:
                return "StraightWin";
            case GET_FOLLOWER_TRIGGER_TYPE.SHUTOUT:
                return "Shutout";
            case GET_FOLLOWER_TRIGGER_TYPE.MULTI_HIT:
                return "MultiHit";
            case GET_FOLLOWER_TRIGGER_TYPE.CYCLE_HIT:
                return "CycleHit";
            case GET_FOLLOWER_TRIGGER_TYPE.PERFECT_GAME:
                return "PerfectGame";
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// 値からUpperCamelに変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換されたUpperCamel」</returns>
    [System.Obsolete("Use toUpperCamel( this GET_FOLLOWER_TRIGGER_TYPE ) : string")]
    static public string toUpperCamel(int val)
    {
        // The cast does no checking. Any int that matches no case reaches the default branch and
        // returns string.Empty.
        return CEnumGetFollowerTriggerType.toUpperCamel( (GET_FOLLOWER_TRIGGER_TYPE)val );
    }


    /// <summary>
    /// 値からlowerCamelに変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換されたlowerCamel」</returns>
    public static string toLowerCamel(this GET_FOLLOWER_TRIGGER_TYPE self)
    {
        // This is UpperCamel with the first letter lowered: MULTI_HIT gives "multiHit" and WIN
        // gives "win". For the five one-word members (NONE, WIN, LOSE, DRAW, SHUTOUT) the result
        // equals toLower's.
        switch (self)
        {
            case GET_FOLLOWER_TRIGGER_TYPE.NONE:
                return "none";
            case GET_FOLLOWER_TRIGGER_TYPE.WIN:
                return "win";
            case GET_FOLLOWER_TRIGGER_TYPE.LOSE:
                return "lose";
            case GET_FOLLOWER_TRIGGER_TYPE.DRAW:
                return "draw";
            case GET_FOLLOWER_TRIGGER_TYPE.STRAIGHT_WIN:
                return "straightWin";
            case GET_FOLLOWER_TRIGGER_TYPE.SHUTOUT:
                return "shutout";
            case GET_FOLLOWER_TRIGGER_TYPE.MULTI_HIT:
                return "multiHit";
            case GET_FOLLOWER_TRIGGER_TYPE.CYCLE_HIT:
                return "cycleHit";
            case GET_FOLLOWER_TRIGGER_TYPE.PERFECT_GAME:
                return "perfectGame";
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// 値からlowerCamelに変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換されたlowerCamel」</returns>
    [System.Obsolete("Use toLowerCamel( this GET_FOLLOWER_TRIGGER_TYPE ) : string")]
    static public string toLowerCamel(int val)
    {
        return CEnumGetFollowerTriggerType.toLowerCamel( (GET_FOLLOWER_TRIGGER_TYPE)val );
    }
    #endregion


    #region Upper変換処理
    /// <summary>
    /// 値から大文字に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された大文字」</returns>
    public static string toUpper(this GET_FOLLOWER_TRIGGER_TYPE self)
    {
        // These outputs are exactly the strings fromString accepts. When a member is added or
        // renamed, this switch and fromString must change together or the round trip breaks.
        switch (self)
        {
            case GET_FOLLOWER_TRIGGER_TYPE.NONE:
                return "NONE";
            case GET_FOLLOWER_TRIGGER_TYPE.WIN:
                return "WIN";
            case GET_FOLLOWER_TRIGGER_TYPE.LOSE:
                return "LOSE";
            case GET_FOLLOWER_TRIGGER_TYPE.DRAW:
                return "DRAW";
            case GET_FOLLOWER_TRIGGER_TYPE.STRAIGHT_WIN:
                return "STRAIGHT_WIN";
            case GET_FOLLOWER_TRIGGER_TYPE.SHUTOUT:
                return "SHUTOUT";
            case GET_FOLLOWER_TRIGGER_TYPE.MULTI_HIT:
                return "MULTI_HIT";
            case GET_FOLLOWER_TRIGGER_TYPE.CYCLE_HIT:
                return "CYCLE_HIT";
            case GET_FOLLOWER_TRIGGER_TYPE.PERFECT_GAME:
                return "PERFECT_GAME";
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// 値から大文字に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された大文字」</returns>
    [System.Obsolete("Use toUpper( this GET_FOLLOWER_TRIGGER_TYPE ) : string")]
    static public string toUpper(int val)
    {
        // This overload only casts and forwards, like the other int overloads.
        return CEnumGetFollowerTriggerType.toUpper( (GET_FOLLOWER_TRIGGER_TYPE)val );
    }
    #endregion


    #region Lower変換処理
    /// <summary>
    /// 値から小文字に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された小文字」</returns>
    public static string toLower(this GET_FOLLOWER_TRIGGER_TYPE self)
    {
        // Lower case that keeps the underscores: STRAIGHT_WIN gives "straight_win", where
        // toLowerCamel gives "straightWin". The default is "_ERROR" rather than string.Empty, so
        // an emptiness check alone does not detect failure from this method.
        switch (self)
        {
            case GET_FOLLOWER_TRIGGER_TYPE.NONE:
                return "none";
            case GET_FOLLOWER_TRIGGER_TYPE.WIN:
                return "win";
            case GET_FOLLOWER_TRIGGER_TYPE.LOSE:
                return "lose";
            case GET_FOLLOWER_TRIGGER_TYPE.DRAW:
                return "draw";
            case GET_FOLLOWER_TRIGGER_TYPE.STRAIGHT_WIN:
                return "straight_win";
            case GET_FOLLOWER_TRIGGER_TYPE.SHUTOUT:
                return "shutout";
            case GET_FOLLOWER_TRIGGER_TYPE.MULTI_HIT:
                return "multi_hit";
            case GET_FOLLOWER_TRIGGER_TYPE.CYCLE_HIT:
                return "cycle_hit";
            case GET_FOLLOWER_TRIGGER_TYPE.PERFECT_GAME:
                return "perfect_game";
            default:
                return "_ERROR";
        }
    }


    /// <summary>
    /// 値から小文字に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された小文字」</returns>
    [System.Obsolete("Use toLower( this GET_FOLLOWER_TRIGGER_TYPE ) : string")]
    static public string toLower(int val)
    {
        return CEnumGetFollowerTriggerType.toLower( (GET_FOLLOWER_TRIGGER_TYPE)val );
    }
    #endregion


    /// <summary>
    /// 値から説明文用に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された説明文用文字列」</returns>
    public static string toComment(this GET_FOLLOWER_TRIGGER_TYPE self)
    {
        // Returns a fixed Japanese label per member for description text, or string.Empty if
        // nothing matches. fromString does not recognise these labels.
        switch (self)
        {
            case GET_FOLLOWER_TRIGGER_TYPE.NONE:
                return "なし";
            case GET_FOLLOWER_TRIGGER_TYPE.WIN:
                return "勝ち";
            case GET_FOLLOWER_TRIGGER_TYPE.LOSE:
                return "負け";
            case GET_FOLLOWER_TRIGGER_TYPE.DRAW:
                return "引き分け";
            case GET_FOLLOWER_TRIGGER_TYPE.STRAIGHT_WIN:
                return "連勝";
            case GET_FOLLOWER_TRIGGER_TYPE.SHUTOUT:
                return "完封";
            case GET_FOLLOWER_TRIGGER_TYPE.MULTI_HIT:
                return "猛打賞";
            case GET_FOLLOWER_TRIGGER_TYPE.CYCLE_HIT:
                return "サイクルヒット";
            case GET_FOLLOWER_TRIGGER_TYPE.PERFECT_GAME:
                return "完全試合";
            default:
                return string.Empty;
        }
    }



    /// <summary>
    /// リストへアクセスするための静的変数
    /// </summary>
    private static GET_FOLLOWER_TRIGGER_TYPE[] mList = null;


    /// <summary>
    /// Listへのアクセス
    /// </summary>
    public static GET_FOLLOWER_TRIGGER_TYPE[] List
    {
        get
        {
            // The array is built on first read and stored in mList, so the same instance is
            // returned from then on. Element writes by any caller persist for all. The null check
            // is not locked, so simultaneous first reads can each allocate an array, and the later
            // one is kept.
            if( mList == null )
            {
                // Nine entries, in the same order as the cases in the switches above. A member
                // missing from this list would never be reached by code that iterates List, so new
                // members belong here too.
                mList = new GET_FOLLOWER_TRIGGER_TYPE[]
                {
                    GET_FOLLOWER_TRIGGER_TYPE.NONE,
                    GET_FOLLOWER_TRIGGER_TYPE.WIN,
                    GET_FOLLOWER_TRIGGER_TYPE.LOSE,
                    GET_FOLLOWER_TRIGGER_TYPE.DRAW,
                    GET_FOLLOWER_TRIGGER_TYPE.STRAIGHT_WIN,
                    GET_FOLLOWER_TRIGGER_TYPE.SHUTOUT,
                    GET_FOLLOWER_TRIGGER_TYPE.MULTI_HIT,
                    GET_FOLLOWER_TRIGGER_TYPE.CYCLE_HIT,
                    GET_FOLLOWER_TRIGGER_TYPE.PERFECT_GAME
                };
            }
            return mList;
        }
    }


    /// <summary>
    /// リストへアクセスするための静的変数
    /// </summary>
    private static GET_FOLLOWER_TRIGGER_TYPE[] mListWithoutNone;


    /// <summary>
    /// Listへのアクセス
    /// </summary>
    public static GET_FOLLOWER_TRIGGER_TYPE[] ListWithoutNone
    {
        get
        {
            // This is lazily cached like List but in a separate field, so the two arrays are
            // distinct objects.
            if( mListWithoutNone == null )
            {
                // Eight entries: List without NONE, in the same order. WIN is at index 0 here but
                // at index 1 in List, so index i here equals List[i + 1].
                mListWithoutNone = new GET_FOLLOWER_TRIGGER_TYPE[]
                {
                    GET_FOLLOWER_TRIGGER_TYPE.WIN,
                    GET_FOLLOWER_TRIGGER_TYPE.LOSE,
                    GET_FOLLOWER_TRIGGER_TYPE.DRAW,
                    GET_FOLLOWER_TRIGGER_TYPE.STRAIGHT_WIN,
                    GET_FOLLOWER_TRIGGER_TYPE.SHUTOUT,
                    GET_FOLLOWER_TRIGGER_TYPE.MULTI_HIT,
                    GET_FOLLOWER_TRIGGER_TYPE.CYCLE_HIT,
                    GET_FOLLOWER_TRIGGER_TYPE.PERFECT_GAME
                };
            }
            return mListWithoutNone;
        }
    }
}
