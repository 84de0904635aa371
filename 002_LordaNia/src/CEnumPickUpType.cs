/*
 * Converts PICK_UP_TYPE values to and from text. fromString turns an upper-case name into its
 * value. toUpper, toLower, toUpperCamel and toLowerCamel each turn a value into one fixed spelling
 * of its name, and toComment turns it into a Japanese description. Every conversion is a
 * hand-written switch over the same 41 values, so a new value needs a case in each switch and an
 * entry in both cached arrays. The int overloads are obsolete; they only cast to the enum and
 * forward. List and ListWithoutNone build their arrays on first read and keep them in static
 * fields.
 */
using System;
using System.Collections.Generic;


///////////////////////////////////////////////////////////////////////
// Enum ⇔ 文字列 (数値) 変換用クラス
///////////////////////////////////////////////////////////////////////
public static class CEnumPickUpType {
    ////////////////////////////////////////////////////////////////////
    // 定数
    ////////////////////////////////////////////////////////////////////
    public const int _ERR_PARSE = -1;


    ////////////////////////////////////////////////////////////////////
    // メソッド
    ////////////////////////////////////////////////////////////////////
    // 文字列 → Enum
    public static PICK_UP_TYPE fromString( string str ) {
        // Matching is exact and case-sensitive. "WIN_SHUTOUT" parses, but "win_shutout" and
        // "WinShutout" do not, so only the toUpper spelling comes back through this method. A null
        // str matches no case and takes the default branch.
        switch ( str ) {
        // NONE is a real value that parses normally, and it is distinct from the failure result
        // returned by the default branch.
        case "NONE": return PICK_UP_TYPE.NONE;
        case "VICTORY_JAPAN_SERIES": return PICK_UP_TYPE.VICTORY_JAPAN_SERIES;
        case "VICTORY_CRIMAX_SERIES": return PICK_UP_TYPE.VICTORY_CRIMAX_SERIES;
        case "VICTORY_PENNANT": return PICK_UP_TYPE.VICTORY_PENNANT;
        case "WIN_PERFECT_GAME": return PICK_UP_TYPE.WIN_PERFECT_GAME;
        case "WIN_NOHIT_NORUN": return PICK_UP_TYPE.WIN_NOHIT_NORUN;
        case "WIN_SHUTOUT": return PICK_UP_TYPE.WIN_SHUTOUT;
        case "WIN_SAYONARA": return PICK_UP_TYPE.WIN_SAYONARA;
        case "WIN_PITCHER_BY_OVER15_STRUCKOUT": return PICK_UP_TYPE.WIN_PITCHER_BY_OVER15_STRUCKOUT;
        case "WIN_ANYONE_CYCLEHIT": return PICK_UP_TYPE.WIN_ANYONE_CYCLEHIT;
        case "WIN_ANDA_OTHER_PITCHER": return PICK_UP_TYPE.WIN_ANDA_OTHER_PITCHER;
        case "WIN_COMPLETE_PITCH": return PICK_UP_TYPE.WIN_COMPLETE_PITCH;
        case "WIN_OVER3_HOMER": return PICK_UP_TYPE.WIN_OVER3_HOMER;
        case "WIN_OVER10_SCORE": return PICK_UP_TYPE.WIN_OVER10_SCORE;
        case "WIN_TAKEN_FIRST_SCORE": return PICK_UP_TYPE.WIN_TAKEN_FIRST_SCORE;
        case "WIN_2TIMES_LOSE": return PICK_UP_TYPE.WIN_2TIMES_LOSE;
        case "WIN_CHANGE_AND_REVERSE": return PICK_UP_TYPE.WIN_CHANGE_AND_REVERSE;
        case "WIN_WITHIN_2SCORE": return PICK_UP_TYPE.WIN_WITHIN_2SCORE;
        case "LOSE_3TIMES": return PICK_UP_TYPE.LOSE_3TIMES;
        case "LOSE_OVER_5SCORE_1INNING": return PICK_UP_TYPE.LOSE_OVER_5SCORE_1INNING;
        case "LOSE_OVER_10SCORE": return PICK_UP_TYPE.LOSE_OVER_10SCORE;
        case "LOSE_0SCORE_3ANDA": return PICK_UP_TYPE.LOSE_0SCORE_3ANDA;
        case "LOSE_WITHIN_2SCORE": return PICK_UP_TYPE.LOSE_WITHIN_2SCORE;
        case "DRAW_12INNING": return PICK_UP_TYPE.DRAW_12INNING;
        // The tutorial names carry a month word and a sequence number: April has six entries, May
        // through August two each, and September three.
        case "TUTORIAL_APRIL_1": return PICK_UP_TYPE.TUTORIAL_APRIL_1;
        case "TUTORIAL_APRIL_2": return PICK_UP_TYPE.TUTORIAL_APRIL_2;
        case "TUTORIAL_APRIL_3": return PICK_UP_TYPE.TUTORIAL_APRIL_3;
        case "TUTORIAL_APRIL_4": return PICK_UP_TYPE.TUTORIAL_APRIL_4;
        case "TUTORIAL_APRIL_5": return PICK_UP_TYPE.TUTORIAL_APRIL_5;
        case "TUTORIAL_APRIL_6": return PICK_UP_TYPE.TUTORIAL_APRIL_6;
        case "TUTORIAL_MAY_1": return PICK_UP_TYPE.TUTORIAL_MAY_1;
        case "TUTORIAL_MAY_2": return PICK_UP_TYPE.TUTORIAL_MAY_2;
        case "TUTORIAL_JUNE_1": return PICK_UP_TYPE.TUTORIAL_JUNE_1;
        case "TUTORIAL_JUNE_2": return PICK_UP_TYPE.TUTORIAL_JUNE_2;
        case "TUTORIAL_JULY_1": return PICK_UP_TYPE.TUTORIAL_JULY_1;
        case "TUTORIAL_JULY_2": return PICK_UP_TYPE.TUTORIAL_JULY_2;
        case "TUTORIAL_AUGUST_1": return PICK_UP_TYPE.TUTORIAL_AUGUST_1;
        case "TUTORIAL_AUGUST_2": return PICK_UP_TYPE.TUTORIAL_AUGUST_2;
        case "TUTORIAL_SEPTEMBER_1": return PICK_UP_TYPE.TUTORIAL_SEPTEMBER_1;
        case "TUTORIAL_SEPTEMBER_2": return PICK_UP_TYPE.TUTORIAL_SEPTEMBER_2;
        case "TUTORIAL_SEPTEMBER_3": return PICK_UP_TYPE.TUTORIAL_SEPTEMBER_3;
        // An unrecognized string does not throw; it yields _ERR_PARSE cast to the enum, the value
        // -1. Callers detect failure by comparing against (PICK_UP_TYPE)_ERR_PARSE. Passed back
        // into the converters, that value hits their default branches, so toUpper gives an empty
        // string and toLower gives "_ERROR".
        default: return (PICK_UP_TYPE)_ERR_PARSE;
        }
    }


