/*
 * Converts SCHEDULE_TYPE values to and from text, and supplies cached arrays of the members; every
 * member of the class is static, and most are extension methods on the enum. fromString turns an
 * upper-case underscore name into a member. toUpper, toLower, toUpperCamel, toLowerCamel and
 * toComment each map a member back to one spelling, each through its own switch over the same 126
 * names. The Obsolete int overloads cast their argument and forward, directly or through another
 * int overload, to those extension methods. List and ListWithoutNone build their arrays on first
 * read and return the same arrays afterward.
 */
using System.Collections.Generic;

/// <summary>
/// クラス: SCHEDULE_TYPE
/// </summary>
public static class CEnumScheduleType
{
    /// <summary>
    /// fromString returns this value, cast to SCHEDULE_TYPE, when the input matches no case. The
    /// cast of a plain int always succeeds, so the result stands for "no match" only while no enum
    /// member has -1 as its underlying value. Callers can test a parse by comparing (int)result
    /// with _ERR_PARSE. If this value is passed to the converters below, it reaches their default
    /// branches unless it equals a listed member. toLower then returns "_ERROR" and the other
    /// converters return string.Empty.
    /// </summary>
    public const int _ERR_PARSE = -1;

    /// <summary>
    /// Backing store for List; null means the array has not been built yet. Once the getter fills
    /// it, every later read returns this same instance, and nothing in this class sets it back to
    /// null.
    /// </summary>
    private static SCHEDULE_TYPE[] mList = null;
    /// <summary>
    /// Backing store for ListWithoutNone. It has no initializer, but a static reference field
    /// starts as null in C#, so the getter's null test works exactly as it does for mList and
    /// builds the array on the first read.
    /// </summary>
    private static SCHEDULE_TYPE[] mListWithoutNone;

    /// <summary>
    /// Parses the exact upper-case underscore spelling that toUpper produces back into its member,
    /// so passing toUpper(x) to fromString returns x for each of the 126 listed members. Matching
    /// is ordinal and case-sensitive. "Y1_MATCH_CS" parses, while "y1_match_cs" (the toLower form),
    /// "Y1MatchCs" (the camel form) and a name with surrounding spaces all fall to the default
    /// branch. Nothing is trimmed or normalised first, so the text must be supplied exactly as
    /// written.
    /// </summary>
    public static SCHEDULE_TYPE fromString( string str )
    {
        // A C# switch on a string compares with ordinary string equality, and a null str matches
        // no case label. A null argument therefore reaches the default branch and returns the
        // parse-error value instead of throwing.
        switch( str )
        {            
            // NONE is an ordinary member here, separate from the failure value. A NONE result
            // means the input was exactly "NONE"; bad input has to be detected by comparing
            // against _ERR_PARSE instead.
            case "NONE": return SCHEDULE_TYPE.NONE;        
            // The 37 names from Y1_SEASON_START to Y1_SEASON_END form one block. The Y2 and Y3
            // blocks below repeat it entry for entry with only the prefix changed. An edit to one
            // block leaves the other two unchanged unless it is made there as well, here and in
            // every converter.
            case "Y1_SEASON_START": return SCHEDULE_TYPE.Y1_SEASON_START;        
            // Y1_SWITCH_MONTH_4 and Y1_SWITCH_MONTH_4_AFTER are separate keys.
            // "Y1_SWITCH_MONTH_4_AFTER" does not partly match the shorter case, because a label
            // must equal the whole input string.
            case "Y1_SWITCH_MONTH_4": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_4;        
            case "Y1_SWITCH_MONTH_4_AFTER": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_AFTER;        
            // The month number sits in the middle of MATCH names, so "Y1_MATCH_4_FIRST_HALF" and
            // "Y1_MATCH_4_SECOND_HALF" parse to different members. A string with the halves
            // shortened or reordered parses to the failure value.
            case "Y1_MATCH_4_FIRST_HALF": return SCHEDULE_TYPE.Y1_MATCH_4_FIRST_HALF;        
            case "Y1_MATCH_4_SECOND_HALF": return SCHEDULE_TYPE.Y1_MATCH_4_SECOND_HALF;        
            case "Y1_SWITCH_MONTH_4_5": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5;        
            case "Y1_SWITCH_MONTH_4_5_AFTER": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5_AFTER;        
            case "Y1_MATCH_5_FIRST_HALF": return SCHEDULE_TYPE.Y1_MATCH_5_FIRST_HALF;        
            case "Y1_MATCH_5_SECOND_HALF": return SCHEDULE_TYPE.Y1_MATCH_5_SECOND_HALF;        
            case "Y1_SWITCH_MONTH_5_6": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6;        
            case "Y1_SWITCH_MONTH_5_6_AFTER": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6_AFTER;        
            case "Y1_MATCH_6_FIRST_HALF": return SCHEDULE_TYPE.Y1_MATCH_6_FIRST_HALF;        
            case "Y1_MATCH_6_SECOND_HALF": return SCHEDULE_TYPE.Y1_MATCH_6_SECOND_HALF;        
            case "Y1_SWITCH_MONTH_6_7": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7;        
            case "Y1_SWITCH_MONTH_6_7_AFTER": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7_AFTER;        
            case "Y1_MATCH_7_FIRST_HALF": return SCHEDULE_TYPE.Y1_MATCH_7_FIRST_HALF;        
            case "Y1_MATCH_7_SECOND_HALF": return SCHEDULE_TYPE.Y1_MATCH_7_SECOND_HALF;        
            case "Y1_SWITCH_MONTH_7_8": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8;        
            case "Y1_SWITCH_MONTH_7_8_AFTER": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8_AFTER;        
            case "Y1_MATCH_8_FIRST_HALF": return SCHEDULE_TYPE.Y1_MATCH_8_FIRST_HALF;        
            case "Y1_MATCH_8_SECOND_HALF": return SCHEDULE_TYPE.Y1_MATCH_8_SECOND_HALF;        
            case "Y1_SWITCH_MONTH_8_9": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9;        
            case "Y1_SWITCH_MONTH_8_9_AFTER": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9_AFTER;        
            case "Y1_MATCH_9_FIRST_HALF": return SCHEDULE_TYPE.Y1_MATCH_9_FIRST_HALF;        
            case "Y1_MATCH_9_SECOND_HALF": return SCHEDULE_TYPE.Y1_MATCH_9_SECOND_HALF;        
            // After month 9 the names use the codes CS and JS in place of a month digit, as in
            // Y1_SWITCH_MONTH_9_CS and Y1_SWITCH_MONTH_CS_JS. Only this full underscore form
            // parses. The camel forms below run these together as "Y1SwitchMonth9Cs" and
            // "Y1SwitchMonthCsJs", and no case here accepts those.
            case "Y1_SWITCH_MONTH_9_CS": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS;        
            case "Y1_SWITCH_MONTH_9_CS_AFTER": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS_AFTER;        
            // Y1_MATCH_CS is a single member with no FIRST_HALF and SECOND_HALF pair, unlike
            // months 4 to 9, and Y1_MATCH_JS is the same. Each year therefore has twelve
            // month-half MATCH names plus these two.
            case "Y1_MATCH_CS": return SCHEDULE_TYPE.Y1_MATCH_CS;        
            case "Y1_SWITCH_MONTH_CS_JS": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS;        
            case "Y1_SWITCH_MONTH_CS_JS_AFTER": return SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS_AFTER;        
            case "Y1_MATCH_JS": return SCHEDULE_TYPE.Y1_MATCH_JS;        
            // Y1_DRAFT_END comes before Y1_DRAFT_EXEC and Y1_DRAFT_RESULT in this switch and in
            // List. The order of case labels has no effect on parsing, because each label is
            // unique and C# rejects duplicate labels. List repeats this order, however, so callers
            // that walk List see the names in this sequence.
            case "Y1_DRAFT_END": return SCHEDULE_TYPE.Y1_DRAFT_END;        
            case "Y1_DRAFT_EXEC": return SCHEDULE_TYPE.Y1_DRAFT_EXEC;        
            case "Y1_SWITCH_SEASON_OFF": return SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF;        
            case "Y1_SWITCH_SEASON_OFF_AFTER": return SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF_AFTER;        
            case "Y1_DRAFT_RESULT": return SCHEDULE_TYPE.Y1_DRAFT_RESULT;        
            // Y1_SEASON_END is the 37th and last name of the Y1 block. With NONE at index 0, it
            // sits at index 37 of List, directly before Y2_SEASON_START at index 38.
            case "Y1_SEASON_END": return SCHEDULE_TYPE.Y1_SEASON_END;        
            // Y2_SEASON_START begins the second 37-name block. Parsing is purely textual, so
            // nothing here ties a Y2 name to its Y1 twin. "Y2_MATCH_CS" and "Y1_MATCH_CS" are
            // simply different keys that return different members.
            case "Y2_SEASON_START": return SCHEDULE_TYPE.Y2_SEASON_START;        
            case "Y2_SWITCH_MONTH_4": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_4;        
            case "Y2_SWITCH_MONTH_4_AFTER": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_AFTER;        
            case "Y2_MATCH_4_FIRST_HALF": return SCHEDULE_TYPE.Y2_MATCH_4_FIRST_HALF;        
            case "Y2_MATCH_4_SECOND_HALF": return SCHEDULE_TYPE.Y2_MATCH_4_SECOND_HALF;        
            case "Y2_SWITCH_MONTH_4_5": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5;        
            case "Y2_SWITCH_MONTH_4_5_AFTER": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5_AFTER;        
            case "Y2_MATCH_5_FIRST_HALF": return SCHEDULE_TYPE.Y2_MATCH_5_FIRST_HALF;        
            case "Y2_MATCH_5_SECOND_HALF": return SCHEDULE_TYPE.Y2_MATCH_5_SECOND_HALF;        
            case "Y2_SWITCH_MONTH_5_6": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6;        
            case "Y2_SWITCH_MONTH_5_6_AFTER": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6_AFTER;        
            case "Y2_MATCH_6_FIRST_HALF": return SCHEDULE_TYPE.Y2_MATCH_6_FIRST_HALF;        
            case "Y2_MATCH_6_SECOND_HALF": return SCHEDULE_TYPE.Y2_MATCH_6_SECOND_HALF;        
            case "Y2_SWITCH_MONTH_6_7": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7;        
            case "Y2_SWITCH_MONTH_6_7_AFTER": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7_AFTER;        
            case "Y2_MATCH_7_FIRST_HALF": return SCHEDULE_TYPE.Y2_MATCH_7_FIRST_HALF;        
            case "Y2_MATCH_7_SECOND_HALF": return SCHEDULE_TYPE.Y2_MATCH_7_SECOND_HALF;        
            case "Y2_SWITCH_MONTH_7_8": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8;        
            case "Y2_SWITCH_MONTH_7_8_AFTER": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8_AFTER;        
            case "Y2_MATCH_8_FIRST_HALF": return SCHEDULE_TYPE.Y2_MATCH_8_FIRST_HALF;        
            case "Y2_MATCH_8_SECOND_HALF": return SCHEDULE_TYPE.Y2_MATCH_8_SECOND_HALF;        
            case "Y2_SWITCH_MONTH_8_9": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9;        
            case "Y2_SWITCH_MONTH_8_9_AFTER": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9_AFTER;        
            case "Y2_MATCH_9_FIRST_HALF": return SCHEDULE_TYPE.Y2_MATCH_9_FIRST_HALF;        
            case "Y2_MATCH_9_SECOND_HALF": return SCHEDULE_TYPE.Y2_MATCH_9_SECOND_HALF;        
            case "Y2_SWITCH_MONTH_9_CS": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS;        
            case "Y2_SWITCH_MONTH_9_CS_AFTER": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS_AFTER;        
            case "Y2_MATCH_CS": return SCHEDULE_TYPE.Y2_MATCH_CS;        
            case "Y2_SWITCH_MONTH_CS_JS": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS;        
            case "Y2_SWITCH_MONTH_CS_JS_AFTER": return SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS_AFTER;        
            case "Y2_MATCH_JS": return SCHEDULE_TYPE.Y2_MATCH_JS;        
            case "Y2_DRAFT_END": return SCHEDULE_TYPE.Y2_DRAFT_END;        
            case "Y2_DRAFT_EXEC": return SCHEDULE_TYPE.Y2_DRAFT_EXEC;        
            case "Y2_SWITCH_SEASON_OFF": return SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF;        
            case "Y2_SWITCH_SEASON_OFF_AFTER": return SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF_AFTER;        
            case "Y2_DRAFT_RESULT": return SCHEDULE_TYPE.Y2_DRAFT_RESULT;        
            case "Y2_SEASON_END": return SCHEDULE_TYPE.Y2_SEASON_END;        
            // Y3_SEASON_START opens the third and last year block, covering List indices 75 to
            // 111. No Y4 names exist, so "Y4_SEASON_START" falls to the default branch.
            case "Y3_SEASON_START": return SCHEDULE_TYPE.Y3_SEASON_START;        
            case "Y3_SWITCH_MONTH_4": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_4;        
            case "Y3_SWITCH_MONTH_4_AFTER": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_AFTER;        
            case "Y3_MATCH_4_FIRST_HALF": return SCHEDULE_TYPE.Y3_MATCH_4_FIRST_HALF;        
            case "Y3_MATCH_4_SECOND_HALF": return SCHEDULE_TYPE.Y3_MATCH_4_SECOND_HALF;        
            case "Y3_SWITCH_MONTH_4_5": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5;        
            case "Y3_SWITCH_MONTH_4_5_AFTER": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5_AFTER;        
            case "Y3_MATCH_5_FIRST_HALF": return SCHEDULE_TYPE.Y3_MATCH_5_FIRST_HALF;        
            case "Y3_MATCH_5_SECOND_HALF": return SCHEDULE_TYPE.Y3_MATCH_5_SECOND_HALF;        
            case "Y3_SWITCH_MONTH_5_6": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6;        
            case "Y3_SWITCH_MONTH_5_6_AFTER": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6_AFTER;        
            case "Y3_MATCH_6_FIRST_HALF": return SCHEDULE_TYPE.Y3_MATCH_6_FIRST_HALF;        
            case "Y3_MATCH_6_SECOND_HALF": return SCHEDULE_TYPE.Y3_MATCH_6_SECOND_HALF;        
            case "Y3_SWITCH_MONTH_6_7": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7;        
            case "Y3_SWITCH_MONTH_6_7_AFTER": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7_AFTER;        
            case "Y3_MATCH_7_FIRST_HALF": return SCHEDULE_TYPE.Y3_MATCH_7_FIRST_HALF;        
            case "Y3_MATCH_7_SECOND_HALF": return SCHEDULE_TYPE.Y3_MATCH_7_SECOND_HALF;        
            case "Y3_SWITCH_MONTH_7_8": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8;        
            case "Y3_SWITCH_MONTH_7_8_AFTER": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8_AFTER;        
            case "Y3_MATCH_8_FIRST_HALF": return SCHEDULE_TYPE.Y3_MATCH_8_FIRST_HALF;        
            case "Y3_MATCH_8_SECOND_HALF": return SCHEDULE_TYPE.Y3_MATCH_8_SECOND_HALF;        
            case "Y3_SWITCH_MONTH_8_9": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9;        
            case "Y3_SWITCH_MONTH_8_9_AFTER": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9_AFTER;        
            case "Y3_MATCH_9_FIRST_HALF": return SCHEDULE_TYPE.Y3_MATCH_9_FIRST_HALF;        
            case "Y3_MATCH_9_SECOND_HALF": return SCHEDULE_TYPE.Y3_MATCH_9_SECOND_HALF;        
            case "Y3_SWITCH_MONTH_9_CS": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS;        
            case "Y3_SWITCH_MONTH_9_CS_AFTER": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS_AFTER;        
            case "Y3_MATCH_CS": return SCHEDULE_TYPE.Y3_MATCH_CS;        
            case "Y3_SWITCH_MONTH_CS_JS": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS;        
            case "Y3_SWITCH_MONTH_CS_JS_AFTER": return SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS_AFTER;        
            case "Y3_MATCH_JS": return SCHEDULE_TYPE.Y3_MATCH_JS;        
            case "Y3_DRAFT_END": return SCHEDULE_TYPE.Y3_DRAFT_END;        
            case "Y3_DRAFT_EXEC": return SCHEDULE_TYPE.Y3_DRAFT_EXEC;        
            case "Y3_SWITCH_SEASON_OFF": return SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF;        
            case "Y3_SWITCH_SEASON_OFF_AFTER": return SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF_AFTER;        
            case "Y3_DRAFT_RESULT": return SCHEDULE_TYPE.Y3_DRAFT_RESULT;        
            case "Y3_SEASON_END": return SCHEDULE_TYPE.Y3_SEASON_END;        
            // The WBC_ names sit outside the three year blocks and have no Y prefix. The bulletin
            // numbers 1 to 10 have no zero padding, so the tenth is "WBC_BULLETINS_10" and
            // "WBC_BULLETINS_01" does not parse.
            case "WBC_BULLETINS_1": return SCHEDULE_TYPE.WBC_BULLETINS_1;        
            case "WBC_BULLETINS_2": return SCHEDULE_TYPE.WBC_BULLETINS_2;        
            case "WBC_BULLETINS_3": return SCHEDULE_TYPE.WBC_BULLETINS_3;        
            case "WBC_BULLETINS_4": return SCHEDULE_TYPE.WBC_BULLETINS_4;        
            case "WBC_BULLETINS_5": return SCHEDULE_TYPE.WBC_BULLETINS_5;        
            case "WBC_BULLETINS_6": return SCHEDULE_TYPE.WBC_BULLETINS_6;        
            case "WBC_BULLETINS_7": return SCHEDULE_TYPE.WBC_BULLETINS_7;        
            case "WBC_BULLETINS_8": return SCHEDULE_TYPE.WBC_BULLETINS_8;        
            case "WBC_BULLETINS_9": return SCHEDULE_TYPE.WBC_BULLETINS_9;        
            case "WBC_BULLETINS_10": return SCHEDULE_TYPE.WBC_BULLETINS_10;        
            // WBC_BULLETINS_FINAL ends in a word instead of a number. Code that builds bulletin
            // names by formatting an integer can therefore reach only the ten numbered ones.
            case "WBC_BULLETINS_FINAL": return SCHEDULE_TYPE.WBC_BULLETINS_FINAL;        
            // WBC_EXEC and WBC_RESULT follow the bulletins in this switch and in both arrays. In
            // List they are the last two entries before MAX, at indices 123 and 124, with MAX at
            // 125.
            case "WBC_EXEC": return SCHEDULE_TYPE.WBC_EXEC;        
            case "WBC_RESULT": return SCHEDULE_TYPE.WBC_RESULT;        
            // MAX parses like any other member and appears in both List and ListWithoutNone, so a
            // loop over either array includes it. Code that wants to leave MAX out must filter it
            // itself.
            case "MAX": return SCHEDULE_TYPE.MAX;        
            // Any other string, including null, a lower-case spelling or a camel-case spelling,
            // returns _ERR_PARSE cast to the enum. The cast does not check that -1 is a declared
            // member, so this method never throws. For example, the input "y1_season_start" gives
            // a result whose int value is -1.
            default: return (SCHEDULE_TYPE)_ERR_PARSE;
        }
    }

