/* 自動生成物なので手動編集禁止 */
using System;
using System.Collections.Generic;

/// <summary>
/// Converts SKILL_ACTIVE_PARAM_TYPE values to and from text, and hands out arrays listing the
/// values. fromString turns an exact upper-snake name into a value and uses _ERR_PARSE when nothing
/// matches. The formatters give the same value as PascalCase, camelCase, upper-snake, lower-snake
/// or a Japanese label, each through its own switch. Each obsolete int overload casts its argument
/// and calls the enum version. List and ListWithoutNone each build their array on first read and
/// cache it in a static field.
/// </summary>
public static class CEnumSkillActiveParamType
{
	/// <summary>
	/// Cache behind List: null until List is first read, then the one shared array.
	/// </summary>
	private static SKILL_ACTIVE_PARAM_TYPE[] mList = null;
	/// <summary>
	/// Cache behind ListWithoutNone; it starts as null by default and follows the same build-once
	/// pattern as mList.
	/// </summary>
	private static SKILL_ACTIVE_PARAM_TYPE[] mListWithoutNone;
	
	/// <summary>
	/// Matching is exact and case-sensitive, so only the upper-snake spellings that toUpper
	/// produces are recognised. "inning", "Inning" or a null string all fall to the default branch.
	/// </summary>
	public static SKILL_ACTIVE_PARAM_TYPE fromString( string str )
	{
		switch( str )
		{
			case "NONE":
				return SKILL_ACTIVE_PARAM_TYPE.NONE;
			case "TOP_OR_BOTTOM":
				return SKILL_ACTIVE_PARAM_TYPE.TOP_OR_BOTTOM;
			case "INNING":
				return SKILL_ACTIVE_PARAM_TYPE.INNING;
			case "GAME_RESULT":
				return SKILL_ACTIVE_PARAM_TYPE.GAME_RESULT;
			case "RUNNER_TYPE":
				return SKILL_ACTIVE_PARAM_TYPE.RUNNER_TYPE;
			case "RUNNER_COUNT":
				return SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT;
			case "RUNNER_COUNT_EQUAL":
				return SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT_EQUAL;
			case "RUNNER_CHANCE":
				return SKILL_ACTIVE_PARAM_TYPE.RUNNER_CHANCE;
			case "BATTING_ORDER":
				return SKILL_ACTIVE_PARAM_TYPE.BATTING_ORDER;
			case "DELIMITER_TYPE":
				return SKILL_ACTIVE_PARAM_TYPE.DELIMITER_TYPE;
			case "WIN":
				return SKILL_ACTIVE_PARAM_TYPE.WIN;
			case "HOLD":
				return SKILL_ACTIVE_PARAM_TYPE.HOLD;
			case "SETUPER":
				return SKILL_ACTIVE_PARAM_TYPE.SETUPER;
			case "SAVE":
				return SKILL_ACTIVE_PARAM_TYPE.SAVE;
			case "INNING_GAME_RESULT":
				return SKILL_ACTIVE_PARAM_TYPE.INNING_GAME_RESULT;
			default:
				// An unmatched name gives _ERR_PARSE (-1) cast to the enum instead of throwing, so
				// callers must compare the result with (SKILL_ACTIVE_PARAM_TYPE)_ERR_PARSE to
				// detect a failed parse.
				return ( SKILL_ACTIVE_PARAM_TYPE )_ERR_PARSE;
		}
	}
	
	[Obsolete("Use toUpper( this SKILL_ACTIVE_PARAM_TYPE ) : string")]
	public static string toString(int val)
	{
		// Goes through the obsolete toUpper(int), which casts, so toString(v) gives the same text
		// as toUpper((SKILL_ACTIVE_PARAM_TYPE)v).
		return toUpper( val );
	}

