/*
 * Converts CHEAT_ID values to and from text. fromString parses the upper snake-case name, and the
 * extension methods render a value as UpperCamelCase, lowerCamelCase, upper snake-case, lower
 * snake-case, or a developer description of the command and its arguments. Every conversion is a
 * hand-written switch over the same 47 members in the same order, and the two list properties
 * lazily build and cache arrays of those members for callers that enumerate them. Only toUpper's
 * output is accepted back by fromString, so those two methods form a round trip. The int overloads
 * marked Obsolete only cast and forward to the extension forms.
 */
using System;
using System.Collections.Generic;


/// <summary>
/// EnumCheatId class
/// </summary>
public static class CEnumCheatId
{
	/// <summary>
	/// Sentinel that fromString returns, cast to CHEAT_ID, when no name matches. Callers detect a
	/// failed parse by comparing the result against (CHEAT_ID)_ERR_PARSE, which is -1.
	/// </summary>
	public const int _ERR_PARSE = -1;
	/// <summary>
	/// Cache behind List. It stays null until the first read of List fills it, and after that it
	/// holds that one array, because nothing in this class sets it back to null.
	/// </summary>
	static CHEAT_ID[] mList = null;
	/// <summary>
	/// Cache behind ListWithoutNone. It is filled on first read in the same way but kept apart from
	/// mList, so the two properties never hand out the same array object.
	/// </summary>
	static CHEAT_ID[] mListWithoutNone = null;

	/// <summary>
	/// Froms the string.
	/// </summary>
	/// <returns>The string.</returns>
	/// <param name="str">String.</param>
	public static CHEAT_ID fromString(string str)
	{
		// The switch compares the whole string, case-sensitively, against the upper snake-case
		// names that toUpper produces. So "ADD_ITEM" parses to CHEAT_ID.ADD_ITEM, while "add_item"
		// or "AddItem" falls through. A null str matches no case label and also reaches the
		// sentinel return.
		switch (str)
		{
			// Each case label must be spelled exactly like the matching toUpper result. If the two
			// differ, fromString(x.toUpper()) no longer gives back x for that member.
			case "RESET_PLAYER": return CHEAT_ID.RESET_PLAYER; 
			case "RESET_TUTORIAL": return CHEAT_ID.RESET_TUTORIAL; 
			// Text passed in must use underscores and upper case exactly as written here, because
			// no trimming or case folding is applied before the switch.
			case "UPDATE_TUTORIAL_ID": return CHEAT_ID.UPDATE_TUTORIAL_ID; 
			case "SV_CHANGE_PLAYER_STATUS": return CHEAT_ID.SV_CHANGE_PLAYER_STATUS; 
			case "CLEAR_TUTORIAL_B": return CHEAT_ID.CLEAR_TUTORIAL_B; 
			case "SKIP_TUTORIAL": return CHEAT_ID.SKIP_TUTORIAL; 
			case "UPDATE_PLAYER_STAMINA": return CHEAT_ID.UPDATE_PLAYER_STAMINA; 
			case "UPDATE_PLAYER_MONEY": return CHEAT_ID.UPDATE_PLAYER_MONEY; 
			case "UPDATE_PLAYER_DRAFT_POINT": return CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT; 
			case "UPDATE_PLAYER_TEAM_ID": return CHEAT_ID.UPDATE_PLAYER_TEAM_ID; 
			case "SAVE_SNAPSHOT": return CHEAT_ID.SAVE_SNAPSHOT; 
			case "UPDATE_MEMBER_PARAM_EXP": return CHEAT_ID.UPDATE_MEMBER_PARAM_EXP; 
			case "ADD_MEMBER": return CHEAT_ID.ADD_MEMBER; 
			case "ADD_DEPOT_MEMBER": return CHEAT_ID.ADD_DEPOT_MEMBER; 
			case "ADD_DEPOT_MEMBER_ONE": return CHEAT_ID.ADD_DEPOT_MEMBER_ONE; 
			case "FORCE_TENSION_IS_UPDATE": return CHEAT_ID.FORCE_TENSION_IS_UPDATE; 
			case "ADD_MEMBER_CONTRACT_PERIOD": return CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD; 
			case "CHANGE_MEMBER_TENSION": return CHEAT_ID.CHANGE_MEMBER_TENSION; 
			case "ADD_INFORMATION_MESSAGE": return CHEAT_ID.ADD_INFORMATION_MESSAGE; 
			case "ADD_MONEY_PRESENT_MESSAGE": return CHEAT_ID.ADD_MONEY_PRESENT_MESSAGE; 
			case "ADD_DRAFT_POINT_PRESENT_MESSAGE": return CHEAT_ID.ADD_DRAFT_POINT_PRESENT_MESSAGE; 
			case "ADD_ITEM": return CHEAT_ID.ADD_ITEM; 
			case "ADD_ITEM_ALL": return CHEAT_ID.ADD_ITEM_ALL; 
			case "UPDATE_STADIUM_EXP": return CHEAT_ID.UPDATE_STADIUM_EXP; 
			case "UPDATE_BUILDING_INVENTORY": return CHEAT_ID.UPDATE_BUILDING_INVENTORY; 
			case "PRODUCT_COMPLETE": return CHEAT_ID.PRODUCT_COMPLETE; 
			case "DELETE_BUILDING_HISTORY": return CHEAT_ID.DELETE_BUILDING_HISTORY; 
			case "INIT_TOWN": return CHEAT_ID.INIT_TOWN; 
			case "CLEAR_MISSION": return CHEAT_ID.CLEAR_MISSION; 
			case "CLEAR_MISSION_BY_ID": return CHEAT_ID.CLEAR_MISSION_BY_ID; 
			case "CLEAR_MISSION_EVENT": return CHEAT_ID.CLEAR_MISSION_EVENT; 
			case "MAKE_TUTORIAL_SUGOROKU_MAP": return CHEAT_ID.MAKE_TUTORIAL_SUGOROKU_MAP; 
			// Matching is on the whole name, so a prefix such as "SIMULATE" does not select
			// SIMULATE_GACHA.
			case "SIMULATE_GACHA": return CHEAT_ID.SIMULATE_GACHA; 
			case "ADD_CHARA_EVENT": return CHEAT_ID.ADD_CHARA_EVENT; 
			case "ADD_PRESENT": return CHEAT_ID.ADD_PRESENT; 
			case "ADD_DUMMY_EQUIP": return CHEAT_ID.ADD_DUMMY_EQUIP; 
			case "ADD_EQUIP": return CHEAT_ID.ADD_EQUIP; 
			case "ADD_EQUIP_PRESENT": return CHEAT_ID.ADD_EQUIP_PRESENT; 
			case "ADD_SUMMARY_DRAFT_CHARA": return CHEAT_ID.ADD_SUMMARY_DRAFT_CHARA; 
			case "LOGIN_TIME_RESET": return CHEAT_ID.LOGIN_TIME_RESET; 
			// ADD_MEMBER_SKILL and ADD_MEMBERS_SKILL differ by one letter and map to different
			// members, so that exact spelling decides which command is parsed.
			case "ADD_MEMBER_SKILL": return CHEAT_ID.ADD_MEMBER_SKILL; 
			case "ADD_MEMBERS_SKILL": return CHEAT_ID.ADD_MEMBERS_SKILL; 
			case "EVENT_INIT": return CHEAT_ID.EVENT_INIT; 
			case "MAINTENANCE": return CHEAT_ID.MAINTENANCE; 
			case "UPDATE_MEMBER_ALL_PARAM_MAX": return CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX; 
			case "CHECK_OB_CHARACTER_DATA": return CHEAT_ID.CHECK_OB_CHARACTER_DATA; 
			// This is the last member in the switch. A member added to CHEAT_ID needs a case here,
			// a case in every formatter below and an entry in both arrays; without the case here
			// it parses to the sentinel.
			case "ADD_OB_CHARACTER_DATA": return CHEAT_ID.ADD_OB_CHARACTER_DATA; 
		}
		// This return is reached for null, empty or unknown text, and also for known names with
		// different case or extra whitespace. For example, " RESET_PLAYER" with a leading space
		// returns (CHEAT_ID)-1.
		return ( CHEAT_ID )_ERR_PARSE;
	}

