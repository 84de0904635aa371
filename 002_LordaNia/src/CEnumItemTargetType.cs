/*
 * Converts ITEM_TARGET_TYPE values to and from text, and exposes cached arrays of those values.
 * fromString maps exact upper snake-case names to members. Five extension methods map members back
 * to UPPER, lower snake, UpperCamel, lowerCamel and a Japanese display label. Each int overload is
 * marked obsolete, casts its argument to the enum and forwards to the matching extension method.
 * The two static arrays are built on the first read of their properties and then reused, so every
 * caller shares one instance. Every switch and the full array cover the same 28 members in the
 * same order, so adding a member means updating each of them.
 */
using System.Collections.Generic;

/// <summary>
/// ItemTargetType.
/// </summary>
public static class CEnumItemTargetType {
	/// <summary>
	/// Backing store for List. It stays null until the List getter first runs, then holds the one
	/// shared array.
	/// </summary>
	static ITEM_TARGET_TYPE[] mList = null;
	/// <summary>
	/// Backing store for ListWithoutNone. It is left at its default null until its getter builds
	/// it.
	/// </summary>
	static ITEM_TARGET_TYPE[] mListWithoutNone;

	/// <summary>
	/// fromString returns this value, cast to the enum, when no name matches. Callers compare the
	/// result with (ITEM_TARGET_TYPE)_ERR_PARSE to detect a failed parse.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// String to integer.
	/// </summary>
	public static ITEM_TARGET_TYPE fromString(string str) {
		// Matching is exact and case-sensitive: "PLAYER" gives PLAYER, but "player" or " PLAYER"
		// falls through. A null string matches no case and also falls through, because a C# string
		// switch does not throw on null.
		switch (str) {
		case "NONE":
			return ITEM_TARGET_TYPE.NONE;
		case "PLAYER":
			return ITEM_TARGET_TYPE.PLAYER;
		case "PITCHER":
			return ITEM_TARGET_TYPE.PITCHER;
		case "BATTER":
			return ITEM_TARGET_TYPE.BATTER;
		case "MEMBER":
			return ITEM_TARGET_TYPE.MEMBER;
		case "DRAFT_CHARA":
			return ITEM_TARGET_TYPE.DRAFT_CHARA;
		case "CELL":
			return ITEM_TARGET_TYPE.CELL;
		case "SUGOROKU_CHARA":
			return ITEM_TARGET_TYPE.SUGOROKU_CHARA;
		case "GACHA":
			return ITEM_TARGET_TYPE.GACHA;
		case "SUGOROKU_CELL_PLUS":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS;
		case "SUGOROKU_CELL_MINUS":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS;
		case "SUGOROKU_CELL_HIT_POW":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW;
		case "SUGOROKU_CELL_HIT_TECH":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH;
		case "SUGOROKU_CELL_SPEED":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED;
		case "SUGOROKU_CELL_THROW_POW":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW;
		case "SUGOROKU_CELL_THROW_TECH":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH;
		case "SUGOROKU_CELL_THROW_CHANGE_BALL":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL;
		case "SUGOROKU_CELL_DEFENSE":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE;
		case "SUGOROKU_CELL_RED":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_RED;
		case "SUGOROKU_CELL_YELLOW":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW;
		case "SUGOROKU_CELL_BLUE":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE;
		case "SUGOROKU_CELL_STAMINA":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA;
		case "SUGOROKU_CELL_QUESTION":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION;
		case "SUGOROKU_CELL_ALL":
			return ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL;
		case "SUGOROKU_NPC":
			return ITEM_TARGET_TYPE.SUGOROKU_NPC;
		case "SUGOROKU_NPC_CUMBER":
			return ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER;
		case "SUGOROKU_NPC_SCOUT":
			return ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT;
		case "SUGOROKU_NPC_ALL":
			return ITEM_TARGET_TYPE.SUGOROKU_NPC_ALL;
		}
		// Unknown input yields the enum cast of -1; for example, fromString("Player") returns
		// (ITEM_TARGET_TYPE)-1. Passed to toLower, that value gives "_ERROR"; passed to the other
		// converters, it gives an empty string.
		return (ITEM_TARGET_TYPE)_ERR_PARSE;
	}

