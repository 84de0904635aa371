/*
 * Converts GET_POINT_TRIGGER_TYPE values to and from text. fromString accepts upper-case names.
 * Extension methods give UpperCamel, lowerCamel, upper case, snake lower case and a Japanese label
 * for each of the nine members. Each int overload casts and forwards to the matching enum
 * overload, so both produce the same strings. Two static arrays, built on first use and reused,
 * list the members with and without NONE. The names and strings are identical to those of the
 * follower-trigger helper above, but each helper works only on its own enum type.
 */
using System.Collections.Generic;
/// <summary>C#
/// enum変換用ヘルパクラス作成支援ツールによる自動作成
/// </summary>
public static class CEnumGetPointTriggerType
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
    public static GET_POINT_TRIGGER_TYPE fromString(string str)
    {
        // This is a case-sensitive exact match on the forms toUpper produces. "MULTI_HIT" parses
        // but "MultiHit" or "multi_hit" do not. Null or empty input goes to default without
        // throwing.
        switch (str)
        {
            case "NONE":
                return GET_POINT_TRIGGER_TYPE.NONE;
            case "WIN":
                return GET_POINT_TRIGGER_TYPE.WIN;
            case "LOSE":
                return GET_POINT_TRIGGER_TYPE.LOSE;
            case "DRAW":
                return GET_POINT_TRIGGER_TYPE.DRAW;
            // STRAIGHT_WIN, MULTI_HIT, CYCLE_HIT and PERFECT_GAME are the multi-word members, and
            // their spelling changes per converter. For example, CYCLE_HIT becomes CycleHit,
            // cycleHit and cycle_hit. SHUTOUT is a single word in every form.
            case "STRAIGHT_WIN":
                return GET_POINT_TRIGGER_TYPE.STRAIGHT_WIN;
            case "SHUTOUT":
                return GET_POINT_TRIGGER_TYPE.SHUTOUT;
            case "MULTI_HIT":
                return GET_POINT_TRIGGER_TYPE.MULTI_HIT;
            case "CYCLE_HIT":
                return GET_POINT_TRIGGER_TYPE.CYCLE_HIT;
            case "PERFECT_GAME":
                return GET_POINT_TRIGGER_TYPE.PERFECT_GAME;
            default:
                // Any unrecognised string yields -1 cast to the enum rather than an exception.
                // Callers must compare against (GET_POINT_TRIGGER_TYPE)_ERR_PARSE to detect a
                // failed parse.
                return (GET_POINT_TRIGGER_TYPE)_ERR_PARSE;
        }
    }


    /// <summary>
    /// 値から文字列に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された文字列」</returns>
    [System.Obsolete("Use toUpper( this GET_POINT_TRIGGER_TYPE ) : string")]
    static public string toString(int val)
    {
        // Because val is an int, this binds to the int overload of toUpper, which performs the
        // cast and then calls the enum version. No bounds check is made.
        return CEnumGetPointTriggerType.toUpper(val);
    }
    #endregion


    #region Camel変換処理
    /// <summary>
    /// 値からUpperCamelに変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換されたUpperCamel」</returns>
    public static string toUpperCamel(this GET_POINT_TRIGGER_TYPE self)
    {
        // Words split on underscores are capitalised and joined. For example, STRAIGHT_WIN gives
        // "StraightWin". Values that match no case, such as a failed parse's -1 if no member uses
        // it, return string.Empty.
        switch (self)
        {
            case GET_POINT_TRIGGER_TYPE.NONE:
                return "None";
            case GET_POINT_TRIGGER_TYPE.WIN:
                return "Win";
            case GET_POINT_TRIGGER_TYPE.LOSE:
                return "Lose";
            case GET_POINT_TRIGGER_TYPE.DRAW:
                return "Draw";
            case GET_POINT_TRIGGER_TYPE.STRAIGHT_WIN:
                return "StraightWin";
            case GET_POINT_TRIGGER_TYPE.SHUTOUT:
                return "Shutout";
            case GET_POINT_TRIGGER_TYPE.MULTI_HIT:
                return "MultiHit";
            case GET_POINT_TRIGGER_TYPE.CYCLE_HIT:
                return "CycleHit";
            case GET_POINT_TRIGGER_TYPE.PERFECT_GAME:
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
    [System.Obsolete("Use toUpperCamel( this GET_POINT_TRIGGER_TYPE ) : string")]
    static public string toUpperCamel(int val)
    {
        // This is an unchecked cast. For an int that matches none of the nine cases, the result is
        // string.Empty.
        return CEnumGetPointTriggerType.toUpperCamel( (GET_POINT_TRIGGER_TYPE)val );
    }


    /// <summary>
    /// 値からlowerCamelに変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換されたlowerCamel」</returns>
    public static string toLowerCamel(this GET_POINT_TRIGGER_TYPE self)
    {
        // This is the UpperCamel form with a lower-case first letter, e.g. PERFECT_GAME gives
        // "perfectGame". The one-word members NONE, WIN, LOSE, DRAW and SHUTOUT give the same text
        // as toLower.
        switch (self)
        {
            case GET_POINT_TRIGGER_TYPE.NONE:
                return "none";
            case GET_POINT_TRIGGER_TYPE.WIN:
                return "win";
            case GET_POINT_TRIGGER_TYPE.LOSE:
                return "lose";
            case GET_POINT_TRIGGER_TYPE.DRAW:
                return "draw";
            case GET_POINT_TRIGGER_TYPE.STRAIGHT_WIN:
                return "straightWin";
            case GET_POINT_TRIGGER_TYPE.SHUTOUT:
                return "shutout";
            case GET_POINT_TRIGGER_TYPE.MULTI_HIT:
                return "multiHit";
            case GET_POINT_TRIGGER_TYPE.CYCLE_HIT:
                return "cycleHit";
            case GET_POINT_TRIGGER_TYPE.PERFECT_GAME:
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
    [System.Obsolete("Use toLowerCamel( this GET_POINT_TRIGGER_TYPE ) : string")]
    static public string toLowerCamel(int val)
    {
        return CEnumGetPointTriggerType.toLowerCamel( (GET_POINT_TRIGGER_TYPE)val );
    }
    #endregion


    #region Upper変換処理
    /// <summary>
    /// 値から大文字に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された大文字」</returns>
    public static string toUpper(this GET_POINT_TRIGGER_TYPE self)
    {
        // These strings are the parse keys of fromString. Adding or renaming a member needs both
        // switches updated so that fromString(x.toUpper()) still returns x.
        switch (self)
        {
            case GET_POINT_TRIGGER_TYPE.NONE:
                return "NONE";
            case GET_POINT_TRIGGER_TYPE.WIN:
                return "WIN";
            case GET_POINT_TRIGGER_TYPE.LOSE:
                return "LOSE";
            case GET_POINT_TRIGGER_TYPE.DRAW:
                return "DRAW";
            case GET_POINT_TRIGGER_TYPE.STRAIGHT_WIN:
                return "STRAIGHT_WIN";
            case GET_POINT_TRIGGER_TYPE.SHUTOUT:
                return "SHUTOUT";
            case GET_POINT_TRIGGER_TYPE.MULTI_HIT:
                return "MULTI_HIT";
            case GET_POINT_TRIGGER_TYPE.CYCLE_HIT:
                return "CYCLE_HIT";
            case GET_POINT_TRIGGER_TYPE.PERFECT_GAME:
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
    [System.Obsolete("Use toUpper( this GET_POINT_TRIGGER_TYPE ) : string")]
    static public string toUpper(int val)
    {
        // This overload only casts and forwards, with the same unchecked cast as the other int
        // overloads.
        return CEnumGetPointTriggerType.toUpper( (GET_POINT_TRIGGER_TYPE)val );
    }
    #endregion


    #region Lower変換処理
    /// <summary>
    /// 値から小文字に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された小文字」</returns>
    public static string toLower(this GET_POINT_TRIGGER_TYPE self)
    {
        // Lower case that keeps underscores: MULTI_HIT gives "multi_hit", against "multiHit" from
        // toLowerCamel. The default is "_ERROR", not string.Empty, so this is the one converter
        // whose failure output is non-empty.
        switch (self)
        {
            case GET_POINT_TRIGGER_TYPE.NONE:
                return "none";
            case GET_POINT_TRIGGER_TYPE.WIN:
                return "win";
            case GET_POINT_TRIGGER_TYPE.LOSE:
                return "lose";
            case GET_POINT_TRIGGER_TYPE.DRAW:
                return "draw";
            case GET_POINT_TRIGGER_TYPE.STRAIGHT_WIN:
                return "straight_win";
            case GET_POINT_TRIGGER_TYPE.SHUTOUT:
                return "shutout";
            case GET_POINT_TRIGGER_TYPE.MULTI_HIT:
                return "multi_hit";
            case GET_POINT_TRIGGER_TYPE.CYCLE_HIT:
                return "cycle_hit";
            case GET_POINT_TRIGGER_TYPE.PERFECT_GAME:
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
    [System.Obsolete("Use toLower( this GET_POINT_TRIGGER_TYPE ) : string")]
    static public string toLower(int val)
    {
        return CEnumGetPointTriggerType.toLower( (GET_POINT_TRIGGER_TYPE)val );
    }
    #endregion


    /// <summary>
    /// 値から説明文用に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された説明文用文字列」</returns>
    public static string toComment(this GET_POINT_TRIGGER_TYPE self)
    {
        // Returns a fixed Japanese label for description text, or string.Empty for an unmatched
        // value. fromString does not accept these labels.
        switch (self)
        {
            case GET_POINT_TRIGGER_TYPE.NONE:
                return "なし";
            case GET_POINT_TRIGGER_TYPE.WIN:
                return "勝ち";
            case GET_POINT_TRIGGER_TYPE.LOSE:
                return "負け";
            case GET_POINT_TRIGGER_TYPE.DRAW:
                return "引き分け";
            case GET_POINT_TRIGGER_TYPE.STRAIGHT_WIN:
                return "連勝";
            case GET_POINT_TRIGGER_TYPE.SHUTOUT:
                return "完封";
            case GET_POINT_TRIGGER_TYPE.MULTI_HIT:
                return "猛打賞";
            case GET_POINT_TRIGGER_TYPE.CYCLE_HIT:
                return "サイクルヒット";
            case GET_POINT_TRIGGER_TYPE.PERFECT_GAME:
                return "完全試合";
            default:
                return string.Empty;
        }
    }



    /// <summary>
    /// リストへアクセスするための静的変数
    /// </summary>
    private static GET_POINT_TRIGGER_TYPE[] mList = null;


    /// <summary>
    /// Listへのアクセス
    /// </summary>
    public static GET_POINT_TRIGGER_TYPE[] List
    {
        get
        {
            // The array is created on first access and stored in mList, so later reads return that
            // same instance. Changing an element affects every subsequent caller. Concurrent first
            // reads are not locked, so each may allocate its own array before one assignment
            // prevails.
            if( mList == null )
            {
                // Nine entries, in the same order as the switch cases. Code that loops over List
                // only sees members listed here, so a new member must be added here as well as to
                // each switch.
                mList = new GET_POINT_TRIGGER_TYPE[]
                {
                    GET_POINT_TRIGGER_TYPE.NONE,
                    GET_POINT_TRIGGER_TYPE.WIN,
                    GET_POINT_TRIGGER_TYPE.LOSE,
                    GET_POINT_TRIGGER_TYPE.DRAW,
                    GET_POINT_TRIGGER_TYPE.STRAIGHT_WIN,
                    GET_POINT_TRIGGER_TYPE.SHUTOUT,
                    GET_POINT_TRIGGER_TYPE.MULTI_HIT,
                    GET_POINT_TRIGGER_TYPE.CYCLE_HIT,
                    GET_POINT_TRIGGER_TYPE.PERFECT_GAME
                };
            }
            return mList;
        }
    }


    /// <summary>
    /// リストへアクセスするための静的変数
    /// </summary>
    private static GET_POINT_TRIGGER_TYPE[] mListWithoutNone;


    /// <summary>
    /// Listへのアクセス
    /// </summary>
    public static GET_POINT_TRIGGER_TYPE[] ListWithoutNone
    {
        get
        {
            // Cached independently of List in its own field, so edits to one array do not show up
            // in the other.
            if( mListWithoutNone == null )
            {
                // Eight entries: List without NONE, in the same order. WIN is index 0 here and
                // index 1 in List, so index i maps to List[i + 1].
                mListWithoutNone = new GET_POINT_TRIGGER_TYPE[]
                {
                    GET_POINT_TRIGGER_TYPE.WIN,
                    GET_POINT_TRIGGER_TYPE.LOSE,
                    GET_POINT_TRIGGER_TYPE.DRAW,
                    GET_POINT_TRIGGER_TYPE.STRAIGHT_WIN,
                    GET_POINT_TRIGGER_TYPE.SHUTOUT,
                    GET_POINT_TRIGGER_TYPE.MULTI_HIT,
                    GET_POINT_TRIGGER_TYPE.CYCLE_HIT,
                    GET_POINT_TRIGGER_TYPE.PERFECT_GAME
                };
            }
            return mListWithoutNone;
        }
    }
}
