/// <summary>
/// Converts MISSION_COUNT_TRIGGER_TYPE values to and from text, and exposes two fixed arrays of its
/// members. fromString maps an exact upper snake-case name back to a member. The extension methods
/// toUpperCamel, toLowerCamel, toUpper, toLower and toComment each map a member to one of five
/// spellings, one of them a Japanese label. The int overloads only cast and forward to those
/// extension methods, and they are marked obsolete. Each conversion is a fixed switch with no
/// shared state; the only state is the pair of lazily built arrays behind List and ListWithoutNone.
/// A new member has to be added by hand to every switch and to both arrays, or it falls through to
/// each switch's default.
/// </summary>
public static class CEnumMissionCountTriggerType {
	/// <summary>
	/// Sentinel that fromString casts to the enum type when no name matches. C# allows casting an
	/// int with no named member to an enum, so a failed parse comes back as a value rather than an
	/// exception. Callers detect it by comparing against (MISSION_COUNT_TRIGGER_TYPE)_ERR_PARSE.
	/// </summary>
	public const	int	_ERR_PARSE	= -1;

	/// <summary>
	/// Matching is exact and case-sensitive. "SET_BUILDING_COUNT" parses, but "set_building_count"
	/// and "SetBuildingCount" do not, so only toUpper output round-trips through this method. A
	/// null str matches no case label and lands in default, as does an empty string or a name with
	/// surrounding spaces.
	/// </summary>
	public static MISSION_COUNT_TRIGGER_TYPE fromString( string str ) {
		switch( str ) {
		// Each case label is the same text toUpper returns for that member, so
		// toUpper(fromString(s)) gives back s for every name listed here. For example,
		// "GACHA_COUNT" parses to GACHA_COUNT, and toUpper turns it back into "GACHA_COUNT".
		case "NONE": 					return MISSION_COUNT_TRIGGER_TYPE.NONE;
		case "SET_BUILDING_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_COUNT;
		case "SET_BUILDING_ID_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_ID_COUNT;
		case "SET_BUILDING_CATEGORY_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_CATEGORY_COUNT;
		case "GET_PRODUCT_BUILDING_ID_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_BUILDING_ID_COUNT;
		case "STADIUM_LEVEL_NUM": 					return MISSION_COUNT_TRIGGER_TYPE.STADIUM_LEVEL_NUM;
		case "GET_PRODUCT_NUM": 					return MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_NUM;
		case "APPEAR_TOWN_CHARA_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.APPEAR_TOWN_CHARA_COUNT;
		case "GET_TOTAL_EXP_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.GET_TOTAL_EXP_COUNT;
		case "SUGOROKU_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COUNT;
		case "SUGOROKU_COMBO_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COMBO_COUNT;
		case "PARAM_POINT_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.PARAM_POINT_COUNT;
		case "PARAM_RANK_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.PARAM_RANK_COUNT;
		case "TEAM_POWER": 					return MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER;
		case "TEAM_POWER_RANK": 					return MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER_RANK;
		case "MEMBER_TOTAL_PARAM_POINT_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.MEMBER_TOTAL_PARAM_POINT_COUNT;
		case "LOGIN_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.LOGIN_COUNT;
		case "WIN_JAPAN_SERIES_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.WIN_JAPAN_SERIES_COUNT;
		case "WIN_WBC_NUM": 					return MISSION_COUNT_TRIGGER_TYPE.WIN_WBC_NUM;
		case "SELECT_WBC_MEMBER_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.SELECT_WBC_MEMBER_COUNT;
		case "RETIRE_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.RETIRE_COUNT;
		case "GACHA_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.GACHA_COUNT;
		case "GET_RARE_MEMBER_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.GET_RARE_MEMBER_COUNT;
		case "EVOLVE_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.EVOLVE_COUNT;
		case "GET_DRAFT_MEMBER_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.GET_DRAFT_MEMBER_COUNT;
		case "GET_SUMMARY_DRAFT_MEMBER_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.GET_SUMMARY_DRAFT_MEMBER_COUNT;
		case "SEASON_REWARD_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.SEASON_REWARD_COUNT;
		case "CLEAR_MISSION_ID_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.CLEAR_MISSION_ID_COUNT;
		case "GET_RELIABILITY_POINT": 					return MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_POINT;
		case "GET_RELIABILITY_RANK": 					return MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_RANK;
		case "GAME_EVENT_RANK_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.GAME_EVENT_RANK_COUNT;
		case "DAILY_SET_BUILDING_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_COUNT;
		case "DAILY_GET_PRODUCT_NUM": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_PRODUCT_NUM;
		case "DAILY_SET_BUILDING_CATEGORY_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_CATEGORY_COUNT;
		case "DAILY_SUGOROKU_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COUNT;
		case "DAILY_SUGOROKU_COMBO_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COMBO_COUNT;
		case "DAILY_GET_TOTAL_EXP_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_TOTAL_EXP_COUNT;
		case "DAILY_PARAM_RANK_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_PARAM_RANK_COUNT;
		case "DAILY_GACHA_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_GACHA_COUNT;
		case "DAILY_GET_DRAFT_MEMBER_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_DRAFT_MEMBER_COUNT;
		case "DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT;
		case "DAILY_WIN_JAPAN_SERIES_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_WIN_JAPAN_SERIES_COUNT;
		case "DAILY_SELECT_WBC_MEMBER_COUNT": 					return MISSION_COUNT_TRIGGER_TYPE.DAILY_SELECT_WBC_MEMBER_COUNT;
		case "STORY_CLEAR": 					return MISSION_COUNT_TRIGGER_TYPE.STORY_CLEAR;
		case "STORY_BOSS_BATTLE_CLEAR": 					return MISSION_COUNT_TRIGGER_TYPE.STORY_BOSS_BATTLE_CLEAR;
		// MAX parses like any other name and also appears in both arrays below, so nothing in this
		// class separates it from the other members.
		case "MAX": 					return MISSION_COUNT_TRIGGER_TYPE.MAX;
		// Any unmatched input yields the enum cast of -1 instead of throwing; for example,
		// fromString("LOGIN") returns (MISSION_COUNT_TRIGGER_TYPE)-1.
		default: 				return (MISSION_COUNT_TRIGGER_TYPE)_ERR_PARSE;
		}
	}