	/// <summary>
	/// PascalCase form, e.g. RUNNER_COUNT_EQUAL gives "RunnerCountEqual"; any value not listed
	/// gives an empty string.
	/// </summary>
	public static string toUpperCamel( this SKILL_ACTIVE_PARAM_TYPE self )
	{
		switch( self )
		{
			case SKILL_ACTIVE_PARAM_TYPE.NONE:
				return "None";
			case SKILL_ACTIVE_PARAM_TYPE.TOP_OR_BOTTOM:
				return "TopOrBottom";
			case SKILL_ACTIVE_PARAM_TYPE.INNING:
				return "Inning";
			case SKILL_ACTIVE_PARAM_TYPE.GAME_RESULT:
				return "GameResult";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_TYPE:
				return "RunnerType";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT:
				return "RunnerCount";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT_EQUAL:
				return "RunnerCountEqual";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_CHANCE:
				return "RunnerChance";
			case SKILL_ACTIVE_PARAM_TYPE.BATTING_ORDER:
				return "BattingOrder";
			case SKILL_ACTIVE_PARAM_TYPE.DELIMITER_TYPE:
				return "DelimiterType";
			case SKILL_ACTIVE_PARAM_TYPE.WIN:
				return "Win";
			case SKILL_ACTIVE_PARAM_TYPE.HOLD:
				return "Hold";
			case SKILL_ACTIVE_PARAM_TYPE.SETUPER:
				return "Setuper";
			case SKILL_ACTIVE_PARAM_TYPE.SAVE:
				return "Save";
			case SKILL_ACTIVE_PARAM_TYPE.INNING_GAME_RESULT:
				return "InningGameResult";
			default:
				return string.Empty;
		}
	}

	[Obsolete("Use toUpperCamel( this SKILL_ACTIVE_PARAM_TYPE ) : string")]
	public static string toUpperCamel( int val )
	{
		// The cast does no range check; any int is accepted, and values outside the listed members
		// reach the default branch and give an empty string.
		return toUpperCamel( ( SKILL_ACTIVE_PARAM_TYPE )val );
	}
	
	/// <summary>
	/// Same as toUpperCamel but with the first letter lowered, e.g. TOP_OR_BOTTOM gives
	/// "topOrBottom"; unlisted values give an empty string.
	/// </summary>
	public static string toLowerCamel( this SKILL_ACTIVE_PARAM_TYPE self )
	{
		switch( self )
		{
			case SKILL_ACTIVE_PARAM_TYPE.NONE:
				return "none";
			case SKILL_ACTIVE_PARAM_TYPE.TOP_OR_BOTTOM:
				return "topOrBottom";
			case SKILL_ACTIVE_PARAM_TYPE.INNING:
				return "inning";
			case SKILL_ACTIVE_PARAM_TYPE.GAME_RESULT:
				return "gameResult";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_TYPE:
				return "runnerType";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT:
				return "runnerCount";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT_EQUAL:
				return "runnerCountEqual";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_CHANCE:
				return "runnerChance";
			case SKILL_ACTIVE_PARAM_TYPE.BATTING_ORDER:
				return "battingOrder";
			case SKILL_ACTIVE_PARAM_TYPE.DELIMITER_TYPE:
				return "delimiterType";
			case SKILL_ACTIVE_PARAM_TYPE.WIN:
				return "win";
			case SKILL_ACTIVE_PARAM_TYPE.HOLD:
				return "hold";
			case SKILL_ACTIVE_PARAM_TYPE.SETUPER:
				return "setuper";
			case SKILL_ACTIVE_PARAM_TYPE.SAVE:
				return "save";
			case SKILL_ACTIVE_PARAM_TYPE.INNING_GAME_RESULT:
				return "inningGameResult";
			default:
				return string.Empty;
		}
	}
	
	[Obsolete("Use toLowerCamel( this SKILL_ACTIVE_PARAM_TYPE ) : string")]
	public static string toLowerCamel( int val )
	{
		// Casts without validation, like the other int overloads.
		return toLowerCamel( ( SKILL_ACTIVE_PARAM_TYPE )val );
	}