    //----------------------------------------------------------
	// 2016.01.29.
	// 標準関数に合わせるため、変更.
    //----------------------------------------------------------
    [System.Obsolete("Use toUpper( this SCHEDULE_TYPE ) : string")]
    public static string toString( int val )
    {
        // Forwards to the int overload of toUpper, which casts val to SCHEDULE_TYPE and runs the
        // extension switch. toString(5) therefore returns whatever toUpper gives for the member
        // with value 5. An int that matches no listed member yields string.Empty.
        return toUpper(val);
    }

    /// <summary>
    /// Returns the PascalCase spelling. Each underscore-separated word keeps its first character in
    /// upper case, the rest of the word is lower-cased, and the words are joined with no separator.
    /// For example, Y1_SWITCH_MONTH_9_CS_AFTER becomes Y1 + Switch + Month + 9 + Cs + After =
    /// "Y1SwitchMonth9CsAfter". fromString has no camel-case cases, so this form does not parse
    /// back.
    /// </summary>
    public static string toUpperCamel( this SCHEDULE_TYPE self )
    {
        // Because this switches on the enum, any value not named in a case, such as a cast from an
        // unlisted integer or the parse-error value, takes the default branch at the end.
        switch( self )
        {            
            case SCHEDULE_TYPE.NONE: return "None";        
            // Y1_SEASON_START gives "Y1SeasonStart". The year prefix stays "Y1", because its
            // letter is already upper case and a digit has no case.
            case SCHEDULE_TYPE.Y1_SEASON_START: return "Y1SeasonStart";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4: return "Y1SwitchMonth4";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_AFTER: return "Y1SwitchMonth4After";        
            case SCHEDULE_TYPE.Y1_MATCH_4_FIRST_HALF: return "Y1Match4FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_4_SECOND_HALF: return "Y1Match4SecondHalf";        
            // Joining the words removes the underscore between adjacent digits, so
            // Y1_SWITCH_MONTH_4_5 becomes "Y1SwitchMonth45". In the camel text the digits 4 and 5
            // run together, and the text no longer shows where one number ends and the next
            // begins.
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5: return "Y1SwitchMonth45";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5_AFTER: return "Y1SwitchMonth45After";        
            case SCHEDULE_TYPE.Y1_MATCH_5_FIRST_HALF: return "Y1Match5FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_5_SECOND_HALF: return "Y1Match5SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6: return "Y1SwitchMonth56";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6_AFTER: return "Y1SwitchMonth56After";        
            case SCHEDULE_TYPE.Y1_MATCH_6_FIRST_HALF: return "Y1Match6FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_6_SECOND_HALF: return "Y1Match6SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7: return "Y1SwitchMonth67";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7_AFTER: return "Y1SwitchMonth67After";        
            case SCHEDULE_TYPE.Y1_MATCH_7_FIRST_HALF: return "Y1Match7FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_7_SECOND_HALF: return "Y1Match7SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8: return "Y1SwitchMonth78";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8_AFTER: return "Y1SwitchMonth78After";        
            case SCHEDULE_TYPE.Y1_MATCH_8_FIRST_HALF: return "Y1Match8FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_8_SECOND_HALF: return "Y1Match8SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9: return "Y1SwitchMonth89";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9_AFTER: return "Y1SwitchMonth89After";        
            case SCHEDULE_TYPE.Y1_MATCH_9_FIRST_HALF: return "Y1Match9FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_9_SECOND_HALF: return "Y1Match9SecondHalf";        
            // Letter codes after a number are treated as words. 9_CS becomes "9Cs", and CS_JS
            // further down becomes "CsJs"; each code keeps only its first letter in upper case.
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS: return "Y1SwitchMonth9Cs";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS_AFTER: return "Y1SwitchMonth9CsAfter";        
            // Y1_MATCH_CS shows how the forms differ for one member: toUpper gives "Y1_MATCH_CS",
            // toLower "y1_match_cs", this method "Y1MatchCs" and toLowerCamel "y1MatchCs".
            case SCHEDULE_TYPE.Y1_MATCH_CS: return "Y1MatchCs";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS: return "Y1SwitchMonthCsJs";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS_AFTER: return "Y1SwitchMonthCsJsAfter";        
            case SCHEDULE_TYPE.Y1_MATCH_JS: return "Y1MatchJs";        
            case SCHEDULE_TYPE.Y1_DRAFT_END: return "Y1DraftEnd";        
            case SCHEDULE_TYPE.Y1_DRAFT_EXEC: return "Y1DraftExec";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF: return "Y1SwitchSeasonOff";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF_AFTER: return "Y1SwitchSeasonOffAfter";        
            case SCHEDULE_TYPE.Y1_DRAFT_RESULT: return "Y1DraftResult";        
            case SCHEDULE_TYPE.Y1_SEASON_END: return "Y1SeasonEnd";        
            case SCHEDULE_TYPE.Y2_SEASON_START: return "Y2SeasonStart";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4: return "Y2SwitchMonth4";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_AFTER: return "Y2SwitchMonth4After";        
            case SCHEDULE_TYPE.Y2_MATCH_4_FIRST_HALF: return "Y2Match4FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_4_SECOND_HALF: return "Y2Match4SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5: return "Y2SwitchMonth45";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5_AFTER: return "Y2SwitchMonth45After";        
            case SCHEDULE_TYPE.Y2_MATCH_5_FIRST_HALF: return "Y2Match5FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_5_SECOND_HALF: return "Y2Match5SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6: return "Y2SwitchMonth56";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6_AFTER: return "Y2SwitchMonth56After";        
            case SCHEDULE_TYPE.Y2_MATCH_6_FIRST_HALF: return "Y2Match6FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_6_SECOND_HALF: return "Y2Match6SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7: return "Y2SwitchMonth67";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7_AFTER: return "Y2SwitchMonth67After";        
            case SCHEDULE_TYPE.Y2_MATCH_7_FIRST_HALF: return "Y2Match7FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_7_SECOND_HALF: return "Y2Match7SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8: return "Y2SwitchMonth78";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8_AFTER: return "Y2SwitchMonth78After";        
            case SCHEDULE_TYPE.Y2_MATCH_8_FIRST_HALF: return "Y2Match8FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_8_SECOND_HALF: return "Y2Match8SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9: return "Y2SwitchMonth89";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9_AFTER: return "Y2SwitchMonth89After";        
            case SCHEDULE_TYPE.Y2_MATCH_9_FIRST_HALF: return "Y2Match9FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_9_SECOND_HALF: return "Y2Match9SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS: return "Y2SwitchMonth9Cs";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS_AFTER: return "Y2SwitchMonth9CsAfter";        
            case SCHEDULE_TYPE.Y2_MATCH_CS: return "Y2MatchCs";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS: return "Y2SwitchMonthCsJs";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS_AFTER: return "Y2SwitchMonthCsJsAfter";        
            case SCHEDULE_TYPE.Y2_MATCH_JS: return "Y2MatchJs";        
            case SCHEDULE_TYPE.Y2_DRAFT_END: return "Y2DraftEnd";        
            case SCHEDULE_TYPE.Y2_DRAFT_EXEC: return "Y2DraftExec";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF: return "Y2SwitchSeasonOff";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF_AFTER: return "Y2SwitchSeasonOffAfter";        
            case SCHEDULE_TYPE.Y2_DRAFT_RESULT: return "Y2DraftResult";        
            case SCHEDULE_TYPE.Y2_SEASON_END: return "Y2SeasonEnd";        
            case SCHEDULE_TYPE.Y3_SEASON_START: return "Y3SeasonStart";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4: return "Y3SwitchMonth4";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_AFTER: return "Y3SwitchMonth4After";        
            case SCHEDULE_TYPE.Y3_MATCH_4_FIRST_HALF: return "Y3Match4FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_4_SECOND_HALF: return "Y3Match4SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5: return "Y3SwitchMonth45";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5_AFTER: return "Y3SwitchMonth45After";        
            case SCHEDULE_TYPE.Y3_MATCH_5_FIRST_HALF: return "Y3Match5FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_5_SECOND_HALF: return "Y3Match5SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6: return "Y3SwitchMonth56";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6_AFTER: return "Y3SwitchMonth56After";        
            case SCHEDULE_TYPE.Y3_MATCH_6_FIRST_HALF: return "Y3Match6FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_6_SECOND_HALF: return "Y3Match6SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7: return "Y3SwitchMonth67";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7_AFTER: return "Y3SwitchMonth67After";        
            case SCHEDULE_TYPE.Y3_MATCH_7_FIRST_HALF: return "Y3Match7FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_7_SECOND_HALF: return "Y3Match7SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8: return "Y3SwitchMonth78";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8_AFTER: return "Y3SwitchMonth78After";        
            case SCHEDULE_TYPE.Y3_MATCH_8_FIRST_HALF: return "Y3Match8FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_8_SECOND_HALF: return "Y3Match8SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9: return "Y3SwitchMonth89";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9_AFTER: return "Y3SwitchMonth89After";        
            case SCHEDULE_TYPE.Y3_MATCH_9_FIRST_HALF: return "Y3Match9FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_9_SECOND_HALF: return "Y3Match9SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS: return "Y3SwitchMonth9Cs";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS_AFTER: return "Y3SwitchMonth9CsAfter";        
            case SCHEDULE_TYPE.Y3_MATCH_CS: return "Y3MatchCs";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS: return "Y3SwitchMonthCsJs";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS_AFTER: return "Y3SwitchMonthCsJsAfter";        
            case SCHEDULE_TYPE.Y3_MATCH_JS: return "Y3MatchJs";        
            case SCHEDULE_TYPE.Y3_DRAFT_END: return "Y3DraftEnd";        
            case SCHEDULE_TYPE.Y3_DRAFT_EXEC: return "Y3DraftExec";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF: return "Y3SwitchSeasonOff";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF_AFTER: return "Y3SwitchSeasonOffAfter";        
            case SCHEDULE_TYPE.Y3_DRAFT_RESULT: return "Y3DraftResult";        
            case SCHEDULE_TYPE.Y3_SEASON_END: return "Y3SeasonEnd";        
            // The WBC code is also treated as a word and only its first letter stays upper case,
            // giving "WbcBulletins1" instead of keeping the all-caps code.
            case SCHEDULE_TYPE.WBC_BULLETINS_1: return "WbcBulletins1";        
            case SCHEDULE_TYPE.WBC_BULLETINS_2: return "WbcBulletins2";        
            case SCHEDULE_TYPE.WBC_BULLETINS_3: return "WbcBulletins3";        
            case SCHEDULE_TYPE.WBC_BULLETINS_4: return "WbcBulletins4";        
            case SCHEDULE_TYPE.WBC_BULLETINS_5: return "WbcBulletins5";        
            case SCHEDULE_TYPE.WBC_BULLETINS_6: return "WbcBulletins6";        
            case SCHEDULE_TYPE.WBC_BULLETINS_7: return "WbcBulletins7";        
            case SCHEDULE_TYPE.WBC_BULLETINS_8: return "WbcBulletins8";        
            case SCHEDULE_TYPE.WBC_BULLETINS_9: return "WbcBulletins9";        
            // WBC_BULLETINS_10 gives "WbcBulletins10". Because numbers are not padded, an ordinal
            // text sort puts "WbcBulletins10" between "WbcBulletins1" and "WbcBulletins2".
            case SCHEDULE_TYPE.WBC_BULLETINS_10: return "WbcBulletins10";        
            case SCHEDULE_TYPE.WBC_BULLETINS_FINAL: return "WbcBulletinsFinal";        
            case SCHEDULE_TYPE.WBC_EXEC: return "WbcExec";        
            case SCHEDULE_TYPE.WBC_RESULT: return "WbcResult";        
            case SCHEDULE_TYPE.MAX: return "Max";
            // Unlisted values return string.Empty, not null and not an exception. The result can
            // be concatenated or compared directly, but a caller must test for an empty string to
            // detect an unknown member.
            default: return string.Empty;
        }
    }

