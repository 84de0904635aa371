/*
 * Converts BURST_EVENT_ADVENT_TRIGGER_TYPE values to and from text: fromString parses the exact
 * upper-case name, and the extension methods render a value as upper-camel, lower-camel, upper
 * snake, lower snake or a Japanese label. The value-to-text methods are independent switches that
 * list the same 19 members in the same order. Adding a member means adding a case to every switch
 * and to both cached lists, or the new value falls into each method's default branch. The obsolete
 * int overloads only cast and forward to the enum versions.
 */
using System;
using System.Collections.Generic;

public static class CEnumBurstEventAdventTriggerType
{
	/// <summary>
	/// Matching is exact and case-sensitive, so only the upper snake form produced by toUpper
	/// parses back; "None" or "none" does not. For every named member, fromString(v.toUpper())
	/// returns v, e.g. "PREV_CS_RANK" gives PREV_CS_RANK.
	/// </summary>
	public static BURST_EVENT_ADVENT_TRIGGER_TYPE fromString(string str) {
		switch ( str ) {
		case	"NONE":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.NONE;
		case	"TOTAL_MEMBER_RECORD":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.TOTAL_MEMBER_RECORD;
		case	"MONTHLY_MEMBER_RECORD":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.MONTHLY_MEMBER_RECORD;
		case	"SELECT_MULTI_MONTH":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.SELECT_MULTI_MONTH;
		case	"GET_MEMBER_RARITY_OTHER":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.GET_MEMBER_RARITY_OTHER;
		case	"WBC_CANDIDATE_RANK":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_CANDIDATE_RANK;
		case	"WBC_BULLETINS_TYPE":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_BULLETINS_TYPE;
		case	"EXIST_TOWN_CHARA":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.EXIST_TOWN_CHARA;
		case	"MEMBER_CONTRACT":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_CONTRACT;
		case	"MEMBER_PARAM_NOW":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_NOW;
		case	"MEMBER_PARAM_MAX":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_MAX;
		case	"PENNANT_RANK":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.PENNANT_RANK;
		case	"CS_RANK":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.CS_RANK;
		case	"JS_RANK":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.JS_RANK;
		case	"PREV_PENNANT_RANK":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_PENNANT_RANK;
		case	"PREV_CS_RANK":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_CS_RANK;
		case	"PREV_JS_RANK":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_JS_RANK;
		case	"JOIN_WBC":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.JOIN_WBC;
		case	"MAX":
			return	BURST_EVENT_ADVENT_TRIGGER_TYPE.MAX;
		// Any unmatched text, including an empty string or a null reference (a C# string switch
		// sends null to default), yields _ERR_PARSE cast to the enum instead of throwing. Callers
		// must compare the result against that value to detect a failed parse.
		default:
			return	(BURST_EVENT_ADVENT_TRIGGER_TYPE)_ERR_PARSE;
		}
	}

	/// <summary>
	/// The call goes through two forwarders: this int overload calls the obsolete toUpper(int),
	/// which casts and calls the toUpper extension. The result is therefore the upper snake name,
	/// not the upper-camel or lower form.
	/// </summary>
	[Obsolete("Use toUpper( this BURST_EVENT_ADVENT_TRIGGER_TYPE ) : string")]
	public static string toString( int val ) {
		return	toUpper( val );
	}