	/// <summary>
	/// Integer to string.
	/// </summary>
	[System.Obsolete("Use toUpper( this ITEM_TARGET_TYPE ) : string")]
	public static string toString(int val) {
		// Forwards to the obsolete int overload of toUpper, which casts and calls the extension
		// method, so the result equals toUpper for the same number.
		return toUpper(val);
	}

	/// <summary>
	/// Integer to string(UpperCamel).
	/// </summary>
	public static string toUpperCamel(this ITEM_TARGET_TYPE self) {
		// Each name is the UPPER form with underscores removed and each word capitalised; for
		// example, SUGOROKU_CELL_HIT_POW becomes SugorokuCellHitPow and DRAFT_CHARA becomes
		// DraftChara.
		switch (self) {
		case ITEM_TARGET_TYPE.NONE:
			return "None";
		case ITEM_TARGET_TYPE.PLAYER:
			return "Player";
		case ITEM_TARGET_TYPE.PITCHER:
			return "Pitcher";
		case ITEM_TARGET_TYPE.BATTER:
			return "Batter";
		case ITEM_TARGET_TYPE.MEMBER:
			return "Member";
		case ITEM_TARGET_TYPE.DRAFT_CHARA:
			return "DraftChara";
		case ITEM_TARGET_TYPE.CELL:
			return "Cell";
		case ITEM_TARGET_TYPE.SUGOROKU_CHARA:
			return "SugorokuChara";
		case ITEM_TARGET_TYPE.GACHA:
			return "Gacha";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS:
			return "SugorokuCellPlus";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS:
			return "SugorokuCellMinus";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW:
			return "SugorokuCellHitPow";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH:
			return "SugorokuCellHitTech";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED:
			return "SugorokuCellSpeed";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW:
			return "SugorokuCellThrowPow";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH:
			return "SugorokuCellThrowTech";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL:
			return "SugorokuCellThrowChangeBall";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE:
			return "SugorokuCellDefense";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_RED:
			return "SugorokuCellRed";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW:
			return "SugorokuCellYellow";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE:
			return "SugorokuCellBlue";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA:
			return "SugorokuCellStamina";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION:
			return "SugorokuCellQuestion";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL:
			return "SugorokuCellAll";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC:
			return "SugorokuNpc";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER:
			return "SugorokuNpcCumber";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT:
			return "SugorokuNpcScout";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_ALL:
			return "SugorokuNpcAll";
		}
		// Reached by any value that has no case, such as the _ERR_PARSE result of fromString, so
		// an empty string here means the value was not mapped.
		return string.Empty;
	}

	/// <summary>
	/// Integer to string(UpperCamel).
	/// </summary>
	[System.Obsolete("Use toUpperCamel( this ITEM_TARGET_TYPE ) : string")]
	public static string toUpperCamel(int val) {
		// The cast accepts any int, so an out-of-range number reaches the extension method and
		// comes back as an empty string.
		return toUpperCamel((ITEM_TARGET_TYPE)val);
	}

	/// <summary>
	/// Integer to string(LowerCamel).
	/// </summary>
	public static string toLowerCamel(this ITEM_TARGET_TYPE self) {
		// Same as the UpperCamel form with only the first letter lowered; for example, DRAFT_CHARA
		// becomes draftChara and SUGOROKU_NPC_ALL becomes sugorokuNpcAll.
		switch (self) {
		case ITEM_TARGET_TYPE.NONE:
			return "none";
		case ITEM_TARGET_TYPE.PLAYER:
			return "player";
		case ITEM_TARGET_TYPE.PITCHER:
			return "pitcher";
		case ITEM_TARGET_TYPE.BATTER:
			return "batter";
		case ITEM_TARGET_TYPE.MEMBER:
			return "member";
		case ITEM_TARGET_TYPE.DRAFT_CHARA:
			return "draftChara";
		case ITEM_TARGET_TYPE.CELL:
			return "cell";
		case ITEM_TARGET_TYPE.SUGOROKU_CHARA:
			return "sugorokuChara";
		case ITEM_TARGET_TYPE.GACHA:
			return "gacha";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS:
			return "sugorokuCellPlus";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS:
			return "sugorokuCellMinus";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW:
			return "sugorokuCellHitPow";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH:
			return "sugorokuCellHitTech";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED:
			return "sugorokuCellSpeed";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW:
			return "sugorokuCellThrowPow";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH:
			return "sugorokuCellThrowTech";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL:
			return "sugorokuCellThrowChangeBall";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE:
			return "sugorokuCellDefense";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_RED:
			return "sugorokuCellRed";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW:
			return "sugorokuCellYellow";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE:
			return "sugorokuCellBlue";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA:
			return "sugorokuCellStamina";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION:
			return "sugorokuCellQuestion";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL:
			return "sugorokuCellAll";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC:
			return "sugorokuNpc";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER:
			return "sugorokuNpcCumber";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT:
			return "sugorokuNpcScout";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_ALL:
			return "sugorokuNpcAll";
		}
		// Unmapped values give an empty string here, as in toUpperCamel but not as in toLower.
		return string.Empty;
	}