    //----------------------------------------------------------
	// 2016.01.28.
    // Obsoleteで実装する関数を変更.
    //----------------------------------------------------------
    [System.Obsolete("Use toUpperCamel( this SCHEDULE_TYPE ) : string")]
    public static string toUpperCamel( int val )
    {
        // The cast does no range check. toUpperCamel(1000) builds a SCHEDULE_TYPE holding 1000,
        // which takes the default branch and returns string.Empty unless some listed member has
        // that value.
        return toUpperCamel((SCHEDULE_TYPE)val);
    }

	/// <summary>
	/// Returns the camelCase spelling, which matches toUpperCamel except that the first character
	/// is lower case. Y1_MATCH_4_FIRST_HALF gives "y1Match4FirstHalf" here and "Y1Match4FirstHalf"
	/// there. The two switches hold separate literals and neither is derived from the other, so a
	/// change to one spelling must be copied to the other by hand.
	/// </summary>
	public static string toLowerCamel( this SCHEDULE_TYPE self )
    {
        // As in toUpperCamel, an integer cast that names no listed member reaches the default
        // branch.
        switch( self )
        {            
            // NONE gives "none", the same text toLower returns for it. For a single-word name with
            // no digits, camelCase and lower snake case are the same, and MAX likewise gives "max"
            // from both.
            case SCHEDULE_TYPE.NONE: return "none";        
            // Every name in this switch starts with a letter, so each result differs from its
            // toUpperCamel twin in the first character only. For example, "y1SeasonStart" here
            // pairs with "Y1SeasonStart" there.
            case SCHEDULE_TYPE.Y1_SEASON_START: return "y1SeasonStart";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4: return "y1SwitchMonth4";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_AFTER: return "y1SwitchMonth4After";        
            case SCHEDULE_TYPE.Y1_MATCH_4_FIRST_HALF: return "y1Match4FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_4_SECOND_HALF: return "y1Match4SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5: return "y1SwitchMonth45";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5_AFTER: return "y1SwitchMonth45After";        
            case SCHEDULE_TYPE.Y1_MATCH_5_FIRST_HALF: return "y1Match5FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_5_SECOND_HALF: return "y1Match5SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6: return "y1SwitchMonth56";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6_AFTER: return "y1SwitchMonth56After";        
            case SCHEDULE_TYPE.Y1_MATCH_6_FIRST_HALF: return "y1Match6FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_6_SECOND_HALF: return "y1Match6SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7: return "y1SwitchMonth67";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7_AFTER: return "y1SwitchMonth67After";        
            case SCHEDULE_TYPE.Y1_MATCH_7_FIRST_HALF: return "y1Match7FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_7_SECOND_HALF: return "y1Match7SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8: return "y1SwitchMonth78";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8_AFTER: return "y1SwitchMonth78After";        
            case SCHEDULE_TYPE.Y1_MATCH_8_FIRST_HALF: return "y1Match8FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_8_SECOND_HALF: return "y1Match8SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9: return "y1SwitchMonth89";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9_AFTER: return "y1SwitchMonth89After";        
            case SCHEDULE_TYPE.Y1_MATCH_9_FIRST_HALF: return "y1Match9FirstHalf";        
            case SCHEDULE_TYPE.Y1_MATCH_9_SECOND_HALF: return "y1Match9SecondHalf";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS: return "y1SwitchMonth9Cs";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS_AFTER: return "y1SwitchMonth9CsAfter";        
            case SCHEDULE_TYPE.Y1_MATCH_CS: return "y1MatchCs";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS: return "y1SwitchMonthCsJs";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS_AFTER: return "y1SwitchMonthCsJsAfter";        
            case SCHEDULE_TYPE.Y1_MATCH_JS: return "y1MatchJs";        
            case SCHEDULE_TYPE.Y1_DRAFT_END: return "y1DraftEnd";        
            case SCHEDULE_TYPE.Y1_DRAFT_EXEC: return "y1DraftExec";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF: return "y1SwitchSeasonOff";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF_AFTER: return "y1SwitchSeasonOffAfter";        
            case SCHEDULE_TYPE.Y1_DRAFT_RESULT: return "y1DraftResult";        
            case SCHEDULE_TYPE.Y1_SEASON_END: return "y1SeasonEnd";        
            case SCHEDULE_TYPE.Y2_SEASON_START: return "y2SeasonStart";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4: return "y2SwitchMonth4";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_AFTER: return "y2SwitchMonth4After";        
            case SCHEDULE_TYPE.Y2_MATCH_4_FIRST_HALF: return "y2Match4FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_4_SECOND_HALF: return "y2Match4SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5: return "y2SwitchMonth45";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5_AFTER: return "y2SwitchMonth45After";        
            case SCHEDULE_TYPE.Y2_MATCH_5_FIRST_HALF: return "y2Match5FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_5_SECOND_HALF: return "y2Match5SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6: return "y2SwitchMonth56";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6_AFTER: return "y2SwitchMonth56After";        
            case SCHEDULE_TYPE.Y2_MATCH_6_FIRST_HALF: return "y2Match6FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_6_SECOND_HALF: return "y2Match6SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7: return "y2SwitchMonth67";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7_AFTER: return "y2SwitchMonth67After";        
            case SCHEDULE_TYPE.Y2_MATCH_7_FIRST_HALF: return "y2Match7FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_7_SECOND_HALF: return "y2Match7SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8: return "y2SwitchMonth78";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8_AFTER: return "y2SwitchMonth78After";        
            case SCHEDULE_TYPE.Y2_MATCH_8_FIRST_HALF: return "y2Match8FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_8_SECOND_HALF: return "y2Match8SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9: return "y2SwitchMonth89";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9_AFTER: return "y2SwitchMonth89After";        
            case SCHEDULE_TYPE.Y2_MATCH_9_FIRST_HALF: return "y2Match9FirstHalf";        
            case SCHEDULE_TYPE.Y2_MATCH_9_SECOND_HALF: return "y2Match9SecondHalf";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS: return "y2SwitchMonth9Cs";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS_AFTER: return "y2SwitchMonth9CsAfter";        
            case SCHEDULE_TYPE.Y2_MATCH_CS: return "y2MatchCs";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS: return "y2SwitchMonthCsJs";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS_AFTER: return "y2SwitchMonthCsJsAfter";        
            case SCHEDULE_TYPE.Y2_MATCH_JS: return "y2MatchJs";        
            case SCHEDULE_TYPE.Y2_DRAFT_END: return "y2DraftEnd";        
            case SCHEDULE_TYPE.Y2_DRAFT_EXEC: return "y2DraftExec";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF: return "y2SwitchSeasonOff";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF_AFTER: return "y2SwitchSeasonOffAfter";        
            case SCHEDULE_TYPE.Y2_DRAFT_RESULT: return "y2DraftResult";        
            case SCHEDULE_TYPE.Y2_SEASON_END: return "y2SeasonEnd";        
            case SCHEDULE_TYPE.Y3_SEASON_START: return "y3SeasonStart";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4: return "y3SwitchMonth4";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_AFTER: return "y3SwitchMonth4After";        
            case SCHEDULE_TYPE.Y3_MATCH_4_FIRST_HALF: return "y3Match4FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_4_SECOND_HALF: return "y3Match4SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5: return "y3SwitchMonth45";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5_AFTER: return "y3SwitchMonth45After";        
            case SCHEDULE_TYPE.Y3_MATCH_5_FIRST_HALF: return "y3Match5FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_5_SECOND_HALF: return "y3Match5SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6: return "y3SwitchMonth56";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6_AFTER: return "y3SwitchMonth56After";        
            case SCHEDULE_TYPE.Y3_MATCH_6_FIRST_HALF: return "y3Match6FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_6_SECOND_HALF: return "y3Match6SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7: return "y3SwitchMonth67";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7_AFTER: return "y3SwitchMonth67After";        
            case SCHEDULE_TYPE.Y3_MATCH_7_FIRST_HALF: return "y3Match7FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_7_SECOND_HALF: return "y3Match7SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8: return "y3SwitchMonth78";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8_AFTER: return "y3SwitchMonth78After";        
            case SCHEDULE_TYPE.Y3_MATCH_8_FIRST_HALF: return "y3Match8FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_8_SECOND_HALF: return "y3Match8SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9: return "y3SwitchMonth89";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9_AFTER: return "y3SwitchMonth89After";        
            case SCHEDULE_TYPE.Y3_MATCH_9_FIRST_HALF: return "y3Match9FirstHalf";        
            case SCHEDULE_TYPE.Y3_MATCH_9_SECOND_HALF: return "y3Match9SecondHalf";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS: return "y3SwitchMonth9Cs";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS_AFTER: return "y3SwitchMonth9CsAfter";        
            case SCHEDULE_TYPE.Y3_MATCH_CS: return "y3MatchCs";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS: return "y3SwitchMonthCsJs";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS_AFTER: return "y3SwitchMonthCsJsAfter";        
            case SCHEDULE_TYPE.Y3_MATCH_JS: return "y3MatchJs";        
            case SCHEDULE_TYPE.Y3_DRAFT_END: return "y3DraftEnd";        
            case SCHEDULE_TYPE.Y3_DRAFT_EXEC: return "y3DraftExec";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF: return "y3SwitchSeasonOff";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF_AFTER: return "y3SwitchSeasonOffAfter";        
            case SCHEDULE_TYPE.Y3_DRAFT_RESULT: return "y3DraftResult";        
            case SCHEDULE_TYPE.Y3_SEASON_END: return "y3SeasonEnd";        
            // WBC_BULLETINS_1 gives "wbcBulletins1". The leading code is lower-cased in full here,
            // not just its first letter.
            case SCHEDULE_TYPE.WBC_BULLETINS_1: return "wbcBulletins1";        
            case SCHEDULE_TYPE.WBC_BULLETINS_2: return "wbcBulletins2";        
            case SCHEDULE_TYPE.WBC_BULLETINS_3: return "wbcBulletins3";        
            case SCHEDULE_TYPE.WBC_BULLETINS_4: return "wbcBulletins4";        
            case SCHEDULE_TYPE.WBC_BULLETINS_5: return "wbcBulletins5";        
            case SCHEDULE_TYPE.WBC_BULLETINS_6: return "wbcBulletins6";        
            case SCHEDULE_TYPE.WBC_BULLETINS_7: return "wbcBulletins7";        
            case SCHEDULE_TYPE.WBC_BULLETINS_8: return "wbcBulletins8";        
            case SCHEDULE_TYPE.WBC_BULLETINS_9: return "wbcBulletins9";        
            // WBC_BULLETINS_10 gives "wbcBulletins10", with no padding, so the unpadded numbers
            // sort as text in the same way as the PascalCase ones.
            case SCHEDULE_TYPE.WBC_BULLETINS_10: return "wbcBulletins10";        
            case SCHEDULE_TYPE.WBC_BULLETINS_FINAL: return "wbcBulletinsFinal";        
            case SCHEDULE_TYPE.WBC_EXEC: return "wbcExec";        
            case SCHEDULE_TYPE.WBC_RESULT: return "wbcResult";        
            case SCHEDULE_TYPE.MAX: return "max";
            // Unknown values give string.Empty here, as they do in toUpperCamel and toUpper.
            // toLower gives "_ERROR" instead.
            default: return string.Empty;
        }
    }

