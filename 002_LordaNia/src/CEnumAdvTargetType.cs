/*
 * Converts ADV_TARGET_TYPE values to and from text, and lists them. fromString turns upper-snake
 * names into values. toUpper, toLower, toUpperCamel, toLowerCamel and toComment each map a value
 * to one fixed spelling or a Japanese label. The int overloads cast their argument and forward to
 * the matching extension method. The only shared state is two static arrays that the List and
 * ListWithoutNone getters build on first use. For each of the 18 values handled here,
 * fromString(x.toUpper()) gives back x.
 */
using System;
using System.Collections.Generic;


//
// enum CEnum - enum 型のラッパーメソッド集
//
// ・文字列からの変換、文字列への変換
// ・全要素の配列を取得
// ・数列からの変換
// などをサポートしています。
//

/// <summary>
/// ADV_TARGET_TYPE 用 CEnum ヘルパー
/// </summary>
public static class CEnumAdvTargetType
{
    /// <summary>
    /// Sentinel that fromString casts to ADV_TARGET_TYPE and returns when no name matches. Callers
    /// detect a failed parse by comparing the result with (ADV_TARGET_TYPE)_ERR_PARSE.
    /// </summary>
    public const int _ERR_PARSE = -1;


    
    /// <summary>
    /// Matches the input exactly and case-sensitively against the upper-snake names. "scene",
    /// "Scene" or " SCENE" all fall through to the default branch. A null string matches no case
    /// label in a C# string switch, so null also returns the sentinel rather than throwing.
    /// </summary>
    public static ADV_TARGET_TYPE fromString( string str )
    {
        switch( str )
        {
            case "NONE": return ADV_TARGET_TYPE.NONE;
            case "SCENE": return ADV_TARGET_TYPE.SCENE;
            case "BACKGROUND": return ADV_TARGET_TYPE.BACKGROUND;
            case "MONITOR": return ADV_TARGET_TYPE.MONITOR;
            case "HEADER": return ADV_TARGET_TYPE.HEADER;
            case "LEFT_CHARA": return ADV_TARGET_TYPE.LEFT_CHARA;
            case "RIGHT_CHARA": return ADV_TARGET_TYPE.RIGHT_CHARA;
            case "LEFT_AND_RIGHT_CHARA": return ADV_TARGET_TYPE.LEFT_AND_RIGHT_CHARA;
            case "ARROW": return ADV_TARGET_TYPE.ARROW;
            case "LWF": return ADV_TARGET_TYPE.LWF;
            case "MATCHING_INFO": return ADV_TARGET_TYPE.MATCHING_INFO;
            case "WEBVIEW": return ADV_TARGET_TYPE.WEBVIEW;
            case "FOCUS": return ADV_TARGET_TYPE.FOCUS;
            case "CUT_IN_NEWS": return ADV_TARGET_TYPE.CUT_IN_NEWS;
            case "CUT_IN_FRONT": return ADV_TARGET_TYPE.CUT_IN_FRONT;
            case "EVENT": return ADV_TARGET_TYPE.EVENT;
            case "TOWN": return ADV_TARGET_TYPE.TOWN;
            case "KPI_LOG": return ADV_TARGET_TYPE.KPI_LOG;
            // C# lets any int be cast to an enum type, so -1 becomes the returned value even
            // though no case above produces it.
            default: return ( ADV_TARGET_TYPE )CEnumAdvTargetType._ERR_PARSE;
        }
    }



    /// <summary>
    /// Forwards to toUpper, so the result is in the spelling fromString accepts. Any int not
    /// matched by toUpper's cases yields an empty string.
    /// </summary>
    [Obsolete( "Use toUpper( this ADV_TARGET_TYPE ) : string" )]
    public static string toString( int val )
    {
        return toUpper(( ADV_TARGET_TYPE )val );
    }

