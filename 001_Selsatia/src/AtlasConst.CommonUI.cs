public static partial class AtlasConst
{
	// ------------------------------------------------------------------------
	//
	// 汎用UIのスプライト情報
	//
	// ------------------------------------------------------------------------
	public static partial class CommonUI
	{
		/**
		 * アトラス名
		 */
		public static readonly string ATLAS_NAME = "CommonUI";
		
		/// <summary>
		/// Each field in this block holds a string equal to its own identifier, so callers name a
		/// CommonUI sprite through a member the compiler checks rather than a bare literal. The
		/// fields are static readonly, not const, so their values are assigned when the class is
		/// initialized and read at run time. That means they cannot be used as switch case labels
		/// or attribute arguments, and callers in other assemblies read the value compiled into
		/// this one.
		/// </summary>
		public static readonly string buildinglist_base_description = "buildinglist_base_description";
		/// <summary>
		/// Composed lookups reach the same text: get_buildinglist_base("status") and
		/// get_status("buildinglist", "base") both return "buildinglist_base_status". Built names
		/// and this field stay interchangeable only while the literal keeps this exact spelling and
		/// case.
		/// </summary>
		public static readonly string buildinglist_base_status = "buildinglist_base_status";
		/// <summary>
		/// The private mList array further down repeats these literals in the same order as the
		/// fields, so keeping the two in step means editing both. This value is also what
		/// get_button("buildinglist", "townstatus") formats.
		/// </summary>
		public static readonly string buildinglist_button_townstatus = "buildinglist_button_townstatus";
		/// <summary>
		/// get_buildinglist("category", "base") fills "buildinglist_{0}_{1}" to give this value,
		/// and get_buildinglist_category("base") reaches it through a different format string.
		/// </summary>
		public static readonly string buildinglist_category_base = "buildinglist_category_base";
		/// <summary>
		/// Reached three ways: get_buildinglist_frame("category"), get_frame("buildinglist",
		/// "category"), and get_("buildinglist_category", "frame"). All three return equal strings,
		/// so a caller may use whichever matches the pieces it holds.
		/// </summary>
		public static readonly string buildinglist_category_frame = "buildinglist_category_frame";
		/// <summary>
		/// get_2("buildinglist", "category", "frame") appends the literal "_2" to the three joined
		/// parts and returns this value.
		/// </summary>
		public static readonly string buildinglist_category_frame_2 = "buildinglist_category_frame_2";
		/// <summary>
		/// The six category icon names below differ only in their last segment, which is the part
		/// get_buildinglist_category_icon fills in: passing "shop" yields
		/// "buildinglist_category_icon_shop". A segment with no matching field still formats to a
		/// string, because the method does no lookup against these constants.
		/// </summary>
		public static readonly string buildinglist_category_icon_amusement = "buildinglist_category_icon_amusement";
		public static readonly string buildinglist_category_icon_other = "buildinglist_category_icon_other";
		public static readonly string buildinglist_category_icon_public = "buildinglist_category_icon_public";
		public static readonly string buildinglist_category_icon_restaurant = "buildinglist_category_icon_restaurant";
		public static readonly string buildinglist_category_icon_service = "buildinglist_category_icon_service";
		public static readonly string buildinglist_category_icon_shop = "buildinglist_category_icon_shop";
		/// <summary>
		/// Same prefix as the icons but without "icon_": get_buildinglist_category("shadow") gives
		/// this name.
		/// </summary>
		public static readonly string buildinglist_category_shadow = "buildinglist_category_shadow";
		public static readonly string buildinglist_list_base = "buildinglist_list_base";
		public static readonly string buildinglist_list_condition_base = "buildinglist_list_condition_base";
		/// <summary>
		/// The segment "Place" starts with a capital letter, unlike its neighbours. Names are plain
		/// strings compared as written, so get_buildinglist_frame("place") yields
		/// "buildinglist_place_frame", a different string from this one under ordinal comparison.
		/// </summary>
		public static readonly string buildinglist_Place_frame = "buildinglist_Place_frame";
		public static readonly string buildinglist_title_base = "buildinglist_title_base";
		/// <summary>
		/// These three names carry no screen prefix; get_("button", "normal") rebuilds
		/// "button_normal" from its two parts.
		/// </summary>
		public static readonly string button_important = "button_important";
		public static readonly string button_normal = "button_normal";
		public static readonly string button_purchase = "button_purchase";
		/// <summary>
		/// get_base("combine_chara", "") would give "combine_chara_base_", not this name, because
		/// get_base always writes an underscore after "base"; this value comes from
		/// get_("combine_chara", "base").
		/// </summary>
		public static readonly string combine_chara_base = "combine_chara_base";
		public static readonly string combine_exp_arrow = "combine_exp_arrow";
		public static readonly string combine_exp_arrow_small = "combine_exp_arrow_small";
		/// <summary>
		/// The trailing digits are part of each name. get_("common_baseframe", 3) formats the int
		/// through its ToString and yields "common_baseframe_3", not "common_baseframe_03", so a
		/// zero-padded name needs the padding in the argument, for example the string "03".
		/// </summary>
		public static readonly string common_baseframe_02 = "common_baseframe_02";
		public static readonly string common_baseframe_03 = "common_baseframe_03";
		public static readonly string common_subframe_02 = "common_subframe_02";
		public static readonly string common_subframe_03 = "common_subframe_03";
		public static readonly string common_subframe_04 = "common_subframe_04";
		/// <summary>
		/// get_base("digest", 1) yields "digest_base_1": the int is boxed into the object parameter
		/// and written as "1" by String.Format.
		/// </summary>
		public static readonly string digest_base_1 = "digest_base_1";
		public static readonly string digest_button_skip = "digest_button_skip";
		public static readonly string digest_name_base = "digest_name_base";
		/// <summary>
		/// With a two-part prefix the same method still fits: get_base("digest_talk", 1) returns
		/// this value.
		/// </summary>
		public static readonly string digest_talk_base_1 = "digest_talk_base_1";
		/// <summary>
		/// The draft names that follow share one prefix, so get_("draft", "box") or
		/// get_base("draft", "") style calls split them differently; only exact string equality
		/// with a field matters, not which method built the name.
		/// </summary>
		public static readonly string draft_base = "draft_base";
		public static readonly string draft_bet_base = "draft_bet_base";
		public static readonly string draft_bet_point_base = "draft_bet_point_base";
		public static readonly string draft_bet_point_frame = "draft_bet_point_frame";
		public static readonly string draft_bet_point_total_base = "draft_bet_point_total_base";
		public static readonly string draft_bet_poit_gauge_1 = "draft_bet_poit_gauge_1";
		public static readonly string draft_bet_poit_gauge_2 = "draft_bet_poit_gauge_2";
		public static readonly string draft_bet_poit_status_base = "draft_bet_poit_status_base";
		public static readonly string draft_bet_poit_status_base2 = "draft_bet_poit_status_base2";
		public static readonly string draft_box = "draft_box";
		/// <summary>
		/// get_button("draft", "acquire") formats "{0}_button_{1}" to this value.
		/// </summary>
		public static readonly string draft_button_acquire = "draft_button_acquire";
		public static readonly string draft_button_research = "draft_button_research";
		/// <summary>
		/// get_2("draft", "button", "research") joins the three parts and adds "_2", giving this
		/// name; the plain variant above is get_button("draft", "research").
		/// </summary>
		public static readonly string draft_button_research_2 = "draft_button_research_2";
		/// <summary>
		/// Here the suffix follows a two-part prefix: get_("draft_frame", 2) gives "draft_frame_2".
		/// </summary>
		public static readonly string draft_frame_2 = "draft_frame_2";
		public static readonly string draft_icon_get = "draft_icon_get";
		/// <summary>
		/// get_base("draft_list", n) for n from 1 to 6 yields these six names. Any other n, such as
		/// 0 or 7, still formats to a string such as "draft_list_base_7", which matches no field
		/// here.
		/// </summary>
		public static readonly string draft_list_base_1 = "draft_list_base_1";
		public static readonly string draft_list_base_2 = "draft_list_base_2";
		public static readonly string draft_list_base_3 = "draft_list_base_3";
		public static readonly string draft_list_base_4 = "draft_list_base_4";
		public static readonly string draft_list_base_5 = "draft_list_base_5";
		public static readonly string draft_list_base_6 = "draft_list_base_6";
		public static readonly string draft_list_button_1 = "draft_list_button_1";
		public static readonly string draft_list_fade = "draft_list_fade";
		public static readonly string draft_list_point_base = "draft_list_point_base";
		/// <summary>
		/// These seven names start at 0, unlike draft_list_base which starts at 1, so
		/// get_base("draft_list_prev", 0) has a matching field while get_base("draft_list", 0) does
		/// not.
		/// </summary>
		public static readonly string draft_list_prev_base_0 = "draft_list_prev_base_0";
		public static readonly string draft_list_prev_base_1 = "draft_list_prev_base_1";
		public static readonly string draft_list_prev_base_2 = "draft_list_prev_base_2";
		public static readonly string draft_list_prev_base_3 = "draft_list_prev_base_3";
		public static readonly string draft_list_prev_base_4 = "draft_list_prev_base_4";
		public static readonly string draft_list_prev_base_5 = "draft_list_prev_base_5";
		public static readonly string draft_list_prev_base_6 = "draft_list_prev_base_6";
		public static readonly string draft_list_prev_line = "draft_list_prev_line";
		public static readonly string draft_list_prev_line_none = "draft_list_prev_line_none";
		public static readonly string draft_list_prev_title_base = "draft_list_prev_title_base";
		public static readonly string draft_list_title = "draft_list_title";
		public static readonly string draft_point_base = "draft_point_base";
		public static readonly string draft_prompt_bet_base = "draft_prompt_bet_base";
		public static readonly string draft_result_list_base = "draft_result_list_base";
		public static readonly string draft_status_base = "draft_status_base";
		public static readonly string draft_status_position_base = "draft_status_position_base";
		/// <summary>
		/// The suffix is two digits, so get_("event_balloon", 1) gives "event_balloon_1"; the
		/// argument must be the string "01" to produce this value.
		/// </summary>
		public static readonly string event_balloon_01 = "event_balloon_01";
		public static readonly string event_base_rankclear = "event_base_rankclear";
		public static readonly string event_button_practice = "event_button_practice";
		public static readonly string exp_up_arrow = "exp_up_arrow";
		public static readonly string gacha_banner_frame = "gacha_banner_frame";
		public static readonly string gmrank_button_mission = "gmrank_button_mission";
		/// <summary>
		/// The header names take their suffix after "base": get_base("header_status", 2) gives
		/// "header_status_base_2", the field a few lines below.
		/// </summary>
		public static readonly string header_base = "header_base";
		public static readonly string header_info = "header_info";
		public static readonly string header_point_base = "header_point_base";
		public static readonly string header_status_base = "header_status_base";
		public static readonly string header_status_base_2 = "header_status_base_2";
		public static readonly string header_title_base = "header_title_base";
		/// <summary>
		/// No method in this class can produce this name, nor "line", "losing", "mvp", "save" or
		/// "winning": every format string below writes at least one underscore, and these six names
		/// contain none, so callers must use the fields directly.
		/// </summary>
		public static readonly string homerun = "homerun";
		/// <summary>
		/// get_category("item", "drink") gives this name. The icon variant two lines down fits the
		/// same call with a longer second part: get_category("item", "icon_other").
		/// </summary>
		public static readonly string item_category_drink = "item_category_drink";
		public static readonly string item_category_equipment = "item_category_equipment";
		public static readonly string item_category_icon_other = "item_category_icon_other";
		public static readonly string item_category_training = "item_category_training";
		/// <summary>
		/// get_("item_frame_reality", 1) and get_("item_frame_reality", 2) produce the two frame
		/// names; an enum argument would be written as its member name instead of its number.
		/// </summary>
		public static readonly string item_frame_reality_1 = "item_frame_reality_1";
		public static readonly string item_frame_reality_2 = "item_frame_reality_2";
		public static readonly string item_sell_price_base = "item_sell_price_base";
		public static readonly string line = "line";
		/// <summary>
		/// The digit follows "head" directly, so get_("list_frame_head", 1) yields
		/// "list_frame_head_1", a different string; the same holds for list_frame1.
		/// </summary>
		public static readonly string list_frame_head1 = "list_frame_head1";
		public static readonly string list_frame_head2 = "list_frame_head2";
		public static readonly string list_frame1 = "list_frame1";
		public static readonly string losing = "losing";
		/// <summary>
		/// The word order is reversed from the other buttons: get_button("menu", x) gives
		/// "menu_button_x", never "menu_button", so only get_("menu", "button") rebuilds this
		/// value.
		/// </summary>
		public static readonly string menu_button = "menu_button";
		/// <summary>
		/// get_button("mission", "gold") gives this name.
		/// </summary>
		public static readonly string mission_button_gold = "mission_button_gold";
		public static readonly string mission_button_nomal = "mission_button_nomal";
		/// <summary>
		/// The gauge names are the bare prefix plus two suffixed forms; get_("mission_gauge",
		/// "max") reaches the last, while the bare name needs the field itself.
		/// </summary>
		public static readonly string mission_gauge = "mission_gauge";
		public static readonly string mission_gauge_base = "mission_gauge_base";
		public static readonly string mission_gauge_max = "mission_gauge_max";
		public static readonly string mission_gm_base = "mission_gm_base";
		public static readonly string mission_gm_base_s = "mission_gm_base_s";
		public static readonly string mission_icon_get = "mission_icon_get";
		public static readonly string mission_name_base_achieve = "mission_name_base_achieve";
		/// <summary>
		/// The month segments are lowercase English words, so a capitalized argument such as
		/// "April" composes "month_imgtext_April", which differs from this field under ordinal
		/// comparison.
		/// </summary>
		public static readonly string month_imgtext_april = "month_imgtext_april";
		public static readonly string month_imgtext_august = "month_imgtext_august";
		public static readonly string month_imgtext_event = "month_imgtext_event";
		public static readonly string month_imgtext_july = "month_imgtext_july";
		public static readonly string month_imgtext_june = "month_imgtext_june";
		public static readonly string month_imgtext_may = "month_imgtext_may";
		public static readonly string month_imgtext_october = "month_imgtext_october";
		/// <summary>
		/// get_("month_imgtext_october", "firsthalf") and its "latterhalf" counterpart extend the
		/// October name with one more segment.
		/// </summary>
		public static readonly string month_imgtext_october_firsthalf = "month_imgtext_october_firsthalf";
		public static readonly string month_imgtext_october_latterhalf = "month_imgtext_october_latterhalf";
		public static readonly string month_imgtext_seasonoff = "month_imgtext_seasonoff";
		public static readonly string month_imgtext_september = "month_imgtext_september";
		/// <summary>
		/// get_("month_time_remaining", "aggregate") gives this name.
		/// </summary>
		public static readonly string month_time_remaining_aggregate = "month_time_remaining_aggregate";
		public static readonly string month_time_remaining_counter_base = "month_time_remaining_counter_base";
		public static readonly string mvp = "mvp";
		/// <summary>
		/// The mypage button names below all fit get_button("mypage", x): x = "gacha" yields
		/// "mypage_button_gacha". The second argument may itself contain underscores, as in
		/// "menu_close" or "draft_previous".
		/// </summary>
		public static readonly string mypage_base_title = "mypage_base_title";
		public static readonly string mypage_button_agreement = "mypage_button_agreement";
		public static readonly string mypage_button_agreement_b = "mypage_button_agreement_b";
		public static readonly string mypage_button_back = "mypage_button_back";
		/// <summary>
		/// Two-part base variants: get_base("mypage_button", "blue") formats "{0}_base_{1}" to this
		/// value, and "silver_2" gives the entry two lines down.
		/// </summary>
		public static readonly string mypage_button_base_blue = "mypage_button_base_blue";
		public static readonly string mypage_button_base_silver = "mypage_button_base_silver";
		public static readonly string mypage_button_base_silver_2 = "mypage_button_base_silver_2";
		public static readonly string mypage_button_building = "mypage_button_building";
		public static readonly string mypage_button_building_back = "mypage_button_building_back";
		public static readonly string mypage_button_buildinglist = "mypage_button_buildinglist";
		public static readonly string mypage_button_combine = "mypage_button_combine";
		public static readonly string mypage_button_combolist = "mypage_button_combolist";
		public static readonly string mypage_button_contact = "mypage_button_contact";
		public static readonly string mypage_button_diamond_itemize = "mypage_button_diamond_itemize";
		public static readonly string mypage_button_digest = "mypage_button_digest";
		public static readonly string mypage_button_draft = "mypage_button_draft";
		public static readonly string mypage_button_draft_previous = "mypage_button_draft_previous";
		public static readonly string mypage_button_draftcondition = "mypage_button_draftcondition";
		public static readonly string mypage_button_draftpoit = "mypage_button_draftpoit";
		public static readonly string mypage_button_evolution = "mypage_button_evolution";
		public static readonly string mypage_button_fielderasign = "mypage_button_fielderasign";
		public static readonly string mypage_button_filter = "mypage_button_filter";
		public static readonly string mypage_button_gacha = "mypage_button_gacha";
		public static readonly string mypage_button_help = "mypage_button_help";
		public static readonly string mypage_button_itemlist = "mypage_button_itemlist";
		public static readonly string mypage_button_menu = "mypage_button_menu";
		public static readonly string mypage_button_menu_2 = "mypage_button_menu_2";
		/// <summary>
		/// get_button("mypage", "menu_" + (open ? "open" : "close")) selects one of this pair from
		/// a bool.
		/// </summary>
		public static readonly string mypage_button_menu_close = "mypage_button_menu_close";
		public static readonly string mypage_button_menu_open = "mypage_button_menu_open";
		public static readonly string mypage_button_mission = "mypage_button_mission";
		public static readonly string mypage_button_none = "mypage_button_none";
		public static readonly string mypage_button_notice = "mypage_button_notice";
		/// <summary>
		/// This field and mypage_button_on form a pair, so get_button("mypage", flag ? "on" :
		/// "off") picks one of them from a bool.
		/// </summary>
		public static readonly string mypage_button_off = "mypage_button_off";
		public static readonly string mypage_button_office = "mypage_button_office";
		public static readonly string mypage_button_omakase = "mypage_button_omakase";
		public static readonly string mypage_button_on = "mypage_button_on";
		public static readonly string mypage_button_option = "mypage_button_option";
		public static readonly string mypage_button_order = "mypage_button_order";
		public static readonly string mypage_button_personal_record = "mypage_button_personal_record";
		public static readonly string mypage_button_personal_title = "mypage_button_personal_title";
		public static readonly string mypage_button_pitcherasign = "mypage_button_pitcherasign";
		public static readonly string mypage_button_playerlist = "mypage_button_playerlist";
		public static readonly string mypage_button_present = "mypage_button_present";
		public static readonly string mypage_button_ranking = "mypage_button_ranking";
		public static readonly string mypage_button_reinforce = "mypage_button_reinforce";
		public static readonly string mypage_button_reset = "mypage_button_reset";
		public static readonly string mypage_button_revisionlist = "mypage_button_revisionlist";
		public static readonly string mypage_button_schedule = "mypage_button_schedule";
		public static readonly string mypage_button_seasonrank = "mypage_button_seasonrank";
		public static readonly string mypage_button_shop = "mypage_button_shop";
		public static readonly string mypage_button_sort = "mypage_button_sort";
		public static readonly string mypage_button_sugoroku = "mypage_button_sugoroku";
		public static readonly string mypage_button_team_future = "mypage_button_team_future";
		public static readonly string mypage_button_teaminfo = "mypage_button_teaminfo";
		public static readonly string mypage_button_town = "mypage_button_town";
		public static readonly string mypage_button_warehouse = "mypage_button_warehouse";
		public static readonly string mypage_button_wbc = "mypage_button_wbc";
		/// <summary>
		/// get_button("option", "license") gives this name; option_volume_button puts "button" last
		/// and fits get_("option_volume", "button") instead.
		/// </summary>
		public static readonly string option_button_license = "option_button_license";
		public static readonly string option_volume_button = "option_volume_button";
		public static readonly string order_button_change = "order_button_change";
		/// <summary>
		/// get_category("order", "closer") and the other order categories differ only in the second
		/// argument.
		/// </summary>
		public static readonly string order_category_battingorder = "order_category_battingorder";
		public static readonly string order_category_closer = "order_category_closer";
		public static readonly string order_category_defense = "order_category_defense";
		public static readonly string order_category_nurture = "order_category_nurture";
		public static readonly string order_category_pinchhitter = "order_category_pinchhitter";
		public static readonly string order_category_relief = "order_category_relief";
		public static readonly string order_category_reserve = "order_category_reserve";
		public static readonly string order_category_setup = "order_category_setup";
		public static readonly string order_category_starter = "order_category_starter";
		public static readonly string order_category_substituterunner = "order_category_substituterunner";
		/// <summary>
		/// get_base("order_list", n) gives these names for n from 1 to 6. get_base("order_list",
		/// "blank") gives the blank variant below.
		/// </summary>
		public static readonly string order_list_base_1 = "order_list_base_1";
		public static readonly string order_list_base_2 = "order_list_base_2";
		public static readonly string order_list_base_3 = "order_list_base_3";
		public static readonly string order_list_base_4 = "order_list_base_4";
		public static readonly string order_list_base_5 = "order_list_base_5";
		public static readonly string order_list_base_6 = "order_list_base_6";
		public static readonly string order_list_base_blank = "order_list_base_blank";
		public static readonly string order_teampower_base = "order_teampower_base";
		public static readonly string popup_title_base = "popup_title_base";
		/// <summary>
		/// The ranking names share one prefix; get_("ranking", "frame") and
		/// get_frame("ranking_line", "") give different shapes, so pick the method by the position
		/// of the variable part.
		/// </summary>
		public static readonly string ranking_base = "ranking_base";
		public static readonly string ranking_cs_progress_base = "ranking_cs_progress_base";
		public static readonly string ranking_frame = "ranking_frame";
		public static readonly string ranking_iconbase = "ranking_iconbase";
		public static readonly string ranking_japanseries_round_base = "ranking_japanseries_round_base";
		public static readonly string ranking_line_frame = "ranking_line_frame";
		public static readonly string ranking_line_frame_own = "ranking_line_frame_own";
		public static readonly string ranking_title_base = "ranking_title_base";
		/// <summary>
		/// This name ends in an underscore. get_("ranking_title_base", "") produces it, and so does
		/// get_("ranking_title_base", null), because String.Format writes a null argument as an
		/// empty string.
		/// </summary>
		public static readonly string ranking_title_base_ = "ranking_title_base_";
		/// <summary>
		/// get_button("reinforce", "draft") returns the reinforce_button_draft entry, and "01" as a
		/// string gives this one.
		/// </summary>
		public static readonly string reinforce_button_01 = "reinforce_button_01";
		public static readonly string reinforce_button_draft = "reinforce_button_draft";
		public static readonly string reinforce_button_gacha = "reinforce_button_gacha";
		public static readonly string reinforce_button_prompt = "reinforce_button_prompt";
		public static readonly string result_frame = "result_frame";
		public static readonly string retirement_base_newskill = "retirement_base_newskill";
		public static readonly string retirement_button_next = "retirement_button_next";
		public static readonly string save = "save";
		/// <summary>
		/// Three states of one button: this bare name, then get_("schedule_button", "gray") and
		/// get_("schedule_button", "select").
		/// </summary>
		public static readonly string schedule_button = "schedule_button";
		public static readonly string schedule_button_gray = "schedule_button_gray";
		public static readonly string schedule_button_select = "schedule_button_select";
		/// <summary>
		/// schedule_frame2 below has no underscore before its digit, so get_("schedule_frame", 2)
		/// gives "schedule_frame_2", which matches no field.
		/// </summary>
		public static readonly string schedule_frame = "schedule_frame";
		public static readonly string schedule_frame2 = "schedule_frame2";
		public static readonly string schedule_header = "schedule_header";
		/// <summary>
		/// The digit follows "base" directly, so get_base("scoreboard", 1) yields
		/// "scoreboard_base_1", not this name.
		/// </summary>
		public static readonly string scoreboard_base1 = "scoreboard_base1";
		public static readonly string scoreboard_base2 = "scoreboard_base2";
		public static readonly string scoresheet_pickup_base = "scoresheet_pickup_base";
		public static readonly string scoresheet_pickup_frame = "scoresheet_pickup_frame";
		public static readonly string scoresheet_pickup_name_base = "scoresheet_pickup_name_base";
		public static readonly string scoresheet_title = "scoresheet_title";
		/// <summary>
		/// get_("scrollbar", "background") and get_("scrollbar", "foreground") give this pair.
		/// </summary>
		public static readonly string scrollbar_background = "scrollbar_background";
		public static readonly string scrollbar_foreground = "scrollbar_foreground";
		public static readonly string shop_category_icon_diamond = "shop_category_icon_diamond";
		/// <summary>
		/// get_button("sort", flag ? "on" : "off") selects one of this pair.
		/// </summary>
		public static readonly string sort_button_off = "sort_button_off";
		public static readonly string sort_button_on = "sort_button_on";
		/// <summary>
		/// "Progress" is capitalized while its sibling "base" is not, so a lowercase argument to
		/// get_("standings_line", ...) does not reach this name.
		/// </summary>
		public static readonly string standings_line_base = "standings_line_base";
		public static readonly string standings_line_Progress = "standings_line_Progress";
		public static readonly string sugoroku_base_event_dialog = "sugoroku_base_event_dialog";
		/// <summary>
		/// The sugoroku buttons fit get_button("sugoroku", x): x = "start" yields this value, and
		/// "zoom_in" or "view_on" reach the paired entries.
		/// </summary>
		public static readonly string sugoroku_button_end = "sugoroku_button_end";
		public static readonly string sugoroku_button_keepitem = "sugoroku_button_keepitem";
		public static readonly string sugoroku_button_recovery = "sugoroku_button_recovery";
		public static readonly string sugoroku_button_start = "sugoroku_button_start";
		public static readonly string sugoroku_button_use = "sugoroku_button_use";
		public static readonly string sugoroku_button_view_off = "sugoroku_button_view_off";
		public static readonly string sugoroku_button_view_on = "sugoroku_button_view_on";
		public static readonly string sugoroku_button_zoom_in = "sugoroku_button_zoom_in";
		public static readonly string sugoroku_button_zoom_out = "sugoroku_button_zoom_out";
		public static readonly string sugoroku_chara_status_base = "sugoroku_chara_status_base";
		/// <summary>
		/// Numbered and named effects share one prefix: get_("sugoroku_effect", 4) and
		/// get_("sugoroku_effect", "speed") both produce fields here, while 5 formats to a name
		/// with no field.
		/// </summary>
		public static readonly string sugoroku_effect_1 = "sugoroku_effect_1";
		public static readonly string sugoroku_effect_2 = "sugoroku_effect_2";
		public static readonly string sugoroku_effect_3 = "sugoroku_effect_3";
		public static readonly string sugoroku_effect_4 = "sugoroku_effect_4";
		public static readonly string sugoroku_effect_breaking_ball = "sugoroku_effect_breaking_ball";
		public static readonly string sugoroku_effect_defence = "sugoroku_effect_defence";
		public static readonly string sugoroku_effect_hit_power = "sugoroku_effect_hit_power";
		public static readonly string sugoroku_effect_hit_tech = "sugoroku_effect_hit_tech";
		public static readonly string sugoroku_effect_speed = "sugoroku_effect_speed";
		public static readonly string sugoroku_effect_throw_power = "sugoroku_effect_throw_power";
		public static readonly string sugoroku_effect_throw_tech = "sugoroku_effect_throw_tech";
		public static readonly string sugoroku_info_charabase = "sugoroku_info_charabase";
		public static readonly string sugoroku_name_base = "sugoroku_name_base";
		/// <summary>
		/// The physical gauge has one base and four states; get_("sugoroku_physical_gauge",
		/// "caution") reaches one state.
		/// </summary>
		public static readonly string sugoroku_physical_base = "sugoroku_physical_base";
		public static readonly string sugoroku_physical_gauge_base = "sugoroku_physical_gauge_base";
		public static readonly string sugoroku_physical_gauge_caution = "sugoroku_physical_gauge_caution";
		public static readonly string sugoroku_physical_gauge_off = "sugoroku_physical_gauge_off";
		public static readonly string sugoroku_physical_gauge_on = "sugoroku_physical_gauge_on";
		public static readonly string sugoroku_physical_gauge_recovery = "sugoroku_physical_gauge_recovery";
		public static readonly string sugoroku_training_boost_base = "sugoroku_training_boost_base";
		public static readonly string sugoroku_trend_total_base = "sugoroku_trend_total_base";
		public static readonly string sugoroku_useitem_base = "sugoroku_useitem_base";
		public static readonly string sugoroku_useitem_frame = "sugoroku_useitem_frame";
		/// <summary>
		/// Two-digit suffix again: the argument to get_("talk_balloon", ...) must be the string
		/// "01" or "02".
		/// </summary>
		public static readonly string talk_balloon_01 = "talk_balloon_01";
		public static readonly string talk_balloon_02 = "talk_balloon_02";
		public static readonly string teaminfo_seasonrank_base = "teaminfo_seasonrank_base";
		public static readonly string teamrank_base = "teamrank_base";
		public static readonly string top_button_construction = "top_button_construction";
		public static readonly string top_button_town = "top_button_town";
		/// <summary>
		/// A bare name sits beside its "_off" and "_on" variants, so get_("top_button_visibility",
		/// state) covers only the suffixed two.
		/// </summary>
		public static readonly string top_button_visibility = "top_button_visibility";
		public static readonly string top_button_visibility_off = "top_button_visibility_off";
		public static readonly string top_button_visibility_on = "top_button_visibility_on";
		/// <summary>
		/// get_base("top_draftnews_list", 1) and 2 give this pair.
		/// </summary>
		public static readonly string top_draftnews_list_base_1 = "top_draftnews_list_base_1";
		public static readonly string top_draftnews_list_base_2 = "top_draftnews_list_base_2";
		public static readonly string top_icon_bese_info = "top_icon_bese_info";
		public static readonly string top_icon_info = "top_icon_info";
		public static readonly string top_icon_mission = "top_icon_mission";
		public static readonly string top_icon_present = "top_icon_present";
		public static readonly string top_town_packer_gauge = "top_town_packer_gauge";
		public static readonly string top_town_packer_gauge_base = "top_town_packer_gauge_base";
		public static readonly string top_townstatus_list_base_1 = "top_townstatus_list_base_1";
		public static readonly string top_townstatus_list_base_2 = "top_townstatus_list_base_2";
		/// <summary>
		/// Each tab state has an "_inside" twin: get_("top_townstatus_tab_active", "inside") gives
		/// the next field.
		/// </summary>
		public static readonly string top_townstatus_tab_active = "top_townstatus_tab_active";
		public static readonly string top_townstatus_tab_active_inside = "top_townstatus_tab_active_inside";
		public static readonly string top_townstatus_tab_base = "top_townstatus_tab_base";
		public static readonly string top_townstatus_tab_base_inside = "top_townstatus_tab_base_inside";
		public static readonly string top_townstatus_tab_inactive = "top_townstatus_tab_inactive";
		public static readonly string top_townstatus_tab_inactive_inside = "top_townstatus_tab_inactive_inside";
		/// <summary>
		/// get_button("town", "build") gives this name, and get_("town_button_build", "text") the
		/// line below.
		/// </summary>
		public static readonly string town_button_build = "town_button_build";
		public static readonly string town_button_build_text = "town_button_build_text";
		public static readonly string town_button_cancel = "town_button_cancel";
		public static readonly string town_button_draft = "town_button_draft";
		public static readonly string town_chara_name_base = "town_chara_name_base";
		public static readonly string town_stadium_exp_base = "town_stadium_exp_base";
		public static readonly string town_sugorokuinfo_base = "town_sugorokuinfo_base";
		public static readonly string town_sugorokuinfo_button = "town_sugorokuinfo_button";
		/// <summary>
		/// get_("town_switch", "close") and get_("town_switch", "slidebase") reach the two variants
		/// of this base.
		/// </summary>
		public static readonly string town_switch_base = "town_switch_base";
		public static readonly string town_switch_close = "town_switch_close";
		public static readonly string town_switch_slidebase = "town_switch_slidebase";
		public static readonly string town_userinfo_base = "town_userinfo_base";
		public static readonly string town_userinfo_pointbase = "town_userinfo_pointbase";
		/// <summary>
		/// get_base("tutorial_analysis_subtitle", "") would add a trailing underscore; this name
		/// comes from get_("tutorial_analysis_subtitle", "base").
		/// </summary>
		public static readonly string tutorial_analysis_subtitle_base = "tutorial_analysis_subtitle_base";
		public static readonly string tutorial_analysis_title_pattern = "tutorial_analysis_title_pattern";
		public static readonly string tutorial_balloon_01 = "tutorial_balloon_01";
		public static readonly string tutorial_balloon_back = "tutorial_balloon_back";
		public static readonly string tutorial_button_confirmation = "tutorial_button_confirmation";
		public static readonly string tutorial_button_decision = "tutorial_button_decision";
		/// <summary>
		/// get_category("wbc", "batter_nurture") gives this name.
		/// </summary>
		public static readonly string wbc_category_batter_nurture = "wbc_category_batter_nurture";
		public static readonly string wbc_result_progress = "wbc_result_progress";
		/// <summary>
		/// Last field, and mList ends with the same literal.
		/// </summary>
		public static readonly string winning = "winning";
		
		
		
		/**
		 * 定義リスト
		 */
		private static readonly string[]
		mList =
		new string[] {
			@"buildinglist_base_description", 
			@"buildinglist_base_status", 
			@"buildinglist_button_townstatus", 
			@"buildinglist_category_base", 
			@"buildinglist_category_frame", 
			@"buildinglist_category_frame_2", 
			@"buildinglist_category_icon_amusement", 
			@"buildinglist_category_icon_other", 
			@"buildinglist_category_icon_public", 
			@"buildinglist_category_icon_restaurant", 
			@"buildinglist_category_icon_service", 
			@"buildinglist_category_icon_shop", 
			@"buildinglist_category_shadow", 
			@"buildinglist_list_base", 
			@"buildinglist_list_condition_base", 
			@"buildinglist_Place_frame", 
			@"buildinglist_title_base", 
			@"button_important", 
			@"button_normal", 
			@"button_purchase", 
			@"combine_chara_base", 
			@"combine_exp_arrow", 
			@"combine_exp_arrow_small", 
			@"common_baseframe_02", 
			@"common_baseframe_03", 
			@"common_subframe_02", 
			@"common_subframe_03", 
			@"common_subframe_04", 
			@"digest_base_1", 
			@"digest_button_skip", 
			@"digest_name_base", 
			@"digest_talk_base_1", 
			@"draft_base", 
			@"draft_bet_base", 
			@"draft_bet_point_base", 
			@"draft_bet_point_frame", 
			@"draft_bet_point_total_base", 
			@"draft_bet_poit_gauge_1", 
			@"draft_bet_poit_gauge_2", 
			@"draft_bet_poit_status_base", 
			@"draft_bet_poit_status_base2", 
			@"draft_box", 
			@"draft_button_acquire", 
			@"draft_button_research", 
			@"draft_button_research_2", 
			@"draft_frame_2", 
			@"draft_icon_get", 
			@"draft_list_base_1", 
			@"draft_list_base_2", 
			@"draft_list_base_3", 
			@"draft_list_base_4", 
			@"draft_list_base_5", 
			@"draft_list_base_6", 
			@"draft_list_button_1", 
			@"draft_list_fade", 
			@"draft_list_point_base", 
			@"draft_list_prev_base_0", 
			@"draft_list_prev_base_1", 
			@"draft_list_prev_base_2", 
			@"draft_list_prev_base_3", 
			@"draft_list_prev_base_4", 
			@"draft_list_prev_base_5", 
			@"draft_list_prev_base_6", 
			@"draft_list_prev_line", 
			@"draft_list_prev_line_none", 
			@"draft_list_prev_title_base", 
			@"draft_list_title", 
			@"draft_point_base", 
			@"draft_prompt_bet_base", 
			@"draft_result_list_base", 
			@"draft_status_base", 
			@"draft_status_position_base", 
			@"event_balloon_01", 
			@"event_base_rankclear", 
			@"event_button_practice", 
			@"exp_up_arrow", 
			@"gacha_banner_frame", 
			@"gmrank_button_mission", 
			@"header_base", 
			@"header_info", 
			@"header_point_base", 
			@"header_status_base", 
			@"header_status_base_2", 
			@"header_title_base", 
			@"homerun", 
			@"item_category_drink", 
			@"item_category_equipment", 
			@"item_category_icon_other", 
			@"item_category_training", 
			@"item_frame_reality_1", 
			@"item_frame_reality_2", 
			@"item_sell_price_base", 
			@"line", 
			@"list_frame_head1", 
			@"list_frame_head2", 
			@"list_frame1", 
			@"losing", 
			@"menu_button", 
			@"mission_button_gold", 
			@"mission_button_nomal", 
			@"mission_gauge", 
			@"mission_gauge_base", 
			@"mission_gauge_max", 
			@"mission_gm_base", 
			@"mission_gm_base_s", 
			@"mission_icon_get", 
			@"mission_name_base_achieve", 
			@"month_imgtext_april", 
			@"month_imgtext_august", 
			@"month_imgtext_event", 
			@"month_imgtext_july", 
			@"month_imgtext_june", 
			@"month_imgtext_may", 
			@"month_imgtext_october", 
			@"month_imgtext_october_firsthalf", 
			@"month_imgtext_october_latterhalf", 
			@"month_imgtext_seasonoff", 
			@"month_imgtext_september", 
			@"month_time_remaining_aggregate", 
			@"month_time_remaining_counter_base", 
			@"mvp", 
			@"mypage_base_title", 
			@"mypage_button_agreement", 
			@"mypage_button_agreement_b", 
			@"mypage_button_back", 
			@"mypage_button_base_blue", 
			@"mypage_button_base_silver", 
			@"mypage_button_base_silver_2", 
			@"mypage_button_building", 
			@"mypage_button_building_back", 
			@"mypage_button_buildinglist", 
			@"mypage_button_combine", 
			@"mypage_button_combolist", 
			@"mypage_button_contact", 
			@"mypage_button_diamond_itemize", 
			@"mypage_button_digest", 
			@"mypage_button_draft", 
			@"mypage_button_draft_previous", 
			@"mypage_button_draftcondition", 
			@"mypage_button_draftpoit", 
			@"mypage_button_evolution", 
			@"mypage_button_fielderasign", 
			@"mypage_button_filter", 
			@"mypage_button_gacha", 
			@"mypage_button_help", 
			@"mypage_button_itemlist", 
			@"mypage_button_menu", 
			@"mypage_button_menu_2", 
			@"mypage_button_menu_close", 
			@"mypage_button_menu_open", 
			@"mypage_button_mission", 
			@"mypage_button_none", 
			@"mypage_button_notice", 
			@"mypage_button_off", 
			@"mypage_button_office", 
			@"mypage_button_omakase", 
			@"mypage_button_on", 
			@"mypage_button_option", 
			@"mypage_button_order", 
			@"mypage_button_personal_record", 
			@"mypage_button_personal_title", 
			@"mypage_button_pitcherasign", 
			@"mypage_button_playerlist", 
			@"mypage_button_present", 
			@"mypage_button_ranking", 
			@"mypage_button_reinforce", 
			@"mypage_button_reset", 
			@"mypage_button_revisionlist", 
			@"mypage_button_schedule", 
			@"mypage_button_seasonrank", 
			@"mypage_button_shop", 
			@"mypage_button_sort", 
			@"mypage_button_sugoroku", 
			@"mypage_button_team_future", 
			@"mypage_button_teaminfo", 
			@"mypage_button_town", 
			@"mypage_button_warehouse", 
			@"mypage_button_wbc", 
			@"option_button_license", 
			@"option_volume_button", 
			@"order_button_change", 
			@"order_category_battingorder", 
			@"order_category_closer", 
			@"order_category_defense", 
			@"order_category_nurture", 
			@"order_category_pinchhitter", 
			@"order_category_relief", 
			@"order_category_reserve", 
			@"order_category_setup", 
			@"order_category_starter", 
			@"order_category_substituterunner", 
			@"order_list_base_1", 
			@"order_list_base_2", 
			@"order_list_base_3", 
			@"order_list_base_4", 
			@"order_list_base_5", 
			@"order_list_base_6", 
			@"order_list_base_blank", 
			@"order_teampower_base", 
			@"popup_title_base", 
			@"ranking_base", 
			@"ranking_cs_progress_base", 
			@"ranking_frame", 
			@"ranking_iconbase", 
			@"ranking_japanseries_round_base", 
			@"ranking_line_frame", 
			@"ranking_line_frame_own", 
			@"ranking_title_base", 
			@"ranking_title_base_", 
			@"reinforce_button_01", 
			@"reinforce_button_draft", 
			@"reinforce_button_gacha", 
			@"reinforce_button_prompt", 
			@"result_frame", 
			@"retirement_base_newskill", 
			@"retirement_button_next", 
			@"save", 
			@"schedule_button", 
			@"schedule_button_gray", 
			@"schedule_button_select", 
			@"schedule_frame", 
			@"schedule_frame2", 
			@"schedule_header", 
			@"scoreboard_base1", 
			@"scoreboard_base2", 
			@"scoresheet_pickup_base", 
			@"scoresheet_pickup_frame", 
			@"scoresheet_pickup_name_base", 
			@"scoresheet_title", 
			@"scrollbar_background", 
			@"scrollbar_foreground", 
			@"shop_category_icon_diamond", 
			@"sort_button_off", 
			@"sort_button_on", 
			@"standings_line_base", 
			@"standings_line_Progress", 
			@"sugoroku_base_event_dialog", 
			@"sugoroku_button_end", 
			@"sugoroku_button_keepitem", 
			@"sugoroku_button_recovery", 
			@"sugoroku_button_start", 
			@"sugoroku_button_use", 
			@"sugoroku_button_view_off", 
			@"sugoroku_button_view_on", 
			@"sugoroku_button_zoom_in", 
			@"sugoroku_button_zoom_out", 
			@"sugoroku_chara_status_base", 
			@"sugoroku_effect_1", 
			@"sugoroku_effect_2", 
			@"sugoroku_effect_3", 
			@"sugoroku_effect_4", 
			@"sugoroku_effect_breaking_ball", 
			@"sugoroku_effect_defence", 
			@"sugoroku_effect_hit_power", 
			@"sugoroku_effect_hit_tech", 
			@"sugoroku_effect_speed", 
			@"sugoroku_effect_throw_power", 
			@"sugoroku_effect_throw_tech", 
			@"sugoroku_info_charabase", 
			@"sugoroku_name_base", 
			@"sugoroku_physical_base", 
			@"sugoroku_physical_gauge_base", 
			@"sugoroku_physical_gauge_caution", 
			@"sugoroku_physical_gauge_off", 
			@"sugoroku_physical_gauge_on", 
			@"sugoroku_physical_gauge_recovery", 
			@"sugoroku_training_boost_base", 
			@"sugoroku_trend_total_base", 
			@"sugoroku_useitem_base", 
			@"sugoroku_useitem_frame", 
			@"talk_balloon_01", 
			@"talk_balloon_02", 
			@"teaminfo_seasonrank_base", 
			@"teamrank_base", 
			@"top_button_construction", 
			@"top_button_town", 
			@"top_button_visibility", 
			@"top_button_visibility_off", 
			@"top_button_visibility_on", 
			@"top_draftnews_list_base_1", 
			@"top_draftnews_list_base_2", 
			@"top_icon_bese_info", 
			@"top_icon_info", 
			@"top_icon_mission", 
			@"top_icon_present", 
			@"top_town_packer_gauge", 
			@"top_town_packer_gauge_base", 
			@"top_townstatus_list_base_1", 
			@"top_townstatus_list_base_2", 
			@"top_townstatus_tab_active", 
			@"top_townstatus_tab_active_inside", 
			@"top_townstatus_tab_base", 
			@"top_townstatus_tab_base_inside", 
			@"top_townstatus_tab_inactive", 
			@"top_townstatus_tab_inactive_inside", 
			@"town_button_build", 
			@"town_button_build_text", 
			@"town_button_cancel", 
			@"town_button_draft", 
			@"town_chara_name_base", 
			@"town_stadium_exp_base", 
			@"town_sugorokuinfo_base", 
			@"town_sugorokuinfo_button", 
			@"town_switch_base", 
			@"town_switch_close", 
			@"town_switch_slidebase", 
			@"town_userinfo_base", 
			@"town_userinfo_pointbase", 
			@"tutorial_analysis_subtitle_base", 
			@"tutorial_analysis_title_pattern", 
			@"tutorial_balloon_01", 
			@"tutorial_balloon_back", 
			@"tutorial_button_confirmation", 
			@"tutorial_button_decision", 
			@"wbc_category_batter_nurture", 
			@"wbc_result_progress", 
			@"winning", 
		};
		
		
		
		/// <summary>
		/// Builds "buildinglist_base_" plus the argument. The result is not checked against the
		/// fields, so any argument yields a string, and each call builds a new one instead of
		/// returning a shared field value.
		/// </summary>
		public static string get_buildinglist_base(object arg0)
		{
			// String.Format writes the argument through its ToString with the current culture: an
			// int 2 gives "buildinglist_base_2", and a null argument gives "buildinglist_base_".
			return string.Format(@"buildinglist_base_{0}", arg0);
		}
		/// <summary>
		/// Fills both variable segments of a buildinglist name: ("list", "base") gives
		/// "buildinglist_list_base".
		/// </summary>
		public static string get_buildinglist(object arg0, object arg1)
		{
			return string.Format(@"buildinglist_{0}_{1}", arg0, arg1);
		}
		/// <summary>
		/// Joins any two parts with a single underscore, so it can rebuild names the other helpers
		/// cannot, such as ("mypage_base", "title") giving "mypage_base_title".
		/// </summary>
		public static string get_(object arg0, object arg1)
		{
			// A double argument is written in the current culture, so 1.5 may format as "1,5";
			// pass strings or ints to get stable names.
			return string.Format(@"{0}_{1}", arg0, arg1);
		}
		/// <summary>
		/// Puts "base" between the parts: ("draft_list", 3) gives "draft_list_base_3".
		/// </summary>
		public static string get_base(object arg0, object arg1)
		{
			return string.Format(@"{0}_base_{1}", arg0, arg1);
		}
		/// <summary>
		/// Both parts come before "status": ("buildinglist", "base") gives
		/// "buildinglist_base_status".
		/// </summary>
		public static string get_status(object arg0, object arg1)
		{
			return string.Format(@"{0}_{1}_status", arg0, arg1);
		}
		/// <summary>
		/// Puts "button" between the parts: ("mypage", "shop") gives "mypage_button_shop".
		/// </summary>
		public static string get_button(object arg0, object arg1)
		{
			return string.Format(@"{0}_button_{1}", arg0, arg1);
		}
		/// <summary>
		/// ("base") gives "buildinglist_category_base"; ("icon_shop") reaches the same string as
		/// get_buildinglist_category_icon("shop").
		/// </summary>
		public static string get_buildinglist_category(object arg0)
		{
			return string.Format(@"buildinglist_category_{0}", arg0);
		}
		/// <summary>
		/// ("order", "relief") gives "order_category_relief".
		/// </summary>
		public static string get_category(object arg0, object arg1)
		{
			return string.Format(@"{0}_category_{1}", arg0, arg1);
		}
		/// <summary>
		/// The argument lands between the fixed parts: ("Place") gives "buildinglist_Place_frame",
		/// and case is kept as passed.
		/// </summary>
		public static string get_buildinglist_frame(object arg0)
		{
			return string.Format(@"buildinglist_{0}_frame", arg0);
		}
		/// <summary>
		/// ("ranking_line", "") gives "ranking_line__frame" with two underscores, so an empty
		/// second part does not collapse to "ranking_line_frame".
		/// </summary>
		public static string get_frame(object arg0, object arg1)
		{
			return string.Format(@"{0}_{1}_frame", arg0, arg1);
		}
		/// <summary>
		/// Joins three parts and adds the literal "_2": ("draft", "button", "research") gives
		/// "draft_button_research_2".
		/// </summary>
		public static string get_2(object arg0, object arg1, object arg2)
		{
			return string.Format(@"{0}_{1}_{2}_2", arg0, arg1, arg2);
		}
		/// <summary>
		/// ("amusement") gives "buildinglist_category_icon_amusement". An enum argument is written
		/// as its member name, so its case must match the lowercase fields.
		/// </summary>
		public static string get_buildinglist_category_icon(object arg0)
		{
			return string.Format(@"buildinglist_category_icon_{0}", arg0);
		}
	}
}