	/// <summary>
	/// toString forwards to the obsolete toUpper(int) overload, which casts and calls the toUpper
	/// extension. So toString(v) equals ((MISSION_COUNT_TRIGGER_TYPE)v).toUpper(), and it returns
	/// string.Empty for an int that matches no case there.
	/// </summary>
	[System.Obsolete("Use "+ "toUpper( this MISSION_COUNT_TRIGGER_TYPE ) : string")]
	public static string toString( int val ) {	return toUpper( val );																	}

	/// <summary>
	/// This method does not call itself. The argument is cast to the enum first, and C# has no
	/// implicit conversion from that enum back to int. The call therefore binds to the extension
	/// method taking MISSION_COUNT_TRIGGER_TYPE rather than to this int overload. The same holds
	/// for the other int wrappers here.
	/// </summary>
	[System.Obsolete("Use "+ "toUpperCamel( this MISSION_COUNT_TRIGGER_TYPE ) : string")]
	public static string toUpperCamel( int val ) {	return toUpperCamel( (MISSION_COUNT_TRIGGER_TYPE)val );									}

	/// <summary>
	/// The Obsolete attribute here and on the other int overloads only raises compiler warnings at
	/// call sites; the methods still compile and run. Each message names the enum-based replacement
	/// in text built by joining two string literals.
	/// </summary>
	[System.Obsolete("Use "+ "toLowerCamel( this MISSION_COUNT_TRIGGER_TYPE ) : string")]
	public static string toLowerCamel( int val ) {	return toLowerCamel( (MISSION_COUNT_TRIGGER_TYPE)val );									}

	/// <summary>
	/// Any int is accepted, including values that name no member. The cast never fails in C#, so
	/// out-of-range input only shows up as the default branch of the switch it is forwarded to.
	/// </summary>
	[System.Obsolete("Use "+ "toUpper( this MISSION_COUNT_TRIGGER_TYPE ) : string")]
	public static string toUpper( int val ) {	return toUpper( (MISSION_COUNT_TRIGGER_TYPE)val );					}

	/// <summary>
	/// Of the int wrappers, this is the only one whose unmatched result is "_ERROR" rather than
	/// string.Empty, because it forwards to toLower, whose default differs from the other
	/// converters.
	/// </summary>
	[System.Obsolete("Use "+ "toLower( this MISSION_COUNT_TRIGGER_TYPE ) : string")]
	public static string toLower( int val ) {	return toLower( (MISSION_COUNT_TRIGGER_TYPE)val );	}