	/// <summary>
	/// String to the specified val.
	/// </summary>
	/// <param name="val">Value.</param>
	[System.Obsolete( "Use toUpper( this CHEAT_ID ) : string" )]
	public static string toString(int val)
	{
		// Forwards to the int overload of toUpper, which is also obsolete; that overload casts val
		// and calls the extension toUpper. So toString(int) yields the upper snake-case name, or
		// string.Empty for an unlisted value.
		return toUpper( val );
	}

	/// <summary>
	/// UpperCamelCaseで文字列化
	/// </summary>
	/// <returns>UpperCamelCaseで文字列化された値.</returns>
	/// <param name="self">Self.</param>
	public static string toUpperCamel( this CHEAT_ID self )
	{
		// Each result is the upper snake-case name with the underscores removed and each word
		// capitalised only at its first letter. For example, UPDATE_PLAYER_DRAFT_POINT becomes
		// Update + Player + Draft + Point = UpdatePlayerDraftPoint.
		switch( self )
		{
			case CHEAT_ID.RESET_PLAYER: return "ResetPlayer";
			case CHEAT_ID.RESET_TUTORIAL: return "ResetTutorial";
			case CHEAT_ID.UPDATE_TUTORIAL_ID: return "UpdateTutorialId";
			// The SV prefix is treated as an ordinary word, giving Sv rather than SV.
			case CHEAT_ID.SV_CHANGE_PLAYER_STATUS: return "SvChangePlayerStatus";
			// The single-letter word B stays capital, so this string ends in an uppercase letter.
			case CHEAT_ID.CLEAR_TUTORIAL_B: return "ClearTutorialB";
			case CHEAT_ID.SKIP_TUTORIAL: return "SkipTutorial";
			case CHEAT_ID.UPDATE_PLAYER_STAMINA: return "UpdatePlayerStamina";
			case CHEAT_ID.UPDATE_PLAYER_MONEY: return "UpdatePlayerMoney";
			case CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT: return "UpdatePlayerDraftPoint";
			case CHEAT_ID.UPDATE_PLAYER_TEAM_ID: return "UpdatePlayerTeamId";
			case CHEAT_ID.SAVE_SNAPSHOT: return "SaveSnapshot";
			case CHEAT_ID.UPDATE_MEMBER_PARAM_EXP: return "UpdateMemberParamExp";
			case CHEAT_ID.ADD_MEMBER: return "AddMember";
			case CHEAT_ID.ADD_DEPOT_MEMBER: return "AddDepotMember";
			case CHEAT_ID.ADD_DEPOT_MEMBER_ONE: return "AddDepotMemberOne";
			case CHEAT_ID.FORCE_TENSION_IS_UPDATE: return "ForceTensionIsUpdate";
			case CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD: return "AddMemberContractPeriod";
			case CHEAT_ID.CHANGE_MEMBER_TENSION: return "ChangeMemberTension";
			case CHEAT_ID.ADD_INFORMATION_MESSAGE: return "AddInformationMessage";
			case CHEAT_ID.ADD_MONEY_PRESENT_MESSAGE: return "AddMoneyPresentMessage";
			case CHEAT_ID.ADD_DRAFT_POINT_PRESENT_MESSAGE: return "AddDraftPointPresentMessage";
			case CHEAT_ID.ADD_ITEM: return "AddItem";
			case CHEAT_ID.ADD_ITEM_ALL: return "AddItemAll";
			case CHEAT_ID.UPDATE_STADIUM_EXP: return "UpdateStadiumExp";
			case CHEAT_ID.UPDATE_BUILDING_INVENTORY: return "UpdateBuildingInventory";
			case CHEAT_ID.PRODUCT_COMPLETE: return "ProductComplete";
			case CHEAT_ID.DELETE_BUILDING_HISTORY: return "DeleteBuildingHistory";
			case CHEAT_ID.INIT_TOWN: return "InitTown";
			case CHEAT_ID.CLEAR_MISSION: return "ClearMission";
			case CHEAT_ID.CLEAR_MISSION_BY_ID: return "ClearMissionById";
			case CHEAT_ID.CLEAR_MISSION_EVENT: return "ClearMissionEvent";
			// SUGOROKU is treated as one word, so only its first letter is capitalised.
			case CHEAT_ID.MAKE_TUTORIAL_SUGOROKU_MAP: return "MakeTutorialSugorokuMap";
			case CHEAT_ID.SIMULATE_GACHA: return "SimulateGacha";
			case CHEAT_ID.ADD_CHARA_EVENT: return "AddCharaEvent";
			case CHEAT_ID.ADD_PRESENT: return "AddPresent";
			case CHEAT_ID.ADD_DUMMY_EQUIP: return "AddDummyEquip";
			case CHEAT_ID.ADD_EQUIP: return "AddEquip";
			case CHEAT_ID.ADD_EQUIP_PRESENT: return "AddEquipPresent";
			case CHEAT_ID.ADD_SUMMARY_DRAFT_CHARA: return "AddSummaryDraftChara";
			case CHEAT_ID.LOGIN_TIME_RESET: return "LoginTimeReset";
			case CHEAT_ID.ADD_MEMBER_SKILL: return "AddMemberSkill";
			case CHEAT_ID.ADD_MEMBERS_SKILL: return "AddMembersSkill";
			// The word order of the identifier is kept, giving EventInit, while INIT_TOWN gives
			// InitTown.
			case CHEAT_ID.EVENT_INIT: return "EventInit";
			case CHEAT_ID.MAINTENANCE: return "Maintenance";
			case CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX: return "UpdateMemberAllParamMax";
			case CHEAT_ID.CHECK_OB_CHARACTER_DATA: return "CheckObCharacterData";
			case CHEAT_ID.ADD_OB_CHARACTER_DATA: return "AddObCharacterData";
		}
		// Any value not listed, such as (CHEAT_ID)_ERR_PARSE from a failed fromString, yields
		// string.Empty rather than throwing.
		return string.Empty;
	}