    // 数値 → 文字列
    [System.Obsolete( "Use toUpper( this PICK_UP_TYPE ) : string" )]
    public static string toString( int val ) { return toUpper( val ); }


    // 数値 → TypeNaming:CamelCase文字列 (先頭のみ大文字化)
    public static string toUpperCamel( this PICK_UP_TYPE self ) {
        // Returns fixed literals rather than transforming the upper-case name, so casing after
        // digits varies. WIN_OVER10_SCORE gives "WinOver10Score", but WIN_WITHIN_2SCORE gives
        // "WinWithin2score" and LOSE_3TIMES gives "Lose3times". Code that rebuilds these names by
        // a rule will not match every case.
        switch ( self ) {
        case PICK_UP_TYPE.NONE: return "None";
        case PICK_UP_TYPE.VICTORY_JAPAN_SERIES: return "VictoryJapanSeries";
        case PICK_UP_TYPE.VICTORY_CRIMAX_SERIES: return "VictoryCrimaxSeries";
        case PICK_UP_TYPE.VICTORY_PENNANT: return "VictoryPennant";
        case PICK_UP_TYPE.WIN_PERFECT_GAME: return "WinPerfectGame";
        case PICK_UP_TYPE.WIN_NOHIT_NORUN: return "WinNohitNorun";
        case PICK_UP_TYPE.WIN_SHUTOUT: return "WinShutout";
        case PICK_UP_TYPE.WIN_SAYONARA: return "WinSayonara";
        case PICK_UP_TYPE.WIN_PITCHER_BY_OVER15_STRUCKOUT: return "WinPitcherByOver15Struckout";
        case PICK_UP_TYPE.WIN_ANYONE_CYCLEHIT: return "WinAnyoneCyclehit";
        case PICK_UP_TYPE.WIN_ANDA_OTHER_PITCHER: return "WinAndaOtherPitcher";
        case PICK_UP_TYPE.WIN_COMPLETE_PITCH: return "WinCompletePitch";
        case PICK_UP_TYPE.WIN_OVER3_HOMER: return "WinOver3Homer";
        case PICK_UP_TYPE.WIN_OVER10_SCORE: return "WinOver10Score";
        case PICK_UP_TYPE.WIN_TAKEN_FIRST_SCORE: return "WinTakenFirstScore";
        case PICK_UP_TYPE.WIN_2TIMES_LOSE: return "Win2timesLose";
        case PICK_UP_TYPE.WIN_CHANGE_AND_REVERSE: return "WinChangeAndReverse";
        case PICK_UP_TYPE.WIN_WITHIN_2SCORE: return "WinWithin2score";
        case PICK_UP_TYPE.LOSE_3TIMES: return "Lose3times";
        case PICK_UP_TYPE.LOSE_OVER_5SCORE_1INNING: return "LoseOver5score1inning";
        case PICK_UP_TYPE.LOSE_OVER_10SCORE: return "LoseOver10score";
        case PICK_UP_TYPE.LOSE_0SCORE_3ANDA: return "Lose0score3anda";
        case PICK_UP_TYPE.LOSE_WITHIN_2SCORE: return "LoseWithin2score";
        case PICK_UP_TYPE.DRAW_12INNING: return "Draw12inning";
        // Tutorial names here join the number straight onto the month, "TutorialApril1", while
        // toLower keeps an underscore, "tutorial_april_1".
        case PICK_UP_TYPE.TUTORIAL_APRIL_1: return "TutorialApril1";
        case PICK_UP_TYPE.TUTORIAL_APRIL_2: return "TutorialApril2";
        case PICK_UP_TYPE.TUTORIAL_APRIL_3: return "TutorialApril3";
        case PICK_UP_TYPE.TUTORIAL_APRIL_4: return "TutorialApril4";
        case PICK_UP_TYPE.TUTORIAL_APRIL_5: return "TutorialApril5";
        case PICK_UP_TYPE.TUTORIAL_APRIL_6: return "TutorialApril6";
        case PICK_UP_TYPE.TUTORIAL_MAY_1: return "TutorialMay1";
        case PICK_UP_TYPE.TUTORIAL_MAY_2: return "TutorialMay2";
        case PICK_UP_TYPE.TUTORIAL_JUNE_1: return "TutorialJune1";
        case PICK_UP_TYPE.TUTORIAL_JUNE_2: return "TutorialJune2";
        case PICK_UP_TYPE.TUTORIAL_JULY_1: return "TutorialJuly1";
        case PICK_UP_TYPE.TUTORIAL_JULY_2: return "TutorialJuly2";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_1: return "TutorialAugust1";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_2: return "TutorialAugust2";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_1: return "TutorialSeptember1";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_2: return "TutorialSeptember2";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_3: return "TutorialSeptember3";
        // Any value outside the listed ones, such as the -1 from a failed fromString, produces an
        // empty string instead of an exception.
        default: return string.Empty;
        }
    }

