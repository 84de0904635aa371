/*
 * Converts three game enums (season schedule events, sugoroku kinds and sugoroku reward types)
 * between enum values and text, and exposes cached arrays of their members. Each static class has
 * the same shape. fromString parses the upper-snake name. The extension methods toUpperCamel,
 * toLowerCamel, toUpper, toLower and toComment render a value in one naming style or as a Japanese
 * label. The obsolete int overloads cast their argument and forward to those extensions. Of the
 * renderers, only toUpper produces text that fromString accepts, so it is the form to store when a
 * value must be read back.
 */
using System;

/// <summary>
/// Text conversions and member lists for SEASON_SCHEDULE_TYPE. The extension methods are called on
/// a value, as in SEASON_SCHEDULE_TYPE.DRAFT_START.toUpper(), which returns "DRAFT_START".
/// </summary>
public static class CEnumSeasonScheduleType
{
	/// <summary>
	/// Sentinel returned by fromString, cast to the enum, when the text matches no name; callers
	/// detect a failed parse by comparing against (SEASON_SCHEDULE_TYPE)_ERR_PARSE.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Backing cache for List; it stays null until the getter first runs.
	/// </summary>
	private static SEASON_SCHEDULE_TYPE[] mList = null;
	/// <summary>
	/// Backing cache for ListWithoutNone; as a static reference field it also starts null, so it
	/// builds on first read just like mList.
	/// </summary>
	private static SEASON_SCHEDULE_TYPE[] mListWithoutNone;

	/// <summary>
	/// Matching is exact and case-sensitive on the upper-snake names only. "DRAFT_START" parses,
	/// but "DraftStart", "draft_start" and "draftStart" fall through. A null string matches no case
	/// and also falls through.
	/// </summary>
	public static SEASON_SCHEDULE_TYPE fromString(string str)
	{
		switch (str)
		{
		case "NONE": return SEASON_SCHEDULE_TYPE.NONE;
		case "SEASON_SWITCH": return SEASON_SCHEDULE_TYPE.SEASON_SWITCH;
		case "SEASON_START": return SEASON_SCHEDULE_TYPE.SEASON_START;
		case "SEASON_END": return SEASON_SCHEDULE_TYPE.SEASON_END;
		case "MATCH_START": return SEASON_SCHEDULE_TYPE.MATCH_START;
		case "MATCH_RESULT": return SEASON_SCHEDULE_TYPE.MATCH_RESULT;
		case "CS_MATCH_START": return SEASON_SCHEDULE_TYPE.CS_MATCH_START;
		case "CS_MATCH_RESULT": return SEASON_SCHEDULE_TYPE.CS_MATCH_RESULT;
		case "JS_MATCH_START": return SEASON_SCHEDULE_TYPE.JS_MATCH_START;
		case "JS_MATCH_RESULT": return SEASON_SCHEDULE_TYPE.JS_MATCH_RESULT;
		case "DRAFT_START": return SEASON_SCHEDULE_TYPE.DRAFT_START;
		case "DRAFT_APPEND": return SEASON_SCHEDULE_TYPE.DRAFT_APPEND;
		case "DRAFT_AGGREGATE": return SEASON_SCHEDULE_TYPE.DRAFT_AGGREGATE;
		case "DRAFT_RESULT": return SEASON_SCHEDULE_TYPE.DRAFT_RESULT;
		case "COM_BET_START": return SEASON_SCHEDULE_TYPE.COM_BET_START;
		case "RESCHEDULE": return SEASON_SCHEDULE_TYPE.RESCHEDULE;
		case "WBC_MATCH_START": return SEASON_SCHEDULE_TYPE.WBC_MATCH_START;
		case "WBC_MATCH_RESULT": return SEASON_SCHEDULE_TYPE.WBC_MATCH_RESULT;
		case "WBC_BULLETINS_START": return SEASON_SCHEDULE_TYPE.WBC_BULLETINS_START;
		case "WBC_BULLETINS_RESULT": return SEASON_SCHEDULE_TYPE.WBC_BULLETINS_RESULT;
		}
		// Unmatched input, null included, yields the enum cast of -1 rather than throwing, so the
		// result must be checked before use.
		return (SEASON_SCHEDULE_TYPE)_ERR_PARSE ;
	}

