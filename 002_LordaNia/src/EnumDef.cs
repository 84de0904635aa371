/*
 * Converts four enums, DEF_POSITION, ATK_POSITION, BENCH_TYPE and PITCHER_TYPE, between their
 * values, several string spellings and Japanese display labels, and supplies cached arrays of
 * their values. Each static class has the same shape. fromString parses the upper snake-case name,
 * and extension methods render a value as upper camel, lower camel, upper snake, lower snake or a
 * Japanese label. Obsolete int overloads cast their argument and forward to those extensions. No
 * method here throws on unknown input: parsing returns -1 cast to the enum, and formatting returns
 * a fixed fallback string. The List and ListWithoutNone arrays are built on first read and then
 * handed out as the same instance.
 */
using System.Collections.Generic;

/// <summary>
/// Helpers for DEF_POSITION. Every switch below names the same ten values, NONE through NO_9_RIGHT,
/// so a new member needs a case in each switch and an entry in both arrays; without them it falls
/// through to the fallback returns.
/// </summary>
public static class CEnumDefPosition
{
    /// <summary>
    /// fromString returns this, cast to DEF_POSITION, when no case matches. Compare a result with
    /// (DEF_POSITION)_ERR_PARSE to detect a failed parse.
    /// </summary>
    public const int _ERR_PARSE = -1;

    /// <summary>
    /// Cache behind List; it stays null until that getter first runs.
    /// </summary>
    private static DEF_POSITION[] mList = null;

    /// <summary>
    /// Cache behind ListWithoutNone; it starts at the default null just as mList does and is filled
    /// on first read.
    /// </summary>
    private static DEF_POSITION[] mListWithoutNone;

    /// <summary>
    /// Matching is exact and case-sensitive. "NO_3_FIRST" gives NO_3_FIRST, but "no_3_first" or
    /// "No3First" reach the error return. A null str also matches no case, because a C# string
    /// switch does not throw on null.
    /// </summary>
    public static DEF_POSITION fromString(string str)
    {
        switch (str)
        {
            case "NONE": return DEF_POSITION.NONE;
            case "NO_1_PITCHER": return DEF_POSITION.NO_1_PITCHER;
            case "NO_2_CATCHER": return DEF_POSITION.NO_2_CATCHER;
            case "NO_3_FIRST": return DEF_POSITION.NO_3_FIRST;
            case "NO_4_SECOND": return DEF_POSITION.NO_4_SECOND;
            case "NO_5_THIRD": return DEF_POSITION.NO_5_THIRD;
            case "NO_6_SHORT": return DEF_POSITION.NO_6_SHORT;
            case "NO_7_LEFT": return DEF_POSITION.NO_7_LEFT;
            case "NO_8_CENTER": return DEF_POSITION.NO_8_CENTER;
            case "NO_9_RIGHT": return DEF_POSITION.NO_9_RIGHT;
        }
        return (DEF_POSITION)_ERR_PARSE; // エラー
    }

    /// <summary>
    /// Forwards to the obsolete toUpper(int), which casts and calls the extension. So toString(n)
    /// yields the same text as ((DEF_POSITION)n).toUpper().
    /// </summary>
    [System.Obsolete("Use toUpper( this DEF_POSITION ) : string")]
    public static string toString(int val)
    {
        return toUpper(val);
    }

    /// <summary>
    /// Drops the underscores and capitalizes each word, so NO_5_THIRD gives "No5Third". Any value
    /// without a case gives an empty string.
    /// </summary>
    public static string toUpperCamel(this DEF_POSITION self)
    {
        switch (self)
        {
            case DEF_POSITION.NONE: return "None";
            case DEF_POSITION.NO_1_PITCHER: return "No1Pitcher";
            case DEF_POSITION.NO_2_CATCHER: return "No2Catcher";
            case DEF_POSITION.NO_3_FIRST: return "No3First";
            case DEF_POSITION.NO_4_SECOND: return "No4Second";
            case DEF_POSITION.NO_5_THIRD: return "No5Third";
            case DEF_POSITION.NO_6_SHORT: return "No6Short";
            case DEF_POSITION.NO_7_LEFT: return "No7Left";
            case DEF_POSITION.NO_8_CENTER: return "No8Center";
            case DEF_POSITION.NO_9_RIGHT: return "No9Right";
        }
        return string.Empty; // エラー
    }