    //----------------------------------------------------------
	// 2016.01.28.
    // Obsoleteで実装する関数を変更.
    //----------------------------------------------------------
    [System.Obsolete("Use toLowerCamel( this SCHEDULE_TYPE ) : string")]
	public static string toLowerCamel( int val )
    {
        // Same forwarding as the other int overloads: the value is cast unchecked and passed to
        // the extension method, so toLowerCamel(n) and ((SCHEDULE_TYPE)n).toLowerCamel() return
        // the same text.
        return toLowerCamel((SCHEDULE_TYPE)val);
    }

    /// <summary>
    /// Returns the upper-case underscore name, the one spelling fromString accepts, so this is the
    /// form to store when the text must be read back later. Each string is a literal written here,
    /// not the output of Enum.ToString, so the result depends only on these cases.
    /// </summary>
    public static string toUpper( this SCHEDULE_TYPE self )
    {
        switch( self )
        {            
            // For every listed member, the returned literal equals the identifier in its case
            // label; SCHEDULE_TYPE.Y2_DRAFT_EXEC, for example, gives "Y2_DRAFT_EXEC". The same
            // literal appears as a case in fromString. Keeping these two switches in step is what
            // makes the text-to-member round trip work.
            case SCHEDULE_TYPE.NONE: return "NONE";        
            case SCHEDULE_TYPE.Y1_SEASON_START: return "Y1_SEASON_START";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4: return "Y1_SWITCH_MONTH_4";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_AFTER: return "Y1_SWITCH_MONTH_4_AFTER";        
            case SCHEDULE_TYPE.Y1_MATCH_4_FIRST_HALF: return "Y1_MATCH_4_FIRST_HALF";        
            case SCHEDULE_TYPE.Y1_MATCH_4_SECOND_HALF: return "Y1_MATCH_4_SECOND_HALF";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5: return "Y1_SWITCH_MONTH_4_5";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5_AFTER: return "Y1_SWITCH_MONTH_4_5_AFTER";        
            case SCHEDULE_TYPE.Y1_MATCH_5_FIRST_HALF: return "Y1_MATCH_5_FIRST_HALF";        
            case SCHEDULE_TYPE.Y1_MATCH_5_SECOND_HALF: return "Y1_MATCH_5_SECOND_HALF";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6: return "Y1_SWITCH_MONTH_5_6";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6_AFTER: return "Y1_SWITCH_MONTH_5_6_AFTER";        
            case SCHEDULE_TYPE.Y1_MATCH_6_FIRST_HALF: return "Y1_MATCH_6_FIRST_HALF";        
            case SCHEDULE_TYPE.Y1_MATCH_6_SECOND_HALF: return "Y1_MATCH_6_SECOND_HALF";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7: return "Y1_SWITCH_MONTH_6_7";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7_AFTER: return "Y1_SWITCH_MONTH_6_7_AFTER";        
            case SCHEDULE_TYPE.Y1_MATCH_7_FIRST_HALF: return "Y1_MATCH_7_FIRST_HALF";        
            case SCHEDULE_TYPE.Y1_MATCH_7_SECOND_HALF: return "Y1_MATCH_7_SECOND_HALF";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8: return "Y1_SWITCH_MONTH_7_8";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8_AFTER: return "Y1_SWITCH_MONTH_7_8_AFTER";        
            case SCHEDULE_TYPE.Y1_MATCH_8_FIRST_HALF: return "Y1_MATCH_8_FIRST_HALF";        
            case SCHEDULE_TYPE.Y1_MATCH_8_SECOND_HALF: return "Y1_MATCH_8_SECOND_HALF";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9: return "Y1_SWITCH_MONTH_8_9";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9_AFTER: return "Y1_SWITCH_MONTH_8_9_AFTER";        
            case SCHEDULE_TYPE.Y1_MATCH_9_FIRST_HALF: return "Y1_MATCH_9_FIRST_HALF";        
            case SCHEDULE_TYPE.Y1_MATCH_9_SECOND_HALF: return "Y1_MATCH_9_SECOND_HALF";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS: return "Y1_SWITCH_MONTH_9_CS";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS_AFTER: return "Y1_SWITCH_MONTH_9_CS_AFTER";        
            case SCHEDULE_TYPE.Y1_MATCH_CS: return "Y1_MATCH_CS";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS: return "Y1_SWITCH_MONTH_CS_JS";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS_AFTER: return "Y1_SWITCH_MONTH_CS_JS_AFTER";        
            case SCHEDULE_TYPE.Y1_MATCH_JS: return "Y1_MATCH_JS";        
            case SCHEDULE_TYPE.Y1_DRAFT_END: return "Y1_DRAFT_END";        
            case SCHEDULE_TYPE.Y1_DRAFT_EXEC: return "Y1_DRAFT_EXEC";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF: return "Y1_SWITCH_SEASON_OFF";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF_AFTER: return "Y1_SWITCH_SEASON_OFF_AFTER";        
            case SCHEDULE_TYPE.Y1_DRAFT_RESULT: return "Y1_DRAFT_RESULT";        
            case SCHEDULE_TYPE.Y1_SEASON_END: return "Y1_SEASON_END";        
            case SCHEDULE_TYPE.Y2_SEASON_START: return "Y2_SEASON_START";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4: return "Y2_SWITCH_MONTH_4";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_AFTER: return "Y2_SWITCH_MONTH_4_AFTER";        
            case SCHEDULE_TYPE.Y2_MATCH_4_FIRST_HALF: return "Y2_MATCH_4_FIRST_HALF";        
            case SCHEDULE_TYPE.Y2_MATCH_4_SECOND_HALF: return "Y2_MATCH_4_SECOND_HALF";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5: return "Y2_SWITCH_MONTH_4_5";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5_AFTER: return "Y2_SWITCH_MONTH_4_5_AFTER";        
            case SCHEDULE_TYPE.Y2_MATCH_5_FIRST_HALF: return "Y2_MATCH_5_FIRST_HALF";        
            case SCHEDULE_TYPE.Y2_MATCH_5_SECOND_HALF: return "Y2_MATCH_5_SECOND_HALF";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6: return "Y2_SWITCH_MONTH_5_6";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6_AFTER: return "Y2_SWITCH_MONTH_5_6_AFTER";        
            case SCHEDULE_TYPE.Y2_MATCH_6_FIRST_HALF: return "Y2_MATCH_6_FIRST_HALF";        
            case SCHEDULE_TYPE.Y2_MATCH_6_SECOND_HALF: return "Y2_MATCH_6_SECOND_HALF";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7: return "Y2_SWITCH_MONTH_6_7";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7_AFTER: return "Y2_SWITCH_MONTH_6_7_AFTER";        
            case SCHEDULE_TYPE.Y2_MATCH_7_FIRST_HALF: return "Y2_MATCH_7_FIRST_HALF";        
            case SCHEDULE_TYPE.Y2_MATCH_7_SECOND_HALF: return "Y2_MATCH_7_SECOND_HALF";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8: return "Y2_SWITCH_MONTH_7_8";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8_AFTER: return "Y2_SWITCH_MONTH_7_8_AFTER";        
            case SCHEDULE_TYPE.Y2_MATCH_8_FIRST_HALF: return "Y2_MATCH_8_FIRST_HALF";        
            case SCHEDULE_TYPE.Y2_MATCH_8_SECOND_HALF: return "Y2_MATCH_8_SECOND_HALF";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9: return "Y2_SWITCH_MONTH_8_9";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9_AFTER: return "Y2_SWITCH_MONTH_8_9_AFTER";        
            case SCHEDULE_TYPE.Y2_MATCH_9_FIRST_HALF: return "Y2_MATCH_9_FIRST_HALF";        
            case SCHEDULE_TYPE.Y2_MATCH_9_SECOND_HALF: return "Y2_MATCH_9_SECOND_HALF";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS: return "Y2_SWITCH_MONTH_9_CS";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS_AFTER: return "Y2_SWITCH_MONTH_9_CS_AFTER";        
            case SCHEDULE_TYPE.Y2_MATCH_CS: return "Y2_MATCH_CS";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS: return "Y2_SWITCH_MONTH_CS_JS";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS_AFTER: return "Y2_SWITCH_MONTH_CS_JS_AFTER";        
            case SCHEDULE_TYPE.Y2_MATCH_JS: return "Y2_MATCH_JS";        
            case SCHEDULE_TYPE.Y2_DRAFT_END: return "Y2_DRAFT_END";        
            case SCHEDULE_TYPE.Y2_DRAFT_EXEC: return "Y2_DRAFT_EXEC";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF: return "Y2_SWITCH_SEASON_OFF";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF_AFTER: return "Y2_SWITCH_SEASON_OFF_AFTER";        
            case SCHEDULE_TYPE.Y2_DRAFT_RESULT: return "Y2_DRAFT_RESULT";        
            case SCHEDULE_TYPE.Y2_SEASON_END: return "Y2_SEASON_END";        
            case SCHEDULE_TYPE.Y3_SEASON_START: return "Y3_SEASON_START";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4: return "Y3_SWITCH_MONTH_4";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_AFTER: return "Y3_SWITCH_MONTH_4_AFTER";        
            case SCHEDULE_TYPE.Y3_MATCH_4_FIRST_HALF: return "Y3_MATCH_4_FIRST_HALF";        
            case SCHEDULE_TYPE.Y3_MATCH_4_SECOND_HALF: return "Y3_MATCH_4_SECOND_HALF";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5: return "Y3_SWITCH_MONTH_4_5";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5_AFTER: return "Y3_SWITCH_MONTH_4_5_AFTER";        
            case SCHEDULE_TYPE.Y3_MATCH_5_FIRST_HALF: return "Y3_MATCH_5_FIRST_HALF";        
            case SCHEDULE_TYPE.Y3_MATCH_5_SECOND_HALF: return "Y3_MATCH_5_SECOND_HALF";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6: return "Y3_SWITCH_MONTH_5_6";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6_AFTER: return "Y3_SWITCH_MONTH_5_6_AFTER";        
            case SCHEDULE_TYPE.Y3_MATCH_6_FIRST_HALF: return "Y3_MATCH_6_FIRST_HALF";        
            case SCHEDULE_TYPE.Y3_MATCH_6_SECOND_HALF: return "Y3_MATCH_6_SECOND_HALF";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7: return "Y3_SWITCH_MONTH_6_7";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7_AFTER: return "Y3_SWITCH_MONTH_6_7_AFTER";        
            case SCHEDULE_TYPE.Y3_MATCH_7_FIRST_HALF: return "Y3_MATCH_7_FIRST_HALF";        
            case SCHEDULE_TYPE.Y3_MATCH_7_SECOND_HALF: return "Y3_MATCH_7_SECOND_HALF";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8: return "Y3_SWITCH_MONTH_7_8";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8_AFTER: return "Y3_SWITCH_MONTH_7_8_AFTER";        
            case SCHEDULE_TYPE.Y3_MATCH_8_FIRST_HALF: return "Y3_MATCH_8_FIRST_HALF";        
            case SCHEDULE_TYPE.Y3_MATCH_8_SECOND_HALF: return "Y3_MATCH_8_SECOND_HALF";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9: return "Y3_SWITCH_MONTH_8_9";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9_AFTER: return "Y3_SWITCH_MONTH_8_9_AFTER";        
            case SCHEDULE_TYPE.Y3_MATCH_9_FIRST_HALF: return "Y3_MATCH_9_FIRST_HALF";        
            case SCHEDULE_TYPE.Y3_MATCH_9_SECOND_HALF: return "Y3_MATCH_9_SECOND_HALF";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS: return "Y3_SWITCH_MONTH_9_CS";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS_AFTER: return "Y3_SWITCH_MONTH_9_CS_AFTER";        
            case SCHEDULE_TYPE.Y3_MATCH_CS: return "Y3_MATCH_CS";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS: return "Y3_SWITCH_MONTH_CS_JS";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS_AFTER: return "Y3_SWITCH_MONTH_CS_JS_AFTER";        
            case SCHEDULE_TYPE.Y3_MATCH_JS: return "Y3_MATCH_JS";        
            case SCHEDULE_TYPE.Y3_DRAFT_END: return "Y3_DRAFT_END";        
            case SCHEDULE_TYPE.Y3_DRAFT_EXEC: return "Y3_DRAFT_EXEC";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF: return "Y3_SWITCH_SEASON_OFF";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF_AFTER: return "Y3_SWITCH_SEASON_OFF_AFTER";        
            case SCHEDULE_TYPE.Y3_DRAFT_RESULT: return "Y3_DRAFT_RESULT";        
            case SCHEDULE_TYPE.Y3_SEASON_END: return "Y3_SEASON_END";        
            case SCHEDULE_TYPE.WBC_BULLETINS_1: return "WBC_BULLETINS_1";        
            case SCHEDULE_TYPE.WBC_BULLETINS_2: return "WBC_BULLETINS_2";        
            case SCHEDULE_TYPE.WBC_BULLETINS_3: return "WBC_BULLETINS_3";        
            case SCHEDULE_TYPE.WBC_BULLETINS_4: return "WBC_BULLETINS_4";        
            case SCHEDULE_TYPE.WBC_BULLETINS_5: return "WBC_BULLETINS_5";        
            case SCHEDULE_TYPE.WBC_BULLETINS_6: return "WBC_BULLETINS_6";        
            case SCHEDULE_TYPE.WBC_BULLETINS_7: return "WBC_BULLETINS_7";        
            case SCHEDULE_TYPE.WBC_BULLETINS_8: return "WBC_BULLETINS_8";        
            case SCHEDULE_TYPE.WBC_BULLETINS_9: return "WBC_BULLETINS_9";        
            case SCHEDULE_TYPE.WBC_BULLETINS_10: return "WBC_BULLETINS_10";        
            case SCHEDULE_TYPE.WBC_BULLETINS_FINAL: return "WBC_BULLETINS_FINAL";        
            case SCHEDULE_TYPE.WBC_EXEC: return "WBC_EXEC";        
            case SCHEDULE_TYPE.WBC_RESULT: return "WBC_RESULT";        
            // MAX round-trips as well: toUpper gives "MAX", and fromString("MAX") gives
            // SCHEDULE_TYPE.MAX.
            case SCHEDULE_TYPE.MAX: return "MAX";
            // An unlisted value gives string.Empty, and fromString has no case for an empty
            // string. Such a value therefore comes back from a round trip as _ERR_PARSE, not as
            // NONE.
            default: return string.Empty;
        }
    }