	/// <summary>
	/// Forwards to the int overload of toUpper, which casts and calls the extension, so toString(x)
	/// and ((SEASON_SCHEDULE_TYPE)x).toUpper() give the same text.
	/// </summary>
	[Obsolete("Use toUpper( this SEASON_SCHEDULE_TYPE ) : string")]
	public static string toString(int val)
	{
		return toUpper(val);
	}

	/// <summary>
	/// PascalCase rendering: each underscore-separated word is capitalised and joined, so
	/// CS_MATCH_START becomes "CsMatchStart" and WBC_BULLETINS_RESULT becomes "WbcBulletinsResult".
	/// </summary>
	public static string toUpperCamel(this SEASON_SCHEDULE_TYPE self)
	{
		switch (self)
		{
		case SEASON_SCHEDULE_TYPE.NONE: return "None";
		case SEASON_SCHEDULE_TYPE.SEASON_SWITCH: return "SeasonSwitch";
		case SEASON_SCHEDULE_TYPE.SEASON_START: return "SeasonStart";
		case SEASON_SCHEDULE_TYPE.SEASON_END: return "SeasonEnd";
		case SEASON_SCHEDULE_TYPE.MATCH_START: return "MatchStart";
		case SEASON_SCHEDULE_TYPE.MATCH_RESULT: return "MatchResult";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_START: return "CsMatchStart";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_RESULT: return "CsMatchResult";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_START: return "JsMatchStart";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_RESULT: return "JsMatchResult";
		case SEASON_SCHEDULE_TYPE.DRAFT_START: return "DraftStart";
		case SEASON_SCHEDULE_TYPE.DRAFT_APPEND: return "DraftAppend";
		case SEASON_SCHEDULE_TYPE.DRAFT_AGGREGATE: return "DraftAggregate";
		case SEASON_SCHEDULE_TYPE.DRAFT_RESULT: return "DraftResult";
		case SEASON_SCHEDULE_TYPE.COM_BET_START: return "ComBetStart";
		case SEASON_SCHEDULE_TYPE.RESCHEDULE: return "Reschedule";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_START: return "WbcMatchStart";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_RESULT: return "WbcMatchResult";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_START: return "WbcBulletinsStart";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_RESULT: return "WbcBulletinsResult";
		}
		// A value outside the cases, such as the parse sentinel, gives an empty string here, not
		// the "_ERROR" text that toLower returns.
		return string.Empty;
	}

	/// <summary>
	/// The int is cast without a range check, so an unknown number reaches the fallback of the
	/// extension method.
	/// </summary>
	[Obsolete("Use toUpperCamel( this SEASON_SCHEDULE_TYPE ) : string")]
	public static string toUpperCamel(int val)
	{
		return toUpperCamel((SEASON_SCHEDULE_TYPE)val);
	}

	/// <summary>
	/// camelCase rendering: the first word is fully lower-case, so COM_BET_START becomes
	/// "comBetStart". Single-word names such as NONE and RESCHEDULE come out the same as in
	/// toLower.
	/// </summary>
	public static string toLowerCamel(this SEASON_SCHEDULE_TYPE self)
	{
		switch (self)
		{
		case SEASON_SCHEDULE_TYPE.NONE: return "none";
		case SEASON_SCHEDULE_TYPE.SEASON_SWITCH: return "seasonSwitch";
		case SEASON_SCHEDULE_TYPE.SEASON_START: return "seasonStart";
		case SEASON_SCHEDULE_TYPE.SEASON_END: return "seasonEnd";
		case SEASON_SCHEDULE_TYPE.MATCH_START: return "matchStart";
		case SEASON_SCHEDULE_TYPE.MATCH_RESULT: return "matchResult";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_START: return "csMatchStart";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_RESULT: return "csMatchResult";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_START: return "jsMatchStart";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_RESULT: return "jsMatchResult";
		case SEASON_SCHEDULE_TYPE.DRAFT_START: return "draftStart";
		case SEASON_SCHEDULE_TYPE.DRAFT_APPEND: return "draftAppend";
		case SEASON_SCHEDULE_TYPE.DRAFT_AGGREGATE: return "draftAggregate";
		case SEASON_SCHEDULE_TYPE.DRAFT_RESULT: return "draftResult";
		case SEASON_SCHEDULE_TYPE.COM_BET_START: return "comBetStart";
		case SEASON_SCHEDULE_TYPE.RESCHEDULE: return "reschedule";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_START: return "wbcMatchStart";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_RESULT: return "wbcMatchResult";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_START: return "wbcBulletinsStart";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_RESULT: return "wbcBulletinsResult";
		}
		return string.Empty;
	}