    /// <summary>
    /// The int is cast with no range check, so an int that names no listed member ends in the
    /// extension's empty-string fallback.
    /// </summary>
    [System.Obsolete("Use toUpperCamel( this DEF_POSITION ) : string")]
    public static string toUpperCamel(int val)
    {
        return toUpperCamel((DEF_POSITION)val);
    }

    /// <summary>
    /// Same words as toUpperCamel with the first letter lowered: NO_8_CENTER gives "no8Center" and
    /// NONE gives "none".
    /// </summary>
    public static string toLowerCamel(this DEF_POSITION self)
    {
        switch (self)
        {
            case DEF_POSITION.NONE: return "none";
            case DEF_POSITION.NO_1_PITCHER: return "no1Pitcher";
            case DEF_POSITION.NO_2_CATCHER: return "no2Catcher";
            case DEF_POSITION.NO_3_FIRST: return "no3First";
            case DEF_POSITION.NO_4_SECOND: return "no4Second";
            case DEF_POSITION.NO_5_THIRD: return "no5Third";
            case DEF_POSITION.NO_6_SHORT: return "no6Short";
            case DEF_POSITION.NO_7_LEFT: return "no7Left";
            case DEF_POSITION.NO_8_CENTER: return "no8Center";
            case DEF_POSITION.NO_9_RIGHT: return "no9Right";
        }
        return string.Empty; // エラー
    }