	/// <summary>
	/// Strings to upper camel.
	/// </summary>
	/// <returns>The to upper camel.</returns>
	/// <param name="val">Value.</param>
	[System.Obsolete( "Use toUpperCamel( this CHEAT_ID ) : string" )]
	public static string toUpperCamel( int val )
	{
		// There is no range check. Any int is cast as it is, so an out-of-range value reaches the
		// extension method's string.Empty fallback.
		return toUpperCamel( ( CHEAT_ID )val );
	}

	/// <summary>
	/// lowerCamelCaseで文字列化
	/// </summary>
	/// <returns>lowerCamelCaseで文字列化された値.</returns>
	/// <param name="self">Self.</param>
	public static string toLowerCamel( this CHEAT_ID self )
	{
		// Uses the same words as toUpperCamel with only the first letter lowered, so
		// ClearMissionById becomes clearMissionById. Single-word members such as MAINTENANCE come
		// out fully lower case.
		switch( self )
		{
			case CHEAT_ID.RESET_PLAYER: return "resetPlayer";
			case CHEAT_ID.RESET_TUTORIAL: return "resetTutorial";
			case CHEAT_ID.UPDATE_TUTORIAL_ID: return "updateTutorialId";
			// The Sv prefix of the UpperCamel form becomes sv here, because it is the first word.
			case CHEAT_ID.SV_CHANGE_PLAYER_STATUS: return "svChangePlayerStatus";
			case CHEAT_ID.CLEAR_TUTORIAL_B: return "clearTutorialB";
			case CHEAT_ID.SKIP_TUTORIAL: return "skipTutorial";
			case CHEAT_ID.UPDATE_PLAYER_STAMINA: return "updatePlayerStamina";
			case CHEAT_ID.UPDATE_PLAYER_MONEY: return "updatePlayerMoney";
			case CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT: return "updatePlayerDraftPoint";
			case CHEAT_ID.UPDATE_PLAYER_TEAM_ID: return "updatePlayerTeamId";
			case CHEAT_ID.SAVE_SNAPSHOT: return "saveSnapshot";
			case CHEAT_ID.UPDATE_MEMBER_PARAM_EXP: return "updateMemberParamExp";
			case CHEAT_ID.ADD_MEMBER: return "addMember";
			case CHEAT_ID.ADD_DEPOT_MEMBER: return "addDepotMember";
			case CHEAT_ID.ADD_DEPOT_MEMBER_ONE: return "addDepotMemberOne";
			case CHEAT_ID.FORCE_TENSION_IS_UPDATE: return "forceTensionIsUpdate";
			case CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD: return "addMemberContractPeriod";
			case CHEAT_ID.CHANGE_MEMBER_TENSION: return "changeMemberTension";
			case CHEAT_ID.ADD_INFORMATION_MESSAGE: return "addInformationMessage";
			case CHEAT_ID.ADD_MONEY_PRESENT_MESSAGE: return "addMoneyPresentMessage";
			case CHEAT_ID.ADD_DRAFT_POINT_PRESENT_MESSAGE: return "addDraftPointPresentMessage";
			case CHEAT_ID.ADD_ITEM: return "addItem";
			case CHEAT_ID.ADD_ITEM_ALL: return "addItemAll";
			case CHEAT_ID.UPDATE_STADIUM_EXP: return "updateStadiumExp";
			case CHEAT_ID.UPDATE_BUILDING_INVENTORY: return "updateBuildingInventory";
			case CHEAT_ID.PRODUCT_COMPLETE: return "productComplete";
			case CHEAT_ID.DELETE_BUILDING_HISTORY: return "deleteBuildingHistory";
			case CHEAT_ID.INIT_TOWN: return "initTown";
			case CHEAT_ID.CLEAR_MISSION: return "clearMission";
			case CHEAT_ID.CLEAR_MISSION_BY_ID: return "clearMissionById";
			case CHEAT_ID.CLEAR_MISSION_EVENT: return "clearMissionEvent";
			case CHEAT_ID.MAKE_TUTORIAL_SUGOROKU_MAP: return "makeTutorialSugorokuMap";
			case CHEAT_ID.SIMULATE_GACHA: return "simulateGacha";
			case CHEAT_ID.ADD_CHARA_EVENT: return "addCharaEvent";
			case CHEAT_ID.ADD_PRESENT: return "addPresent";
			case CHEAT_ID.ADD_DUMMY_EQUIP: return "addDummyEquip";
			case CHEAT_ID.ADD_EQUIP: return "addEquip";
			case CHEAT_ID.ADD_EQUIP_PRESENT: return "addEquipPresent";
			case CHEAT_ID.ADD_SUMMARY_DRAFT_CHARA: return "addSummaryDraftChara";
			case CHEAT_ID.LOGIN_TIME_RESET: return "loginTimeReset";
			case CHEAT_ID.ADD_MEMBER_SKILL: return "addMemberSkill";
			case CHEAT_ID.ADD_MEMBERS_SKILL: return "addMembersSkill";
			case CHEAT_ID.EVENT_INIT: return "eventInit";
			case CHEAT_ID.MAINTENANCE: return "maintenance";
			case CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX: return "updateMemberAllParamMax";
			case CHEAT_ID.CHECK_OB_CHARACTER_DATA: return "checkObCharacterData";
			case CHEAT_ID.ADD_OB_CHARACTER_DATA: return "addObCharacterData";
		}
		// Unknown values give string.Empty, the same as toUpperCamel but not toLower.
		return string.Empty;
	}

