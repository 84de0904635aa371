/*
 * Converts DRAFT_PROGRESS_STATUS values to and from text. fromString reads an upper-case name.
 * Extension methods render each of the four members in several letter cases or as a Japanese
 * label. The int overloads cast and forward to the enum overloads, so they share one set of
 * strings. Two static arrays, built on first read and then reused, list the members with and
 * without NONE.
 */
using System.Collections.Generic;
/// <summary>C#
/// enum変換用ヘルパクラス作成支援ツールによる自動作成
/// </summary>
public static class CEnumDraftProgressStatus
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
    public static DRAFT_PROGRESS_STATUS fromString(string str)
    {
        // The comparison is ordinal and case-sensitive. "DURING" parses but "During" or "during"
        // do not. Null, empty and unknown strings all reach default without an exception.
        switch (str)
        {
            case "NONE":
                return DRAFT_PROGRESS_STATUS.NONE;
            case "DURING":
                return DRAFT_PROGRESS_STATUS.DURING;
            case "RESULT":
                return DRAFT_PROGRESS_STATUS.RESULT;
            case "OUT":
                return DRAFT_PROGRESS_STATUS.OUT;
            default:
                // Returns -1 cast to the enum instead of throwing. Callers detect failure by
                // comparing with (DRAFT_PROGRESS_STATUS)_ERR_PARSE, not by catching.
                return (DRAFT_PROGRESS_STATUS)_ERR_PARSE;
        }
    }


    /// <summary>
    /// 値から文字列に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された文字列」</returns>
    [System.Obsolete("Use toUpper( this DRAFT_PROGRESS_STATUS ) : string")]
    static public string toString(int val)
    {
        // val is an int, so this resolves to the int overload of toUpper, which casts and calls
        // the enum overload. The int is not range-checked.
        return CEnumDraftProgressStatus.toUpper(val);
    }
    #endregion


    #region Camel変換処理
    /// <summary>
    /// 値からUpperCamelに変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換されたUpperCamel」</returns>
    public static string toUpperCamel(this DRAFT_PROGRESS_STATUS self)
    {
        // Every member here is a single word, so UpperCamel is just the name with only its first
        // letter capitalised, e.g. DURING becomes "During". Unmatched values give string.Empty.
        switch (self)
        {
            case DRAFT_PROGRESS_STATUS.NONE:
                return "None";
            case DRAFT_PROGRESS_STATUS.DURING:
                return "During";
            case DRAFT_PROGRESS_STATUS.RESULT:
                return "Result";
            case DRAFT_PROGRESS_STATUS.OUT:
                return "Out";
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// 値からUpperCamelに変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換されたUpperCamel」</returns>
    [System.Obsolete("Use toUpperCamel( this DRAFT_PROGRESS_STATUS ) : string")]
    static public string toUpperCamel(int val)
    {
        // The cast accepts any int. Values that match no case end in the default branch.
        return CEnumDraftProgressStatus.toUpperCamel( (DRAFT_PROGRESS_STATUS)val );
    }


    /// <summary>
    /// 値からlowerCamelに変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換されたlowerCamel」</returns>
    public static string toLowerCamel(this DRAFT_PROGRESS_STATUS self)
    {
        // With no multi-word members, this switch returns the same string as toLower for all four
        // cases. The two differ only on unmatched input: string.Empty here, "_ERROR" there.
        switch (self)
        {
            case DRAFT_PROGRESS_STATUS.NONE:
                return "none";
            case DRAFT_PROGRESS_STATUS.DURING:
                return "during";
            case DRAFT_PROGRESS_STATUS.RESULT:
                return "result";
            case DRAFT_PROGRESS_STATUS.OUT:
                return "out";
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// 値からlowerCamelに変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換されたlowerCamel」</returns>
    [System.Obsolete("Use toLowerCamel( this DRAFT_PROGRESS_STATUS ) : string")]
    static public string toLowerCamel(int val)
    {
        return CEnumDraftProgressStatus.toLowerCamel( (DRAFT_PROGRESS_STATUS)val );
    }
    #endregion


    #region Upper変換処理
    /// <summary>
    /// 値から大文字に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された大文字」</returns>
    public static string toUpper(this DRAFT_PROGRESS_STATUS self)
    {
        // These outputs are the exact inputs fromString recognises. Keep the two switches in step
        // so that fromString(s.toUpper()) == s holds for each member.
        switch (self)
        {
            case DRAFT_PROGRESS_STATUS.NONE:
                return "NONE";
            case DRAFT_PROGRESS_STATUS.DURING:
                return "DURING";
            case DRAFT_PROGRESS_STATUS.RESULT:
                return "RESULT";
            case DRAFT_PROGRESS_STATUS.OUT:
                return "OUT";
            default:
                return string.Empty;
        }
    }


    /// <summary>
    /// 値から大文字に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された大文字」</returns>
    [System.Obsolete("Use toUpper( this DRAFT_PROGRESS_STATUS ) : string")]
    static public string toUpper(int val)
    {
        return CEnumDraftProgressStatus.toUpper( (DRAFT_PROGRESS_STATUS)val );
    }
    #endregion


    #region Lower変換処理
    /// <summary>
    /// 値から小文字に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された小文字」</returns>
    public static string toLower(this DRAFT_PROGRESS_STATUS self)
    {
        // The default returns "_ERROR" rather than string.Empty. Callers that test for an empty
        // string to spot bad values will miss failures from this method.
        switch (self)
        {
            case DRAFT_PROGRESS_STATUS.NONE:
                return "none";
            case DRAFT_PROGRESS_STATUS.DURING:
                return "during";
            case DRAFT_PROGRESS_STATUS.RESULT:
                return "result";
            case DRAFT_PROGRESS_STATUS.OUT:
                return "out";
            default:
                return "_ERROR";
        }
    }


    /// <summary>
    /// 値から小文字に変換する
    /// </summary>
    /// <param name="val">「変換したい値」</param>
    /// <returns>「変換された小文字」</returns>
    [System.Obsolete("Use toLower( this DRAFT_PROGRESS_STATUS ) : string")]
    static public string toLower(int val)
    {
        return CEnumDraftProgressStatus.toLower( (DRAFT_PROGRESS_STATUS)val );
    }
    #endregion


    /// <summary>
    /// 値から説明文用に変換する
    /// </summary>
    /// <param name="self">「変換したい値」</param>
    /// <returns>「変換された説明文用文字列」</returns>
    public static string toComment(this DRAFT_PROGRESS_STATUS self)
    {
        // Returns fixed Japanese label text for display, or string.Empty for an unmatched value.
        // These labels are not accepted by fromString.
        switch (self)
        {
            case DRAFT_PROGRESS_STATUS.NONE:
                return "なし";
            case DRAFT_PROGRESS_STATUS.DURING:
                return "期間中";
            case DRAFT_PROGRESS_STATUS.RESULT:
                return "結果";
            case DRAFT_PROGRESS_STATUS.OUT:
                return "期間外";
            default:
                return string.Empty;
        }
    }



    /// <summary>
    /// リストへアクセスするための静的変数
    /// </summary>
    private static DRAFT_PROGRESS_STATUS[] mList = null;


    /// <summary>
    /// Listへのアクセス
    /// </summary>
    public static DRAFT_PROGRESS_STATUS[] List
    {
        get
        {
            // Built on first access and kept in mList, so each later read returns the same array
            // object. A caller that overwrites an element changes it for everyone. There is no
            // locking around the null check, so concurrent first reads may each allocate an array.
            if( mList == null )
            {
                // Four entries, in the order NONE, DURING, RESULT, OUT. Any new member must also
                // be added here and to every switch.
                mList = new DRAFT_PROGRESS_STATUS[]
                {
                    DRAFT_PROGRESS_STATUS.NONE,
                    DRAFT_PROGRESS_STATUS.DURING,
                    DRAFT_PROGRESS_STATUS.RESULT,
                    DRAFT_PROGRESS_STATUS.OUT
                };
            }
            return mList;
        }
    }


    /// <summary>
    /// リストへアクセスするための静的変数
    /// </summary>
    private static DRAFT_PROGRESS_STATUS[] mListWithoutNone;


    /// <summary>
    /// Listへのアクセス
    /// </summary>
    public static DRAFT_PROGRESS_STATUS[] ListWithoutNone
    {
        get
        {
            // Cached separately from List, so changing one array does not affect the other.
            if( mListWithoutNone == null )
            {
                // Three entries: List without NONE, in the same order. Index i here corresponds to
                // List[i + 1].
                mListWithoutNone = new DRAFT_PROGRESS_STATUS[]
                {
                    DRAFT_PROGRESS_STATUS.DURING,
                    DRAFT_PROGRESS_STATUS.RESULT,
                    DRAFT_PROGRESS_STATUS.OUT
                };
            }
            return mListWithoutNone;
        }
    }
}