    /// <summary>
    /// Cast-and-forward wrapper; calling toLowerCamel on a DEF_POSITION value gives the same
    /// result.
    /// </summary>
    [System.Obsolete("Use toLowerCamel( this DEF_POSITION ) : string")]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel((DEF_POSITION)val);
    }

    /// <summary>
    /// Returns the spelling that fromString expects, so fromString(p.toUpper()) gives p back for
    /// each of the ten values.
    /// </summary>
    public static string toUpper(this DEF_POSITION self)
    {
        switch (self)
        {
            case DEF_POSITION.NONE: return "NONE";
            case DEF_POSITION.NO_1_PITCHER: return "NO_1_PITCHER";
            case DEF_POSITION.NO_2_CATCHER: return "NO_2_CATCHER";
            case DEF_POSITION.NO_3_FIRST: return "NO_3_FIRST";
            case DEF_POSITION.NO_4_SECOND: return "NO_4_SECOND";
            case DEF_POSITION.NO_5_THIRD: return "NO_5_THIRD";
            case DEF_POSITION.NO_6_SHORT: return "NO_6_SHORT";
            case DEF_POSITION.NO_7_LEFT: return "NO_7_LEFT";
            case DEF_POSITION.NO_8_CENTER: return "NO_8_CENTER";
            case DEF_POSITION.NO_9_RIGHT: return "NO_9_RIGHT";
        }
        return string.Empty; // エラー
    }

    /// <summary>
    /// The obsolete toString(int) also lands here.
    /// </summary>
    [System.Obsolete("Use toUpper( this DEF_POSITION ) : string")]
    public static string toUpper(int val)
    {
        return toUpper((DEF_POSITION)val);
    }

    /// <summary>
    /// Lower snake case of the name, so NO_6_SHORT gives "no_6_short". Unlike the other formatters,
    /// an unmatched value yields the text "_ERROR" instead of an empty string, so a caller that
    /// tests for an empty result will not see a miss here.
    /// </summary>
    public static string toLower(this DEF_POSITION self)
    {
        switch (self)
        {
            case DEF_POSITION.NONE: return "none";
            case DEF_POSITION.NO_1_PITCHER: return "no_1_pitcher";
            case DEF_POSITION.NO_2_CATCHER: return "no_2_catcher";
            case DEF_POSITION.NO_3_FIRST: return "no_3_first";
            case DEF_POSITION.NO_4_SECOND: return "no_4_second";
            case DEF_POSITION.NO_5_THIRD: return "no_5_third";
            case DEF_POSITION.NO_6_SHORT: return "no_6_short";
            case DEF_POSITION.NO_7_LEFT: return "no_7_left";
            case DEF_POSITION.NO_8_CENTER: return "no_8_center";
            case DEF_POSITION.NO_9_RIGHT: return "no_9_right";
        }
        return "_ERROR"; // エラー
    }

    [System.Obsolete("Use toLower( this DEF_POSITION ) : string")]
    public static string toLower(int val)
    {
        return toLower((DEF_POSITION)val);
    }

    /// <summary>
    /// Returns a Japanese label, not an identifier. fromString does not accept these labels, so
    /// they cannot be parsed back into a value.
    /// </summary>
    public static string toComment(this DEF_POSITION self)
    {
        switch (self)
        {
            case DEF_POSITION.NONE: return "なし";
            case DEF_POSITION.NO_1_PITCHER: return "ピッチャー";
            case DEF_POSITION.NO_2_CATCHER: return "キャッチャー";
            case DEF_POSITION.NO_3_FIRST: return "一塁手";
            case DEF_POSITION.NO_4_SECOND: return "二塁手";
            case DEF_POSITION.NO_5_THIRD: return "三塁手";
            case DEF_POSITION.NO_6_SHORT: return "遊撃手";
            case DEF_POSITION.NO_7_LEFT: return "左翼手";
            case DEF_POSITION.NO_8_CENTER: return "中堅手";
            case DEF_POSITION.NO_9_RIGHT: return "右翼手";
        }
        return string.Empty; // エラー
    }

    /// <summary>
    /// Built on the first read and stored in mList. Every later read returns that same array, so
    /// writing into an element changes what all later callers see. The order is NONE, then
    /// NO_1_PITCHER through NO_9_RIGHT.
    /// </summary>
    public static DEF_POSITION[] List
    {
        get
        {
            if (mList == null)
            {
                mList = new DEF_POSITION[] {
                    DEF_POSITION.NONE, DEF_POSITION.NO_1_PITCHER, DEF_POSITION.NO_2_CATCHER, DEF_POSITION.NO_3_FIRST, DEF_POSITION.NO_4_SECOND, DEF_POSITION.NO_5_THIRD, DEF_POSITION.NO_6_SHORT, DEF_POSITION.NO_7_LEFT, DEF_POSITION.NO_8_CENTER, DEF_POSITION.NO_9_RIGHT
                };
            }
            return mList;
        }
    }

    /// <summary>
    /// Nine values: List without NONE, in the same order, cached separately in mListWithoutNone.
    /// </summary>
    public static DEF_POSITION[] ListWithoutNone
    {
        get
        {
            if (mListWithoutNone == null)
            {
                mListWithoutNone = new DEF_POSITION[] {
                    DEF_POSITION.NO_1_PITCHER, DEF_POSITION.NO_2_CATCHER, DEF_POSITION.NO_3_FIRST, DEF_POSITION.NO_4_SECOND, DEF_POSITION.NO_5_THIRD, DEF_POSITION.NO_6_SHORT, DEF_POSITION.NO_7_LEFT, DEF_POSITION.NO_8_CENTER, DEF_POSITION.NO_9_RIGHT
                };
            }
            return mListWithoutNone;
        }
    }
}


/// <summary>
/// Same helpers for ATK_POSITION across nine values: NONE, four batting and substitution roles,
/// then BASE_1 through BASE_4.
/// </summary>
public static class CEnumAtkPosition
{
    /// <summary>
    /// Parse-failure marker for ATK_POSITION, used the same way as in the other classes.
    /// </summary>
    public const int _ERR_PARSE = -1;

    private static ATK_POSITION[] mList = null;

    private static ATK_POSITION[] mListWithoutNone;