	[Obsolete("Use toLowerCamel( this SEASON_SCHEDULE_TYPE ) : string")]
	public static string toLowerCamel(int val)
	{
		return toLowerCamel((SEASON_SCHEDULE_TYPE)val);
	}

	/// <summary>
	/// Returns the member name exactly, which is the only rendering that fromString maps back to
	/// the same value.
	/// </summary>
	public static string toUpper(this SEASON_SCHEDULE_TYPE self)
	{
		switch (self)
		{
		case SEASON_SCHEDULE_TYPE.NONE: return "NONE";
		case SEASON_SCHEDULE_TYPE.SEASON_SWITCH: return "SEASON_SWITCH";
		case SEASON_SCHEDULE_TYPE.SEASON_START: return "SEASON_START";
		case SEASON_SCHEDULE_TYPE.SEASON_END: return "SEASON_END";
		case SEASON_SCHEDULE_TYPE.MATCH_START: return "MATCH_START";
		case SEASON_SCHEDULE_TYPE.MATCH_RESULT: return "MATCH_RESULT";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_START: return "CS_MATCH_START";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_RESULT: return "CS_MATCH_RESULT";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_START: return "JS_MATCH_START";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_RESULT: return "JS_MATCH_RESULT";
		case SEASON_SCHEDULE_TYPE.DRAFT_START: return "DRAFT_START";
		case SEASON_SCHEDULE_TYPE.DRAFT_APPEND: return "DRAFT_APPEND";
		case SEASON_SCHEDULE_TYPE.DRAFT_AGGREGATE: return "DRAFT_AGGREGATE";
		case SEASON_SCHEDULE_TYPE.DRAFT_RESULT: return "DRAFT_RESULT";
		case SEASON_SCHEDULE_TYPE.COM_BET_START: return "COM_BET_START";
		case SEASON_SCHEDULE_TYPE.RESCHEDULE: return "RESCHEDULE";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_START: return "WBC_MATCH_START";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_RESULT: return "WBC_MATCH_RESULT";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_START: return "WBC_BULLETINS_START";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_RESULT: return "WBC_BULLETINS_RESULT";
		}
		return string.Empty;
	}

	[Obsolete("Use toUpper( this SEASON_SCHEDULE_TYPE ) : string")]
	public static string toUpper(int val)
	{
		return toUpper((SEASON_SCHEDULE_TYPE)val);
	}