	/// <summary>
	/// Each literal follows one rule: capitalise every underscore-separated word of the member
	/// name, lowercase the rest, and drop the underscores. For example, SELECT_WBC_MEMBER_COUNT
	/// becomes "SelectWbcMemberCount", with WBC treated as an ordinary word. The strings are
	/// written out per case rather than computed, so a renamed member needs its literal edited here
	/// as well.
	/// </summary>
	public static string toUpperCamel( this MISSION_COUNT_TRIGGER_TYPE self ) {
		switch( self ) {
		case MISSION_COUNT_TRIGGER_TYPE.NONE: 					return "None";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_COUNT: 					return "SetBuildingCount";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_ID_COUNT: 					return "SetBuildingIdCount";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_CATEGORY_COUNT: 					return "SetBuildingCategoryCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_BUILDING_ID_COUNT: 					return "GetProductBuildingIdCount";
		case MISSION_COUNT_TRIGGER_TYPE.STADIUM_LEVEL_NUM: 					return "StadiumLevelNum";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_NUM: 					return "GetProductNum";
		case MISSION_COUNT_TRIGGER_TYPE.APPEAR_TOWN_CHARA_COUNT: 					return "AppearTownCharaCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_TOTAL_EXP_COUNT: 					return "GetTotalExpCount";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COUNT: 					return "SugorokuCount";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COMBO_COUNT: 					return "SugorokuComboCount";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_POINT_COUNT: 					return "ParamPointCount";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_RANK_COUNT: 					return "ParamRankCount";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER: 					return "TeamPower";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER_RANK: 					return "TeamPowerRank";
		case MISSION_COUNT_TRIGGER_TYPE.MEMBER_TOTAL_PARAM_POINT_COUNT: 					return "MemberTotalParamPointCount";
		case MISSION_COUNT_TRIGGER_TYPE.LOGIN_COUNT: 					return "LoginCount";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_JAPAN_SERIES_COUNT: 					return "WinJapanSeriesCount";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_WBC_NUM: 					return "WinWbcNum";
		case MISSION_COUNT_TRIGGER_TYPE.SELECT_WBC_MEMBER_COUNT: 					return "SelectWbcMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.RETIRE_COUNT: 					return "RetireCount";
		case MISSION_COUNT_TRIGGER_TYPE.GACHA_COUNT: 					return "GachaCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RARE_MEMBER_COUNT: 					return "GetRareMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.EVOLVE_COUNT: 					return "EvolveCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_DRAFT_MEMBER_COUNT: 					return "GetDraftMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "GetSummaryDraftMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.SEASON_REWARD_COUNT: 					return "SeasonRewardCount";
		case MISSION_COUNT_TRIGGER_TYPE.CLEAR_MISSION_ID_COUNT: 					return "ClearMissionIdCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_POINT: 					return "GetReliabilityPoint";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_RANK: 					return "GetReliabilityRank";
		case MISSION_COUNT_TRIGGER_TYPE.GAME_EVENT_RANK_COUNT: 					return "GameEventRankCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_COUNT: 					return "DailySetBuildingCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_PRODUCT_NUM: 					return "DailyGetProductNum";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_CATEGORY_COUNT: 					return "DailySetBuildingCategoryCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COUNT: 					return "DailySugorokuCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COMBO_COUNT: 					return "DailySugorokuComboCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_TOTAL_EXP_COUNT: 					return "DailyGetTotalExpCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_PARAM_RANK_COUNT: 					return "DailyParamRankCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GACHA_COUNT: 					return "DailyGachaCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_DRAFT_MEMBER_COUNT: 					return "DailyGetDraftMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "DailyGetSummaryDraftMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_WIN_JAPAN_SERIES_COUNT: 					return "DailyWinJapanSeriesCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SELECT_WBC_MEMBER_COUNT: 					return "DailySelectWbcMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_CLEAR: 					return "StoryClear";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_BOSS_BATTLE_CLEAR: 					return "StoryBossBattleClear";
		case MISSION_COUNT_TRIGGER_TYPE.MAX: 					return "Max";
		// Any value with no case here, which includes any int cast that names no member, yields
		// string.Empty. A caller that needs to spot such a value has to test for the empty string.
		default:												return string.Empty;
		}
	}