	/// <summary>
	/// Strings to lower camel.
	/// </summary>
	/// <returns>The to lower camel.</returns>
	/// <param name="val">Value.</param>
	[System.Obsolete( "Use toLowerCamel( this CHEAT_ID ) : string" )]
	public static string toLowerCamel( int val )
	{
		// Casts without validation and forwards to the extension method, so out-of-range input
		// returns string.Empty.
		return toLowerCamel( ( CHEAT_ID )val );
	}

	/// <summary>
	/// Strings to upper.
	/// </summary>
	/// <returns>The to upper.</returns>
	/// <param name="self">Self.</param>
	public static string toUpper( this CHEAT_ID self )
	{
		// Returns exactly the member's identifier text, which is the only form fromString accepts.
		// Use this format when the text must later be parsed back with fromString.
		switch( self )
		{
			// "RESET_PLAYER" here and the case label in fromString must stay identical. Renaming
			// only one of them makes fromString return the sentinel for that name.
			case CHEAT_ID.RESET_PLAYER: return "RESET_PLAYER";
			case CHEAT_ID.RESET_TUTORIAL: return "RESET_TUTORIAL";
			case CHEAT_ID.UPDATE_TUTORIAL_ID: return "UPDATE_TUTORIAL_ID";
			case CHEAT_ID.SV_CHANGE_PLAYER_STATUS: return "SV_CHANGE_PLAYER_STATUS";
			case CHEAT_ID.CLEAR_TUTORIAL_B: return "CLEAR_TUTORIAL_B";
			case CHEAT_ID.SKIP_TUTORIAL: return "SKIP_TUTORIAL";
			case CHEAT_ID.UPDATE_PLAYER_STAMINA: return "UPDATE_PLAYER_STAMINA";
			case CHEAT_ID.UPDATE_PLAYER_MONEY: return "UPDATE_PLAYER_MONEY";
			case CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT: return "UPDATE_PLAYER_DRAFT_POINT";
			case CHEAT_ID.UPDATE_PLAYER_TEAM_ID: return "UPDATE_PLAYER_TEAM_ID";
			case CHEAT_ID.SAVE_SNAPSHOT: return "SAVE_SNAPSHOT";
			case CHEAT_ID.UPDATE_MEMBER_PARAM_EXP: return "UPDATE_MEMBER_PARAM_EXP";
			case CHEAT_ID.ADD_MEMBER: return "ADD_MEMBER";
			case CHEAT_ID.ADD_DEPOT_MEMBER: return "ADD_DEPOT_MEMBER";
			case CHEAT_ID.ADD_DEPOT_MEMBER_ONE: return "ADD_DEPOT_MEMBER_ONE";
			case CHEAT_ID.FORCE_TENSION_IS_UPDATE: return "FORCE_TENSION_IS_UPDATE";
			case CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD: return "ADD_MEMBER_CONTRACT_PERIOD";
			case CHEAT_ID.CHANGE_MEMBER_TENSION: return "CHANGE_MEMBER_TENSION";
			case CHEAT_ID.ADD_INFORMATION_MESSAGE: return "ADD_INFORMATION_MESSAGE";
			case CHEAT_ID.ADD_MONEY_PRESENT_MESSAGE: return "ADD_MONEY_PRESENT_MESSAGE";
			case CHEAT_ID.ADD_DRAFT_POINT_PRESENT_MESSAGE: return "ADD_DRAFT_POINT_PRESENT_MESSAGE";
			case CHEAT_ID.ADD_ITEM: return "ADD_ITEM";
			case CHEAT_ID.ADD_ITEM_ALL: return "ADD_ITEM_ALL";
			case CHEAT_ID.UPDATE_STADIUM_EXP: return "UPDATE_STADIUM_EXP";
			case CHEAT_ID.UPDATE_BUILDING_INVENTORY: return "UPDATE_BUILDING_INVENTORY";
			case CHEAT_ID.PRODUCT_COMPLETE: return "PRODUCT_COMPLETE";
			case CHEAT_ID.DELETE_BUILDING_HISTORY: return "DELETE_BUILDING_HISTORY";
			case CHEAT_ID.INIT_TOWN: return "INIT_TOWN";
			case CHEAT_ID.CLEAR_MISSION: return "CLEAR_MISSION";
			case CHEAT_ID.CLEAR_MISSION_BY_ID: return "CLEAR_MISSION_BY_ID";
			case CHEAT_ID.CLEAR_MISSION_EVENT: return "CLEAR_MISSION_EVENT";
			case CHEAT_ID.MAKE_TUTORIAL_SUGOROKU_MAP: return "MAKE_TUTORIAL_SUGOROKU_MAP";
			case CHEAT_ID.SIMULATE_GACHA: return "SIMULATE_GACHA";
			case CHEAT_ID.ADD_CHARA_EVENT: return "ADD_CHARA_EVENT";
			case CHEAT_ID.ADD_PRESENT: return "ADD_PRESENT";
			case CHEAT_ID.ADD_DUMMY_EQUIP: return "ADD_DUMMY_EQUIP";
			case CHEAT_ID.ADD_EQUIP: return "ADD_EQUIP";
			case CHEAT_ID.ADD_EQUIP_PRESENT: return "ADD_EQUIP_PRESENT";
			case CHEAT_ID.ADD_SUMMARY_DRAFT_CHARA: return "ADD_SUMMARY_DRAFT_CHARA";
			case CHEAT_ID.LOGIN_TIME_RESET: return "LOGIN_TIME_RESET";
			case CHEAT_ID.ADD_MEMBER_SKILL: return "ADD_MEMBER_SKILL";
			case CHEAT_ID.ADD_MEMBERS_SKILL: return "ADD_MEMBERS_SKILL";
			case CHEAT_ID.EVENT_INIT: return "EVENT_INIT";
			case CHEAT_ID.MAINTENANCE: return "MAINTENANCE";
			case CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX: return "UPDATE_MEMBER_ALL_PARAM_MAX";
			case CHEAT_ID.CHECK_OB_CHARACTER_DATA: return "CHECK_OB_CHARACTER_DATA";
			case CHEAT_ID.ADD_OB_CHARACTER_DATA: return "ADD_OB_CHARACTER_DATA";
		}
		// Unknown values yield string.Empty, and passing that to fromString gives (CHEAT_ID)-1.
		// For example, (CHEAT_ID)999, if unlisted, becomes "" here and then -1 after parsing.
		return string.Empty;
	}

