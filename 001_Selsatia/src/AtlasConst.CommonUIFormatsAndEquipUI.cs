/*
 * Builds name strings for two groups of UI entries by composite formatting. Each get_ method drops
 * its arguments into a fixed pattern of literal words and underscores with string.Format and
 * returns the result, with no lookup, caching or checks. CommonUI holds such pattern methods, a
 * bool switch between two tab names and a List view. EquipUI adds fixed names for seven equipment
 * categories, each numbered 0001 to 0005, and an array that repeats those 35 names in the same
 * order. Patterns and constants overlap, so several calls can give one string:
 * EquipUI.get_bat("0003") equals EquipUI.bat_0003. Apart from static readonly values set once when
 * each type initializes, nothing keeps state.
 */
using System.Collections.Generic;

public static partial class AtlasConst
{
    public static partial class CommonUI
    {
        /// <summary>
        /// string.Format turns each argument into text. A null argument becomes an empty string,
        /// and a number uses its plain ToString form under the current culture. So
        /// get_category_icon("menu", 2) gives "menu_category_icon_2", and get_category_icon("menu",
        /// null) gives "menu_category_icon_". No padding is added, so a caller wanting a
        /// zero-padded suffix must pass it already padded.
        /// </summary>
        public static string get_category_icon(object arg0, object arg1) { return string.Format("{0}_category_icon_{1}",arg0,arg1); }
        /// <summary>
        /// The word other is fixed here, where get_category_icon takes it as its second argument,
        /// so get_category_icon_other("menu") and get_category_icon("menu", "other") both return
        /// "menu_category_icon_other".
        /// </summary>
        public static string get_category_icon_other(object arg0) { return string.Format("{0}_category_icon_other", arg0); }
        public static string get_buildinglist_list(object arg0) { return string.Format("buildinglist_list_{0}",arg0); }
        /// <summary>
        /// The unnumbered form of the list base family: get_list_base("shop") gives
        /// "shop_list_base", while the numbered variants further down append _1 to _6 after it.
        /// </summary>
        public static string get_list_base(object arg0) { return string.Format("{0}_list_base",arg0); }
        /// <summary>
        /// The second argument lands after the word list, so get_list("shop", 3) gives
        /// "shop_list_3"; get_list_1 with the same arguments adds a trailing _1, giving
        /// "shop_list_3_1".
        /// </summary>
        public static string get_list(object arg0, object arg1) { return string.Format("{0}_list_{1}",arg0,arg1); }
        public static string get_title_base(object arg0) { return string.Format("{0}_title_base",arg0); }
        public static string get_title(object arg0) { return string.Format("{0}_title",arg0); }
        public static string get_combine(object arg0, object arg1) { return string.Format("combine_{0}_{1}",arg0,arg1); }
        public static string get_chara(object arg0, object arg1) { return string.Format("{0}_chara_{1}",arg0,arg1); }
        /// <summary>
        /// Both arguments come before the fixed word, in order, so get_arrow("left", "blue") gives
        /// "left_blue_arrow"; swapping them gives a different string.
        /// </summary>
        public static string get_arrow(object arg0, object arg1) { return string.Format("{0}_{1}_arrow",arg0,arg1); }
        public static string get_common_baseframe(object arg0) { return string.Format("common_baseframe_{0}",arg0); }
        /// <summary>
        /// The common prefix is fixed here, so get_common_02("x") gives "common_x_02", the same as
        /// get_02("common", "x") and get_common("x", "02").
        /// </summary>
        public static string get_common_02(object arg0) { return string.Format("common_{0}_02", arg0); }
        public static string get_common(object arg0, object arg1) { return string.Format("common_{0}_{1}",arg0,arg1); }
        public static string get_02(object arg0, object arg1) { return string.Format("{0}_{1}_02",arg0,arg1); }
        /// <summary>
        /// Equals get_common("x", "03") for the same x; both give "common_x_03".
        /// </summary>
        public static string get_common_03(object arg0) { return string.Format("common_{0}_03", arg0); }
        public static string get_common_subframe(object arg0) { return string.Format("common_subframe_{0}",arg0); }
        public static string get_digest(object arg0, object arg1) { return string.Format("digest_{0}_{1}",arg0,arg1); }
        /// <summary>
        /// The _1 suffix comes after both arguments: get_1("a", "b") gives "a_b_1".
        /// </summary>
        public static string get_1(object arg0, object arg1) { return string.Format("{0}_{1}_1",arg0,arg1); }
        public static string get_digest_base(object arg0) { return string.Format("digest_{0}_base", arg0); }
        public static string get_name_base(object arg0) { return string.Format("{0}_name_base",arg0); }
        /// <summary>
        /// Shares its shape with get_base_2 except for the last digit: get_base_1("top", "x") gives
        /// "top_x_base_1", and get_base_2 gives "top_x_base_2".
        /// </summary>
        public static string get_base_1(object arg0, object arg1) { return string.Format("{0}_{1}_base_1",arg0,arg1); }
        public static string get_draft(object arg0) { return string.Format("draft_{0}", arg0); }
        public static string get_draft_bet(object arg0) { return string.Format("draft_bet_{0}",arg0); }
        public static string get_draft_base(object arg0) { return string.Format("draft_{0}_base",arg0); }
        public static string get_draft_bet_point(object arg0) { return string.Format("draft_bet_point_{0}",arg0); }
        public static string get_draft_point_base(object arg0) { return string.Format("draft_{0}_point_base",arg0); }
        /// <summary>
        /// The two arguments sit between draft and base, so get_draft__base("bet", 2) gives
        /// "draft_bet_2_base". That is the same string get_draft_base("bet_2") returns.
        /// get_draft_bet__base("bet", 2) differs, giving "draft_bet_bet_2_base".
        /// </summary>
        public static string get_draft__base(object arg0, object arg1) { return string.Format("draft_{0}_{1}_base",arg0,arg1); }
        public static string get_draft_point(object arg0, object arg1) { return string.Format("draft_{0}_point_{1}",arg0,arg1); }
        public static string get_draft_bet__base(object arg0, object arg1) { return string.Format("draft_bet_{0}_{1}_base",arg0,arg1); }
        /// <summary>
        /// Every pattern in this run uses the literal poit. Their results therefore share only the
        /// start draft_bet_po with get_draft_bet_point, and a string from one never matches the
        /// other: get_draft_bet_poit_gauge(1) gives "draft_bet_poit_gauge_1".
        /// </summary>
        public static string get_draft_bet_poit_gauge(object arg0) { return string.Format("draft_bet_poit_gauge_{0}",arg0); }
        public static string get_draft_bet_poit(object arg0, object arg1) { return string.Format("draft_bet_poit_{0}_{1}",arg0,arg1); }
        /// <summary>
        /// Three arguments, then a fixed _1: get_draft__1("a", "b", "c") gives "draft_a_b_c_1".
        /// get_draft__2 differs only in its trailing _2.
        /// </summary>
        public static string get_draft__1(object arg0, object arg1, object arg2) { return string.Format("draft_{0}_{1}_{2}_1", arg0,arg1,arg2); }
        /// <summary>
        /// Has no fixed prefix, so the caller supplies the whole head: get_gauge("draft", "bet", 1)
        /// gives "draft_bet_1_gauge".
        /// </summary>
        public static string get_gauge(object arg0, object arg1, object arg2) { return string.Format("{0}_{1}_{2}_gauge",arg0,arg1,arg2); }
        public static string get_draft__2(object arg0, object arg1, object arg2) { return string.Format("draft_{0}_{1}_{2}_2", arg0,arg1,arg2); }
        public static string get_draft_bet_poit_status(object arg0) { return string.Format("draft_bet_poit_status_{0}",arg0); }
        public static string get_draft_button(object arg0) { return string.Format("draft_button_{0}", arg0); }
        /// <summary>
        /// The trailing _2 follows the second argument: get_button_2("draft", "ok") gives
        /// "draft_button_ok_2", while get_draft_button("ok") gives "draft_button_ok" without it.
        /// </summary>
        public static string get_button_2(object arg0, object arg1) { return string.Format("{0}_button_{1}_2",arg0,arg1); }
        public static string get_icon_get(object arg0) { return string.Format("{0}_icon_get",arg0); }
        /// <summary>
        /// get_icon("x", "get") gives "x_icon_get", the same string get_icon_get("x") returns.
        /// </summary>
        public static string get_icon(object arg0, object arg1) { return string.Format("{0}_icon_{1}",arg0,arg1); }
        public static string get_draft_list_base(object arg0) { return string.Format("draft_list_base_{0}",arg0); }
        public static string get_draft_list_1(object arg0) { return string.Format("draft_list_{0}_1", arg0); }
        public static string get_draft_list(object arg0) { return string.Format("draft_list_{0}", arg0); }
        /// <summary>
        /// Starts the numbered list base series up to _6. Each is get_list_base with a fixed digit
        /// appended, so get_list_base_1("shop") gives "shop_list_base_1".
        /// </summary>
        public static string get_list_base_1(object arg0) { return string.Format("{0}_list_base_1",arg0); }
        /// <summary>
        /// Puts the second argument before base_2, so get_base_2("shop", "list") gives
        /// "shop_list_base_2", identical to get_list_base_2("shop").
        /// </summary>
        public static string get_base_2(object arg0, object arg1) { return string.Format("{0}_{1}_base_2",arg0,arg1); }
        public static string get_list_base_2(object arg0) { return string.Format("{0}_list_base_2", arg0); }
        public static string get_list_base_3(object arg0) { return string.Format("{0}_list_base_3", arg0); }
        public static string get_list_base_4(object arg0) { return string.Format("{0}_list_base_4", arg0); }
        public static string get_list_base_5(object arg0) { return string.Format("{0}_list_base_5", arg0); }
        public static string get_list_base_6(object arg0) { return string.Format("{0}_list_base_6", arg0); }
        /// <summary>
        /// get_list_1("shop", 4) gives "shop_list_4_1"; the numbering argument sits before the
        /// fixed _1.
        /// </summary>
        public static string get_list_1(object arg0, object arg1) { return string.Format("{0}_list_{1}_1",arg0,arg1); }
        public static string get_draft_list_prev_base(object arg0) { return string.Format("draft_list_prev_base_{0}",arg0); }
        public static string get_draft_list_prev(object arg0) { return string.Format("draft_list_prev_{0}",arg0); }
        public static string get_point_base(object arg0) { return string.Format("{0}_point_base",arg0); }
        /// <summary>
        /// get_result("draft", 2) gives "draft_result_2"; the first argument always comes before
        /// the word result.
        /// </summary>
        public static string get_result(object arg0, object arg1) { return string.Format("{0}_result_{1}",arg0,arg1); }
        public static string get_draft_status(object arg0) { return string.Format("draft_status_{0}",arg0); }
        public static string get_status_base(object arg0) { return string.Format("{0}_status_base",arg0); }
        public static string get_event(object arg0, object arg1) { return string.Format("event_{0}_{1}",arg0,arg1); }
        /// <summary>
        /// get_01("x", "balloon") gives "x_balloon_01". That is the same as get_balloon_01("x") and
        /// get_balloon("x", "01"), so three calls meet at one string.
        /// </summary>
        public static string get_01(object arg0, object arg1) { return string.Format("{0}_{1}_01",arg0,arg1); }
        public static string get_balloon_01(object arg0) { return string.Format("{0}_balloon_01", arg0); }
        public static string get_balloon(object arg0, object arg1) { return string.Format("{0}_balloon_{1}",arg0,arg1); }
        public static string get_button_mission(object arg0) { return string.Format("{0}_button_mission",arg0); }
        /// <summary>
        /// The word mission comes last: get_mission("x", "button") gives "x_button_mission", the
        /// same as get_button_mission("x").
        /// </summary>
        public static string get_mission(object arg0, object arg1) { return string.Format("{0}_{1}_mission",arg0,arg1); }
        public static string get_header(object arg0) { return string.Format("header_{0}", arg0); }
        public static string get_info(object arg0) { return string.Format("{0}_info",arg0); }
        public static string get_header_base(object arg0) { return string.Format("header_{0}_base",arg0); }
        public static string get_item_category(object arg0) { return string.Format("item_category_{0}",arg0); }
        public static string get_item(object arg0, object arg1) { return string.Format("item_{0}_{1}",arg0,arg1); }
        public static string get_item_frame_reality(object arg0) { return string.Format("item_frame_reality_{0}",arg0); }
        public static string get_list_frame(object arg0) { return string.Format("list_frame_{0}", arg0); }
        public static string get_mission_button(object arg0) { return string.Format("mission_button_{0}", arg0); }
        public static string get_mission_gauge(object arg0) { return string.Format("mission_gauge_{0}", arg0); }
        public static string get_mission_base(object arg0) { return string.Format("mission_{0}_base",arg0); }
        public static string get_month_imgtext(object arg0) { return string.Format("month_imgtext_{0}", arg0); }
        public static string get_month(object arg0, object arg1) { return string.Format("month_{0}_{1}",arg0,arg1); }
        /// <summary>
        /// The month word is part of the fixed text, so get_month_imgtext_october(2) gives
        /// "month_imgtext_october_2", which get_month("imgtext_october", 2) also returns.
        /// </summary>
        public static string get_month_imgtext_october(object arg0) { return string.Format("month_imgtext_october_{0}", arg0); }
        public static string get_month_time_remaining(object arg0) { return string.Format("month_time_remaining_{0}",arg0); }
        public static string get_mypage(object arg0, object arg1) { return string.Format("mypage_{0}_{1}",arg0,arg1); }
        public static string get_mypage_button(object arg0) { return string.Format("mypage_button_{0}", arg0); }
        /// <summary>
        /// get_back("mypage", "button") gives "mypage_button_back"; the fixed word comes after both
        /// arguments.
        /// </summary>
        public static string get_back(object arg0, object arg1) { return string.Format("{0}_{1}_back",arg0,arg1); }
        public static string get_mypage_button_base(object arg0) { return string.Format("mypage_button_base_{0}", arg0); }
        public static string get_button_draft(object arg0) { return string.Format("{0}_button_draft",arg0); }
        public static string get_button_gacha(object arg0) { return string.Format("{0}_button_gacha",arg0); }
        public static string get_mypage_button_menu(object arg0) { return string.Format("mypage_button_menu_{0}", arg0); }
        /// <summary>
        /// A one-argument form of the on/off pair: get_button_off("top") gives "top_button_off",
        /// which get_off("top", "button", ...) cannot produce because that pattern always adds a
        /// third part.
        /// </summary>
        public static string get_button_off(object arg0) { return string.Format("{0}_button_off",arg0); }
        public static string get_button_on(object arg0) { return string.Format("{0}_button_on",arg0); }
        public static string get_mypage_button_personal(object arg0) { return string.Format("mypage_button_personal_{0}", arg0); }
        /// <summary>
        /// get_present("mypage", "button") gives "mypage_button_present"; the argument order is
        /// kept as given.
        /// </summary>
        public static string get_present(object arg0, object arg1) { return string.Format("{0}_{1}_present",arg0,arg1); }
        public static string get_button_town(object arg0) { return string.Format("{0}_button_town",arg0); }
        public static string get_option(object arg0, object arg1) { return string.Format("option_{0}_{1}",arg0,arg1); }
        public static string get_order(object arg0, object arg1) { return string.Format("order_{0}_{1}",arg0,arg1); }
        public static string get_order_category(object arg0) { return string.Format("order_category_{0}",arg0); }
        public static string get_order_list_base(object arg0) { return string.Format("order_list_base_{0}",arg0); }
        public static string get_order_base(object arg0) { return string.Format("order_{0}_base", arg0); }
        public static string get_ranking(object arg0) { return string.Format("ranking_{0}", arg0); }
        public static string get_ranking__base(object arg0, object arg1) { return string.Format("ranking_{0}_{1}_base",arg0,arg1); }
        /// <summary>
        /// get_progress("town", 3) gives "town_3_progress".
        /// </summary>
        public static string get_progress(object arg0, object arg1) { return string.Format("{0}_{1}_progress",arg0,arg1); }
        public static string get_line(object arg0, object arg1) { return string.Format("{0}_line_{1}",arg0,arg1); }
        public static string get_reinforce_button(object arg0) { return string.Format("reinforce_button_{0}",arg0); }
        public static string get_retirement(object arg0, object arg1) { return string.Format("retirement_{0}_{1}",arg0,arg1); }
        public static string get_schedule(object arg0) { return string.Format("schedule_{0}", arg0); }
        public static string get_schedule_button(object arg0) { return string.Format("schedule_button_{0}", arg0); }
        public static string get_scoreboard(object arg0) { return string.Format("scoreboard_{0}", arg0); }
        public static string get_scoresheet_pickup(object arg0) { return string.Format("scoresheet_pickup_{0}", arg0); }
        public static string get_scoresheet(object arg0) { return string.Format("scoresheet_{0}", arg0); }
        public static string get_scrollbar(object arg0) { return string.Format("scrollbar_{0}", arg0); }
        public static string get_sort_button(object arg0) { return string.Format("sort_button_{0}", arg0); }
        public static string get_standings_line(object arg0) { return string.Format("standings_line_{0}", arg0); }
        public static string get_sugoroku(object arg0, object arg1) { return string.Format("sugoroku_{0}_{1}",arg0,arg1); }
        public static string get_sugoroku_button(object arg0) { return string.Format("sugoroku_button_{0}",arg0); }
        public static string get_sugoroku_button_view(object arg0) { return string.Format("sugoroku_button_view_{0}",arg0); }
        /// <summary>
        /// get_sugoroku__off("a", "b") gives "sugoroku_a_b_off", equal to get_off("sugoroku", "a",
        /// "b"); get_sugoroku__on and get_on pair up the same way.
        /// </summary>
        public static string get_sugoroku__off(object arg0, object arg1) { return string.Format("sugoroku_{0}_{1}_off",arg0,arg1); }
        public static string get_sugoroku__on(object arg0, object arg1) { return string.Format("sugoroku_{0}_{1}_on",arg0,arg1); }
        public static string get_sugoroku_button_zoom(object arg0) { return string.Format("sugoroku_button_zoom_{0}",arg0); }
        public static string get_sugoroku__base(object arg0, object arg1) { return string.Format("sugoroku_{0}_{1}_base",arg0,arg1); }
        /// <summary>
        /// Unlike get_chara, the second argument is followed by _base: get_chara_base("x", 2) gives
        /// "x_chara_2_base", and get_chara("x", 2) gives "x_chara_2".
        /// </summary>
        public static string get_chara_base(object arg0, object arg1) { return string.Format("{0}_chara_{1}_base",arg0,arg1); }
        public static string get_sugoroku_effect(object arg0) { return string.Format("sugoroku_effect_{0}", arg0); }
        public static string get_sugoroku_effect_hit(object arg0) { return string.Format("sugoroku_effect_hit_{0}",arg0); }
        /// <summary>
        /// The argument goes in the middle, before the fixed word: get_sugoroku_effect_power("hit")
        /// gives "sugoroku_effect_hit_power". get_sugoroku_effect_tech follows the same shape.
        /// </summary>
        public static string get_sugoroku_effect_power(object arg0) { return string.Format("sugoroku_effect_{0}_power",arg0); }
        public static string get_sugoroku_effect_tech(object arg0) { return string.Format("sugoroku_effect_{0}_tech",arg0); }
        public static string get_sugoroku_effect_throw(object arg0) { return string.Format("sugoroku_effect_throw_{0}",arg0); }
        public static string get_sugoroku_base(object arg0) { return string.Format("sugoroku_{0}_base",arg0); }
        public static string get_sugoroku_physical(object arg0) { return string.Format("sugoroku_physical_{0}",arg0); }
        public static string get_sugoroku_physical_gauge(object arg0) { return string.Format("sugoroku_physical_gauge_{0}",arg0); }
        /// <summary>
        /// The fully open form of the off names: all three parts come from the caller, so
        /// get_off("top", "button", "x") gives "top_button_x_off".
        /// </summary>
        public static string get_off(object arg0, object arg1, object arg2) { return string.Format("{0}_{1}_{2}_off", arg0,arg1,arg2); }
        public static string get_on(object arg0, object arg1, object arg2) { return string.Format("{0}_{1}_{2}_on",arg0,arg1,arg2); }
        public static string get_sugoroku_useitem(object arg0) { return string.Format("sugoroku_useitem_{0}", arg0); }
        public static string get_talk_balloon(object arg0) { return string.Format("talk_balloon_{0}",arg0); }
        public static string get_top_button(object arg0) { return string.Format("top_button_{0}", arg0); }
        public static string get_top(object arg0, object arg1) { return string.Format("top_{0}_{1}",arg0,arg1); }
        public static string get_top_button_visibility(object arg0) { return string.Format("top_button_visibility_{0}",arg0); }
        public static string get_top_draftnews_list_base(object arg0) { return string.Format("top_draftnews_list_base_{0}",arg0); }
        public static string get_top_list_base_1(object arg0) { return string.Format("top_{0}_list_base_1",arg0); }
        /// <summary>
        /// With the second argument 1 this equals get_top_list_base_1: get_top_list_base("x", 1)
        /// gives "top_x_list_base_1". With 2 it matches get_top_list_base_2.
        /// </summary>
        public static string get_top_list_base(object arg0, object arg1) { return string.Format("top_{0}_list_base_{1}",arg0,arg1); }
        public static string get_top__base(object arg0, object arg1) { return string.Format("top_{0}_{1}_base", arg0,arg1); }
        public static string get_top_list_base_2(object arg0) { return string.Format("top_{0}_list_base_2",arg0); }
        public static string get_top_icon(object arg0) { return string.Format("top_icon_{0}", arg0); }
        public static string get_top_townstatus_list_base(object arg0) { return string.Format("top_townstatus_list_base_{0}",arg0); }
        public static string get_top_townstatus(object arg0, object arg1) { return string.Format("top_townstatus_{0}_{1}",arg0,arg1); }
        public static string get_top_townstatus_base(object arg0) { return string.Format("top_townstatus_{0}_base",arg0); }
        public static string get_top_townstatus_tab(object arg0) { return string.Format("top_townstatus_tab_{0}", arg0); }
        /// <summary>
        /// The argument sits before inside, so get_top_townstatus_tab_inside("a") gives
        /// "top_townstatus_tab_a_inside", whereas get_top_townstatus_tab("a") ends at "_a".
        /// </summary>
        public static string get_top_townstatus_tab_inside(object arg0) { return string.Format("top_townstatus_tab_{0}_inside", arg0); }
        public static string get_town_button(object arg0) { return string.Format("town_button_{0}",arg0); }
        public static string get_town(object arg0, object arg1) { return string.Format("town_{0}_{1}",arg0,arg1); }
        public static string get_town__base(object arg0, object arg1) { return string.Format("town_{0}_{1}_base", arg0,arg1); }
        public static string get_town_sugorokuinfo(object arg0) { return string.Format("town_sugorokuinfo_{0}", arg0); }
        public static string get_town_base(object arg0) { return string.Format("town_{0}_base",arg0); }
        public static string get_town_switch(object arg0) { return string.Format("town_switch_{0}",arg0); }
        public static string get_town_userinfo(object arg0) { return string.Format("town_userinfo_{0}",arg0); }
        public static string get_tutorial_analysis(object arg0, object arg1) { return string.Format("tutorial_analysis_{0}_{1}",arg0,arg1); }
        public static string get_tutorial(object arg0, object arg1) { return string.Format("tutorial_{0}_{1}",arg0,arg1); }
        public static string get_tutorial_balloon(object arg0) { return string.Format("tutorial_balloon_{0}", arg0); }
        public static string get_tutorial_button(object arg0) { return string.Format("tutorial_button_{0}", arg0); }
        /// <summary>
        /// get_wbc("a", "b") gives "wbc_a_b"; it is the last pattern method in this group.
        /// </summary>
        public static string get_wbc(object arg0, object arg1) { return string.Format("wbc_{0}_{1}",arg0,arg1); }
        /// <summary>
        /// Returns the mList object itself each time, typed as ICollection&lt;string&gt;, so every
        /// caller sees the same instance rather than a copy made here.
        /// </summary>
        public static ICollection<string> List { get { return mList; } }
        /// <summary>
        /// Picks between exactly two stored names. True returns top_townstatus_tab_active and false
        /// returns top_townstatus_tab_inactive, and no other state is possible.
        /// </summary>
        public static string GetTopTownstatusTab(bool isSelected)
        {
            return isSelected ? top_townstatus_tab_active : top_townstatus_tab_inactive;
        }
    }