    /// <summary>
    /// Takes a raw int and casts it to the enum, so any int is accepted. Because the cast argument
    /// has the enum type, overload resolution picks the extension method, and the call does not
    /// recurse into this overload.
    /// </summary>
    [System.Obsolete( "Use toUpperCamel( this PICK_UP_TYPE ) : string" )]
    public static string toUpperCamel( int val ) { return toUpperCamel( (PICK_UP_TYPE)val ); }


    // 数値 → LowerCamelCase文字列 (先頭のみ小文字化)
    public static string toLowerCamel( this PICK_UP_TYPE self ) {
        // Uses the same literals as toUpperCamel with only the first letter lowered, e.g.
        // "WinOver3Homer" becomes "winOver3Homer". It keeps the same digit casing, such as
        // "lose0score3anda".
        switch ( self ) {
        case PICK_UP_TYPE.NONE: return "none";
        case PICK_UP_TYPE.VICTORY_JAPAN_SERIES: return "victoryJapanSeries";
        case PICK_UP_TYPE.VICTORY_CRIMAX_SERIES: return "victoryCrimaxSeries";
        case PICK_UP_TYPE.VICTORY_PENNANT: return "victoryPennant";
        case PICK_UP_TYPE.WIN_PERFECT_GAME: return "winPerfectGame";
        case PICK_UP_TYPE.WIN_NOHIT_NORUN: return "winNohitNorun";
        case PICK_UP_TYPE.WIN_SHUTOUT: return "winShutout";
        case PICK_UP_TYPE.WIN_SAYONARA: return "winSayonara";
        case PICK_UP_TYPE.WIN_PITCHER_BY_OVER15_STRUCKOUT: return "winPitcherByOver15Struckout";
        case PICK_UP_TYPE.WIN_ANYONE_CYCLEHIT: return "winAnyoneCyclehit";
        case PICK_UP_TYPE.WIN_ANDA_OTHER_PITCHER: return "winAndaOtherPitcher";
        case PICK_UP_TYPE.WIN_COMPLETE_PITCH: return "winCompletePitch";
        case PICK_UP_TYPE.WIN_OVER3_HOMER: return "winOver3Homer";
        case PICK_UP_TYPE.WIN_OVER10_SCORE: return "winOver10Score";
        case PICK_UP_TYPE.WIN_TAKEN_FIRST_SCORE: return "winTakenFirstScore";
        case PICK_UP_TYPE.WIN_2TIMES_LOSE: return "win2timesLose";
        case PICK_UP_TYPE.WIN_CHANGE_AND_REVERSE: return "winChangeAndReverse";
        case PICK_UP_TYPE.WIN_WITHIN_2SCORE: return "winWithin2score";
        case PICK_UP_TYPE.LOSE_3TIMES: return "lose3times";
        case PICK_UP_TYPE.LOSE_OVER_5SCORE_1INNING: return "loseOver5score1inning";
        case PICK_UP_TYPE.LOSE_OVER_10SCORE: return "loseOver10score";
        case PICK_UP_TYPE.LOSE_0SCORE_3ANDA: return "lose0score3anda";
        case PICK_UP_TYPE.LOSE_WITHIN_2SCORE: return "loseWithin2score";
        case PICK_UP_TYPE.DRAW_12INNING: return "draw12inning";
        case PICK_UP_TYPE.TUTORIAL_APRIL_1: return "tutorialApril1";
        case PICK_UP_TYPE.TUTORIAL_APRIL_2: return "tutorialApril2";
        case PICK_UP_TYPE.TUTORIAL_APRIL_3: return "tutorialApril3";
        case PICK_UP_TYPE.TUTORIAL_APRIL_4: return "tutorialApril4";
        case PICK_UP_TYPE.TUTORIAL_APRIL_5: return "tutorialApril5";
        case PICK_UP_TYPE.TUTORIAL_APRIL_6: return "tutorialApril6";
        case PICK_UP_TYPE.TUTORIAL_MAY_1: return "tutorialMay1";
        case PICK_UP_TYPE.TUTORIAL_MAY_2: return "tutorialMay2";
        case PICK_UP_TYPE.TUTORIAL_JUNE_1: return "tutorialJune1";
        case PICK_UP_TYPE.TUTORIAL_JUNE_2: return "tutorialJune2";
        case PICK_UP_TYPE.TUTORIAL_JULY_1: return "tutorialJuly1";
        case PICK_UP_TYPE.TUTORIAL_JULY_2: return "tutorialJuly2";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_1: return "tutorialAugust1";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_2: return "tutorialAugust2";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_1: return "tutorialSeptember1";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_2: return "tutorialSeptember2";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_3: return "tutorialSeptember3";
        // An unknown value gives an empty string, as in toUpperCamel and toUpper but not toLower.
        default: return string.Empty;
        }
    }