	/// <summary>
	/// Strings to upper.
	/// </summary>
	/// <returns>The to upper.</returns>
	/// <param name="val">Value.</param>
	[System.Obsolete( "Use toUpper( this CHEAT_ID ) : string" )]
	public static string toUpper( int val )
	{
		// Casts val directly. The obsolete toString(int) also passes through here before reaching
		// the extension method.
		return toUpper( ( CHEAT_ID )val );
	}

	/// <summary>
	/// Strings to lower.
	/// </summary>
	/// <returns>The to lower.</returns>
	/// <param name="self">Self.</param>
	public static string toLower( this CHEAT_ID self )
	{
		// Lower-cases the upper snake-case name and keeps the underscores, so ADD_EQUIP_PRESENT
		// becomes add_equip_present. fromString does not accept this form.
		switch( self )
		{
			case CHEAT_ID.RESET_PLAYER: return "reset_player";
			case CHEAT_ID.RESET_TUTORIAL: return "reset_tutorial";
			case CHEAT_ID.UPDATE_TUTORIAL_ID: return "update_tutorial_id";
			case CHEAT_ID.SV_CHANGE_PLAYER_STATUS: return "sv_change_player_status";
			case CHEAT_ID.CLEAR_TUTORIAL_B: return "clear_tutorial_b";
			case CHEAT_ID.SKIP_TUTORIAL: return "skip_tutorial";
			case CHEAT_ID.UPDATE_PLAYER_STAMINA: return "update_player_stamina";
			case CHEAT_ID.UPDATE_PLAYER_MONEY: return "update_player_money";
			case CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT: return "update_player_draft_point";
			case CHEAT_ID.UPDATE_PLAYER_TEAM_ID: return "update_player_team_id";
			case CHEAT_ID.SAVE_SNAPSHOT: return "save_snapshot";
			case CHEAT_ID.UPDATE_MEMBER_PARAM_EXP: return "update_member_param_exp";
			case CHEAT_ID.ADD_MEMBER: return "add_member";
			case CHEAT_ID.ADD_DEPOT_MEMBER: return "add_depot_member";
			case CHEAT_ID.ADD_DEPOT_MEMBER_ONE: return "add_depot_member_one";
			case CHEAT_ID.FORCE_TENSION_IS_UPDATE: return "force_tension_is_update";
			case CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD: return "add_member_contract_period";
			case CHEAT_ID.CHANGE_MEMBER_TENSION: return "change_member_tension";
			case CHEAT_ID.ADD_INFORMATION_MESSAGE: return "add_information_message";
			case CHEAT_ID.ADD_MONEY_PRESENT_MESSAGE: return "add_money_present_message";
			case CHEAT_ID.ADD_DRAFT_POINT_PRESENT_MESSAGE: return "add_draft_point_present_message";
			case CHEAT_ID.ADD_ITEM: return "add_item";
			case CHEAT_ID.ADD_ITEM_ALL: return "add_item_all";
			case CHEAT_ID.UPDATE_STADIUM_EXP: return "update_stadium_exp";
			case CHEAT_ID.UPDATE_BUILDING_INVENTORY: return "update_building_inventory";
			case CHEAT_ID.PRODUCT_COMPLETE: return "product_complete";
			case CHEAT_ID.DELETE_BUILDING_HISTORY: return "delete_building_history";
			case CHEAT_ID.INIT_TOWN: return "init_town";
			case CHEAT_ID.CLEAR_MISSION: return "clear_mission";
			case CHEAT_ID.CLEAR_MISSION_BY_ID: return "clear_mission_by_id";
			case CHEAT_ID.CLEAR_MISSION_EVENT: return "clear_mission_event";
			case CHEAT_ID.MAKE_TUTORIAL_SUGOROKU_MAP: return "make_tutorial_sugoroku_map";
			case CHEAT_ID.SIMULATE_GACHA: return "simulate_gacha";
			case CHEAT_ID.ADD_CHARA_EVENT: return "add_chara_event";
			case CHEAT_ID.ADD_PRESENT: return "add_present";
			case CHEAT_ID.ADD_DUMMY_EQUIP: return "add_dummy_equip";
			case CHEAT_ID.ADD_EQUIP: return "add_equip";
			case CHEAT_ID.ADD_EQUIP_PRESENT: return "add_equip_present";
			case CHEAT_ID.ADD_SUMMARY_DRAFT_CHARA: return "add_summary_draft_chara";
			case CHEAT_ID.LOGIN_TIME_RESET: return "login_time_reset";
			case CHEAT_ID.ADD_MEMBER_SKILL: return "add_member_skill";
			// The plural s of the identifier is kept; this method changes only the case of the
			// letters.
			case CHEAT_ID.ADD_MEMBERS_SKILL: return "add_members_skill";
			case CHEAT_ID.EVENT_INIT: return "event_init";
			case CHEAT_ID.MAINTENANCE: return "maintenance";
			case CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX: return "update_member_all_param_max";
			case CHEAT_ID.CHECK_OB_CHARACTER_DATA: return "check_ob_character_data";
			case CHEAT_ID.ADD_OB_CHARACTER_DATA: return "add_ob_character_data";
		}
		// Unlike toUpperCamel, toLowerCamel, toUpper and toComment, an unmatched value here
		// returns the literal "_ERROR" instead of string.Empty. Callers must therefore test for
		// "_ERROR", not for an empty string.
		return "_ERROR";
	}