    /// <summary>
    /// "PINCH_RUNNER" gives PINCH_RUNNER. "pinch_runner", "PinchRunner", a null string or a label
    /// from toComment all fall through to the error value.
    /// </summary>
    public static ATK_POSITION fromString(string str)
    {
        switch (str)
        {
            case "NONE": return ATK_POSITION.NONE;
            case "BATTER": return ATK_POSITION.BATTER;
            case "DESIGNATED_HITTER": return ATK_POSITION.DESIGNATED_HITTER;
            case "PINCH_HITTER": return ATK_POSITION.PINCH_HITTER;
            case "PINCH_RUNNER": return ATK_POSITION.PINCH_RUNNER;
            case "BASE_1": return ATK_POSITION.BASE_1;
            case "BASE_2": return ATK_POSITION.BASE_2;
            case "BASE_3": return ATK_POSITION.BASE_3;
            case "BASE_4": return ATK_POSITION.BASE_4;
        }
        return (ATK_POSITION)_ERR_PARSE; // エラー
    }

    /// <summary>
    /// Goes through toUpper(int) to the extension, so its output is the upper snake name, or empty
    /// for an unmatched int.
    /// </summary>
    [System.Obsolete("Use toUpper( this ATK_POSITION ) : string")]
    public static string toString(int val)
    {
        return toUpper(val);
    }

    /// <summary>
    /// Multi-word names are joined: DESIGNATED_HITTER becomes "DesignatedHitter" and BASE_4 becomes
    /// "Base4".
    /// </summary>
    public static string toUpperCamel(this ATK_POSITION self)
    {
        switch (self)
        {
            case ATK_POSITION.NONE: return "None";
            case ATK_POSITION.BATTER: return "Batter";
            case ATK_POSITION.DESIGNATED_HITTER: return "DesignatedHitter";
            case ATK_POSITION.PINCH_HITTER: return "PinchHitter";
            case ATK_POSITION.PINCH_RUNNER: return "PinchRunner";
            case ATK_POSITION.BASE_1: return "Base1";
            case ATK_POSITION.BASE_2: return "Base2";
            case ATK_POSITION.BASE_3: return "Base3";
            case ATK_POSITION.BASE_4: return "Base4";
        }
        return string.Empty; // エラー
    }

    /// <summary>
    /// Unchecked cast from int; anything outside the nine cases returns an empty string.
    /// </summary>
    [System.Obsolete("Use toUpperCamel( this ATK_POSITION ) : string")]
    public static string toUpperCamel(int val)
    {
        return toUpperCamel((ATK_POSITION)val);
    }

    /// <summary>
    /// DESIGNATED_HITTER gives "designatedHitter" and BASE_2 gives "base2". Unmatched values give
    /// an empty string.
    /// </summary>
    public static string toLowerCamel(this ATK_POSITION self)
    {
        switch (self)
        {
            case ATK_POSITION.NONE: return "none";
            case ATK_POSITION.BATTER: return "batter";
            case ATK_POSITION.DESIGNATED_HITTER: return "designatedHitter";
            case ATK_POSITION.PINCH_HITTER: return "pinchHitter";
            case ATK_POSITION.PINCH_RUNNER: return "pinchRunner";
            case ATK_POSITION.BASE_1: return "base1";
            case ATK_POSITION.BASE_2: return "base2";
            case ATK_POSITION.BASE_3: return "base3";
            case ATK_POSITION.BASE_4: return "base4";
        }
        return string.Empty; // エラー
    }