    /// <summary>
    /// Casts the int and forwards to the enum extension. For example, toLowerCamel(-1) reaches the
    /// default branch and returns an empty string.
    /// </summary>
    [System.Obsolete( "Use toLowerCamel( this PICK_UP_TYPE ) : string" )]
    public static string toLowerCamel( int val ) { return toLowerCamel( (PICK_UP_TYPE)val ); }


    // 数値 → 大文字文字列
    public static string toUpper( this PICK_UP_TYPE self ) {
        // Each result equals the spelling fromString accepts, so for each of the 41 listed values
        // fromString(v.toUpper()) returns v. The obsolete toString also ends up here, through the
        // int overload.
        switch ( self ) {
        // NONE returns its own name rather than an empty string, because every listed case returns
        // a non-empty literal. An empty result from this method therefore means the value was not
        // one of the 41.
        case PICK_UP_TYPE.NONE: return "NONE";
        case PICK_UP_TYPE.VICTORY_JAPAN_SERIES: return "VICTORY_JAPAN_SERIES";
        case PICK_UP_TYPE.VICTORY_CRIMAX_SERIES: return "VICTORY_CRIMAX_SERIES";
        case PICK_UP_TYPE.VICTORY_PENNANT: return "VICTORY_PENNANT";
        case PICK_UP_TYPE.WIN_PERFECT_GAME: return "WIN_PERFECT_GAME";
        case PICK_UP_TYPE.WIN_NOHIT_NORUN: return "WIN_NOHIT_NORUN";
        case PICK_UP_TYPE.WIN_SHUTOUT: return "WIN_SHUTOUT";
        case PICK_UP_TYPE.WIN_SAYONARA: return "WIN_SAYONARA";
        case PICK_UP_TYPE.WIN_PITCHER_BY_OVER15_STRUCKOUT: return "WIN_PITCHER_BY_OVER15_STRUCKOUT";
        case PICK_UP_TYPE.WIN_ANYONE_CYCLEHIT: return "WIN_ANYONE_CYCLEHIT";
        case PICK_UP_TYPE.WIN_ANDA_OTHER_PITCHER: return "WIN_ANDA_OTHER_PITCHER";
        case PICK_UP_TYPE.WIN_COMPLETE_PITCH: return "WIN_COMPLETE_PITCH";
        case PICK_UP_TYPE.WIN_OVER3_HOMER: return "WIN_OVER3_HOMER";
        case PICK_UP_TYPE.WIN_OVER10_SCORE: return "WIN_OVER10_SCORE";
        case PICK_UP_TYPE.WIN_TAKEN_FIRST_SCORE: return "WIN_TAKEN_FIRST_SCORE";
        case PICK_UP_TYPE.WIN_2TIMES_LOSE: return "WIN_2TIMES_LOSE";
        case PICK_UP_TYPE.WIN_CHANGE_AND_REVERSE: return "WIN_CHANGE_AND_REVERSE";
        case PICK_UP_TYPE.WIN_WITHIN_2SCORE: return "WIN_WITHIN_2SCORE";
        case PICK_UP_TYPE.LOSE_3TIMES: return "LOSE_3TIMES";
        case PICK_UP_TYPE.LOSE_OVER_5SCORE_1INNING: return "LOSE_OVER_5SCORE_1INNING";
        case PICK_UP_TYPE.LOSE_OVER_10SCORE: return "LOSE_OVER_10SCORE";
        case PICK_UP_TYPE.LOSE_0SCORE_3ANDA: return "LOSE_0SCORE_3ANDA";
        case PICK_UP_TYPE.LOSE_WITHIN_2SCORE: return "LOSE_WITHIN_2SCORE";
        case PICK_UP_TYPE.DRAW_12INNING: return "DRAW_12INNING";
        case PICK_UP_TYPE.TUTORIAL_APRIL_1: return "TUTORIAL_APRIL_1";
        case PICK_UP_TYPE.TUTORIAL_APRIL_2: return "TUTORIAL_APRIL_2";
        case PICK_UP_TYPE.TUTORIAL_APRIL_3: return "TUTORIAL_APRIL_3";
        case PICK_UP_TYPE.TUTORIAL_APRIL_4: return "TUTORIAL_APRIL_4";
        case PICK_UP_TYPE.TUTORIAL_APRIL_5: return "TUTORIAL_APRIL_5";
        case PICK_UP_TYPE.TUTORIAL_APRIL_6: return "TUTORIAL_APRIL_6";
        case PICK_UP_TYPE.TUTORIAL_MAY_1: return "TUTORIAL_MAY_1";
        case PICK_UP_TYPE.TUTORIAL_MAY_2: return "TUTORIAL_MAY_2";
        case PICK_UP_TYPE.TUTORIAL_JUNE_1: return "TUTORIAL_JUNE_1";
        case PICK_UP_TYPE.TUTORIAL_JUNE_2: return "TUTORIAL_JUNE_2";
        case PICK_UP_TYPE.TUTORIAL_JULY_1: return "TUTORIAL_JULY_1";
        case PICK_UP_TYPE.TUTORIAL_JULY_2: return "TUTORIAL_JULY_2";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_1: return "TUTORIAL_AUGUST_1";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_2: return "TUTORIAL_AUGUST_2";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_1: return "TUTORIAL_SEPTEMBER_1";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_2: return "TUTORIAL_SEPTEMBER_2";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_3: return "TUTORIAL_SEPTEMBER_3";
        // Returns an empty string for an unknown value. Passing that empty string to fromString
        // fails again and returns -1.
        default: return string.Empty;
        }
    }