	/// <summary>
	/// Strings to lower.
	/// </summary>
	/// <returns>The to lower.</returns>
	/// <param name="val">Value.</param>
	[System.Obsolete( "Use toLower( this CHEAT_ID ) : string" )]
	public static string toLower( int val )
	{
		// Casts and forwards. For example, toLower(-1) returns "_ERROR", provided -1 is not one of
		// the listed members.
		return toLower( ( CHEAT_ID )val );
	}

	/// <summary>
	/// 開発用コメント
	/// </summary>
	/// <returns>The comment.</returns>
	/// <param name="self">Self.</param>
	public static string toComment( this CHEAT_ID self )
	{
		// Returns Japanese developer notes that describe what each command does and which
		// positional arguments it expects. The text is only returned; nothing in this class parses
		// it.
		switch( self )
		{
			// Most entries follow one pattern: a short action phrase, then either a numbered
			// argument list or a statement that the command takes no arguments.
			case CHEAT_ID.RESET_PLAYER: return "プレイヤー情報リセット args無し";
			case CHEAT_ID.RESET_TUTORIAL: return "チュートリアルリセット args無し";
			case CHEAT_ID.UPDATE_TUTORIAL_ID: return "チュートリアルID更新 args引数1:変動させたいチュートリアルID値";
			case CHEAT_ID.SV_CHANGE_PLAYER_STATUS: return "プレイヤーステータス更新 args1:プレイヤーステータス";
			case CHEAT_ID.CLEAR_TUTORIAL_B: return "チュートリアルID更新 args無し";
			case CHEAT_ID.SKIP_TUTORIAL: return "チュートリアルスキップ args無し";
			case CHEAT_ID.UPDATE_PLAYER_STAMINA: return "プレイヤースタミナ更新 args引数1:変動させたいスタミナ値";
			case CHEAT_ID.UPDATE_PLAYER_MONEY: return "プレイヤー無料通貨更新 args引数1:変動させたい所持無料通貨値";
			case CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT: return "プレイヤードラフトポイント更新 args引数1:変動させたい所持ドラフトポイント値";
			case CHEAT_ID.UPDATE_PLAYER_TEAM_ID: return "プレイヤーチームID更新 args引数1:変動させたいチームID値";
			case CHEAT_ID.SAVE_SNAPSHOT: return "オーダーのスナップショットをとる";
			case CHEAT_ID.UPDATE_MEMBER_PARAM_EXP: return "メンバーパラメータ経験値更新 args引数1:member_id 2:対象パラムEnum値 3:更新経験値";
			case CHEAT_ID.ADD_MEMBER: return "メンバー追加 args引数1:card_id";
			case CHEAT_ID.ADD_DEPOT_MEMBER: return "メンバー追加 args引数1:card_id配列";
			case CHEAT_ID.ADD_DEPOT_MEMBER_ONE: return "メンバー追加(単体) args引数1:card_id";
			case CHEAT_ID.FORCE_TENSION_IS_UPDATE: return "強制的に試合中に調子変更する";
			case CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD: return "選手の契約年を伸ばす";
			case CHEAT_ID.CHANGE_MEMBER_TENSION: return "選手の調子を変更する arg1:member_idの配列（文字列の配列） arg2:tension_type";
			case CHEAT_ID.ADD_INFORMATION_MESSAGE: return "お知らせメッセージ追加 args無し";
			// The money and draft-point present notes describe three arguments, the third used
			// only for one message_type, so the argument count in these notes varies with the
			// message type.
			case CHEAT_ID.ADD_MONEY_PRESENT_MESSAGE: return "お金プレゼントメッセージ追加 args引数1:message_type 2:量配列（5個まで）3:受け取り期限Unixtime（message_typeがlimit_presentの場合)";
			case CHEAT_ID.ADD_DRAFT_POINT_PRESENT_MESSAGE: return "ドラフトメッセージプレゼント追加 args引数1:message_type 2:量配列（5個まで）3:受け取り期限Unixtime（message_typeがlimit_presentの場合)";
			case CHEAT_ID.ADD_ITEM: return "アイテム追加 args引数1:item_id 2:個数";
			case CHEAT_ID.ADD_ITEM_ALL: return "アイテム全て１個づつ追加 args無し";
			case CHEAT_ID.UPDATE_STADIUM_EXP: return "スタジアム経験値更新 args引数1:指定経験値";
			case CHEAT_ID.UPDATE_BUILDING_INVENTORY: return "所持施設更新 args引数1:building_id 2:施設レベル 3:個数指定";
			case CHEAT_ID.PRODUCT_COMPLETE: return "生産施設の生産完了時間を全て０にする args無し";
			case CHEAT_ID.DELETE_BUILDING_HISTORY: return "施設の履歴情報全削除 args無し";
			case CHEAT_ID.INIT_TOWN: return "施設情報全初期化 args無し";
			case CHEAT_ID.CLEAR_MISSION: return "ミッション強制クリア(※イベント除く) args無し";
			case CHEAT_ID.CLEAR_MISSION_BY_ID: return "ミッション強制クリア(ID指定) args引数1:ミッションID";
			case CHEAT_ID.CLEAR_MISSION_EVENT: return "開催中のイベントミッション強制クリア args無し";
			case CHEAT_ID.MAKE_TUTORIAL_SUGOROKU_MAP: return "チュートリアル用固定盤面生成 args無し";
			case CHEAT_ID.SIMULATE_GACHA: return "ガチャシミュレータ args1:gacha_order_id args2:回数";
			case CHEAT_ID.ADD_CHARA_EVENT: return "キャライベントの付与 args引数1:member_id 2:キャライベントID";
			case CHEAT_ID.ADD_PRESENT: return "プレゼントの付与 args引数1:PRESENT_TYPE args引数2: 詳細ID args引数3: 個数 args引数4: プレゼントメッセージ";
			case CHEAT_ID.ADD_DUMMY_EQUIP: return "ダミー用装備品の付与";
			// The equipment notes name their nine arguments in English. ADD_EQUIP_PRESENT lists
			// the same nine plus present_message and limit_time.
			case CHEAT_ID.ADD_EQUIP: return "装備品の付与 args equip_id, base_card_id, hit_tech, hit_power, speed, throw_tech, throw_power, throw_change_ball, defense";
			case CHEAT_ID.ADD_EQUIP_PRESENT: return "装備品プレゼントの付与 args equip_id, base_card_id, hit_tech, hit_power, speed, throw_tech, throw_power, throw_change_ball, defense, present_message, limit_time";
			case CHEAT_ID.ADD_SUMMARY_DRAFT_CHARA: return "即決キャラ追加 args無し";
			case CHEAT_ID.LOGIN_TIME_RESET: return "ログイン時間を昨日に戻す args無し";
			case CHEAT_ID.ADD_MEMBER_SKILL: return "スキル追加 args引数1:選手ID 引数2:スキルID";
			case CHEAT_ID.ADD_MEMBERS_SKILL: return "全員スキル追加 args引数1スキルID";
			case CHEAT_ID.EVENT_INIT: return "ユーザのイベント情報初期化 args引数1:イベントID";
			// This note and the three after it give no argument information at all, unlike the
			// entries that say explicitly there are none.
			case CHEAT_ID.MAINTENANCE: return "メンテナンスフラグON";
			case CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX: return "選手のパラメータ最大";
			case CHEAT_ID.CHECK_OB_CHARACTER_DATA: return "引退した選手の情報取得";
			case CHEAT_ID.ADD_OB_CHARACTER_DATA: return "引退選手情報の追加";
		}
		// Unknown values give string.Empty, so any display built from toComment shows a blank
		// description for them.
		return string.Empty;
	}