    [System.Obsolete("Use toLowerCamel( this ATK_POSITION ) : string")]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel((ATK_POSITION)val);
    }

    /// <summary>
    /// Inverse of fromString for each of the nine listed values.
    /// </summary>
    public static string toUpper(this ATK_POSITION self)
    {
        switch (self)
        {
            case ATK_POSITION.NONE: return "NONE";
            case ATK_POSITION.BATTER: return "BATTER";
            case ATK_POSITION.DESIGNATED_HITTER: return "DESIGNATED_HITTER";
            case ATK_POSITION.PINCH_HITTER: return "PINCH_HITTER";
            case ATK_POSITION.PINCH_RUNNER: return "PINCH_RUNNER";
            case ATK_POSITION.BASE_1: return "BASE_1";
            case ATK_POSITION.BASE_2: return "BASE_2";
            case ATK_POSITION.BASE_3: return "BASE_3";
            case ATK_POSITION.BASE_4: return "BASE_4";
        }
        return string.Empty; // エラー
    }

    [System.Obsolete("Use toUpper( this ATK_POSITION ) : string")]
    public static string toUpper(int val)
    {
        return toUpper((ATK_POSITION)val);
    }

    /// <summary>
    /// Underscores are kept, so PINCH_HITTER gives "pinch_hitter". As in the other toLower methods,
    /// a miss returns "_ERROR", not an empty string.
    /// </summary>
    public static string toLower(this ATK_POSITION self)
    {
        switch (self)
        {
            case ATK_POSITION.NONE: return "none";
            case ATK_POSITION.BATTER: return "batter";
            case ATK_POSITION.DESIGNATED_HITTER: return "designated_hitter";
            case ATK_POSITION.PINCH_HITTER: return "pinch_hitter";
            case ATK_POSITION.PINCH_RUNNER: return "pinch_runner";
            case ATK_POSITION.BASE_1: return "base_1";
            case ATK_POSITION.BASE_2: return "base_2";
            case ATK_POSITION.BASE_3: return "base_3";
            case ATK_POSITION.BASE_4: return "base_4";
        }
        return "_ERROR"; // エラー
    }

    [System.Obsolete("Use toLower( this ATK_POSITION ) : string")]
    public static string toLower(int val)
    {
        return toLower((ATK_POSITION)val);
    }

    /// <summary>
    /// Japanese labels. BASE_1 to BASE_4 are labelled as the runner on first, second, third and
    /// home.
    /// </summary>
    public static string toComment(this ATK_POSITION self)
    {
        switch (self)
        {
            case ATK_POSITION.NONE: return "なし";
            case ATK_POSITION.BATTER: return "バッター";
            case ATK_POSITION.DESIGNATED_HITTER: return "指名打者（DH）";
            case ATK_POSITION.PINCH_HITTER: return "ピンチヒッター";
            case ATK_POSITION.PINCH_RUNNER: return "ピンチランナー";
            case ATK_POSITION.BASE_1: return "1塁ランナー";
            case ATK_POSITION.BASE_2: return "2塁ランナー";
            case ATK_POSITION.BASE_3: return "3塁ランナー";
            case ATK_POSITION.BASE_4: return "本塁ランナー";
        }
        return string.Empty; // エラー
    }

    /// <summary>
    /// Nine entries with NONE first. The same cached array is returned on every read.
    /// </summary>
    public static ATK_POSITION[] List
    {
        get
        {
            if (mList == null)
            {
                mList = new ATK_POSITION[] {
                    ATK_POSITION.NONE, ATK_POSITION.BATTER, ATK_POSITION.DESIGNATED_HITTER, ATK_POSITION.PINCH_HITTER, ATK_POSITION.PINCH_RUNNER,
                    ATK_POSITION.BASE_1, ATK_POSITION.BASE_2, ATK_POSITION.BASE_3, ATK_POSITION.BASE_4
                };
            }
            return mList;
        }
    }

    /// <summary>
    /// Eight entries: all of List except NONE.
    /// </summary>
    public static ATK_POSITION[] ListWithoutNone
    {
        get
        {
            if (mListWithoutNone == null)
            {
                mListWithoutNone = new ATK_POSITION[] {
                    ATK_POSITION.BATTER, ATK_POSITION.DESIGNATED_HITTER, ATK_POSITION.PINCH_HITTER, ATK_POSITION.PINCH_RUNNER,
                    ATK_POSITION.BASE_1, ATK_POSITION.BASE_2, ATK_POSITION.BASE_3, ATK_POSITION.BASE_4
                };
            }
            return mListWithoutNone;
        }
    }
}


/// <summary>
/// Same helpers for BENCH_TYPE, which has four values: NONE plus three substitute roles.
/// </summary>
public static class CEnumBenchType
{
    /// <summary>
    /// Parse-failure marker for BENCH_TYPE.
    /// </summary>
    public const int _ERR_PARSE = -1;

    private static BENCH_TYPE[] mList = null;

    private static BENCH_TYPE[] mListWithoutNone;

