using System;
using System.Collections.Generic;

/// <summary>
/// AUTO GENERATED :: DO NOT EDIT!! IT'S DEATH MAKE SOON!!
/// Character Enumuration GACHA Const Lottery Type
/// </summary>
public static class CEnumGachaConstLotteryType
{
    // ====================================================================================================
    // 定数

    // エラーパース値
    public const int _ERR_PARSE = -1;

    // ====================================================================================================
    // プロパティ

    // リスト返送用
    private static GACHA_CONST_LOTTERY_TYPE[] mList = null;
    // NONE を除いたリスト返送用
    private static GACHA_CONST_LOTTERY_TYPE[] mListWithoutNone;
    // 文字列から値を引く用のハッシュテーブル
    private static Dictionary<string, int> mStringTable;

    // ====================================================================================================
    // メソッド

    /// <summary>
    /// 文字列から値を返す
    /// </summary>
    public static GACHA_CONST_LOTTERY_TYPE fromString( string str )
    {
        switch( str ){
            case "NONE" : return GACHA_CONST_LOTTERY_TYPE.NONE;
            case "CONST" : return GACHA_CONST_LOTTERY_TYPE.CONST;
            case "UP" : return GACHA_CONST_LOTTERY_TYPE.UP;
            case "DOWN" : return GACHA_CONST_LOTTERY_TYPE.DOWN;
            default : return (GACHA_CONST_LOTTERY_TYPE)_ERR_PARSE;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static GACHA_CONST_LOTTERY_TYPE[] List
    {
        get
        {
            if( mList == null ){
                mList = new GACHA_CONST_LOTTERY_TYPE[]{ GACHA_CONST_LOTTERY_TYPE.NONE, GACHA_CONST_LOTTERY_TYPE.CONST, GACHA_CONST_LOTTERY_TYPE.UP, GACHA_CONST_LOTTERY_TYPE.DOWN,  };
            }
            return mList;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static GACHA_CONST_LOTTERY_TYPE[] ListWithoutNone
    {
        get
        {
            if( mListWithoutNone == null ){
                mListWithoutNone = new GACHA_CONST_LOTTERY_TYPE[]{ GACHA_CONST_LOTTERY_TYPE.CONST, GACHA_CONST_LOTTERY_TYPE.UP, GACHA_CONST_LOTTERY_TYPE.DOWN,  };
            }
            return mListWithoutNone;
        }
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this GACHA_CONST_LOTTERY_TYPE ) : string")]
    public static string toString( int val )
    {
        return toUpper(val);
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpperCamel( this GACHA_CONST_LOTTERY_TYPE self )
    {
        switch( self ){
            case GACHA_CONST_LOTTERY_TYPE.NONE : return "None";
            case GACHA_CONST_LOTTERY_TYPE.CONST : return "Const";
            case GACHA_CONST_LOTTERY_TYPE.UP : return "Up";
            case GACHA_CONST_LOTTERY_TYPE.DOWN : return "Down";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpperCamel( this GACHA_CONST_LOTTERY_TYPE ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel( (GACHA_CONST_LOTTERY_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLowerCamel( this GACHA_CONST_LOTTERY_TYPE self )
    {
        switch( self ){
            case GACHA_CONST_LOTTERY_TYPE.NONE : return "none";
            case GACHA_CONST_LOTTERY_TYPE.CONST : return "const";
            case GACHA_CONST_LOTTERY_TYPE.UP : return "up";
            case GACHA_CONST_LOTTERY_TYPE.DOWN : return "down";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLowerCamel( this GACHA_CONST_LOTTERY_TYPE ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (GACHA_CONST_LOTTERY_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpper( this GACHA_CONST_LOTTERY_TYPE self )
    {
        switch( self ){
            case GACHA_CONST_LOTTERY_TYPE.NONE : return "NONE";
            case GACHA_CONST_LOTTERY_TYPE.CONST : return "CONST";
            case GACHA_CONST_LOTTERY_TYPE.UP : return "UP";
            case GACHA_CONST_LOTTERY_TYPE.DOWN : return "DOWN";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this GACHA_CONST_LOTTERY_TYPE ) : string")]
    public static string toUpper( int val )
    {
        return toUpper( (GACHA_CONST_LOTTERY_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLower( this GACHA_CONST_LOTTERY_TYPE self )
    {
        switch( self ){
            case GACHA_CONST_LOTTERY_TYPE.NONE : return "none";
            case GACHA_CONST_LOTTERY_TYPE.CONST : return "const";
            case GACHA_CONST_LOTTERY_TYPE.UP : return "up";
            case GACHA_CONST_LOTTERY_TYPE.DOWN : return "down";
            default: return "_ERROR";
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLower( this GACHA_CONST_LOTTERY_TYPE ) : string")]
    public static string toLower( int val )
    {
        return toLower( (GACHA_CONST_LOTTERY_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toComment( this GACHA_CONST_LOTTERY_TYPE self )
    {
        switch( self ){
            case GACHA_CONST_LOTTERY_TYPE.NONE : return "なし";
            case GACHA_CONST_LOTTERY_TYPE.CONST : return "確定";
            case GACHA_CONST_LOTTERY_TYPE.UP : return "以上";
            case GACHA_CONST_LOTTERY_TYPE.DOWN : return "以下";
            default: return string.Empty;
        }
    }
    
}
