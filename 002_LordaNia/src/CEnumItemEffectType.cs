/*
 * Converts ITEM_EFFECT_TYPE values to and from text, and exposes cached arrays of the enum's
 * members. fromString parses the upper-snake spelling. toUpper, toUpperCamel, toLowerCamel,
 * toLower and toComment each map a value to one fixed string, all through switch statements that
 * name the same 54 members. A value with no matching arm gets that method's fallback: -1 cast to
 * the enum when parsing, an empty string for most converters, and "_ERROR" for toLower. The int
 * overloads are obsolete wrappers that cast and then forward to the extension methods. List and
 * ListWithoutNone build their arrays on first read and keep them in static fields.
 */
using System;

/// <summary>
/// The class is static so that the methods whose first parameter is marked `this` work as extension
/// methods, letting code write effect.toUpper() on any ITEM_EFFECT_TYPE value. A new enum member
/// needs an arm added by hand to fromString, to every converter and to both arrays. None of the
/// switches has a default arm, so a member left out compiles fine and quietly gets that method's
/// fallback result.
/// </summary>
public static class CEnumItemEffectType {
	/// <summary>
	/// Numeric sentinel that fromString casts to ITEM_EFFECT_TYPE and returns when no case matches;
	/// compare a parse result with (ITEM_EFFECT_TYPE)CEnumItemEffectType._ERR_PARSE to detect
	/// failure. C# copies const values into referencing code at compile time, so changing this
	/// value means rebuilding every caller that uses it.
	/// </summary>
	public const int _ERR_PARSE = -1;
	