    /// <summary>
    /// Only the four upper snake names parse. Any other text, including null, returns
    /// (BENCH_TYPE)-1.
    /// </summary>
    public static BENCH_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE": return BENCH_TYPE.NONE;
            case "PINCH_HITTER": return BENCH_TYPE.PINCH_HITTER;
            case "SUBSTITUTE_RUNNER": return BENCH_TYPE.SUBSTITUTE_RUNNER;
            case "DEFENSE_PERSONNEL": return BENCH_TYPE.DEFENSE_PERSONNEL;
        }
        return (BENCH_TYPE)_ERR_PARSE; // エラー
    }

    /// <summary>
    /// Chains through toUpper(int), so it prints upper snake names.
    /// </summary>
    [System.Obsolete("Use toUpper( this BENCH_TYPE ) : string")]
    public static string toString(int val)
    {
        return toUpper(val);
    }

    /// <summary>
    /// SUBSTITUTE_RUNNER gives "SubstituteRunner" and DEFENSE_PERSONNEL gives "DefensePersonnel".
    /// </summary>
    public static string toUpperCamel(this BENCH_TYPE self)
    {
        switch (self)
        {
            case BENCH_TYPE.NONE: return "None";
            case BENCH_TYPE.PINCH_HITTER: return "PinchHitter";
            case BENCH_TYPE.SUBSTITUTE_RUNNER: return "SubstituteRunner";
            case BENCH_TYPE.DEFENSE_PERSONNEL: return "DefensePersonnel";
        }
        return string.Empty; // エラー
    }

    [System.Obsolete("Use toUpperCamel( this BENCH_TYPE ) : string")]
    public static string toUpperCamel(int val)
    {
        return toUpperCamel((BENCH_TYPE)val);
    }

    /// <summary>
    /// SUBSTITUTE_RUNNER gives "substituteRunner". A value without a case gives an empty string.
    /// </summary>
    public static string toLowerCamel(this BENCH_TYPE self)
    {
        switch (self)
        {
            case BENCH_TYPE.NONE: return "none";
            case BENCH_TYPE.PINCH_HITTER: return "pinchHitter";
            case BENCH_TYPE.SUBSTITUTE_RUNNER: return "substituteRunner";
            case BENCH_TYPE.DEFENSE_PERSONNEL: return "defensePersonnel";
        }
        return string.Empty; // エラー
    }

    [System.Obsolete("Use toLowerCamel( this BENCH_TYPE ) : string")]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel((BENCH_TYPE)val);
    }

    /// <summary>
    /// Its output is exactly the input fromString accepts, so the two round-trip.
    /// </summary>
    public static string toUpper(this BENCH_TYPE self)
    {
        switch (self)
        {
            case BENCH_TYPE.NONE: return "NONE";
            case BENCH_TYPE.PINCH_HITTER: return "PINCH_HITTER";
            case BENCH_TYPE.SUBSTITUTE_RUNNER: return "SUBSTITUTE_RUNNER";
            case BENCH_TYPE.DEFENSE_PERSONNEL: return "DEFENSE_PERSONNEL";
        }
        return string.Empty; // エラー
    }

    [System.Obsolete("Use toUpper( this BENCH_TYPE ) : string")]
    public static string toUpper(int val)
    {
        return toUpper((BENCH_TYPE)val);
    }

    /// <summary>
    /// DEFENSE_PERSONNEL gives "defense_personnel". An unmatched value gives "_ERROR".
    /// </summary>
    public static string toLower(this BENCH_TYPE self)
    {
        switch (self)
        {
            case BENCH_TYPE.NONE: return "none";
            case BENCH_TYPE.PINCH_HITTER: return "pinch_hitter";
            case BENCH_TYPE.SUBSTITUTE_RUNNER: return "substitute_runner";
            case BENCH_TYPE.DEFENSE_PERSONNEL: return "defense_personnel";
        }
        return "_ERROR"; // エラー
    }

    [System.Obsolete("Use toLower( this BENCH_TYPE ) : string")]
    public static string toLower(int val)
    {
        return toLower((BENCH_TYPE)val);
    }

    /// <summary>
    /// Japanese labels for display; they do not parse back through fromString.
    /// </summary>
    public static string toComment(this BENCH_TYPE self)
    {
        switch (self)
        {
            case BENCH_TYPE.NONE: return "なし";
            case BENCH_TYPE.PINCH_HITTER: return "代打";
            case BENCH_TYPE.SUBSTITUTE_RUNNER: return "代走";
            case BENCH_TYPE.DEFENSE_PERSONNEL: return "守備要員";
        }
        return string.Empty; // エラー
    }

    /// <summary>
    /// Four entries, NONE first. The array is built once and shared.
    /// </summary>
    public static BENCH_TYPE[] List
    {
        get
        {
            if (mList == null)
            {
                mList = new BENCH_TYPE[] {
                    BENCH_TYPE.NONE, BENCH_TYPE.PINCH_HITTER, BENCH_TYPE.SUBSTITUTE_RUNNER, BENCH_TYPE.DEFENSE_PERSONNEL
                };
            }
            return mList;
        }
    }

    /// <summary>
    /// Three entries, leaving out only NONE.
    /// </summary>
    public static BENCH_TYPE[] ListWithoutNone
    {
        get
        {
            if (mListWithoutNone == null)
            {
                mListWithoutNone = new BENCH_TYPE[] {
                    BENCH_TYPE.PINCH_HITTER, BENCH_TYPE.SUBSTITUTE_RUNNER, BENCH_TYPE.DEFENSE_PERSONNEL
                };
            }
            return mListWithoutNone;
        }
    }
}


