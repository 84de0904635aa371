using System;
using System.Collections.Generic;

/// <summary>
/// AUTO GENERATED :: DO NOT EDIT!! IT'S DEATH MAKE SOON!!
/// Character Enumuration Lineup Type
/// </summary>
public static class CEnumLineupType
{
    // ====================================================================================================
    // 定数

    // エラーパース値
    public const int _ERR_PARSE = -1;

    // ====================================================================================================
    // プロパティ

    // リスト返送用
    private static LINEUP_TYPE[] mList = null;
    // NONE を除いたリスト返送用
    private static LINEUP_TYPE[] mListWithoutNone;
    // 文字列から値を引く用のハッシュテーブル
    private static Dictionary<string, int> mStringTable;

    // ====================================================================================================
    // メソッド

    /// <summary>
    /// 文字列から値を返す
    /// </summary>
    public static LINEUP_TYPE fromString( string str )
    {
        switch( str ){
            case "NONE" : return LINEUP_TYPE.NONE;
            case "BILLING" : return LINEUP_TYPE.BILLING;
            case "CONSUMABLE" : return LINEUP_TYPE.CONSUMABLE;
            default : return (LINEUP_TYPE)_ERR_PARSE;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static LINEUP_TYPE[] List
    {
        get
        {
            if( mList == null ){
                mList = new LINEUP_TYPE[]{ LINEUP_TYPE.NONE, LINEUP_TYPE.BILLING, LINEUP_TYPE.CONSUMABLE,  };
            }
            return mList;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static LINEUP_TYPE[] ListWithoutNone
    {
        get
        {
            if( mListWithoutNone == null ){
                mListWithoutNone = new LINEUP_TYPE[]{ LINEUP_TYPE.BILLING, LINEUP_TYPE.CONSUMABLE,  };
            }
            return mListWithoutNone;
        }
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this LINEUP_TYPE ) : string")]
    public static string toString( int val )
    {
        return toUpper(val);
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpperCamel( this LINEUP_TYPE self )
    {
        switch( self ){
            case LINEUP_TYPE.NONE : return "None";
            case LINEUP_TYPE.BILLING : return "Billing";
            case LINEUP_TYPE.CONSUMABLE : return "Consumable";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpperCamel( this LINEUP_TYPE ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel( (LINEUP_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLowerCamel( this LINEUP_TYPE self )
    {
        switch( self ){
            case LINEUP_TYPE.NONE : return "none";
            case LINEUP_TYPE.BILLING : return "billing";
            case LINEUP_TYPE.CONSUMABLE : return "consumable";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLowerCamel( this LINEUP_TYPE ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (LINEUP_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpper( this LINEUP_TYPE self )
    {
        switch( self ){
            case LINEUP_TYPE.NONE : return "NONE";
            case LINEUP_TYPE.BILLING : return "BILLING";
            case LINEUP_TYPE.CONSUMABLE : return "CONSUMABLE";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this LINEUP_TYPE ) : string")]
    public static string toUpper( int val )
    {
        return toUpper( (LINEUP_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLower( this LINEUP_TYPE self )
    {
        switch( self ){
            case LINEUP_TYPE.NONE : return "none";
            case LINEUP_TYPE.BILLING : return "billing";
            case LINEUP_TYPE.CONSUMABLE : return "consumable";
            default: return "_ERROR";
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLower( this LINEUP_TYPE ) : string")]
    public static string toLower( int val )
    {
        return toLower( (LINEUP_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toComment( this LINEUP_TYPE self )
    {
        switch( self ){
            case LINEUP_TYPE.NONE : return "なし";
            case LINEUP_TYPE.BILLING : return "課金アイテム";
            case LINEUP_TYPE.CONSUMABLE : return "消費アイテム";
            default: return string.Empty;
        }
    }
    
}
