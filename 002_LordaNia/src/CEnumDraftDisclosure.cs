/*
 * Converts DRAFT_DISCLOSURE values to and from text. fromString parses the upper-case name. A set
 * of switch-based extension methods writes each member as upper case, UpperCamel, lowerCamel,
 * snake lower case or a Japanese description. Each int overload only casts its argument and
 * forwards to the enum overload, so both paths give the same text. The only state is two static
 * arrays, built on first read, that list the members with and without NONE. A value that matches
 * no case falls to the switch default: an empty string everywhere except toLower, which returns
 * "_ERROR".
 */
using System.Collections.Generic;
/// <summary>C#
/// enum変換用ヘルパクラス作成支援ツールによる自動作成
/// </summary>
public static class CEnumDraftDisclosure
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
    public static DRAFT_DISCLOSURE fromString(string str)
    {
        // The match is exact and case-sensitive against the strings toUpper produces, so
        // fromString(x.toUpper()) returns x for each of the six members. "none", " NONE" and ""
        // all miss. A null str matches no case and lands in default without throwing.
        switch (str)
        {
            case "NONE":
                return DRAFT_DISCLOSURE.NONE;
            case "POSITION":
                return DRAFT_DISCLOSURE.POSITION;
            case "RARE":
                return DRAFT_DISCLOSURE.RARE;
            case "PARAM":
                return DRAFT_DISCLOSURE.PARAM;
            case "PERSONAL":
                return DRAFT_DISCLOSURE.PERSONAL;
            // GET_TEAM_ID is the only multi-word member, so its spelling differs across
            // converters: GET_TEAM_ID, GetTeamId, getTeamId and get_team_id.
            case "GET_TEAM_ID":
                return DRAFT_DISCLOSURE.GET_TEAM_ID;
            default:
                // Failure is reported by returning -1 cast to the enum rather than by throwing, so
                // callers must compare the result with (DRAFT_DISCLOSURE)_ERR_PARSE. If -1 matches
                // no case, passing it to toUpper gives an empty string, and fromString of that
                // gives -1 again.
                return (DRAFT_DISCLOSURE)_ERR_PARSE;
        }
    }


    /// <summary>
    /// 値から文字列に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された文字列」</returns>
    [System.Obsolete("Use toUpper( this DRAFT_DISCLOSURE ) : string")]
    static public string toString(int val)
    {
        // Because val is an int, this call binds to the int overload of toUpper, which casts and
        // then calls the enum version. No range check happens on the way.
        return CEnumDraftDisclosure.toUpper(val);
    }
    #endregion


    #region Camel変換処理
    /// <summary>
    /// 値からUpperCamelに変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換されたUpperCamel」</returns>
    public static string toUpperCamel(this DRAFT_DISCLOSURE self)
    {
        // A value outside the six cases, such as the -1 from a failed fromString, returns
        // string.Empty. An empty result is the only sign that the value was not recognised.
        switch (self)
        {
            case DRAFT_DISCLOSURE.NONE:
                return "None";
            case DRAFT_DISCLOSURE.POSITION:
                return "Position";
            case DRAFT_DISCLOSURE.RARE:
                return "Rare";
            case DRAFT_DISCLOSURE.PARAM:
                return "Param";
            case DRAFT_DISCLOSURE.PERSONAL:
                return "Personal";
            case DRAFT_DISCLOSURE.GET_TEAM_ID:
                return "GetTeamId";
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// 値からUpperCamelに変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換されたUpperCamel」</returns>
    [System.Obsolete("Use toUpperCamel( this DRAFT_DISCLOSURE ) : string")]
    static public string toUpperCamel(int val)
    {
        // The cast is unchecked. (DRAFT_DISCLOSURE)99 is accepted, and if no case equals 99 it
        // takes the default branch.
        return CEnumDraftDisclosure.toUpperCamel( (DRAFT_DISCLOSURE)val );
    }


    /// <summary>
    /// 値からlowerCamelに変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換されたlowerCamel」</returns>
    public static string toLowerCamel(this DRAFT_DISCLOSURE self)
    {
        // For one-word members this gives the same text as toLower. Only GET_TEAM_ID differs:
        // "getTeamId" here against "get_team_id" there.
        switch (self)
        {
            case DRAFT_DISCLOSURE.NONE:
                return "none";
            case DRAFT_DISCLOSURE.POSITION:
                return "position";
            case DRAFT_DISCLOSURE.RARE:
                return "rare";
            case DRAFT_DISCLOSURE.PARAM:
                return "param";
            case DRAFT_DISCLOSURE.PERSONAL:
                return "personal";
            case DRAFT_DISCLOSURE.GET_TEAM_ID:
                return "getTeamId";
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// 値からlowerCamelに変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換されたlowerCamel」</returns>
    [System.Obsolete("Use toLowerCamel( this DRAFT_DISCLOSURE ) : string")]
    static public string toLowerCamel(int val)
    {
        return CEnumDraftDisclosure.toLowerCamel( (DRAFT_DISCLOSURE)val );
    }
    #endregion


    #region Upper変換処理
    /// <summary>
    /// 値から大文字に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された大文字」</returns>
    public static string toUpper(this DRAFT_DISCLOSURE self)
    {
        // These strings are exactly the keys fromString accepts, so the two switches must be
        // edited together when a member is added or renamed.
        switch (self)
        {
            case DRAFT_DISCLOSURE.NONE:
                return "NONE";
            case DRAFT_DISCLOSURE.POSITION:
                return "POSITION";
            case DRAFT_DISCLOSURE.RARE:
                return "RARE";
            case DRAFT_DISCLOSURE.PARAM:
                return "PARAM";
            case DRAFT_DISCLOSURE.PERSONAL:
                return "PERSONAL";
            case DRAFT_DISCLOSURE.GET_TEAM_ID:
                return "GET_TEAM_ID";
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// 値から大文字に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された大文字」</returns>
    [System.Obsolete("Use toUpper( this DRAFT_DISCLOSURE ) : string")]
    static public string toUpper(int val)
    {
        return CEnumDraftDisclosure.toUpper( (DRAFT_DISCLOSURE)val );
    }
    #endregion


    #region Lower変換処理
    /// <summary>
    /// 値から小文字に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された小文字」</returns>
    public static string toLower(this DRAFT_DISCLOSURE self)
    {
        // Unlike the other converters, an unmatched value here returns the non-empty marker
        // "_ERROR". A check for string.Empty will not detect failure from this method.
        switch (self)
        {
            case DRAFT_DISCLOSURE.NONE:
                return "none";
            case DRAFT_DISCLOSURE.POSITION:
                return "position";
            case DRAFT_DISCLOSURE.RARE:
                return "rare";
            case DRAFT_DISCLOSURE.PARAM:
                return "param";
            case DRAFT_DISCLOSURE.PERSONAL:
                return "personal";
            case DRAFT_DISCLOSURE.GET_TEAM_ID:
                return "get_team_id";
            default:
                return "_ERROR";
        }
    }


    /// <summary>
    /// 値から小文字に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された小文字」</returns>
    [System.Obsolete("Use toLower( this DRAFT_DISCLOSURE ) : string")]
    static public string toLower(int val)
    {
        return CEnumDraftDisclosure.toLower( (DRAFT_DISCLOSURE)val );
    }
    #endregion


    /// <summary>
    /// 値から説明文用に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された説明文用文字列」</returns>
    public static string toComment(this DRAFT_DISCLOSURE self)
    {
        // Returns fixed Japanese description text, one phrase per member, or string.Empty if
        // nothing matches. fromString does not accept these phrases.
        switch (self)
        {
            case DRAFT_DISCLOSURE.NONE:
                return "なし";
            case DRAFT_DISCLOSURE.POSITION:
                return "ポジション";
            case DRAFT_DISCLOSURE.RARE:
                return "レア";
            case DRAFT_DISCLOSURE.PARAM:
                return "パラメータ";
            case DRAFT_DISCLOSURE.PERSONAL:
                return "選手情報";
            case DRAFT_DISCLOSURE.GET_TEAM_ID:
                return "取得したユーザの球団ID";
            default:
                return string.Empty;
        }
    }



    /// <summary>
    /// リストへアクセスするための静的変数
    /// </summary>
    private static DRAFT_DISCLOSURE[] mList = null;


    /// <summary>
    /// Listへのアクセス
    /// </summary>
    public static DRAFT_DISCLOSURE[] List
    {
        get
        {
            // The array is built on first read and cached in mList, so later reads return the same
            // instance. A write into an element is seen by every later caller. There is no lock:
            // two threads reading for the first time may each build an array, and the later
            // assignment is kept.
            if( mList == null )
            {
                // Six entries, in the order NONE, POSITION, RARE, PARAM, PERSONAL, GET_TEAM_ID. A
                // new member has to be added here as well as in every switch above.
                mList = new DRAFT_DISCLOSURE[]
                {
                    DRAFT_DISCLOSURE.NONE,
                    DRAFT_DISCLOSURE.POSITION,
                    DRAFT_DISCLOSURE.RARE,
                    DRAFT_DISCLOSURE.PARAM,
                    DRAFT_DISCLOSURE.PERSONAL,
                    DRAFT_DISCLOSURE.GET_TEAM_ID
                };
            }
            return mList;
        }
    }


    /// <summary>
    /// リストへアクセスするための静的変数
    /// </summary>
    private static DRAFT_DISCLOSURE[] mListWithoutNone;


    /// <summary>
    /// Listへのアクセス
    /// </summary>
    public static DRAFT_DISCLOSURE[] ListWithoutNone
    {
        get
        {
            // This uses the same build-once caching as List but in its own field, so the two
            // properties return separate arrays.
            if( mListWithoutNone == null )
            {
                // Five entries: List without NONE, in the same order. Index 0 here is POSITION
                // while List[0] is NONE, so positions in the two arrays differ by one.
                mListWithoutNone = new DRAFT_DISCLOSURE[]
                {
                    DRAFT_DISCLOSURE.POSITION,
                    DRAFT_DISCLOSURE.RARE,
                    DRAFT_DISCLOSURE.PARAM,
                    DRAFT_DISCLOSURE.PERSONAL,
                    DRAFT_DISCLOSURE.GET_TEAM_ID
                };
            }
            return mListWithoutNone;
        }
    }
}
