/*
 * Builds atlas sprite names for the front UI by inserting caller-supplied values into fixed
 * underscore-joined templates with string.Format. Each get_ method is a pure function of its
 * arguments: it reads no state and builds a new string on every call. A value may become the
 * leading, middle or trailing segment, and many templates overlap, so different methods and
 * arguments can yield the same name. The static List property hands back mList as an
 * ICollection<string>, and two bool selectors each return one of two stored name members instead
 * of formatting a new string.
 */
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// アトラス名リスト
/// </summary>
public static partial class AtlasConst
{
    /// <summary>
    /// フロントUI
    /// </summary>
    public static partial class FrontUI
    {
        /// <summary>
        /// Single-argument templates append the value after a fixed prefix, e.g.
        /// get_game_score_add_number(3) gives "game_score_add_number_3". Arguments are typed
        /// object, so an int is boxed and formatted by its ToString under the current culture. A
        /// float such as 1.5 can come out as "1,5" in a culture that uses a comma decimal
        /// separator, and that name will not match an entry spelled with a dot.
        /// </summary>
        public static string get_game_score_add_number(object arg0)            { return string.Format("game_score_add_number_{0}", arg0); }
        /// <summary>
        /// Argument order matters: get_game_score("a", "b") gives "game_score_a_b", and swapping
        /// the values gives "game_score_b_a". Underscores inside arguments are not escaped, so
        /// get_game_score("a_b", "c") and get_game_score("a", "b_c") both return
        /// "game_score_a_b_c".
        /// </summary>
        public static string get_game_score(object arg0, object arg1)          { return string.Format("game_score_{0}_{1}", arg0, arg1); }
        /// <summary>
        /// No padding or formatting is applied, so get_game_score_number(7) gives
        /// "game_score_number_7" while get_game_score_number("07") gives "game_score_number_07".
        /// The caller must pass the value in the exact form the atlas name uses.
        /// </summary>
        public static string get_game_score_number(object arg0)                { return string.Format("game_score_number_{0}", arg0); }
        /// <summary>
        /// String.Format writes a null argument as nothing rather than throwing, so
        /// get_header(null) returns "header_" and the failure only shows up later as a name that
        /// does not match.
        /// </summary>
        public static string get_header(object arg0)                           { return string.Format("header_{0}", arg0); }
        /// <summary>
        /// Shares its prefix with get_header, so get_header("title_x") and get_header_title("x")
        /// both return "header_title_x".
        /// </summary>
        public static string get_header_title(object arg0)                     { return string.Format("header_title_{0}", arg0); }
        /// <summary>
        /// Both values go in front of a fixed suffix, so get_mission("a", "b") gives "a_b_mission".
        /// In suffix-style templates like this one the caller chooses the start of the name.
        /// </summary>
        public static string get_mission(object arg0, object arg1)             { return string.Format("{0}_{1}_mission", arg0, arg1); }
        public static string get_hit(object arg0)                              { return string.Format("hit_{0}", arg0); }
        /// <summary>
        /// Places the value before the suffix, e.g. get_tech("x") gives "x_tech". get_icon_tech
        /// below wraps the same pattern in an icon_ prefix, so get_icon_tech("x") gives
        /// "icon_x_tech".
        /// </summary>
        public static string get_tech(object arg0)                             { return string.Format("{0}_tech", arg0); }
        public static string get_icon_hit(object arg0)                         { return string.Format("icon_hit_{0}", arg0); }
        /// <summary>
        /// The value sits in the middle: get_icon_power("x") gives "icon_x_power". Compare
        /// get_icon_hit, get_icon_point and get_icon_throw, which put the value last instead.
        /// </summary>
        public static string get_icon_power(object arg0)                       { return string.Format("icon_{0}_power", arg0); }
        public static string get_icon_tech(object arg0)                        { return string.Format("icon_{0}_tech", arg0); }
        public static string get_icon_point(object arg0)                       { return string.Format("icon_point_{0}", arg0); }
        public static string get_icon_throw(object arg0)                       { return string.Format("icon_throw_{0}", arg0); }
        public static string get_item_sell_button(object arg0)                 { return string.Format("item_sell_button_{0}", arg0); }
        /// <summary>
        /// Two-value template; get_item("a", "b") gives "item_a_b". Because segments are not
        /// escaped, the same result also comes from get_item("a_b", "") style splits, so the two
        /// values do not define a unique pair.
        /// </summary>
        public static string get_item(object arg0, object arg1)                { return string.Format("item_{0}_{1}", arg0, arg1); }
        public static string get_memberdetail_gauge(object arg0)               { return string.Format("memberdetail_gauge_{0}", arg0); }
        /// <summary>
        /// get_memberdetail("gauge", x) returns the same name as get_memberdetail_gauge(x), and
        /// get_memberdetail("icon", x) the same as get_memberdetail_icon(x). The single-argument
        /// methods around it are fixed cases of this general template.
        /// </summary>
        public static string get_memberdetail(object arg0, object arg1)        { return string.Format("memberdetail_{0}_{1}", arg0, arg1); }
        public static string get_gauge_background(object arg0)                 { return string.Format("{0}_gauge_background", arg0); }
        /// <summary>
        /// The general gauge template: get_gauge("x", "background") gives "x_gauge_background",
        /// which is exactly get_gauge_background("x"). Likewise get_gauge("x", "foreground") equals
        /// get_gauge_foreground("x").
        /// </summary>
        public static string get_gauge(object arg0, object arg1)               { return string.Format("{0}_gauge_{1}", arg0, arg1); }
        public static string get_gauge_foreground(object arg0)                 { return string.Format("{0}_gauge_foreground", arg0); }
        public static string get_memberdetail_icon(object arg0)                { return string.Format("memberdetail_icon_{0}", arg0); }
        public static string get_memberdetail_icon_evolution_condition(object arg0) { return string.Format("memberdetail_icon_evolution_condition_{0}", arg0); }
        /// <summary>
        /// Three values plus a fixed trailing "_1": get_icon__1("a", "b", "c") gives
        /// "a_icon_b_c_1". The double underscore exists only in the method name and does not appear
        /// in the output.
        /// </summary>
        public static string get_icon__1(object arg0, object arg1, object arg2) { return string.Format("{0}_icon_{1}_{2}_1", arg0, arg1, arg2); }
        /// <summary>
        /// The value is the leading segment: get_icon_explanation("x") gives "x_icon_explanation".
        /// </summary>
        public static string get_icon_explanation(object arg0)                 { return string.Format("{0}_icon_explanation", arg0); }
        public static string get_mission_gm(object arg0)                       { return string.Format("mission_gm_{0}", arg0); }
        public static string get_mission_gm_icon(object arg0)                  { return string.Format("mission_gm_icon_{0}", arg0); }
        /// <summary>
        /// The value sits between the prefix and the on/off suffix: get_mission_gm_off("x") gives
        /// "mission_gm_x_off". get_mission_gm__off("a", "b") gives "mission_gm_a_b_off", which is
        /// the same as get_mission_gm_off("a_b").
        /// </summary>
        public static string get_mission_gm_off(object arg0)                   { return string.Format("mission_gm_{0}_off", arg0); }
        public static string get_mission_gm_on(object arg0)                    { return string.Format("mission_gm_{0}_on", arg0); }
        public static string get_mission_gm_icon_s(object arg0)                { return string.Format("mission_gm_icon_s_{0}", arg0); }
        /// <summary>
        /// Two-value form of the on/off templates; the double underscore in the name marks that an
        /// extra value slot comes before the suffix.
        /// </summary>
        public static string get_mission_gm__off(object arg0, object arg1)     { return string.Format("mission_gm_{0}_{1}_off", arg0, arg1); }
        public static string get_mission_gm__on(object arg0, object arg1)      { return string.Format("mission_gm_{0}_{1}_on", arg0, arg1); }
        public static string get_mission_gm_secondrate(object arg0)            { return string.Format("mission_gm_secondrate_{0}", arg0); }
        public static string get_mission_gm_supertopnotch_up(object arg0)      { return string.Format("mission_gm_supertopnotch_up_{0}", arg0); }
        public static string get_mission_gm_up_off(object arg0)                { return string.Format("mission_gm_{0}_up_off", arg0); }
        /// <summary>
        /// get_mission_gm_up("x", "on") gives "mission_gm_x_up_on", identical to
        /// get_mission_gm_up_on("x"), and passing "off" matches get_mission_gm_up_off.
        /// </summary>
        public static string get_mission_gm_up(object arg0, object arg1)       { return string.Format("mission_gm_{0}_up_{1}", arg0, arg1); }
        public static string get_mission_gm_up_on(object arg0)                 { return string.Format("mission_gm_{0}_up_on", arg0); }
        /// <summary>
        /// The rate variants put the value last, e.g. get_mission_gm_thirdrate_up("x") gives
        /// "mission_gm_thirdrate_up_x". In get_mission_gm_up, by contrast, the first value comes
        /// before "up".
        /// </summary>
        public static string get_mission_gm_thirdrate_up(object arg0)          { return string.Format("mission_gm_thirdrate_up_{0}", arg0); }
        public static string get_mission_gm_topnotch_up(object arg0)           { return string.Format("mission_gm_topnotch_up_{0}", arg0); }
        public static string get_mypage_icon_building_effect(object arg0)      { return string.Format("mypage_icon_building_effect_{0}", arg0); }
        public static string get_mypage_icon_building(object arg0)             { return string.Format("mypage_icon_building_{0}", arg0); }
        /// <summary>
        /// General mypage icon template. get_mypage_icon("building", x) equals
        /// get_mypage_icon_building(x), and get_mypage_icon("chara", x) equals
        /// get_mypage_icon_chara(x).
        /// </summary>
        public static string get_mypage_icon(object arg0, object arg1)         { return string.Format("mypage_icon_{0}_{1}", arg0, arg1); }
        /// <summary>
        /// Leading-value form: get_icon_building("mypage", x) gives "mypage_icon_building_x", the
        /// same as get_mypage_icon_building(x).
        /// </summary>
        public static string get_icon_building(object arg0, object arg1)       { return string.Format("{0}_icon_building_{1}", arg0, arg1); }
        public static string get_mypage_icon_building_effect_sugoroku(object arg0) { return string.Format("mypage_icon_building_effect_sugoroku_{0}", arg0); }
        public static string get_mypage_icon_building_move(object arg0)        { return string.Format("mypage_icon_building_move_{0}", arg0); }
        public static string get_mypage_icon_chara(object arg0)                { return string.Format("mypage_icon_chara_{0}", arg0); }
        /// <summary>
        /// get_mypage_icon_balloon("x") gives "mypage_icon_x_balloon". That equals
        /// get_icon_balloon("mypage", "x"), which in turn equals get_balloon("mypage", "icon",
        /// "x").
        /// </summary>
        public static string get_mypage_icon_balloon(object arg0)              { return string.Format("mypage_icon_{0}_balloon", arg0); }
        public static string get_icon_chara(object arg0, object arg1)          { return string.Format("{0}_icon_chara_{1}", arg0, arg1); }
        public static string get_icon_balloon(object arg0, object arg1)        { return string.Format("{0}_icon_{1}_balloon", arg0, arg1); }
        /// <summary>
        /// The most general balloon template: all three values come before the suffix, so
        /// get_balloon("a", "b", "c") gives "a_b_c_balloon".
        /// </summary>
        public static string get_balloon(object arg0, object arg1, object arg2) { return string.Format("{0}_{1}_{2}_balloon", arg0, arg1, arg2); }
        public static string get_mypage_icon_training(object arg0)             { return string.Format("mypage_icon_training_{0}", arg0); }
        /// <summary>
        /// Three values then the suffix: get_info("a", "b", "c") gives "a_b_c_info".
        /// </summary>
        public static string get_info(object arg0, object arg1, object arg2)   { return string.Format("{0}_{1}_{2}_info", arg0, arg1, arg2); }
        public static string get_order_select_frame(object arg0)               { return string.Format("order_select_frame_{0}", arg0); }
        public static string get_order(object arg0, object arg1)               { return string.Format("order_{0}_{1}", arg0, arg1); }
        public static string get_order_teampower(object arg0)                  { return string.Format("order_teampower_{0}", arg0); }
        public static string get_order_teampower_number_down(object arg0)      { return string.Format("order_teampower_number_down_{0}", arg0); }
        public static string get_order_teampower_number_0(object arg0)         { return string.Format("order_teampower_number_{0}_0", arg0); }
        /// <summary>
        /// General digit template: get_order_teampower_number("x", 5) gives
        /// "order_teampower_number_x_5", which is exactly get_order_teampower_number_5("x"). The
        /// fixed variants cover 0 through 9 only. A second value such as 12 still formats, as
        /// "order_teampower_number_x_12", but no fixed variant produces it.
        /// </summary>
        public static string get_order_teampower_number(object arg0, object arg1) { return string.Format("order_teampower_number_{0}_{1}", arg0, arg1); }
        public static string get_order_teampower_number_1(object arg0)         { return string.Format("order_teampower_number_{0}_1", arg0); }
        public static string get_order_teampower_number_2(object arg0)         { return string.Format("order_teampower_number_{0}_2", arg0); }
        public static string get_order_teampower_number_3(object arg0)         { return string.Format("order_teampower_number_{0}_3", arg0); }
        public static string get_order_teampower_number_4(object arg0)         { return string.Format("order_teampower_number_{0}_4", arg0); }
        public static string get_order_teampower_number_5(object arg0)         { return string.Format("order_teampower_number_{0}_5", arg0); }
        public static string get_order_teampower_number_6(object arg0)         { return string.Format("order_teampower_number_{0}_6", arg0); }
        public static string get_order_teampower_number_7(object arg0)         { return string.Format("order_teampower_number_{0}_7", arg0); }
        public static string get_order_teampower_number_8(object arg0)         { return string.Format("order_teampower_number_{0}_8", arg0); }
        public static string get_order_teampower_number_9(object arg0)         { return string.Format("order_teampower_number_{0}_9", arg0); }
        public static string get_order_teampower_number_invariable(object arg0){ return string.Format("order_teampower_number_invariable_{0}", arg0); }
        /// <summary>
        /// Here the value goes last: get_order_teampower_number_up("x") gives
        /// "order_teampower_number_up_x". get_order_teampower_number("x", "up") gives
        /// "order_teampower_number_x_up" instead, so the two are not interchangeable.
        /// </summary>
        public static string get_order_teampower_number_up(object arg0)        { return string.Format("order_teampower_number_up_{0}", arg0); }
        public static string get_playerlist_evolution(object arg0)             { return string.Format("playerlist_evolution_{0}", arg0); }
        /// <summary>
        /// get_playerlist("status", x) equals get_playerlist_status(x), and get_playerlist("line",
        /// x) equals get_playerlist_line(x).
        /// </summary>
        public static string get_playerlist(object arg0, object arg1)          { return string.Format("playerlist_{0}_{1}", arg0, arg1); }
        public static string get_playerlist_line(object arg0)                  { return string.Format("playerlist_line_{0}", arg0); }
        /// <summary>
        /// Segment order differs between these templates: get_playerlist_pitcher("x") gives
        /// "playerlist_pitcher_x", while get_pitcher("playerlist", "x") gives
        /// "playerlist_x_pitcher".
        /// </summary>
        public static string get_playerlist_pitcher(object arg0)               { return string.Format("playerlist_pitcher_{0}", arg0); }
        /// <summary>
        /// get_closer, get_fielder and get_pitcher all put two values before a role suffix, e.g.
        /// get_closer("a", "b") gives "a_b_closer".
        /// </summary>
        public static string get_closer(object arg0, object arg1)              { return string.Format("{0}_{1}_closer", arg0, arg1); }
        public static string get_playerlist_status(object arg0)                { return string.Format("playerlist_status_{0}", arg0); }
        public static string get_fielder(object arg0, object arg1)             { return string.Format("{0}_{1}_fielder", arg0, arg1); }
        public static string get_pitcher(object arg0, object arg1)             { return string.Format("{0}_{1}_pitcher", arg0, arg1); }
        public static string get_pulldown(object arg0)                         { return string.Format("pulldown_{0}", arg0); }
        public static string get_rank_icon(object arg0)                        { return string.Format("rank_icon_{0}", arg0); }
        public static string get_ranking_icon(object arg0)                     { return string.Format("ranking_icon_{0}", arg0); }
        /// <summary>
        /// get_ranking("icon", x) equals get_ranking_icon(x). get_ranking_icon_reague("x") gives
        /// "ranking_icon_x_reague", with the suffix spelled exactly as written.
        /// </summary>
        public static string get_ranking(object arg0, object arg1)             { return string.Format("ranking_{0}_{1}", arg0, arg1); }
        public static string get_ranking_icon_reague(object arg0)              { return string.Format("ranking_icon_{0}_reague", arg0); }
        /// <summary>
        /// The value leads: get_icon_win("x") gives "x_icon_win", and get_icon_lose and get_icon_vs
        /// follow the same shape.
        /// </summary>
        public static string get_icon_lose(object arg0)                        { return string.Format("{0}_icon_lose", arg0); }
        public static string get_icon_vs(object arg0)                          { return string.Format("{0}_icon_vs", arg0); }
        public static string get_icon_win(object arg0)                         { return string.Format("{0}_icon_win", arg0); }
        public static string get_ranking_japanseries_round(object arg0)        { return string.Format("ranking_japanseries_round_{0}", arg0); }
        public static string get_round_1(object arg0, object arg1)             { return string.Format("{0}_{1}_round_1", arg0, arg1); }
        /// <summary>
        /// General round template: get_round("a", "b", 3) gives "a_b_round_3", identical to
        /// get_round_3("a", "b"). The fixed variants run from 1 to 10, so get_round("a", "b", 10)
        /// equals get_round_10("a", "b").
        /// </summary>
        public static string get_round(object arg0, object arg1, object arg2)  { return string.Format("{0}_{1}_round_{2}", arg0, arg1, arg2); }
        public static string get_round_10(object arg0, object arg1)            { return string.Format("{0}_{1}_round_10", arg0, arg1); }
        public static string get_round_2(object arg0, object arg1)             { return string.Format("{0}_{1}_round_2", arg0, arg1); }
        public static string get_round_3(object arg0, object arg1)             { return string.Format("{0}_{1}_round_3", arg0, arg1); }
        public static string get_round_4(object arg0, object arg1)             { return string.Format("{0}_{1}_round_4", arg0, arg1); }
        public static string get_round_5(object arg0, object arg1)             { return string.Format("{0}_{1}_round_5", arg0, arg1); }
        public static string get_round_6(object arg0, object arg1)             { return string.Format("{0}_{1}_round_6", arg0, arg1); }
        public static string get_round_7(object arg0, object arg1)             { return string.Format("{0}_{1}_round_7", arg0, arg1); }
        public static string get_round_8(object arg0, object arg1)             { return string.Format("{0}_{1}_round_8", arg0, arg1); }
        public static string get_round_9(object arg0, object arg1)             { return string.Format("{0}_{1}_round_9", arg0, arg1); }
        /// <summary>
        /// get_rarity("number_1") gives "rarity_number_1", the same as get_rarity_number(1), so
        /// this general form can reproduce most of the rarity names below.
        /// </summary>
        public static string get_rarity(object arg0)                           { return string.Format("rarity_{0}", arg0); }
        /// <summary>
        /// The fixed segment is spelled "Band" with a capital B and is emitted unchanged.
        /// </summary>
        public static string get_rarity_Band(object arg0)                      { return string.Format("rarity_Band_{0}", arg0); }
        /// <summary>
        /// The value comes before the fixed digit: get_rarity_3("x") gives "rarity_x_3", which
        /// equals get_rarity("x_3").
        /// </summary>
        public static string get_rarity_1(object arg0)                         { return string.Format("rarity_{0}_1", arg0); }
        public static string get_rarity_2(object arg0)                         { return string.Format("rarity_{0}_2", arg0); }
        public static string get_rarity_3(object arg0)                         { return string.Format("rarity_{0}_3", arg0); }
        public static string get_rarity_4(object arg0)                         { return string.Format("rarity_{0}_4", arg0); }
        public static string get_rarity_5(object arg0)                         { return string.Format("rarity_{0}_5", arg0); }
        public static string get_rarity_6(object arg0)                         { return string.Format("rarity_{0}_6", arg0); }
        public static string get_rarity_number(object arg0)                    { return string.Format("rarity_number_{0}", arg0); }
        /// <summary>
        /// The prefix is "Reality" with a capital R, so this method returns different names from
        /// get_rarity for the same value.
        /// </summary>
        public static string get_Reality(object arg0)                          { return string.Format("Reality_{0}", arg0); }
        public static string get_retirement_icon_new(object arg0)              { return string.Format("retirement_icon_{0}_new", arg0); }
        public static string get_scoreboard(object arg0)                       { return string.Format("scoreboard_{0}", arg0); }
        public static string get_scoresheet_icon(object arg0)                  { return string.Format("scoresheet_icon_{0}", arg0); }
        /// <summary>
        /// get_scoresheet("icon", x) equals get_scoresheet_icon(x). get_scoresheet_pickup_icon(x)
        /// gives "scoresheet_pickup_icon_x".
        /// </summary>
        public static string get_scoresheet(object arg0, object arg1)          { return string.Format("scoresheet_{0}_{1}", arg0, arg1); }
        public static string get_scoresheet_pickup_icon(object arg0)           { return string.Format("scoresheet_pickup_icon_{0}", arg0); }
        public static string get_stadium_detail_number_audience(object arg0)   { return string.Format("stadium_detail_number_audience_{0}", arg0); }
        /// <summary>
        /// get_stadium_detail_audience("x") gives "stadium_detail_x_audience", while
        /// get_stadium_detail_number_audience("x") gives "stadium_detail_number_audience_x", so
        /// only the first puts the value in the middle.
        /// </summary>
        public static string get_stadium_detail_audience(object arg0)          { return string.Format("stadium_detail_{0}_audience", arg0); }
        /// <summary>
        /// General two-value form; get_stadium_detail("reward", x) equals
        /// get_stadium_detail_reward(x).
        /// </summary>
        public static string get_stadium_detail(object arg0, object arg1)      { return string.Format("stadium_detail_{0}_{1}", arg0, arg1); }
        public static string get_stadium_detail_reward(object arg0)            { return string.Format("stadium_detail_reward_{0}", arg0); }
        public static string get_sugoroku_correspondence(object arg0)          { return string.Format("sugoroku_correspondence_{0}", arg0); }
        /// <summary>
        /// get_sugoroku("x", "defence") gives "sugoroku_x_defence", identical to
        /// get_sugoroku_defence("x"). Many single-purpose sugoroku methods here are fixed cases of
        /// this template.
        /// </summary>
        public static string get_sugoroku(object arg0, object arg1)            { return string.Format("sugoroku_{0}_{1}", arg0, arg1); }
        public static string get_sugoroku_defence(object arg0)                 { return string.Format("sugoroku_{0}_defence", arg0); }
        /// <summary>
        /// Returns only the value plus a suffix: get_correspondence("sugoroku") gives
        /// "sugoroku_correspondence", with no trailing value segment, unlike
        /// get_sugoroku_correspondence.
        /// </summary>
        public static string get_correspondence(object arg0)                   { return string.Format("{0}_correspondence", arg0); }
        public static string get_sugoroku_correspondence_l(object arg0)        { return string.Format("sugoroku_correspondence_{0}_l", arg0); }
        /// <summary>
        /// get_l("sugoroku", "correspondence", "x") gives "sugoroku_correspondence_x_l", the same
        /// name get_sugoroku_correspondence_l("x") returns.
        /// </summary>
        public static string get_l(object arg0, object arg1, object arg2)      { return string.Format("{0}_{1}_{2}_l", arg0, arg1, arg2); }
        public static string get_sugoroku_exp(object arg0, object arg1)        { return string.Format("sugoroku_exp_{0}_{1}", arg0, arg1); }
        public static string get_sugoroku_exp_number(object arg0)              { return string.Format("sugoroku_exp_number_{0}", arg0); }
        /// <summary>
        /// The numbered sugoroku templates append a fixed digit after two values:
        /// get_sugoroku__2("a", "b") gives "sugoroku_a_b_2".
        /// </summary>
        public static string get_sugoroku__1(object arg0, object arg1)         { return string.Format("sugoroku_{0}_{1}_1", arg0, arg1); }
        public static string get_sugoroku__2(object arg0, object arg1)         { return string.Format("sugoroku_{0}_{1}_2", arg0, arg1); }
        public static string get_sugoroku__3(object arg0, object arg1)         { return string.Format("sugoroku_{0}_{1}_3", arg0, arg1); }
        public static string get_sugoroku__4(object arg0, object arg1)         { return string.Format("sugoroku_{0}_{1}_4", arg0, arg1); }
        public static string get_sugoroku_gauge(object arg0)                   { return string.Format("sugoroku_gauge_{0}", arg0); }
        public static string get_sugoroku_gauge_foreground(object arg0)        { return string.Format("sugoroku_gauge_foreground_{0}", arg0); }
        public static string get_sugoroku_gauge_foreground_max(object arg0)    { return string.Format("sugoroku_gauge_foreground_{0}_max", arg0); }
        /// <summary>
        /// Four values then the suffix: get_max("sugoroku", "gauge", "foreground", "x") gives
        /// "sugoroku_gauge_foreground_x_max", identical to get_sugoroku_gauge_foreground_max("x").
        /// </summary>
        public static string get_max(object arg0, object arg1, object arg2, object arg3) { return string.Format("{0}_{1}_{2}_{3}_max", arg0, arg1, arg2, arg3); }
        public static string get_sugoroku_icon_chara(object arg0)              { return string.Format("sugoroku_icon_chara_{0}", arg0); }
        public static string get_sugoroku_icon(object arg0, object arg1)       { return string.Format("sugoroku_icon_{0}_{1}", arg0, arg1); }
        public static string get_sugoroku_icon_balloon(object arg0)            { return string.Format("sugoroku_icon_{0}_balloon", arg0); }
        public static string get_sugoroku__balloon(object arg0, object arg1)   { return string.Format("sugoroku_{0}_{1}_balloon", arg0, arg1); }
        /// <summary>
        /// Segment order is prefix, first value, "item", second value: get_sugoroku_item("a", "b")
        /// gives "sugoroku_a_item_b".
        /// </summary>
        public static string get_sugoroku_item(object arg0, object arg1)       { return string.Format("sugoroku_{0}_item_{1}", arg0, arg1); }
        public static string get_sugoroku_icon_panel_change(object arg0)       { return string.Format("sugoroku_icon_panel_change_{0}", arg0); }
        /// <summary>
        /// get_change("a", "b", "c") gives "a_b_c_change". get_sugoroku_icon_panel_change("x")
        /// instead gives "sugoroku_icon_panel_change_x", with the value last.
        /// </summary>
        public static string get_change(object arg0, object arg1, object arg2) { return string.Format("{0}_{1}_{2}_change", arg0, arg1, arg2); }
        public static string get_sugoroku_info_check(object arg0)              { return string.Format("sugoroku_info_check_{0}", arg0); }
        public static string get_sugoroku_info(object arg0, object arg1)       { return string.Format("sugoroku_info_{0}_{1}", arg0, arg1); }
        public static string get_sugoroku_result(object arg0, object arg1)     { return string.Format("sugoroku_result_{0}_{1}", arg0, arg1); }
        public static string get_sugoroku_result_text(object arg0)             { return string.Format("sugoroku_result_text_{0}", arg0); }
        public static string get_sugoroku_text(object arg0)                    { return string.Format("sugoroku_text_{0}", arg0); }
        /// <summary>
        /// get_sugoroku_text_hit and get_sugoroku_text_throw put the value last, e.g.
        /// "sugoroku_text_hit_x". get_sugoroku_text_power and get_sugoroku_text_tech put it before
        /// the suffix, e.g. "sugoroku_text_x_power".
        /// </summary>
        public static string get_sugoroku_text_hit(object arg0)                { return string.Format("sugoroku_text_hit_{0}", arg0); }
        public static string get_sugoroku_text_power(object arg0)              { return string.Format("sugoroku_text_{0}_power", arg0); }
        public static string get_sugoroku_text_tech(object arg0)               { return string.Format("sugoroku_text_{0}_tech", arg0); }
        public static string get_sugoroku_text_throw(object arg0)              { return string.Format("sugoroku_text_throw_{0}", arg0); }
        public static string get_teaminfo_seasonrank_icon(object arg0)         { return string.Format("teaminfo_seasonrank_icon_{0}", arg0); }
        public static string get_teaminfo_seasonrank(object arg0)              { return string.Format("teaminfo_seasonrank_{0}", arg0); }
        public static string get_top(object arg0)                              { return string.Format("top_{0}", arg0); }
        public static string get_top_draftnews_icon(object arg0)               { return string.Format("top_draftnews_icon_{0}", arg0); }
        /// <summary>
        /// The value slots surround the fixed "icon": get_top_icon("a", "b") gives "top_a_icon_b".
        /// </summary>
        public static string get_top_icon(object arg0, object arg1)            { return string.Format("top_{0}_icon_{1}", arg0, arg1); }
        public static string get_top_idon_arrow(object arg0)                   { return string.Format("top_idon_arrow_{0}", arg0); }
        public static string get_total_number_after(object arg0)               { return string.Format("total_number_after_{0}", arg0); }
        public static string get_total_number_0(object arg0)                   { return string.Format("total_number_{0}_0", arg0); }
        /// <summary>
        /// Works like the order_teampower digit template: get_total_number("x", 4) gives
        /// "total_number_x_4", equal to get_total_number_4("x"). get_total_number_before("x") and
        /// get_total_number_after("x") put the value last.
        /// </summary>
        public static string get_total_number(object arg0, object arg1)        { return string.Format("total_number_{0}_{1}", arg0, arg1); }
        public static string get_total_number_1(object arg0)                   { return string.Format("total_number_{0}_1", arg0); }
        public static string get_total_number_2(object arg0)                   { return string.Format("total_number_{0}_2", arg0); }
        public static string get_total_number_3(object arg0)                   { return string.Format("total_number_{0}_3", arg0); }
        public static string get_total_number_4(object arg0)                   { return string.Format("total_number_{0}_4", arg0); }
        public static string get_total_number_5(object arg0)                   { return string.Format("total_number_{0}_5", arg0); }
        public static string get_total_number_6(object arg0)                   { return string.Format("total_number_{0}_6", arg0); }
        public static string get_total_number_7(object arg0)                   { return string.Format("total_number_{0}_7", arg0); }
        public static string get_total_number_8(object arg0)                   { return string.Format("total_number_{0}_8", arg0); }
        public static string get_total_number_9(object arg0)                   { return string.Format("total_number_{0}_9", arg0); }
        public static string get_total_number_before(object arg0)              { return string.Format("total_number_before_{0}", arg0); }
        public static string get_town_chara_evolve_arrow(object arg0)          { return string.Format("town_chara_evolve_arrow_{0}", arg0); }
        public static string get_town(object arg0)                             { return string.Format("town_{0}", arg0); }
        /// <summary>
        /// The numbered town templates take three values and add a fixed suffix: get_town__1("a",
        /// "b", "c") gives "town_a_b_c_1", and get_town__none gives "town_a_b_c_none".
        /// </summary>
        public static string get_town__1(object arg0, object arg1, object arg2) { return string.Format("town_{0}_{1}_{2}_1", arg0, arg1, arg2); }
        public static string get_town__2(object arg0, object arg1, object arg2) { return string.Format("town_{0}_{1}_{2}_2", arg0, arg1, arg2); }
        public static string get_town__3(object arg0, object arg1, object arg2) { return string.Format("town_{0}_{1}_{2}_3", arg0, arg1, arg2); }
        public static string get_town_icon(object arg0)                        { return string.Format("town_icon_{0}", arg0); }
        public static string get_town_icon_stadium(object arg0)                { return string.Format("town_icon_stadium_{0}", arg0); }
        public static string get_town_icon_training(object arg0)               { return string.Format("town_icon_training_{0}", arg0); }
        public static string get_town_stadium_exp_gauge(object arg0)           { return string.Format("town_stadium_exp_gauge_{0}", arg0); }
        public static string get_town__none(object arg0, object arg1, object arg2) { return string.Format("town_{0}_{1}_{2}_none", arg0, arg1, arg2); }
        public static string get_town_switch_icon(object arg0)                 { return string.Format("town_switch_icon_{0}", arg0); }
        public static string get_town_switch_icon_range_effect(object arg0)    { return string.Format("town_switch_icon_range_effect_{0}", arg0); }
        public static string get_town_userinfo_icon(object arg0)               { return string.Format("town_userinfo_icon_{0}", arg0); }
        /// <summary>
        /// get_town_userinfo("icon", x) equals get_town_userinfo_icon(x).
        /// get_town_userinfo_rank("a", "b") gives "town_userinfo_a_rank_b", placing "rank" between
        /// the two values.
        /// </summary>
        public static string get_town_userinfo(object arg0, object arg1)       { return string.Format("town_userinfo_{0}_{1}", arg0, arg1); }
        public static string get_town_userinfo_icon_rank(object arg0)          { return string.Format("town_userinfo_icon_rank_{0}", arg0); }
        public static string get_town_userinfo_rank(object arg0, object arg1)  { return string.Format("town_userinfo_{0}_rank_{1}", arg0, arg1); }
        public static string get_town_userinfo_number_rank(object arg0)        { return string.Format("town_userinfo_number_rank_{0}", arg0); }
        /// <summary>
        /// get_town_userinfo_number("x", 3) gives "town_userinfo_number_x_3", the same as
        /// get_town_userinfo_number_3("x"). Fixed variants exist only for 1 through 6 here, unlike
        /// the 0 to 9 sets above.
        /// </summary>
        public static string get_town_userinfo_number(object arg0, object arg1) { return string.Format("town_userinfo_number_{0}_{1}", arg0, arg1); }
        public static string get_town_userinfo_number_1(object arg0)           { return string.Format("town_userinfo_number_{0}_1", arg0); }
        public static string get_town_userinfo_number_2(object arg0)           { return string.Format("town_userinfo_number_{0}_2", arg0); }
        public static string get_town_userinfo_number_3(object arg0)           { return string.Format("town_userinfo_number_{0}_3", arg0); }
        public static string get_town_userinfo_number_4(object arg0)           { return string.Format("town_userinfo_number_{0}_4", arg0); }
        public static string get_town_userinfo_number_5(object arg0)           { return string.Format("town_userinfo_number_{0}_5", arg0); }
        public static string get_town_userinfo_number_6(object arg0)           { return string.Format("town_userinfo_number_{0}_6", arg0); }
        public static string get_town_userinfo_number_teampower(object arg0)   { return string.Format("town_userinfo_number_teampower_{0}", arg0); }
        /// <summary>
        /// The prefix keeps its mixed case, so get_TownCharaName("x") gives "TownCharaName_x".
        /// </summary>
        public static string get_TownCharaName(object arg0)                    { return string.Format("TownCharaName_{0}", arg0); }
        /// <summary>
        /// Three values follow the prefix: get_tutorial("a", "b", "c") gives "tutorial_a_b_c". That
        /// means get_tutorial("header", "title", "x") matches get_tutorial_header_title("x").
        /// </summary>
        public static string get_tutorial(object arg0, object arg1, object arg2) { return string.Format("tutorial_{0}_{1}_{2}", arg0, arg1, arg2); }
        public static string get_tutorial_analysis_absence(object arg0)        { return string.Format("tutorial_analysis_{0}_absence", arg0); }
        public static string get_tutorial_header_title(object arg0)            { return string.Format("tutorial_header_title_{0}", arg0); }
        public static string get_wbc_icon(object arg0)                         { return string.Format("wbc_icon_{0}", arg0); }
        /// <summary>
        /// get_wbc("result", "x") gives "wbc_result_x", the same as get_wbc_result("x").
        /// get_wbc("icon", "x") equals get_wbc_icon("x").
        /// </summary>
        public static string get_wbc(object arg0, object arg1)                 { return string.Format("wbc_{0}_{1}", arg0, arg1); }
        public static string get_wbc_ranking_icon(object arg0)                 { return string.Format("wbc_ranking_icon_{0}", arg0); }
        /// <summary>
        /// The numbered wbc templates append a fixed digit after two values: get_wbc__2("a", "b")
        /// gives "wbc_a_b_2".
        /// </summary>
        public static string get_wbc__1(object arg0, object arg1)              { return string.Format("wbc_{0}_{1}_1", arg0, arg1); }
        public static string get_wbc__2(object arg0, object arg1)              { return string.Format("wbc_{0}_{1}_2", arg0, arg1); }
        public static string get_wbc__3(object arg0, object arg1)              { return string.Format("wbc_{0}_{1}_3", arg0, arg1); }
        public static string get_wbc_result(object arg0)                       { return string.Format("wbc_result_{0}", arg0); }
        public static string get_wbc_result_base(object arg0)                  { return string.Format("wbc_result_base_{0}", arg0); }
        /// <summary>
        /// get_wbc_result_round("x") gives "wbc_result_round_x", which get_wbc("result", "round_x")
        /// also produces.
        /// </summary>
        public static string get_wbc_result_round(object arg0)                 { return string.Format("wbc_result_round_{0}", arg0); }

        /// <summary>
        /// AtlasConstで定義されている全てのアトラス名リストを返します.
        /// </summary>
        public static ICollection<string> List { get { return mList; } }

        /// <summary>
        /// Selects rather than formats: true returns playerlist_evolution_possible and false
        /// returns playerlist_evolution_impossible. The result is whatever those members hold at
        /// call time, so no new string is built here, unlike get_playerlist_evolution.
        /// </summary>
        public static string GetPlayerlistEvolution(bool canEvolve)
        {
            return canEvolve ? playerlist_evolution_possible : playerlist_evolution_impossible;
        }
        /// <summary>
        /// true returns carousel_icon_active and false returns carousel_icon. Like
        /// GetPlayerlistEvolution, it reads stored members instead of building a name with
        /// string.Format.
        /// </summary>
        public static string GetCarouselIcon(bool isActive)
        {
            return isActive ? carousel_icon_active : carousel_icon;
        }
    }
}