	/// <summary>
	/// Each name is the upper snake name split at underscores, with every word capitalised and the
	/// rest lower-cased, so CS_RANK becomes "CsRank" and JOIN_WBC becomes "JoinWbc".
	/// </summary>
	public static string toUpperCamel(this BURST_EVENT_ADVENT_TRIGGER_TYPE self) {
		switch ( self ) {
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.NONE:
			return	"None";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.TOTAL_MEMBER_RECORD:
			return	"TotalMemberRecord";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MONTHLY_MEMBER_RECORD:
			return	"MonthlyMemberRecord";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.SELECT_MULTI_MONTH:
			return	"SelectMultiMonth";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.GET_MEMBER_RARITY_OTHER:
			return	"GetMemberRarityOther";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_CANDIDATE_RANK:
			return	"WbcCandidateRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_BULLETINS_TYPE:
			return	"WbcBulletinsType";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.EXIST_TOWN_CHARA:
			return	"ExistTownChara";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_CONTRACT:
			return	"MemberContract";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_NOW:
			return	"MemberParamNow";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_MAX:
			return	"MemberParamMax";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PENNANT_RANK:
			return	"PennantRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.CS_RANK:
			return	"CsRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JS_RANK:
			return	"JsRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_PENNANT_RANK:
			return	"PrevPennantRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_CS_RANK:
			return	"PrevCsRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_JS_RANK:
			return	"PrevJsRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JOIN_WBC:
			return	"JoinWbc";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MAX:
			return	"Max";
		// An unlisted value, such as the _ERR_PARSE result of a failed fromString, renders as an
		// empty string here rather than as an error marker.
		default:
			return	string.Empty;
		}
	}

	/// <summary>
	/// Any int is accepted and cast without range checking. Numbers that match no listed member
	/// reach the default branch and come back empty.
	/// </summary>
	[Obsolete("Use toUpperCamel( this BURST_EVENT_ADVENT_TRIGGER_TYPE ) : string")]
	public static string toUpperCamel( int val ) {
		return	toUpperCamel( (BURST_EVENT_ADVENT_TRIGGER_TYPE)val );
	}

	/// <summary>
	/// This is the same word split as toUpperCamel, except that the first word stays all lower
	/// case, so PREV_PENNANT_RANK becomes "prevPennantRank". Unlisted values also return an empty
	/// string.
	/// </summary>
	public static string toLowerCamel(this BURST_EVENT_ADVENT_TRIGGER_TYPE self) {
		switch ( self ) {
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.NONE:
			return	"none";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.TOTAL_MEMBER_RECORD:
			return	"totalMemberRecord";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MONTHLY_MEMBER_RECORD:
			return	"monthlyMemberRecord";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.SELECT_MULTI_MONTH:
			return	"selectMultiMonth";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.GET_MEMBER_RARITY_OTHER:
			return	"getMemberRarityOther";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_CANDIDATE_RANK:
			return	"wbcCandidateRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_BULLETINS_TYPE:
			return	"wbcBulletinsType";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.EXIST_TOWN_CHARA:
			return	"existTownChara";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_CONTRACT:
			return	"memberContract";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_NOW:
			return	"memberParamNow";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_MAX:
			return	"memberParamMax";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PENNANT_RANK:
			return	"pennantRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.CS_RANK:
			return	"csRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JS_RANK:
			return	"jsRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_PENNANT_RANK:
			return	"prevPennantRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_CS_RANK:
			return	"prevCsRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_JS_RANK:
			return	"prevJsRank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JOIN_WBC:
			return	"joinWbc";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MAX:
			return	"max";
		default:
			return	string.Empty;
		}
	}

	[Obsolete("Use toLowerCamel( this BURST_EVENT_ADVENT_TRIGGER_TYPE ) : string")]
	public static string toLowerCamel( int val ) {
		return	toLowerCamel( (BURST_EVENT_ADVENT_TRIGGER_TYPE)val );
	}

	/// <summary>
	/// Each string is identical to the member name, which makes this the inverse of fromString for
	/// the 19 listed members.
	/// </summary>
	public static string toUpper(this BURST_EVENT_ADVENT_TRIGGER_TYPE self) {
		switch ( self ) {
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.NONE:
			return	"NONE";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.TOTAL_MEMBER_RECORD:
			return	"TOTAL_MEMBER_RECORD";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MONTHLY_MEMBER_RECORD:
			return	"MONTHLY_MEMBER_RECORD";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.SELECT_MULTI_MONTH:
			return	"SELECT_MULTI_MONTH";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.GET_MEMBER_RARITY_OTHER:
			return	"GET_MEMBER_RARITY_OTHER";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_CANDIDATE_RANK:
			return	"WBC_CANDIDATE_RANK";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_BULLETINS_TYPE:
			return	"WBC_BULLETINS_TYPE";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.EXIST_TOWN_CHARA:
			return	"EXIST_TOWN_CHARA";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_CONTRACT:
			return	"MEMBER_CONTRACT";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_NOW:
			return	"MEMBER_PARAM_NOW";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_MAX:
			return	"MEMBER_PARAM_MAX";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PENNANT_RANK:
			return	"PENNANT_RANK";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.CS_RANK:
			return	"CS_RANK";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JS_RANK:
			return	"JS_RANK";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_PENNANT_RANK:
			return	"PREV_PENNANT_RANK";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_CS_RANK:
			return	"PREV_CS_RANK";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_JS_RANK:
			return	"PREV_JS_RANK";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JOIN_WBC:
			return	"JOIN_WBC";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MAX:
			return	"MAX";
		default:
			return	string.Empty;
		}
	}

