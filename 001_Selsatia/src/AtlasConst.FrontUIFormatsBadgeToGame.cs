/*
 * Builds name strings by putting caller values into fixed underscore-separated patterns with
 * String.Format, one static method per pattern, all inside the nested static FrontUI class. The
 * methods share no state and none calls another, so they can be called in any order. Each
 * parameter is an object, so numbers are boxed and turned into text by their own formatting under
 * the current culture, and a null argument becomes an empty segment. Many methods with two to four
 * parameters give the same text as the fixed-prefix methods when their leading arguments are the
 * prefix words: get_down("building", "effect", 2) and get_building_effect_down(2) both return
 * "building_effect_2_down".
 */
using System;

public static partial class AtlasConst {
    public static partial class FrontUI {
        /// <summary>
        /// The value goes last, after the fixed text: get_badge_icon(7) returns "badge_icon_7", the
        /// same string that get_("badge_icon", 7) builds.
        /// </summary>
        public static string get_badge_icon(object arg0) {
            return String.Format("badge_icon_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Joins two values with one underscore and adds nothing else, so it is the most general
        /// two-part form: get_("combo", 3) gives "combo_3". Values may contain underscores
        /// themselves, so the result cannot always be split back into its inputs; ("a_b", "c") and
        /// ("a", "b_c") both give "a_b_c".
        /// </summary>
        public static string get_(object arg0, object arg1) {
            return String.Format("{0}_{1}", arg0, arg1);
        }
        
        /// <summary>
        /// get_icon_1("ball") gives "ball_icon_1". get_icon("ball", 1) builds the same text but
        /// takes the trailing number as an argument instead of fixing it.
        /// </summary>
        public static string get_icon_1(object arg0) {
            return String.Format("{0}_icon_1", arg0, 0);
        }
        
        /// <summary>
        /// General form of the fixed-suffix icon methods: get_icon(x, n) equals get_icon_n(x) for n
        /// of 1, 2, 3, 9, 13, 14, 16 and 17. For example, get_icon("skill", 13) gives
        /// "skill_icon_13".
        /// </summary>
        public static string get_icon(object arg0, object arg1) {
            return String.Format("{0}_icon_{1}", arg0, arg1);
        }
        
        /// <summary>
        /// The fixed "_1" comes straight after the second value, with no "icon" segment:
        /// get_1("rank", "a") gives "rank_a_1", while get_icon_1("rank") gives "rank_icon_1".
        /// </summary>
        public static string get_1(object arg0, object arg1) {
            return String.Format("{0}_{1}_1", arg0, arg1);
        }
        
        /// <summary>
        /// The argument is formatted through its own text form, so the int 5 and the string "5"
        /// both give "5_icon_13".
        /// </summary>
        public static string get_icon_13(object arg0) {
            return String.Format("{0}_icon_13", arg0, 0);
        }
        
        public static string get_icon_14(object arg0) {
            return String.Format("{0}_icon_14", arg0, 0);
        }
        
        /// <summary>
        /// The fixed number 16 is literal text in the pattern, not a formatted value, so culture
        /// settings never change it: get_icon_16(2) always ends in "_icon_16".
        /// </summary>
        public static string get_icon_16(object arg0) {
            return String.Format("{0}_icon_16", arg0, 0);
        }
        
        public static string get_icon_17(object arg0) {
            return String.Format("{0}_icon_17", arg0, 0);
        }
        
        public static string get_icon_2(object arg0) {
            return String.Format("{0}_icon_2", arg0, 0);
        }
        
        /// <summary>
        /// Same shape as get_1, get_9 and get_10, with only the fixed ending changed: get_2("a",
        /// "b") gives "a_b_2". The ending is literal, so get_("a", "b_2") returns the same string.
        /// </summary>
        public static string get_2(object arg0, object arg1) {
            return String.Format("{0}_{1}_2", arg0, arg1);
        }
        
        /// <summary>
        /// get_9(1, 2) returns "1_2_9". The two values and the 9 are separated only by underscores,
        /// so a value of "2_9" in the second slot can make two different calls return the same
        /// text.
        /// </summary>
        public static string get_9(object arg0, object arg1) {
            return String.Format("{0}_{1}_9", arg0, arg1);
        }
        
        public static string get_icon_9(object arg0) {
            return String.Format("{0}_icon_9", arg0, 0);
        }
        
        /// <summary>
        /// get_ballcount(12) gives "ballcount_12". A null argument gives "ballcount_" with a
        /// trailing underscore, because String.Format writes nothing for a null value.
        /// </summary>
        public static string get_ballcount(object arg0) {
            return String.Format("ballcount_{0}", arg0, 0);
        }
        
        public static string get_baseInfo(object arg0) {
            return String.Format("baseInfo_{0}", arg0, 0);
        }
        
        public static string get_building_effect_icon(object arg0) {
            return String.Format("building_effect_icon_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The value sits between the fixed prefix and "_down": get_building_effect_down(3) gives
        /// "building_effect_3_down". get_building_effect_number_down(3) puts the value at the very
        /// end instead.
        /// </summary>
        public static string get_building_effect_down(object arg0) {
            return String.Format("building_effect_{0}_down", arg0, 0);
        }
        
        /// <summary>
        /// Covers several of the single-value building_effect methods when the second argument is
        /// their suffix: get_building_effect(3, "down") equals get_building_effect_down(3), and
        /// get_building_effect("icon", 5) equals get_building_effect_icon(5).
        /// </summary>
        public static string get_building_effect(object arg0, object arg1) {
            return String.Format("building_effect_{0}_{1}", arg0, arg1);
        }
        
        /// <summary>
        /// get_down("building", "effect", 3) returns "building_effect_3_down". The explicit array
        /// must have at least as many elements as the highest placeholder index plus one; a pattern
        /// that used {3} with this three-element array would throw FormatException at run time, not
        /// at compile time.
        /// </summary>
        public static string get_down(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_down", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Differs from get_building_effect_down only in its last word: for value 3 the two methods
        /// give "building_effect_3_up" and "building_effect_3_down".
        /// </summary>
        public static string get_building_effect_up(object arg0) {
            return String.Format("building_effect_{0}_up", arg0, 0);
        }
        
        /// <summary>
        /// Three-value form of get_building_effect_up: get_up("building", "effect", 3) gives
        /// "building_effect_3_up".
        /// </summary>
        public static string get_up(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_up", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// The value follows "down": get_building_effect_number_down(4) gives
        /// "building_effect_number_down_4", which get_building_effect_number("down", 4) also
        /// returns.
        /// </summary>
        public static string get_building_effect_number_down(object arg0) {
            return String.Format("building_effect_number_down_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The value is in the middle and the fixed digit 0 is last:
        /// get_building_effect_number_0("red") gives "building_effect_number_red_0".
        /// </summary>
        public static string get_building_effect_number_0(object arg0) {
            return String.Format("building_effect_number_{0}_0", arg0, 0);
        }
        
        /// <summary>
        /// General form of the digit methods that follow: get_building_effect_number(x, d) equals
        /// get_building_effect_number_d(x) for any d from 0 to 9. For example, ("red", 7) gives
        /// "building_effect_number_red_7", and ("up", 2) matches get_building_effect_number_up(2).
        /// </summary>
        public static string get_building_effect_number(object arg0, object arg1) {
            return String.Format("building_effect_number_{0}_{1}", arg0, arg1);
        }
        
        /// <summary>
        /// Puts "number" between the second and third values: get_number("building", "effect", 5)
        /// gives "building_effect_number_5".
        /// </summary>
        public static string get_number(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Four values followed by a fixed 0. get_0("building", "effect", "number", "red") gives
        /// "building_effect_number_red_0", the same as get_building_effect_number_0("red"). The
        /// four-element array backs placeholders {0} to {3}.
        /// </summary>
        public static string get_0(object arg0, object arg1, object arg2, object arg3) {
            return String.Format("{0}_{1}_{2}_{3}_0", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        /// <summary>
        /// The digit after "down" is fixed here, whereas get_number_down takes it as a third
        /// argument, so get_number_down_0(a, b) equals get_number_down(a, b, 0). For example,
        /// ("exp", "x") gives "exp_x_number_down_0".
        /// </summary>
        public static string get_number_down_0(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_0", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// With ("building", "effect", 4) it returns "building_effect_number_down_4", the same as
        /// get_building_effect_number_down(4).
        /// </summary>
        public static string get_number_down(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_down_{2}", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Three values and a fixed 0 after them: get_number_0("building", "effect", "red") gives
        /// "building_effect_number_red_0", matching get_building_effect_number_0("red") and get_0
        /// with "number" as its third value.
        /// </summary>
        public static string get_number_0(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_0", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Same pattern as get_building_effect_number_0, with the final digit 1:
        /// get_building_effect_number_1(8) gives "building_effect_number_8_1".
        /// </summary>
        public static string get_building_effect_number_1(object arg0) {
            return String.Format("building_effect_number_{0}_1", arg0, 0);
        }
        
        public static string get_number_down_1(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_1", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_number_1(a, b, c) equals get_number_0(a, b, c) except that the text ends in "_1"
        /// instead of "_0".
        /// </summary>
        public static string get_number_1(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_1", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Same pattern as the other building_effect_number digit methods, ending in "_2";
        /// get_building_effect_number(x, 2) returns the same string.
        /// </summary>
        public static string get_building_effect_number_2(object arg0) {
            return String.Format("building_effect_number_{0}_2", arg0, 0);
        }
        
        public static string get_number_down_2(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_2", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// For ("a", "b", 6) it returns "a_b_number_6_2". The 6 comes from the caller and the 2 is
        /// fixed.
        /// </summary>
        public static string get_number_2(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_2", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_building_effect_number_3(object arg0) {
            return String.Format("building_effect_number_{0}_3", arg0, 0);
        }
        
        /// <summary>
        /// get_3 takes four values while get_2 takes two, so the digit in the name does not show
        /// how many values a method takes; check the parameter list before swapping one for
        /// another. Example: ("a", "b", "c", "d") gives "a_b_c_d_3".
        /// </summary>
        public static string get_3(object arg0, object arg1, object arg2, object arg3) {
            return String.Format("{0}_{1}_{2}_{3}_3", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        /// <summary>
        /// Equals get_number_down(a, b, 3); only the fixed final digit separates it from
        /// get_number_down_2 and get_number_down_4.
        /// </summary>
        public static string get_number_down_3(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_3", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Placing "number" after the second value lets ("building", "effect", x) reproduce
        /// get_building_effect_number_3(x).
        /// </summary>
        public static string get_number_3(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_3", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_building_effect_number_4(object arg0) {
            return String.Format("building_effect_number_{0}_4", arg0, 0);
        }
        
        /// <summary>
        /// Same four-value shape as get_3 with a fixed 4: (1, 2, 3, 4) gives "1_2_3_4_4", in which
        /// the last two 4s come from different sources.
        /// </summary>
        public static string get_4(object arg0, object arg1, object arg2, object arg3) {
            return String.Format("{0}_{1}_{2}_{3}_4", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        public static string get_number_down_4(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_4", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_number_4("exp", "x", 0) gives "exp_x_number_0_4". The value 0 is formatted as "0"
        /// like any other number.
        /// </summary>
        public static string get_number_4(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_4", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_building_effect_number_5(object arg0) {
            return String.Format("building_effect_number_{0}_5", arg0, 0);
        }
        
        /// <summary>
        /// Four values and a fixed 5. If any of them is null, its segment is empty and two
        /// underscores end up next to each other, as in "a__c_d_5".
        /// </summary>
        public static string get_5(object arg0, object arg1, object arg2, object arg3) {
            return String.Format("{0}_{1}_{2}_{3}_5", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        public static string get_number_down_5(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_5", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// The fixed digit follows the third value; get_number_5(a, b, c) equals get_number(a, b, c
        /// + "_5") when c is a string.
        /// </summary>
        public static string get_number_5(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_5", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_building_effect_number_6(object arg0) {
            return String.Format("building_effect_number_{0}_6", arg0, 0);
        }
        
        /// <summary>
        /// Follows the four-value pattern of get_3 to get_8 and only changes the trailing digit to
        /// 6.
        /// </summary>
        public static string get_6(object arg0, object arg1, object arg2, object arg3) {
            return String.Format("{0}_{1}_{2}_{3}_6", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        public static string get_number_down_6(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_6", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// The "_6" ending is literal; with ("building", "effect", "x") the result is
        /// "building_effect_number_x_6".
        /// </summary>
        public static string get_number_6(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_6", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_building_effect_number_7(object arg0) {
            return String.Format("building_effect_number_{0}_7", arg0, 0);
        }
        
        /// <summary>
        /// The four-value get_7 and the two-value get_number_down_7 both end in "_7", but their
        /// middles differ: ("a", "b", "c", "d") gives "a_b_c_d_7", while get_number_down_7("a",
        /// "b") gives "a_b_number_down_7".
        /// </summary>
        public static string get_7(object arg0, object arg1, object arg2, object arg3) {
            return String.Format("{0}_{1}_{2}_{3}_7", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        public static string get_number_down_7(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_7", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Equivalent to get_building_effect_number_7(c) when the first two values are "building"
        /// and "effect".
        /// </summary>
        public static string get_number_7(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_7", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_building_effect_number_8(object arg0) {
            return String.Format("building_effect_number_{0}_8", arg0, 0);
        }
        
        /// <summary>
        /// Last of the four-value digit methods, ending in "_8": (1, 2, 3, 4) gives "1_2_3_4_8".
        /// </summary>
        public static string get_8(object arg0, object arg1, object arg2, object arg3) {
            return String.Format("{0}_{1}_{2}_{3}_8", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        public static string get_number_down_8(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_8", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_number_8(a, b, c) returns "a_b_number_c_8". Values that are numbers are formatted
        /// with the current culture, so a double 1.5 may appear as "1,5" under a culture that uses
        /// a decimal comma.
        /// </summary>
        public static string get_number_8(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_8", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Ends in the fixed "_9"; with the other nine digit methods it covers the suffixes 0 to 9,
        /// each of which the two-argument get_building_effect_number can also produce.
        /// </summary>
        public static string get_building_effect_number_9(object arg0) {
            return String.Format("building_effect_number_{0}_9", arg0, 0);
        }
        
        public static string get_number_down_9(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_down_9", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_number_9 closes the three-value digit family; get_number(a, b, c + "_9") would build
        /// the same string for a string c.
        /// </summary>
        public static string get_number_9(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_{2}_9", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// The value follows "up": get_building_effect_number_up(2) gives
        /// "building_effect_number_up_2", which get_building_effect_number("up", 2) also returns.
        /// </summary>
        public static string get_building_effect_number_up(object arg0) {
            return String.Format("building_effect_number_up_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Equals get_number_up(a, b, 0): ("building", "effect") gives
        /// "building_effect_number_up_0".
        /// </summary>
        public static string get_number_up_0(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_0", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// General form of get_number_up_0 to get_number_up_9, taking the trailing digit as a
        /// value; the third argument can be any object, not only a digit, so ("a", "b", 12) gives
        /// "a_b_number_up_12".
        /// </summary>
        public static string get_number_up(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_number_up_{2}", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Same as get_number_up with a fixed third value of 1.
        /// </summary>
        public static string get_number_up_1(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_1", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_number_up_2(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_2", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Same as get_number_up with a fixed third value of 3: ("a", "b") gives "a_b_number_up_3".
        /// </summary>
        public static string get_number_up_3(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_3", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_number_up_4(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_4", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_number_up_5(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_5", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Same as get_number_up with a fixed 6; this and get_number_down_6 differ only in "up"
        /// versus "down".
        /// </summary>
        public static string get_number_up_6(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_6", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_number_up_7(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_7", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_number_up_8(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_8", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Last of the up digit methods: ("building", "effect") gives
        /// "building_effect_number_up_9", matching get_building_effect_number_up(9).
        /// </summary>
        public static string get_number_up_9(object arg0, object arg1) {
            return String.Format("{0}_{1}_number_up_9", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Single fixed prefix then the value: get_buildingconfirm_icon(4) gives
        /// "buildingconfirm_icon_4".
        /// </summary>
        public static string get_buildingconfirm_icon(object arg0) {
            return String.Format("buildingconfirm_icon_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Same as get_icon(x, 3): get_icon_3("building") gives "building_icon_3".
        /// </summary>
        public static string get_icon_3(object arg0) {
            return String.Format("{0}_icon_3", arg0, 0);
        }
        
        /// <summary>
        /// The second value sits between "icon" and "effect": get_icon_effect("ball", 2) gives
        /// "ball_icon_2_effect".
        /// </summary>
        public static string get_icon_effect(object arg0, object arg1) {
            return String.Format("{0}_icon_{1}_effect", arg0, arg1);
        }
        
        /// <summary>
        /// get_add("a", "b", 3) gives "a_b_add_3", with the third value after the fixed word.
        /// </summary>
        public static string get_add(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_add_{2}", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Fixed prefix then the value: get_buildingdetail_icon("x") gives "buildingdetail_icon_x".
        /// </summary>
        public static string get_buildingdetail_icon(object arg0) {
            return String.Format("buildingdetail_icon_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Adds "_effect" after two values, so get_effect("ball_icon", 2) matches
        /// get_icon_effect("ball", 2); both return "ball_icon_2_effect".
        /// </summary>
        public static string get_effect(object arg0, object arg1) {
            return String.Format("{0}_{1}_effect", arg0, arg1);
        }
        
        /// <summary>
        /// The argument comes first and "_icon_range" follows: get_icon_range("tower") gives
        /// "tower_icon_range".
        /// </summary>
        public static string get_icon_range(object arg0) {
            return String.Format("{0}_icon_range", arg0, 0);
        }
        
        /// <summary>
        /// Two values after a fixed prefix: get_buildinglist("icon", 3) gives
        /// "buildinglist_icon_3".
        /// </summary>
        public static string get_buildinglist(object arg0, object arg1) {
            return String.Format("buildinglist_{0}_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_buildinglist_icon("price_off", 1) gives "buildinglist_icon_price_off_1", the same as
        /// get_buildinglist_icon_price_off(1).
        /// </summary>
        public static string get_buildinglist_icon(object arg0, object arg1) {
            return String.Format("buildinglist_icon_{0}_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Three values then "_off": get_off("a", "b", "c") gives "a_b_c_off".
        /// </summary>
        public static string get_off(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_off", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_buildinglist_icon_price_off(object arg0) {
            return String.Format("buildinglist_icon_price_off_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The doubled underscore in the method name does not appear in the output: ("a", "b", "c")
        /// gives "a_icon_b_c_2" with single underscores throughout.
        /// </summary>
        public static string get_icon__2(object arg0, object arg1, object arg2) {
            return String.Format("{0}_icon_{1}_{2}_2", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Same pattern as get_icon__2 ending in "_3"; the two methods differ only in that last
        /// literal digit.
        /// </summary>
        public static string get_icon__3(object arg0, object arg1, object arg2) {
            return String.Format("{0}_icon_{1}_{2}_3", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Fixed suffix after the value: get_icon_training("unit") gives "unit_icon_training".
        /// </summary>
        public static string get_icon_training(object arg0) {
            return String.Format("{0}_icon_training", arg0, 0);
        }
        
        /// <summary>
        /// The capital P is output unchanged: get_buildinglist_Place(2) gives
        /// "buildinglist_Place_2".
        /// </summary>
        public static string get_buildinglist_Place(object arg0) {
            return String.Format("buildinglist_Place_{0}", arg0, 0);
        }
        
        public static string get_category(object arg0) {
            return String.Format("category_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Three values then "_base": (1, 2, 3) gives "1_2_3_base".
        /// </summary>
        public static string get_base(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_base", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// get_combo_multiply(2) gives "combo_multiply_2", which get_combo("multiply", 2) also
        /// builds.
        /// </summary>
        public static string get_combo_multiply(object arg0) {
            return String.Format("combo_multiply_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Two values after "combo_": get_combo("number", 5) equals get_combo_number(5), both
        /// "combo_number_5".
        /// </summary>
        public static string get_combo(object arg0, object arg1) {
            return String.Format("combo_{0}_{1}", arg0, arg1);
        }
        
        public static string get_combo_multiply_number(object arg0) {
            return String.Format("combo_multiply_number_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Three values then "_dot": ("combo", "x", 1) gives "combo_x_1_dot".
        /// </summary>
        public static string get_dot(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_dot", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Three values then "_multiply"; this and get_dot differ only in the final word.
        /// </summary>
        public static string get_multiply(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_multiply", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_combo_number(object arg0) {
            return String.Format("combo_number_{0}", arg0, 0);
        }
        
        /// <summary>
        /// "text" goes between the two values: get_text("exp", "hit") gives "exp_text_hit", the
        /// same as get_exp_text("hit").
        /// </summary>
        public static string get_text(object arg0, object arg1) {
            return String.Format("{0}_text_{1}", arg0, arg1);
        }
        
        public static string get_condition(object arg0) {
            return String.Format("condition_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The 10 is literal text in the pattern rather than a formatted number: get_10("a", "b")
        /// gives "a_b_10".
        /// </summary>
        public static string get_10(object arg0, object arg1) {
            return String.Format("{0}_{1}_10", arg0, arg1);
        }
        
        /// <summary>
        /// The value follows the fixed prefix: get_digest_lose_number(3) gives
        /// "digest_lose_number_3", matching get_digest("lose_number", 3).
        /// </summary>
        public static string get_digest_lose_number(object arg0) {
            return String.Format("digest_lose_number_{0}", arg0, 0);
        }
        
        /// <summary>
        /// General two-value form of the digest methods: get_digest("win_number", 4) gives
        /// "digest_win_number_4".
        /// </summary>
        public static string get_digest(object arg0, object arg1) {
            return String.Format("digest_{0}_{1}", arg0, arg1);
        }
        
        /// <summary>
        /// The value sits between "digest" and "number": get_digest_number_0("x") gives
        /// "digest_x_number_0", the same as get_digest_number("x", 0).
        /// </summary>
        public static string get_digest_number_0(object arg0) {
            return String.Format("digest_{0}_number_0", arg0, 0);
        }
        
        /// <summary>
        /// General form of get_digest_number_0 to get_digest_number_9; the second argument need not
        /// be a single digit, so ("x", 12) gives "digest_x_number_12".
        /// </summary>
        public static string get_digest_number(object arg0, object arg1) {
            return String.Format("digest_{0}_number_{1}", arg0, arg1);
        }
        
        public static string get_digest_number_1(object arg0) {
            return String.Format("digest_{0}_number_1", arg0, 0);
        }
        
        public static string get_digest_number_2(object arg0) {
            return String.Format("digest_{0}_number_2", arg0, 0);
        }
        
        public static string get_digest_number_3(object arg0) {
            return String.Format("digest_{0}_number_3", arg0, 0);
        }
        
        /// <summary>
        /// Same pattern with the final digit 4: "digest_{value}_number_4".
        /// </summary>
        public static string get_digest_number_4(object arg0) {
            return String.Format("digest_{0}_number_4", arg0, 0);
        }
        
        public static string get_digest_number_5(object arg0) {
            return String.Format("digest_{0}_number_5", arg0, 0);
        }
        
        public static string get_digest_number_6(object arg0) {
            return String.Format("digest_{0}_number_6", arg0, 0);
        }
        
        public static string get_digest_number_7(object arg0) {
            return String.Format("digest_{0}_number_7", arg0, 0);
        }
        
        public static string get_digest_number_8(object arg0) {
            return String.Format("digest_{0}_number_8", arg0, 0);
        }
        
        /// <summary>
        /// Last of the digest digit methods; get_digest_number(x, 9) gives the same text.
        /// </summary>
        public static string get_digest_number_9(object arg0) {
            return String.Format("digest_{0}_number_9", arg0, 0);
        }
        
        /// <summary>
        /// "title" follows the second value: ("a", "b", 1) gives "a_b_title_1".
        /// </summary>
        public static string get_title(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_title_{2}", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// "result" follows the first value: get_result("game", "x", 2) gives "game_result_x_2".
        /// get_result_1 to get_result_9 give the same text as this method with the third value
        /// fixed.
        /// </summary>
        public static string get_result(object arg0, object arg1, object arg2) {
            return String.Format("{0}_result_{1}_{2}", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// The argument then "_skill": get_skill("draft") gives "draft_skill".
        /// </summary>
        public static string get_skill(object arg0) {
            return String.Format("{0}_skill", arg0, 0);
        }
        
        public static string get_digest_win_number(object arg0) {
            return String.Format("digest_win_number_{0}", arg0, 0);
        }
        
        /// <summary>
        /// get_draft_bet_button(1) gives "draft_bet_button_1", matching get_draft("bet_button", 1).
        /// </summary>
        public static string get_draft_bet_button(object arg0) {
            return String.Format("draft_bet_button_{0}", arg0, 0);
        }
        
        /// <summary>
        /// General two-value draft form; get_draft("crown", "gold") gives "draft_crown_gold".
        /// </summary>
        public static string get_draft(object arg0, object arg1) {
            return String.Format("draft_{0}_{1}", arg0, arg1);
        }
        
        /// <summary>
        /// Two values then "_button_minus": ("draft", "bet") gives "draft_bet_button_minus".
        /// </summary>
        public static string get_button_minus(object arg0, object arg1) {
            return String.Format("{0}_{1}_button_minus", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_button(a, b, "minus") equals get_button_minus(a, b), and get_button(a, b, "plus")
        /// equals get_button_plus(a, b).
        /// </summary>
        public static string get_button(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_button_{2}", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// "plus" comes right after the third value, so get_plus("draft", "bet", "button") gives
        /// "draft_bet_button_plus", the same as get_button_plus("draft", "bet").
        /// </summary>
        public static string get_plus(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_plus", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_button_plus(object arg0, object arg1) {
            return String.Format("{0}_{1}_button_plus", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Fixed prefix then the value: "draft_crown_" followed by the argument's text.
        /// </summary>
        public static string get_draft_crown(object arg0) {
            return String.Format("draft_crown_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Two values then "_gold": get_gold("draft", "crown") gives "draft_crown_gold".
        /// </summary>
        public static string get_gold(object arg0, object arg1) {
            return String.Format("{0}_{1}_gold", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Same as get_gold ending in "_silver": ("draft", "crown") gives "draft_crown_silver".
        /// </summary>
        public static string get_silver(object arg0, object arg1) {
            return String.Format("{0}_{1}_silver", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_draft_icon(object arg0) {
            return String.Format("draft_icon_{0}", arg0, 0);
        }
        
        /// <summary>
        /// get_draft_icon_correction(2) gives "draft_icon_correction_2", which
        /// get_draft_icon("correction_2") also returns.
        /// </summary>
        public static string get_draft_icon_correction(object arg0) {
            return String.Format("draft_icon_correction_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Two values then "_new": get_new("draft", "icon") gives "draft_icon_new".
        /// </summary>
        public static string get_new(object arg0, object arg1) {
            return String.Format("{0}_{1}_new", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// A fixed position code comes before the value: get_draft_icon_position_1b(1) gives
        /// "draft_icon_position_1b_1". The methods for 2b, 3b, c, cf, dh, lf, p, rf and ss below
        /// follow the same pattern.
        /// </summary>
        public static string get_draft_icon_position_1b(object arg0) {
            return String.Format("draft_icon_position_1b_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Here the value comes before the fixed "l", the reverse order of
        /// get_draft_icon_position_1b: get_draft_icon_position_l(3) gives
        /// "draft_icon_position_3_l".
        /// </summary>
        public static string get_draft_icon_position_l(object arg0) {
            return String.Format("draft_icon_position_{0}_l", arg0, 0);
        }
        
        /// <summary>
        /// General form for both orders: get_draft_icon_position("1b", 2) matches
        /// get_draft_icon_position_1b(2), and get_draft_icon_position(2, "main") matches
        /// get_draft_icon_position_main(2).
        /// </summary>
        public static string get_draft_icon_position(object arg0, object arg1) {
            return String.Format("draft_icon_position_{0}_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_draft_icon_position_main(object arg0) {
            return String.Format("draft_icon_position_{0}_main", arg0, 0);
        }
        
        /// <summary>
        /// Value then "_non": get_draft_icon_position_non(4) gives "draft_icon_position_4_non".
        /// </summary>
        public static string get_draft_icon_position_non(object arg0) {
            return String.Format("draft_icon_position_{0}_non", arg0, 0);
        }
        
        public static string get_draft_icon_position_off(object arg0) {
            return String.Format("draft_icon_position_{0}_off", arg0, 0);
        }
        
        /// <summary>
        /// Value then "_on"; this method and get_draft_icon_position_off differ only in that
        /// suffix.
        /// </summary>
        public static string get_draft_icon_position_on(object arg0) {
            return String.Format("draft_icon_position_{0}_on", arg0, 0);
        }
        
        /// <summary>
        /// Four values then "_on": ("draft", "icon", "position", 2) gives
        /// "draft_icon_position_2_on", the same as get_draft_icon_position_on(2).
        /// </summary>
        public static string get_on(object arg0, object arg1, object arg2, object arg3) {
            return String.Format("{0}_{1}_{2}_{3}_on", new object[] {
                        arg0,
                        arg1,
                        arg2,
                        arg3});
        }
        
        public static string get_draft_icon_position_sub(object arg0) {
            return String.Format("draft_icon_position_{0}_sub", arg0, 0);
        }
        
        /// <summary>
        /// Fixed "2b" before the value, like get_draft_icon_position_1b: argument 5 gives
        /// "draft_icon_position_2b_5".
        /// </summary>
        public static string get_draft_icon_position_2b(object arg0) {
            return String.Format("draft_icon_position_2b_{0}", arg0, 0);
        }
        
        public static string get_draft_icon_position_3b(object arg0) {
            return String.Format("draft_icon_position_3b_{0}", arg0, 0);
        }
        
        public static string get_draft_icon_position_c(object arg0) {
            return String.Format("draft_icon_position_c_{0}", arg0, 0);
        }
        
        public static string get_draft_icon_position_cf(object arg0) {
            return String.Format("draft_icon_position_cf_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Fixed "dh" before the value: argument 1 gives "draft_icon_position_dh_1".
        /// </summary>
        public static string get_draft_icon_position_dh(object arg0) {
            return String.Format("draft_icon_position_dh_{0}", arg0, 0);
        }
        
        public static string get_draft_icon_position_lf(object arg0) {
            return String.Format("draft_icon_position_lf_{0}", arg0, 0);
        }
        
        public static string get_draft_icon_position_p(object arg0) {
            return String.Format("draft_icon_position_p_{0}", arg0, 0);
        }
        
        public static string get_draft_icon_position_rf(object arg0) {
            return String.Format("draft_icon_position_rf_{0}", arg0, 0);
        }
        
        public static string get_draft_icon_position_ss(object arg0) {
            return String.Format("draft_icon_position_ss_{0}", arg0, 0);
        }
        
        /// <summary>
        /// get_draft_icon_rank("a") gives "draft_icon_rank_a", matching get_draft_icon("rank_a").
        /// </summary>
        public static string get_draft_icon_rank(object arg0) {
            return String.Format("draft_icon_rank_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Two values after "draft_list_": get_draft_list("title", "price") gives
        /// "draft_list_title_price".
        /// </summary>
        public static string get_draft_list(object arg0, object arg1) {
            return String.Format("draft_list_{0}_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Two values then "_icon_new": ("draft", "list") gives "draft_list_icon_new".
        /// </summary>
        public static string get_icon_new(object arg0, object arg1) {
            return String.Format("{0}_{1}_icon_new", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_draft_list_title(object arg0) {
            return String.Format("draft_list_title_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The value sits between "title" and "price": get_draft_list_title_price(2) gives
        /// "draft_list_title_2_price", while get_draft_list_title(2) gives "draft_list_title_2".
        /// </summary>
        public static string get_draft_list_title_price(object arg0) {
            return String.Format("draft_list_title_{0}_price", arg0, 0);
        }
        
        /// <summary>
        /// The doubled underscore in the name is not in the output: ("a", "b") gives
        /// "draft_a_b_probability".
        /// </summary>
        public static string get_draft__probability(object arg0, object arg1) {
            return String.Format("draft_{0}_{1}_probability", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Three values then "_rank": ("draft", "icon", 1) gives "draft_icon_1_rank".
        /// </summary>
        public static string get_rank(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_rank", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// "name" between the two values: get_name("player", 3) gives "player_name_3".
        /// </summary>
        public static string get_name(object arg0, object arg1) {
            return String.Format("{0}_name_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_line(object arg0, object arg1) {
            return String.Format("{0}_{1}_line", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_result_icon("game", "win") gives "game_result_icon_win".
        /// </summary>
        public static string get_result_icon(object arg0, object arg1) {
            return String.Format("{0}_result_icon_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_select(object arg0) {
            return String.Format("{0}_select", arg0, 0);
        }
        
        /// <summary>
        /// Two values then "_frame"; get_frame_1 and get_frame_2 add one more fixed digit after it.
        /// </summary>
        public static string get_frame(object arg0, object arg1) {
            return String.Format("{0}_{1}_frame", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// "status" between the values: get_status("unit", 2) gives "unit_status_2".
        /// </summary>
        public static string get_status(object arg0, object arg1) {
            return String.Format("{0}_status_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_event(object arg0) {
            return String.Format("event_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Three values then "_s": (1, 2, 3) gives "1_2_3_s".
        /// </summary>
        public static string get_s(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_s", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        /// <summary>
        /// Fixed prefix then the value: get_evolution_condition(1) gives "evolution_condition_1",
        /// the same as get_evolution("condition", 1).
        /// </summary>
        public static string get_evolution_condition(object arg0) {
            return String.Format("evolution_condition_{0}", arg0, 0);
        }
        
        public static string get_evolution(object arg0, object arg1) {
            return String.Format("evolution_{0}_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_evolution_condition_frame(2) gives "evolution_condition_frame_2", which
        /// get_evolution("condition_frame", 2) also builds.
        /// </summary>
        public static string get_evolution_condition_frame(object arg0) {
            return String.Format("evolution_condition_frame_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The value sits between "evolution" and "frame": get_evolution_frame_1("x") gives
        /// "evolution_x_frame_1".
        /// </summary>
        public static string get_evolution_frame_1(object arg0) {
            return String.Format("evolution_{0}_frame_1", arg0, 0);
        }
        
        /// <summary>
        /// General form of get_evolution_frame_1 to get_evolution_frame_3: get_evolution_frame("x",
        /// 3) gives "evolution_x_frame_3".
        /// </summary>
        public static string get_evolution_frame(object arg0, object arg1) {
            return String.Format("evolution_{0}_frame_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_frame_1("evolution", "x") gives "evolution_x_frame_1", the same as
        /// get_evolution_frame_1("x").
        /// </summary>
        public static string get_frame_1(object arg0, object arg1) {
            return String.Format("{0}_{1}_frame_1", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_evolution_frame_2(object arg0) {
            return String.Format("evolution_{0}_frame_2", arg0, 0);
        }
        
        public static string get_frame_2(object arg0, object arg1) {
            return String.Format("{0}_{1}_frame_2", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Same pattern with the fixed 3; get_evolution_frame(x, 3) returns the same text.
        /// </summary>
        public static string get_evolution_frame_3(object arg0) {
            return String.Format("evolution_{0}_frame_3", arg0, 0);
        }
        
        public static string get_evolution_select_frame(object arg0) {
            return String.Format("evolution_select_frame_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The value then "_select_frame_1": ("evolution") gives "evolution_select_frame_1".
        /// </summary>
        public static string get_select_frame_1(object arg0) {
            return String.Format("{0}_select_frame_1", arg0, 0);
        }
        
        /// <summary>
        /// General form of get_select_frame_1 and get_select_frame_2; a second value of 1 or 2
        /// reproduces them.
        /// </summary>
        public static string get_select_frame(object arg0, object arg1) {
            return String.Format("{0}_select_frame_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_select_frame_2(object arg0) {
            return String.Format("{0}_select_frame_2", arg0, 0);
        }
        
        /// <summary>
        /// General two-value exp form: get_exp("number_down", 3) gives "exp_number_down_3",
        /// matching get_exp_number_down(3).
        /// </summary>
        public static string get_exp(object arg0, object arg1) {
            return String.Format("exp_{0}_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Two values then "_arrow": ("exp", "up") gives "exp_up_arrow".
        /// </summary>
        public static string get_arrow(object arg0, object arg1) {
            return String.Format("{0}_{1}_arrow", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_exp_number_down(object arg0) {
            return String.Format("exp_number_down_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The value is in the middle and a fixed 0 ends it: get_exp_number_0(7) gives
        /// "exp_number_7_0".
        /// </summary>
        public static string get_exp_number_0(object arg0) {
            return String.Format("exp_number_{0}_0", arg0, 0);
        }
        
        /// <summary>
        /// get_exp_number(x, d) equals get_exp_number_d(x) for d from 0 to 9; ("up", 2) also
        /// matches get_exp_number_up(2).
        /// </summary>
        public static string get_exp_number(object arg0, object arg1) {
            return String.Format("exp_number_{0}_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// The value comes before "_down": get_exp_down(3) gives "exp_3_down".
        /// get_exp_number_down(3) puts the value last instead.
        /// </summary>
        public static string get_exp_down(object arg0) {
            return String.Format("exp_{0}_down", arg0, 0);
        }
        
        public static string get_exp_number_1(object arg0) {
            return String.Format("exp_number_{0}_1", arg0, 0);
        }
        
        public static string get_exp_number_2(object arg0) {
            return String.Format("exp_number_{0}_2", arg0, 0);
        }
        
        public static string get_exp_number_3(object arg0) {
            return String.Format("exp_number_{0}_3", arg0, 0);
        }
        
        public static string get_exp_number_4(object arg0) {
            return String.Format("exp_number_{0}_4", arg0, 0);
        }
        
        public static string get_exp_number_5(object arg0) {
            return String.Format("exp_number_{0}_5", arg0, 0);
        }
        
        public static string get_exp_number_6(object arg0) {
            return String.Format("exp_number_{0}_6", arg0, 0);
        }
        
        public static string get_exp_number_7(object arg0) {
            return String.Format("exp_number_{0}_7", arg0, 0);
        }
        
        public static string get_exp_number_8(object arg0) {
            return String.Format("exp_number_{0}_8", arg0, 0);
        }
        
        /// <summary>
        /// Last of the exp digit methods, ending in the fixed "_9".
        /// </summary>
        public static string get_exp_number_9(object arg0) {
            return String.Format("exp_number_{0}_9", arg0, 0);
        }
        
        public static string get_exp_number_up(object arg0) {
            return String.Format("exp_number_up_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Counterpart of get_exp_down: get_exp_up(3) gives "exp_3_up".
        /// </summary>
        public static string get_exp_up(object arg0) {
            return String.Format("exp_{0}_up", arg0, 0);
        }
        
        public static string get_exp_text(object arg0) {
            return String.Format("exp_text_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Two values then "_breaking_ball": ("exp", "text") gives "exp_text_breaking_ball", the
        /// same as get_text_breaking_ball("exp").
        /// </summary>
        public static string get_breaking_ball(object arg0, object arg1) {
            return String.Format("{0}_{1}_breaking_ball", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_text_breaking_ball(object arg0) {
            return String.Format("{0}_text_breaking_ball", arg0, 0);
        }
        
        /// <summary>
        /// Two values then "_defence"; ("exp", "text") equals get_text_defence("exp").
        /// </summary>
        public static string get_defence(object arg0, object arg1) {
            return String.Format("{0}_{1}_defence", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_text_defence(object arg0) {
            return String.Format("{0}_text_defence", arg0, 0);
        }
        
        public static string get_exp_text_hit(object arg0) {
            return String.Format("exp_text_hit_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The value sits between "text" and "power": get_exp_text_power("hit") gives
        /// "exp_text_hit_power", the same as get_text_hit_power("exp").
        /// </summary>
        public static string get_exp_text_power(object arg0) {
            return String.Format("exp_text_{0}_power", arg0, 0);
        }
        
        /// <summary>
        /// Three values then "_power": ("exp", "text", "throw") gives "exp_text_throw_power".
        /// </summary>
        public static string get_power(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_power", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_text_hit_power(object arg0) {
            return String.Format("{0}_text_hit_power", arg0, 0);
        }
        
        /// <summary>
        /// get_text_hit("exp", "tech") gives "exp_text_hit_tech", matching get_text_hit_tech("exp")
        /// and get_exp_text_tech("hit").
        /// </summary>
        public static string get_text_hit(object arg0, object arg1) {
            return String.Format("{0}_text_hit_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// The second value sits between "text" and "power": ("exp", "hit") gives
        /// "exp_text_hit_power".
        /// </summary>
        public static string get_text_power(object arg0, object arg1) {
            return String.Format("{0}_text_{1}_power", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_exp_text_tech(object arg0) {
            return String.Format("exp_text_{0}_tech", arg0, 0);
        }
        
        public static string get_text_hit_tech(object arg0) {
            return String.Format("{0}_text_hit_tech", arg0, 0);
        }
        
        /// <summary>
        /// get_text_tech("exp", "throw") gives "exp_text_throw_tech", the same as
        /// get_exp_text_tech("throw") and get_text_throw_tech("exp").
        /// </summary>
        public static string get_text_tech(object arg0, object arg1) {
            return String.Format("{0}_text_{1}_tech", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_text_speed(object arg0) {
            return String.Format("{0}_text_speed", arg0, 0);
        }
        
        public static string get_exp_text_throw(object arg0) {
            return String.Format("exp_text_throw_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Two values then "_throw_power": ("exp", "text") gives "exp_text_throw_power".
        /// </summary>
        public static string get_throw_power(object arg0, object arg1) {
            return String.Format("{0}_{1}_throw_power", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_text_throw_power(object arg0) {
            return String.Format("{0}_text_throw_power", arg0, 0);
        }
        
        /// <summary>
        /// "throw" follows "text": get_text_throw("exp", "power") gives "exp_text_throw_power".
        /// </summary>
        public static string get_text_throw(object arg0, object arg1) {
            return String.Format("{0}_text_throw_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// The third value follows "throw": ("exp", "text", "tech") gives "exp_text_throw_tech".
        /// </summary>
        public static string get_throw(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_throw_{2}", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_text_throw_tech(object arg0) {
            return String.Format("{0}_text_throw_tech", arg0, 0);
        }
        
        /// <summary>
        /// get_game_result(1) gives "game_result_1", the same as get_game("result", 1).
        /// </summary>
        public static string get_game_result(object arg0) {
            return String.Format("game_result_{0}", arg0, 0);
        }
        
        public static string get_game(object arg0, object arg1) {
            return String.Format("game_{0}_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Two values then "_lose"; it mirrors get_win, which takes three values.
        /// </summary>
        public static string get_lose(object arg0, object arg1) {
            return String.Format("{0}_{1}_lose", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// get_game_result_number(4) gives "game_result_number_4", the same as
        /// get_game_number("result", 4).
        /// </summary>
        public static string get_game_result_number(object arg0) {
            return String.Format("game_result_number_{0}", arg0, 0);
        }
        
        /// <summary>
        /// The value is between "game" and "number", and 0 is fixed: ("result") gives
        /// "game_result_number_0".
        /// </summary>
        public static string get_game_number_0(object arg0) {
            return String.Format("game_{0}_number_0", arg0, 0);
        }
        
        /// <summary>
        /// General form of get_game_number_0 to get_game_number_9: get_game_number("result", 5)
        /// gives "game_result_number_5".
        /// </summary>
        public static string get_game_number(object arg0, object arg1) {
            return String.Format("game_{0}_number_{1}", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_number_1(object arg0) {
            return String.Format("game_{0}_number_1", arg0, 0);
        }
        
        /// <summary>
        /// Equals get_result(a, b, 1): ("game", "x") gives "game_result_x_1".
        /// </summary>
        public static string get_result_1(object arg0, object arg1) {
            return String.Format("{0}_result_{1}_1", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_number_2(object arg0) {
            return String.Format("game_{0}_number_2", arg0, 0);
        }
        
        public static string get_result_2(object arg0, object arg1) {
            return String.Format("{0}_result_{1}_2", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_number_3(object arg0) {
            return String.Format("game_{0}_number_3", arg0, 0);
        }
        
        public static string get_result_3(object arg0, object arg1) {
            return String.Format("{0}_result_{1}_3", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_number_4(object arg0) {
            return String.Format("game_{0}_number_4", arg0, 0);
        }
        
        /// <summary>
        /// Equals get_result(a, b, 4).
        /// </summary>
        public static string get_result_4(object arg0, object arg1) {
            return String.Format("{0}_result_{1}_4", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_number_5(object arg0) {
            return String.Format("game_{0}_number_5", arg0, 0);
        }
        
        public static string get_result_5(object arg0, object arg1) {
            return String.Format("{0}_result_{1}_5", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_number_6(object arg0) {
            return String.Format("game_{0}_number_6", arg0, 0);
        }
        
        public static string get_result_6(object arg0, object arg1) {
            return String.Format("{0}_result_{1}_6", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_number_7(object arg0) {
            return String.Format("game_{0}_number_7", arg0, 0);
        }
        
        public static string get_result_7(object arg0, object arg1) {
            return String.Format("{0}_result_{1}_7", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_number_8(object arg0) {
            return String.Format("game_{0}_number_8", arg0, 0);
        }
        
        public static string get_result_8(object arg0, object arg1) {
            return String.Format("{0}_result_{1}_8", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_number_9(object arg0) {
            return String.Format("game_{0}_number_9", arg0, 0);
        }
        
        /// <summary>
        /// Last of the result digit methods; get_result(a, b, 9) builds the same string.
        /// </summary>
        public static string get_result_9(object arg0, object arg1) {
            return String.Format("{0}_result_{1}_9", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game_result_small(object arg0) {
            return String.Format("game_result_small_{0}", arg0, 0);
        }
        
        /// <summary>
        /// get_game_result_small_number(2) gives "game_result_small_number_2", matching
        /// get_game__number("result", "small", 2).
        /// </summary>
        public static string get_game_result_small_number(object arg0) {
            return String.Format("game_result_small_number_{0}", arg0, 0);
        }
        
        /// <summary>
        /// Two values between "game" and "number", then a fixed 0: ("result", "small") gives
        /// "game_result_small_number_0".
        /// </summary>
        public static string get_game__number_0(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_0", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// General form of get_game__number_0 to get_game__number_9, taking the trailing digit as
        /// its third value.
        /// </summary>
        public static string get_game__number(object arg0, object arg1, object arg2) {
            return String.Format("game_{0}_{1}_number_{2}", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
        
        public static string get_game__number_1(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_1", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game__number_2(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_2", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game__number_3(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_3", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Equals get_game__number(a, b, 4).
        /// </summary>
        public static string get_game__number_4(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_4", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game__number_5(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_5", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game__number_6(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_6", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game__number_7(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_7", new object[] {
                        arg0,
                        arg1});
        }
        
        public static string get_game__number_8(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_8", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Last of the two-value game number methods, ending in the fixed "_9".
        /// </summary>
        public static string get_game__number_9(object arg0, object arg1) {
            return String.Format("game_{0}_{1}_number_9", new object[] {
                        arg0,
                        arg1});
        }
        
        /// <summary>
        /// Three values then "_win": ("game", "result", 1) gives "game_result_1_win".
        /// </summary>
        public static string get_win(object arg0, object arg1, object arg2) {
            return String.Format("{0}_{1}_{2}_win", new object[] {
                        arg0,
                        arg1,
                        arg2});
        }
    }
}
