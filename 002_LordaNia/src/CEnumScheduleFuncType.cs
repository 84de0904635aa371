/// <summary>
/// Converts SCHEDULE_FUNC_TYPE values to and from text in several naming styles. fromString accepts
/// only the exact upper-snake names, and toUpper returns exactly those names, so the two round-trip
/// for the fourteen listed members. toUpperCamel, toLowerCamel and toLower re-spell the same words,
/// and toComment gives a Japanese label. Each member is named by hand in six switches and two
/// cached arrays, all in one order, so adding a member means editing all eight places.
/// </summary>
public static class CEnumScheduleFuncType
{
	/// <summary>
	/// fromString returns this value, cast to the enum, for any unmatched text. toLower then
	/// renders it as "_ERROR" and the other renderers as an empty string.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static SCHEDULE_FUNC_TYPE fromString( string str )
	{
		// Matching is case-sensitive and covers the whole string. "SWITCH_MONTH" and
		// "SWITCH_MONTH_AFTER" are distinct cases, so a name is never matched by its prefix, and
		// "switch_month" from toLower does not parse back.
		switch( str ) {
		case "NONE": return SCHEDULE_FUNC_TYPE.NONE;
		case "SEASON_START": return SCHEDULE_FUNC_TYPE.SEASON_START;
		case "SEASON_END": return SCHEDULE_FUNC_TYPE.SEASON_END;
		case "SWITCH_MONTH": return SCHEDULE_FUNC_TYPE.SWITCH_MONTH;
		case "SWITCH_MONTH_AFTER": return SCHEDULE_FUNC_TYPE.SWITCH_MONTH_AFTER;
		case "MATCH_FIRST_HALF": return SCHEDULE_FUNC_TYPE.MATCH_FIRST_HALF;
		case "MATCH_SECOND_HALF": return SCHEDULE_FUNC_TYPE.MATCH_SECOND_HALF;
		case "DRAFT_END": return SCHEDULE_FUNC_TYPE.DRAFT_END;
		case "DRAFT_RESULT": return SCHEDULE_FUNC_TYPE.DRAFT_RESULT;
		case "SWITCH_SEASON_OFF": return SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF;
		case "SWITCH_SEASON_OFF_AFTER": return SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF_AFTER;
		case "WBC_BULLETINS": return SCHEDULE_FUNC_TYPE.WBC_BULLETINS;
		case "WBC_MATCH": return SCHEDULE_FUNC_TYPE.WBC_MATCH;
		case "WBC_RESULT": return SCHEDULE_FUNC_TYPE.WBC_RESULT;
		default: return (SCHEDULE_FUNC_TYPE)CEnumScheduleFuncType._ERR_PARSE;
		}
	}

	/// <summary>
	/// Goes through the obsolete int overload of toUpper, which casts and calls the enum version.
	/// The result is the upper-snake name, or an empty string for an unlisted value.
	/// </summary>
	[System.ObsoleteAttribute( "Use toUpper( this SCHEDULE_FUNC_TYPE ) : string" )] 
	public static string toString( int val ) => toUpper( val );

	/// <summary>
	/// Each underscore-separated word is capitalised and the words are joined, so
	/// SWITCH_SEASON_OFF_AFTER becomes "SwitchSeasonOffAfter". WBC is treated as an ordinary word
	/// and gives "Wbc", not "WBC".
	/// </summary>
	public static string toUpperCamel( this SCHEDULE_FUNC_TYPE self )
	{
		switch( self ) {
		case SCHEDULE_FUNC_TYPE.NONE: return "None";
		case SCHEDULE_FUNC_TYPE.SEASON_START: return "SeasonStart";
		case SCHEDULE_FUNC_TYPE.SEASON_END: return "SeasonEnd";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH: return "SwitchMonth";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH_AFTER: return "SwitchMonthAfter";
		case SCHEDULE_FUNC_TYPE.MATCH_FIRST_HALF: return "MatchFirstHalf";
		case SCHEDULE_FUNC_TYPE.MATCH_SECOND_HALF: return "MatchSecondHalf";
		case SCHEDULE_FUNC_TYPE.DRAFT_END: return "DraftEnd";
		case SCHEDULE_FUNC_TYPE.DRAFT_RESULT: return "DraftResult";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF: return "SwitchSeasonOff";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF_AFTER: return "SwitchSeasonOffAfter";
		case SCHEDULE_FUNC_TYPE.WBC_BULLETINS: return "WbcBulletins";
		case SCHEDULE_FUNC_TYPE.WBC_MATCH: return "WbcMatch";
		case SCHEDULE_FUNC_TYPE.WBC_RESULT: return "WbcResult";
		default: return string.Empty;
		}
	}
	/// <summary>
	/// The cast is what binds the call to the enum overload; without it the call would resolve to
	/// this int method again. Any int is accepted, and one outside the listed members yields an
	/// empty string.
	/// </summary>
	[System.ObsoleteAttribute( "Use toUpperCamel( this SCHEDULE_FUNC_TYPE ) : string" )] 
	public static string toUpperCamel( int val ) => toUpperCamel( (SCHEDULE_FUNC_TYPE)val );