	/// <summary>
	/// Builds the full member array on the first read and returns that same cached instance on
	/// every later read. All callers share this one array, so writing into it changes what every
	/// other caller sees.
	/// </summary>
	public static CHEAT_ID[] List {
		get 
		{
			// This runs only on the first access; after that mList is never reset to null in this
			// class.
			if( mList == null )
			{
				// The explicit size 47 must equal the number of entries in the initializer or the
				// code will not compile, so adding a member means raising this count as well as
				// adding the entry. The order matches the switch statements above.
				mList = new CHEAT_ID[ 47 ]{
					 CHEAT_ID.RESET_PLAYER , 
					 CHEAT_ID.RESET_TUTORIAL , 
					 CHEAT_ID.UPDATE_TUTORIAL_ID , 
					 CHEAT_ID.SV_CHANGE_PLAYER_STATUS , 
					 CHEAT_ID.CLEAR_TUTORIAL_B , 
					 CHEAT_ID.SKIP_TUTORIAL , 
					 CHEAT_ID.UPDATE_PLAYER_STAMINA , 
					 CHEAT_ID.UPDATE_PLAYER_MONEY , 
					 CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT , 
					 CHEAT_ID.UPDATE_PLAYER_TEAM_ID , 
					 CHEAT_ID.SAVE_SNAPSHOT , 
					 CHEAT_ID.UPDATE_MEMBER_PARAM_EXP , 
					 CHEAT_ID.ADD_MEMBER , 
					 CHEAT_ID.ADD_DEPOT_MEMBER , 
					 CHEAT_ID.ADD_DEPOT_MEMBER_ONE , 
					 CHEAT_ID.FORCE_TENSION_IS_UPDATE , 
					 CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD , 
					 CHEAT_ID.CHANGE_MEMBER_TENSION , 
					 CHEAT_ID.ADD_INFORMATION_MESSAGE , 
					 CHEAT_ID.ADD_MONEY_PRESENT_MESSAGE , 
					 CHEAT_ID.ADD_DRAFT_POINT_PRESENT_MESSAGE , 
					 CHEAT_ID.ADD_ITEM , 
					 CHEAT_ID.ADD_ITEM_ALL , 
					 CHEAT_ID.UPDATE_STADIUM_EXP , 
					 CHEAT_ID.UPDATE_BUILDING_INVENTORY , 
					 CHEAT_ID.PRODUCT_COMPLETE , 
					 CHEAT_ID.DELETE_BUILDING_HISTORY , 
					 CHEAT_ID.INIT_TOWN , 
					 CHEAT_ID.CLEAR_MISSION , 
					 CHEAT_ID.CLEAR_MISSION_BY_ID , 
					 CHEAT_ID.CLEAR_MISSION_EVENT , 
					 CHEAT_ID.MAKE_TUTORIAL_SUGOROKU_MAP , 
					 CHEAT_ID.SIMULATE_GACHA , 
					 CHEAT_ID.ADD_CHARA_EVENT , 
					 CHEAT_ID.ADD_PRESENT , 
					 CHEAT_ID.ADD_DUMMY_EQUIP , 
					 CHEAT_ID.ADD_EQUIP , 
					 CHEAT_ID.ADD_EQUIP_PRESENT , 
					 CHEAT_ID.ADD_SUMMARY_DRAFT_CHARA , 
					 CHEAT_ID.LOGIN_TIME_RESET , 
					 CHEAT_ID.ADD_MEMBER_SKILL , 
					 CHEAT_ID.ADD_MEMBERS_SKILL , 
					 CHEAT_ID.EVENT_INIT , 
					 CHEAT_ID.MAINTENANCE , 
					 CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX , 
					 CHEAT_ID.CHECK_OB_CHARACTER_DATA , 
					 CHEAT_ID.ADD_OB_CHARACTER_DATA , 
				};
			}
			// Returns the same reference each time, not a copy.
			return mList;
		}
	}