    //----------------------------------------------------------
	// 2016.01.28.
    // Obsoleteで実装する関数を変更.
    //----------------------------------------------------------
    [System.Obsolete("Use toUpper( this SCHEDULE_TYPE ) : string")]
    public static string toUpper( int val )
    {
        // This overload is also what the Obsolete toString(int) calls, so both int entry points
        // end in the same switch. toUpper(3) and toString(3) return the same text.
        return toUpper((SCHEDULE_TYPE)val);
    }

    /// <summary>
    /// Returns lower snake case: the upper-case name with every letter lower-cased and the
    /// underscores kept. Y3_SWITCH_MONTH_CS_JS_AFTER, for example, gives
    /// "y3_switch_month_cs_js_after". fromString is case-sensitive and rejects this form, but
    /// passing it through ToUpperInvariant gives a string fromString accepts.
    /// </summary>
    public static string toLower( this SCHEDULE_TYPE self )
    {
        switch( self )
        {            
            // For listed members, the result is toUpper's text lower-cased one character at a
            // time. Every name uses only ASCII letters, digits and underscores, so no character
            // maps differently in another culture.
            case SCHEDULE_TYPE.NONE: return "none";        
            case SCHEDULE_TYPE.Y1_SEASON_START: return "y1_season_start";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4: return "y1_switch_month_4";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_AFTER: return "y1_switch_month_4_after";        
            case SCHEDULE_TYPE.Y1_MATCH_4_FIRST_HALF: return "y1_match_4_first_half";        
            case SCHEDULE_TYPE.Y1_MATCH_4_SECOND_HALF: return "y1_match_4_second_half";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5: return "y1_switch_month_4_5";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5_AFTER: return "y1_switch_month_4_5_after";        
            case SCHEDULE_TYPE.Y1_MATCH_5_FIRST_HALF: return "y1_match_5_first_half";        
            case SCHEDULE_TYPE.Y1_MATCH_5_SECOND_HALF: return "y1_match_5_second_half";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6: return "y1_switch_month_5_6";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6_AFTER: return "y1_switch_month_5_6_after";        
            case SCHEDULE_TYPE.Y1_MATCH_6_FIRST_HALF: return "y1_match_6_first_half";        
            case SCHEDULE_TYPE.Y1_MATCH_6_SECOND_HALF: return "y1_match_6_second_half";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7: return "y1_switch_month_6_7";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7_AFTER: return "y1_switch_month_6_7_after";        
            case SCHEDULE_TYPE.Y1_MATCH_7_FIRST_HALF: return "y1_match_7_first_half";        
            case SCHEDULE_TYPE.Y1_MATCH_7_SECOND_HALF: return "y1_match_7_second_half";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8: return "y1_switch_month_7_8";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8_AFTER: return "y1_switch_month_7_8_after";        
            case SCHEDULE_TYPE.Y1_MATCH_8_FIRST_HALF: return "y1_match_8_first_half";        
            case SCHEDULE_TYPE.Y1_MATCH_8_SECOND_HALF: return "y1_match_8_second_half";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9: return "y1_switch_month_8_9";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9_AFTER: return "y1_switch_month_8_9_after";        
            case SCHEDULE_TYPE.Y1_MATCH_9_FIRST_HALF: return "y1_match_9_first_half";        
            case SCHEDULE_TYPE.Y1_MATCH_9_SECOND_HALF: return "y1_match_9_second_half";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS: return "y1_switch_month_9_cs";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS_AFTER: return "y1_switch_month_9_cs_after";        
            case SCHEDULE_TYPE.Y1_MATCH_CS: return "y1_match_cs";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS: return "y1_switch_month_cs_js";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS_AFTER: return "y1_switch_month_cs_js_after";        
            case SCHEDULE_TYPE.Y1_MATCH_JS: return "y1_match_js";        
            case SCHEDULE_TYPE.Y1_DRAFT_END: return "y1_draft_end";        
            case SCHEDULE_TYPE.Y1_DRAFT_EXEC: return "y1_draft_exec";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF: return "y1_switch_season_off";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF_AFTER: return "y1_switch_season_off_after";        
            case SCHEDULE_TYPE.Y1_DRAFT_RESULT: return "y1_draft_result";        
            case SCHEDULE_TYPE.Y1_SEASON_END: return "y1_season_end";        
            case SCHEDULE_TYPE.Y2_SEASON_START: return "y2_season_start";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4: return "y2_switch_month_4";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_AFTER: return "y2_switch_month_4_after";        
            case SCHEDULE_TYPE.Y2_MATCH_4_FIRST_HALF: return "y2_match_4_first_half";        
            case SCHEDULE_TYPE.Y2_MATCH_4_SECOND_HALF: return "y2_match_4_second_half";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5: return "y2_switch_month_4_5";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5_AFTER: return "y2_switch_month_4_5_after";        
            case SCHEDULE_TYPE.Y2_MATCH_5_FIRST_HALF: return "y2_match_5_first_half";        
            case SCHEDULE_TYPE.Y2_MATCH_5_SECOND_HALF: return "y2_match_5_second_half";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6: return "y2_switch_month_5_6";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6_AFTER: return "y2_switch_month_5_6_after";        
            case SCHEDULE_TYPE.Y2_MATCH_6_FIRST_HALF: return "y2_match_6_first_half";        
            case SCHEDULE_TYPE.Y2_MATCH_6_SECOND_HALF: return "y2_match_6_second_half";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7: return "y2_switch_month_6_7";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7_AFTER: return "y2_switch_month_6_7_after";        
            case SCHEDULE_TYPE.Y2_MATCH_7_FIRST_HALF: return "y2_match_7_first_half";        
            case SCHEDULE_TYPE.Y2_MATCH_7_SECOND_HALF: return "y2_match_7_second_half";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8: return "y2_switch_month_7_8";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8_AFTER: return "y2_switch_month_7_8_after";        
            case SCHEDULE_TYPE.Y2_MATCH_8_FIRST_HALF: return "y2_match_8_first_half";        
            case SCHEDULE_TYPE.Y2_MATCH_8_SECOND_HALF: return "y2_match_8_second_half";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9: return "y2_switch_month_8_9";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9_AFTER: return "y2_switch_month_8_9_after";        
            case SCHEDULE_TYPE.Y2_MATCH_9_FIRST_HALF: return "y2_match_9_first_half";        
            case SCHEDULE_TYPE.Y2_MATCH_9_SECOND_HALF: return "y2_match_9_second_half";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS: return "y2_switch_month_9_cs";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS_AFTER: return "y2_switch_month_9_cs_after";        
            case SCHEDULE_TYPE.Y2_MATCH_CS: return "y2_match_cs";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS: return "y2_switch_month_cs_js";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS_AFTER: return "y2_switch_month_cs_js_after";        
            case SCHEDULE_TYPE.Y2_MATCH_JS: return "y2_match_js";        
            case SCHEDULE_TYPE.Y2_DRAFT_END: return "y2_draft_end";        
            case SCHEDULE_TYPE.Y2_DRAFT_EXEC: return "y2_draft_exec";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF: return "y2_switch_season_off";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF_AFTER: return "y2_switch_season_off_after";        
            case SCHEDULE_TYPE.Y2_DRAFT_RESULT: return "y2_draft_result";        
            case SCHEDULE_TYPE.Y2_SEASON_END: return "y2_season_end";        
            case SCHEDULE_TYPE.Y3_SEASON_START: return "y3_season_start";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4: return "y3_switch_month_4";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_AFTER: return "y3_switch_month_4_after";        
            case SCHEDULE_TYPE.Y3_MATCH_4_FIRST_HALF: return "y3_match_4_first_half";        
            case SCHEDULE_TYPE.Y3_MATCH_4_SECOND_HALF: return "y3_match_4_second_half";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5: return "y3_switch_month_4_5";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5_AFTER: return "y3_switch_month_4_5_after";        
            case SCHEDULE_TYPE.Y3_MATCH_5_FIRST_HALF: return "y3_match_5_first_half";        
            case SCHEDULE_TYPE.Y3_MATCH_5_SECOND_HALF: return "y3_match_5_second_half";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6: return "y3_switch_month_5_6";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6_AFTER: return "y3_switch_month_5_6_after";        
            case SCHEDULE_TYPE.Y3_MATCH_6_FIRST_HALF: return "y3_match_6_first_half";        
            case SCHEDULE_TYPE.Y3_MATCH_6_SECOND_HALF: return "y3_match_6_second_half";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7: return "y3_switch_month_6_7";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7_AFTER: return "y3_switch_month_6_7_after";        
            case SCHEDULE_TYPE.Y3_MATCH_7_FIRST_HALF: return "y3_match_7_first_half";        
            case SCHEDULE_TYPE.Y3_MATCH_7_SECOND_HALF: return "y3_match_7_second_half";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8: return "y3_switch_month_7_8";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8_AFTER: return "y3_switch_month_7_8_after";        
            case SCHEDULE_TYPE.Y3_MATCH_8_FIRST_HALF: return "y3_match_8_first_half";        
            case SCHEDULE_TYPE.Y3_MATCH_8_SECOND_HALF: return "y3_match_8_second_half";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9: return "y3_switch_month_8_9";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9_AFTER: return "y3_switch_month_8_9_after";        
            case SCHEDULE_TYPE.Y3_MATCH_9_FIRST_HALF: return "y3_match_9_first_half";        
            case SCHEDULE_TYPE.Y3_MATCH_9_SECOND_HALF: return "y3_match_9_second_half";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS: return "y3_switch_month_9_cs";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS_AFTER: return "y3_switch_month_9_cs_after";        
            case SCHEDULE_TYPE.Y3_MATCH_CS: return "y3_match_cs";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS: return "y3_switch_month_cs_js";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS_AFTER: return "y3_switch_month_cs_js_after";        
            case SCHEDULE_TYPE.Y3_MATCH_JS: return "y3_match_js";        
            case SCHEDULE_TYPE.Y3_DRAFT_END: return "y3_draft_end";        
            case SCHEDULE_TYPE.Y3_DRAFT_EXEC: return "y3_draft_exec";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF: return "y3_switch_season_off";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF_AFTER: return "y3_switch_season_off_after";        
            case SCHEDULE_TYPE.Y3_DRAFT_RESULT: return "y3_draft_result";        
            case SCHEDULE_TYPE.Y3_SEASON_END: return "y3_season_end";        
            case SCHEDULE_TYPE.WBC_BULLETINS_1: return "wbc_bulletins_1";        
            case SCHEDULE_TYPE.WBC_BULLETINS_2: return "wbc_bulletins_2";        
            case SCHEDULE_TYPE.WBC_BULLETINS_3: return "wbc_bulletins_3";        
            case SCHEDULE_TYPE.WBC_BULLETINS_4: return "wbc_bulletins_4";        
            case SCHEDULE_TYPE.WBC_BULLETINS_5: return "wbc_bulletins_5";        
            case SCHEDULE_TYPE.WBC_BULLETINS_6: return "wbc_bulletins_6";        
            case SCHEDULE_TYPE.WBC_BULLETINS_7: return "wbc_bulletins_7";        
            case SCHEDULE_TYPE.WBC_BULLETINS_8: return "wbc_bulletins_8";        
            case SCHEDULE_TYPE.WBC_BULLETINS_9: return "wbc_bulletins_9";        
            case SCHEDULE_TYPE.WBC_BULLETINS_10: return "wbc_bulletins_10";        
            // WBC_BULLETINS_FINAL gives "wbc_bulletins_final", which matches the upper-case name
            // letter for letter, underscores included.
            case SCHEDULE_TYPE.WBC_BULLETINS_FINAL: return "wbc_bulletins_final";        
            case SCHEDULE_TYPE.WBC_EXEC: return "wbc_exec";        
            case SCHEDULE_TYPE.WBC_RESULT: return "wbc_result";        
            case SCHEDULE_TYPE.MAX: return "max";
            // For an unlisted value this converter returns the literal "_ERROR" rather than
            // string.Empty. To detect an unknown member, compare against "_ERROR" for this method
            // and against an empty string for the other converters.
            default: return "_ERROR";
        }
    }

