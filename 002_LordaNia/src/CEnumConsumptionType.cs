using System;
using System.Collections.Generic;

/// <summary>
/// AUTO GENERATED :: DO NOT EDIT!! IT'S DEATH MAKE SOON!!
/// Character Enumuration Consumption Type
/// </summary>
public static class CEnumConsumptionType
{
    // ====================================================================================================
    // 定数

    // エラーパース値
    public const int _ERR_PARSE = -1;

    // ====================================================================================================
    // プロパティ

    // リスト返送用
    private static CONSUMPTION_TYPE[] mList = null;
    // NONE を除いたリスト返送用
    private static CONSUMPTION_TYPE[] mListWithoutNone;
    // 文字列から値を引く用のハッシュテーブル
    private static Dictionary<string, int> mStringTable;

    // ====================================================================================================
    // メソッド

    /// <summary>
    /// 文字列から値を返す
    /// </summary>
    public static CONSUMPTION_TYPE fromString( string str )
    {
        switch( str ){
            case "NONE" : return CONSUMPTION_TYPE.NONE;
            case "MOBA_COIN" : return CONSUMPTION_TYPE.MOBA_COIN;
            case "MONEY" : return CONSUMPTION_TYPE.MONEY;
            case "ITEM" : return CONSUMPTION_TYPE.ITEM;
            case "BILLING" : return CONSUMPTION_TYPE.BILLING;
            case "SECOND_CURRENCY" : return CONSUMPTION_TYPE.SECOND_CURRENCY;
            case "TICKET" : return CONSUMPTION_TYPE.TICKET;
            default : return (CONSUMPTION_TYPE)_ERR_PARSE;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static CONSUMPTION_TYPE[] List
    {
        get
        {
            if( mList == null ){
                mList = new CONSUMPTION_TYPE[]{ CONSUMPTION_TYPE.NONE, CONSUMPTION_TYPE.MOBA_COIN, CONSUMPTION_TYPE.MONEY, CONSUMPTION_TYPE.ITEM, CONSUMPTION_TYPE.BILLING, CONSUMPTION_TYPE.SECOND_CURRENCY, CONSUMPTION_TYPE.TICKET,  };
            }
            return mList;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static CONSUMPTION_TYPE[] ListWithoutNone
    {
        get
        {
            if( mListWithoutNone == null ){
                mListWithoutNone = new CONSUMPTION_TYPE[]{ CONSUMPTION_TYPE.MOBA_COIN, CONSUMPTION_TYPE.MONEY, CONSUMPTION_TYPE.ITEM, CONSUMPTION_TYPE.BILLING, CONSUMPTION_TYPE.SECOND_CURRENCY, CONSUMPTION_TYPE.TICKET,  };
            }
            return mListWithoutNone;
        }
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this CONSUMPTION_TYPE ) : string")]
    public static string toString( int val )
    {
        return toUpper(val);
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpperCamel( this CONSUMPTION_TYPE self )
    {
        switch( self ){
            case CONSUMPTION_TYPE.NONE : return "None";
            case CONSUMPTION_TYPE.MOBA_COIN : return "MobaCoin";
            case CONSUMPTION_TYPE.MONEY : return "Money";
            case CONSUMPTION_TYPE.ITEM : return "Item";
            case CONSUMPTION_TYPE.BILLING : return "Billing";
            case CONSUMPTION_TYPE.SECOND_CURRENCY : return "SecondCurrency";
            case CONSUMPTION_TYPE.TICKET : return "Ticket";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpperCamel( this CONSUMPTION_TYPE ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel( (CONSUMPTION_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLowerCamel( this CONSUMPTION_TYPE self )
    {
        switch( self ){
            case CONSUMPTION_TYPE.NONE : return "none";
            case CONSUMPTION_TYPE.MOBA_COIN : return "mobaCoin";
            case CONSUMPTION_TYPE.MONEY : return "money";
            case CONSUMPTION_TYPE.ITEM : return "item";
            case CONSUMPTION_TYPE.BILLING : return "billing";
            case CONSUMPTION_TYPE.SECOND_CURRENCY : return "secondCurrency";
            case CONSUMPTION_TYPE.TICKET : return "ticket";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLowerCamel( this CONSUMPTION_TYPE ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (CONSUMPTION_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpper( this CONSUMPTION_TYPE self )
    {
        switch( self ){
            case CONSUMPTION_TYPE.NONE : return "NONE";
            case CONSUMPTION_TYPE.MOBA_COIN : return "MOBA_COIN";
            case CONSUMPTION_TYPE.MONEY : return "MONEY";
            case CONSUMPTION_TYPE.ITEM : return "ITEM";
            case CONSUMPTION_TYPE.BILLING : return "BILLING";
            case CONSUMPTION_TYPE.SECOND_CURRENCY : return "SECOND_CURRENCY";
            case CONSUMPTION_TYPE.TICKET : return "TICKET";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this CONSUMPTION_TYPE ) : string")]
    public static string toUpper( int val )
    {
        return toUpper( (CONSUMPTION_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLower( this CONSUMPTION_TYPE self )
    {
        switch( self ){
            case CONSUMPTION_TYPE.NONE : return "none";
            case CONSUMPTION_TYPE.MOBA_COIN : return "moba_coin";
            case CONSUMPTION_TYPE.MONEY : return "money";
            case CONSUMPTION_TYPE.ITEM : return "item";
            case CONSUMPTION_TYPE.BILLING : return "billing";
            case CONSUMPTION_TYPE.SECOND_CURRENCY : return "second_currency";
            case CONSUMPTION_TYPE.TICKET : return "ticket";
            default: return "_ERROR";
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLower( this CONSUMPTION_TYPE ) : string")]
    public static string toLower( int val )
    {
        return toLower( (CONSUMPTION_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toComment( this CONSUMPTION_TYPE self )
    {
        switch( self ){
            case CONSUMPTION_TYPE.NONE : return "なし";
            case CONSUMPTION_TYPE.MOBA_COIN : return "モバコイン";
            case CONSUMPTION_TYPE.MONEY : return "ゲーム内無料通貨";
            case CONSUMPTION_TYPE.ITEM : return "アイテム";
            case CONSUMPTION_TYPE.BILLING : return "有料通貨";
            case CONSUMPTION_TYPE.SECOND_CURRENCY : return "第二通貨";
            case CONSUMPTION_TYPE.TICKET : return "チケット";
            default: return string.Empty;
        }
    }
    
}