    /// <summary>
    /// Both the obsolete toString and any int caller land here. Because of the cast, an unlisted
    /// int such as 99 yields an empty string.
    /// </summary>
    [System.Obsolete( "Use toUpper( this PICK_UP_TYPE ) : string" )]
    public static string toUpper( int val ) { return toUpper( (PICK_UP_TYPE)val ); }


    // 数値 → 小文字文字列
    public static string toLower( this PICK_UP_TYPE self ) {
        // Lowercases the upper-case name and keeps the underscores, e.g. TUTORIAL_APRIL_1 becomes
        // "tutorial_april_1". fromString does not accept these strings, since its matching is
        // case-sensitive.
        switch ( self ) {
        case PICK_UP_TYPE.NONE: return "none";
        case PICK_UP_TYPE.VICTORY_JAPAN_SERIES: return "victory_japan_series";
        case PICK_UP_TYPE.VICTORY_CRIMAX_SERIES: return "victory_crimax_series";
        case PICK_UP_TYPE.VICTORY_PENNANT: return "victory_pennant";
        case PICK_UP_TYPE.WIN_PERFECT_GAME: return "win_perfect_game";
        case PICK_UP_TYPE.WIN_NOHIT_NORUN: return "win_nohit_norun";
        case PICK_UP_TYPE.WIN_SHUTOUT: return "win_shutout";
        case PICK_UP_TYPE.WIN_SAYONARA: return "win_sayonara";
        case PICK_UP_TYPE.WIN_PITCHER_BY_OVER15_STRUCKOUT: return "win_pitcher_by_over15_struckout";
        case PICK_UP_TYPE.WIN_ANYONE_CYCLEHIT: return "win_anyone_cyclehit";
        case PICK_UP_TYPE.WIN_ANDA_OTHER_PITCHER: return "win_anda_other_pitcher";
        case PICK_UP_TYPE.WIN_COMPLETE_PITCH: return "win_complete_pitch";
        case PICK_UP_TYPE.WIN_OVER3_HOMER: return "win_over3_homer";
        case PICK_UP_TYPE.WIN_OVER10_SCORE: return "win_over10_score";
        case PICK_UP_TYPE.WIN_TAKEN_FIRST_SCORE: return "win_taken_first_score";
        case PICK_UP_TYPE.WIN_2TIMES_LOSE: return "win_2times_lose";
        case PICK_UP_TYPE.WIN_CHANGE_AND_REVERSE: return "win_change_and_reverse";
        case PICK_UP_TYPE.WIN_WITHIN_2SCORE: return "win_within_2score";
        case PICK_UP_TYPE.LOSE_3TIMES: return "lose_3times";
        case PICK_UP_TYPE.LOSE_OVER_5SCORE_1INNING: return "lose_over_5score_1inning";
        case PICK_UP_TYPE.LOSE_OVER_10SCORE: return "lose_over_10score";
        case PICK_UP_TYPE.LOSE_0SCORE_3ANDA: return "lose_0score_3anda";
        case PICK_UP_TYPE.LOSE_WITHIN_2SCORE: return "lose_within_2score";
        case PICK_UP_TYPE.DRAW_12INNING: return "draw_12inning";
        case PICK_UP_TYPE.TUTORIAL_APRIL_1: return "tutorial_april_1";
        case PICK_UP_TYPE.TUTORIAL_APRIL_2: return "tutorial_april_2";
        case PICK_UP_TYPE.TUTORIAL_APRIL_3: return "tutorial_april_3";
        case PICK_UP_TYPE.TUTORIAL_APRIL_4: return "tutorial_april_4";
        case PICK_UP_TYPE.TUTORIAL_APRIL_5: return "tutorial_april_5";
        case PICK_UP_TYPE.TUTORIAL_APRIL_6: return "tutorial_april_6";
        case PICK_UP_TYPE.TUTORIAL_MAY_1: return "tutorial_may_1";
        case PICK_UP_TYPE.TUTORIAL_MAY_2: return "tutorial_may_2";
        case PICK_UP_TYPE.TUTORIAL_JUNE_1: return "tutorial_june_1";
        case PICK_UP_TYPE.TUTORIAL_JUNE_2: return "tutorial_june_2";
        case PICK_UP_TYPE.TUTORIAL_JULY_1: return "tutorial_july_1";
        case PICK_UP_TYPE.TUTORIAL_JULY_2: return "tutorial_july_2";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_1: return "tutorial_august_1";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_2: return "tutorial_august_2";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_1: return "tutorial_september_1";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_2: return "tutorial_september_2";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_3: return "tutorial_september_3";
        // This converter returns the marker "_ERROR" for an unlisted value, while the other
        // spelling converters return an empty string. Callers of toLower must test for "_ERROR",
        // not for an empty result.
        default: return "_ERROR";
        }
    }