	/// <summary>
	/// Inverse of fromString: for every member listed here, fromString(x.toUpper()) returns x,
	/// because both switches use identical spellings. Keep the two in step when adding a member.
	/// </summary>
	public static string toUpper( this SKILL_ACTIVE_PARAM_TYPE self )
	{
		switch( self )
		{
			case SKILL_ACTIVE_PARAM_TYPE.NONE:
				return "NONE";
			case SKILL_ACTIVE_PARAM_TYPE.TOP_OR_BOTTOM:
				return "TOP_OR_BOTTOM";
			case SKILL_ACTIVE_PARAM_TYPE.INNING:
				return "INNING";
			case SKILL_ACTIVE_PARAM_TYPE.GAME_RESULT:
				return "GAME_RESULT";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_TYPE:
				return "RUNNER_TYPE";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT:
				return "RUNNER_COUNT";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT_EQUAL:
				return "RUNNER_COUNT_EQUAL";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_CHANCE:
				return "RUNNER_CHANCE";
			case SKILL_ACTIVE_PARAM_TYPE.BATTING_ORDER:
				return "BATTING_ORDER";
			case SKILL_ACTIVE_PARAM_TYPE.DELIMITER_TYPE:
				return "DELIMITER_TYPE";
			case SKILL_ACTIVE_PARAM_TYPE.WIN:
				return "WIN";
			case SKILL_ACTIVE_PARAM_TYPE.HOLD:
				return "HOLD";
			case SKILL_ACTIVE_PARAM_TYPE.SETUPER:
				return "SETUPER";
			case SKILL_ACTIVE_PARAM_TYPE.SAVE:
				return "SAVE";
			case SKILL_ACTIVE_PARAM_TYPE.INNING_GAME_RESULT:
				return "INNING_GAME_RESULT";
			default:
				return string.Empty;
		}
	}
	
	[Obsolete("Use toUpper( this SKILL_ACTIVE_PARAM_TYPE ) : string")]
	public static string toUpper(int val)
	{
		// Unlisted ints give an empty string through the default branch.
		return toUpper( ( SKILL_ACTIVE_PARAM_TYPE )val );
	}

	/// <summary>
	/// Lower-snake form, e.g. INNING_GAME_RESULT gives "inning_game_result". Its default gives
	/// "_ERROR" rather than an empty string, so an empty-string check that works for the other
	/// formatters does not catch bad values here.
	/// </summary>
	public static string toLower( this SKILL_ACTIVE_PARAM_TYPE self )
	{
		switch( self )
		{
			case SKILL_ACTIVE_PARAM_TYPE.NONE:
				return "none";
			case SKILL_ACTIVE_PARAM_TYPE.TOP_OR_BOTTOM:
				return "top_or_bottom";
			case SKILL_ACTIVE_PARAM_TYPE.INNING:
				return "inning";
			case SKILL_ACTIVE_PARAM_TYPE.GAME_RESULT:
				return "game_result";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_TYPE:
				return "runner_type";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT:
				return "runner_count";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT_EQUAL:
				return "runner_count_equal";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_CHANCE:
				return "runner_chance";
			case SKILL_ACTIVE_PARAM_TYPE.BATTING_ORDER:
				return "batting_order";
			case SKILL_ACTIVE_PARAM_TYPE.DELIMITER_TYPE:
				return "delimiter_type";
			case SKILL_ACTIVE_PARAM_TYPE.WIN:
				return "win";
			case SKILL_ACTIVE_PARAM_TYPE.HOLD:
				return "hold";
			case SKILL_ACTIVE_PARAM_TYPE.SETUPER:
				return "setuper";
			case SKILL_ACTIVE_PARAM_TYPE.SAVE:
				return "save";
			case SKILL_ACTIVE_PARAM_TYPE.INNING_GAME_RESULT:
				return "inning_game_result";
			default:
				return "_ERROR";
		}
	}
	
	[Obsolete("Use toLower( this SKILL_ACTIVE_PARAM_TYPE ) : string")]
	public static string toLower( int val )
	{
		// Casts the int and calls the enum version; out-of-range ints give "_ERROR".
		return toLower( ( SKILL_ACTIVE_PARAM_TYPE )val );
	}

