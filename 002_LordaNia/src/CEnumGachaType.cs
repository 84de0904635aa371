using System;
using System.Collections.Generic;

/// <summary>
/// AUTO GENERATED :: DO NOT EDIT!! IT'S DEATH MAKE SOON!!
/// Character Enumuration Gacha Type
/// </summary>
public static class CEnumGachaType
{
    // ====================================================================================================
    // 定数

    // エラーパース値
    public const int _ERR_PARSE = -1;

    // ====================================================================================================
    // プロパティ

    // リスト返送用
    private static GACHA_TYPE[] mList = null;
    // NONE を除いたリスト返送用
    private static GACHA_TYPE[] mListWithoutNone;
    // 文字列から値を引く用のハッシュテーブル
    private static Dictionary<string, int> mStringTable;

    // ====================================================================================================
    // メソッド

    /// <summary>
    /// 文字列から値を返す
    /// </summary>
    public static GACHA_TYPE fromString( string str )
    {
        switch( str ){
            case "NONE" : return GACHA_TYPE.NONE;
            case "PACKAGE" : return GACHA_TYPE.PACKAGE;
            default : return (GACHA_TYPE)_ERR_PARSE;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static GACHA_TYPE[] List
    {
        get
        {
            if( mList == null ){
                mList = new GACHA_TYPE[]{ GACHA_TYPE.NONE, GACHA_TYPE.PACKAGE,  };
            }
            return mList;
        }
    }

    /// <summary>
    /// リストを返す
    /// </summary>
    public static GACHA_TYPE[] ListWithoutNone
    {
        get
        {
            if( mListWithoutNone == null ){
                mListWithoutNone = new GACHA_TYPE[]{ GACHA_TYPE.PACKAGE,  };
            }
            return mListWithoutNone;
        }
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this GACHA_TYPE ) : string")]
    public static string toString( int val )
    {
        return toUpper(val);
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpperCamel( this GACHA_TYPE self )
    {
        switch( self ){
            case GACHA_TYPE.NONE : return "None";
            case GACHA_TYPE.PACKAGE : return "Package";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpperCamel( this GACHA_TYPE ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel( (GACHA_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLowerCamel( this GACHA_TYPE self )
    {
        switch( self ){
            case GACHA_TYPE.NONE : return "none";
            case GACHA_TYPE.PACKAGE : return "package";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLowerCamel( this GACHA_TYPE ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (GACHA_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toUpper( this GACHA_TYPE self )
    {
        switch( self ){
            case GACHA_TYPE.NONE : return "NONE";
            case GACHA_TYPE.PACKAGE : return "PACKAGE";
            default: return string.Empty;
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toUpper( this GACHA_TYPE ) : string")]
    public static string toUpper( int val )
    {
        return toUpper( (GACHA_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toLower( this GACHA_TYPE self )
    {
        switch( self ){
            case GACHA_TYPE.NONE : return "none";
            case GACHA_TYPE.PACKAGE : return "package";
            default: return "_ERROR";
        }
    }


    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    [System.Obsolete("Use toLower( this GACHA_TYPE ) : string")]
    public static string toLower( int val )
    {
        return toLower( (GACHA_TYPE) val );
    }

    /// <summary>
    /// 列挙型を文字列に変換する
    /// </summary>
    public static string toComment( this GACHA_TYPE self )
    {
        switch( self ){
            case GACHA_TYPE.NONE : return "なし";
            case GACHA_TYPE.PACKAGE : return "パッケージ";
            default: return string.Empty;
        }
    }
    
}
