/*
 * Converts TOWN_CHARA_EFFECT_TYPE values to and from several string spellings, and exposes cached
 * arrays of its members. fromString parses only the exact upper-snake member name, and toUpper
 * produces that same name, so the two round-trip for each listed member. The camel-case,
 * lower-case and comment forms are output only. Each obsolete int overload casts its argument to
 * the enum and forwards to the matching extension method. Values that match no case fall through
 * to a fixed fallback: -1 from parsing, string.Empty from most formatters, and "_ERROR" from
 * toLower.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// 街のキャラのエフェクトタイプ.
/// </summary>
public static class CEnumTownCharaEffectType {
	/// <summary>
	/// Value that fromString returns, cast to TOWN_CHARA_EFFECT_TYPE, when the string matches no
	/// case. Compare a parse result against this constant to detect failure.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// 値リストを返す.
	/// </summary>
	private static TOWN_CHARA_EFFECT_TYPE[] mList = null;
	/// <summary>
	/// Holds all 27 members, starting with NONE, in the order written below. Adding a member to the
	/// enum means adding it here, to ListWithoutNone and to every switch below. A member missing
	/// from a switch falls through to that method's fallback return.
	/// </summary>
	public static TOWN_CHARA_EFFECT_TYPE[] List {
		get {
			// The array is built on the first read and kept in mList. Every later read returns
			// that same array instance, so an element written by one caller is seen by all later
			// callers.
			if (mList == null) {
				mList = new TOWN_CHARA_EFFECT_TYPE[] {
					TOWN_CHARA_EFFECT_TYPE.NONE,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_LOST,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_DP_UP_ODDS,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER_CANCEL,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER,
					TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP,
					TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE,
					TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER,
					TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER,
					TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION,
					TOWN_CHARA_EFFECT_TYPE.GACHA_SALE,
					TOWN_CHARA_EFFECT_TYPE.GACHA_INFORMATION,
					TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER,
					TOWN_CHARA_EFFECT_TYPE.NONE_OB,
					TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER,
					TOWN_CHARA_EFFECT_TYPE.NONE_WBC,
					TOWN_CHARA_EFFECT_TYPE.EVENT_STORY,
					TOWN_CHARA_EFFECT_TYPE.OWNER
				};
			}
			return mList;
		}
	}

	private static TOWN_CHARA_EFFECT_TYPE[] mListWithoutNone;
	/// <summary>
	/// Holds the same 26 members as List minus only the plain NONE entry. NONE_TRAINING_MEMBER,
	/// NONE_OB, NONE_REPOTER and NONE_WBC stay in because the entries are chosen member by member,
	/// not by name prefix. This is a separate hand-written array, not derived from List, so the two
	/// must be edited together.
	/// </summary>
	public static TOWN_CHARA_EFFECT_TYPE[] ListWithoutNone {
		get {
			// Built once on first read and cached, in the same way as mList.
			if (mListWithoutNone == null) {
				mListWithoutNone = new TOWN_CHARA_EFFECT_TYPE[] {
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_LOST,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_DP_UP_ODDS,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER_CANCEL,
					TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER,
					TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP,
					TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE,
					TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER,
					TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER,
					TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION,
					TOWN_CHARA_EFFECT_TYPE.GACHA_SALE,
					TOWN_CHARA_EFFECT_TYPE.GACHA_INFORMATION,
					TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER,
					TOWN_CHARA_EFFECT_TYPE.NONE_OB,
					TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER,
					TOWN_CHARA_EFFECT_TYPE.NONE_WBC,
					TOWN_CHARA_EFFECT_TYPE.EVENT_STORY,
					TOWN_CHARA_EFFECT_TYPE.OWNER
				};
			}
			return mListWithoutNone;
		}
	}
	private static Dictionary<string, int> mStringTable;

	/// <summary>
	/// 文字列から値に変換する. パース失敗時は _ERR_PARSE.
	/// </summary>
	/// <param name="str">文字列.</param>
	public static TOWN_CHARA_EFFECT_TYPE fromString(string str) {
		// Strings are compared ordinally and case-sensitively against the exact member names,
		// which are the strings toUpper produces, so fromString(x.toUpper()) returns x for each
		// listed member. Other spellings such as "sugorokuAddDp" or "sugoroku_add_dp" do not
		// match. A null str matches no case constant and reaches the fallback below instead of
		// throwing.
		switch( str ) {
			case "NONE":
				return TOWN_CHARA_EFFECT_TYPE.NONE;
			case "SUGOROKU_ADD_DP":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP;
			case "SUGOROKU_ADD_ITEM":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM;
			case "SUGOROKU_ADD_DRAFT_CHARA":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA;
			case "SUGOROKU_TENSION_UP":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP;
			case "SUGOROKU_PITCHER_PARAM_UP":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP;
			case "SUGOROKU_BATTER_PARAM_UP":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP;
			case "SUGOROKU_PARAM_UP":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP;
			case "SUGOROKU_LIFE_RECOVER":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER;
			case "SUGOROKU_LIFE_LOST":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_LOST;
			case "SUGOROKU_PARAM_UP_ODDS":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS;
			case "SUGOROKU_DP_UP_ODDS":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_DP_UP_ODDS;
			case "SUGOROKU_CUMBER_CANCEL":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER_CANCEL;
			case "SUGOROKU_CUMBER":
				return TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER;
			case "DRAFT_BET_UP":
				return TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP;
			case "TOWN_BUILDING_SALE":
				return TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE;
			case "TOWN_ADVISER":
				return TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER;
			case "TOWN_PREV_SUGOROKU_MEMBER":
				return TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER;
			case "TOWN_INFORMATION":
				return TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION;
			case "GACHA_SALE":
				return TOWN_CHARA_EFFECT_TYPE.GACHA_SALE;
			case "GACHA_INFORMATION":
				return TOWN_CHARA_EFFECT_TYPE.GACHA_INFORMATION;
			case "NONE_TRAINING_MEMBER":
				return TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER;
			case "NONE_OB":
				return TOWN_CHARA_EFFECT_TYPE.NONE_OB;
			case "NONE_REPOTER":
				return TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER;
			case "NONE_WBC":
				return TOWN_CHARA_EFFECT_TYPE.NONE_WBC;
			case "EVENT_STORY":
				return TOWN_CHARA_EFFECT_TYPE.EVENT_STORY;
			case "OWNER":
				return TOWN_CHARA_EFFECT_TYPE.OWNER;
		}

		// Reached for any unmatched input. For example, fromString("Owner") ends here, because
		// only "OWNER" matches. The result is an enum-typed -1, so code that switches over a parse
		// result needs its own default branch.
		return (TOWN_CHARA_EFFECT_TYPE)_ERR_PARSE;
	}

	/// <summary>
	/// 値から文字列に変換します.
	/// </summary>
	/// <param name="val">Value.</param>
	[Obsolete( "Use toUpper( this TOWN_CHARA_EFFECT_TYPE ) : string" )]
	public static string toString(int val) {
		// Forwards to the int overload of toUpper, which casts and calls the extension form. An
		// int that matches no member therefore ends as string.Empty.
		return toUpper( val );
	}

	/// <summary>
	/// To the upper camel.
	/// </summary>
	/// <returns>The upper camel.</returns>
	/// <param name="self">Self.</param>
	public static string toUpperCamel( this TOWN_CHARA_EFFECT_TYPE self) {
		// Upper camel form: each underscore-separated word is capitalized, the rest of it is
		// lowercased, and the underscores are removed. Abbreviations therefore become "Dp", "Ob"
		// and "Wbc". For example, SUGOROKU_DP_UP_ODDS gives "SugorokuDpUpOdds".
		switch( self ) {
			case TOWN_CHARA_EFFECT_TYPE.NONE:
				return "None";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP:
				return "SugorokuAddDp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM:
				return "SugorokuAddItem";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA:
				return "SugorokuAddDraftChara";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP:
				return "SugorokuTensionUp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP:
				return "SugorokuPitcherParamUp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP:
				return "SugorokuBatterParamUp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP:
				return "SugorokuParamUp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER:
				return "SugorokuLifeRecover";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_LOST:
				return "SugorokuLifeLost";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS:
				return "SugorokuParamUpOdds";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_DP_UP_ODDS:
				return "SugorokuDpUpOdds";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER_CANCEL:
				return "SugorokuCumberCancel";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER:
				return "SugorokuCumber";
			case TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP:
				return "DraftBetUp";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE:
				return "TownBuildingSale";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER:
				return "TownAdviser";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER:
				return "TownPrevSugorokuMember";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION:
				return "TownInformation";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_SALE:
				return "GachaSale";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_INFORMATION:
				return "GachaInformation";
			case TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER:
				return "NoneTrainingMember";
			case TOWN_CHARA_EFFECT_TYPE.NONE_OB:
				return "NoneOb";
			case TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER:
				return "NoneRepoter";
			case TOWN_CHARA_EFFECT_TYPE.NONE_WBC:
				return "NoneWbc";
			case TOWN_CHARA_EFFECT_TYPE.EVENT_STORY:
				return "EventStory";
			case TOWN_CHARA_EFFECT_TYPE.OWNER:
				return "Owner";
		}

		// Fallback for values outside the listed members, such as the -1 that fromString returns
		// on failure. Callers get an empty string, not an exception.
		return string.Empty;
	}

	/// <summary>
	/// To the upper camel.
	/// </summary>
	/// <returns>The upper camel.</returns>
	/// <param name="val">Value.</param>
	[Obsolete( "Use toUpperCamel( this TOWN_CHARA_EFFECT_TYPE ) : string" )]
	public static string toUpperCamel( int val ) {
		// The explicit cast is what makes overload resolution pick the extension method taking the
		// enum. Passing val uncast would bind back to this int overload and recurse without end.
		return toUpperCamel( (TOWN_CHARA_EFFECT_TYPE)val );
	}

	/// <summary>
	/// To the lower camel.
	/// </summary>
	/// <returns>The lower camel.</returns>
	/// <param name="self">Self.</param>
	public static string toLowerCamel( this TOWN_CHARA_EFFECT_TYPE self) {
		// Lower camel form: the same words as toUpperCamel, with only the very first letter
		// lowercased. For example, TOWN_PREV_SUGOROKU_MEMBER gives "townPrevSugorokuMember".
		// Unmatched values get string.Empty.
		switch( self ) {
			case TOWN_CHARA_EFFECT_TYPE.NONE:
				return "none";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP:
				return "sugorokuAddDp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM:
				return "sugorokuAddItem";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA:
				return "sugorokuAddDraftChara";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP:
				return "sugorokuTensionUp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP:
				return "sugorokuPitcherParamUp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP:
				return "sugorokuBatterParamUp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP:
				return "sugorokuParamUp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER:
				return "sugorokuLifeRecover";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_LOST:
				return "sugorokuLifeLost";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS:
				return "sugorokuParamUpOdds";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_DP_UP_ODDS:
				return "sugorokuDpUpOdds";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER_CANCEL:
				return "sugorokuCumberCancel";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER:
				return "sugorokuCumber";
			case TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP:
				return "draftBetUp";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE:
				return "townBuildingSale";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER:
				return "townAdviser";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER:
				return "townPrevSugorokuMember";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION:
				return "townInformation";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_SALE:
				return "gachaSale";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_INFORMATION:
				return "gachaInformation";
			case TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER:
				return "noneTrainingMember";
			case TOWN_CHARA_EFFECT_TYPE.NONE_OB:
				return "noneOb";
			case TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER:
				return "noneRepoter";
			case TOWN_CHARA_EFFECT_TYPE.NONE_WBC:
				return "noneWbc";
			case TOWN_CHARA_EFFECT_TYPE.EVENT_STORY:
				return "eventStory";
			case TOWN_CHARA_EFFECT_TYPE.OWNER:
				return "owner";
		}

		return string.Empty;
	}

	/// <summary>
	/// To the lower camel.
	/// </summary>
	/// <returns>The lower camel.</returns>
	/// <param name="val">Value.</param>
	[Obsolete( "Use toLowerCamel( this TOWN_CHARA_EFFECT_TYPE ) : string" )]
	public static string toLowerCamel( int val ) {
		// Forwards through the same cast as the other int overloads, so any int is accepted. One
		// that matches no member yields string.Empty.
		return toLowerCamel( (TOWN_CHARA_EFFECT_TYPE)val );
	}

	/// <summary>
	/// To the upper.
	/// </summary>
	/// <returns>The upper.</returns>
	/// <param name="self">このクラス.</param>
	public static string toUpper( this TOWN_CHARA_EFFECT_TYPE self) {
		// Returns each member's own name, which is the only spelling fromString parses back to a
		// value.
		switch( self ) {
			case TOWN_CHARA_EFFECT_TYPE.NONE:
				return "NONE";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP:
				return "SUGOROKU_ADD_DP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM:
				return "SUGOROKU_ADD_ITEM";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA:
				return "SUGOROKU_ADD_DRAFT_CHARA";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP:
				return "SUGOROKU_TENSION_UP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP:
				return "SUGOROKU_PITCHER_PARAM_UP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP:
				return "SUGOROKU_BATTER_PARAM_UP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP:
				return "SUGOROKU_PARAM_UP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER:
				return "SUGOROKU_LIFE_RECOVER";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_LOST:
				return "SUGOROKU_LIFE_LOST";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS:
				return "SUGOROKU_PARAM_UP_ODDS";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_DP_UP_ODDS:
				return "SUGOROKU_DP_UP_ODDS";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER_CANCEL:
				return "SUGOROKU_CUMBER_CANCEL";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER:
				return "SUGOROKU_CUMBER";
			case TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP:
				return "DRAFT_BET_UP";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE:
				return "TOWN_BUILDING_SALE";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER:
				return "TOWN_ADVISER";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER:
				return "TOWN_PREV_SUGOROKU_MEMBER";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION:
				return "TOWN_INFORMATION";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_SALE:
				return "GACHA_SALE";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_INFORMATION:
				return "GACHA_INFORMATION";
			case TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER:
				return "NONE_TRAINING_MEMBER";
			case TOWN_CHARA_EFFECT_TYPE.NONE_OB:
				return "NONE_OB";
			case TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER:
				return "NONE_REPOTER";
			case TOWN_CHARA_EFFECT_TYPE.NONE_WBC:
				return "NONE_WBC";
			case TOWN_CHARA_EFFECT_TYPE.EVENT_STORY:
				return "EVENT_STORY";
			case TOWN_CHARA_EFFECT_TYPE.OWNER:
				return "OWNER";
		}

		// Same empty-string fallback as toUpperCamel and toLowerCamel.
		return string.Empty;
	}

	/// <summary>
	/// To the upper.
	/// </summary>
	/// <returns>The upper.</returns>
	/// <param name="val">Value.</param>
	[Obsolete( "Use toUpper( this TOWN_CHARA_EFFECT_TYPE ) : string" )]
	public static string toUpper( int val ) {
		// The obsolete toString delegates here. The cast is needed for the same
		// overload-resolution reason as in toUpperCamel(int).
		return toUpper( (TOWN_CHARA_EFFECT_TYPE)val );
	}

	/// <summary>
	/// To the lower.
	/// </summary>
	/// <returns>The lower.</returns>
	/// <param name="self">このクラス.</param>
	public static string toLower( this TOWN_CHARA_EFFECT_TYPE self) {
		// Lower snake form: toUpper's text lowercased with the underscores kept. For example,
		// SUGOROKU_ADD_DRAFT_CHARA gives "sugoroku_add_draft_chara". fromString does not accept
		// these strings.
		switch( self ) {
			case TOWN_CHARA_EFFECT_TYPE.NONE:
				return "none";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP:
				return "sugoroku_add_dp";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM:
				return "sugoroku_add_item";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA:
				return "sugoroku_add_draft_chara";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP:
				return "sugoroku_tension_up";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP:
				return "sugoroku_pitcher_param_up";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP:
				return "sugoroku_batter_param_up";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP:
				return "sugoroku_param_up";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER:
				return "sugoroku_life_recover";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_LOST:
				return "sugoroku_life_lost";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS:
				return "sugoroku_param_up_odds";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_DP_UP_ODDS:
				return "sugoroku_dp_up_odds";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER_CANCEL:
				return "sugoroku_cumber_cancel";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER:
				return "sugoroku_cumber";
			case TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP:
				return "draft_bet_up";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE:
				return "town_building_sale";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER:
				return "town_adviser";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER:
				return "town_prev_sugoroku_member";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION:
				return "town_information";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_SALE:
				return "gacha_sale";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_INFORMATION:
				return "gacha_information";
			case TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER:
				return "none_training_member";
			case TOWN_CHARA_EFFECT_TYPE.NONE_OB:
				return "none_ob";
			case TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER:
				return "none_repoter";
			case TOWN_CHARA_EFFECT_TYPE.NONE_WBC:
				return "none_wbc";
			case TOWN_CHARA_EFFECT_TYPE.EVENT_STORY:
				return "event_story";
			case TOWN_CHARA_EFFECT_TYPE.OWNER:
				return "owner";
		}

		// Unlike the other formatters, toLower falls back to the non-empty "_ERROR". Code that
		// checks for string.Empty to detect an unknown value will not catch it from this method.
		return "_ERROR";
	}

	/// <summary>
	/// To the lower.
	/// </summary>
	/// <returns>The lower.</returns>
	/// <param name="val">Value.</param>
	[Obsolete( "Use toLower( this TOWN_CHARA_EFFECT_TYPE ) : string" )]
	public static string toLower( int val ) {
		// Forwards through the cast. An int that matches no member yields "_ERROR" rather than an
		// empty string.
		return toLower( (TOWN_CHARA_EFFECT_TYPE)val );
	}

	/// <summary>
	/// To the comment.
	/// </summary>
	/// <returns>The comment.</returns>
	/// <param name="self">Self.</param>
	public static string toComment( this TOWN_CHARA_EFFECT_TYPE self) {
		// Returns a Japanese label for each member. These labels are free text, not identifiers,
		// and no method here maps them back to a value.
		switch( self ) {
			case TOWN_CHARA_EFFECT_TYPE.NONE:
				return "無し";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DP:
				return "練習時DP獲得";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_ITEM:
				return "練習時アイテム獲得";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_ADD_DRAFT_CHARA:
				return "練習時ドラフト選手追加";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_TENSION_UP:
				return "練習時テンションUP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PITCHER_PARAM_UP:
				return "練習時投手パラメータUP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_BATTER_PARAM_UP:
				return "練習時バッターパラメータUP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP:
				return "練習時パラメータUP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_RECOVER:
				return "練習時体力回復";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_LIFE_LOST:
				return "練習時体力消失";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_PARAM_UP_ODDS:
				return "練習時確率パラメータUP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_DP_UP_ODDS:
				return "練習時確率DPUP";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER_CANCEL:
				return "練習時お邪魔キャラ削除";
			case TOWN_CHARA_EFFECT_TYPE.SUGOROKU_CUMBER:
				return "練習お邪魔キャラ";
			case TOWN_CHARA_EFFECT_TYPE.DRAFT_BET_UP:
				return "ドラフトベット効率UP";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_BUILDING_SALE:
				return "施設設置割引";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_ADVISER:
				return "アドバイス";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_PREV_SUGOROKU_MEMBER:
				return "前回練習選手";
			case TOWN_CHARA_EFFECT_TYPE.TOWN_INFORMATION:
				return "インフォキャラ";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_SALE:
				return "ガチャ割引";
			case TOWN_CHARA_EFFECT_TYPE.GACHA_INFORMATION:
				return "ガチャ情報";
			case TOWN_CHARA_EFFECT_TYPE.NONE_TRAINING_MEMBER:
				return "走るだけのキャラ";
			case TOWN_CHARA_EFFECT_TYPE.NONE_OB:
				return "OB選手";
			case TOWN_CHARA_EFFECT_TYPE.NONE_REPOTER:
				return "レポーター";
			case TOWN_CHARA_EFFECT_TYPE.NONE_WBC:
				return "代表監督";
			case TOWN_CHARA_EFFECT_TYPE.EVENT_STORY:
				return "ストーリーイベントキャラ";
			case TOWN_CHARA_EFFECT_TYPE.OWNER:
				return "オーナー";
		}

		// Values outside the listed members get an empty label.
		return string.Empty;
	}
}