	/// <summary>
	/// Lower-case with underscores kept, so DRAFT_AGGREGATE becomes "draft_aggregate"; fromString
	/// does not accept this form.
	/// </summary>
	public static string toLower(this SEASON_SCHEDULE_TYPE self)
	{
		switch (self)
		{
		case SEASON_SCHEDULE_TYPE.NONE: return "none";
		case SEASON_SCHEDULE_TYPE.SEASON_SWITCH: return "season_switch";
		case SEASON_SCHEDULE_TYPE.SEASON_START: return "season_start";
		case SEASON_SCHEDULE_TYPE.SEASON_END: return "season_end";
		case SEASON_SCHEDULE_TYPE.MATCH_START: return "match_start";
		case SEASON_SCHEDULE_TYPE.MATCH_RESULT: return "match_result";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_START: return "cs_match_start";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_RESULT: return "cs_match_result";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_START: return "js_match_start";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_RESULT: return "js_match_result";
		case SEASON_SCHEDULE_TYPE.DRAFT_START: return "draft_start";
		case SEASON_SCHEDULE_TYPE.DRAFT_APPEND: return "draft_append";
		case SEASON_SCHEDULE_TYPE.DRAFT_AGGREGATE: return "draft_aggregate";
		case SEASON_SCHEDULE_TYPE.DRAFT_RESULT: return "draft_result";
		case SEASON_SCHEDULE_TYPE.COM_BET_START: return "com_bet_start";
		case SEASON_SCHEDULE_TYPE.RESCHEDULE: return "reschedule";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_START: return "wbc_match_start";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_RESULT: return "wbc_match_result";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_START: return "wbc_bulletins_start";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_RESULT: return "wbc_bulletins_result";
		}
		// Unlike the other renderers, the fallback here is the literal "_ERROR", so an unknown
		// value is visible in the output rather than blank.
		return "_ERROR";
	}

	[Obsolete("Use toLower( this SEASON_SCHEDULE_TYPE ) : string")]
	public static string toLower(int val)
	{
		return toLower((SEASON_SCHEDULE_TYPE)val);
	}

	/// <summary>
	/// Returns a human-readable Japanese description of the value for display; these labels are not
	/// accepted by fromString.
	/// </summary>
	public static string toComment(this SEASON_SCHEDULE_TYPE self)
	{
		switch (self)
		{
		case SEASON_SCHEDULE_TYPE.NONE: return "なし";
		case SEASON_SCHEDULE_TYPE.SEASON_SWITCH: return "シーズン切り替え時間";
		case SEASON_SCHEDULE_TYPE.SEASON_START: return "シーズン開始時間";
		case SEASON_SCHEDULE_TYPE.SEASON_END: return "シーズン終了処理開始";
		case SEASON_SCHEDULE_TYPE.MATCH_START: return "試合開始";
		case SEASON_SCHEDULE_TYPE.MATCH_RESULT: return "試合結果時間";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_START: return "CS試合開始";
		case SEASON_SCHEDULE_TYPE.CS_MATCH_RESULT: return "CS試合結果時間";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_START: return "日本シリーズ試合開始";
		case SEASON_SCHEDULE_TYPE.JS_MATCH_RESULT: return "日本シリーズ試合結果時間";
		case SEASON_SCHEDULE_TYPE.DRAFT_START: return "ドラフト開始時間";
		case SEASON_SCHEDULE_TYPE.DRAFT_APPEND: return "ドラフト選手追加時間";
		case SEASON_SCHEDULE_TYPE.DRAFT_AGGREGATE: return "ドラフト集計開始";
		case SEASON_SCHEDULE_TYPE.DRAFT_RESULT: return "ドラフト結果時間";
		case SEASON_SCHEDULE_TYPE.COM_BET_START: return "コンピュータのベット開始";
		case SEASON_SCHEDULE_TYPE.RESCHEDULE: return "リスケジュール時間";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_START: return "wbc試合開始";
		case SEASON_SCHEDULE_TYPE.WBC_MATCH_RESULT: return "wbc試合結果時間";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_START: return "wbc速報処理開始";
		case SEASON_SCHEDULE_TYPE.WBC_BULLETINS_RESULT: return "wbc速報結果時間";
		}
		return string.Empty;
	}