	/// <summary>
	/// Uses the same words as toUpperCamel with only the first letter lowered, e.g.
	/// "dailyGachaCount" against "DailyGachaCount". Single-word members therefore come out fully
	/// lowercase: NONE gives "none" and MAX gives "max".
	/// </summary>
	public static string toLowerCamel( this MISSION_COUNT_TRIGGER_TYPE self ) {
		switch( self ) {
		case MISSION_COUNT_TRIGGER_TYPE.NONE: 					return "none";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_COUNT: 					return "setBuildingCount";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_ID_COUNT: 					return "setBuildingIdCount";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_CATEGORY_COUNT: 					return "setBuildingCategoryCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_BUILDING_ID_COUNT: 					return "getProductBuildingIdCount";
		case MISSION_COUNT_TRIGGER_TYPE.STADIUM_LEVEL_NUM: 					return "stadiumLevelNum";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_NUM: 					return "getProductNum";
		case MISSION_COUNT_TRIGGER_TYPE.APPEAR_TOWN_CHARA_COUNT: 					return "appearTownCharaCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_TOTAL_EXP_COUNT: 					return "getTotalExpCount";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COUNT: 					return "sugorokuCount";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COMBO_COUNT: 					return "sugorokuComboCount";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_POINT_COUNT: 					return "paramPointCount";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_RANK_COUNT: 					return "paramRankCount";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER: 					return "teamPower";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER_RANK: 					return "teamPowerRank";
		case MISSION_COUNT_TRIGGER_TYPE.MEMBER_TOTAL_PARAM_POINT_COUNT: 					return "memberTotalParamPointCount";
		case MISSION_COUNT_TRIGGER_TYPE.LOGIN_COUNT: 					return "loginCount";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_JAPAN_SERIES_COUNT: 					return "winJapanSeriesCount";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_WBC_NUM: 					return "winWbcNum";
		case MISSION_COUNT_TRIGGER_TYPE.SELECT_WBC_MEMBER_COUNT: 					return "selectWbcMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.RETIRE_COUNT: 					return "retireCount";
		case MISSION_COUNT_TRIGGER_TYPE.GACHA_COUNT: 					return "gachaCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RARE_MEMBER_COUNT: 					return "getRareMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.EVOLVE_COUNT: 					return "evolveCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_DRAFT_MEMBER_COUNT: 					return "getDraftMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "getSummaryDraftMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.SEASON_REWARD_COUNT: 					return "seasonRewardCount";
		case MISSION_COUNT_TRIGGER_TYPE.CLEAR_MISSION_ID_COUNT: 					return "clearMissionIdCount";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_POINT: 					return "getReliabilityPoint";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_RANK: 					return "getReliabilityRank";
		case MISSION_COUNT_TRIGGER_TYPE.GAME_EVENT_RANK_COUNT: 					return "gameEventRankCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_COUNT: 					return "dailySetBuildingCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_PRODUCT_NUM: 					return "dailyGetProductNum";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_CATEGORY_COUNT: 					return "dailySetBuildingCategoryCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COUNT: 					return "dailySugorokuCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COMBO_COUNT: 					return "dailySugorokuComboCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_TOTAL_EXP_COUNT: 					return "dailyGetTotalExpCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_PARAM_RANK_COUNT: 					return "dailyParamRankCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GACHA_COUNT: 					return "dailyGachaCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_DRAFT_MEMBER_COUNT: 					return "dailyGetDraftMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "dailyGetSummaryDraftMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_WIN_JAPAN_SERIES_COUNT: 					return "dailyWinJapanSeriesCount";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SELECT_WBC_MEMBER_COUNT: 					return "dailySelectWbcMemberCount";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_CLEAR: 					return "storyClear";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_BOSS_BATTLE_CLEAR: 					return "storyBossBattleClear";
		case MISSION_COUNT_TRIGGER_TYPE.MAX: 					return "max";
		// Unmatched values return string.Empty here too; toLower is the only converter with a
		// different fallback.
		default:												return string.Empty;
		}
	}