	/// <summary>
	/// Backing store for List. It stays null until the first read of List fills it, and nothing in
	/// this class reassigns it after that.
	/// </summary>
	private static ITEM_EFFECT_TYPE[] mList = null;
	/// <summary>
	/// Backing store for ListWithoutNone. It has no initializer, but as a static reference field it
	/// still starts as null, which is what the getter's null check relies on.
	/// </summary>
	private static ITEM_EFFECT_TYPE[] mListWithoutNone;
	/// <summary>
	/// Maps the exact upper-snake spelling, as produced by toUpper, back to its enum value. The
	/// match is ordinal and case-sensitive, so "NONE" parses while "none", "None" and " NONE" all
	/// miss. A null argument misses every arm without throwing, because a C# string switch compares
	/// null like any other value, so null also yields the sentinel.
	/// </summary>
	public static ITEM_EFFECT_TYPE fromString( string str ) {
		// Each arm returns at once, so cases never fall through into each other and the order of
		// the arms does not change any result.
		switch( str ) {
		// The arm order here matches List entry for entry, which makes it easy to check both when
		// adding a member.
		case "NONE": return ITEM_EFFECT_TYPE.NONE;
		case "MEMBER_PITCHER_STAMINA": return ITEM_EFFECT_TYPE.MEMBER_PITCHER_STAMINA;
		case "MEMBER_TENSION_RECOVER": return ITEM_EFFECT_TYPE.MEMBER_TENSION_RECOVER;
		case "MEMBER_SLUMP_RECOVER": return ITEM_EFFECT_TYPE.MEMBER_SLUMP_RECOVER;
		case "MEMBER_CONTRACT_RENEWAL": return ITEM_EFFECT_TYPE.MEMBER_CONTRACT_RENEWAL;
		case "MEMBER_LEARN_SKILL": return ITEM_EFFECT_TYPE.MEMBER_LEARN_SKILL;
		case "MEMBER_LEARN_SUGOROKU_SKILL": return ITEM_EFFECT_TYPE.MEMBER_LEARN_SUGOROKU_SKILL;
		case "MEMBER_MATERIAL_HIT_POWER": return ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_POWER;
		case "MEMBER_MATERIAL_HIT_TECH": return ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_TECH;
		case "MEMBER_MATERIAL_SPEED": return ITEM_EFFECT_TYPE.MEMBER_MATERIAL_SPEED;
		case "MEMBER_MATERIAL_THROW_POWER": return ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_POWER;
		case "MEMBER_MATERIAL_THROW_TECH": return ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_TECH;
		case "MEMBER_MATERIAL_THROW_CHANGE_BALL": return ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_CHANGE_BALL;
		case "MEMBER_MATERIAL_DEFENSE": return ITEM_EFFECT_TYPE.MEMBER_MATERIAL_DEFENSE;
		case "MEMBER_SUGOROKU_EXP_HIT_POWER": return ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_POWER;
		case "MEMBER_SUGOROKU_EXP_HIT_TECH": return ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_TECH;
		case "MEMBER_SUGOROKU_EXP_SPEED": return ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_SPEED;
		case "MEMBER_SUGOROKU_EXP_THROW_POWER": return ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_POWER;
		case "MEMBER_SUGOROKU_EXP_THROW_TECH": return ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_TECH;
		case "MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL": return ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL;
		case "MEMBER_SUGOROKU_EXP_DEFENSE": return ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_DEFENSE;
		case "SUGOROKU_CELL_CHANGE_HIT_POW": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_POW;
		case "SUGOROKU_CELL_CHANGE_HIT_TECH": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_TECH;
		case "SUGOROKU_CELL_CHANGE_SPEED": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_SPEED;
		case "SUGOROKU_CELL_CHANGE_THROW_POW": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_POW;
		case "SUGOROKU_CELL_CHANGE_THROW_TECH": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_TECH;
		case "SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL;
		case "SUGOROKU_CELL_CHANGE_DEFENSE": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_DEFENSE;
		case "SUGOROKU_CELL_CHANGE_RANDOM": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RANDOM;
		case "SUGOROKU_CELL_CHANGE_RED": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RED;
		case "SUGOROKU_CELL_CHANGE_YELLOW": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_YELLOW;
		case "SUGOROKU_CELL_CHANGE_BLUE": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_BLUE;
		case "SUGOROKU_CELL_CHANGE_STAMINA": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_STAMINA;
		case "SUGOROKU_CELL_CHANGE_QUESTION": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_QUESTION;
		case "SUGOROKU_CELL_PARAM_ADD_HIT_POW": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_POW;
		case "SUGOROKU_CELL_PARAM_ADD_HIT_TECH": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_TECH;
		case "SUGOROKU_CELL_PARAM_ADD_SPEED": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_SPEED;
		case "SUGOROKU_CELL_PARAM_ADD_THROW_POW": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_POW;
		case "SUGOROKU_CELL_PARAM_ADD_THROW_TECH": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_TECH;
		case "SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL;
		case "SUGOROKU_CELL_PARAM_ADD_DEFENSE": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_DEFENSE;
		case "SUGOROKU_CELL_PARAM_ADD_ALL": return ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_ALL;
		case "SUGOROKU_PLAYER_STAMINA": return ITEM_EFFECT_TYPE.SUGOROKU_PLAYER_STAMINA;
		case "SUGOROKU_NPC_LEAVE": return ITEM_EFFECT_TYPE.SUGOROKU_NPC_LEAVE;
		case "SUGOROKU_NPC_STOP": return ITEM_EFFECT_TYPE.SUGOROKU_NPC_STOP;
		case "SUGOROKU_NPC_NEAR": return ITEM_EFFECT_TYPE.SUGOROKU_NPC_NEAR;
		case "SUGOROKU_NPC_FLEE": return ITEM_EFFECT_TYPE.SUGOROKU_NPC_FLEE;
		case "SUGOROKU_MAP_SHUFFLE": return ITEM_EFFECT_TYPE.SUGOROKU_MAP_SHUFFLE;
		case "SUGOROKU_RECOVER_LINE": return ITEM_EFFECT_TYPE.SUGOROKU_RECOVER_LINE;
		case "DRAFT_CHARA_DRAFT_KEY": return ITEM_EFFECT_TYPE.DRAFT_CHARA_DRAFT_KEY;
		case "SUGOROKU_USER_STAMINA": return ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA;
		// Example: fromString("SCOUT") hits this arm and returns ITEM_EFFECT_TYPE.SCOUT, but the
		// toLower form "scout" misses every arm and returns the sentinel.
		case "SCOUT": return ITEM_EFFECT_TYPE.SCOUT;
		case "TICKET": return ITEM_EFFECT_TYPE.TICKET;
		// Every arm here has a matching arm in toUpper with the same text, so
		// fromString(v.toUpper()) returns v for each of the 54 members in List.
		case "SUGOROKU_ADD_STATUS_CELL_UP": return ITEM_EFFECT_TYPE.SUGOROKU_ADD_STATUS_CELL_UP;
		}
		// Reached only when no arm matched. The cast of -1 compiles even if no member has that
		// value, because a C# enum accepts any value of its underlying type. Assuming no listed
		// member is declared as -1, the result matches no arm in the converters, so for example
		// toUpper gives an empty string for it.
		return (ITEM_EFFECT_TYPE)_ERR_PARSE;
	}
	/// <summary>
	/// Despite its name, this produces the upper-snake spelling and returns exactly what toUpper
	/// does for the same value. The Obsolete attribute makes the compiler warn at each call site.
	/// </summary>
	[Obsolete("Use toUpper( this ITEM_EFFECT_TYPE ) : string")]
	public static string toString( int val ) {
		// Because val is an int, this resolves to the int overload of toUpper, which performs the
		// cast. An int with no matching member ends as an empty string.
		return toUpper( val );
	}
	/// <summary>
	/// Returns PascalCase: underscores removed, the first letter of each word upper case and the
	/// rest lower. Example: MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL gives
	/// "MemberSugorokuExpThrowChangeBall". The strings are literals rather than computed from the
	/// name, so shortened words such as POW come out as "Pow", and renaming an enum member does not
	/// change the output.
	/// </summary>
	public static string toUpperCamel(this ITEM_EFFECT_TYPE self) {
		// A switch on the enum compares numeric values, and C# rejects duplicate case labels. Each
		// arm in this switch therefore stands for a distinct underlying value.
		switch(self) {
		// NONE gets a spelled-out form like any other member. Only the fallback below returns an
		// empty string, so an empty result always means no arm matched.
		case ITEM_EFFECT_TYPE.NONE: return "None";
		case ITEM_EFFECT_TYPE.MEMBER_PITCHER_STAMINA: return "MemberPitcherStamina";
		case ITEM_EFFECT_TYPE.MEMBER_TENSION_RECOVER: return "MemberTensionRecover";
		case ITEM_EFFECT_TYPE.MEMBER_SLUMP_RECOVER: return "MemberSlumpRecover";
		case ITEM_EFFECT_TYPE.MEMBER_CONTRACT_RENEWAL: return "MemberContractRenewal";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SKILL: return "MemberLearnSkill";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SUGOROKU_SKILL: return "MemberLearnSugorokuSkill";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_POWER: return "MemberMaterialHitPower";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_TECH: return "MemberMaterialHitTech";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_SPEED: return "MemberMaterialSpeed";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_POWER: return "MemberMaterialThrowPower";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_TECH: return "MemberMaterialThrowTech";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_CHANGE_BALL: return "MemberMaterialThrowChangeBall";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_DEFENSE: return "MemberMaterialDefense";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_POWER: return "MemberSugorokuExpHitPower";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_TECH: return "MemberSugorokuExpHitTech";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_SPEED: return "MemberSugorokuExpSpeed";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_POWER: return "MemberSugorokuExpThrowPower";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_TECH: return "MemberSugorokuExpThrowTech";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL: return "MemberSugorokuExpThrowChangeBall";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_DEFENSE: return "MemberSugorokuExpDefense";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_POW: return "SugorokuCellChangeHitPow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_TECH: return "SugorokuCellChangeHitTech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_SPEED: return "SugorokuCellChangeSpeed";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_POW: return "SugorokuCellChangeThrowPow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_TECH: return "SugorokuCellChangeThrowTech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL: return "SugorokuCellChangeThrowChangeBall";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_DEFENSE: return "SugorokuCellChangeDefense";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RANDOM: return "SugorokuCellChangeRandom";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RED: return "SugorokuCellChangeRed";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_YELLOW: return "SugorokuCellChangeYellow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_BLUE: return "SugorokuCellChangeBlue";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_STAMINA: return "SugorokuCellChangeStamina";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_QUESTION: return "SugorokuCellChangeQuestion";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_POW: return "SugorokuCellParamAddHitPow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_TECH: return "SugorokuCellParamAddHitTech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_SPEED: return "SugorokuCellParamAddSpeed";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_POW: return "SugorokuCellParamAddThrowPow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_TECH: return "SugorokuCellParamAddThrowTech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL: return "SugorokuCellParamAddThrowChangeBall";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_DEFENSE: return "SugorokuCellParamAddDefense";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_ALL: return "SugorokuCellParamAddAll";
		case ITEM_EFFECT_TYPE.SUGOROKU_PLAYER_STAMINA: return "SugorokuPlayerStamina";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_LEAVE: return "SugorokuNpcLeave";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_STOP: return "SugorokuNpcStop";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_NEAR: return "SugorokuNpcNear";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_FLEE: return "SugorokuNpcFlee";
		case ITEM_EFFECT_TYPE.SUGOROKU_MAP_SHUFFLE: return "SugorokuMapShuffle";
		case ITEM_EFFECT_TYPE.SUGOROKU_RECOVER_LINE: return "SugorokuRecoverLine";
		case ITEM_EFFECT_TYPE.DRAFT_CHARA_DRAFT_KEY: return "DraftCharaDraftKey";
		case ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA: return "SugorokuUserStamina";
		case ITEM_EFFECT_TYPE.SCOUT: return "Scout";
		case ITEM_EFFECT_TYPE.TICKET: return "Ticket";
		case ITEM_EFFECT_TYPE.SUGOROKU_ADD_STATUS_CELL_UP: return "SugorokuAddStatusCellUp";
		}
		// Fallback for any value without an arm, including the parse sentinel and unmatched ints
		// passed through the obsolete overload. It is an empty string, not null, so callers can
		// concatenate the result safely but must test for emptiness to notice the miss.
		return string.Empty;
	}
	/// <summary>
	/// Int entry point marked Obsolete, so the compiler warns wherever it is still called.
	/// </summary>
	[Obsolete("Use toUpperCamel( this ITEM_EFFECT_TYPE ) : string")]
	public static string toUpperCamel(int val) {
		// The cast is needed. Without it, toUpperCamel(val) with an int would resolve to this same
		// int overload and recurse without end, because C# has no implicit conversion from a
		// non-constant int to an enum.
		return toUpperCamel((ITEM_EFFECT_TYPE)val);
	}
	/// <summary>
	/// Returns camelCase: the same words as toUpperCamel, with only the first letter lowered.
	/// Example: SUGOROKU_NPC_FLEE gives "sugorokuNpcFlee".
	/// </summary>
	public static string toLowerCamel(this ITEM_EFFECT_TYPE self) {
		switch(self) {
		case ITEM_EFFECT_TYPE.NONE: return "none";
		case ITEM_EFFECT_TYPE.MEMBER_PITCHER_STAMINA: return "memberPitcherStamina";
		case ITEM_EFFECT_TYPE.MEMBER_TENSION_RECOVER: return "memberTensionRecover";
		case ITEM_EFFECT_TYPE.MEMBER_SLUMP_RECOVER: return "memberSlumpRecover";
		case ITEM_EFFECT_TYPE.MEMBER_CONTRACT_RENEWAL: return "memberContractRenewal";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SKILL: return "memberLearnSkill";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SUGOROKU_SKILL: return "memberLearnSugorokuSkill";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_POWER: return "memberMaterialHitPower";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_TECH: return "memberMaterialHitTech";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_SPEED: return "memberMaterialSpeed";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_POWER: return "memberMaterialThrowPower";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_TECH: return "memberMaterialThrowTech";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_CHANGE_BALL: return "memberMaterialThrowChangeBall";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_DEFENSE: return "memberMaterialDefense";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_POWER: return "memberSugorokuExpHitPower";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_TECH: return "memberSugorokuExpHitTech";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_SPEED: return "memberSugorokuExpSpeed";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_POWER: return "memberSugorokuExpThrowPower";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_TECH: return "memberSugorokuExpThrowTech";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL: return "memberSugorokuExpThrowChangeBall";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_DEFENSE: return "memberSugorokuExpDefense";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_POW: return "sugorokuCellChangeHitPow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_TECH: return "sugorokuCellChangeHitTech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_SPEED: return "sugorokuCellChangeSpeed";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_POW: return "sugorokuCellChangeThrowPow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_TECH: return "sugorokuCellChangeThrowTech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL: return "sugorokuCellChangeThrowChangeBall";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_DEFENSE: return "sugorokuCellChangeDefense";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RANDOM: return "sugorokuCellChangeRandom";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RED: return "sugorokuCellChangeRed";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_YELLOW: return "sugorokuCellChangeYellow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_BLUE: return "sugorokuCellChangeBlue";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_STAMINA: return "sugorokuCellChangeStamina";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_QUESTION: return "sugorokuCellChangeQuestion";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_POW: return "sugorokuCellParamAddHitPow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_TECH: return "sugorokuCellParamAddHitTech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_SPEED: return "sugorokuCellParamAddSpeed";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_POW: return "sugorokuCellParamAddThrowPow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_TECH: return "sugorokuCellParamAddThrowTech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL: return "sugorokuCellParamAddThrowChangeBall";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_DEFENSE: return "sugorokuCellParamAddDefense";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_ALL: return "sugorokuCellParamAddAll";
		case ITEM_EFFECT_TYPE.SUGOROKU_PLAYER_STAMINA: return "sugorokuPlayerStamina";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_LEAVE: return "sugorokuNpcLeave";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_STOP: return "sugorokuNpcStop";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_NEAR: return "sugorokuNpcNear";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_FLEE: return "sugorokuNpcFlee";
		case ITEM_EFFECT_TYPE.SUGOROKU_MAP_SHUFFLE: return "sugorokuMapShuffle";
		case ITEM_EFFECT_TYPE.SUGOROKU_RECOVER_LINE: return "sugorokuRecoverLine";
		case ITEM_EFFECT_TYPE.DRAFT_CHARA_DRAFT_KEY: return "draftCharaDraftKey";
		case ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA: return "sugorokuUserStamina";
		// SCOUT and TICKET are single words, so their camelCase form is the same text that toLower
		// returns for them.
		case ITEM_EFFECT_TYPE.SCOUT: return "scout";
		case ITEM_EFFECT_TYPE.TICKET: return "ticket";
		case ITEM_EFFECT_TYPE.SUGOROKU_ADD_STATUS_CELL_UP: return "sugorokuAddStatusCellUp";
		}
		// Same empty-string fallback as toUpperCamel, so both camel forms signal a miss the same
		// way.
		return string.Empty;
	}
	/// <summary>
	/// Int entry point marked Obsolete; calling it produces a compiler warning.
	/// </summary>
	[Obsolete("Use toLowerCamel( this ITEM_EFFECT_TYPE ) : string")]
	public static string toLowerCamel(int val) {
		// As in the other int overloads, the cast makes this call resolve to the enum extension
		// method rather than back to this method.
		return toLowerCamel((ITEM_EFFECT_TYPE)val);
	}
	/// <summary>
	/// Returns the text written as the member name in each case, which is the only spelling
	/// fromString accepts. Example: SUGOROKU_CELL_CHANGE_RED.toUpper() gives
	/// "SUGOROKU_CELL_CHANGE_RED", and fromString on that string returns SUGOROKU_CELL_CHANGE_RED
	/// again.
	/// </summary>
	public static string toUpper(this ITEM_EFFECT_TYPE self) {
		switch(self) {
		// Parsing "NONE" back gives NONE, so this member round-trips like all the others and does
		// not become the sentinel.
		case ITEM_EFFECT_TYPE.NONE: return "NONE";
		case ITEM_EFFECT_TYPE.MEMBER_PITCHER_STAMINA: return "MEMBER_PITCHER_STAMINA";
		case ITEM_EFFECT_TYPE.MEMBER_TENSION_RECOVER: return "MEMBER_TENSION_RECOVER";
		case ITEM_EFFECT_TYPE.MEMBER_SLUMP_RECOVER: return "MEMBER_SLUMP_RECOVER";
		case ITEM_EFFECT_TYPE.MEMBER_CONTRACT_RENEWAL: return "MEMBER_CONTRACT_RENEWAL";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SKILL: return "MEMBER_LEARN_SKILL";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SUGOROKU_SKILL: return "MEMBER_LEARN_SUGOROKU_SKILL";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_POWER: return "MEMBER_MATERIAL_HIT_POWER";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_TECH: return "MEMBER_MATERIAL_HIT_TECH";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_SPEED: return "MEMBER_MATERIAL_SPEED";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_POWER: return "MEMBER_MATERIAL_THROW_POWER";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_TECH: return "MEMBER_MATERIAL_THROW_TECH";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_CHANGE_BALL: return "MEMBER_MATERIAL_THROW_CHANGE_BALL";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_DEFENSE: return "MEMBER_MATERIAL_DEFENSE";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_POWER: return "MEMBER_SUGOROKU_EXP_HIT_POWER";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_TECH: return "MEMBER_SUGOROKU_EXP_HIT_TECH";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_SPEED: return "MEMBER_SUGOROKU_EXP_SPEED";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_POWER: return "MEMBER_SUGOROKU_EXP_THROW_POWER";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_TECH: return "MEMBER_SUGOROKU_EXP_THROW_TECH";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL: return "MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_DEFENSE: return "MEMBER_SUGOROKU_EXP_DEFENSE";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_POW: return "SUGOROKU_CELL_CHANGE_HIT_POW";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_TECH: return "SUGOROKU_CELL_CHANGE_HIT_TECH";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_SPEED: return "SUGOROKU_CELL_CHANGE_SPEED";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_POW: return "SUGOROKU_CELL_CHANGE_THROW_POW";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_TECH: return "SUGOROKU_CELL_CHANGE_THROW_TECH";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL: return "SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_DEFENSE: return "SUGOROKU_CELL_CHANGE_DEFENSE";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RANDOM: return "SUGOROKU_CELL_CHANGE_RANDOM";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RED: return "SUGOROKU_CELL_CHANGE_RED";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_YELLOW: return "SUGOROKU_CELL_CHANGE_YELLOW";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_BLUE: return "SUGOROKU_CELL_CHANGE_BLUE";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_STAMINA: return "SUGOROKU_CELL_CHANGE_STAMINA";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_QUESTION: return "SUGOROKU_CELL_CHANGE_QUESTION";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_POW: return "SUGOROKU_CELL_PARAM_ADD_HIT_POW";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_TECH: return "SUGOROKU_CELL_PARAM_ADD_HIT_TECH";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_SPEED: return "SUGOROKU_CELL_PARAM_ADD_SPEED";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_POW: return "SUGOROKU_CELL_PARAM_ADD_THROW_POW";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_TECH: return "SUGOROKU_CELL_PARAM_ADD_THROW_TECH";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL: return "SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_DEFENSE: return "SUGOROKU_CELL_PARAM_ADD_DEFENSE";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_ALL: return "SUGOROKU_CELL_PARAM_ADD_ALL";
		case ITEM_EFFECT_TYPE.SUGOROKU_PLAYER_STAMINA: return "SUGOROKU_PLAYER_STAMINA";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_LEAVE: return "SUGOROKU_NPC_LEAVE";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_STOP: return "SUGOROKU_NPC_STOP";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_NEAR: return "SUGOROKU_NPC_NEAR";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_FLEE: return "SUGOROKU_NPC_FLEE";
		case ITEM_EFFECT_TYPE.SUGOROKU_MAP_SHUFFLE: return "SUGOROKU_MAP_SHUFFLE";
		case ITEM_EFFECT_TYPE.SUGOROKU_RECOVER_LINE: return "SUGOROKU_RECOVER_LINE";
		case ITEM_EFFECT_TYPE.DRAFT_CHARA_DRAFT_KEY: return "DRAFT_CHARA_DRAFT_KEY";
		case ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA: return "SUGOROKU_USER_STAMINA";
		case ITEM_EFFECT_TYPE.SCOUT: return "SCOUT";
		case ITEM_EFFECT_TYPE.TICKET: return "TICKET";
		case ITEM_EFFECT_TYPE.SUGOROKU_ADD_STATUS_CELL_UP: return "SUGOROKU_ADD_STATUS_CELL_UP";
		}
		// A miss returns an empty string. No arm of fromString matches an empty string, so parsing
		// this result back yields the sentinel rather than some member.
		return string.Empty;
	}
	/// <summary>
	/// Obsolete int overload; the toString wrapper above also reaches this method.
	/// </summary>
	[Obsolete("Use toUpper( this ITEM_EFFECT_TYPE ) : string")]
	public static string toUpper(int val) {
		// The cast makes this call resolve to the enum overload; for an int with no member, that
		// method's fallback gives the empty string.
		return toUpper((ITEM_EFFECT_TYPE)val);
	}
	/// <summary>
	/// Returns the upper-snake form with every letter lowered, keeping the underscores. Example:
	/// DRAFT_CHARA_DRAFT_KEY gives "draft_chara_draft_key".
	/// </summary>
	public static string toLower(this ITEM_EFFECT_TYPE self) {
		switch(self) {
		// In this method, NONE gives "none" while a miss gives "_ERROR", so the two cases can be
		// told apart by text.
		case ITEM_EFFECT_TYPE.NONE: return "none";
		case ITEM_EFFECT_TYPE.MEMBER_PITCHER_STAMINA: return "member_pitcher_stamina";
		case ITEM_EFFECT_TYPE.MEMBER_TENSION_RECOVER: return "member_tension_recover";
		case ITEM_EFFECT_TYPE.MEMBER_SLUMP_RECOVER: return "member_slump_recover";
		case ITEM_EFFECT_TYPE.MEMBER_CONTRACT_RENEWAL: return "member_contract_renewal";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SKILL: return "member_learn_skill";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SUGOROKU_SKILL: return "member_learn_sugoroku_skill";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_POWER: return "member_material_hit_power";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_TECH: return "member_material_hit_tech";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_SPEED: return "member_material_speed";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_POWER: return "member_material_throw_power";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_TECH: return "member_material_throw_tech";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_CHANGE_BALL: return "member_material_throw_change_ball";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_DEFENSE: return "member_material_defense";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_POWER: return "member_sugoroku_exp_hit_power";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_TECH: return "member_sugoroku_exp_hit_tech";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_SPEED: return "member_sugoroku_exp_speed";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_POWER: return "member_sugoroku_exp_throw_power";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_TECH: return "member_sugoroku_exp_throw_tech";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL: return "member_sugoroku_exp_throw_change_ball";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_DEFENSE: return "member_sugoroku_exp_defense";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_POW: return "sugoroku_cell_change_hit_pow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_TECH: return "sugoroku_cell_change_hit_tech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_SPEED: return "sugoroku_cell_change_speed";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_POW: return "sugoroku_cell_change_throw_pow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_TECH: return "sugoroku_cell_change_throw_tech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL: return "sugoroku_cell_change_throw_change_ball";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_DEFENSE: return "sugoroku_cell_change_defense";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RANDOM: return "sugoroku_cell_change_random";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RED: return "sugoroku_cell_change_red";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_YELLOW: return "sugoroku_cell_change_yellow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_BLUE: return "sugoroku_cell_change_blue";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_STAMINA: return "sugoroku_cell_change_stamina";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_QUESTION: return "sugoroku_cell_change_question";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_POW: return "sugoroku_cell_param_add_hit_pow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_TECH: return "sugoroku_cell_param_add_hit_tech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_SPEED: return "sugoroku_cell_param_add_speed";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_POW: return "sugoroku_cell_param_add_throw_pow";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_TECH: return "sugoroku_cell_param_add_throw_tech";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL: return "sugoroku_cell_param_add_throw_change_ball";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_DEFENSE: return "sugoroku_cell_param_add_defense";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_ALL: return "sugoroku_cell_param_add_all";
		case ITEM_EFFECT_TYPE.SUGOROKU_PLAYER_STAMINA: return "sugoroku_player_stamina";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_LEAVE: return "sugoroku_npc_leave";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_STOP: return "sugoroku_npc_stop";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_NEAR: return "sugoroku_npc_near";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_FLEE: return "sugoroku_npc_flee";
		case ITEM_EFFECT_TYPE.SUGOROKU_MAP_SHUFFLE: return "sugoroku_map_shuffle";
		case ITEM_EFFECT_TYPE.SUGOROKU_RECOVER_LINE: return "sugoroku_recover_line";
		case ITEM_EFFECT_TYPE.DRAFT_CHARA_DRAFT_KEY: return "draft_chara_draft_key";
		case ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA: return "sugoroku_user_stamina";
		case ITEM_EFFECT_TYPE.SCOUT: return "scout";
		case ITEM_EFFECT_TYPE.TICKET: return "ticket";
		case ITEM_EFFECT_TYPE.SUGOROKU_ADD_STATUS_CELL_UP: return "sugoroku_add_status_cell_up";
		}
		// Unlike the other converters, which return an empty string, a miss here returns the
		// literal "_ERROR". Code that checks a toLower result for emptiness will not detect the
		// miss. "_ERROR" also matches no arm of fromString, so it cannot be parsed back.
		return "_ERROR";
	}
	/// <summary>
	/// Int overload marked Obsolete; like the other int overloads it only casts and forwards.
	/// </summary>
	[Obsolete("Use toLower( this ITEM_EFFECT_TYPE ) : string")]
	public static string toLower(int val) {
		// The cast picks the enum overload, so an unmatched int ends as "_ERROR".
		return toLower((ITEM_EFFECT_TYPE)val);
	}
	/// <summary>
	/// Returns a Japanese description for each member. Each one is written by hand in its arm
	/// rather than derived from the identifier, so its wording does not follow the identifier's
	/// word order. No method in this class parses these strings back to a value.
	/// </summary>
	public static string toComment(this ITEM_EFFECT_TYPE self) {
		switch(self) {
		// NONE is described as "なし", meaning none, rather than given an empty string, so an empty
		// result again means only that no arm matched.
		case ITEM_EFFECT_TYPE.NONE: return "なし";
		case ITEM_EFFECT_TYPE.MEMBER_PITCHER_STAMINA: return "ピッチャースタミナ回復";
		case ITEM_EFFECT_TYPE.MEMBER_TENSION_RECOVER: return "選手調子回復";
		case ITEM_EFFECT_TYPE.MEMBER_SLUMP_RECOVER: return "選手スランプ回復";
		case ITEM_EFFECT_TYPE.MEMBER_CONTRACT_RENEWAL: return "選手契約更新";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SKILL: return "スキル取得";
		case ITEM_EFFECT_TYPE.MEMBER_LEARN_SUGOROKU_SKILL: return "すごろくスキル取得";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_POWER: return "選手強化(長打)";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_TECH: return "選手強化(巧打)";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_SPEED: return "選手強化(走力)";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_POWER: return "選手強化(球威)";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_TECH: return "選手強化(制球)";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_CHANGE_BALL: return "選手強化(変化球)";
		case ITEM_EFFECT_TYPE.MEMBER_MATERIAL_DEFENSE: return "選手強化(守備)";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_POWER: return "練習経験値アップ(長打)";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_TECH: return "練習経験値アップ(巧打)";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_SPEED: return "練習経験値アップ(走力)";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_POWER: return "練習経験値(アップ球威)";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_TECH: return "練習経験値(アップ制球)";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL: return "練習経験値アップ(変化球)";
		case ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_DEFENSE: return "練習経験値アップ(守備)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_POW: return "マス変化(長打プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_TECH: return "マス変化(巧打プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_SPEED: return "マス変化(走力プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_POW: return "マス変化(球威プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_TECH: return "マス変化(制球プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL: return "マス変化(変化プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_DEFENSE: return "マス変化(守備プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RANDOM: return "マス変化(ランダムプラス)";
		// Each of the colour members RED, YELLOW and BLUE is labelled as a choice between two
		// stats, written with "or" inside the parentheses.
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RED: return "マス変化(長打or球威プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_YELLOW: return "マス変化(巧打or制球プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_BLUE: return "マス変化(走力or変化プラス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_STAMINA: return "マス変化(回復)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_QUESTION: return "マス変化(？マス)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_POW: return "マス効果アップ(長打)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_TECH: return "マス効果アップ(巧打)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_SPEED: return "マス効果アップ(走力)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_POW: return "マス効果アップ(球威)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_TECH: return "マス効果アップ(制球)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL: return "マス効果アップ(変化)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_DEFENSE: return "マス効果アップ(守備)";
		case ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_ALL: return "マス効果アップ(すべて)";
		case ITEM_EFFECT_TYPE.SUGOROKU_PLAYER_STAMINA: return "練習内体力回復";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_LEAVE: return "NPC削除";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_STOP: return "NPC停止";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_NEAR: return "NPC接近";
		case ITEM_EFFECT_TYPE.SUGOROKU_NPC_FLEE: return "NPC回避";
		case ITEM_EFFECT_TYPE.SUGOROKU_MAP_SHUFFLE: return "盤面シャッフル";
		case ITEM_EFFECT_TYPE.SUGOROKU_RECOVER_LINE: return "線回復";
		case ITEM_EFFECT_TYPE.DRAFT_CHARA_DRAFT_KEY: return "ドラフトロック解除";
		case ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA: return "すごろくスタミナ回復";
		case ITEM_EFFECT_TYPE.SCOUT: return "選手指定スカウト";
		case ITEM_EFFECT_TYPE.TICKET: return "ガチャチケット";
		// The last arm; it is also the last entry in both arrays below.
		case ITEM_EFFECT_TYPE.SUGOROKU_ADD_STATUS_CELL_UP: return "すごろくステータスアップマス効果UP";
		}
		// Empty-string fallback, the same as toUpper and both camel forms.
		return string.Empty;
	}
	/// <summary>
	/// Holds all 54 members in the same order as the switch arms, with NONE first. The array is
	/// built on the first read and stored in mList, so every later read returns the same instance
	/// without allocating. An element written into it by one caller is therefore seen by every
	/// later caller of List.
	/// </summary>
	public static ITEM_EFFECT_TYPE[] List {
		get {
			// Null means the array has not been built yet. Once set, the field is never cleared,
			// so later reads go straight to the return.
			if( mList == null ) {
				// The element type ITEM_EFFECT_TYPE is inferred from the entries. Code that
				// indexes List by position would see shifted indexes if a member were inserted
				// before existing ones, so appending keeps current positions unchanged.
				mList = new [] {
					ITEM_EFFECT_TYPE.NONE
					,ITEM_EFFECT_TYPE.MEMBER_PITCHER_STAMINA
					,ITEM_EFFECT_TYPE.MEMBER_TENSION_RECOVER
					,ITEM_EFFECT_TYPE.MEMBER_SLUMP_RECOVER
					,ITEM_EFFECT_TYPE.MEMBER_CONTRACT_RENEWAL
					,ITEM_EFFECT_TYPE.MEMBER_LEARN_SKILL
					,ITEM_EFFECT_TYPE.MEMBER_LEARN_SUGOROKU_SKILL
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_POWER
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_TECH
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_SPEED
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_POWER
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_TECH
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_CHANGE_BALL
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_DEFENSE
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_POWER
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_TECH
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_SPEED
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_POWER
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_TECH
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_DEFENSE
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_POW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_TECH
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_SPEED
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_POW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_TECH
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_DEFENSE
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RANDOM
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RED
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_YELLOW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_BLUE
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_STAMINA
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_QUESTION
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_POW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_TECH
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_SPEED
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_POW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_TECH
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_DEFENSE
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_ALL
					,ITEM_EFFECT_TYPE.SUGOROKU_PLAYER_STAMINA
					,ITEM_EFFECT_TYPE.SUGOROKU_NPC_LEAVE
					,ITEM_EFFECT_TYPE.SUGOROKU_NPC_STOP
					,ITEM_EFFECT_TYPE.SUGOROKU_NPC_NEAR
					,ITEM_EFFECT_TYPE.SUGOROKU_NPC_FLEE
					,ITEM_EFFECT_TYPE.SUGOROKU_MAP_SHUFFLE
					,ITEM_EFFECT_TYPE.SUGOROKU_RECOVER_LINE
					,ITEM_EFFECT_TYPE.DRAFT_CHARA_DRAFT_KEY
					,ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA
					,ITEM_EFFECT_TYPE.SCOUT
					,ITEM_EFFECT_TYPE.TICKET
					,ITEM_EFFECT_TYPE.SUGOROKU_ADD_STATUS_CELL_UP
				};
			}
			// Returns the cached array itself, not a copy.
			return mList;
		}
	}

	/// <summary>
	/// Holds the same members as List, in the same order, minus NONE: 53 entries. Index i here
	/// holds the member at index i + 1 in List; for example, ListWithoutNone[0] is
	/// MEMBER_PITCHER_STAMINA, which is List[1].
	/// </summary>
	public static ITEM_EFFECT_TYPE[] ListWithoutNone {
		get {
			// The same lazy build as List, but a separate array and field. Reading one property
			// never builds the other.
			if( mListWithoutNone == null ) {
				// The entries are written out again rather than copied from List. A member added
				// to List must also be added here, or the two arrays will no longer differ by NONE
				// alone.
				mListWithoutNone = new [] {
					ITEM_EFFECT_TYPE.MEMBER_PITCHER_STAMINA
					,ITEM_EFFECT_TYPE.MEMBER_TENSION_RECOVER
					,ITEM_EFFECT_TYPE.MEMBER_SLUMP_RECOVER
					,ITEM_EFFECT_TYPE.MEMBER_CONTRACT_RENEWAL
					,ITEM_EFFECT_TYPE.MEMBER_LEARN_SKILL
					,ITEM_EFFECT_TYPE.MEMBER_LEARN_SUGOROKU_SKILL
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_POWER
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_HIT_TECH
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_SPEED
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_POWER
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_TECH
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_THROW_CHANGE_BALL
					,ITEM_EFFECT_TYPE.MEMBER_MATERIAL_DEFENSE
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_POWER
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_HIT_TECH
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_SPEED
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_POWER
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_TECH
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_THROW_CHANGE_BALL
					,ITEM_EFFECT_TYPE.MEMBER_SUGOROKU_EXP_DEFENSE
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_POW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_HIT_TECH
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_SPEED
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_POW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_TECH
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_THROW_CHANGE_BALL
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_DEFENSE
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RANDOM
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_RED
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_YELLOW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_BLUE
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_STAMINA
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_CHANGE_QUESTION
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_POW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_HIT_TECH
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_SPEED
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_POW
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_TECH
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_THROW_CHANGE_BALL
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_DEFENSE
					,ITEM_EFFECT_TYPE.SUGOROKU_CELL_PARAM_ADD_ALL
					,ITEM_EFFECT_TYPE.SUGOROKU_PLAYER_STAMINA
					,ITEM_EFFECT_TYPE.SUGOROKU_NPC_LEAVE
					,ITEM_EFFECT_TYPE.SUGOROKU_NPC_STOP
					,ITEM_EFFECT_TYPE.SUGOROKU_NPC_NEAR
					,ITEM_EFFECT_TYPE.SUGOROKU_NPC_FLEE
					,ITEM_EFFECT_TYPE.SUGOROKU_MAP_SHUFFLE
					,ITEM_EFFECT_TYPE.SUGOROKU_RECOVER_LINE
					,ITEM_EFFECT_TYPE.DRAFT_CHARA_DRAFT_KEY
					,ITEM_EFFECT_TYPE.SUGOROKU_USER_STAMINA
					,ITEM_EFFECT_TYPE.SCOUT
					,ITEM_EFFECT_TYPE.TICKET
					,ITEM_EFFECT_TYPE.SUGOROKU_ADD_STATUS_CELL_UP
				};
			}
			// Like List, this returns the shared cached array, so writes to its elements persist
			// for all later callers.
			return mListWithoutNone;
		}
	}
}