    /// <summary>
    /// Casts and forwards to the enum extension, so toLower(-1) returns "_ERROR".
    /// </summary>
    [System.Obsolete( "Use toLower( this PICK_UP_TYPE ) : string" )]
    public static string toLower( int val ) { return toLower( (PICK_UP_TYPE)val ); }

    // データサーバー出力用
    public static string toComment( this PICK_UP_TYPE self ) {
        // Maps each value to a Japanese description. These texts are labels only; nothing in this
        // class parses them back into values.
        switch ( self ) {
        // NONE has its own label, so only a value outside the listed cases reaches the
        // empty-string return below.
        case PICK_UP_TYPE.NONE: return "無し";
        case PICK_UP_TYPE.VICTORY_JAPAN_SERIES: return "日本シリーズ優勝";
        case PICK_UP_TYPE.VICTORY_CRIMAX_SERIES: return "クライマックスシリーズ優勝";
        case PICK_UP_TYPE.VICTORY_PENNANT: return "ペナント優勝";
        case PICK_UP_TYPE.WIN_PERFECT_GAME: return "完全試合を達成して勝利";
        case PICK_UP_TYPE.WIN_NOHIT_NORUN: return "ノーヒットノーランを達成して勝利";
        case PICK_UP_TYPE.WIN_SHUTOUT: return "完封を達成して勝利";
        case PICK_UP_TYPE.WIN_SAYONARA: return "9回以降に2得点して勝利したか";
        case PICK_UP_TYPE.WIN_PITCHER_BY_OVER15_STRUCKOUT: return "15個以上奪三振を記録した投手が勝利投手";
        case PICK_UP_TYPE.WIN_ANYONE_CYCLEHIT: return "誰かがサイクルヒットを達成して試合に勝利";
        case PICK_UP_TYPE.WIN_ANDA_OTHER_PITCHER: return "投手以外全員安打して勝利";
        case PICK_UP_TYPE.WIN_COMPLETE_PITCH: return "完投して勝利";
        case PICK_UP_TYPE.WIN_OVER3_HOMER: return "3人以上ホームランを打って勝利";
        case PICK_UP_TYPE.WIN_OVER10_SCORE: return "10点差以上で勝利";
        case PICK_UP_TYPE.WIN_TAKEN_FIRST_SCORE: return "先制点は取られるが最終的に勝利";
        case PICK_UP_TYPE.WIN_2TIMES_LOSE: return "2連続以上敗北している次の試合で勝利";
        case PICK_UP_TYPE.WIN_CHANGE_AND_REVERSE: return "勝っている状況で2人以上投手交代をして一度も同点及び逆転されずに勝利";
        case PICK_UP_TYPE.WIN_WITHIN_2SCORE: return "2点差以内で勝利";
        case PICK_UP_TYPE.LOSE_3TIMES: return "3回以上連敗する";
        case PICK_UP_TYPE.LOSE_OVER_5SCORE_1INNING: return "1イニングに5点以上失点して敗北";
        case PICK_UP_TYPE.LOSE_OVER_10SCORE: return "10点差以上で敗北";
        case PICK_UP_TYPE.LOSE_0SCORE_3ANDA: return "0得点3安打以内で敗北";
        case PICK_UP_TYPE.LOSE_WITHIN_2SCORE: return "2点差以内で敗北";
        case PICK_UP_TYPE.DRAW_12INNING: return "延長12回まで行って引き分けた";
        case PICK_UP_TYPE.TUTORIAL_APRIL_1: return "チュートリアル：4月カットイン1回目";
        case PICK_UP_TYPE.TUTORIAL_APRIL_2: return "チュートリアル：4月カットイン2回目";
        case PICK_UP_TYPE.TUTORIAL_APRIL_3: return "チュートリアル：4月カットイン3回目";
        case PICK_UP_TYPE.TUTORIAL_APRIL_4: return "チュートリアル：4月カットイン4回目";
        case PICK_UP_TYPE.TUTORIAL_APRIL_5: return "チュートリアル：4月カットイン5回目";
        case PICK_UP_TYPE.TUTORIAL_APRIL_6: return "チュートリアル：4月カットイン6回目";
        case PICK_UP_TYPE.TUTORIAL_MAY_1: return "チュートリアル：5月カットイン1回目";
        case PICK_UP_TYPE.TUTORIAL_MAY_2: return "チュートリアル：5月カットイン2回目";
        case PICK_UP_TYPE.TUTORIAL_JUNE_1: return "チュートリアル：6月カットイン1回目";
        case PICK_UP_TYPE.TUTORIAL_JUNE_2: return "チュートリアル：6月カットイン2回目";
        case PICK_UP_TYPE.TUTORIAL_JULY_1: return "チュートリアル：7月カットイン1回目";
        case PICK_UP_TYPE.TUTORIAL_JULY_2: return "チュートリアル：7月カットイン2回目";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_1: return "チュートリアル：8月カットイン1回目";
        case PICK_UP_TYPE.TUTORIAL_AUGUST_2: return "チュートリアル：8月カットイン2回目";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_1: return "チュートリアル：9月カットイン1回目";
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_2: return "チュートリアル：9月カットイン2回目";
        // This switch has no default branch, so any value not listed falls out of it to the return
        // after the switch.
        case PICK_UP_TYPE.TUTORIAL_SEPTEMBER_3: return "チュートリアル：9月カットイン3回目";
        }

        // Returns an empty string for an unlisted value, the same result toUpper gives.
        return string.Empty;
    }
    ////////////////////////////////////////////////////////////////////