    //----------------------------------------------------------
	// 2016.01.28.
    // Obsoleteで実装する関数を変更.
    //----------------------------------------------------------
    [System.Obsolete("Use toLower( this SCHEDULE_TYPE ) : string")]
    public static string toLower( int val )
    {
        // The cast is unchecked, so toLower(-1), with the value fromString returns on failure,
        // yields "_ERROR" unless -1 is a declared member.
        return toLower((SCHEDULE_TYPE)val);
    }

    /// <summary>
    /// Returns a Japanese descriptive label rather than an identifier; nothing in this class parses
    /// this text. The year blocks are labelled "1年目", "2年目" and "3年目". Each *_AFTER member's label
    /// is its base member's label with "後" added, so Y1_SWITCH_MONTH_4 gives "1年目4月への月またぎ" and
    /// Y1_SWITCH_MONTH_4_AFTER gives the same text followed by "後".
    /// </summary>
    public static string toComment( this SCHEDULE_TYPE self )
    {
        switch( self )
        {            
            // Apart from MAX, NONE is the only member whose label has neither a year number nor
            // WBC in it.
            case SCHEDULE_TYPE.NONE: return "無し";        
            case SCHEDULE_TYPE.Y1_SEASON_START: return "1年目シーズン開始";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4: return "1年目4月への月またぎ";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_AFTER: return "1年目4月への月またぎ後";        
            // A month's FIRST_HALF and SECOND_HALF labels share the same stem and differ only in
            // the last word: "前半" for the first half and "後半" for the second, as in "1年目4月の試合処理前半"
            // and "1年目4月の試合処理後半".
            case SCHEDULE_TYPE.Y1_MATCH_4_FIRST_HALF: return "1年目4月の試合処理前半";        
            case SCHEDULE_TYPE.Y1_MATCH_4_SECOND_HALF: return "1年目4月の試合処理後半";        
            // A month-crossing label names both months joined by "~", so Y1_SWITCH_MONTH_4_5 reads
            // "1年目4月~5月の月またぎ". The month numbers in the label are part of these literals; they are
            // not parsed from the member name.
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5: return "1年目4月~5月の月またぎ";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5_AFTER: return "1年目4月~5月の月またぎ後";        
            case SCHEDULE_TYPE.Y1_MATCH_5_FIRST_HALF: return "1年目5月の試合処理前半";        
            case SCHEDULE_TYPE.Y1_MATCH_5_SECOND_HALF: return "1年目5月の試合処理後半";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6: return "1年目5月~6月の月またぎ";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6_AFTER: return "1年目5月~6月の月またぎ後";        
            case SCHEDULE_TYPE.Y1_MATCH_6_FIRST_HALF: return "1年目6月の試合処理前半";        
            case SCHEDULE_TYPE.Y1_MATCH_6_SECOND_HALF: return "1年目6月の試合処理後半";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7: return "1年目6月~7月の月またぎ";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7_AFTER: return "1年目6月~7月の月またぎ後";        
            case SCHEDULE_TYPE.Y1_MATCH_7_FIRST_HALF: return "1年目7月の試合処理前半";        
            case SCHEDULE_TYPE.Y1_MATCH_7_SECOND_HALF: return "1年目7月の試合処理後半";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8: return "1年目7月~8月の月またぎ";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8_AFTER: return "1年目7月~8月の月またぎ後";        
            case SCHEDULE_TYPE.Y1_MATCH_8_FIRST_HALF: return "1年目8月の試合処理前半";        
            case SCHEDULE_TYPE.Y1_MATCH_8_SECOND_HALF: return "1年目8月の試合処理後半";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9: return "1年目8月~9月の月またぎ";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9_AFTER: return "1年目8月~9月の月またぎ後";        
            case SCHEDULE_TYPE.Y1_MATCH_9_FIRST_HALF: return "1年目9月の試合処理前半";        
            case SCHEDULE_TYPE.Y1_MATCH_9_SECOND_HALF: return "1年目9月の試合処理後半";        
            // After month 9 the labels keep the lower-case codes cs and js as they are, for
            // example "1年目9月~csの月またぎ".
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS: return "1年目9月~csの月またぎ";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS_AFTER: return "1年目9月~csの月またぎ後";        
            case SCHEDULE_TYPE.Y1_MATCH_CS: return "1年目csの試合処理前半";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS: return "1年目cs~jsの月またぎ";        
            case SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS_AFTER: return "1年目cs~jsの月またぎ後";        
            case SCHEDULE_TYPE.Y1_MATCH_JS: return "1年目jsの試合処理前半";        
            // Each draft-related member has its own label: DRAFT_END is "ドラフト終了", DRAFT_EXEC
            // "ドラフト集計" and DRAFT_RESULT "ドラフト結果". In List, DRAFT_END comes before DRAFT_EXEC, and
            // DRAFT_RESULT comes after SWITCH_SEASON_OFF_AFTER.
            case SCHEDULE_TYPE.Y1_DRAFT_END: return "1年目ドラフト終了";        
            case SCHEDULE_TYPE.Y1_DRAFT_EXEC: return "1年目ドラフト集計";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF: return "1年目シーズンオフ";        
            case SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF_AFTER: return "1年目シーズンオフ後";        
            case SCHEDULE_TYPE.Y1_DRAFT_RESULT: return "1年目ドラフト結果";        
            // A SEASON_END label closes a year block with "シーズン終了", and the next block opens with
            // the following year's "シーズン開始", as in "1年目シーズン終了" followed by "2年目シーズン開始".
            case SCHEDULE_TYPE.Y1_SEASON_END: return "1年目シーズン終了";        
            case SCHEDULE_TYPE.Y2_SEASON_START: return "2年目シーズン開始";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4: return "2年目4月への月またぎ";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_AFTER: return "2年目4月への月またぎ後";        
            case SCHEDULE_TYPE.Y2_MATCH_4_FIRST_HALF: return "2年目4月の試合処理前半";        
            case SCHEDULE_TYPE.Y2_MATCH_4_SECOND_HALF: return "2年目4月の試合処理後半";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5: return "2年目4月~5月の月またぎ";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5_AFTER: return "2年目4月~5月の月またぎ後";        
            case SCHEDULE_TYPE.Y2_MATCH_5_FIRST_HALF: return "2年目5月の試合処理前半";        
            case SCHEDULE_TYPE.Y2_MATCH_5_SECOND_HALF: return "2年目5月の試合処理後半";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6: return "2年目5月~6月の月またぎ";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6_AFTER: return "2年目5月~6月の月またぎ後";        
            case SCHEDULE_TYPE.Y2_MATCH_6_FIRST_HALF: return "2年目6月の試合処理前半";        
            case SCHEDULE_TYPE.Y2_MATCH_6_SECOND_HALF: return "2年目6月の試合処理後半";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7: return "2年目6月~7月の月またぎ";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7_AFTER: return "2年目6月~7月の月またぎ後";        
            case SCHEDULE_TYPE.Y2_MATCH_7_FIRST_HALF: return "2年目7月の試合処理前半";        
            case SCHEDULE_TYPE.Y2_MATCH_7_SECOND_HALF: return "2年目7月の試合処理後半";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8: return "2年目7月~8月の月またぎ";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8_AFTER: return "2年目7月~8月の月またぎ後";        
            case SCHEDULE_TYPE.Y2_MATCH_8_FIRST_HALF: return "2年目8月の試合処理前半";        
            case SCHEDULE_TYPE.Y2_MATCH_8_SECOND_HALF: return "2年目8月の試合処理後半";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9: return "2年目8月~9月の月またぎ";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9_AFTER: return "2年目8月~9月の月またぎ後";        
            case SCHEDULE_TYPE.Y2_MATCH_9_FIRST_HALF: return "2年目9月の試合処理前半";        
            case SCHEDULE_TYPE.Y2_MATCH_9_SECOND_HALF: return "2年目9月の試合処理後半";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS: return "2年目9月~csの月またぎ";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS_AFTER: return "2年目9月~csの月またぎ後";        
            case SCHEDULE_TYPE.Y2_MATCH_CS: return "2年目csの試合処理前半";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS: return "2年目cs~jsの月またぎ";        
            case SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS_AFTER: return "2年目cs~jsの月またぎ後";        
            case SCHEDULE_TYPE.Y2_MATCH_JS: return "2年目jsの試合処理前半";        
            case SCHEDULE_TYPE.Y2_DRAFT_END: return "2年目ドラフト終了";        
            case SCHEDULE_TYPE.Y2_DRAFT_EXEC: return "2年目ドラフト集計";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF: return "2年目シーズンオフ";        
            case SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF_AFTER: return "2年目シーズンオフ後";        
            case SCHEDULE_TYPE.Y2_DRAFT_RESULT: return "2年目ドラフト結果";        
            case SCHEDULE_TYPE.Y2_SEASON_END: return "2年目シーズン終了";        
            case SCHEDULE_TYPE.Y3_SEASON_START: return "3年目シーズン開始";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4: return "3年目4月への月またぎ";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_AFTER: return "3年目4月への月またぎ後";        
            case SCHEDULE_TYPE.Y3_MATCH_4_FIRST_HALF: return "3年目4月の試合処理前半";        
            case SCHEDULE_TYPE.Y3_MATCH_4_SECOND_HALF: return "3年目4月の試合処理後半";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5: return "3年目4月~5月の月またぎ";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5_AFTER: return "3年目4月~5月の月またぎ後";        
            case SCHEDULE_TYPE.Y3_MATCH_5_FIRST_HALF: return "3年目5月の試合処理前半";        
            case SCHEDULE_TYPE.Y3_MATCH_5_SECOND_HALF: return "3年目5月の試合処理後半";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6: return "3年目5月~6月の月またぎ";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6_AFTER: return "3年目5月~6月の月またぎ後";        
            case SCHEDULE_TYPE.Y3_MATCH_6_FIRST_HALF: return "3年目6月の試合処理前半";        
            case SCHEDULE_TYPE.Y3_MATCH_6_SECOND_HALF: return "3年目6月の試合処理後半";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7: return "3年目6月~7月の月またぎ";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7_AFTER: return "3年目6月~7月の月またぎ後";        
            case SCHEDULE_TYPE.Y3_MATCH_7_FIRST_HALF: return "3年目7月の試合処理前半";        
            case SCHEDULE_TYPE.Y3_MATCH_7_SECOND_HALF: return "3年目7月の試合処理後半";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8: return "3年目7月~8月の月またぎ";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8_AFTER: return "3年目7月~8月の月またぎ後";        
            case SCHEDULE_TYPE.Y3_MATCH_8_FIRST_HALF: return "3年目8月の試合処理前半";        
            case SCHEDULE_TYPE.Y3_MATCH_8_SECOND_HALF: return "3年目8月の試合処理後半";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9: return "3年目8月~9月の月またぎ";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9_AFTER: return "3年目8月~9月の月またぎ後";        
            case SCHEDULE_TYPE.Y3_MATCH_9_FIRST_HALF: return "3年目9月の試合処理前半";        
            case SCHEDULE_TYPE.Y3_MATCH_9_SECOND_HALF: return "3年目9月の試合処理後半";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS: return "3年目9月~csの月またぎ";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS_AFTER: return "3年目9月~csの月またぎ後";        
            case SCHEDULE_TYPE.Y3_MATCH_CS: return "3年目csの試合処理";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS: return "3年目cs~jsの月またぎ";        
            case SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS_AFTER: return "3年目cs~jsの月またぎ後";        
            case SCHEDULE_TYPE.Y3_MATCH_JS: return "3年目jsの試合処理";        
            case SCHEDULE_TYPE.Y3_DRAFT_END: return "3年目ドラフト終了";        
            case SCHEDULE_TYPE.Y3_DRAFT_EXEC: return "3年目ドラフト集計";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF: return "3年目シーズンオフ";        
            case SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF_AFTER: return "3年目シーズンオフ後";        
            case SCHEDULE_TYPE.Y3_DRAFT_RESULT: return "3年目ドラフト結果";        
            case SCHEDULE_TYPE.Y3_SEASON_END: return "3年目シーズン終了";        
            // The bulletin labels run from "WBC速報1" to "WBC速報10", and WBC_BULLETINS_FINAL gives
            // "WBC速報最終". These write WBC in capitals, while the WBC_EXEC and WBC_RESULT labels
            // below write it as "wbc".
            case SCHEDULE_TYPE.WBC_BULLETINS_1: return "WBC速報1";        
            case SCHEDULE_TYPE.WBC_BULLETINS_2: return "WBC速報2";        
            case SCHEDULE_TYPE.WBC_BULLETINS_3: return "WBC速報3";        
            case SCHEDULE_TYPE.WBC_BULLETINS_4: return "WBC速報4";        
            case SCHEDULE_TYPE.WBC_BULLETINS_5: return "WBC速報5";        
            case SCHEDULE_TYPE.WBC_BULLETINS_6: return "WBC速報6";        
            case SCHEDULE_TYPE.WBC_BULLETINS_7: return "WBC速報7";        
            case SCHEDULE_TYPE.WBC_BULLETINS_8: return "WBC速報8";        
            case SCHEDULE_TYPE.WBC_BULLETINS_9: return "WBC速報9";        
            case SCHEDULE_TYPE.WBC_BULLETINS_10: return "WBC速報10";        
            case SCHEDULE_TYPE.WBC_BULLETINS_FINAL: return "WBC速報最終";        
            case SCHEDULE_TYPE.WBC_EXEC: return "wbc処理開始";        
            case SCHEDULE_TYPE.WBC_RESULT: return "wbc結果表示";        
            // MAX has no Japanese label; its label is the plain text "max".
            case SCHEDULE_TYPE.MAX: return "max";
            // An unlisted value gives string.Empty, so a caller that uses this label for an
            // unknown member gets an empty string.
            default: return string.Empty;
        }
    }