	/// <summary>
	/// Each literal is exactly the member identifier, so this is the inverse of fromString and the
	/// spelling the obsolete toString(int) returns. For a value with no case, Enum.ToString would
	/// print the number, whereas this default gives string.Empty.
	/// </summary>
	public static string toUpper( this MISSION_COUNT_TRIGGER_TYPE self ) {
		switch( self ) {
		case MISSION_COUNT_TRIGGER_TYPE.NONE: 					return "NONE";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_COUNT: 					return "SET_BUILDING_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_ID_COUNT: 					return "SET_BUILDING_ID_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_CATEGORY_COUNT: 					return "SET_BUILDING_CATEGORY_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_BUILDING_ID_COUNT: 					return "GET_PRODUCT_BUILDING_ID_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.STADIUM_LEVEL_NUM: 					return "STADIUM_LEVEL_NUM";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_NUM: 					return "GET_PRODUCT_NUM";
		case MISSION_COUNT_TRIGGER_TYPE.APPEAR_TOWN_CHARA_COUNT: 					return "APPEAR_TOWN_CHARA_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.GET_TOTAL_EXP_COUNT: 					return "GET_TOTAL_EXP_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COUNT: 					return "SUGOROKU_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COMBO_COUNT: 					return "SUGOROKU_COMBO_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_POINT_COUNT: 					return "PARAM_POINT_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_RANK_COUNT: 					return "PARAM_RANK_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER: 					return "TEAM_POWER";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER_RANK: 					return "TEAM_POWER_RANK";
		case MISSION_COUNT_TRIGGER_TYPE.MEMBER_TOTAL_PARAM_POINT_COUNT: 					return "MEMBER_TOTAL_PARAM_POINT_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.LOGIN_COUNT: 					return "LOGIN_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_JAPAN_SERIES_COUNT: 					return "WIN_JAPAN_SERIES_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_WBC_NUM: 					return "WIN_WBC_NUM";
		case MISSION_COUNT_TRIGGER_TYPE.SELECT_WBC_MEMBER_COUNT: 					return "SELECT_WBC_MEMBER_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.RETIRE_COUNT: 					return "RETIRE_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.GACHA_COUNT: 					return "GACHA_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RARE_MEMBER_COUNT: 					return "GET_RARE_MEMBER_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.EVOLVE_COUNT: 					return "EVOLVE_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.GET_DRAFT_MEMBER_COUNT: 					return "GET_DRAFT_MEMBER_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "GET_SUMMARY_DRAFT_MEMBER_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.SEASON_REWARD_COUNT: 					return "SEASON_REWARD_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.CLEAR_MISSION_ID_COUNT: 					return "CLEAR_MISSION_ID_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_POINT: 					return "GET_RELIABILITY_POINT";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_RANK: 					return "GET_RELIABILITY_RANK";
		case MISSION_COUNT_TRIGGER_TYPE.GAME_EVENT_RANK_COUNT: 					return "GAME_EVENT_RANK_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_COUNT: 					return "DAILY_SET_BUILDING_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_PRODUCT_NUM: 					return "DAILY_GET_PRODUCT_NUM";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_CATEGORY_COUNT: 					return "DAILY_SET_BUILDING_CATEGORY_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COUNT: 					return "DAILY_SUGOROKU_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COMBO_COUNT: 					return "DAILY_SUGOROKU_COMBO_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_TOTAL_EXP_COUNT: 					return "DAILY_GET_TOTAL_EXP_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_PARAM_RANK_COUNT: 					return "DAILY_PARAM_RANK_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GACHA_COUNT: 					return "DAILY_GACHA_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_DRAFT_MEMBER_COUNT: 					return "DAILY_GET_DRAFT_MEMBER_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_WIN_JAPAN_SERIES_COUNT: 					return "DAILY_WIN_JAPAN_SERIES_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SELECT_WBC_MEMBER_COUNT: 					return "DAILY_SELECT_WBC_MEMBER_COUNT";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_CLEAR: 					return "STORY_CLEAR";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_BOSS_BATTLE_CLEAR: 					return "STORY_BOSS_BATTLE_CLEAR";
		case MISSION_COUNT_TRIGGER_TYPE.MAX: 					return "MAX";
		// An unmatched value returns string.Empty rather than throwing, so formatting never fails;
		// a caller that must notice unknown values has to check for the empty result.
		default:												return string.Empty;
		}
	}