	/// <summary>
	/// Integer to string(LowerCamel).
	/// </summary>
	[System.Obsolete("Use toLowerCamel( this ITEM_TARGET_TYPE ) : string")]
	public static string toLowerCamel(int val) {
		// Casts without a range check, so an unmapped int ends at the empty-string return of the
		// extension method.
		return toLowerCamel((ITEM_TARGET_TYPE)val);
	}

	/// <summary>
	/// Integer to string(UPPER).
	/// </summary>
	public static string toUpper(this ITEM_TARGET_TYPE self) {
		// Returns exactly the names fromString accepts, so fromString(x.toUpper()) gives back x
		// for each of the 28 listed members.
		switch (self) {
		case ITEM_TARGET_TYPE.NONE:
			return "NONE";
		case ITEM_TARGET_TYPE.PLAYER:
			return "PLAYER";
		case ITEM_TARGET_TYPE.PITCHER:
			return "PITCHER";
		case ITEM_TARGET_TYPE.BATTER:
			return "BATTER";
		case ITEM_TARGET_TYPE.MEMBER:
			return "MEMBER";
		case ITEM_TARGET_TYPE.DRAFT_CHARA:
			return "DRAFT_CHARA";
		case ITEM_TARGET_TYPE.CELL:
			return "CELL";
		case ITEM_TARGET_TYPE.SUGOROKU_CHARA:
			return "SUGOROKU_CHARA";
		case ITEM_TARGET_TYPE.GACHA:
			return "GACHA";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS:
			return "SUGOROKU_CELL_PLUS";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS:
			return "SUGOROKU_CELL_MINUS";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW:
			return "SUGOROKU_CELL_HIT_POW";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH:
			return "SUGOROKU_CELL_HIT_TECH";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED:
			return "SUGOROKU_CELL_SPEED";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW:
			return "SUGOROKU_CELL_THROW_POW";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH:
			return "SUGOROKU_CELL_THROW_TECH";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL:
			return "SUGOROKU_CELL_THROW_CHANGE_BALL";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE:
			return "SUGOROKU_CELL_DEFENSE";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_RED:
			return "SUGOROKU_CELL_RED";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW:
			return "SUGOROKU_CELL_YELLOW";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE:
			return "SUGOROKU_CELL_BLUE";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA:
			return "SUGOROKU_CELL_STAMINA";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION:
			return "SUGOROKU_CELL_QUESTION";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL:
			return "SUGOROKU_CELL_ALL";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC:
			return "SUGOROKU_NPC";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER:
			return "SUGOROKU_NPC_CUMBER";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT:
			return "SUGOROKU_NPC_SCOUT";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_ALL:
			return "SUGOROKU_NPC_ALL";
		}
		// An unmapped value gives an empty string, which fromString does not accept. That value
		// therefore parses back to _ERR_PARSE rather than to its original number.
		return string.Empty;
	}

	/// <summary>
	/// Integer to string(UPPER).
	/// </summary>
	[System.Obsolete("Use toUpper( this ITEM_TARGET_TYPE ) : string")]
	public static string toUpper(int val) {
		// Also the target of toString(int). The cast lets any int through to the switch.
		return toUpper((ITEM_TARGET_TYPE)val);
	}