    /// <summary>
    /// Returns every listed member, 126 entries in all, in the same order as the switches above,
    /// with NONE first and MAX last. The array is allocated on the first read. Later reads return
    /// that same instance, so a change made to an element through the returned reference is seen by
    /// every later caller of List.
    /// </summary>
    public static SCHEDULE_TYPE[] List
    {
        get
        {
            // After the first read the field is non-null, so later reads skip the array literal
            // and do not rebuild it.
            if (mList == null)
            {
                // This order is written by hand, not taken from Enum.GetValues, so List follows
                // this literal whatever order the enum declares. A loop over it sees NONE, then
                // Y1's 37 entries, then Y2's, then Y3's, then the 13 WBC entries, and finally MAX.
                mList =  new SCHEDULE_TYPE[] {            SCHEDULE_TYPE.NONE,            SCHEDULE_TYPE.Y1_SEASON_START,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_4,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_AFTER,            SCHEDULE_TYPE.Y1_MATCH_4_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_4_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5_AFTER,            SCHEDULE_TYPE.Y1_MATCH_5_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_5_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6_AFTER,            SCHEDULE_TYPE.Y1_MATCH_6_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_6_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7_AFTER,            SCHEDULE_TYPE.Y1_MATCH_7_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_7_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8_AFTER,            SCHEDULE_TYPE.Y1_MATCH_8_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_8_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9_AFTER,            SCHEDULE_TYPE.Y1_MATCH_9_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_9_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS_AFTER,            SCHEDULE_TYPE.Y1_MATCH_CS,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS_AFTER,            SCHEDULE_TYPE.Y1_MATCH_JS,            SCHEDULE_TYPE.Y1_DRAFT_END,            SCHEDULE_TYPE.Y1_DRAFT_EXEC,            SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF,            SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF_AFTER,            SCHEDULE_TYPE.Y1_DRAFT_RESULT,            SCHEDULE_TYPE.Y1_SEASON_END,            SCHEDULE_TYPE.Y2_SEASON_START,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_4,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_AFTER,            SCHEDULE_TYPE.Y2_MATCH_4_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_4_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5_AFTER,            SCHEDULE_TYPE.Y2_MATCH_5_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_5_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6_AFTER,            SCHEDULE_TYPE.Y2_MATCH_6_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_6_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7_AFTER,            SCHEDULE_TYPE.Y2_MATCH_7_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_7_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8_AFTER,            SCHEDULE_TYPE.Y2_MATCH_8_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_8_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9_AFTER,            SCHEDULE_TYPE.Y2_MATCH_9_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_9_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS_AFTER,            SCHEDULE_TYPE.Y2_MATCH_CS,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS_AFTER,            SCHEDULE_TYPE.Y2_MATCH_JS,            SCHEDULE_TYPE.Y2_DRAFT_END,            SCHEDULE_TYPE.Y2_DRAFT_EXEC,            SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF,            SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF_AFTER,            SCHEDULE_TYPE.Y2_DRAFT_RESULT,            SCHEDULE_TYPE.Y2_SEASON_END,            SCHEDULE_TYPE.Y3_SEASON_START,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_4,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_AFTER,            SCHEDULE_TYPE.Y3_MATCH_4_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_4_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5_AFTER,            SCHEDULE_TYPE.Y3_MATCH_5_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_5_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6_AFTER,            SCHEDULE_TYPE.Y3_MATCH_6_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_6_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7_AFTER,            SCHEDULE_TYPE.Y3_MATCH_7_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_7_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8_AFTER,            SCHEDULE_TYPE.Y3_MATCH_8_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_8_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9_AFTER,            SCHEDULE_TYPE.Y3_MATCH_9_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_9_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS_AFTER,            SCHEDULE_TYPE.Y3_MATCH_CS,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS_AFTER,            SCHEDULE_TYPE.Y3_MATCH_JS,            SCHEDULE_TYPE.Y3_DRAFT_END,            SCHEDULE_TYPE.Y3_DRAFT_EXEC,            SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF,            SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF_AFTER,            SCHEDULE_TYPE.Y3_DRAFT_RESULT,            SCHEDULE_TYPE.Y3_SEASON_END,            SCHEDULE_TYPE.WBC_BULLETINS_1,            SCHEDULE_TYPE.WBC_BULLETINS_2,            SCHEDULE_TYPE.WBC_BULLETINS_3,            SCHEDULE_TYPE.WBC_BULLETINS_4,            SCHEDULE_TYPE.WBC_BULLETINS_5,            SCHEDULE_TYPE.WBC_BULLETINS_6,            SCHEDULE_TYPE.WBC_BULLETINS_7,            SCHEDULE_TYPE.WBC_BULLETINS_8,            SCHEDULE_TYPE.WBC_BULLETINS_9,            SCHEDULE_TYPE.WBC_BULLETINS_10,            SCHEDULE_TYPE.WBC_BULLETINS_FINAL,            SCHEDULE_TYPE.WBC_EXEC,            SCHEDULE_TYPE.WBC_RESULT,            SCHEDULE_TYPE.MAX    };
            }
            return mList;
        }
    }