	/// <summary>
	/// Uses the same words as toUpperCamel with the first letter lowered, so MATCH_FIRST_HALF gives
	/// "matchFirstHalf" and WBC_MATCH gives "wbcMatch".
	/// </summary>
	public static string toLowerCamel( this SCHEDULE_FUNC_TYPE self )
	{
		switch( self ) {
		case SCHEDULE_FUNC_TYPE.NONE: return "none";
		case SCHEDULE_FUNC_TYPE.SEASON_START: return "seasonStart";
		case SCHEDULE_FUNC_TYPE.SEASON_END: return "seasonEnd";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH: return "switchMonth";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH_AFTER: return "switchMonthAfter";
		case SCHEDULE_FUNC_TYPE.MATCH_FIRST_HALF: return "matchFirstHalf";
		case SCHEDULE_FUNC_TYPE.MATCH_SECOND_HALF: return "matchSecondHalf";
		case SCHEDULE_FUNC_TYPE.DRAFT_END: return "draftEnd";
		case SCHEDULE_FUNC_TYPE.DRAFT_RESULT: return "draftResult";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF: return "switchSeasonOff";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF_AFTER: return "switchSeasonOffAfter";
		case SCHEDULE_FUNC_TYPE.WBC_BULLETINS: return "wbcBulletins";
		case SCHEDULE_FUNC_TYPE.WBC_MATCH: return "wbcMatch";
		case SCHEDULE_FUNC_TYPE.WBC_RESULT: return "wbcResult";
		default: return string.Empty;
		}
	}
	[System.ObsoleteAttribute( "Use toLowerCamel( this SCHEDULE_FUNC_TYPE ) : string" )] 
	public static string toLowerCamel( int val ) => toLowerCamel( (SCHEDULE_FUNC_TYPE)val );

	public static string toUpper( this SCHEDULE_FUNC_TYPE self )
	{
		switch( self ) {
		case SCHEDULE_FUNC_TYPE.NONE: return "NONE";
		case SCHEDULE_FUNC_TYPE.SEASON_START: return "SEASON_START";
		case SCHEDULE_FUNC_TYPE.SEASON_END: return "SEASON_END";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH: return "SWITCH_MONTH";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH_AFTER: return "SWITCH_MONTH_AFTER";
		case SCHEDULE_FUNC_TYPE.MATCH_FIRST_HALF: return "MATCH_FIRST_HALF";
		case SCHEDULE_FUNC_TYPE.MATCH_SECOND_HALF: return "MATCH_SECOND_HALF";
		case SCHEDULE_FUNC_TYPE.DRAFT_END: return "DRAFT_END";
		case SCHEDULE_FUNC_TYPE.DRAFT_RESULT: return "DRAFT_RESULT";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF: return "SWITCH_SEASON_OFF";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF_AFTER: return "SWITCH_SEASON_OFF_AFTER";
		case SCHEDULE_FUNC_TYPE.WBC_BULLETINS: return "WBC_BULLETINS";
		case SCHEDULE_FUNC_TYPE.WBC_MATCH: return "WBC_MATCH";
		case SCHEDULE_FUNC_TYPE.WBC_RESULT: return "WBC_RESULT";
		default: return string.Empty;
		}
	}
	[System.ObsoleteAttribute( "Use toUpper( this SCHEDULE_FUNC_TYPE ) : string" )] 
	public static string toUpper( int val ) => toUpper( (SCHEDULE_FUNC_TYPE)val );

	/// <summary>
	/// Gives the lower-case snake form and keeps the underscores, so DRAFT_RESULT gives
	/// "draft_result". Its default is "_ERROR", unlike the empty string from the other renderers.
	/// </summary>
	public static string toLower( this SCHEDULE_FUNC_TYPE self )
	{
		switch( self ) {
		case SCHEDULE_FUNC_TYPE.NONE: return "none";
		case SCHEDULE_FUNC_TYPE.SEASON_START: return "season_start";
		case SCHEDULE_FUNC_TYPE.SEASON_END: return "season_end";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH: return "switch_month";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH_AFTER: return "switch_month_after";
		case SCHEDULE_FUNC_TYPE.MATCH_FIRST_HALF: return "match_first_half";
		case SCHEDULE_FUNC_TYPE.MATCH_SECOND_HALF: return "match_second_half";
		case SCHEDULE_FUNC_TYPE.DRAFT_END: return "draft_end";
		case SCHEDULE_FUNC_TYPE.DRAFT_RESULT: return "draft_result";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF: return "switch_season_off";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF_AFTER: return "switch_season_off_after";
		case SCHEDULE_FUNC_TYPE.WBC_BULLETINS: return "wbc_bulletins";
		case SCHEDULE_FUNC_TYPE.WBC_MATCH: return "wbc_match";
		case SCHEDULE_FUNC_TYPE.WBC_RESULT: return "wbc_result";
		default: return "_ERROR";
		}
	}
	[System.ObsoleteAttribute( "Use toLower( this SCHEDULE_FUNC_TYPE ) : string" )] 
	public static string toLower( int val ) => toLower( (SCHEDULE_FUNC_TYPE)val );