	/// <summary>
	/// Integer to string(lower).
	/// </summary>
	public static string toLower(this ITEM_TARGET_TYPE self) {
		// Lower snake case keeps the underscores; for example, SUGOROKU_NPC_SCOUT becomes
		// sugoroku_npc_scout. fromString does not accept these strings because it matches upper
		// case only.
		switch (self) {
		case ITEM_TARGET_TYPE.NONE:
			return "none";
		case ITEM_TARGET_TYPE.PLAYER:
			return "player";
		case ITEM_TARGET_TYPE.PITCHER:
			return "pitcher";
		case ITEM_TARGET_TYPE.BATTER:
			return "batter";
		case ITEM_TARGET_TYPE.MEMBER:
			return "member";
		case ITEM_TARGET_TYPE.DRAFT_CHARA:
			return "draft_chara";
		case ITEM_TARGET_TYPE.CELL:
			return "cell";
		case ITEM_TARGET_TYPE.SUGOROKU_CHARA:
			return "sugoroku_chara";
		case ITEM_TARGET_TYPE.GACHA:
			return "gacha";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS:
			return "sugoroku_cell_plus";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS:
			return "sugoroku_cell_minus";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW:
			return "sugoroku_cell_hit_pow";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH:
			return "sugoroku_cell_hit_tech";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED:
			return "sugoroku_cell_speed";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW:
			return "sugoroku_cell_throw_pow";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH:
			return "sugoroku_cell_throw_tech";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL:
			return "sugoroku_cell_throw_change_ball";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE:
			return "sugoroku_cell_defense";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_RED:
			return "sugoroku_cell_red";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW:
			return "sugoroku_cell_yellow";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE:
			return "sugoroku_cell_blue";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA:
			return "sugoroku_cell_stamina";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION:
			return "sugoroku_cell_question";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL:
			return "sugoroku_cell_all";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC:
			return "sugoroku_npc";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER:
			return "sugoroku_npc_cumber";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT:
			return "sugoroku_npc_scout";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_ALL:
			return "sugoroku_npc_all";
		}
		// An unmapped value here yields the literal "_ERROR" rather than an empty string, unlike
		// the other converters. Callers that check for failure must therefore test for this
		// string.
		return "_ERROR";
	}

	/// <summary>
	/// Integer to string(lower).
	/// </summary>
	[System.Obsolete("Use toLower( this ITEM_TARGET_TYPE ) : string")]
	public static string toLower(int val) {
		// Casts without a range check, so an int with no case returns "_ERROR".
		return toLower((ITEM_TARGET_TYPE)val);
	}

	/// <summary>
	/// Integer to string(Comment).
	/// </summary>
	public static string toComment(this ITEM_TARGET_TYPE self) {
		// Returns Japanese display labels rather than identifiers, and fromString cannot parse
		// them back. The RED, YELLOW and BLUE labels each join two other cell labels with "or".
		// For example, RED combines the HIT_POW and THROW_POW labels, and BLUE combines SPEED and
		// THROW_CHANGE_BALL.
		switch (self) {
		case ITEM_TARGET_TYPE.NONE:
			return "なし";
		case ITEM_TARGET_TYPE.PLAYER:
			return "ユーザ";
		case ITEM_TARGET_TYPE.PITCHER:
			return "投手";
		case ITEM_TARGET_TYPE.BATTER:
			return "野手";
		case ITEM_TARGET_TYPE.MEMBER:
			return "野手/投手";
		case ITEM_TARGET_TYPE.DRAFT_CHARA:
			return "ドラフト選手";
		case ITEM_TARGET_TYPE.CELL:
			return "すごろくマス";
		case ITEM_TARGET_TYPE.SUGOROKU_CHARA:
			return "ちびキャラ";
		case ITEM_TARGET_TYPE.GACHA:
			return "ガチャ";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS:
			return "パラメータプラスマス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS:
			return "マイナスマス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW:
			return "長打マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH:
			return "巧打マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED:
			return "走力マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW:
			return "球威マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH:
			return "制球マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL:
			return "変化マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE:
			return "守備マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_RED:
			return "長打or球威マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW:
			return "巧打or制球マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE:
			return "走力or変化マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA:
			return "回復マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION:
			return "？マス";
		case ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL:
			return "全マス";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC:
			return "NPC(連れてきた)";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER:
			return "NPC(ヤンキー)";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT:
			return "NPC(スカウト)";
		case ITEM_TARGET_TYPE.SUGOROKU_NPC_ALL:
			return "NPC(誰でも)";
		}
		// Unmapped values give an empty string. toComment has no int overload, so a caller holding
		// an int must cast it first.
		return string.Empty;
	}