    /// <summary>
    /// Holds the equipment names in three forms: pattern methods, one readonly field per name, and
    /// an array of all names.
    /// </summary>
    public static class EquipUI
    {
        /// <summary>
        /// It is static readonly, not const, so the value is set at type initialization. It cannot
        /// appear where the language needs a compile-time constant, such as a case label or an
        /// attribute argument.
        /// </summary>
        public static readonly string ATLAS_NAME = "EquipUI";
        /// <summary>
        /// get_ball(1) gives "ball_1", not "ball_0001". A result equals one of the ball constants
        /// only when the number is passed as "0001" or already formatted with four digits.
        /// </summary>
        public static string get_ball(object arg0) { return string.Format("ball_{0}", arg0); }
        /// <summary>
        /// Fixes the number and takes the category, the reverse of get_ball and its kind:
        /// get_0001("helmet") gives "helmet_0001", equal to helmet_0001.
        /// </summary>
        public static string get_0001(object arg0) { return string.Format("{0}_0001",arg0); }
        /// <summary>
        /// The most general pattern here: get_("cap", "0004") gives "cap_0004". With the right two
        /// parts it can build any name in mList.
        /// </summary>
        public static string get_(object arg0, object arg1) { return string.Format("{0}_{1}",arg0,arg1); }
        public static string get_0002(object arg0) { return string.Format("{0}_0002",arg0); }
        public static string get_0003(object arg0) { return string.Format("{0}_0003",arg0); }
        public static string get_0004(object arg0) { return string.Format("{0}_0004",arg0); }
        public static string get_0005(object arg0) { return string.Format("{0}_0005",arg0); }
        public static string get_bat(object arg0) { return string.Format("bat_{0}",arg0); }
        public static string get_cap(object arg0) { return string.Format("cap_{0}",arg0); }
        public static string get_glove(object arg0) { return string.Format("glove_{0}",arg0); }
        public static string get_helmet(object arg0) { return string.Format("helmet_{0}",arg0); }
        public static string get_spike(object arg0) { return string.Format("spike_{0}",arg0); }
        public static string get_undershirt(object arg0) { return string.Format("undershirt_{0}",arg0); }
        /// <summary>
        /// Each of the 35 fields holds text equal to its own name, so ball_0001 holds "ball_0001".
        /// Adding a field does not add its name to List, because mList is a separate literal array.
        /// </summary>
        public static readonly string ball_0001 = "ball_0001";
        public static readonly string ball_0002 = "ball_0002";
        public static readonly string ball_0003 = "ball_0003";
        public static readonly string ball_0004 = "ball_0004";
        public static readonly string ball_0005 = "ball_0005";
        public static readonly string bat_0001 = "bat_0001";
        public static readonly string bat_0002 = "bat_0002";
        public static readonly string bat_0003 = "bat_0003";
        public static readonly string bat_0004 = "bat_0004";
        public static readonly string bat_0005 = "bat_0005";
        public static readonly string cap_0001 = "cap_0001";
        public static readonly string cap_0002 = "cap_0002";
        public static readonly string cap_0003 = "cap_0003";
        public static readonly string cap_0004 = "cap_0004";
        public static readonly string cap_0005 = "cap_0005";
        public static readonly string glove_0001 = "glove_0001";
        public static readonly string glove_0002 = "glove_0002";
        public static readonly string glove_0003 = "glove_0003";
        public static readonly string glove_0004 = "glove_0004";
        public static readonly string glove_0005 = "glove_0005";
        public static readonly string helmet_0001 = "helmet_0001";
        public static readonly string helmet_0002 = "helmet_0002";
        public static readonly string helmet_0003 = "helmet_0003";
        public static readonly string helmet_0004 = "helmet_0004";
        public static readonly string helmet_0005 = "helmet_0005";
        public static readonly string spike_0001 = "spike_0001";
        public static readonly string spike_0002 = "spike_0002";
        public static readonly string spike_0003 = "spike_0003";
        public static readonly string spike_0004 = "spike_0004";
        public static readonly string spike_0005 = "spike_0005";
        public static readonly string undershirt_0001 = "undershirt_0001";
        public static readonly string undershirt_0002 = "undershirt_0002";
        public static readonly string undershirt_0003 = "undershirt_0003";
        public static readonly string undershirt_0004 = "undershirt_0004";
        public static readonly string undershirt_0005 = "undershirt_0005";
        /// <summary>
        /// Filled from its own literals at type initialization, not from the fields above, so
        /// editing a field's text would not change List. Its 35 entries run ball, bat, cap, glove,
        /// helmet, spike, undershirt, each 0001 to 0005. The trailing comma after the last entry is
        /// allowed in C# array initializers.
        /// </summary>
        private static readonly string[] mList = new string[]
        {
            "ball_0001",
            "ball_0002",
            "ball_0003",
            "ball_0004",
            "ball_0005",
            "bat_0001",
            "bat_0002",
            "bat_0003",
            "bat_0004",
            "bat_0005",
            "cap_0001",
            "cap_0002",
            "cap_0003",
            "cap_0004",
            "cap_0005",
            "glove_0001",
            "glove_0002",
            "glove_0003",
            "glove_0004",
            "glove_0005",
            "helmet_0001",
            "helmet_0002",
            "helmet_0003",
            "helmet_0004",
            "helmet_0005",
            "spike_0001",
            "spike_0002",
            "spike_0003",
            "spike_0004",
            "spike_0005",
            "undershirt_0001",
            "undershirt_0002",
            "undershirt_0003",
            "undershirt_0004",
            "undershirt_0005",
        };
        /// <summary>
        /// Returns the same array on every call. Through ICollection&lt;string&gt; an array reports
        /// IsReadOnly as true, and Add, Remove and Clear throw NotSupportedException; Count is 35.
        /// Contains uses ordinary string equality, so List.Contains(get_spike("0002")) is true
        /// while List.Contains(get_spike(2)) is false.
        /// </summary>
        public static ICollection<string> List { get { return mList; } }
    }
}