	/// <summary>
	/// Gives the snake_case form: the member name lowercased with its underscores kept, e.g.
	/// DAILY_WIN_JAPAN_SERIES_COUNT becomes "daily_win_japan_series_count". Uppercasing these
	/// strings gives back the fromString names, but fromString will not accept them as they are,
	/// because its matching is case-sensitive.
	/// </summary>
	public static string toLower( this MISSION_COUNT_TRIGGER_TYPE self ) {
		switch( self ) {
		// NONE and MAX give the same strings here as in toLowerCamel, because each is a single
		// word. Every multi-word member differs between the two, e.g. "login_count" here against
		// "loginCount" there.
		case MISSION_COUNT_TRIGGER_TYPE.NONE: 					return "none";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_COUNT: 					return "set_building_count";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_ID_COUNT: 					return "set_building_id_count";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_CATEGORY_COUNT: 					return "set_building_category_count";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_BUILDING_ID_COUNT: 					return "get_product_building_id_count";
		case MISSION_COUNT_TRIGGER_TYPE.STADIUM_LEVEL_NUM: 					return "stadium_level_num";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_NUM: 					return "get_product_num";
		case MISSION_COUNT_TRIGGER_TYPE.APPEAR_TOWN_CHARA_COUNT: 					return "appear_town_chara_count";
		case MISSION_COUNT_TRIGGER_TYPE.GET_TOTAL_EXP_COUNT: 					return "get_total_exp_count";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COUNT: 					return "sugoroku_count";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COMBO_COUNT: 					return "sugoroku_combo_count";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_POINT_COUNT: 					return "param_point_count";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_RANK_COUNT: 					return "param_rank_count";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER: 					return "team_power";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER_RANK: 					return "team_power_rank";
		case MISSION_COUNT_TRIGGER_TYPE.MEMBER_TOTAL_PARAM_POINT_COUNT: 					return "member_total_param_point_count";
		case MISSION_COUNT_TRIGGER_TYPE.LOGIN_COUNT: 					return "login_count";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_JAPAN_SERIES_COUNT: 					return "win_japan_series_count";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_WBC_NUM: 					return "win_wbc_num";
		case MISSION_COUNT_TRIGGER_TYPE.SELECT_WBC_MEMBER_COUNT: 					return "select_wbc_member_count";
		case MISSION_COUNT_TRIGGER_TYPE.RETIRE_COUNT: 					return "retire_count";
		case MISSION_COUNT_TRIGGER_TYPE.GACHA_COUNT: 					return "gacha_count";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RARE_MEMBER_COUNT: 					return "get_rare_member_count";
		case MISSION_COUNT_TRIGGER_TYPE.EVOLVE_COUNT: 					return "evolve_count";
		case MISSION_COUNT_TRIGGER_TYPE.GET_DRAFT_MEMBER_COUNT: 					return "get_draft_member_count";
		case MISSION_COUNT_TRIGGER_TYPE.GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "get_summary_draft_member_count";
		case MISSION_COUNT_TRIGGER_TYPE.SEASON_REWARD_COUNT: 					return "season_reward_count";
		case MISSION_COUNT_TRIGGER_TYPE.CLEAR_MISSION_ID_COUNT: 					return "clear_mission_id_count";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_POINT: 					return "get_reliability_point";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_RANK: 					return "get_reliability_rank";
		case MISSION_COUNT_TRIGGER_TYPE.GAME_EVENT_RANK_COUNT: 					return "game_event_rank_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_COUNT: 					return "daily_set_building_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_PRODUCT_NUM: 					return "daily_get_product_num";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_CATEGORY_COUNT: 					return "daily_set_building_category_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COUNT: 					return "daily_sugoroku_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COMBO_COUNT: 					return "daily_sugoroku_combo_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_TOTAL_EXP_COUNT: 					return "daily_get_total_exp_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_PARAM_RANK_COUNT: 					return "daily_param_rank_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GACHA_COUNT: 					return "daily_gacha_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_DRAFT_MEMBER_COUNT: 					return "daily_get_draft_member_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "daily_get_summary_draft_member_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_WIN_JAPAN_SERIES_COUNT: 					return "daily_win_japan_series_count";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SELECT_WBC_MEMBER_COUNT: 					return "daily_select_wbc_member_count";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_CLEAR: 					return "story_clear";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_BOSS_BATTLE_CLEAR: 					return "story_boss_battle_clear";
		case MISSION_COUNT_TRIGGER_TYPE.MAX: 					return "max";
		// This is the only converter whose fallback is a visible marker, "_ERROR", rather than
		// string.Empty. Code that compares results across converters cannot assume one shared
		// sentinel for unmatched values.
		default:												return "_ERROR";
		}
	}