	/// <summary>
	/// The deprecated toString(int) also routes through this overload, so both int entry points end
	/// at the toUpper extension.
	/// </summary>
	[Obsolete("Use toUpper( this BURST_EVENT_ADVENT_TRIGGER_TYPE ) : string")]
	public static string toUpper( int val ) {
		return	toUpper( (BURST_EVENT_ADVENT_TRIGGER_TYPE)val );
	}

	/// <summary>
	/// The names are lower-cased with the underscores kept, so MEMBER_PARAM_NOW becomes
	/// "member_param_now". Unlike the other formatters, this one has a non-empty fallback.
	/// </summary>
	public static string toLower(this BURST_EVENT_ADVENT_TRIGGER_TYPE self) {
		switch ( self ) {
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.NONE:
			return	"none";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.TOTAL_MEMBER_RECORD:
			return	"total_member_record";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MONTHLY_MEMBER_RECORD:
			return	"monthly_member_record";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.SELECT_MULTI_MONTH:
			return	"select_multi_month";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.GET_MEMBER_RARITY_OTHER:
			return	"get_member_rarity_other";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_CANDIDATE_RANK:
			return	"wbc_candidate_rank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_BULLETINS_TYPE:
			return	"wbc_bulletins_type";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.EXIST_TOWN_CHARA:
			return	"exist_town_chara";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_CONTRACT:
			return	"member_contract";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_NOW:
			return	"member_param_now";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_MAX:
			return	"member_param_max";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PENNANT_RANK:
			return	"pennant_rank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.CS_RANK:
			return	"cs_rank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JS_RANK:
			return	"js_rank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_PENNANT_RANK:
			return	"prev_pennant_rank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_CS_RANK:
			return	"prev_cs_rank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_JS_RANK:
			return	"prev_js_rank";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JOIN_WBC:
			return	"join_wbc";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MAX:
			return	"max";
		// An unlisted value yields the literal "_ERROR", not string.Empty. A caller that tests
		// only for an empty string will miss a failure coming from this method.
		default:
			return	"_ERROR";
		}
	}

	/// <summary>
	/// The int is cast straight to the enum, so an out-of-range number such as -1 produces "_ERROR"
	/// via the default branch.
	/// </summary>
	[Obsolete("Use toLower( this BURST_EVENT_ADVENT_TRIGGER_TYPE ) : string")]
	public static string toLower( int val ) {
		return	toLower( (BURST_EVENT_ADVENT_TRIGGER_TYPE)val );
	}
	
