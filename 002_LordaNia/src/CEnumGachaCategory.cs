using System;
using System.Collections.Generic;

/// <summary>
/// AUTO GENERATED :: DO NOT EDIT!! IT'S DEATH MAKE SOON!!
/// Character Enumuration Gacha Category
/// </summary>
public static class CEnumGachaCategory
{
    // ====================================================================================================
    // 定数

    // エラーパース値
    public const int _ERR_PARSE = -1;

    // ====================================================================================================
    // プロパティ

    // リスト返送用
    private static GACHA_CATEGORY[] mList = null;
    // NONE を除いたリスト返送用
    private static GACHA_CATEGORY[] mListWithoutNone;
    // 文字列から値を引く用のハッシュテーブル
    private static Dictionary<string, int> mStringTable;

    // ====================================================================================================
    // メソッド

    /// <summary>
    /// 文字列から値を返す
    /// </summary>
    public static GACHA_CATEGORY fromString( string str )
    {
        switch( str ){
            case "NONE" : return GACHA_CATEGORY.NONE;
            case "EVENT" : return GACHA_CATEGORY.EVENT;
            case "PREMIUM" : return GACHA_CATEGORY.PREMIUM;
            case "NORMAL" : return GACHA_CATEGORY.NORMAL;
            case "PERIOD" : return GACHA_CATEGORY.PERIOD;
            case "PLATINUM_NINE" : return GACHA_CATEGORY.PLATINUM_NINE;
            default : return (GACHA_CATEGORY)_ERR_PARSE;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static GACHA_CATEGORY[] List
    {
        get
        {
            if( mList == null ){
                mList = new GACHA_CATEGORY[]{ GACHA_CATEGORY.NONE, GACHA_CATEGORY.EVENT, GACHA_CATEGORY.PREMIUM, GACHA_CATEGORY.NORMAL, GACHA_CATEGORY.PERIOD, GACHA_CATEGORY.PLATINUM_NINE,  };
            }
            return mList;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static GACHA_CATEGORY[] ListWithoutNone
    {
        get
        {
            if( mListWithoutNone == null ){
                mListWithoutNone = new GACHA_CATEGORY[]{ GACHA_CATEGORY.EVENT, GACHA_CATEGORY.PREMIUM, GACHA_CATEGORY.NORMAL, GACHA_CATEGORY.PERIOD, GACHA_CATEGORY.PLATINUM_NINE,  };
            }
            return mListWithoutNone;
        }
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this GACHA_CATEGORY ) : string")]
    public static string toString( int val )
    {
        return toUpper(val);
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpperCamel( this GACHA_CATEGORY self )
    {
        switch( self ){
            case GACHA_CATEGORY.NONE : return "None";
            case GACHA_CATEGORY.EVENT : return "Event";
            case GACHA_CATEGORY.PREMIUM : return "Premium";
            case GACHA_CATEGORY.NORMAL : return "Normal";
            case GACHA_CATEGORY.PERIOD : return "Period";
            case GACHA_CATEGORY.PLATINUM_NINE : return "PlatinumNine";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpperCamel( this GACHA_CATEGORY ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel( (GACHA_CATEGORY) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLowerCamel( this GACHA_CATEGORY self )
    {
        switch( self ){
            case GACHA_CATEGORY.NONE : return "none";
            case GACHA_CATEGORY.EVENT : return "event";
            case GACHA_CATEGORY.PREMIUM : return "premium";
            case GACHA_CATEGORY.NORMAL : return "normal";
            case GACHA_CATEGORY.PERIOD : return "period";
            case GACHA_CATEGORY.PLATINUM_NINE : return "platinumNine";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLowerCamel( this GACHA_CATEGORY ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (GACHA_CATEGORY) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpper( this GACHA_CATEGORY self )
    {
        switch( self ){
            case GACHA_CATEGORY.NONE : return "NONE";
            case GACHA_CATEGORY.EVENT : return "EVENT";
            case GACHA_CATEGORY.PREMIUM : return "PREMIUM";
            case GACHA_CATEGORY.NORMAL : return "NORMAL";
            case GACHA_CATEGORY.PERIOD : return "PERIOD";
            case GACHA_CATEGORY.PLATINUM_NINE : return "PLATINUM_NINE";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this GACHA_CATEGORY ) : string")]
    public static string toUpper( int val )
    {
        return toUpper( (GACHA_CATEGORY) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLower( this GACHA_CATEGORY self )
    {
        switch( self ){
            case GACHA_CATEGORY.NONE : return "none";
            case GACHA_CATEGORY.EVENT : return "event";
            case GACHA_CATEGORY.PREMIUM : return "premium";
            case GACHA_CATEGORY.NORMAL : return "normal";
            case GACHA_CATEGORY.PERIOD : return "period";
            case GACHA_CATEGORY.PLATINUM_NINE : return "platinum_nine";
            default: return "_ERROR";
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLower( this GACHA_CATEGORY ) : string")]
    public static string toLower( int val )
    {
        return toLower( (GACHA_CATEGORY) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toComment( this GACHA_CATEGORY self )
    {
        switch( self ){
            case GACHA_CATEGORY.NONE : return "なし";
            case GACHA_CATEGORY.EVENT : return "イベント";
            case GACHA_CATEGORY.PREMIUM : return "プレミア";
            case GACHA_CATEGORY.NORMAL : return "ノーマル";
            case GACHA_CATEGORY.PERIOD : return "期間";
            case GACHA_CATEGORY.PLATINUM_NINE : return "プラチナナイン";
            default: return string.Empty;
        }
    }
    
}