	/// <summary>
	/// Holds the same 47 members in the same order as List, but in its own cached array. A change
	/// made through one property's array does not appear in the other's.
	/// </summary>
	public static CHEAT_ID[] ListWithoutNone {
		get {
			// Filled once on its first read, whether or not List has been read.
			if( mListWithoutNone == null )
			{
				// Repeats the List initializer entry for entry. Both must be edited together when
				// a member is added or removed, and that includes the size.
				mListWithoutNone = new CHEAT_ID[ 47 ]{
					 CHEAT_ID.RESET_PLAYER , 
					 CHEAT_ID.RESET_TUTORIAL , 
					 CHEAT_ID.UPDATE_TUTORIAL_ID , 
					 CHEAT_ID.SV_CHANGE_PLAYER_STATUS , 
					 CHEAT_ID.CLEAR_TUTORIAL_B , 
					 CHEAT_ID.SKIP_TUTORIAL , 
					 CHEAT_ID.UPDATE_PLAYER_STAMINA , 
					 CHEAT_ID.UPDATE_PLAYER_MONEY , 
					 CHEAT_ID.UPDATE_PLAYER_DRAFT_POINT , 
					 CHEAT_ID.UPDATE_PLAYER_TEAM_ID , 
					 CHEAT_ID.SAVE_SNAPSHOT , 
					 CHEAT_ID.UPDATE_MEMBER_PARAM_EXP , 
					 CHEAT_ID.ADD_MEMBER , 
					 CHEAT_ID.ADD_DEPOT_MEMBER , 
					 CHEAT_ID.ADD_DEPOT_MEMBER_ONE , 
					 CHEAT_ID.FORCE_TENSION_IS_UPDATE , 
					 CHEAT_ID.ADD_MEMBER_CONTRACT_PERIOD , 
					 CHEAT_ID.CHANGE_MEMBER_TENSION , 
					 CHEAT_ID.ADD_INFORMATION_MESSAGE , 
					 CHEAT_ID.ADD_MONEY_PRESENT_MESSAGE , 
					 CHEAT_ID.ADD_DRAFT_POINT_PRESENT_MESSAGE , 
					 CHEAT_ID.ADD_ITEM , 
					 CHEAT_ID.ADD_ITEM_ALL , 
					 CHEAT_ID.UPDATE_STADIUM_EXP , 
					 CHEAT_ID.UPDATE_BUILDING_INVENTORY , 
					 CHEAT_ID.PRODUCT_COMPLETE , 
					 CHEAT_ID.DELETE_BUILDING_HISTORY , 
					 CHEAT_ID.INIT_TOWN , 
					 CHEAT_ID.CLEAR_MISSION , 
					 CHEAT_ID.CLEAR_MISSION_BY_ID , 
					 CHEAT_ID.CLEAR_MISSION_EVENT , 
					 CHEAT_ID.MAKE_TUTORIAL_SUGOROKU_MAP , 
					 CHEAT_ID.SIMULATE_GACHA , 
					 CHEAT_ID.ADD_CHARA_EVENT , 
					 CHEAT_ID.ADD_PRESENT , 
					 CHEAT_ID.ADD_DUMMY_EQUIP , 
					 CHEAT_ID.ADD_EQUIP , 
					 CHEAT_ID.ADD_EQUIP_PRESENT , 
					 CHEAT_ID.ADD_SUMMARY_DRAFT_CHARA , 
					 CHEAT_ID.LOGIN_TIME_RESET , 
					 CHEAT_ID.ADD_MEMBER_SKILL , 
					 CHEAT_ID.ADD_MEMBERS_SKILL , 
					 CHEAT_ID.EVENT_INIT , 
					 CHEAT_ID.MAINTENANCE , 
					 CHEAT_ID.UPDATE_MEMBER_ALL_PARAM_MAX , 
					 CHEAT_ID.CHECK_OB_CHARACTER_DATA , 
					 CHEAT_ID.ADD_OB_CHARACTER_DATA , 
				};
			}
			// Returns the cached array itself, so a caller that needs to change it should copy it
			// first.
			return mListWithoutNone;
		}
	}
}