	/// <summary>
	/// Gives Japanese labels. The three WBC members keep a lower-case "wbc" prefix in front of the
	/// Japanese text.
	/// </summary>
	public static string toComment( this SCHEDULE_FUNC_TYPE self )
	{
		switch( self ) {
		case SCHEDULE_FUNC_TYPE.NONE: return "無し";
		case SCHEDULE_FUNC_TYPE.SEASON_START: return "シーズン開始";
		case SCHEDULE_FUNC_TYPE.SEASON_END: return "シーズン終了";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH: return "月変わり";
		case SCHEDULE_FUNC_TYPE.SWITCH_MONTH_AFTER: return "月変わり後";
		case SCHEDULE_FUNC_TYPE.MATCH_FIRST_HALF: return "試合の前半";
		case SCHEDULE_FUNC_TYPE.MATCH_SECOND_HALF: return "試合の後半";
		case SCHEDULE_FUNC_TYPE.DRAFT_END: return "ドラフト終了";
		case SCHEDULE_FUNC_TYPE.DRAFT_RESULT: return "ドラフト結果";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF: return "シーズンオフに切り替え";
		case SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF_AFTER: return "シーズンオフに切り替え後";
		case SCHEDULE_FUNC_TYPE.WBC_BULLETINS: return "wbc速報";
		case SCHEDULE_FUNC_TYPE.WBC_MATCH: return "wbc試合";
		case SCHEDULE_FUNC_TYPE.WBC_RESULT: return "wbc結果";
		default: return string.Empty;
		}
	}

	private static SCHEDULE_FUNC_TYPE[] mList = null;
	/// <summary>
	/// Holds every member, built on first read and cached in mList. Later reads return that same
	/// instance, so an element written by one caller is seen by all.
	/// </summary>
	public static SCHEDULE_FUNC_TYPE[] List {
		get {
			if( mList == null ) {
				mList = new SCHEDULE_FUNC_TYPE[] {
					SCHEDULE_FUNC_TYPE.NONE,
					SCHEDULE_FUNC_TYPE.SEASON_START,
					SCHEDULE_FUNC_TYPE.SEASON_END,
					SCHEDULE_FUNC_TYPE.SWITCH_MONTH,
					SCHEDULE_FUNC_TYPE.SWITCH_MONTH_AFTER,
					SCHEDULE_FUNC_TYPE.MATCH_FIRST_HALF,
					SCHEDULE_FUNC_TYPE.MATCH_SECOND_HALF,
					SCHEDULE_FUNC_TYPE.DRAFT_END,
					SCHEDULE_FUNC_TYPE.DRAFT_RESULT,
					SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF,
					SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF_AFTER,
					SCHEDULE_FUNC_TYPE.WBC_BULLETINS,
					SCHEDULE_FUNC_TYPE.WBC_MATCH,
					SCHEDULE_FUNC_TYPE.WBC_RESULT,
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// Cached separately from mList and left null until ListWithoutNone is first read. A static
	/// reference field starts as null without an initializer.
	/// </summary>
	private static SCHEDULE_FUNC_TYPE[] mListWithoutNone;
	/// <summary>
	/// Holds the thirteen members after NONE, in List's order. It is a distinct array, so changes
	/// to one list do not show in the other.
	/// </summary>
	public static SCHEDULE_FUNC_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new SCHEDULE_FUNC_TYPE[] {
					SCHEDULE_FUNC_TYPE.SEASON_START,
					SCHEDULE_FUNC_TYPE.SEASON_END,
					SCHEDULE_FUNC_TYPE.SWITCH_MONTH,
					SCHEDULE_FUNC_TYPE.SWITCH_MONTH_AFTER,
					SCHEDULE_FUNC_TYPE.MATCH_FIRST_HALF,
					SCHEDULE_FUNC_TYPE.MATCH_SECOND_HALF,
					SCHEDULE_FUNC_TYPE.DRAFT_END,
					SCHEDULE_FUNC_TYPE.DRAFT_RESULT,
					SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF,
					SCHEDULE_FUNC_TYPE.SWITCH_SEASON_OFF_AFTER,
					SCHEDULE_FUNC_TYPE.WBC_BULLETINS,
					SCHEDULE_FUNC_TYPE.WBC_MATCH,
					SCHEDULE_FUNC_TYPE.WBC_RESULT,
				};
			}
			return mListWithoutNone;
		}
	}
}