	/// <summary>
	/// Returns a Japanese-language display label for each member and an empty string for unlisted
	/// values. The labels are not unique, so the text cannot be mapped back to a single value, and
	/// no method here parses it.
	/// </summary>
	public static string toComment(this BURST_EVENT_ADVENT_TRIGGER_TYPE self) {
		switch ( self ) {
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.NONE:
			return	"無し";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.TOTAL_MEMBER_RECORD:
			return	"通算選手戦績";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MONTHLY_MEMBER_RECORD:
			return	"該当月選手戦績";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.SELECT_MULTI_MONTH:
			return	"複数月候補";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.GET_MEMBER_RARITY_OTHER:
			return	"選手取得（他メンバー）";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_CANDIDATE_RANK:
			return	"プラチナカップ選出順位指定";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_BULLETINS_TYPE:
			return	"プラチナカップ選出期間";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.EXIST_TOWN_CHARA:
			return	"町に特定キャラ";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_CONTRACT:
			return	"選手契約年数";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_NOW:
			return	"選手現在パラメータ";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_MAX:
			return	"選手MAXパラメータ";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PENNANT_RANK:
			return	"ペナント順位指定";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.CS_RANK:
			return	"クライマックスシリーズ順位指定";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JS_RANK:
			return	"日本シリーズ順位指定";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_PENNANT_RANK:
			return	"前年度順位指定";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_CS_RANK:
			return	"クライマックス順位指定";
		// This returns the same label as JS_RANK, so the two members cannot be told apart by this
		// text alone.
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_JS_RANK:
			return	"日本シリーズ順位指定";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.JOIN_WBC:
			return	"WBCに参加しているか";
		case	BURST_EVENT_ADVENT_TRIGGER_TYPE.MAX:
			return	"最大";
		default:
			return	string.Empty;
		}
	}

	/// <summary>
	/// This is the value fromString casts to the enum when no name matches. The to* methods have no
	/// case for it, so their default branches handle it.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// The field starts null and is filled on the first read of List, after which that one array is
	/// reused.
	/// </summary>
	private static BURST_EVENT_ADVENT_TRIGGER_TYPE[] mList = null;

	/// <summary>
	/// Returns all 19 members, NONE first and MAX last, in the order the switches use. Every call
	/// after the first returns the same array instance. A caller that writes into it changes what
	/// later callers of List see, so callers that need to modify it should copy it first.
	/// </summary>
	public static BURST_EVENT_ADVENT_TRIGGER_TYPE[] List {
		get {
			// The null check builds the array only once. Later reads skip the allocation and
			// return the cached reference.
			if ( mList == null ) {
				mList = new BURST_EVENT_ADVENT_TRIGGER_TYPE[] {
					BURST_EVENT_ADVENT_TRIGGER_TYPE.NONE,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.TOTAL_MEMBER_RECORD,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MONTHLY_MEMBER_RECORD,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.SELECT_MULTI_MONTH,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.GET_MEMBER_RARITY_OTHER,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_CANDIDATE_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_BULLETINS_TYPE,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.EXIST_TOWN_CHARA,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_CONTRACT,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_NOW,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_MAX,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.PENNANT_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.CS_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.JS_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_PENNANT_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_CS_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_JS_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.JOIN_WBC,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MAX
				};
			}

			return	mList;
		}
	}

	/// <summary>
	/// This is the lazily built cache behind ListWithoutNone, and it is separate from mList, so
	/// each property allocates its own array.
	/// </summary>
	private	static BURST_EVENT_ADVENT_TRIGGER_TYPE[]	mListWithoutNone;

	/// <summary>
	/// Returns the same sequence as List with NONE removed, leaving 18 entries that still end with
	/// MAX. Because it is a separate array, changing List does not affect it, but its own instance
	/// is shared between callers in the same way.
	/// </summary>
	public static BURST_EVENT_ADVENT_TRIGGER_TYPE[] ListWithoutNone {
		get {
			if ( mListWithoutNone == null ) {
				mListWithoutNone = new BURST_EVENT_ADVENT_TRIGGER_TYPE[] {
					BURST_EVENT_ADVENT_TRIGGER_TYPE.TOTAL_MEMBER_RECORD,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MONTHLY_MEMBER_RECORD,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.SELECT_MULTI_MONTH,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.GET_MEMBER_RARITY_OTHER,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_CANDIDATE_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.WBC_BULLETINS_TYPE,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.EXIST_TOWN_CHARA,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_CONTRACT,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_NOW,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MEMBER_PARAM_MAX,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.PENNANT_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.CS_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.JS_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_PENNANT_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_CS_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.PREV_JS_RANK,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.JOIN_WBC,
					BURST_EVENT_ADVENT_TRIGGER_TYPE.MAX
				};
			}
			// On the first read this returns the freshly built array. Every later read returns
			// that same cached reference.
			return mListWithoutNone;
		}
	}

}
