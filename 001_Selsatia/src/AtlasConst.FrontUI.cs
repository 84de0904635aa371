public static partial class AtlasConst
{
	public static partial class FrontUI
	{
		/// <summary>
		/// The value matches the nested class's name. It is the only string field here that mList
		/// leaves out, so walking mList never yields it. It is static readonly rather than const,
		/// so readers get the value at run time instead of having it copied into their own code. It
		/// also cannot appear as a switch case label or an attribute argument.
		/// </summary>
		public static readonly string ATLAS_NAME = "FrontUI";

		/// <summary>
		/// Every field in this class holds exactly its own identifier as its value, so
		/// nameof(badge_icon_1) and badge_icon_1 give the same string. A field added here must also
		/// be written into mList further down, or the array will not contain it. The badge series
		/// is not contiguous: it has 1, 2, 9, 13, 14, 16 and 17. A name built from any other
		/// number, such as "badge_icon_3", matches no field.
		/// </summary>
		public static readonly string badge_icon_1 = "badge_icon_1";
		public static readonly string badge_icon_13 = "badge_icon_13";
		public static readonly string badge_icon_14 = "badge_icon_14";
		public static readonly string badge_icon_16 = "badge_icon_16";
		public static readonly string badge_icon_17 = "badge_icon_17";
		public static readonly string badge_icon_2 = "badge_icon_2";
		public static readonly string badge_icon_9 = "badge_icon_9";
		/// <summary>
		/// These two break the usual pattern because the digit follows "out" with no underscore.
		/// Only 0 and 1 exist, so "ballcount_out" + 2 gives a string that no field holds.
		/// </summary>
		public static readonly string ballcount_out0 = "ballcount_out0";
		public static readonly string ballcount_out1 = "ballcount_out1";
		/// <summary>
		/// Both values keep the capital I. An ordinal, case-sensitive comparison against an
		/// all-lowercase "baseinfo_on" fails, while a case-insensitive one succeeds.
		/// </summary>
		public static readonly string baseInfo_off = "baseInfo_off";
		public static readonly string baseInfo_on = "baseInfo_on";
		/// <summary>
		/// This is a two-member pair, down and up. The same two words are also the middle segment
		/// of the two digit series below, so one direction word can choose both the icon and the
		/// digits.
		/// </summary>
		public static readonly string building_effect_icon_down = "building_effect_icon_down";
		public static readonly string building_effect_icon_up = "building_effect_icon_up";

		/// <summary>
		/// Ten entries cover the decimal digits 0 through 9. Any single digit appended to the
		/// prefix "building_effect_number_down_" gives a declared value. A multi-digit number needs
		/// one name per digit: for 305 that is ..._down_3, ..._down_0 and ..._down_5, in that
		/// order. This set has no sign, dot or separator entry.
		/// </summary>
		public static readonly string building_effect_number_down_0 = "building_effect_number_down_0";
		public static readonly string building_effect_number_down_1 = "building_effect_number_down_1";
		public static readonly string building_effect_number_down_2 = "building_effect_number_down_2";
		public static readonly string building_effect_number_down_3 = "building_effect_number_down_3";
		public static readonly string building_effect_number_down_4 = "building_effect_number_down_4";
		public static readonly string building_effect_number_down_5 = "building_effect_number_down_5";
		public static readonly string building_effect_number_down_6 = "building_effect_number_down_6";
		public static readonly string building_effect_number_down_7 = "building_effect_number_down_7";
		public static readonly string building_effect_number_down_8 = "building_effect_number_down_8";
		public static readonly string building_effect_number_down_9 = "building_effect_number_down_9";

		/// <summary>
		/// This is the up counterpart of the series above, with the same ten digits and the same
		/// lack of non-digit members. Swapping "down" for "up" in a built name always lands on a
		/// declared value for digits 0 through 9.
		/// </summary>
		public static readonly string building_effect_number_up_0 = "building_effect_number_up_0";
		public static readonly string building_effect_number_up_1 = "building_effect_number_up_1";
		public static readonly string building_effect_number_up_2 = "building_effect_number_up_2";
		public static readonly string building_effect_number_up_3 = "building_effect_number_up_3";
		public static readonly string building_effect_number_up_4 = "building_effect_number_up_4";
		public static readonly string building_effect_number_up_5 = "building_effect_number_up_5";
		public static readonly string building_effect_number_up_6 = "building_effect_number_up_6";
		public static readonly string building_effect_number_up_7 = "building_effect_number_up_7";
		public static readonly string building_effect_number_up_8 = "building_effect_number_up_8";
		public static readonly string building_effect_number_up_9 = "building_effect_number_up_9";
		/// <summary>
		/// There are three numbered entries, 1 to 3, plus one named entry. "buildingconfirm_icon_4"
		/// matches nothing here.
		/// </summary>
		public static readonly string buildingconfirm_icon_1 = "buildingconfirm_icon_1";
		public static readonly string buildingconfirm_icon_2 = "buildingconfirm_icon_2";
		public static readonly string buildingconfirm_icon_3 = "buildingconfirm_icon_3";
		public static readonly string buildingconfirm_icon_add_effect = "buildingconfirm_icon_add_effect";
		/// <summary>
		/// This entry is the first of the buildingdetail_icon_ group, even though a blank line
		/// separates it from the rest. All of them share that prefix and follow one another in
		/// string order.
		/// </summary>
		public static readonly string buildingdetail_icon_collapse = "buildingdetail_icon_collapse";

		/// <summary>
		/// Each buildingdetail_icon_ suffix is a single word or word pair. effect and
		/// effect_training are separate values, and product and producttime are separate values. A
		/// caller comparing by prefix ("buildingdetail_icon_effect") would match both entries of
		/// each pair.
		/// </summary>
		public static readonly string buildingdetail_icon_cost = "buildingdetail_icon_cost";
		public static readonly string buildingdetail_icon_dp = "buildingdetail_icon_dp";
		public static readonly string buildingdetail_icon_effect = "buildingdetail_icon_effect";
		public static readonly string buildingdetail_icon_effect_training = "buildingdetail_icon_effect_training";
		public static readonly string buildingdetail_icon_effectvalue = "buildingdetail_icon_effectvalue";
		public static readonly string buildingdetail_icon_group = "buildingdetail_icon_group";
		public static readonly string buildingdetail_icon_interval = "buildingdetail_icon_interval";
		public static readonly string buildingdetail_icon_place = "buildingdetail_icon_place";
		public static readonly string buildingdetail_icon_product = "buildingdetail_icon_product";
		public static readonly string buildingdetail_icon_producttime = "buildingdetail_icon_producttime";
		public static readonly string buildingdetail_icon_range = "buildingdetail_icon_range";
		public static readonly string buildingdetail_icon_target = "buildingdetail_icon_target";
		public static readonly string buildingdetail_icon_time = "buildingdetail_icon_time";
		public static readonly string buildingdetail_icon_trend = "buildingdetail_icon_trend";
		public static readonly string buildingdetail_icon_withdrawal = "buildingdetail_icon_withdrawal";
		/// <summary>
		/// These use the buildinglist_ prefix, lowercase apart from the later Place entries.
		/// "buildinglist_button_detail" and "buildinglist_category_select_frame" are single entries
		/// with no numbered or on/off variants.
		/// </summary>
		public static readonly string buildinglist_button_detail = "buildinglist_button_detail";
		public static readonly string buildinglist_category_select_frame = "buildinglist_category_select_frame";
		/// <summary>
		/// The unsuffixed price_off acts as the first entry, followed by _2 and _3. There is no
		/// "_1" form, so "buildinglist_icon_price_off_" + 1 matches nothing, while + 2 and + 3 do.
		/// </summary>
		public static readonly string buildinglist_icon_price_off = "buildinglist_icon_price_off";
		public static readonly string buildinglist_icon_price_off_2 = "buildinglist_icon_price_off_2";
		public static readonly string buildinglist_icon_price_off_3 = "buildinglist_icon_price_off_3";
		public static readonly string buildinglist_icon_range_effect = "buildinglist_icon_range_effect";
		public static readonly string buildinglist_icon_townbonus = "buildinglist_icon_townbonus";
		public static readonly string buildinglist_icon_training_event = "buildinglist_icon_training_event";
		/// <summary>
		/// The capital P is kept in all five Place values. 1x2 and 2x1 are distinct strings, so
		/// they cannot be swapped. empty and over sit beside the size names under the same prefix.
		/// </summary>
		public static readonly string buildinglist_Place_1x2 = "buildinglist_Place_1x2";
		public static readonly string buildinglist_Place_2x1 = "buildinglist_Place_2x1";
		public static readonly string buildinglist_Place_2x2 = "buildinglist_Place_2x2";
		public static readonly string buildinglist_Place_empty = "buildinglist_Place_empty";
		public static readonly string buildinglist_Place_over = "buildinglist_Place_over";
		/// <summary>
		/// This is a plain and active pair. The active name is the plain name plus "_active", so
		/// one can be made from the other by appending that suffix.
		/// </summary>
		public static readonly string carousel_icon = "carousel_icon";
		public static readonly string carousel_icon_active = "carousel_icon_active";
		/// <summary>
		/// The category numbers are 1, 2 and 4, with no member for 3. A name built from a counter
		/// running 1 to 4 produces "category_3", which no field holds.
		/// </summary>
		public static readonly string category_1 = "category_1";
		public static readonly string category_2 = "category_2";
		public static readonly string category_4 = "category_4";
		/// <summary>
		/// This is a single entry. Apart from the shared word, it has no link to the rarity_
		/// entries further down.
		/// </summary>
		public static readonly string combine_icon_rarity_base = "combine_icon_rarity_base";
		/// <summary>
		/// This is the base entry for the combo_multiply_ group. The digit series that follows uses
		/// a longer prefix, "combo_multiply_number_", so this name is not one of its members.
		/// </summary>
		public static readonly string combo_multiply_base = "combo_multiply_base";

		/// <summary>
		/// Digits 0 to 9, followed by two word-suffixed members, dot and multiply. Code that turns
		/// a character such as '.' into a name here has to use the word "dot" rather than the
		/// character. For example, "combo_multiply_number_" + "dot" is a declared value, but
		/// "combo_multiply_number_." is not.
		/// </summary>
		public static readonly string combo_multiply_number_0 = "combo_multiply_number_0";
		public static readonly string combo_multiply_number_1 = "combo_multiply_number_1";
		public static readonly string combo_multiply_number_2 = "combo_multiply_number_2";
		public static readonly string combo_multiply_number_3 = "combo_multiply_number_3";
		public static readonly string combo_multiply_number_4 = "combo_multiply_number_4";
		public static readonly string combo_multiply_number_5 = "combo_multiply_number_5";
		public static readonly string combo_multiply_number_6 = "combo_multiply_number_6";
		public static readonly string combo_multiply_number_7 = "combo_multiply_number_7";
		public static readonly string combo_multiply_number_8 = "combo_multiply_number_8";
		public static readonly string combo_multiply_number_9 = "combo_multiply_number_9";
		public static readonly string combo_multiply_number_dot = "combo_multiply_number_dot";
		public static readonly string combo_multiply_number_multiply = "combo_multiply_number_multiply";

		/// <summary>
		/// Plain combo digits 0 to 9. Unlike combo_multiply_number_, this series has no dot or
		/// multiply members, so only whole numbers can be spelled from it.
		/// </summary>
		public static readonly string combo_number_0 = "combo_number_0";
		public static readonly string combo_number_1 = "combo_number_1";
		public static readonly string combo_number_2 = "combo_number_2";
		public static readonly string combo_number_3 = "combo_number_3";
		public static readonly string combo_number_4 = "combo_number_4";
		public static readonly string combo_number_5 = "combo_number_5";
		public static readonly string combo_number_6 = "combo_number_6";
		public static readonly string combo_number_7 = "combo_number_7";
		public static readonly string combo_number_8 = "combo_number_8";
		public static readonly string combo_number_9 = "combo_number_9";
		/// <summary>
		/// This is the one text entry for the combo group. It does not take a digit suffix.
		/// </summary>
		public static readonly string combo_text_combo = "combo_text_combo";
		/// <summary>
		/// These are seven numbered entries, 1 through 7. "condition_" + 0 or + 8 matches no field.
		/// </summary>
		public static readonly string condition_1 = "condition_1";
		public static readonly string condition_2 = "condition_2";
		public static readonly string condition_3 = "condition_3";
		public static readonly string condition_4 = "condition_4";
		public static readonly string condition_5 = "condition_5";
		public static readonly string condition_6 = "condition_6";
		public static readonly string condition_7 = "condition_7";
		/// <summary>
		/// These three bare names sit together only because of string order. correction_month_10 is
		/// the only correction_month_ value; no other month number is declared.
		/// </summary>
		public static readonly string contract = "contract";
		public static readonly string correction_month_10 = "correction_month_10";
		/// <summary>
		/// This is one of six bare stat words declared at top level, together with hit_power,
		/// hit_tech, speed, throw_power and throw_tech. There is no bare "breaking_ball" field,
		/// although the exp_text_, icon_ and sugoroku_text_ groups each include that word.
		/// </summary>
		public static readonly string defence = "defence";

		/// <summary>
		/// Digits 0 to 9 for the lose variant of the digest numbers. This set has no hyphen member,
		/// unlike the plain digest_number_ set below.
		/// </summary>
		public static readonly string digest_lose_number_0 = "digest_lose_number_0";
		public static readonly string digest_lose_number_1 = "digest_lose_number_1";
		public static readonly string digest_lose_number_2 = "digest_lose_number_2";
		public static readonly string digest_lose_number_3 = "digest_lose_number_3";
		public static readonly string digest_lose_number_4 = "digest_lose_number_4";
		public static readonly string digest_lose_number_5 = "digest_lose_number_5";
		public static readonly string digest_lose_number_6 = "digest_lose_number_6";
		public static readonly string digest_lose_number_7 = "digest_lose_number_7";
		public static readonly string digest_lose_number_8 = "digest_lose_number_8";
		public static readonly string digest_lose_number_9 = "digest_lose_number_9";

		/// <summary>
		/// Digits 0 to 9 plus hyphen. A score written with a '-' between two numbers needs the word
		/// "hyphen" as the suffix for that character. For example, "3-1" maps to ..._3, ..._hyphen,
		/// ..._1.
		/// </summary>
		public static readonly string digest_number_0 = "digest_number_0";
		public static readonly string digest_number_1 = "digest_number_1";
		public static readonly string digest_number_2 = "digest_number_2";
		public static readonly string digest_number_3 = "digest_number_3";
		public static readonly string digest_number_4 = "digest_number_4";
		public static readonly string digest_number_5 = "digest_number_5";
		public static readonly string digest_number_6 = "digest_number_6";
		public static readonly string digest_number_7 = "digest_number_7";
		public static readonly string digest_number_8 = "digest_number_8";
		public static readonly string digest_number_9 = "digest_number_9";
		public static readonly string digest_number_hyphen = "digest_number_hyphen";
		/// <summary>
		/// These three digest_ entries are singles with no numbered variants. digest_vs is a
		/// separate string from result_icon_vs and ranking_icon_vs.
		/// </summary>
		public static readonly string digest_result_title_base = "digest_result_title_base";
		public static readonly string digest_skill_band = "digest_skill_band";
		public static readonly string digest_vs = "digest_vs";

		/// <summary>
		/// Digits 0 to 9 for the win variant. Its prefix differs from digest_lose_number_ only in
		/// the middle word, so switching between win and lose keeps the same digit suffix.
		/// </summary>
		public static readonly string digest_win_number_0 = "digest_win_number_0";
		public static readonly string digest_win_number_1 = "digest_win_number_1";
		public static readonly string digest_win_number_2 = "digest_win_number_2";
		public static readonly string digest_win_number_3 = "digest_win_number_3";
		public static readonly string digest_win_number_4 = "digest_win_number_4";
		public static readonly string digest_win_number_5 = "digest_win_number_5";
		public static readonly string digest_win_number_6 = "digest_win_number_6";
		public static readonly string digest_win_number_7 = "digest_win_number_7";
		public static readonly string digest_win_number_8 = "digest_win_number_8";
		public static readonly string digest_win_number_9 = "digest_win_number_9";
		/// <summary>
		/// This is a minus/plus pair. item_sell_button_ further down has the same two suffixes, so
		/// code written for one pair can use the other by changing only the prefix.
		/// </summary>
		public static readonly string draft_bet_button_minus = "draft_bet_button_minus";
		public static readonly string draft_bet_button_plus = "draft_bet_button_plus";
		/// <summary>
		/// Three crown names follow string order (bronze, gold, silver), not rank order. Code that
		/// indexes them by place cannot rely on declaration position.
		/// </summary>
		public static readonly string draft_crown_bronze = "draft_crown_bronze";
		public static readonly string draft_crown_gold = "draft_crown_gold";
		public static readonly string draft_crown_silver = "draft_crown_silver";
		/// <summary>
		/// These are single draft_icon_ entries with no variants. draft_icon_new and
		/// draft_list_icon_new below are different strings.
		/// </summary>
		public static readonly string draft_icon_betinfo = "draft_icon_betinfo";
		public static readonly string draft_icon_correction_boy = "draft_icon_correction_boy";
		public static readonly string draft_icon_correction_scout = "draft_icon_correction_scout";
		public static readonly string draft_icon_decision = "draft_icon_decision";
		public static readonly string draft_icon_efficiency_up = "draft_icon_efficiency_up";
		public static readonly string draft_icon_equal = "draft_icon_equal";
		public static readonly string draft_icon_multiply = "draft_icon_multiply";
		public static readonly string draft_icon_new = "draft_icon_new";
		/// <summary>
		/// This starts a grid. Each of the ten position codes (1b, 2b, 3b, c, cf, dh, lf, p, rf,
		/// ss) has the same six suffixes: _l, _main, _non, _off, _on and _sub. That gives sixty
		/// values, and any code combined with any of the six suffixes is a declared name. For
		/// example, "draft_icon_position_" + "cf" + "_" + "main" gives draft_icon_position_cf_main.
		/// </summary>
		public static readonly string draft_icon_position_1b_l = "draft_icon_position_1b_l";
		public static readonly string draft_icon_position_1b_main = "draft_icon_position_1b_main";
		public static readonly string draft_icon_position_1b_non = "draft_icon_position_1b_non";
		public static readonly string draft_icon_position_1b_off = "draft_icon_position_1b_off";
		public static readonly string draft_icon_position_1b_on = "draft_icon_position_1b_on";
		public static readonly string draft_icon_position_1b_sub = "draft_icon_position_1b_sub";
		/// <summary>
		/// These are the six suffix forms for the 2b code, in the same order as for 1b and every
		/// later code: l, main, non, off, on, sub.
		/// </summary>
		public static readonly string draft_icon_position_2b_l = "draft_icon_position_2b_l";
		public static readonly string draft_icon_position_2b_main = "draft_icon_position_2b_main";
		public static readonly string draft_icon_position_2b_non = "draft_icon_position_2b_non";
		public static readonly string draft_icon_position_2b_off = "draft_icon_position_2b_off";
		public static readonly string draft_icon_position_2b_on = "draft_icon_position_2b_on";
		public static readonly string draft_icon_position_2b_sub = "draft_icon_position_2b_sub";
		public static readonly string draft_icon_position_3b_l = "draft_icon_position_3b_l";
		public static readonly string draft_icon_position_3b_main = "draft_icon_position_3b_main";
		public static readonly string draft_icon_position_3b_non = "draft_icon_position_3b_non";
		public static readonly string draft_icon_position_3b_off = "draft_icon_position_3b_off";
		public static readonly string draft_icon_position_3b_on = "draft_icon_position_3b_on";
		public static readonly string draft_icon_position_3b_sub = "draft_icon_position_3b_sub";
		/// <summary>
		/// The suffix "all" stands outside the code-plus-suffix grid. It has no _l, _main or other
		/// variant.
		/// </summary>
		public static readonly string draft_icon_position_all = "draft_icon_position_all";
		/// <summary>
		/// These are the six c forms. Because of string order they come before the six cf forms,
		/// since "c_" sorts ahead of "cf".
		/// </summary>
		public static readonly string draft_icon_position_c_l = "draft_icon_position_c_l";
		public static readonly string draft_icon_position_c_main = "draft_icon_position_c_main";
		public static readonly string draft_icon_position_c_non = "draft_icon_position_c_non";
		public static readonly string draft_icon_position_c_off = "draft_icon_position_c_off";
		public static readonly string draft_icon_position_c_on = "draft_icon_position_c_on";
		public static readonly string draft_icon_position_c_sub = "draft_icon_position_c_sub";
		public static readonly string draft_icon_position_cf_l = "draft_icon_position_cf_l";
		public static readonly string draft_icon_position_cf_main = "draft_icon_position_cf_main";
		public static readonly string draft_icon_position_cf_non = "draft_icon_position_cf_non";
		public static readonly string draft_icon_position_cf_off = "draft_icon_position_cf_off";
		public static readonly string draft_icon_position_cf_on = "draft_icon_position_cf_on";
		public static readonly string draft_icon_position_cf_sub = "draft_icon_position_cf_sub";
		/// <summary>
		/// These are the six dh forms. They follow the same suffix pattern as every other position
		/// code.
		/// </summary>
		public static readonly string draft_icon_position_dh_l = "draft_icon_position_dh_l";
		public static readonly string draft_icon_position_dh_main = "draft_icon_position_dh_main";
		public static readonly string draft_icon_position_dh_non = "draft_icon_position_dh_non";
		public static readonly string draft_icon_position_dh_off = "draft_icon_position_dh_off";
		public static readonly string draft_icon_position_dh_on = "draft_icon_position_dh_on";
		public static readonly string draft_icon_position_dh_sub = "draft_icon_position_dh_sub";
		public static readonly string draft_icon_position_lf_l = "draft_icon_position_lf_l";
		public static readonly string draft_icon_position_lf_main = "draft_icon_position_lf_main";
		public static readonly string draft_icon_position_lf_non = "draft_icon_position_lf_non";
		public static readonly string draft_icon_position_lf_off = "draft_icon_position_lf_off";
		public static readonly string draft_icon_position_lf_on = "draft_icon_position_lf_on";
		public static readonly string draft_icon_position_lf_sub = "draft_icon_position_lf_sub";
		/// <summary>
		/// These are the six p forms, followed in string order by the proper entries. That order
		/// comes from "p_" sorting before "pr"; proper is not a position code in the grid.
		/// </summary>
		public static readonly string draft_icon_position_p_l = "draft_icon_position_p_l";
		public static readonly string draft_icon_position_p_main = "draft_icon_position_p_main";
		public static readonly string draft_icon_position_p_non = "draft_icon_position_p_non";
		public static readonly string draft_icon_position_p_off = "draft_icon_position_p_off";
		public static readonly string draft_icon_position_p_on = "draft_icon_position_p_on";
		public static readonly string draft_icon_position_p_sub = "draft_icon_position_p_sub";
		/// <summary>
		/// proper and proper_secret are standalone values placed between the p and rf groups.
		/// "draft_icon_position_proper_l" and the other grid suffixes do not exist for them.
		/// </summary>
		public static readonly string draft_icon_position_proper = "draft_icon_position_proper";
		public static readonly string draft_icon_position_proper_secret = "draft_icon_position_proper_secret";
		public static readonly string draft_icon_position_rf_l = "draft_icon_position_rf_l";
		public static readonly string draft_icon_position_rf_main = "draft_icon_position_rf_main";
		public static readonly string draft_icon_position_rf_non = "draft_icon_position_rf_non";
		public static readonly string draft_icon_position_rf_off = "draft_icon_position_rf_off";
		public static readonly string draft_icon_position_rf_on = "draft_icon_position_rf_on";
		public static readonly string draft_icon_position_rf_sub = "draft_icon_position_rf_sub";
		/// <summary>
		/// secret has only two forms, the bare name and _l. Building
		/// "draft_icon_position_secret_main" or any other grid suffix gives an undeclared string.
		/// </summary>
		public static readonly string draft_icon_position_secret = "draft_icon_position_secret";
		public static readonly string draft_icon_position_secret_l = "draft_icon_position_secret_l";
		/// <summary>
		/// These are the six ss forms, the last code in the grid. They come after secret because
		/// "se" sorts ahead of "ss".
		/// </summary>
		public static readonly string draft_icon_position_ss_l = "draft_icon_position_ss_l";
		public static readonly string draft_icon_position_ss_main = "draft_icon_position_ss_main";
		public static readonly string draft_icon_position_ss_non = "draft_icon_position_ss_non";
		public static readonly string draft_icon_position_ss_off = "draft_icon_position_ss_off";
		public static readonly string draft_icon_position_ss_on = "draft_icon_position_ss_on";
		public static readonly string draft_icon_position_ss_sub = "draft_icon_position_ss_sub";
		/// <summary>
		/// Ranks 1 through 12 are declared in string order: 1, 10, 11, 12, 2, 3 and so on.
		/// Declaration position therefore does not match rank. "draft_icon_rank_" + n is a declared
		/// value only for n from 1 to 12.
		/// </summary>
		public static readonly string draft_icon_rank_1 = "draft_icon_rank_1";
		public static readonly string draft_icon_rank_10 = "draft_icon_rank_10";
		public static readonly string draft_icon_rank_11 = "draft_icon_rank_11";
		public static readonly string draft_icon_rank_12 = "draft_icon_rank_12";
		public static readonly string draft_icon_rank_2 = "draft_icon_rank_2";
		public static readonly string draft_icon_rank_3 = "draft_icon_rank_3";
		public static readonly string draft_icon_rank_4 = "draft_icon_rank_4";
		public static readonly string draft_icon_rank_5 = "draft_icon_rank_5";
		public static readonly string draft_icon_rank_6 = "draft_icon_rank_6";
		public static readonly string draft_icon_rank_7 = "draft_icon_rank_7";
		public static readonly string draft_icon_rank_8 = "draft_icon_rank_8";
		public static readonly string draft_icon_rank_9 = "draft_icon_rank_9";
		/// <summary>
		/// This is a single entry with no variants.
		/// </summary>
		public static readonly string draft_icon_update = "draft_icon_update";
		/// <summary>
		/// There are three separate "new" strings in the draft area: draft_icon_new,
		/// draft_list_icon_new and draft_list_icon_new_2. The unsuffixed list entry has no "_1"
		/// form.
		/// </summary>
		public static readonly string draft_list_icon_new = "draft_list_icon_new";
		public static readonly string draft_list_icon_new_2 = "draft_list_icon_new_2";
		/// <summary>
		/// These are nine draft_list_title_ words, each a single entry. bet_price, price and
		/// prompt_price all end in "price", so a suffix-only match on "price" would hit all three.
		/// </summary>
		public static readonly string draft_list_title_bet_price = "draft_list_title_bet_price";
		public static readonly string draft_list_title_contract = "draft_list_title_contract";
		public static readonly string draft_list_title_line = "draft_list_title_line";
		public static readonly string draft_list_title_price = "draft_list_title_price";
		public static readonly string draft_list_title_probability = "draft_list_title_probability";
		public static readonly string draft_list_title_prompt_price = "draft_list_title_prompt_price";
		public static readonly string draft_list_title_rank = "draft_list_title_rank";
		public static readonly string draft_list_title_rarity = "draft_list_title_rarity";
		public static readonly string draft_list_title_time = "draft_list_title_time";
		/// <summary>
		/// These four draft_ entries are singles. draft_name_line and draft_list_title_line are
		/// different strings.
		/// </summary>
		public static readonly string draft_name_line = "draft_name_line";
		public static readonly string draft_result_icon_probability = "draft_result_icon_probability";
		public static readonly string draft_select = "draft_select";
		public static readonly string draft_status_frame = "draft_status_frame";
		/// <summary>
		/// These are two event_ singles. Neither has a numbered or on/off variant.
		/// </summary>
		public static readonly string event_icon_trust_s = "event_icon_trust_s";
		public static readonly string event_rankclear = "event_rankclear";
		/// <summary>
		/// achieve and count_base are singles. The frame series that follows runs 1 to 3.
		/// </summary>
		public static readonly string evolution_condition_achieve = "evolution_condition_achieve";
		public static readonly string evolution_condition_count_base = "evolution_condition_count_base";
		/// <summary>
		/// Frames 1 to 3 only. "evolution_condition_frame_" + 0 or + 4 is not declared.
		/// </summary>
		public static readonly string evolution_condition_frame_1 = "evolution_condition_frame_1";
		public static readonly string evolution_condition_frame_2 = "evolution_condition_frame_2";
		public static readonly string evolution_condition_frame_3 = "evolution_condition_frame_3";
		/// <summary>
		/// The select frames also run 1 to 3, parallel to the condition frames, so one index 1 to 3
		/// fits both prefixes.
		/// </summary>
		public static readonly string evolution_select_frame_1 = "evolution_select_frame_1";
		public static readonly string evolution_select_frame_2 = "evolution_select_frame_2";
		public static readonly string evolution_select_frame_3 = "evolution_select_frame_3";
		/// <summary>
		/// Only a down arrow is declared for exp; there is no "exp_up_arrow" value.
		/// </summary>
		public static readonly string exp_down_arrow = "exp_down_arrow";

		/// <summary>
		/// Digits 0 to 9 for exp down numbers. This set has no percent, plus or minus member.
		/// </summary>
		public static readonly string exp_number_down_0 = "exp_number_down_0";
		public static readonly string exp_number_down_1 = "exp_number_down_1";
		public static readonly string exp_number_down_2 = "exp_number_down_2";
		public static readonly string exp_number_down_3 = "exp_number_down_3";
		public static readonly string exp_number_down_4 = "exp_number_down_4";
		public static readonly string exp_number_down_5 = "exp_number_down_5";
		public static readonly string exp_number_down_6 = "exp_number_down_6";
		public static readonly string exp_number_down_7 = "exp_number_down_7";
		public static readonly string exp_number_down_8 = "exp_number_down_8";
		public static readonly string exp_number_down_9 = "exp_number_down_9";

		/// <summary>
		/// Digits 0 to 9 plus two word suffixes, percent and plus. These extras exist only on the
		/// up side. For example, "+12%" spelled from this set is ..._plus, ..._1, ..._2,
		/// ..._percent, and the down set has no counterpart for the sign or the percent.
		/// </summary>
		public static readonly string exp_number_up_0 = "exp_number_up_0";
		public static readonly string exp_number_up_1 = "exp_number_up_1";
		public static readonly string exp_number_up_2 = "exp_number_up_2";
		public static readonly string exp_number_up_3 = "exp_number_up_3";
		public static readonly string exp_number_up_4 = "exp_number_up_4";
		public static readonly string exp_number_up_5 = "exp_number_up_5";
		public static readonly string exp_number_up_6 = "exp_number_up_6";
		public static readonly string exp_number_up_7 = "exp_number_up_7";
		public static readonly string exp_number_up_8 = "exp_number_up_8";
		public static readonly string exp_number_up_9 = "exp_number_up_9";
		public static readonly string exp_number_up_percent = "exp_number_up_percent";
		public static readonly string exp_number_up_plus = "exp_number_up_plus";
		/// <summary>
		/// The seven stat words here (breaking_ball, defence, hit_power, hit_tech, speed,
		/// throw_power, throw_tech) match the icon_ and sugoroku_text_ groups exactly, so one stat
		/// word can be placed after any of the three prefixes. down, exp and up are extra words
		/// found only in this group.
		/// </summary>
		public static readonly string exp_text_breaking_ball = "exp_text_breaking_ball";
		public static readonly string exp_text_defence = "exp_text_defence";
		public static readonly string exp_text_down = "exp_text_down";
		public static readonly string exp_text_exp = "exp_text_exp";
		public static readonly string exp_text_hit_power = "exp_text_hit_power";
		public static readonly string exp_text_hit_tech = "exp_text_hit_tech";
		public static readonly string exp_text_speed = "exp_text_speed";
		public static readonly string exp_text_throw_power = "exp_text_throw_power";
		public static readonly string exp_text_throw_tech = "exp_text_throw_tech";
		public static readonly string exp_text_up = "exp_text_up";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string gacha_icon_ticket = "gacha_icon_ticket";
		/// <summary>
		/// even, lose and win are the three outcomes. win is declared after all the small_ entries
		/// because "game_result_s" sorts before "game_result_w". Code that reads declarations in
		/// order will not see the three outcomes next to each other.
		/// </summary>
		public static readonly string game_result_even = "game_result_even";
		public static readonly string game_result_lose = "game_result_lose";

		/// <summary>
		/// Digits 0 to 9 for game results.
		/// </summary>
		public static readonly string game_result_number_0 = "game_result_number_0";
		public static readonly string game_result_number_1 = "game_result_number_1";
		public static readonly string game_result_number_2 = "game_result_number_2";
		public static readonly string game_result_number_3 = "game_result_number_3";
		public static readonly string game_result_number_4 = "game_result_number_4";
		public static readonly string game_result_number_5 = "game_result_number_5";
		public static readonly string game_result_number_6 = "game_result_number_6";
		public static readonly string game_result_number_7 = "game_result_number_7";
		public static readonly string game_result_number_8 = "game_result_number_8";
		public static readonly string game_result_number_9 = "game_result_number_9";
		/// <summary>
		/// The small_ set repeats the full-size set with "small_" inserted: even, lose, win and
		/// digits 0 to 9. Inserting or removing that segment always moves between two declared
		/// values.
		/// </summary>
		public static readonly string game_result_small_even = "game_result_small_even";
		public static readonly string game_result_small_lose = "game_result_small_lose";

		/// <summary>
		/// Small result digits 0 to 9, matching game_result_number_0 to 9 one for one.
		/// </summary>
		public static readonly string game_result_small_number_0 = "game_result_small_number_0";
		public static readonly string game_result_small_number_1 = "game_result_small_number_1";
		public static readonly string game_result_small_number_2 = "game_result_small_number_2";
		public static readonly string game_result_small_number_3 = "game_result_small_number_3";
		public static readonly string game_result_small_number_4 = "game_result_small_number_4";
		public static readonly string game_result_small_number_5 = "game_result_small_number_5";
		public static readonly string game_result_small_number_6 = "game_result_small_number_6";
		public static readonly string game_result_small_number_7 = "game_result_small_number_7";
		public static readonly string game_result_small_number_8 = "game_result_small_number_8";
		public static readonly string game_result_small_number_9 = "game_result_small_number_9";
		public static readonly string game_result_small_win = "game_result_small_win";
		public static readonly string game_result_win = "game_result_win";

		/// <summary>
		/// Digits 0 to 9 for the add variant of the score numbers. There is no plus or sign member,
		/// unlike exp_number_up_.
		/// </summary>
		public static readonly string game_score_add_number_0 = "game_score_add_number_0";
		public static readonly string game_score_add_number_1 = "game_score_add_number_1";
		public static readonly string game_score_add_number_2 = "game_score_add_number_2";
		public static readonly string game_score_add_number_3 = "game_score_add_number_3";
		public static readonly string game_score_add_number_4 = "game_score_add_number_4";
		public static readonly string game_score_add_number_5 = "game_score_add_number_5";
		public static readonly string game_score_add_number_6 = "game_score_add_number_6";
		public static readonly string game_score_add_number_7 = "game_score_add_number_7";
		public static readonly string game_score_add_number_8 = "game_score_add_number_8";
		public static readonly string game_score_add_number_9 = "game_score_add_number_9";

		/// <summary>
		/// Plain score digits 0 to 9. The only difference from the add variant is the missing
		/// "add_" segment.
		/// </summary>
		public static readonly string game_score_number_0 = "game_score_number_0";
		public static readonly string game_score_number_1 = "game_score_number_1";
		public static readonly string game_score_number_2 = "game_score_number_2";
		public static readonly string game_score_number_3 = "game_score_number_3";
		public static readonly string game_score_number_4 = "game_score_number_4";
		public static readonly string game_score_number_5 = "game_score_number_5";
		public static readonly string game_score_number_6 = "game_score_number_6";
		public static readonly string game_score_number_7 = "game_score_number_7";
		public static readonly string game_score_number_8 = "game_score_number_8";
		public static readonly string game_score_number_9 = "game_score_number_9";
		/// <summary>
		/// header_back is the only header_ value that is not a header_title_. Pairs such as
		/// present/present_history, prompt/prompt_research and teaminfo/teaminfo_future mean a
		/// match on the shorter name as a prefix would also catch the longer one.
		/// </summary>
		public static readonly string header_back = "header_back";
		public static readonly string header_title_construction = "header_title_construction";
		public static readonly string header_title_contact = "header_title_contact";
		public static readonly string header_title_draft = "header_title_draft";
		public static readonly string header_title_draftresearch = "header_title_draftresearch";
		public static readonly string header_title_evolution = "header_title_evolution";
		public static readonly string header_title_gacha = "header_title_gacha";
		public static readonly string header_title_gameresult = "header_title_gameresult";
		public static readonly string header_title_help = "header_title_help";
		public static readonly string header_title_itemlist = "header_title_itemlist";
		public static readonly string header_title_memberlist = "header_title_memberlist";
		public static readonly string header_title_mission = "header_title_mission";
		public static readonly string header_title_option = "header_title_option";
		public static readonly string header_title_order = "header_title_order";
		public static readonly string header_title_personalrecord = "header_title_personalrecord";
		public static readonly string header_title_personaltitle = "header_title_personaltitle";
		public static readonly string header_title_present = "header_title_present";
		public static readonly string header_title_present_history = "header_title_present_history";
		public static readonly string header_title_prompt = "header_title_prompt";
		public static readonly string header_title_prompt_research = "header_title_prompt_research";
		public static readonly string header_title_ranking = "header_title_ranking";
		public static readonly string header_title_restock = "header_title_restock";
		public static readonly string header_title_retirement = "header_title_retirement";
		public static readonly string header_title_schedule = "header_title_schedule";
		public static readonly string header_title_seasonend = "header_title_seasonend";
		public static readonly string header_title_shop = "header_title_shop";
		public static readonly string header_title_teaminfo = "header_title_teaminfo";
		public static readonly string header_title_teaminfo_future = "header_title_teaminfo_future";
		public static readonly string header_title_warehouse = "header_title_warehouse";
		public static readonly string header_title_wbc = "header_title_wbc";
		/// <summary>
		/// These are bare stat words. See the note on defence for how the six bare names line up
		/// with the grouped ones.
		/// </summary>
		public static readonly string hit_power = "hit_power";
		public static readonly string hit_tech = "hit_tech";
		/// <summary>
		/// The icon_ group holds the same seven stat words as exp_text_ and sugoroku_text_,
		/// including breaking_ball. It also has five more entries: noneskill, PaB, point_gold,
		/// point_silver and skill.
		/// </summary>
		public static readonly string icon_breaking_ball = "icon_breaking_ball";
		public static readonly string icon_defence = "icon_defence";
		public static readonly string icon_hit_power = "icon_hit_power";
		public static readonly string icon_hit_tech = "icon_hit_tech";
		public static readonly string icon_noneskill = "icon_noneskill";
		/// <summary>
		/// Keeps the capitals as written. It falls between noneskill and point_gold only under
		/// case-folded order.
		/// </summary>
		public static readonly string icon_PaB = "icon_PaB";
		/// <summary>
		/// These two differ only in the last word, gold or silver.
		/// </summary>
		public static readonly string icon_point_gold = "icon_point_gold";
		public static readonly string icon_point_silver = "icon_point_silver";
		public static readonly string icon_skill = "icon_skill";
		public static readonly string icon_speed = "icon_speed";
		public static readonly string icon_throw_power = "icon_throw_power";
		public static readonly string icon_throw_tech = "icon_throw_tech";
		/// <summary>
		/// This is a minus/plus pair with the same suffixes as draft_bet_button_.
		/// </summary>
		public static readonly string item_sell_button_minus = "item_sell_button_minus";
		public static readonly string item_sell_button_plus = "item_sell_button_plus";
		/// <summary>
		/// These are single entries.
		/// </summary>
		public static readonly string item_text_get = "item_text_get";
		public static readonly string member_param_max = "member_param_max";
		/// <summary>
		/// background and foreground make a pair, the same split used by sugoroku_gauge_.
		/// </summary>
		public static readonly string memberdetail_gauge_background = "memberdetail_gauge_background";
		public static readonly string memberdetail_gauge_foreground = "memberdetail_gauge_foreground";
		public static readonly string memberdetail_icon_changeball = "memberdetail_icon_changeball";
		public static readonly string memberdetail_icon_contract = "memberdetail_icon_contract";
		/// <summary>
		/// These are evolution condition entries 1 and 2, a shorter series than
		/// evolution_condition_frame_, which runs 1 to 3.
		/// </summary>
		public static readonly string memberdetail_icon_evolution_condition_1 = "memberdetail_icon_evolution_condition_1";
		public static readonly string memberdetail_icon_evolution_condition_2 = "memberdetail_icon_evolution_condition_2";
		public static readonly string memberdetail_icon_explanation = "memberdetail_icon_explanation";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string menu_newinfo = "menu_newinfo";
		/// <summary>
		/// amateur has no on/off or up variants, unlike the other tier words that follow.
		/// </summary>
		public static readonly string mission_gm_amateur = "mission_gm_amateur";
		/// <summary>
		/// There are on/off icons in two sizes. The _s_ versions insert "s_" before the state word,
		/// so "mission_gm_icon_" + "s_" + "on" is declared.
		/// </summary>
		public static readonly string mission_gm_icon_off = "mission_gm_icon_off";
		public static readonly string mission_gm_icon_on = "mission_gm_icon_on";
		public static readonly string mission_gm_icon_s_off = "mission_gm_icon_s_off";
		public static readonly string mission_gm_icon_s_on = "mission_gm_icon_s_on";
		/// <summary>
		/// secondrate uses _off and _on directly, while supertopnotch, thirdrate and topnotch use
		/// _up_off and _up_on. So "mission_gm_secondrate_up_on" matches no field, and
		/// "mission_gm_topnotch_on" matches none either.
		/// </summary>
		public static readonly string mission_gm_secondrate = "mission_gm_secondrate";
		public static readonly string mission_gm_secondrate_off = "mission_gm_secondrate_off";
		public static readonly string mission_gm_secondrate_on = "mission_gm_secondrate_on";
		/// <summary>
		/// The bare name plus its _up_off and _up_on forms. thirdrate and topnotch below follow the
		/// same three-entry pattern.
		/// </summary>
		public static readonly string mission_gm_supertopnotch = "mission_gm_supertopnotch";
		public static readonly string mission_gm_supertopnotch_up_off = "mission_gm_supertopnotch_up_off";
		public static readonly string mission_gm_supertopnotch_up_on = "mission_gm_supertopnotch_up_on";
		public static readonly string mission_gm_thirdrate = "mission_gm_thirdrate";
		public static readonly string mission_gm_thirdrate_up_off = "mission_gm_thirdrate_up_off";
		public static readonly string mission_gm_thirdrate_up_on = "mission_gm_thirdrate_up_on";
		public static readonly string mission_gm_topnotch = "mission_gm_topnotch";
		public static readonly string mission_gm_topnotch_up_off = "mission_gm_topnotch_up_off";
		public static readonly string mission_gm_topnotch_up_on = "mission_gm_topnotch_up_on";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string month_base_message = "month_base_message";
		/// <summary>
		/// dp stands alone, followed by four sugoroku variants with the one-letter suffixes b, g, r
		/// and y. Any other letter after "mypage_icon_building_effect_sugoroku_" gives an
		/// undeclared string.
		/// </summary>
		public static readonly string mypage_icon_building_effect_dp = "mypage_icon_building_effect_dp";
		public static readonly string mypage_icon_building_effect_sugoroku_b = "mypage_icon_building_effect_sugoroku_b";
		public static readonly string mypage_icon_building_effect_sugoroku_g = "mypage_icon_building_effect_sugoroku_g";
		public static readonly string mypage_icon_building_effect_sugoroku_r = "mypage_icon_building_effect_sugoroku_r";
		public static readonly string mypage_icon_building_effect_sugoroku_y = "mypage_icon_building_effect_sugoroku_y";
		/// <summary>
		/// The bare name plus _1 and _2. There is no _0 or _3.
		/// </summary>
		public static readonly string mypage_icon_building_move = "mypage_icon_building_move";
		public static readonly string mypage_icon_building_move_1 = "mypage_icon_building_move_1";
		public static readonly string mypage_icon_building_move_2 = "mypage_icon_building_move_2";
		/// <summary>
		/// The second balloon appends "2" directly, with no underscore. So
		/// "mypage_icon_chara_balloon_2" is not a declared value, while
		/// "mypage_icon_chara_balloon2" is.
		/// </summary>
		public static readonly string mypage_icon_chara_balloon = "mypage_icon_chara_balloon";
		public static readonly string mypage_icon_chara_balloon2 = "mypage_icon_chara_balloon2";
		/// <summary>
		/// point and point_balloon are separate values, and remainder_balloon is a third balloon
		/// under the same mypage_icon_ prefix.
		/// </summary>
		public static readonly string mypage_icon_point = "mypage_icon_point";
		public static readonly string mypage_icon_point_balloon = "mypage_icon_point_balloon";
		public static readonly string mypage_icon_remainder_balloon = "mypage_icon_remainder_balloon";
		/// <summary>
		/// training, training_boost and training_chara_balloon all share the "mypage_icon_training"
		/// start, so a prefix match on it returns three entries.
		/// </summary>
		public static readonly string mypage_icon_training = "mypage_icon_training";
		public static readonly string mypage_icon_training_boost = "mypage_icon_training_boost";
		public static readonly string mypage_icon_training_chara_balloon = "mypage_icon_training_chara_balloon";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string mypage_icon_tv_info = "mypage_icon_tv_info";
		/// <summary>
		/// This is a single entry, apart from the combo_number_ digit series.
		/// </summary>
		public static readonly string now_combo_number_base = "now_combo_number_base";
		/// <summary>
		/// There are two numbered frames, 1 and 2.
		/// </summary>
		public static readonly string order_select_frame_1 = "order_select_frame_1";
		public static readonly string order_select_frame_2 = "order_select_frame_2";
		/// <summary>
		/// This is the icon for the order_teampower_ group. Its name is shorter than the three
		/// digit series that follow and is not one of their members.
		/// </summary>
		public static readonly string order_teampower_icon = "order_teampower_icon";

		/// <summary>
		/// There are three parallel digit sets, down, invariable and up, each with 0 to 9. They
		/// differ only in the middle word, so changing sets means swapping that word while the
		/// digit suffix stays the same. For example, 7 in the up set is
		/// order_teampower_number_up_7.
		/// </summary>
		public static readonly string order_teampower_number_down_0 = "order_teampower_number_down_0";
		public static readonly string order_teampower_number_down_1 = "order_teampower_number_down_1";
		public static readonly string order_teampower_number_down_2 = "order_teampower_number_down_2";
		public static readonly string order_teampower_number_down_3 = "order_teampower_number_down_3";
		public static readonly string order_teampower_number_down_4 = "order_teampower_number_down_4";
		public static readonly string order_teampower_number_down_5 = "order_teampower_number_down_5";
		public static readonly string order_teampower_number_down_6 = "order_teampower_number_down_6";
		public static readonly string order_teampower_number_down_7 = "order_teampower_number_down_7";
		public static readonly string order_teampower_number_down_8 = "order_teampower_number_down_8";
		public static readonly string order_teampower_number_down_9 = "order_teampower_number_down_9";

		/// <summary>
		/// The invariable set, digits 0 to 9, same pattern as down and up.
		/// </summary>
		public static readonly string order_teampower_number_invariable_0 = "order_teampower_number_invariable_0";
		public static readonly string order_teampower_number_invariable_1 = "order_teampower_number_invariable_1";
		public static readonly string order_teampower_number_invariable_2 = "order_teampower_number_invariable_2";
		public static readonly string order_teampower_number_invariable_3 = "order_teampower_number_invariable_3";
		public static readonly string order_teampower_number_invariable_4 = "order_teampower_number_invariable_4";
		public static readonly string order_teampower_number_invariable_5 = "order_teampower_number_invariable_5";
		public static readonly string order_teampower_number_invariable_6 = "order_teampower_number_invariable_6";
		public static readonly string order_teampower_number_invariable_7 = "order_teampower_number_invariable_7";
		public static readonly string order_teampower_number_invariable_8 = "order_teampower_number_invariable_8";
		public static readonly string order_teampower_number_invariable_9 = "order_teampower_number_invariable_9";

		/// <summary>
		/// The up set, digits 0 to 9. None of the three sets has a sign, dot or separator member.
		/// </summary>
		public static readonly string order_teampower_number_up_0 = "order_teampower_number_up_0";
		public static readonly string order_teampower_number_up_1 = "order_teampower_number_up_1";
		public static readonly string order_teampower_number_up_2 = "order_teampower_number_up_2";
		public static readonly string order_teampower_number_up_3 = "order_teampower_number_up_3";
		public static readonly string order_teampower_number_up_4 = "order_teampower_number_up_4";
		public static readonly string order_teampower_number_up_5 = "order_teampower_number_up_5";
		public static readonly string order_teampower_number_up_6 = "order_teampower_number_up_6";
		public static readonly string order_teampower_number_up_7 = "order_teampower_number_up_7";
		public static readonly string order_teampower_number_up_8 = "order_teampower_number_up_8";
		public static readonly string order_teampower_number_up_9 = "order_teampower_number_up_9";
		/// <summary>
		/// This is a single entry; the word physical appears twice in its own value.
		/// </summary>
		public static readonly string physical_text_physical = "physical_text_physical";
		/// <summary>
		/// impossible and possible are the two evolution states. A substring test for "possible"
		/// matches both.
		/// </summary>
		public static readonly string playerlist_evolution_impossible = "playerlist_evolution_impossible";
		public static readonly string playerlist_evolution_possible = "playerlist_evolution_possible";
		/// <summary>
		/// The gauge and its base are two values; the base name is the gauge name plus "_base".
		/// </summary>
		public static readonly string playerlist_exp_gauge = "playerlist_exp_gauge";
		public static readonly string playerlist_exp_gauge_base = "playerlist_exp_gauge_base";
		/// <summary>
		/// These are single layout entries. horizontal and vertical differ only in the final word.
		/// </summary>
		public static readonly string playerlist_frame = "playerlist_frame";
		public static readonly string playerlist_line_horizontal = "playerlist_line_horizontal";
		public static readonly string playerlist_line_vertical = "playerlist_line_vertical";
		public static readonly string playerlist_name_base = "playerlist_name_base";
		/// <summary>
		/// These are four pitcher role words, each a single entry.
		/// </summary>
		public static readonly string playerlist_pitcher_closer = "playerlist_pitcher_closer";
		public static readonly string playerlist_pitcher_middle_relief = "playerlist_pitcher_middle_relief";
		public static readonly string playerlist_pitcher_setup = "playerlist_pitcher_setup";
		public static readonly string playerlist_pitcher_starting = "playerlist_pitcher_starting";
		/// <summary>
		/// These seven status words are not the same set as the stat words in icon_ or exp_text_.
		/// Only breaking_ball and throw_power appear in both.
		/// </summary>
		public static readonly string playerlist_status_breaking_ball = "playerlist_status_breaking_ball";
		public static readonly string playerlist_status_fielder = "playerlist_status_fielder";
		public static readonly string playerlist_status_move = "playerlist_status_move";
		public static readonly string playerlist_status_pitcher = "playerlist_status_pitcher";
		public static readonly string playerlist_status_stamina = "playerlist_status_stamina";
		public static readonly string playerlist_status_strengthen = "playerlist_status_strengthen";
		public static readonly string playerlist_status_throw_power = "playerlist_status_throw_power";
		/// <summary>
		/// pulldown arrow and base form a pair.
		/// </summary>
		public static readonly string pulldown_arrow = "pulldown_arrow";
		public static readonly string pulldown_base = "pulldown_base";
		/// <summary>
		/// This is the base entry for the rank icons.
		/// </summary>
		public static readonly string rank_base = "rank_base";
		/// <summary>
		/// rank_icon_0 and rank_icon_00 are two different values, then 1 through 24. Declaration
		/// order is by string, so 10 to 19 come right after 1, and 20 to 24 after 2. Formatting a
		/// number with two digits (for example 0 as "00") reaches a declared value only in the case
		/// of zero.
		/// </summary>
		public static readonly string rank_icon_0 = "rank_icon_0";
		public static readonly string rank_icon_00 = "rank_icon_00";
		public static readonly string rank_icon_1 = "rank_icon_1";
		public static readonly string rank_icon_10 = "rank_icon_10";
		public static readonly string rank_icon_11 = "rank_icon_11";
		public static readonly string rank_icon_12 = "rank_icon_12";
		public static readonly string rank_icon_13 = "rank_icon_13";
		public static readonly string rank_icon_14 = "rank_icon_14";
		public static readonly string rank_icon_15 = "rank_icon_15";
		public static readonly string rank_icon_16 = "rank_icon_16";
		public static readonly string rank_icon_17 = "rank_icon_17";
		public static readonly string rank_icon_18 = "rank_icon_18";
		public static readonly string rank_icon_19 = "rank_icon_19";
		public static readonly string rank_icon_2 = "rank_icon_2";
		public static readonly string rank_icon_20 = "rank_icon_20";
		public static readonly string rank_icon_21 = "rank_icon_21";
		public static readonly string rank_icon_22 = "rank_icon_22";
		public static readonly string rank_icon_23 = "rank_icon_23";
		public static readonly string rank_icon_24 = "rank_icon_24";
		public static readonly string rank_icon_3 = "rank_icon_3";
		public static readonly string rank_icon_4 = "rank_icon_4";
		public static readonly string rank_icon_5 = "rank_icon_5";
		public static readonly string rank_icon_6 = "rank_icon_6";
		public static readonly string rank_icon_7 = "rank_icon_7";
		public static readonly string rank_icon_8 = "rank_icon_8";
		public static readonly string rank_icon_9 = "rank_icon_9";
		/// <summary>
		/// Places 1 to 3, then word entries. central_reague and pacific_reague are spelled exactly
		/// as shown, and a string built from other words must match that spelling letter for
		/// letter.
		/// </summary>
		public static readonly string ranking_icon_1 = "ranking_icon_1";
		public static readonly string ranking_icon_2 = "ranking_icon_2";
		public static readonly string ranking_icon_3 = "ranking_icon_3";
		public static readonly string ranking_icon_central_reague = "ranking_icon_central_reague";
		/// <summary>
		/// draw, lose, victory, vs and win are separate word entries under ranking_icon_. win and
		/// victory are two distinct values.
		/// </summary>
		public static readonly string ranking_icon_draw = "ranking_icon_draw";
		public static readonly string ranking_icon_lose = "ranking_icon_lose";
		public static readonly string ranking_icon_pacific_reague = "ranking_icon_pacific_reague";
		public static readonly string ranking_icon_victory = "ranking_icon_victory";
		public static readonly string ranking_icon_vs = "ranking_icon_vs";
		public static readonly string ranking_icon_win = "ranking_icon_win";
		/// <summary>
		/// Rounds 1 to 10, declared in string order, so round_10 comes directly after round_1.
		/// wbc_result_round_ uses the same range.
		/// </summary>
		public static readonly string ranking_japanseries_round_1 = "ranking_japanseries_round_1";
		public static readonly string ranking_japanseries_round_10 = "ranking_japanseries_round_10";
		public static readonly string ranking_japanseries_round_2 = "ranking_japanseries_round_2";
		public static readonly string ranking_japanseries_round_3 = "ranking_japanseries_round_3";
		public static readonly string ranking_japanseries_round_4 = "ranking_japanseries_round_4";
		public static readonly string ranking_japanseries_round_5 = "ranking_japanseries_round_5";
		public static readonly string ranking_japanseries_round_6 = "ranking_japanseries_round_6";
		public static readonly string ranking_japanseries_round_7 = "ranking_japanseries_round_7";
		public static readonly string ranking_japanseries_round_8 = "ranking_japanseries_round_8";
		public static readonly string ranking_japanseries_round_9 = "ranking_japanseries_round_9";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string ranking_line = "ranking_line";
		/// <summary>
		/// Plain rarity runs 1 to 5, while rarity_Band_, rarity_number_ and Reality_ each run 1 to
		/// 6. So "rarity_" + 6 is not declared, while the same 6 works with the other three
		/// prefixes.
		/// </summary>
		public static readonly string rarity_1 = "rarity_1";
		public static readonly string rarity_2 = "rarity_2";
		public static readonly string rarity_3 = "rarity_3";
		public static readonly string rarity_4 = "rarity_4";
		public static readonly string rarity_5 = "rarity_5";
		/// <summary>
		/// The capital B is kept. Bands run 1 to 6, and string order places them after rarity_5.
		/// </summary>
		public static readonly string rarity_Band_1 = "rarity_Band_1";
		public static readonly string rarity_Band_2 = "rarity_Band_2";
		public static readonly string rarity_Band_3 = "rarity_Band_3";
		public static readonly string rarity_Band_4 = "rarity_Band_4";
		public static readonly string rarity_Band_5 = "rarity_Band_5";
		public static readonly string rarity_Band_6 = "rarity_Band_6";
		/// <summary>
		/// Rarity numbers run 1 to 6, lowercase throughout.
		/// </summary>
		public static readonly string rarity_number_1 = "rarity_number_1";
		public static readonly string rarity_number_2 = "rarity_number_2";
		public static readonly string rarity_number_3 = "rarity_number_3";
		public static readonly string rarity_number_4 = "rarity_number_4";
		public static readonly string rarity_number_5 = "rarity_number_5";
		public static readonly string rarity_number_6 = "rarity_number_6";
		/// <summary>
		/// These begin with a capital R and spell a different word from rarity_, so they are
		/// separate values and not a case variant. They run 1 to 6.
		/// </summary>
		public static readonly string Reality_1 = "Reality_1";
		public static readonly string Reality_2 = "Reality_2";
		public static readonly string Reality_3 = "Reality_3";
		public static readonly string Reality_4 = "Reality_4";
		public static readonly string Reality_5 = "Reality_5";
		public static readonly string Reality_6 = "Reality_6";
		/// <summary>
		/// This is a single entry. It is one of three distinct "vs" strings here, along with
		/// digest_vs and ranking_icon_vs.
		/// </summary>
		public static readonly string result_icon_vs = "result_icon_vs";
		/// <summary>
		/// Both retirement entries end in "_new". They are singles with no numbered variants.
		/// </summary>
		public static readonly string retirement_icon_explanation_new = "retirement_icon_explanation_new";
		public static readonly string retirement_icon_skill_new = "retirement_icon_skill_new";
		public static readonly string scoreboard_line1 = "scoreboard_line1";
		public static readonly string scoreboard_line2 = "scoreboard_line2";
		public static readonly string scoreboard_line3 = "scoreboard_line3";
		/// <summary>
		/// These are two single scoresheet icons, separate from the pickup set that follows.
		/// </summary>
		public static readonly string scoresheet_icon_election = "scoresheet_icon_election";
		public static readonly string scoresheet_icon_go_to_cs = "scoresheet_icon_go_to_cs";
		/// <summary>
		/// These are seven pickup icon words, each a single entry under "scoresheet_pickup_icon_".
		/// win here is a separate value from ranking_icon_win and wbc_icon_win.
		/// </summary>
		public static readonly string scoresheet_pickup_icon_batting_average = "scoresheet_pickup_icon_batting_average";
		public static readonly string scoresheet_pickup_icon_era = "scoresheet_pickup_icon_era";
		public static readonly string scoresheet_pickup_icon_hold = "scoresheet_pickup_icon_hold";
		public static readonly string scoresheet_pickup_icon_homerun = "scoresheet_pickup_icon_homerun";
		public static readonly string scoresheet_pickup_icon_rating = "scoresheet_pickup_icon_rating";
		public static readonly string scoresheet_pickup_icon_save = "scoresheet_pickup_icon_save";
		public static readonly string scoresheet_pickup_icon_win = "scoresheet_pickup_icon_win";
		/// <summary>
		/// These singles sit together only because of string order. speed is one of the bare stat
		/// words described at defence.
		/// </summary>
		public static readonly string scroll = "scroll";
		public static readonly string shop_icon_campaign = "shop_icon_campaign";
		public static readonly string side_bottom_scrollicon = "side_bottom_scrollicon";
		public static readonly string speed = "speed";

		/// <summary>
		/// Audience digits 0 to 9. There is no comma or separator member, so a large number is
		/// spelled one digit at a time.
		/// </summary>
		public static readonly string stadium_detail_number_audience_0 = "stadium_detail_number_audience_0";
		public static readonly string stadium_detail_number_audience_1 = "stadium_detail_number_audience_1";
		public static readonly string stadium_detail_number_audience_2 = "stadium_detail_number_audience_2";
		public static readonly string stadium_detail_number_audience_3 = "stadium_detail_number_audience_3";
		public static readonly string stadium_detail_number_audience_4 = "stadium_detail_number_audience_4";
		public static readonly string stadium_detail_number_audience_5 = "stadium_detail_number_audience_5";
		public static readonly string stadium_detail_number_audience_6 = "stadium_detail_number_audience_6";
		public static readonly string stadium_detail_number_audience_7 = "stadium_detail_number_audience_7";
		public static readonly string stadium_detail_number_audience_8 = "stadium_detail_number_audience_8";
		public static readonly string stadium_detail_number_audience_9 = "stadium_detail_number_audience_9";
		/// <summary>
		/// These are three reward words and a level text entry under stadium_detail_. None of them
		/// takes a digit.
		/// </summary>
		public static readonly string stadium_detail_reward_audience = "stadium_detail_reward_audience";
		public static readonly string stadium_detail_reward_building = "stadium_detail_reward_building";
		public static readonly string stadium_detail_reward_mission = "stadium_detail_reward_mission";
		public static readonly string stadium_detail_text_lv = "stadium_detail_text_lv";
		/// <summary>
		/// Three words, defence, fielder and pitcher, each with a bare form and an _l form. So
		/// "sugoroku_correspondence_" + word + "_l" is always declared for these three words.
		/// </summary>
		public static readonly string sugoroku_correspondence_defence = "sugoroku_correspondence_defence";
		public static readonly string sugoroku_correspondence_defence_l = "sugoroku_correspondence_defence_l";
		public static readonly string sugoroku_correspondence_fielder = "sugoroku_correspondence_fielder";
		public static readonly string sugoroku_correspondence_fielder_l = "sugoroku_correspondence_fielder_l";
		public static readonly string sugoroku_correspondence_pitcher = "sugoroku_correspondence_pitcher";
		public static readonly string sugoroku_correspondence_pitcher_l = "sugoroku_correspondence_pitcher_l";
		/// <summary>
		/// This is a single entry, separate from the digit series below.
		/// </summary>
		public static readonly string sugoroku_exp_new_record = "sugoroku_exp_new_record";

		/// <summary>
		/// Digits 0 to 9 for sugoroku exp numbers.
		/// </summary>
		public static readonly string sugoroku_exp_number_0 = "sugoroku_exp_number_0";
		public static readonly string sugoroku_exp_number_1 = "sugoroku_exp_number_1";
		public static readonly string sugoroku_exp_number_2 = "sugoroku_exp_number_2";
		public static readonly string sugoroku_exp_number_3 = "sugoroku_exp_number_3";
		public static readonly string sugoroku_exp_number_4 = "sugoroku_exp_number_4";
		public static readonly string sugoroku_exp_number_5 = "sugoroku_exp_number_5";
		public static readonly string sugoroku_exp_number_6 = "sugoroku_exp_number_6";
		public static readonly string sugoroku_exp_number_7 = "sugoroku_exp_number_7";
		public static readonly string sugoroku_exp_number_8 = "sugoroku_exp_number_8";
		public static readonly string sugoroku_exp_number_9 = "sugoroku_exp_number_9";
		/// <summary>
		/// background, foreground, foreground_1 to _4 each with an _max form, and foreground_max.
		/// For example, "sugoroku_gauge_foreground_" + 3 + "_max" is declared, but index 5 or 0 is
		/// not. The bare foreground and foreground_max work as a separate pair outside the numbered
		/// range.
		/// </summary>
		public static readonly string sugoroku_gauge_background = "sugoroku_gauge_background";
		public static readonly string sugoroku_gauge_foreground = "sugoroku_gauge_foreground";
		public static readonly string sugoroku_gauge_foreground_1 = "sugoroku_gauge_foreground_1";
		public static readonly string sugoroku_gauge_foreground_1_max = "sugoroku_gauge_foreground_1_max";
		public static readonly string sugoroku_gauge_foreground_2 = "sugoroku_gauge_foreground_2";
		public static readonly string sugoroku_gauge_foreground_2_max = "sugoroku_gauge_foreground_2_max";
		public static readonly string sugoroku_gauge_foreground_3 = "sugoroku_gauge_foreground_3";
		public static readonly string sugoroku_gauge_foreground_3_max = "sugoroku_gauge_foreground_3_max";
		public static readonly string sugoroku_gauge_foreground_4 = "sugoroku_gauge_foreground_4";
		public static readonly string sugoroku_gauge_foreground_4_max = "sugoroku_gauge_foreground_4_max";
		public static readonly string sugoroku_gauge_foreground_max = "sugoroku_gauge_foreground_max";
		/// <summary>
		/// These are three character state words, each a single entry.
		/// </summary>
		public static readonly string sugoroku_icon_chara_chase = "sugoroku_icon_chara_chase";
		public static readonly string sugoroku_icon_chara_go_away = "sugoroku_icon_chara_go_away";
		public static readonly string sugoroku_icon_chara_stop = "sugoroku_icon_chara_stop";
		/// <summary>
		/// combo and fever balloons share a suffix. item_lose is a single entry.
		/// </summary>
		public static readonly string sugoroku_icon_combo_balloon = "sugoroku_icon_combo_balloon";
		public static readonly string sugoroku_icon_fever_balloon = "sugoroku_icon_fever_balloon";
		public static readonly string sugoroku_icon_item_lose = "sugoroku_icon_item_lose";
		/// <summary>
		/// Panel change icons run 1 to 7, the same range as condition_.
		/// "sugoroku_icon_panel_change_" + 8 is not declared.
		/// </summary>
		public static readonly string sugoroku_icon_panel_change_1 = "sugoroku_icon_panel_change_1";
		public static readonly string sugoroku_icon_panel_change_2 = "sugoroku_icon_panel_change_2";
		public static readonly string sugoroku_icon_panel_change_3 = "sugoroku_icon_panel_change_3";
		public static readonly string sugoroku_icon_panel_change_4 = "sugoroku_icon_panel_change_4";
		public static readonly string sugoroku_icon_panel_change_5 = "sugoroku_icon_panel_change_5";
		public static readonly string sugoroku_icon_panel_change_6 = "sugoroku_icon_panel_change_6";
		public static readonly string sugoroku_icon_panel_change_7 = "sugoroku_icon_panel_change_7";
		/// <summary>
		/// These are single entries under sugoroku_icon_ and sugoroku_info_.
		/// </summary>
		public static readonly string sugoroku_icon_parammax = "sugoroku_icon_parammax";
		public static readonly string sugoroku_info_check_base = "sugoroku_info_check_base";
		public static readonly string sugoroku_info_check_icon = "sugoroku_info_check_icon";
		public static readonly string sugoroku_info_item_explanation = "sugoroku_info_item_explanation";
		/// <summary>
		/// These are single entries.
		/// </summary>
		public static readonly string sugoroku_item_preview_balloon = "sugoroku_item_preview_balloon";
		public static readonly string sugoroku_rankup_frame = "sugoroku_rankup_frame";
		/// <summary>
		/// These are single result entries. bonus and valuation share the "sugoroku_result_text_"
		/// prefix.
		/// </summary>
		public static readonly string sugoroku_result_icon_practice = "sugoroku_result_icon_practice";
		public static readonly string sugoroku_result_text_bonus = "sugoroku_result_text_bonus";
		public static readonly string sugoroku_result_text_valuation = "sugoroku_result_text_valuation";
		/// <summary>
		/// These are the same seven stat words as exp_text_ and icon_, in the same string order, so
		/// one stat word fits all three prefixes.
		/// </summary>
		public static readonly string sugoroku_text_breaking_ball = "sugoroku_text_breaking_ball";
		public static readonly string sugoroku_text_defence = "sugoroku_text_defence";
		public static readonly string sugoroku_text_hit_power = "sugoroku_text_hit_power";
		public static readonly string sugoroku_text_hit_tech = "sugoroku_text_hit_tech";
		public static readonly string sugoroku_text_speed = "sugoroku_text_speed";
		public static readonly string sugoroku_text_throw_power = "sugoroku_text_throw_power";
		public static readonly string sugoroku_text_throw_tech = "sugoroku_text_throw_tech";
		/// <summary>
		/// These are three single teaminfo_seasonrank_ entries.
		/// </summary>
		public static readonly string teaminfo_seasonrank_icon_point = "teaminfo_seasonrank_icon_point";
		public static readonly string teaminfo_seasonrank_icon_victory = "teaminfo_seasonrank_icon_victory";
		public static readonly string teaminfo_seasonrank_line = "teaminfo_seasonrank_line";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string teamlogo_all = "teamlogo_all";
		/// <summary>
		/// These are bare stat words; see the note at defence.
		/// </summary>
		public static readonly string throw_power = "throw_power";
		public static readonly string throw_tech = "throw_tech";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string top_balloon = "top_balloon";
		/// <summary>
		/// These are four draftnews words, each a single entry.
		/// </summary>
		public static readonly string top_draftnews_icon_add = "top_draftnews_icon_add";
		public static readonly string top_draftnews_icon_change = "top_draftnews_icon_change";
		public static readonly string top_draftnews_icon_join = "top_draftnews_icon_join";
		public static readonly string top_draftnews_icon_urgent = "top_draftnews_icon_urgent";
		/// <summary>
		/// The arrow pair uses _l and _r. The middle word is spelled as it stands, and a built name
		/// must match it exactly.
		/// </summary>
		public static readonly string top_idon_arrow_l = "top_idon_arrow_l";
		public static readonly string top_idon_arrow_r = "top_idon_arrow_r";
		/// <summary>
		/// These are single entries.
		/// </summary>
		public static readonly string top_scheduler_team_strength_base = "top_scheduler_team_strength_base";
		public static readonly string top_townstatus_icon_new = "top_townstatus_icon_new";

		/// <summary>
		/// Digits 0 to 9 for the after variant. It has no dot or multiply member, unlike the before
		/// set.
		/// </summary>
		public static readonly string total_number_after_0 = "total_number_after_0";
		public static readonly string total_number_after_1 = "total_number_after_1";
		public static readonly string total_number_after_2 = "total_number_after_2";
		public static readonly string total_number_after_3 = "total_number_after_3";
		public static readonly string total_number_after_4 = "total_number_after_4";
		public static readonly string total_number_after_5 = "total_number_after_5";
		public static readonly string total_number_after_6 = "total_number_after_6";
		public static readonly string total_number_after_7 = "total_number_after_7";
		public static readonly string total_number_after_8 = "total_number_after_8";
		public static readonly string total_number_after_9 = "total_number_after_9";

		/// <summary>
		/// Digits 0 to 9 plus dot and multiply, the same extra words as combo_multiply_number_. The
		/// before and after sets therefore differ in more than the middle word:
		/// "total_number_after_dot" is not declared.
		/// </summary>
		public static readonly string total_number_before_0 = "total_number_before_0";
		public static readonly string total_number_before_1 = "total_number_before_1";
		public static readonly string total_number_before_2 = "total_number_before_2";
		public static readonly string total_number_before_3 = "total_number_before_3";
		public static readonly string total_number_before_4 = "total_number_before_4";
		public static readonly string total_number_before_5 = "total_number_before_5";
		public static readonly string total_number_before_6 = "total_number_before_6";
		public static readonly string total_number_before_7 = "total_number_before_7";
		public static readonly string total_number_before_8 = "total_number_before_8";
		public static readonly string total_number_before_9 = "total_number_before_9";
		public static readonly string total_number_before_dot = "total_number_before_dot";
		public static readonly string total_number_before_multiply = "total_number_before_multiply";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string total_number_total = "total_number_total";
		/// <summary>
		/// Arrows 1 to 3 plus an off form. There is no "_0" and no "_on".
		/// </summary>
		public static readonly string town_chara_evolve_arrow_1 = "town_chara_evolve_arrow_1";
		public static readonly string town_chara_evolve_arrow_2 = "town_chara_evolve_arrow_2";
		public static readonly string town_chara_evolve_arrow_3 = "town_chara_evolve_arrow_3";
		public static readonly string town_chara_evolve_arrow_off = "town_chara_evolve_arrow_off";
		/// <summary>
		/// This is a single entry, separate from sugoroku_correspondence_.
		/// </summary>
		public static readonly string town_correspondence = "town_correspondence";
		/// <summary>
		/// These are town_icon_ singles in string order.
		/// </summary>
		public static readonly string town_icon_building_destruction = "town_icon_building_destruction";
		public static readonly string town_icon_coach = "town_icon_coach";
		/// <summary>
		/// This is the one value here with a zero-padded number ("02"). "town_icon_dpget_2" is not
		/// declared.
		/// </summary>
		public static readonly string town_icon_dpget_02 = "town_icon_dpget_02";
		public static readonly string town_icon_draftnews = "town_icon_draftnews";
		public static readonly string town_icon_ex = "town_icon_ex";
		public static readonly string town_icon_gm = "town_icon_gm";
		public static readonly string town_icon_gm_mission = "town_icon_gm_mission";
		/// <summary>
		/// hint and hint_n are two values, and a prefix match on "town_icon_hint" returns both.
		/// </summary>
		public static readonly string town_icon_hint = "town_icon_hint";
		public static readonly string town_icon_hint_n = "town_icon_hint_n";
		public static readonly string town_icon_mission = "town_icon_mission";
		/// <summary>
		/// These are town_icon_ singles. training_player and training_president share a prefix with
		/// each other but not with player or president.
		/// </summary>
		public static readonly string town_icon_platinumcup = "town_icon_platinumcup";
		public static readonly string town_icon_player = "town_icon_player";
		public static readonly string town_icon_president = "town_icon_president";
		public static readonly string town_icon_salaryman = "town_icon_salaryman";
		public static readonly string town_icon_scout = "town_icon_scout";
		public static readonly string town_icon_stadium_exp = "town_icon_stadium_exp";
		public static readonly string town_icon_stadium_vs = "town_icon_stadium_vs";
		public static readonly string town_icon_sugoroku = "town_icon_sugoroku";
		public static readonly string town_icon_training_player = "town_icon_training_player";
		public static readonly string town_icon_training_president = "town_icon_training_president";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string town_range_effect_info = "town_range_effect_info";
		/// <summary>
		/// The gauge, its base, its max and the max text are four values. Each longer name extends
		/// the previous one by a suffix, except base.
		/// </summary>
		public static readonly string town_stadium_exp_gauge = "town_stadium_exp_gauge";
		public static readonly string town_stadium_exp_gauge_base = "town_stadium_exp_gauge_base";
		public static readonly string town_stadium_exp_gauge_max = "town_stadium_exp_gauge_max";
		public static readonly string town_stadium_exp_gauge_max_text = "town_stadium_exp_gauge_max_text";
		/// <summary>
		/// The plain icon, a point form and a point_none form.
		/// </summary>
		public static readonly string town_sugorokuinfo_icon = "town_sugorokuinfo_icon";
		public static readonly string town_sugorokuinfo_icon_point = "town_sugorokuinfo_icon_point";
		public static readonly string town_sugorokuinfo_icon_point_none = "town_sugorokuinfo_icon_point_none";
		/// <summary>
		/// These are seven switch icon words. range_effect, range_effect_point and
		/// range_effect_training all begin with the same segment, so a prefix match on the first
		/// returns all three.
		/// </summary>
		public static readonly string town_switch_icon_default = "town_switch_icon_default";
		public static readonly string town_switch_icon_fielder = "town_switch_icon_fielder";
		public static readonly string town_switch_icon_pitcher = "town_switch_icon_pitcher";
		public static readonly string town_switch_icon_range_effect = "town_switch_icon_range_effect";
		public static readonly string town_switch_icon_range_effect_point = "town_switch_icon_range_effect_point";
		public static readonly string town_switch_icon_range_effect_training = "town_switch_icon_range_effect_training";
		public static readonly string town_switch_icon_trend = "town_switch_icon_trend";
		/// <summary>
		/// These are single icons. The rank icons use down, keep and up, three words where other
		/// groups use only two.
		/// </summary>
		public static readonly string town_userinfo_icon_diamond = "town_userinfo_icon_diamond";
		public static readonly string town_userinfo_icon_rank_down = "town_userinfo_icon_rank_down";
		public static readonly string town_userinfo_icon_rank_keep = "town_userinfo_icon_rank_keep";
		public static readonly string town_userinfo_icon_rank_up = "town_userinfo_icon_rank_up";
		public static readonly string town_userinfo_icon_ring = "town_userinfo_icon_ring";
		/// <summary>
		/// Ranks 1 to 6 plus a "none" entry. "town_userinfo_number_rank_" + 0 or + 7 is not
		/// declared.
		/// </summary>
		public static readonly string town_userinfo_number_rank_1 = "town_userinfo_number_rank_1";
		public static readonly string town_userinfo_number_rank_2 = "town_userinfo_number_rank_2";
		public static readonly string town_userinfo_number_rank_3 = "town_userinfo_number_rank_3";
		public static readonly string town_userinfo_number_rank_4 = "town_userinfo_number_rank_4";
		public static readonly string town_userinfo_number_rank_5 = "town_userinfo_number_rank_5";
		public static readonly string town_userinfo_number_rank_6 = "town_userinfo_number_rank_6";
		public static readonly string town_userinfo_number_rank_none = "town_userinfo_number_rank_none";

		/// <summary>
		/// Team power digits 0 to 9, a different prefix from order_teampower_number_.
		/// </summary>
		public static readonly string town_userinfo_number_teampower_0 = "town_userinfo_number_teampower_0";
		public static readonly string town_userinfo_number_teampower_1 = "town_userinfo_number_teampower_1";
		public static readonly string town_userinfo_number_teampower_2 = "town_userinfo_number_teampower_2";
		public static readonly string town_userinfo_number_teampower_3 = "town_userinfo_number_teampower_3";
		public static readonly string town_userinfo_number_teampower_4 = "town_userinfo_number_teampower_4";
		public static readonly string town_userinfo_number_teampower_5 = "town_userinfo_number_teampower_5";
		public static readonly string town_userinfo_number_teampower_6 = "town_userinfo_number_teampower_6";
		public static readonly string town_userinfo_number_teampower_7 = "town_userinfo_number_teampower_7";
		public static readonly string town_userinfo_number_teampower_8 = "town_userinfo_number_teampower_8";
		public static readonly string town_userinfo_number_teampower_9 = "town_userinfo_number_teampower_9";
		/// <summary>
		/// These keep their capitals. They come after all town_ entries because declarations follow
		/// a case-folded string order: in lowercase, '_' sorts before 'c'. Under plain ordinal
		/// order, uppercase letters sort ahead of lowercase, so these two would not be in this
		/// position.
		/// </summary>
		public static readonly string TownCharaName_Batter = "TownCharaName_Batter";
		public static readonly string TownCharaName_Pitcher = "TownCharaName_Pitcher";
		/// <summary>
		/// The first two tutorial values contain a double underscore ("tutorial__"). A name built
		/// with one underscore ("tutorial_textimg_tap") is not declared. The _1 form has the same
		/// double underscore.
		/// </summary>
		public static readonly string tutorial__textimg_tap = "tutorial__textimg_tap";
		public static readonly string tutorial__textimg_tap_1 = "tutorial__textimg_tap_1";
		/// <summary>
		/// These are three absence entries sharing the "tutorial_analysis_" prefix and the
		/// "_absence" suffix.
		/// </summary>
		public static readonly string tutorial_analysis_ace_absence = "tutorial_analysis_ace_absence";
		public static readonly string tutorial_analysis_closer_absence = "tutorial_analysis_closer_absence";
		public static readonly string tutorial_analysis_slugger_absence = "tutorial_analysis_slugger_absence";
		/// <summary>
		/// This is a single entry.
		/// </summary>
		public static readonly string tutorial_arrow = "tutorial_arrow";
		/// <summary>
		/// Header titles run 1 to 5. "tutorial_header_title_" + 6 is not declared.
		/// </summary>
		public static readonly string tutorial_header_title_1 = "tutorial_header_title_1";
		public static readonly string tutorial_header_title_2 = "tutorial_header_title_2";
		public static readonly string tutorial_header_title_3 = "tutorial_header_title_3";
		public static readonly string tutorial_header_title_4 = "tutorial_header_title_4";
		public static readonly string tutorial_header_title_5 = "tutorial_header_title_5";
		/// <summary>
		/// These are single tutorial entries.
		/// </summary>
		public static readonly string tutorial_icon_tap = "tutorial_icon_tap";
		public static readonly string tutorial_message_window_name_base = "tutorial_message_window_name_base";
		/// <summary>
		/// elected, lose and win are the three wbc icons. Unlike ranking_icon_ and game_result_,
		/// there is no draw or even form here.
		/// </summary>
		public static readonly string wbc_icon_elected = "wbc_icon_elected";
		public static readonly string wbc_icon_lose = "wbc_icon_lose";
		public static readonly string wbc_icon_win = "wbc_icon_win";
		/// <summary>
		/// Places 1 to 3, the same range as ranking_icon_1 to 3.
		/// </summary>
		public static readonly string wbc_ranking_icon_1 = "wbc_ranking_icon_1";
		public static readonly string wbc_ranking_icon_2 = "wbc_ranking_icon_2";
		public static readonly string wbc_ranking_icon_3 = "wbc_ranking_icon_3";
		/// <summary>
		/// base, final and semifinal are three values. The last two extend the base name with a
		/// suffix.
		/// </summary>
		public static readonly string wbc_result_base = "wbc_result_base";
		public static readonly string wbc_result_base_final = "wbc_result_base_final";
		public static readonly string wbc_result_base_semifinal = "wbc_result_base_semifinal";

		/// <summary>
		/// Rounds 1 to 10 in string order, with round_10 after round_1, matching
		/// ranking_japanseries_round_.
		/// </summary>
		public static readonly string wbc_result_round_1 = "wbc_result_round_1";
		public static readonly string wbc_result_round_10 = "wbc_result_round_10";
		public static readonly string wbc_result_round_2 = "wbc_result_round_2";
		public static readonly string wbc_result_round_3 = "wbc_result_round_3";
		public static readonly string wbc_result_round_4 = "wbc_result_round_4";
		public static readonly string wbc_result_round_5 = "wbc_result_round_5";
		public static readonly string wbc_result_round_6 = "wbc_result_round_6";
		public static readonly string wbc_result_round_7 = "wbc_result_round_7";
		public static readonly string wbc_result_round_8 = "wbc_result_round_8";
		public static readonly string wbc_result_round_9 = "wbc_result_round_9";

		/// <summary>
		/// This array holds every field above except ATLAS_NAME, in declaration order. It is built
		/// by the static initializer once those fields are already set, because static field
		/// initializers in one class declaration run in textual order. A new field declared below
		/// this array would still be null when the array is filled. The array is private, so only
		/// code in this class can read it. readonly stops the field from being reassigned, but not
		/// the array's elements from being overwritten. Its order is by string, so an element's
		/// index does not match any number in its name; for example, rank_icon_10 comes right after
		/// rank_icon_1.
		/// </summary>
		private static readonly string[] mList =
		{
			badge_icon_1,
			badge_icon_13,
			badge_icon_14,
			badge_icon_16,
			badge_icon_17,
			badge_icon_2,
			badge_icon_9,
			ballcount_out0,
			ballcount_out1,
			baseInfo_off,
			baseInfo_on,
			building_effect_icon_down,
			building_effect_icon_up,
			building_effect_number_down_0,
			building_effect_number_down_1,
			building_effect_number_down_2,
			building_effect_number_down_3,
			building_effect_number_down_4,
			building_effect_number_down_5,
			building_effect_number_down_6,
			building_effect_number_down_7,
			building_effect_number_down_8,
			building_effect_number_down_9,
			building_effect_number_up_0,
			building_effect_number_up_1,
			building_effect_number_up_2,
			building_effect_number_up_3,
			building_effect_number_up_4,
			building_effect_number_up_5,
			building_effect_number_up_6,
			building_effect_number_up_7,
			building_effect_number_up_8,
			building_effect_number_up_9,
			buildingconfirm_icon_1,
			buildingconfirm_icon_2,
			buildingconfirm_icon_3,
			buildingconfirm_icon_add_effect,
			buildingdetail_icon_collapse,
			buildingdetail_icon_cost,
			buildingdetail_icon_dp,
			buildingdetail_icon_effect,
			buildingdetail_icon_effect_training,
			buildingdetail_icon_effectvalue,
			buildingdetail_icon_group,
			buildingdetail_icon_interval,
			buildingdetail_icon_place,
			buildingdetail_icon_product,
			buildingdetail_icon_producttime,
			buildingdetail_icon_range,
			buildingdetail_icon_target,
			buildingdetail_icon_time,
			buildingdetail_icon_trend,
			buildingdetail_icon_withdrawal,
			buildinglist_button_detail,
			buildinglist_category_select_frame,
			buildinglist_icon_price_off,
			buildinglist_icon_price_off_2,
			buildinglist_icon_price_off_3,
			buildinglist_icon_range_effect,
			buildinglist_icon_townbonus,
			buildinglist_icon_training_event,
			buildinglist_Place_1x2,
			buildinglist_Place_2x1,
			buildinglist_Place_2x2,
			buildinglist_Place_empty,
			buildinglist_Place_over,
			carousel_icon,
			carousel_icon_active,
			category_1,
			category_2,
			category_4,
			combine_icon_rarity_base,
			combo_multiply_base,
			combo_multiply_number_0,
			combo_multiply_number_1,
			combo_multiply_number_2,
			combo_multiply_number_3,
			combo_multiply_number_4,
			combo_multiply_number_5,
			combo_multiply_number_6,
			combo_multiply_number_7,
			combo_multiply_number_8,
			combo_multiply_number_9,
			combo_multiply_number_dot,
			combo_multiply_number_multiply,
			combo_number_0,
			combo_number_1,
			combo_number_2,
			combo_number_3,
			combo_number_4,
			combo_number_5,
			combo_number_6,
			combo_number_7,
			combo_number_8,
			combo_number_9,
			combo_text_combo,
			condition_1,
			condition_2,
			condition_3,
			condition_4,
			condition_5,
			condition_6,
			condition_7,
			contract,
			correction_month_10,
			defence,
			digest_lose_number_0,
			digest_lose_number_1,
			digest_lose_number_2,
			digest_lose_number_3,
			digest_lose_number_4,
			digest_lose_number_5,
			digest_lose_number_6,
			digest_lose_number_7,
			digest_lose_number_8,
			digest_lose_number_9,
			digest_number_0,
			digest_number_1,
			digest_number_2,
			digest_number_3,
			digest_number_4,
			digest_number_5,
			digest_number_6,
			digest_number_7,
			digest_number_8,
			digest_number_9,
			digest_number_hyphen,
			digest_result_title_base,
			digest_skill_band,
			digest_vs,
			digest_win_number_0,
			digest_win_number_1,
			digest_win_number_2,
			digest_win_number_3,
			digest_win_number_4,
			digest_win_number_5,
			digest_win_number_6,
			digest_win_number_7,
			digest_win_number_8,
			digest_win_number_9,
			draft_bet_button_minus,
			draft_bet_button_plus,
			draft_crown_bronze,
			draft_crown_gold,
			draft_crown_silver,
			draft_icon_betinfo,
			draft_icon_correction_boy,
			draft_icon_correction_scout,
			draft_icon_decision,
			draft_icon_efficiency_up,
			draft_icon_equal,
			draft_icon_multiply,
			draft_icon_new,
			draft_icon_position_1b_l,
			draft_icon_position_1b_main,
			draft_icon_position_1b_non,
			draft_icon_position_1b_off,
			draft_icon_position_1b_on,
			draft_icon_position_1b_sub,
			draft_icon_position_2b_l,
			draft_icon_position_2b_main,
			draft_icon_position_2b_non,
			draft_icon_position_2b_off,
			draft_icon_position_2b_on,
			draft_icon_position_2b_sub,
			draft_icon_position_3b_l,
			draft_icon_position_3b_main,
			draft_icon_position_3b_non,
			draft_icon_position_3b_off,
			draft_icon_position_3b_on,
			draft_icon_position_3b_sub,
			draft_icon_position_all,
			draft_icon_position_c_l,
			draft_icon_position_c_main,
			draft_icon_position_c_non,
			draft_icon_position_c_off,
			draft_icon_position_c_on,
			draft_icon_position_c_sub,
			draft_icon_position_cf_l,
			draft_icon_position_cf_main,
			draft_icon_position_cf_non,
			draft_icon_position_cf_off,
			draft_icon_position_cf_on,
			draft_icon_position_cf_sub,
			draft_icon_position_dh_l,
			draft_icon_position_dh_main,
			draft_icon_position_dh_non,
			draft_icon_position_dh_off,
			draft_icon_position_dh_on,
			draft_icon_position_dh_sub,
			draft_icon_position_lf_l,
			draft_icon_position_lf_main,
			draft_icon_position_lf_non,
			draft_icon_position_lf_off,
			draft_icon_position_lf_on,
			draft_icon_position_lf_sub,
			draft_icon_position_p_l,
			draft_icon_position_p_main,
			draft_icon_position_p_non,
			draft_icon_position_p_off,
			draft_icon_position_p_on,
			draft_icon_position_p_sub,
			draft_icon_position_proper,
			draft_icon_position_proper_secret,
			draft_icon_position_rf_l,
			draft_icon_position_rf_main,
			draft_icon_position_rf_non,
			draft_icon_position_rf_off,
			draft_icon_position_rf_on,
			draft_icon_position_rf_sub,
			draft_icon_position_secret,
			draft_icon_position_secret_l,
			draft_icon_position_ss_l,
			draft_icon_position_ss_main,
			draft_icon_position_ss_non,
			draft_icon_position_ss_off,
			draft_icon_position_ss_on,
			draft_icon_position_ss_sub,
			draft_icon_rank_1,
			draft_icon_rank_10,
			draft_icon_rank_11,
			draft_icon_rank_12,
			draft_icon_rank_2,
			draft_icon_rank_3,
			draft_icon_rank_4,
			draft_icon_rank_5,
			draft_icon_rank_6,
			draft_icon_rank_7,
			draft_icon_rank_8,
			draft_icon_rank_9,
			draft_icon_update,
			draft_list_icon_new,
			draft_list_icon_new_2,
			draft_list_title_bet_price,
			draft_list_title_contract,
			draft_list_title_line,
			draft_list_title_price,
			draft_list_title_probability,
			draft_list_title_prompt_price,
			draft_list_title_rank,
			draft_list_title_rarity,
			draft_list_title_time,
			draft_name_line,
			draft_result_icon_probability,
			draft_select,
			draft_status_frame,
			event_icon_trust_s,
			event_rankclear,
			evolution_condition_achieve,
			evolution_condition_count_base,
			evolution_condition_frame_1,
			evolution_condition_frame_2,
			evolution_condition_frame_3,
			evolution_select_frame_1,
			evolution_select_frame_2,
			evolution_select_frame_3,
			exp_down_arrow,
			exp_number_down_0,
			exp_number_down_1,
			exp_number_down_2,
			exp_number_down_3,
			exp_number_down_4,
			exp_number_down_5,
			exp_number_down_6,
			exp_number_down_7,
			exp_number_down_8,
			exp_number_down_9,
			exp_number_up_0,
			exp_number_up_1,
			exp_number_up_2,
			exp_number_up_3,
			exp_number_up_4,
			exp_number_up_5,
			exp_number_up_6,
			exp_number_up_7,
			exp_number_up_8,
			exp_number_up_9,
			exp_number_up_percent,
			exp_number_up_plus,
			exp_text_breaking_ball,
			exp_text_defence,
			exp_text_down,
			exp_text_exp,
			exp_text_hit_power,
			exp_text_hit_tech,
			exp_text_speed,
			exp_text_throw_power,
			exp_text_throw_tech,
			exp_text_up,
			gacha_icon_ticket,
			game_result_even,
			game_result_lose,
			game_result_number_0,
			game_result_number_1,
			game_result_number_2,
			game_result_number_3,
			game_result_number_4,
			game_result_number_5,
			game_result_number_6,
			game_result_number_7,
			game_result_number_8,
			game_result_number_9,
			game_result_small_even,
			game_result_small_lose,
			game_result_small_number_0,
			game_result_small_number_1,
			game_result_small_number_2,
			game_result_small_number_3,
			game_result_small_number_4,
			game_result_small_number_5,
			game_result_small_number_6,
			game_result_small_number_7,
			game_result_small_number_8,
			game_result_small_number_9,
			game_result_small_win,
			game_result_win,
			game_score_add_number_0,
			game_score_add_number_1,
			game_score_add_number_2,
			game_score_add_number_3,
			game_score_add_number_4,
			game_score_add_number_5,
			game_score_add_number_6,
			game_score_add_number_7,
			game_score_add_number_8,
			game_score_add_number_9,
			game_score_number_0,
			game_score_number_1,
			game_score_number_2,
			game_score_number_3,
			game_score_number_4,
			game_score_number_5,
			game_score_number_6,
			game_score_number_7,
			game_score_number_8,
			game_score_number_9,
			header_back,
			header_title_construction,
			header_title_contact,
			header_title_draft,
			header_title_draftresearch,
			header_title_evolution,
			header_title_gacha,
			header_title_gameresult,
			header_title_help,
			header_title_itemlist,
			header_title_memberlist,
			header_title_mission,
			header_title_option,
			header_title_order,
			header_title_personalrecord,
			header_title_personaltitle,
			header_title_present,
			header_title_present_history,
			header_title_prompt,
			header_title_prompt_research,
			header_title_ranking,
			header_title_restock,
			header_title_retirement,
			header_title_schedule,
			header_title_seasonend,
			header_title_shop,
			header_title_teaminfo,
			header_title_teaminfo_future,
			header_title_warehouse,
			header_title_wbc,
			hit_power,
			hit_tech,
			icon_breaking_ball,
			icon_defence,
			icon_hit_power,
			icon_hit_tech,
			icon_noneskill,
			icon_PaB,
			icon_point_gold,
			icon_point_silver,
			icon_skill,
			icon_speed,
			icon_throw_power,
			icon_throw_tech,
			item_sell_button_minus,
			item_sell_button_plus,
			item_text_get,
			member_param_max,
			memberdetail_gauge_background,
			memberdetail_gauge_foreground,
			memberdetail_icon_changeball,
			memberdetail_icon_contract,
			memberdetail_icon_evolution_condition_1,
			memberdetail_icon_evolution_condition_2,
			memberdetail_icon_explanation,
			menu_newinfo,
			mission_gm_amateur,
			mission_gm_icon_off,
			mission_gm_icon_on,
			mission_gm_icon_s_off,
			mission_gm_icon_s_on,
			mission_gm_secondrate,
			mission_gm_secondrate_off,
			mission_gm_secondrate_on,
			mission_gm_supertopnotch,
			mission_gm_supertopnotch_up_off,
			mission_gm_supertopnotch_up_on,
			mission_gm_thirdrate,
			mission_gm_thirdrate_up_off,
			mission_gm_thirdrate_up_on,
			mission_gm_topnotch,
			mission_gm_topnotch_up_off,
			mission_gm_topnotch_up_on,
			month_base_message,
			mypage_icon_building_effect_dp,
			mypage_icon_building_effect_sugoroku_b,
			mypage_icon_building_effect_sugoroku_g,
			mypage_icon_building_effect_sugoroku_r,
			mypage_icon_building_effect_sugoroku_y,
			mypage_icon_building_move,
			mypage_icon_building_move_1,
			mypage_icon_building_move_2,
			mypage_icon_chara_balloon,
			mypage_icon_chara_balloon2,
			mypage_icon_point,
			mypage_icon_point_balloon,
			mypage_icon_remainder_balloon,
			mypage_icon_training,
			mypage_icon_training_boost,
			mypage_icon_training_chara_balloon,
			mypage_icon_tv_info,
			now_combo_number_base,
			order_select_frame_1,
			order_select_frame_2,
			order_teampower_icon,
			order_teampower_number_down_0,
			order_teampower_number_down_1,
			order_teampower_number_down_2,
			order_teampower_number_down_3,
			order_teampower_number_down_4,
			order_teampower_number_down_5,
			order_teampower_number_down_6,
			order_teampower_number_down_7,
			order_teampower_number_down_8,
			order_teampower_number_down_9,
			order_teampower_number_invariable_0,
			order_teampower_number_invariable_1,
			order_teampower_number_invariable_2,
			order_teampower_number_invariable_3,
			order_teampower_number_invariable_4,
			order_teampower_number_invariable_5,
			order_teampower_number_invariable_6,
			order_teampower_number_invariable_7,
			order_teampower_number_invariable_8,
			order_teampower_number_invariable_9,
			order_teampower_number_up_0,
			order_teampower_number_up_1,
			order_teampower_number_up_2,
			order_teampower_number_up_3,
			order_teampower_number_up_4,
			order_teampower_number_up_5,
			order_teampower_number_up_6,
			order_teampower_number_up_7,
			order_teampower_number_up_8,
			order_teampower_number_up_9,
			physical_text_physical,
			playerlist_evolution_impossible,
			playerlist_evolution_possible,
			playerlist_exp_gauge,
			playerlist_exp_gauge_base,
			playerlist_frame,
			playerlist_line_horizontal,
			playerlist_line_vertical,
			playerlist_name_base,
			playerlist_pitcher_closer,
			playerlist_pitcher_middle_relief,
			playerlist_pitcher_setup,
			playerlist_pitcher_starting,
			playerlist_status_breaking_ball,
			playerlist_status_fielder,
			playerlist_status_move,
			playerlist_status_pitcher,
			playerlist_status_stamina,
			playerlist_status_strengthen,
			playerlist_status_throw_power,
			pulldown_arrow,
			pulldown_base,
			rank_base,
			rank_icon_0,
			rank_icon_00,
			rank_icon_1,
			rank_icon_10,
			rank_icon_11,
			rank_icon_12,
			rank_icon_13,
			rank_icon_14,
			rank_icon_15,
			rank_icon_16,
			rank_icon_17,
			rank_icon_18,
			rank_icon_19,
			rank_icon_2,
			rank_icon_20,
			rank_icon_21,
			rank_icon_22,
			rank_icon_23,
			rank_icon_24,
			rank_icon_3,
			rank_icon_4,
			rank_icon_5,
			rank_icon_6,
			rank_icon_7,
			rank_icon_8,
			rank_icon_9,
			ranking_icon_1,
			ranking_icon_2,
			ranking_icon_3,
			ranking_icon_central_reague,
			ranking_icon_draw,
			ranking_icon_lose,
			ranking_icon_pacific_reague,
			ranking_icon_victory,
			ranking_icon_vs,
			ranking_icon_win,
			ranking_japanseries_round_1,
			ranking_japanseries_round_10,
			ranking_japanseries_round_2,
			ranking_japanseries_round_3,
			ranking_japanseries_round_4,
			ranking_japanseries_round_5,
			ranking_japanseries_round_6,
			ranking_japanseries_round_7,
			ranking_japanseries_round_8,
			ranking_japanseries_round_9,
			ranking_line,
			rarity_1,
			rarity_2,
			rarity_3,
			rarity_4,
			rarity_5,
			rarity_Band_1,
			rarity_Band_2,
			rarity_Band_3,
			rarity_Band_4,
			rarity_Band_5,
			rarity_Band_6,
			rarity_number_1,
			rarity_number_2,
			rarity_number_3,
			rarity_number_4,
			rarity_number_5,
			rarity_number_6,
			Reality_1,
			Reality_2,
			Reality_3,
			Reality_4,
			Reality_5,
			Reality_6,
			result_icon_vs,
			retirement_icon_explanation_new,
			retirement_icon_skill_new,
			scoreboard_line1,
			scoreboard_line2,
			scoreboard_line3,
			scoresheet_icon_election,
			scoresheet_icon_go_to_cs,
			scoresheet_pickup_icon_batting_average,
			scoresheet_pickup_icon_era,
			scoresheet_pickup_icon_hold,
			scoresheet_pickup_icon_homerun,
			scoresheet_pickup_icon_rating,
			scoresheet_pickup_icon_save,
			scoresheet_pickup_icon_win,
			scroll,
			shop_icon_campaign,
			side_bottom_scrollicon,
			speed,
			stadium_detail_number_audience_0,
			stadium_detail_number_audience_1,
			stadium_detail_number_audience_2,
			stadium_detail_number_audience_3,
			stadium_detail_number_audience_4,
			stadium_detail_number_audience_5,
			stadium_detail_number_audience_6,
			stadium_detail_number_audience_7,
			stadium_detail_number_audience_8,
			stadium_detail_number_audience_9,
			stadium_detail_reward_audience,
			stadium_detail_reward_building,
			stadium_detail_reward_mission,
			stadium_detail_text_lv,
			sugoroku_correspondence_defence,
			sugoroku_correspondence_defence_l,
			sugoroku_correspondence_fielder,
			sugoroku_correspondence_fielder_l,
			sugoroku_correspondence_pitcher,
			sugoroku_correspondence_pitcher_l,
			sugoroku_exp_new_record,
			sugoroku_exp_number_0,
			sugoroku_exp_number_1,
			sugoroku_exp_number_2,
			sugoroku_exp_number_3,
			sugoroku_exp_number_4,
			sugoroku_exp_number_5,
			sugoroku_exp_number_6,
			sugoroku_exp_number_7,
			sugoroku_exp_number_8,
			sugoroku_exp_number_9,
			sugoroku_gauge_background,
			sugoroku_gauge_foreground,
			sugoroku_gauge_foreground_1,
			sugoroku_gauge_foreground_1_max,
			sugoroku_gauge_foreground_2,
			sugoroku_gauge_foreground_2_max,
			sugoroku_gauge_foreground_3,
			sugoroku_gauge_foreground_3_max,
			sugoroku_gauge_foreground_4,
			sugoroku_gauge_foreground_4_max,
			sugoroku_gauge_foreground_max,
			sugoroku_icon_chara_chase,
			sugoroku_icon_chara_go_away,
			sugoroku_icon_chara_stop,
			sugoroku_icon_combo_balloon,
			sugoroku_icon_fever_balloon,
			sugoroku_icon_item_lose,
			sugoroku_icon_panel_change_1,
			sugoroku_icon_panel_change_2,
			sugoroku_icon_panel_change_3,
			sugoroku_icon_panel_change_4,
			sugoroku_icon_panel_change_5,
			sugoroku_icon_panel_change_6,
			sugoroku_icon_panel_change_7,
			sugoroku_icon_parammax,
			sugoroku_info_check_base,
			sugoroku_info_check_icon,
			sugoroku_info_item_explanation,
			sugoroku_item_preview_balloon,
			sugoroku_rankup_frame,
			sugoroku_result_icon_practice,
			sugoroku_result_text_bonus,
			sugoroku_result_text_valuation,
			sugoroku_text_breaking_ball,
			sugoroku_text_defence,
			sugoroku_text_hit_power,
			sugoroku_text_hit_tech,
			sugoroku_text_speed,
			sugoroku_text_throw_power,
			sugoroku_text_throw_tech,
			teaminfo_seasonrank_icon_point,
			teaminfo_seasonrank_icon_victory,
			teaminfo_seasonrank_line,
			teamlogo_all,
			throw_power,
			throw_tech,
			top_balloon,
			top_draftnews_icon_add,
			top_draftnews_icon_change,
			top_draftnews_icon_join,
			top_draftnews_icon_urgent,
			top_idon_arrow_l,
			top_idon_arrow_r,
			top_scheduler_team_strength_base,
			top_townstatus_icon_new,
			total_number_after_0,
			total_number_after_1,
			total_number_after_2,
			total_number_after_3,
			total_number_after_4,
			total_number_after_5,
			total_number_after_6,
			total_number_after_7,
			total_number_after_8,
			total_number_after_9,
			total_number_before_0,
			total_number_before_1,
			total_number_before_2,
			total_number_before_3,
			total_number_before_4,
			total_number_before_5,
			total_number_before_6,
			total_number_before_7,
			total_number_before_8,
			total_number_before_9,
			total_number_before_dot,
			total_number_before_multiply,
			total_number_total,
			town_chara_evolve_arrow_1,
			town_chara_evolve_arrow_2,
			town_chara_evolve_arrow_3,
			town_chara_evolve_arrow_off,
			town_correspondence,
			town_icon_building_destruction,
			town_icon_coach,
			town_icon_dpget_02,
			town_icon_draftnews,
			town_icon_ex,
			town_icon_gm,
			town_icon_gm_mission,
			town_icon_hint,
			town_icon_hint_n,
			town_icon_mission,
			town_icon_platinumcup,
			town_icon_player,
			town_icon_president,
			town_icon_salaryman,
			town_icon_scout,
			town_icon_stadium_exp,
			town_icon_stadium_vs,
			town_icon_sugoroku,
			town_icon_training_player,
			town_icon_training_president,
			town_range_effect_info,
			town_stadium_exp_gauge,
			town_stadium_exp_gauge_base,
			town_stadium_exp_gauge_max,
			town_stadium_exp_gauge_max_text,
			town_sugorokuinfo_icon,
			town_sugorokuinfo_icon_point,
			town_sugorokuinfo_icon_point_none,
			town_switch_icon_default,
			town_switch_icon_fielder,
			town_switch_icon_pitcher,
			town_switch_icon_range_effect,
			town_switch_icon_range_effect_point,
			town_switch_icon_range_effect_training,
			town_switch_icon_trend,
			town_userinfo_icon_diamond,
			town_userinfo_icon_rank_down,
			town_userinfo_icon_rank_keep,
			town_userinfo_icon_rank_up,
			town_userinfo_icon_ring,
			town_userinfo_number_rank_1,
			town_userinfo_number_rank_2,
			town_userinfo_number_rank_3,
			town_userinfo_number_rank_4,
			town_userinfo_number_rank_5,
			town_userinfo_number_rank_6,
			town_userinfo_number_rank_none,
			town_userinfo_number_teampower_0,
			town_userinfo_number_teampower_1,
			town_userinfo_number_teampower_2,
			town_userinfo_number_teampower_3,
			town_userinfo_number_teampower_4,
			town_userinfo_number_teampower_5,
			town_userinfo_number_teampower_6,
			town_userinfo_number_teampower_7,
			town_userinfo_number_teampower_8,
			town_userinfo_number_teampower_9,
			TownCharaName_Batter,
			TownCharaName_Pitcher,
			tutorial__textimg_tap,
			tutorial__textimg_tap_1,
			tutorial_analysis_ace_absence,
			tutorial_analysis_closer_absence,
			tutorial_analysis_slugger_absence,
			tutorial_arrow,
			tutorial_header_title_1,
			tutorial_header_title_2,
			tutorial_header_title_3,
			tutorial_header_title_4,
			tutorial_header_title_5,
			tutorial_icon_tap,
			tutorial_message_window_name_base,
			wbc_icon_elected,
			wbc_icon_lose,
			wbc_icon_win,
			wbc_ranking_icon_1,
			wbc_ranking_icon_2,
			wbc_ranking_icon_3,
			wbc_result_base,
			wbc_result_base_final,
			wbc_result_base_semifinal,
			wbc_result_round_1,
			wbc_result_round_10,
			wbc_result_round_2,
			wbc_result_round_3,
			wbc_result_round_4,
			wbc_result_round_5,
			wbc_result_round_6,
			wbc_result_round_7,
			wbc_result_round_8,
			wbc_result_round_9,

		};
	}
}