	/// <summary>
	/// Returns a Japanese label for each member. Nothing in this class maps these labels back to
	/// members. Some labels are not unique: DAILY_SET_BUILDING_COUNT and
	/// DAILY_SET_BUILDING_CATEGORY_COUNT return the same text, as do SELECT_WBC_MEMBER_COUNT and
	/// DAILY_SELECT_WBC_MEMBER_COUNT. The labels therefore cannot serve as dictionary keys or
	/// identify a member on their own.
	/// </summary>
	public static string toComment( this MISSION_COUNT_TRIGGER_TYPE self ) {
		switch( self ) {
		case MISSION_COUNT_TRIGGER_TYPE.NONE: 					return "無し";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_COUNT: 					return "施設設置回数";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_ID_COUNT: 					return "施設設置回数(ID指定)";
		case MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_CATEGORY_COUNT: 					return "施設設置回数(カテゴリ)";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_BUILDING_ID_COUNT: 					return "生産取得回数(施設ID）";
		case MISSION_COUNT_TRIGGER_TYPE.STADIUM_LEVEL_NUM: 					return "スタジアムレベル数";
		case MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_NUM: 					return "回収野球pt数";
		case MISSION_COUNT_TRIGGER_TYPE.APPEAR_TOWN_CHARA_COUNT: 					return "ちびキャラ遭遇回数";
		case MISSION_COUNT_TRIGGER_TYPE.GET_TOTAL_EXP_COUNT: 					return "総経験値獲得数";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COUNT: 					return "練習回数";
		case MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COMBO_COUNT: 					return "練習コンボ回数";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_POINT_COUNT: 					return "指定パラメータポイント到達回数";
		case MISSION_COUNT_TRIGGER_TYPE.PARAM_RANK_COUNT: 					return "指定パラメータランク到達回数";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER: 					return "チーム力到達回数";
		case MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER_RANK: 					return "チームランク到達回数";
		case MISSION_COUNT_TRIGGER_TYPE.MEMBER_TOTAL_PARAM_POINT_COUNT: 					return "選手総合パラメータポイント到達回数";
		case MISSION_COUNT_TRIGGER_TYPE.LOGIN_COUNT: 					return "ログイン回数";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_JAPAN_SERIES_COUNT: 					return "日本1回数";
		case MISSION_COUNT_TRIGGER_TYPE.WIN_WBC_NUM: 					return "WBC優勝回数";
		case MISSION_COUNT_TRIGGER_TYPE.SELECT_WBC_MEMBER_COUNT: 					return "WBC選手選出回数";
		case MISSION_COUNT_TRIGGER_TYPE.RETIRE_COUNT: 					return "引退選手数";
		case MISSION_COUNT_TRIGGER_TYPE.GACHA_COUNT: 					return "ガチャ回数";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RARE_MEMBER_COUNT: 					return "指定レア度選手獲得回数";
		case MISSION_COUNT_TRIGGER_TYPE.EVOLVE_COUNT: 					return "進化回数";
		case MISSION_COUNT_TRIGGER_TYPE.GET_DRAFT_MEMBER_COUNT: 					return "ドラフト選手獲得回数";
		case MISSION_COUNT_TRIGGER_TYPE.GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "即決選手獲得回数";
		case MISSION_COUNT_TRIGGER_TYPE.SEASON_REWARD_COUNT: 					return "シーズン成績回数";
		case MISSION_COUNT_TRIGGER_TYPE.CLEAR_MISSION_ID_COUNT: 					return "複数ミッションクリア数";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_POINT: 					return "信頼度取得回数";
		case MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_RANK: 					return "信頼度ランク到達回数";
		case MISSION_COUNT_TRIGGER_TYPE.GAME_EVENT_RANK_COUNT: 					return "イベントランク";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_COUNT: 					return "施設設置回数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_PRODUCT_NUM: 					return "回収野球pt数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_CATEGORY_COUNT: 					return "施設設置回数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COUNT: 					return "練習回数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COMBO_COUNT: 					return "練習コンボ回数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_TOTAL_EXP_COUNT: 					return "総経験値獲得数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_PARAM_RANK_COUNT: 					return "指定パラメータランク到達回数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GACHA_COUNT: 					return "ガチャ回数(ディリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_DRAFT_MEMBER_COUNT: 					return "ドラフト選手獲得回数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT: 					return "即決選手獲得回数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_WIN_JAPAN_SERIES_COUNT: 					return "日本1回数(デイリー)";
		case MISSION_COUNT_TRIGGER_TYPE.DAILY_SELECT_WBC_MEMBER_COUNT: 					return "WBC選手選出回数";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_CLEAR: 					return "ストーリークリア";
		case MISSION_COUNT_TRIGGER_TYPE.STORY_BOSS_BATTLE_CLEAR: 					return "ストーリーボス戦クリア";
		case MISSION_COUNT_TRIGGER_TYPE.MAX: 					return "最大値";
		// Unmatched values give string.Empty, the same fallback as toUpper and both camel-case
		// converters.
		default:												return string.Empty;
		}
	}

	/// <summary>
	/// Backing field for List. It stays null until List is first read, then holds the single array
	/// that every later read returns.
	/// </summary>
	private static MISSION_COUNT_TRIGGER_TYPE[]		mList	= null;
	/// <summary>
	/// Holds 46 values, NONE through MAX with MAX included, in the same order as the switch cases
	/// above. Every entry has a case in each converter, so iterating this array and calling toUpper
	/// or toComment never reaches a default branch.
	/// </summary>
	public static MISSION_COUNT_TRIGGER_TYPE[] List {
		get {
			// The array is allocated only on the first access; later reads find the field set and
			// skip straight to the return.
			if( mList == null ) {
				mList = new MISSION_COUNT_TRIGGER_TYPE[] {
					 MISSION_COUNT_TRIGGER_TYPE.NONE
					,MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_ID_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_CATEGORY_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_BUILDING_ID_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.STADIUM_LEVEL_NUM
					,MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_NUM
					,MISSION_COUNT_TRIGGER_TYPE.APPEAR_TOWN_CHARA_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_TOTAL_EXP_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COMBO_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.PARAM_POINT_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.PARAM_RANK_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER
					,MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER_RANK
					,MISSION_COUNT_TRIGGER_TYPE.MEMBER_TOTAL_PARAM_POINT_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.LOGIN_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.WIN_JAPAN_SERIES_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.WIN_WBC_NUM
					,MISSION_COUNT_TRIGGER_TYPE.SELECT_WBC_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.RETIRE_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GACHA_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_RARE_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.EVOLVE_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_DRAFT_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_SUMMARY_DRAFT_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SEASON_REWARD_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.CLEAR_MISSION_ID_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_POINT
					,MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_RANK
					,MISSION_COUNT_TRIGGER_TYPE.GAME_EVENT_RANK_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_PRODUCT_NUM
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_CATEGORY_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COMBO_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_TOTAL_EXP_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_PARAM_RANK_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GACHA_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_DRAFT_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_WIN_JAPAN_SERIES_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SELECT_WBC_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.STORY_CLEAR
					,MISSION_COUNT_TRIGGER_TYPE.STORY_BOSS_BATTLE_CLEAR
					,MISSION_COUNT_TRIGGER_TYPE.MAX
				};
			}
			// The same array instance is returned every time, so writing to an element through one
			// caller changes what all later readers of List see. A caller that reorders or edits
			// the sequence needs its own copy to leave others unaffected.
			return	mList;
		}
	}

	/// <summary>
	/// Backing field for ListWithoutNone, filled on first read like mList but independent of it, so
	/// the two properties never share an array.
	/// </summary>
	private static MISSION_COUNT_TRIGGER_TYPE[]		mListWithoutNone	= null;
	/// <summary>
	/// Same order as List without its first entry, NONE, giving 45 values; for example,
	/// ListWithoutNone[0] and List[1] are both SET_BUILDING_COUNT. MAX is still present as the last
	/// element, so a loop over this array still yields MAX.
	/// </summary>
	public static MISSION_COUNT_TRIGGER_TYPE[] ListWithoutNone {
		get {
			// Built lazily in the same way as List. The literal is written out again rather than
			// derived from List, so adding or removing a member means editing both arrays to keep
			// them in step.
			if( mListWithoutNone == null ) {
				mListWithoutNone = new MISSION_COUNT_TRIGGER_TYPE[] {
					 MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_ID_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SET_BUILDING_CATEGORY_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_BUILDING_ID_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.STADIUM_LEVEL_NUM
					,MISSION_COUNT_TRIGGER_TYPE.GET_PRODUCT_NUM
					,MISSION_COUNT_TRIGGER_TYPE.APPEAR_TOWN_CHARA_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_TOTAL_EXP_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SUGOROKU_COMBO_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.PARAM_POINT_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.PARAM_RANK_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER
					,MISSION_COUNT_TRIGGER_TYPE.TEAM_POWER_RANK
					,MISSION_COUNT_TRIGGER_TYPE.MEMBER_TOTAL_PARAM_POINT_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.LOGIN_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.WIN_JAPAN_SERIES_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.WIN_WBC_NUM
					,MISSION_COUNT_TRIGGER_TYPE.SELECT_WBC_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.RETIRE_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GACHA_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_RARE_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.EVOLVE_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_DRAFT_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_SUMMARY_DRAFT_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.SEASON_REWARD_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.CLEAR_MISSION_ID_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_POINT
					,MISSION_COUNT_TRIGGER_TYPE.GET_RELIABILITY_RANK
					,MISSION_COUNT_TRIGGER_TYPE.GAME_EVENT_RANK_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_PRODUCT_NUM
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SET_BUILDING_CATEGORY_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SUGOROKU_COMBO_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_TOTAL_EXP_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_PARAM_RANK_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GACHA_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_DRAFT_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_GET_SUMMARY_DRAFT_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_WIN_JAPAN_SERIES_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.DAILY_SELECT_WBC_MEMBER_COUNT
					,MISSION_COUNT_TRIGGER_TYPE.STORY_CLEAR
					,MISSION_COUNT_TRIGGER_TYPE.STORY_BOSS_BATTLE_CLEAR
					,MISSION_COUNT_TRIGGER_TYPE.MAX
				};
			}
			// Returns the cached array itself, so edits made through it persist for later readers,
			// just as with List.
			return	mListWithoutNone;
		}
	}


}

#region Validation



#endregion
