//
// Enum定義
//
// PLEASE DO NOT EDIT BY MANUAL !!
// @see データ仕様書
//
using System.Collections.Generic;

//
// MONTHLY_POINT_RATE_TYPE
//
public static class CEnumMonthlyPointRateType
{
	/**
	 * fromString()で解析出来なかった時の返却値
	 */
	public	const	int	_ERR_PARSE	= -1;

	private	static	MONTHLY_POINT_RATE_TYPE[]	mList	= null;
	private	static	MONTHLY_POINT_RATE_TYPE[]	mListWithoutNone;
	/**
	 * String to Enum<MONTHLY_POINT_RATE_TYPE>
	 */
	public	static	MONTHLY_POINT_RATE_TYPE	fromString(string str)
	{
		switch(str)
		{
		case	"NONE": return	MONTHLY_POINT_RATE_TYPE.NONE;
		case	"SUGOROKU_SUCCESS_RATE": return	MONTHLY_POINT_RATE_TYPE.SUGOROKU_SUCCESS_RATE;
		case	"TOWN_COUNT_RATE": return	MONTHLY_POINT_RATE_TYPE.TOWN_COUNT_RATE;
		case	"TOWN_TOTAL_RATE": return	MONTHLY_POINT_RATE_TYPE.TOWN_TOTAL_RATE;
		case	"MATCH_PITCHER_DEFENSE_RATE": return	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_DEFENSE_RATE;
		case	"MATCH_PITCHER_STRIKEOUTS_RATE": return	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_STRIKEOUTS_RATE;
		case	"MATCH_PITCHER_EARNED_RUNS_RATE": return	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_EARNED_RUNS_RATE;
		case	"MATCH_BATTER_BATTING_RATE": return	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_BATTING_RATE;
		case	"MATCH_BATTER_HOMERUN_RATE": return	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_HOMERUN_RATE;
		case	"MATCH_BATTER_SCORE_RATE": return	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_SCORE_RATE;
		}
		return (MONTHLY_POINT_RATE_TYPE)_ERR_PARSE;
	}
	/**
	 * Enum<MONTHLY_POINT_RATE_TYPE> to String(大文字版)
	 * @note toUpper() にそのうちリネームされるので今は使わないようにしてくだされ。
	 */
	[System.Obsolete("Use toUpper( this MONTHLY_POINT_RATE_TYPE ) : string")]
	public static string toString(int val)
	{
		return toUpper(val);
	}
	public	static	string	toUpperCamel(this MONTHLY_POINT_RATE_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_POINT_RATE_TYPE.NONE: return	"None";
		case	MONTHLY_POINT_RATE_TYPE.SUGOROKU_SUCCESS_RATE: return	"SugorokuSuccessRate";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_COUNT_RATE: return	"TownCountRate";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_TOTAL_RATE: return	"TownTotalRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_DEFENSE_RATE: return	"MatchPitcherDefenseRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_STRIKEOUTS_RATE: return	"MatchPitcherStrikeoutsRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_EARNED_RUNS_RATE: return	"MatchPitcherEarnedRunsRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_BATTING_RATE: return	"MatchBatterBattingRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_HOMERUN_RATE: return	"MatchBatterHomerunRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_SCORE_RATE: return	"MatchBatterScoreRate";
		}
		return	string.Empty;
	}
	[System.Obsolete("Use toUpperCamel( this MONTHLY_POINT_RATE_TYPE ) : string")]
	public static string toUpperCamel(int val)
	{
		return toUpperCamel((MONTHLY_POINT_RATE_TYPE)val);
	}
	public	static	string	toLowerCamel(this MONTHLY_POINT_RATE_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_POINT_RATE_TYPE.NONE: return	"none";
		case	MONTHLY_POINT_RATE_TYPE.SUGOROKU_SUCCESS_RATE: return	"sugorokuSuccessRate";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_COUNT_RATE: return	"townCountRate";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_TOTAL_RATE: return	"townTotalRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_DEFENSE_RATE: return	"matchPitcherDefenseRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_STRIKEOUTS_RATE: return	"matchPitcherStrikeoutsRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_EARNED_RUNS_RATE: return	"matchPitcherEarnedRunsRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_BATTING_RATE: return	"matchBatterBattingRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_HOMERUN_RATE: return	"matchBatterHomerunRate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_SCORE_RATE: return	"matchBatterScoreRate";
		}
		return	string.Empty;
	}
	[System.Obsolete("Use toLowerCamel( this MONTHLY_POINT_RATE_TYPE ) : string")]
	public static string toLowerCamel(int val)
	{
		return toLowerCamel((MONTHLY_POINT_RATE_TYPE)val);
	}
	public	static	string	toUpper(this MONTHLY_POINT_RATE_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_POINT_RATE_TYPE.NONE: return	"NONE";
		case	MONTHLY_POINT_RATE_TYPE.SUGOROKU_SUCCESS_RATE: return	"SUGOROKU_SUCCESS_RATE";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_COUNT_RATE: return	"TOWN_COUNT_RATE";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_TOTAL_RATE: return	"TOWN_TOTAL_RATE";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_DEFENSE_RATE: return	"MATCH_PITCHER_DEFENSE_RATE";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_STRIKEOUTS_RATE: return	"MATCH_PITCHER_STRIKEOUTS_RATE";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_EARNED_RUNS_RATE: return	"MATCH_PITCHER_EARNED_RUNS_RATE";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_BATTING_RATE: return	"MATCH_BATTER_BATTING_RATE";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_HOMERUN_RATE: return	"MATCH_BATTER_HOMERUN_RATE";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_SCORE_RATE: return	"MATCH_BATTER_SCORE_RATE";
		}
		return	string.Empty;
	}
	[System.Obsolete("Use toUpper( this MONTHLY_POINT_RATE_TYPE ) : string")]
	public static string toUpper(int val)
	{
		return toUpper((MONTHLY_POINT_RATE_TYPE)val);
	}
	public	static	string	toLower(this MONTHLY_POINT_RATE_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_POINT_RATE_TYPE.NONE: return	"none";
		case	MONTHLY_POINT_RATE_TYPE.SUGOROKU_SUCCESS_RATE: return	"sugoroku_success_rate";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_COUNT_RATE: return	"town_count_rate";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_TOTAL_RATE: return	"town_total_rate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_DEFENSE_RATE: return	"match_pitcher_defense_rate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_STRIKEOUTS_RATE: return	"match_pitcher_strikeouts_rate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_EARNED_RUNS_RATE: return	"match_pitcher_earned_runs_rate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_BATTING_RATE: return	"match_batter_batting_rate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_HOMERUN_RATE: return	"match_batter_homerun_rate";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_SCORE_RATE: return	"match_batter_score_rate";
		}
		return	"_ERROR";
	}
	[System.Obsolete("Use toLower( this MONTHLY_POINT_RATE_TYPE ) : string")]
	public static string toLower(int val)
	{
		return toLower((MONTHLY_POINT_RATE_TYPE)val);
	}
	public	static	string	toComment(this MONTHLY_POINT_RATE_TYPE self)
	{
		switch(self)
		{
		case	MONTHLY_POINT_RATE_TYPE.NONE: return	"無し";
		case	MONTHLY_POINT_RATE_TYPE.SUGOROKU_SUCCESS_RATE: return	"練習評価";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_COUNT_RATE: return	"タウン施設マス踏んだ評価";
		case	MONTHLY_POINT_RATE_TYPE.TOWN_TOTAL_RATE: return	"タウン総数割合評価";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_DEFENSE_RATE: return	"試合防御率評価";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_STRIKEOUTS_RATE: return	"試合三振評価";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_EARNED_RUNS_RATE: return	"試合被安打評価";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_BATTING_RATE: return	"試合打率評価";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_HOMERUN_RATE: return	"試合ホームラン評価";
		case	MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_SCORE_RATE: return	"試合打点評価";
		}
		return	string.Empty;
	}
	/**
	 * 全リスト
	 */
	public	static	MONTHLY_POINT_RATE_TYPE[]	List
	{
		get
		{
			if( mList == null )
			{
				mList = new MONTHLY_POINT_RATE_TYPE[] { MONTHLY_POINT_RATE_TYPE.NONE, MONTHLY_POINT_RATE_TYPE.SUGOROKU_SUCCESS_RATE, MONTHLY_POINT_RATE_TYPE.TOWN_COUNT_RATE, MONTHLY_POINT_RATE_TYPE.TOWN_TOTAL_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_DEFENSE_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_STRIKEOUTS_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_EARNED_RUNS_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_BATTING_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_HOMERUN_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_SCORE_RATE };
			}
			return mList;
		}
	}
	/**
	 * リスト（ None 抜き ）
	 */
	public	static	MONTHLY_POINT_RATE_TYPE[]	ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new MONTHLY_POINT_RATE_TYPE[] { MONTHLY_POINT_RATE_TYPE.SUGOROKU_SUCCESS_RATE, MONTHLY_POINT_RATE_TYPE.TOWN_COUNT_RATE, MONTHLY_POINT_RATE_TYPE.TOWN_TOTAL_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_DEFENSE_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_STRIKEOUTS_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_PITCHER_EARNED_RUNS_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_BATTING_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_HOMERUN_RATE, MONTHLY_POINT_RATE_TYPE.MATCH_BATTER_SCORE_RATE };
			}
			return mListWithoutNone;
		}
	}
}