	/// <summary>
	/// Integer list.
	/// </summary>
	public static ITEM_TARGET_TYPE[] List {
		// Builds the array on the first read and returns that same instance afterwards. Arrays are
		// mutable, so writing into the returned array changes what every later caller sees.
		get {
			if (mList == null) {
				// The order matches the switch cases above, with NONE first, for 28 entries in
				// all.
				mList = new ITEM_TARGET_TYPE[] { ITEM_TARGET_TYPE.NONE, ITEM_TARGET_TYPE.PLAYER, ITEM_TARGET_TYPE.PITCHER, ITEM_TARGET_TYPE.BATTER, ITEM_TARGET_TYPE.MEMBER, ITEM_TARGET_TYPE.DRAFT_CHARA, ITEM_TARGET_TYPE.CELL, ITEM_TARGET_TYPE.SUGOROKU_CHARA, ITEM_TARGET_TYPE.GACHA, ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS, ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS, ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW, ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH, ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED, ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW, ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH, ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL, ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE, ITEM_TARGET_TYPE.SUGOROKU_CELL_RED, ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW, ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE, ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA, ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION, ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL, ITEM_TARGET_TYPE.SUGOROKU_NPC, ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER, ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT, ITEM_TARGET_TYPE.SUGOROKU_NPC_ALL, };
			}
			return mList;
		}
	}

	/// <summary>
	/// Integer list without NONE .
	/// </summary>
	public static ITEM_TARGET_TYPE[] ListWithoutNone {
		// Built lazily in the same way as List, from its own separate array.
		get {
			if (mListWithoutNone == null) {
				// Same order as List with NONE left out, so index i here matches index i + 1 in
				// List, for 27 entries in all.
				mListWithoutNone = new ITEM_TARGET_TYPE[] { ITEM_TARGET_TYPE.PLAYER, ITEM_TARGET_TYPE.PITCHER, ITEM_TARGET_TYPE.BATTER, ITEM_TARGET_TYPE.MEMBER, ITEM_TARGET_TYPE.DRAFT_CHARA, ITEM_TARGET_TYPE.CELL, ITEM_TARGET_TYPE.SUGOROKU_CHARA, ITEM_TARGET_TYPE.GACHA, ITEM_TARGET_TYPE.SUGOROKU_CELL_PLUS, ITEM_TARGET_TYPE.SUGOROKU_CELL_MINUS, ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_POW, ITEM_TARGET_TYPE.SUGOROKU_CELL_HIT_TECH, ITEM_TARGET_TYPE.SUGOROKU_CELL_SPEED, ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_POW, ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_TECH, ITEM_TARGET_TYPE.SUGOROKU_CELL_THROW_CHANGE_BALL, ITEM_TARGET_TYPE.SUGOROKU_CELL_DEFENSE, ITEM_TARGET_TYPE.SUGOROKU_CELL_RED, ITEM_TARGET_TYPE.SUGOROKU_CELL_YELLOW, ITEM_TARGET_TYPE.SUGOROKU_CELL_BLUE, ITEM_TARGET_TYPE.SUGOROKU_CELL_STAMINA, ITEM_TARGET_TYPE.SUGOROKU_CELL_QUESTION, ITEM_TARGET_TYPE.SUGOROKU_CELL_ALL, ITEM_TARGET_TYPE.SUGOROKU_NPC, ITEM_TARGET_TYPE.SUGOROKU_NPC_CUMBER, ITEM_TARGET_TYPE.SUGOROKU_NPC_SCOUT, ITEM_TARGET_TYPE.SUGOROKU_NPC_ALL, };
			}
			// Returns the cached instance. As with List, a change one caller makes to it is seen
			// by all the others.
			return mListWithoutNone;
		}
	}
}