    ////////////////////////////////////////////////////////////////////
    // プロパティ
    ////////////////////////////////////////////////////////////////////
    public static PICK_UP_TYPE[] List
    {
        // The first read allocates the 41-entry array and stores it in mList. Every later read
        // returns that same instance, so a write into the returned array is seen by all later
        // callers.
        get
        {
            // mList starts as null, so only the first read reaches the allocation.
            if ( mList == null ) {
                // Entries follow the same order as the switch cases, starting with NONE. Callers
                // that index into the array depend on this order: List[0] is NONE and List[1] is
                // VICTORY_JAPAN_SERIES.
                mList = new PICK_UP_TYPE[] {
                    PICK_UP_TYPE.NONE,
                    PICK_UP_TYPE.VICTORY_JAPAN_SERIES,
                    PICK_UP_TYPE.VICTORY_CRIMAX_SERIES,
                    PICK_UP_TYPE.VICTORY_PENNANT,
                    PICK_UP_TYPE.WIN_PERFECT_GAME,
                    PICK_UP_TYPE.WIN_NOHIT_NORUN,
                    PICK_UP_TYPE.WIN_SHUTOUT,
                    PICK_UP_TYPE.WIN_SAYONARA,
                    PICK_UP_TYPE.WIN_PITCHER_BY_OVER15_STRUCKOUT,
                    PICK_UP_TYPE.WIN_ANYONE_CYCLEHIT,
                    PICK_UP_TYPE.WIN_ANDA_OTHER_PITCHER,
                    PICK_UP_TYPE.WIN_COMPLETE_PITCH,
                    PICK_UP_TYPE.WIN_OVER3_HOMER,
                    PICK_UP_TYPE.WIN_OVER10_SCORE,
                    PICK_UP_TYPE.WIN_TAKEN_FIRST_SCORE,
                    PICK_UP_TYPE.WIN_2TIMES_LOSE,
                    PICK_UP_TYPE.WIN_CHANGE_AND_REVERSE,
                    PICK_UP_TYPE.WIN_WITHIN_2SCORE,
                    PICK_UP_TYPE.LOSE_3TIMES,
                    PICK_UP_TYPE.LOSE_OVER_5SCORE_1INNING,
                    PICK_UP_TYPE.LOSE_OVER_10SCORE,
                    PICK_UP_TYPE.LOSE_0SCORE_3ANDA,
                    PICK_UP_TYPE.LOSE_WITHIN_2SCORE,
                    PICK_UP_TYPE.DRAW_12INNING,
                    PICK_UP_TYPE.TUTORIAL_APRIL_1,
                    PICK_UP_TYPE.TUTORIAL_APRIL_2,
                    PICK_UP_TYPE.TUTORIAL_APRIL_3,
                    PICK_UP_TYPE.TUTORIAL_APRIL_4,
                    PICK_UP_TYPE.TUTORIAL_APRIL_5,
                    PICK_UP_TYPE.TUTORIAL_APRIL_6,
                    PICK_UP_TYPE.TUTORIAL_MAY_1,
                    PICK_UP_TYPE.TUTORIAL_MAY_2,
                    PICK_UP_TYPE.TUTORIAL_JUNE_1,
                    PICK_UP_TYPE.TUTORIAL_JUNE_2,
                    PICK_UP_TYPE.TUTORIAL_JULY_1,
                    PICK_UP_TYPE.TUTORIAL_JULY_2,
                    PICK_UP_TYPE.TUTORIAL_AUGUST_1,
                    PICK_UP_TYPE.TUTORIAL_AUGUST_2,
                    PICK_UP_TYPE.TUTORIAL_SEPTEMBER_1,
                    PICK_UP_TYPE.TUTORIAL_SEPTEMBER_2,
                    PICK_UP_TYPE.TUTORIAL_SEPTEMBER_3
                };
            }

            // Returns the cached reference itself, not a copy.
            return mList;
        }
    }