    /// <summary>
    /// Capitalises each underscore-separated word and drops the underscores. For example,
    /// CUT_IN_NEWS becomes "CutInNews" and LWF becomes "Lwf". Values not listed return an empty
    /// string.
    /// </summary>
    public static string toUpperCamel( this ADV_TARGET_TYPE self )
    {
        switch( self )
        {
            case ADV_TARGET_TYPE.NONE: return "None";
            case ADV_TARGET_TYPE.SCENE: return "Scene";
            case ADV_TARGET_TYPE.BACKGROUND: return "Background";
            case ADV_TARGET_TYPE.MONITOR: return "Monitor";
            case ADV_TARGET_TYPE.HEADER: return "Header";
            case ADV_TARGET_TYPE.LEFT_CHARA: return "LeftChara";
            case ADV_TARGET_TYPE.RIGHT_CHARA: return "RightChara";
            case ADV_TARGET_TYPE.LEFT_AND_RIGHT_CHARA: return "LeftAndRightChara";
            case ADV_TARGET_TYPE.ARROW: return "Arrow";
            case ADV_TARGET_TYPE.LWF: return "Lwf";
            case ADV_TARGET_TYPE.MATCHING_INFO: return "MatchingInfo";
            case ADV_TARGET_TYPE.WEBVIEW: return "Webview";
            case ADV_TARGET_TYPE.FOCUS: return "Focus";
            case ADV_TARGET_TYPE.CUT_IN_NEWS: return "CutInNews";
            case ADV_TARGET_TYPE.CUT_IN_FRONT: return "CutInFront";
            case ADV_TARGET_TYPE.EVENT: return "Event";
            case ADV_TARGET_TYPE.TOWN: return "Town";
            case ADV_TARGET_TYPE.KPI_LOG: return "KpiLog";
            // Unmatched values give an empty string, as in toLowerCamel, toUpper and toComment.
            // toLower instead returns a marker string.
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Casts the int without checking it. An int that matches none of toUpperCamel's cases
    /// therefore returns an empty string instead of failing.
    /// </summary>
    [Obsolete( "Use toUpperCamel( this ADV_TARGET_TYPE ) : string" )]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel(( ADV_TARGET_TYPE )val );
    }

    /// <summary>
    /// Same word split as toUpperCamel, but the first letter stays lowercase. For example,
    /// LEFT_AND_RIGHT_CHARA becomes "leftAndRightChara" and KPI_LOG becomes "kpiLog".
    /// </summary>
    public static string toLowerCamel( this ADV_TARGET_TYPE self )
    {
        switch( self )
        {
            case ADV_TARGET_TYPE.NONE: return "none";
            case ADV_TARGET_TYPE.SCENE: return "scene";
            case ADV_TARGET_TYPE.BACKGROUND: return "background";
            case ADV_TARGET_TYPE.MONITOR: return "monitor";
            case ADV_TARGET_TYPE.HEADER: return "header";
            case ADV_TARGET_TYPE.LEFT_CHARA: return "leftChara";
            case ADV_TARGET_TYPE.RIGHT_CHARA: return "rightChara";
            case ADV_TARGET_TYPE.LEFT_AND_RIGHT_CHARA: return "leftAndRightChara";
            case ADV_TARGET_TYPE.ARROW: return "arrow";
            case ADV_TARGET_TYPE.LWF: return "lwf";
            case ADV_TARGET_TYPE.MATCHING_INFO: return "matchingInfo";
            case ADV_TARGET_TYPE.WEBVIEW: return "webview";
            case ADV_TARGET_TYPE.FOCUS: return "focus";
            case ADV_TARGET_TYPE.CUT_IN_NEWS: return "cutInNews";
            case ADV_TARGET_TYPE.CUT_IN_FRONT: return "cutInFront";
            case ADV_TARGET_TYPE.EVENT: return "event";
            case ADV_TARGET_TYPE.TOWN: return "town";
            case ADV_TARGET_TYPE.KPI_LOG: return "kpiLog";
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Casts and forwards to the extension method, so the empty-string rule for unmatched values
    /// applies here as well.
    /// </summary>
    [Obsolete( "Use toLowerCamel( this ADV_TARGET_TYPE ) : string" )]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel(( ADV_TARGET_TYPE )val );
    }

    /// <summary>
    /// Returns exactly the literals that fromString matches. Adding a value means adding it to both
    /// switches, or the round trip through text breaks for that value.
    /// </summary>
    public static string toUpper( this ADV_TARGET_TYPE self )
    {
        switch( self )
        {
            case ADV_TARGET_TYPE.NONE: return "NONE";
            case ADV_TARGET_TYPE.SCENE: return "SCENE";
            case ADV_TARGET_TYPE.BACKGROUND: return "BACKGROUND";
            case ADV_TARGET_TYPE.MONITOR: return "MONITOR";
            case ADV_TARGET_TYPE.HEADER: return "HEADER";
            case ADV_TARGET_TYPE.LEFT_CHARA: return "LEFT_CHARA";
            case ADV_TARGET_TYPE.RIGHT_CHARA: return "RIGHT_CHARA";
            case ADV_TARGET_TYPE.LEFT_AND_RIGHT_CHARA: return "LEFT_AND_RIGHT_CHARA";
            case ADV_TARGET_TYPE.ARROW: return "ARROW";
            case ADV_TARGET_TYPE.LWF: return "LWF";
            case ADV_TARGET_TYPE.MATCHING_INFO: return "MATCHING_INFO";
            case ADV_TARGET_TYPE.WEBVIEW: return "WEBVIEW";
            case ADV_TARGET_TYPE.FOCUS: return "FOCUS";
            case ADV_TARGET_TYPE.CUT_IN_NEWS: return "CUT_IN_NEWS";
            case ADV_TARGET_TYPE.CUT_IN_FRONT: return "CUT_IN_FRONT";
            case ADV_TARGET_TYPE.EVENT: return "EVENT";
            case ADV_TARGET_TYPE.TOWN: return "TOWN";
            case ADV_TARGET_TYPE.KPI_LOG: return "KPI_LOG";
            // An empty string here is not accepted by fromString, which sends it to its default
            // branch and returns the sentinel.
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Casts and forwards, so unmatched ints give an empty string, the same as the obsolete
    /// toString.
    /// </summary>
    [Obsolete( "Use toUpper( this ADV_TARGET_TYPE ) : string" )]
    public static string toUpper( int val )
    {
        return toUpper(( ADV_TARGET_TYPE )val );
    }

    /// <summary>
    /// Lowercases the upper-snake name and keeps the underscores. For example, CUT_IN_FRONT becomes
    /// "cut_in_front". fromString does not accept these strings, because its match is
    /// case-sensitive.
    /// </summary>
    public static string toLower( this ADV_TARGET_TYPE self )
    {
        switch( self )
        {
            case ADV_TARGET_TYPE.NONE: return "none";
            case ADV_TARGET_TYPE.SCENE: return "scene";
            case ADV_TARGET_TYPE.BACKGROUND: return "background";
            case ADV_TARGET_TYPE.MONITOR: return "monitor";
            case ADV_TARGET_TYPE.HEADER: return "header";
            case ADV_TARGET_TYPE.LEFT_CHARA: return "left_chara";
            case ADV_TARGET_TYPE.RIGHT_CHARA: return "right_chara";
            case ADV_TARGET_TYPE.LEFT_AND_RIGHT_CHARA: return "left_and_right_chara";
            case ADV_TARGET_TYPE.ARROW: return "arrow";
            case ADV_TARGET_TYPE.LWF: return "lwf";
            case ADV_TARGET_TYPE.MATCHING_INFO: return "matching_info";
            case ADV_TARGET_TYPE.WEBVIEW: return "webview";
            case ADV_TARGET_TYPE.FOCUS: return "focus";
            case ADV_TARGET_TYPE.CUT_IN_NEWS: return "cut_in_news";
            case ADV_TARGET_TYPE.CUT_IN_FRONT: return "cut_in_front";
            case ADV_TARGET_TYPE.EVENT: return "event";
            case ADV_TARGET_TYPE.TOWN: return "town";
            case ADV_TARGET_TYPE.KPI_LOG: return "kpi_log";
            // Unmatched values give the literal "_ERROR" rather than an empty string. A caller
            // testing for empty output will not catch failures from this method.
            default: return "_ERROR";
        }
    }

    /// <summary>
    /// Casts and forwards, so an unmatched int produces "_ERROR" here rather than an empty string.
    /// </summary>
    [Obsolete( "Use toLower( this ADV_TARGET_TYPE ) : string" )]
    public static string toLower( int val )
    {
        return toLower(( ADV_TARGET_TYPE )val );
    }



    
    /// <summary>
    /// Returns a Japanese display label for each value, such as "左のキャラ" for LEFT_CHARA. The LWF and
    /// WebView labels keep their Latin spelling. Unmatched values give an empty string.
    /// </summary>
    public static string toComment( this ADV_TARGET_TYPE self )
    {
        switch( self )
        {
            case ADV_TARGET_TYPE.NONE: return "無し";
            case ADV_TARGET_TYPE.SCENE: return "シーン";
            case ADV_TARGET_TYPE.BACKGROUND: return "背景画像";
            case ADV_TARGET_TYPE.MONITOR: return "モニター画像";
            case ADV_TARGET_TYPE.HEADER: return "ヘッダー";
            case ADV_TARGET_TYPE.LEFT_CHARA: return "左のキャラ";
            case ADV_TARGET_TYPE.RIGHT_CHARA: return "右のキャラ";
            case ADV_TARGET_TYPE.LEFT_AND_RIGHT_CHARA: return "左右のキャラ";
            case ADV_TARGET_TYPE.ARROW: return "矢印";
            case ADV_TARGET_TYPE.LWF: return "LWF";
            case ADV_TARGET_TYPE.MATCHING_INFO: return "マッチング情報";
            case ADV_TARGET_TYPE.WEBVIEW: return "WebView";
            case ADV_TARGET_TYPE.FOCUS: return "フォーカス";
            case ADV_TARGET_TYPE.CUT_IN_NEWS: return "ニュースのカットイン";
            case ADV_TARGET_TYPE.CUT_IN_FRONT: return "前面のカットイン";
            case ADV_TARGET_TYPE.EVENT: return "イベント";
            case ADV_TARGET_TYPE.TOWN: return "タウン";
            case ADV_TARGET_TYPE.KPI_LOG: return "KPIのログ";
            default: return string.Empty;
        }
    }


    

    /// <summary>
    /// Backing cache for List. It stays null until the first read of the property and then holds
    /// the same array for the rest of the program.
    /// </summary>
    static ADV_TARGET_TYPE[] mList = null;
    public static ADV_TARGET_TYPE[] List
    {
        get
        {
            // Builds the array only when the cache is still null. There is no lock around this
            // check.
            if( mList == null ) {
                // The elements follow the same order as the switch cases above and number 18,
                // starting with NONE.
                mList = new ADV_TARGET_TYPE[]{
                    ADV_TARGET_TYPE.NONE,
                    ADV_TARGET_TYPE.SCENE,
                    ADV_TARGET_TYPE.BACKGROUND,
                    ADV_TARGET_TYPE.MONITOR,
                    ADV_TARGET_TYPE.HEADER,
                    ADV_TARGET_TYPE.LEFT_CHARA,
                    ADV_TARGET_TYPE.RIGHT_CHARA,
                    ADV_TARGET_TYPE.LEFT_AND_RIGHT_CHARA,
                    ADV_TARGET_TYPE.ARROW,
                    ADV_TARGET_TYPE.LWF,
                    ADV_TARGET_TYPE.MATCHING_INFO,
                    ADV_TARGET_TYPE.WEBVIEW,
                    ADV_TARGET_TYPE.FOCUS,
                    ADV_TARGET_TYPE.CUT_IN_NEWS,
                    ADV_TARGET_TYPE.CUT_IN_FRONT,
                    ADV_TARGET_TYPE.EVENT,
                    ADV_TARGET_TYPE.TOWN,
                    ADV_TARGET_TYPE.KPI_LOG,
                };
            }
            // Returns the cached array itself, not a copy. A caller that writes into it changes
            // what every later reader of List sees.
            return mList;
        }
    }

    

    /// <summary>
    /// Backing cache for ListWithoutNone, filled lazily in the same way as mList and independent of
    /// it.
    /// </summary>
    static ADV_TARGET_TYPE[] mListWithoutNone = null;
    public static ADV_TARGET_TYPE[] ListWithoutNone
    {
        get
        {
            // Built on first read only. Reading List does not fill this cache, and reading this
            // property does not fill mList.
            if( mListWithoutNone == null ) {
                // Holds the same order as List with NONE left out, so it has 17 elements.
                mListWithoutNone = new ADV_TARGET_TYPE[]{
                    ADV_TARGET_TYPE.SCENE,
                    ADV_TARGET_TYPE.BACKGROUND,
                    ADV_TARGET_TYPE.MONITOR,
                    ADV_TARGET_TYPE.HEADER,
                    ADV_TARGET_TYPE.LEFT_CHARA,
                    ADV_TARGET_TYPE.RIGHT_CHARA,
                    ADV_TARGET_TYPE.LEFT_AND_RIGHT_CHARA,
                    ADV_TARGET_TYPE.ARROW,
                    ADV_TARGET_TYPE.LWF,
                    ADV_TARGET_TYPE.MATCHING_INFO,
                    ADV_TARGET_TYPE.WEBVIEW,
                    ADV_TARGET_TYPE.FOCUS,
                    ADV_TARGET_TYPE.CUT_IN_NEWS,
                    ADV_TARGET_TYPE.CUT_IN_FRONT,
                    ADV_TARGET_TYPE.EVENT,
                    ADV_TARGET_TYPE.TOWN,
                    ADV_TARGET_TYPE.KPI_LOG,
                };
            }
            // Returns the shared cached array. Changes a caller makes to its elements persist
            // across later reads of ListWithoutNone.
            return mListWithoutNone;
        }
    }
}