	/// <summary>
	/// Returns a Japanese display label for each member; unlisted values give an empty string.
	/// </summary>
	public static string toComment( this SKILL_ACTIVE_PARAM_TYPE self )
	{
		switch( self )
		{
			case SKILL_ACTIVE_PARAM_TYPE.NONE:
				return "無し";
			case SKILL_ACTIVE_PARAM_TYPE.TOP_OR_BOTTOM:
				return "先攻 or 後攻";
			case SKILL_ACTIVE_PARAM_TYPE.INNING:
				return "イニング";
			case SKILL_ACTIVE_PARAM_TYPE.GAME_RESULT:
				return "試合結果";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_TYPE:
				return "ランナー種類";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT:
				return "ランナー数(以上)";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT_EQUAL:
				return "ランナー数(同数)";
			case SKILL_ACTIVE_PARAM_TYPE.RUNNER_CHANCE:
				return "得点圏";
			case SKILL_ACTIVE_PARAM_TYPE.BATTING_ORDER:
				return "打席順";
			case SKILL_ACTIVE_PARAM_TYPE.DELIMITER_TYPE:
				return "月種類";
			case SKILL_ACTIVE_PARAM_TYPE.WIN:
				return "勝利投手権利";
			case SKILL_ACTIVE_PARAM_TYPE.HOLD:
				return "ホールド権利";
			case SKILL_ACTIVE_PARAM_TYPE.SETUPER:
				return "セットアッパー";
			case SKILL_ACTIVE_PARAM_TYPE.SAVE:
				return "セーブ権利";
			case SKILL_ACTIVE_PARAM_TYPE.INNING_GAME_RESULT:
				return "特定イニングと試合結果";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// All fifteen members, in the same order as the switch cases above.
	/// </summary>
	public static SKILL_ACTIVE_PARAM_TYPE[] List
	{
		get
		{
			// Built only on the first read; every later read returns the same array instance.
			if( mList == null )
			{
				mList = new SKILL_ACTIVE_PARAM_TYPE[]
				{
					SKILL_ACTIVE_PARAM_TYPE.NONE,
					SKILL_ACTIVE_PARAM_TYPE.TOP_OR_BOTTOM,
					SKILL_ACTIVE_PARAM_TYPE.INNING,
					SKILL_ACTIVE_PARAM_TYPE.GAME_RESULT,
					SKILL_ACTIVE_PARAM_TYPE.RUNNER_TYPE,
					SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT,
					SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT_EQUAL,
					SKILL_ACTIVE_PARAM_TYPE.RUNNER_CHANCE,
					SKILL_ACTIVE_PARAM_TYPE.BATTING_ORDER,
					SKILL_ACTIVE_PARAM_TYPE.DELIMITER_TYPE,
					SKILL_ACTIVE_PARAM_TYPE.WIN,
					SKILL_ACTIVE_PARAM_TYPE.HOLD,
					SKILL_ACTIVE_PARAM_TYPE.SETUPER,
					SKILL_ACTIVE_PARAM_TYPE.SAVE,
					SKILL_ACTIVE_PARAM_TYPE.INNING_GAME_RESULT,
				};
			}
			// Returns the cached reference itself, so writing to an element changes what every
			// later caller of List sees.
			return mList;
		}
	}

	/// <summary>
	/// The fourteen members other than NONE, in the same order as List.
	/// </summary>
	public static SKILL_ACTIVE_PARAM_TYPE[] ListWithoutNone
	{
		get
		{
			// Same build-once pattern as List, with its own cache field.
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new SKILL_ACTIVE_PARAM_TYPE[]
				{
					SKILL_ACTIVE_PARAM_TYPE.TOP_OR_BOTTOM,
					SKILL_ACTIVE_PARAM_TYPE.INNING,
					SKILL_ACTIVE_PARAM_TYPE.GAME_RESULT,
					SKILL_ACTIVE_PARAM_TYPE.RUNNER_TYPE,
					SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT,
					SKILL_ACTIVE_PARAM_TYPE.RUNNER_COUNT_EQUAL,
					SKILL_ACTIVE_PARAM_TYPE.RUNNER_CHANCE,
					SKILL_ACTIVE_PARAM_TYPE.BATTING_ORDER,
					SKILL_ACTIVE_PARAM_TYPE.DELIMITER_TYPE,
					SKILL_ACTIVE_PARAM_TYPE.WIN,
					SKILL_ACTIVE_PARAM_TYPE.HOLD,
					SKILL_ACTIVE_PARAM_TYPE.SETUPER,
					SKILL_ACTIVE_PARAM_TYPE.SAVE,
					SKILL_ACTIVE_PARAM_TYPE.INNING_GAME_RESULT,
				};
			}
			// Shared reference, as with List; callers that need to change the contents should copy
			// the array first.
			return mListWithoutNone;
		}
	}
	/// <summary>
	/// The int that fromString casts to the enum when the input matches no case.
	/// </summary>
	public const int _ERR_PARSE = -1;
}