/// <summary>
/// Same helpers for PITCHER_TYPE with six values. MAX is treated like every other member: it
/// parses, formats, has a label and is in both arrays.
/// </summary>
public static class CEnumPitcherType
{
    /// <summary>
    /// Parse-failure marker for PITCHER_TYPE.
    /// </summary>
    public const int _ERR_PARSE = -1;

    private static PITCHER_TYPE[] mList = null;

    private static PITCHER_TYPE[] mListWithoutNone;

    /// <summary>
    /// "MAX" parses like the other names. Lowercase spellings such as "closer" do not match and
    /// return the error value.
    /// </summary>
    public static PITCHER_TYPE fromString(string str)
    {
        switch (str)
        {
            case "NONE": return PITCHER_TYPE.NONE;
            case "STARTER": return PITCHER_TYPE.STARTER;
            case "RELIEF": return PITCHER_TYPE.RELIEF;
            case "SETUPPER": return PITCHER_TYPE.SETUPPER;
            case "CLOSER": return PITCHER_TYPE.CLOSER;
            case "MAX": return PITCHER_TYPE.MAX;
        }
        return (PITCHER_TYPE)_ERR_PARSE; // エラー
    }

    /// <summary>
    /// Prints through toUpper(int), so an int matching no case gives an empty string.
    /// </summary>
    [System.Obsolete("Use toUpper( this PITCHER_TYPE ) : string")]
    public static string toString(int val)
    {
        return toUpper(val);
    }

    /// <summary>
    /// SETUPPER is a single word, so it gives "Setupper", not a split form.
    /// </summary>
    public static string toUpperCamel(this PITCHER_TYPE self)
    {
        switch (self)
        {
            case PITCHER_TYPE.NONE: return "None";
            case PITCHER_TYPE.STARTER: return "Starter";
            case PITCHER_TYPE.RELIEF: return "Relief";
            case PITCHER_TYPE.SETUPPER: return "Setupper";
            case PITCHER_TYPE.CLOSER: return "Closer";
            case PITCHER_TYPE.MAX: return "Max";
        }
        return string.Empty; // エラー
    }

    [System.Obsolete("Use toUpperCamel( this PITCHER_TYPE ) : string")]
    public static string toUpperCamel(int val)
    {
        return toUpperCamel((PITCHER_TYPE)val);
    }