    public static PICK_UP_TYPE[] ListWithoutNone
    {
        // Uses the same lazy caching as List but with its own field, so the two arrays are
        // separate instances that are filled independently.
        get
        {
            // mListWithoutNone has no initializer, but a static reference field starts as null, so
            // the first read still builds the array.
            if ( mListWithoutNone == null ) {
                // Holds the same 40 values as List without NONE, in the same order, so
                // ListWithoutNone[i] equals List[i + 1]. For example, index 0 here is
                // VICTORY_JAPAN_SERIES, which is index 1 in List.
                mListWithoutNone = new PICK_UP_TYPE[] {
                    PICK_UP_TYPE.VICTORY_JAPAN_SERIES,
                    PICK_UP_TYPE.VICTORY_CRIMAX_SERIES,
                    PICK_UP_TYPE.VICTORY_PENNANT,
                    PICK_UP_TYPE.WIN_PERFECT_GAME,
                    PICK_UP_TYPE.WIN_NOHIT_NORUN,
                    PICK_UP_TYPE.WIN_SHUTOUT,
                    PICK_UP_TYPE.WIN_SAYONARA,
                    PICK_UP_TYPE.WIN_PITCHER_BY_OVER15_STRUCKOUT,
                    PICK_UP_TYPE.WIN_ANYONE_CYCLEHIT,
                    PICK_UP_TYPE.WIN_ANDA_OTHER_PITCHER,
                    PICK_UP_TYPE.WIN_COMPLETE_PITCH,
                    PICK_UP_TYPE.WIN_OVER3_HOMER,
                    PICK_UP_TYPE.WIN_OVER10_SCORE,
                    PICK_UP_TYPE.WIN_TAKEN_FIRST_SCORE,
                    PICK_UP_TYPE.WIN_2TIMES_LOSE,
                    PICK_UP_TYPE.WIN_CHANGE_AND_REVERSE,
                    PICK_UP_TYPE.WIN_WITHIN_2SCORE,
                    PICK_UP_TYPE.LOSE_3TIMES,
                    PICK_UP_TYPE.LOSE_OVER_5SCORE_1INNING,
                    PICK_UP_TYPE.LOSE_OVER_10SCORE,
                    PICK_UP_TYPE.LOSE_0SCORE_3ANDA,
                    PICK_UP_TYPE.LOSE_WITHIN_2SCORE,
                    PICK_UP_TYPE.DRAW_12INNING,
                    PICK_UP_TYPE.TUTORIAL_APRIL_1,
                    PICK_UP_TYPE.TUTORIAL_APRIL_2,
                    PICK_UP_TYPE.TUTORIAL_APRIL_3,
                    PICK_UP_TYPE.TUTORIAL_APRIL_4,
                    PICK_UP_TYPE.TUTORIAL_APRIL_5,
                    PICK_UP_TYPE.TUTORIAL_APRIL_6,
                    PICK_UP_TYPE.TUTORIAL_MAY_1,
                    PICK_UP_TYPE.TUTORIAL_MAY_2,
                    PICK_UP_TYPE.TUTORIAL_JUNE_1,
                    PICK_UP_TYPE.TUTORIAL_JUNE_2,
                    PICK_UP_TYPE.TUTORIAL_JULY_1,
                    PICK_UP_TYPE.TUTORIAL_JULY_2,
                    PICK_UP_TYPE.TUTORIAL_AUGUST_1,
                    PICK_UP_TYPE.TUTORIAL_AUGUST_2,
                    PICK_UP_TYPE.TUTORIAL_SEPTEMBER_1,
                    PICK_UP_TYPE.TUTORIAL_SEPTEMBER_2,
                    PICK_UP_TYPE.TUTORIAL_SEPTEMBER_3
                };
            }

            // Returns the shared cached array; later reads get the same instance.
            return mListWithoutNone;
        }
    }

    /// <summary>
    /// Cache behind ListWithoutNone, filled on its first read and never reset in this class.
    /// </summary>
    static PICK_UP_TYPE[] mListWithoutNone;
    /// <summary>
    /// Cache behind List. The explicit null has the same effect as leaving out the initializer, as
    /// mListWithoutNone does.
    /// </summary>
    static PICK_UP_TYPE[] mList = null;
    ////////////////////////////////////////////////////////////////////
}