    /// <summary>
    /// Holds the same members as List with only NONE removed: 125 entries, starting at
    /// Y1_SEASON_START and still ending with MAX. It is a separate literal, not List minus its
    /// first element, so the two arrays are independent objects and an edit to one literal is not
    /// reflected in the other.
    /// </summary>
    public static SCHEDULE_TYPE[] ListWithoutNone
    {
        get
        {
            // Built on its first read like List, and independently of it: reading ListWithoutNone
            // does not build mList, and reading List does not build this array.
            if (mListWithoutNone == null)
            {
                // Index i here holds the same member as index i + 1 of List for every i from 0 to
                // 124, because the two literals match entry for entry after NONE. Code that maps
                // positions between the two arrays can use that offset of one.
                mListWithoutNone =  new SCHEDULE_TYPE[] {            SCHEDULE_TYPE.Y1_SEASON_START,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_4,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_AFTER,            SCHEDULE_TYPE.Y1_MATCH_4_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_4_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_4_5_AFTER,            SCHEDULE_TYPE.Y1_MATCH_5_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_5_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_5_6_AFTER,            SCHEDULE_TYPE.Y1_MATCH_6_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_6_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_6_7_AFTER,            SCHEDULE_TYPE.Y1_MATCH_7_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_7_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_7_8_AFTER,            SCHEDULE_TYPE.Y1_MATCH_8_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_8_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_8_9_AFTER,            SCHEDULE_TYPE.Y1_MATCH_9_FIRST_HALF,            SCHEDULE_TYPE.Y1_MATCH_9_SECOND_HALF,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_9_CS_AFTER,            SCHEDULE_TYPE.Y1_MATCH_CS,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS,            SCHEDULE_TYPE.Y1_SWITCH_MONTH_CS_JS_AFTER,            SCHEDULE_TYPE.Y1_MATCH_JS,            SCHEDULE_TYPE.Y1_DRAFT_END,            SCHEDULE_TYPE.Y1_DRAFT_EXEC,            SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF,            SCHEDULE_TYPE.Y1_SWITCH_SEASON_OFF_AFTER,            SCHEDULE_TYPE.Y1_DRAFT_RESULT,            SCHEDULE_TYPE.Y1_SEASON_END,            SCHEDULE_TYPE.Y2_SEASON_START,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_4,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_AFTER,            SCHEDULE_TYPE.Y2_MATCH_4_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_4_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_4_5_AFTER,            SCHEDULE_TYPE.Y2_MATCH_5_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_5_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_5_6_AFTER,            SCHEDULE_TYPE.Y2_MATCH_6_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_6_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_6_7_AFTER,            SCHEDULE_TYPE.Y2_MATCH_7_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_7_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_7_8_AFTER,            SCHEDULE_TYPE.Y2_MATCH_8_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_8_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_8_9_AFTER,            SCHEDULE_TYPE.Y2_MATCH_9_FIRST_HALF,            SCHEDULE_TYPE.Y2_MATCH_9_SECOND_HALF,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_9_CS_AFTER,            SCHEDULE_TYPE.Y2_MATCH_CS,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS,            SCHEDULE_TYPE.Y2_SWITCH_MONTH_CS_JS_AFTER,            SCHEDULE_TYPE.Y2_MATCH_JS,            SCHEDULE_TYPE.Y2_DRAFT_END,            SCHEDULE_TYPE.Y2_DRAFT_EXEC,            SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF,            SCHEDULE_TYPE.Y2_SWITCH_SEASON_OFF_AFTER,            SCHEDULE_TYPE.Y2_DRAFT_RESULT,            SCHEDULE_TYPE.Y2_SEASON_END,            SCHEDULE_TYPE.Y3_SEASON_START,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_4,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_AFTER,            SCHEDULE_TYPE.Y3_MATCH_4_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_4_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_4_5_AFTER,            SCHEDULE_TYPE.Y3_MATCH_5_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_5_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_5_6_AFTER,            SCHEDULE_TYPE.Y3_MATCH_6_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_6_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_6_7_AFTER,            SCHEDULE_TYPE.Y3_MATCH_7_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_7_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_7_8_AFTER,            SCHEDULE_TYPE.Y3_MATCH_8_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_8_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_8_9_AFTER,            SCHEDULE_TYPE.Y3_MATCH_9_FIRST_HALF,            SCHEDULE_TYPE.Y3_MATCH_9_SECOND_HALF,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_9_CS_AFTER,            SCHEDULE_TYPE.Y3_MATCH_CS,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS,            SCHEDULE_TYPE.Y3_SWITCH_MONTH_CS_JS_AFTER,            SCHEDULE_TYPE.Y3_MATCH_JS,            SCHEDULE_TYPE.Y3_DRAFT_END,            SCHEDULE_TYPE.Y3_DRAFT_EXEC,            SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF,            SCHEDULE_TYPE.Y3_SWITCH_SEASON_OFF_AFTER,            SCHEDULE_TYPE.Y3_DRAFT_RESULT,            SCHEDULE_TYPE.Y3_SEASON_END,            SCHEDULE_TYPE.WBC_BULLETINS_1,            SCHEDULE_TYPE.WBC_BULLETINS_2,            SCHEDULE_TYPE.WBC_BULLETINS_3,            SCHEDULE_TYPE.WBC_BULLETINS_4,            SCHEDULE_TYPE.WBC_BULLETINS_5,            SCHEDULE_TYPE.WBC_BULLETINS_6,            SCHEDULE_TYPE.WBC_BULLETINS_7,            SCHEDULE_TYPE.WBC_BULLETINS_8,            SCHEDULE_TYPE.WBC_BULLETINS_9,            SCHEDULE_TYPE.WBC_BULLETINS_10,            SCHEDULE_TYPE.WBC_BULLETINS_FINAL,            SCHEDULE_TYPE.WBC_EXEC,            SCHEDULE_TYPE.WBC_RESULT,            SCHEDULE_TYPE.MAX    };
            }
            // Returns the cached array itself rather than a copy, as List does.
            return mListWithoutNone;
        }
    }
}