    /// <summary>
    /// Lower camel is all lowercase here because every name is a single word: CLOSER gives
    /// "closer", the same text toLower returns.
    /// </summary>
    public static string toLowerCamel(this PITCHER_TYPE self)
    {
        switch (self)
        {
            case PITCHER_TYPE.NONE: return "none";
            case PITCHER_TYPE.STARTER: return "starter";
            case PITCHER_TYPE.RELIEF: return "relief";
            case PITCHER_TYPE.SETUPPER: return "setupper";
            case PITCHER_TYPE.CLOSER: return "closer";
            case PITCHER_TYPE.MAX: return "max";
        }
        return string.Empty; // エラー
    }

    [System.Obsolete("Use toLowerCamel( this PITCHER_TYPE ) : string")]
    public static string toLowerCamel(int val)
    {
        return toLowerCamel((PITCHER_TYPE)val);
    }

    /// <summary>
    /// Paired with fromString, this round-trips each of the six values, MAX included.
    /// </summary>
    public static string toUpper(this PITCHER_TYPE self)
    {
        switch (self)
        {
            case PITCHER_TYPE.NONE: return "NONE";
            case PITCHER_TYPE.STARTER: return "STARTER";
            case PITCHER_TYPE.RELIEF: return "RELIEF";
            case PITCHER_TYPE.SETUPPER: return "SETUPPER";
            case PITCHER_TYPE.CLOSER: return "CLOSER";
            case PITCHER_TYPE.MAX: return "MAX";
        }
        return string.Empty; // エラー
    }

    [System.Obsolete("Use toUpper( this PITCHER_TYPE ) : string")]
    public static string toUpper(int val)
    {
        return toUpper((PITCHER_TYPE)val);
    }

    /// <summary>
    /// Matches toLowerCamel for every case; the two differ only on a miss, where this returns
    /// "_ERROR" and toLowerCamel returns an empty string.
    /// </summary>
    public static string toLower(this PITCHER_TYPE self)
    {
        switch (self)
        {
            case PITCHER_TYPE.NONE: return "none";
            case PITCHER_TYPE.STARTER: return "starter";
            case PITCHER_TYPE.RELIEF: return "relief";
            case PITCHER_TYPE.SETUPPER: return "setupper";
            case PITCHER_TYPE.CLOSER: return "closer";
            case PITCHER_TYPE.MAX: return "max";
        }
        return "_ERROR"; // エラー
    }

    [System.Obsolete("Use toLower( this PITCHER_TYPE ) : string")]
    public static string toLower(int val)
    {
        return toLower((PITCHER_TYPE)val);
    }

    /// <summary>
    /// Japanese labels, except MAX, whose label is the plain text "MAX".
    /// </summary>
    public static string toComment(this PITCHER_TYPE self)
    {
        switch (self)
        {
            case PITCHER_TYPE.NONE: return "なし";
            case PITCHER_TYPE.STARTER: return "先発";
            case PITCHER_TYPE.RELIEF: return "中継ぎ";
            case PITCHER_TYPE.SETUPPER: return "セットアッパー";
            case PITCHER_TYPE.CLOSER: return "抑え";
            case PITCHER_TYPE.MAX: return "MAX";
        }
        return string.Empty; // エラー
    }

    /// <summary>
    /// Six entries, from NONE to MAX. One shared cached array.
    /// </summary>
    public static PITCHER_TYPE[] List
    {
        get
        {
            if (mList == null)
            {
                mList = new PITCHER_TYPE[] {
                    PITCHER_TYPE.NONE, PITCHER_TYPE.STARTER, PITCHER_TYPE.RELIEF, PITCHER_TYPE.SETUPPER, PITCHER_TYPE.CLOSER, PITCHER_TYPE.MAX
                };
            }
            return mList;
        }
    }

    /// <summary>
    /// Five entries, and MAX is still among them, so a loop over this array visits MAX as well.
    /// </summary>
    public static PITCHER_TYPE[] ListWithoutNone
    {
        get
        {
            if (mListWithoutNone == null)
            {
                mListWithoutNone = new PITCHER_TYPE[] {
                    PITCHER_TYPE.STARTER, PITCHER_TYPE.RELIEF, PITCHER_TYPE.SETUPPER, PITCHER_TYPE.CLOSER, PITCHER_TYPE.MAX
                };
            }
            return mListWithoutNone;
        }
    }
}