	/// <summary>
	/// All 20 members in declaration order, starting with NONE. The array is built on the first
	/// read and the same instance is returned afterwards, so a write to one of its elements is seen
	/// by every later caller.
	/// </summary>
	public static SEASON_SCHEDULE_TYPE[] List
	{
		get 
		{
			// Lazy creation: the array is allocated only once, the first time mList is found to be
			// null.
			if (mList == null)
			{
				mList = new SEASON_SCHEDULE_TYPE[]
				{
					SEASON_SCHEDULE_TYPE.NONE,
					SEASON_SCHEDULE_TYPE.SEASON_SWITCH,
					SEASON_SCHEDULE_TYPE.SEASON_START,
					SEASON_SCHEDULE_TYPE.SEASON_END,
					SEASON_SCHEDULE_TYPE.MATCH_START,
					SEASON_SCHEDULE_TYPE.MATCH_RESULT,
					SEASON_SCHEDULE_TYPE.CS_MATCH_START,
					SEASON_SCHEDULE_TYPE.CS_MATCH_RESULT,
					SEASON_SCHEDULE_TYPE.JS_MATCH_START,
					SEASON_SCHEDULE_TYPE.JS_MATCH_RESULT,
					SEASON_SCHEDULE_TYPE.DRAFT_START,
					SEASON_SCHEDULE_TYPE.DRAFT_APPEND,
					SEASON_SCHEDULE_TYPE.DRAFT_AGGREGATE,
					SEASON_SCHEDULE_TYPE.DRAFT_RESULT,
					SEASON_SCHEDULE_TYPE.COM_BET_START,
					SEASON_SCHEDULE_TYPE.RESCHEDULE,
					SEASON_SCHEDULE_TYPE.WBC_MATCH_START,
					SEASON_SCHEDULE_TYPE.WBC_MATCH_RESULT,
					SEASON_SCHEDULE_TYPE.WBC_BULLETINS_START,
					SEASON_SCHEDULE_TYPE.WBC_BULLETINS_RESULT,
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// The same 19 members as List in the same order, minus NONE. It is a separate cached array, so
	/// changes to one array do not affect the other.
	/// </summary>
	public static SEASON_SCHEDULE_TYPE[] ListWithoutNone
	{
		get 
		{
			if (mListWithoutNone == null)
			{
				mListWithoutNone = new SEASON_SCHEDULE_TYPE[]
				{
					SEASON_SCHEDULE_TYPE.SEASON_SWITCH,
					SEASON_SCHEDULE_TYPE.SEASON_START,
					SEASON_SCHEDULE_TYPE.SEASON_END,
					SEASON_SCHEDULE_TYPE.MATCH_START,
					SEASON_SCHEDULE_TYPE.MATCH_RESULT,
					SEASON_SCHEDULE_TYPE.CS_MATCH_START,
					SEASON_SCHEDULE_TYPE.CS_MATCH_RESULT,
					SEASON_SCHEDULE_TYPE.JS_MATCH_START,
					SEASON_SCHEDULE_TYPE.JS_MATCH_RESULT,
					SEASON_SCHEDULE_TYPE.DRAFT_START,
					SEASON_SCHEDULE_TYPE.DRAFT_APPEND,
					SEASON_SCHEDULE_TYPE.DRAFT_AGGREGATE,
					SEASON_SCHEDULE_TYPE.DRAFT_RESULT,
					SEASON_SCHEDULE_TYPE.COM_BET_START,
					SEASON_SCHEDULE_TYPE.RESCHEDULE,
					SEASON_SCHEDULE_TYPE.WBC_MATCH_START,
					SEASON_SCHEDULE_TYPE.WBC_MATCH_RESULT,
					SEASON_SCHEDULE_TYPE.WBC_BULLETINS_START,
					SEASON_SCHEDULE_TYPE.WBC_BULLETINS_RESULT,
				};
			}
			return mListWithoutNone;
		}
	}
}

/// <summary>
/// Text conversions and member lists for SUGOROKU_KIND, with the same layout as the season schedule
/// class: NONE plus SOLO, MULTI and EVENT.
/// </summary>
public static class CEnumSugorokuKind
{
	/// <summary>
	/// Parse-failure sentinel, cast to SUGOROKU_KIND by fromString; compare against
	/// (SUGOROKU_KIND)_ERR_PARSE to detect bad input.
	/// </summary>
	public const int _ERR_PARSE = -1;

	private static SUGOROKU_KIND[] mList = null;
	private static SUGOROKU_KIND[] mListWithoutNone;

	/// <summary>
	/// Accepts only "NONE", "SOLO", "MULTI" and "EVENT" in upper case; for example "Solo" or "solo"
	/// returns the sentinel.
	/// </summary>
	public static SUGOROKU_KIND fromString(string str)
	{
		switch (str)
		{
		case "NONE": return SUGOROKU_KIND.NONE;
		case "SOLO": return SUGOROKU_KIND.SOLO;
		case "MULTI": return SUGOROKU_KIND.MULTI;
		case "EVENT": return SUGOROKU_KIND.EVENT;
		}
		return (SUGOROKU_KIND)_ERR_PARSE ;
	}

	/// <summary>
	/// Goes through the obsolete toUpper(int), which casts and calls the extension; for example
	/// toString with the value of SUGOROKU_KIND.MULTI gives "MULTI".
	/// </summary>
	[Obsolete("Use toUpper( this SUGOROKU_KIND ) : string")]
	public static string toString(int val)
	{
		return toUpper(val);
	}

	/// <summary>
	/// Every name here is a single word, so camel and plain forms differ only in case: MULTI gives
	/// "Multi" here and "multi" in both toLowerCamel and toLower.
	/// </summary>
	public static string toUpperCamel(this SUGOROKU_KIND self)
	{
		switch (self)
		{
		case SUGOROKU_KIND.NONE: return "None";
		case SUGOROKU_KIND.SOLO: return "Solo";
		case SUGOROKU_KIND.MULTI: return "Multi";
		case SUGOROKU_KIND.EVENT: return "Event";
		}
		return string.Empty;
	}

	[Obsolete("Use toUpperCamel( this SUGOROKU_KIND ) : string")]
	public static string toUpperCamel(int val)
	{
		return toUpperCamel((SUGOROKU_KIND)val);
	}

	public static string toLowerCamel(this SUGOROKU_KIND self)
	{
		switch (self)
		{
		case SUGOROKU_KIND.NONE: return "none";
		case SUGOROKU_KIND.SOLO: return "solo";
		case SUGOROKU_KIND.MULTI: return "multi";
		case SUGOROKU_KIND.EVENT: return "event";
		}
		return string.Empty;
	}

	[Obsolete("Use toLowerCamel( this SUGOROKU_KIND ) : string")]
	public static string toLowerCamel(int val)
	{
		return toLowerCamel((SUGOROKU_KIND)val);
	}

	public static string toUpper(this SUGOROKU_KIND self)
	{
		switch (self)
		{
		case SUGOROKU_KIND.NONE: return "NONE";
		case SUGOROKU_KIND.SOLO: return "SOLO";
		case SUGOROKU_KIND.MULTI: return "MULTI";
		case SUGOROKU_KIND.EVENT: return "EVENT";
		}
		return string.Empty;
	}

	[Obsolete("Use toUpper( this SUGOROKU_KIND ) : string")]
	public static string toUpper(int val)
	{
		return toUpper((SUGOROKU_KIND)val);
	}

	public static string toLower(this SUGOROKU_KIND self)
	{
		switch (self)
		{
		case SUGOROKU_KIND.NONE: return "none";
		case SUGOROKU_KIND.SOLO: return "solo";
		case SUGOROKU_KIND.MULTI: return "multi";
		case SUGOROKU_KIND.EVENT: return "event";
		}
		// The fallback is "_ERROR", while the other renderers of this enum return an empty string
		// for an unknown value.
		return "_ERROR";
	}

	[Obsolete("Use toLower( this SUGOROKU_KIND ) : string")]
	public static string toLower(int val)
	{
		return toLower((SUGOROKU_KIND)val);
	}

	public static string toComment(this SUGOROKU_KIND self)
	{
		switch (self)
		{
		case SUGOROKU_KIND.NONE: return "なし";
		case SUGOROKU_KIND.SOLO: return "ソロ";
		case SUGOROKU_KIND.MULTI: return "マルチ";
		case SUGOROKU_KIND.EVENT: return "イベント";
		}
		return string.Empty;
	}

	/// <summary>
	/// Four members with NONE first, cached after the first read and shared by all callers.
	/// </summary>
	public static SUGOROKU_KIND[] List
	{
		get 
		{
			if (mList == null)
			{
				mList = new SUGOROKU_KIND[]
				{
					SUGOROKU_KIND.NONE,
					SUGOROKU_KIND.SOLO,
					SUGOROKU_KIND.MULTI,
					SUGOROKU_KIND.EVENT,
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// SOLO, MULTI and EVENT only, in that order; built once on first read.
	/// </summary>
	public static SUGOROKU_KIND[] ListWithoutNone
	{
		get 
		{
			if (mListWithoutNone == null)
			{
				mListWithoutNone = new SUGOROKU_KIND[]
				{
					SUGOROKU_KIND.SOLO,
					SUGOROKU_KIND.MULTI,
					SUGOROKU_KIND.EVENT,
				};
			}
			return mListWithoutNone;
		}
	}
}

/// <summary>
/// Text conversions and member lists for SUGOROKU_REWARD_TYPE, with the same layout as the other
/// two classes. DRAFT_POINT is the only two-word name, so it is the one case where the renderers
/// differ by more than letter case.
/// </summary>
public static class CEnumSugorokuRewardType
{
	public const int _ERR_PARSE = -1;

	private static SUGOROKU_REWARD_TYPE[] mList = null;
	private static SUGOROKU_REWARD_TYPE[] mListWithoutNone;

	/// <summary>
	/// Exact upper-case match only: "DRAFT_POINT" parses, while "DraftPoint" or "draft_point"
	/// returns the sentinel.
	/// </summary>
	public static SUGOROKU_REWARD_TYPE fromString(string str)
	{
		switch (str)
		{
		case "NONE": return SUGOROKU_REWARD_TYPE.NONE;
		case "MONEY": return SUGOROKU_REWARD_TYPE.MONEY;
		case "CHARA": return SUGOROKU_REWARD_TYPE.CHARA;
		case "ITEM": return SUGOROKU_REWARD_TYPE.ITEM;
		case "DRAFT_POINT": return SUGOROKU_REWARD_TYPE.DRAFT_POINT;
		}
		// Unknown or null text gives (SUGOROKU_REWARD_TYPE)-1 rather than an exception, so callers
		// must test for it.
		return (SUGOROKU_REWARD_TYPE)_ERR_PARSE ;
	}

	[Obsolete("Use toUpper( this SUGOROKU_REWARD_TYPE ) : string")]
	public static string toString(int val)
	{
		return toUpper(val);
	}

	/// <summary>
	/// Traced for DRAFT_POINT: this gives "DraftPoint", toLowerCamel gives "draftPoint", toUpper
	/// gives "DRAFT_POINT" and toLower gives "draft_point".
	/// </summary>
	public static string toUpperCamel(this SUGOROKU_REWARD_TYPE self)
	{
		switch (self)
		{
		case SUGOROKU_REWARD_TYPE.NONE: return "None";
		case SUGOROKU_REWARD_TYPE.MONEY: return "Money";
		case SUGOROKU_REWARD_TYPE.CHARA: return "Chara";
		case SUGOROKU_REWARD_TYPE.ITEM: return "Item";
		case SUGOROKU_REWARD_TYPE.DRAFT_POINT: return "DraftPoint";
		}
		return string.Empty;
	}

	[Obsolete("Use toUpperCamel( this SUGOROKU_REWARD_TYPE ) : string")]
	public static string toUpperCamel(int val)
	{
		return toUpperCamel((SUGOROKU_REWARD_TYPE)val);
	}

	public static string toLowerCamel(this SUGOROKU_REWARD_TYPE self)
	{
		switch (self)
		{
		case SUGOROKU_REWARD_TYPE.NONE: return "none";
		case SUGOROKU_REWARD_TYPE.MONEY: return "money";
		case SUGOROKU_REWARD_TYPE.CHARA: return "chara";
		case SUGOROKU_REWARD_TYPE.ITEM: return "item";
		case SUGOROKU_REWARD_TYPE.DRAFT_POINT: return "draftPoint";
		}
		return string.Empty;
	}

	[Obsolete("Use toLowerCamel( this SUGOROKU_REWARD_TYPE ) : string")]
	public static string toLowerCamel(int val)
	{
		return toLowerCamel((SUGOROKU_REWARD_TYPE)val);
	}

	public static string toUpper(this SUGOROKU_REWARD_TYPE self)
	{
		switch (self)
		{
		case SUGOROKU_REWARD_TYPE.NONE: return "NONE";
		case SUGOROKU_REWARD_TYPE.MONEY: return "MONEY";
		case SUGOROKU_REWARD_TYPE.CHARA: return "CHARA";
		case SUGOROKU_REWARD_TYPE.ITEM: return "ITEM";
		case SUGOROKU_REWARD_TYPE.DRAFT_POINT: return "DRAFT_POINT";
		}
		return string.Empty;
	}

	[Obsolete("Use toUpper( this SUGOROKU_REWARD_TYPE ) : string")]
	public static string toUpper(int val)
	{
		return toUpper((SUGOROKU_REWARD_TYPE)val);
	}

	/// <summary>
	/// Keeps the underscore: DRAFT_POINT becomes "draft_point", which differs from the camel form
	/// "draftPoint".
	/// </summary>
	public static string toLower(this SUGOROKU_REWARD_TYPE self)
	{
		switch (self)
		{
		case SUGOROKU_REWARD_TYPE.NONE: return "none";
		case SUGOROKU_REWARD_TYPE.MONEY: return "money";
		case SUGOROKU_REWARD_TYPE.CHARA: return "chara";
		case SUGOROKU_REWARD_TYPE.ITEM: return "item";
		case SUGOROKU_REWARD_TYPE.DRAFT_POINT: return "draft_point";
		}
		// The fallback is "_ERROR" here, but string.Empty in the other renderers of this enum.
		return "_ERROR";
	}

	[Obsolete("Use toLower( this SUGOROKU_REWARD_TYPE ) : string")]
	public static string toLower(int val)
	{
		return toLower((SUGOROKU_REWARD_TYPE)val);
	}

	/// <summary>
	/// Japanese display label for each reward type; an unknown value gives an empty string.
	/// </summary>
	public static string toComment(this SUGOROKU_REWARD_TYPE self)
	{
		switch (self)
		{
		case SUGOROKU_REWARD_TYPE.NONE: return "なし";
		case SUGOROKU_REWARD_TYPE.MONEY: return "ゲーム内通貨";
		case SUGOROKU_REWARD_TYPE.CHARA: return "キャラクター";
		case SUGOROKU_REWARD_TYPE.ITEM: return "アイテム";
		case SUGOROKU_REWARD_TYPE.DRAFT_POINT: return "ドラフトポイント";
		}
		return string.Empty;
	}

	/// <summary>
	/// Five members in declaration order with NONE first. The same array instance is returned on
	/// every read after the first.
	/// </summary>
	public static SUGOROKU_REWARD_TYPE[] List
	{
		get 
		{
			if (mList == null)
			{
				mList = new SUGOROKU_REWARD_TYPE[]
				{
					SUGOROKU_REWARD_TYPE.NONE,
					SUGOROKU_REWARD_TYPE.MONEY,
					SUGOROKU_REWARD_TYPE.CHARA,
					SUGOROKU_REWARD_TYPE.ITEM,
					SUGOROKU_REWARD_TYPE.DRAFT_POINT,
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// MONEY, CHARA, ITEM and DRAFT_POINT, in the same order as List without NONE, for callers that
	/// should not offer NONE as a choice.
	/// </summary>
	public static SUGOROKU_REWARD_TYPE[] ListWithoutNone
	{
		get 
		{
			if (mListWithoutNone == null)
			{
				mListWithoutNone = new SUGOROKU_REWARD_TYPE[]
				{
					SUGOROKU_REWARD_TYPE.MONEY,
					SUGOROKU_REWARD_TYPE.CHARA,
					SUGOROKU_REWARD_TYPE.ITEM,
					SUGOROKU_REWARD_TYPE.DRAFT_POINT,
				};
			}
			return mListWithoutNone;
		}
	}
}
