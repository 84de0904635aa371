////////////////////////////////
//	Extended by CEnumBattingRecorsSortType.cs
//	created  : none
//	extended : 2014/11/17 10:54:34
////////////////////////////////

using System;
using System.Collections.Generic;

/// <summary>
/// Converts BATTING_RECORD_SORT_TYPE values to and from their text forms and exposes fixed arrays
/// of the values. fromString reads only the upper-snake spelling, so the matching writer is
/// toUpper, and fromString(x.toUpper()) returns x for each of the fifteen listed values. The other
/// writers (upper camel, lower camel, lower snake, Japanese label) are one-way, and the int
/// overloads cast their argument and forward to the enum extensions. List and ListWithoutNone build
/// their arrays on first access and store them in static fields, so every later access returns the
/// same instance.
/// </summary>
public static class CEnumBattingRecordSortType
{
	/// <summary>
	/// fromString returns this value cast to the enum when the text matches no case, so callers
	/// detect failure by comparing the result with (BATTING_RECORD_SORT_TYPE)_ERR_PARSE.
	/// </summary>
	public	const	int _ERR_PARSE = -1;	///< パースエラー
	private	static	BATTING_RECORD_SORT_TYPE[]	mList				= null;				///< BATTING_RECORD_SORT_TYPEをフルでリストしたもの
	private	static	BATTING_RECORD_SORT_TYPE[]	mListWithoutNone	= null;				///< BATTING_RECORD_SORT_TYPEを_NONE以外でリストしたもの
	private	static	Dictionary< string, int >	mParseTable			= null;				///< パース用テーブル

	//パース
	public static BATTING_RECORD_SORT_TYPE fromString( System.String str )
	{
		// Matching is exact and case-sensitive against the upper-snake names: "HOME_RUN_COUNT"
		// yields HOME_RUN_COUNT, while "HomeRunCount" or "home_run_count" falls to the default. A
		// null string matches no case and also reaches the default.
		switch( str ){
			case "BTTING_RATE":					return BATTING_RECORD_SORT_TYPE.BTTING_RATE;
			case "GAME_COUNT":					return BATTING_RECORD_SORT_TYPE.GAME_COUNT;
			case "BOX_COUNT":					return BATTING_RECORD_SORT_TYPE.BOX_COUNT;
			case "BAT_COUNT":					return BATTING_RECORD_SORT_TYPE.BAT_COUNT;
			case "OWN_SCORE_COUNT":				return BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT;
			case "HIT_COUNT":					return BATTING_RECORD_SORT_TYPE.HIT_COUNT;
			case "TWO_BASE_HIT_COUNT":			return BATTING_RECORD_SORT_TYPE.TWO_BASE_HIT_COUNT;
			case "THREE_BASE_HIT_COUNT":		return BATTING_RECORD_SORT_TYPE.THREE_BASE_HIT_COUNT;
			case "HOME_RUN_COUNT":				return BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT;
			case "SCORE_COUNT":					return BATTING_RECORD_SORT_TYPE.SCORE_COUNT;
			case "SLUGGING_PERCENTAGE":			return BATTING_RECORD_SORT_TYPE.SLUGGING_PERCENTAGE;
			case "STRIKLEOUTS_COUNT":			return BATTING_RECORD_SORT_TYPE.STRIKLEOUTS_COUNT;
			case "FOUR_BALL_COUNT":				return BATTING_RECORD_SORT_TYPE.FOUR_BALL_COUNT;
			case "STEAL_COUNT":					return BATTING_RECORD_SORT_TYPE.STEAL_COUNT;
			case "ON_BASE_PERCENTAGE":			return BATTING_RECORD_SORT_TYPE.ON_BASE_PERCENTAGE;
			// No exception is thrown on bad input; the cast produces an enum holding -1, which the
			// writers below turn into an empty string, or into "_ERROR" in toLower.
			default :							return (BATTING_RECORD_SORT_TYPE)_ERR_PARSE;
		}
	}

	[System.Obsolete( "Use toUpper( this BATTING_RECORD_SORT_TYPE ) : string")]
	public static System.String toString( int val )
	{
		// Because val is an int, this call binds to the obsolete toUpper(int) overload, which
		// casts and forwards, so toString(n) returns the same text as
		// ((BATTING_RECORD_SORT_TYPE)n).toUpper().
		return toUpper( val );
	}
	
	public static System.String toUpperCamel( this BATTING_RECORD_SORT_TYPE self )
	{
		// Each case returns the upper-snake name with underscores removed and every word
		// capitalised, e.g. TWO_BASE_HIT_COUNT gives "TwoBaseHitCount".
		switch( self ){
			case BATTING_RECORD_SORT_TYPE.BTTING_RATE:						return "BttingRate";
			case BATTING_RECORD_SORT_TYPE.GAME_COUNT:						return "GameCount";
			case BATTING_RECORD_SORT_TYPE.BOX_COUNT:						return "BoxCount";
			case BATTING_RECORD_SORT_TYPE.BAT_COUNT:						return "BatCount";
			case BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT:					return "OwnScoreCount";
			case BATTING_RECORD_SORT_TYPE.HIT_COUNT:						return "HitCount";
			case BATTING_RECORD_SORT_TYPE.TWO_BASE_HIT_COUNT:				return "TwoBaseHitCount";
			case BATTING_RECORD_SORT_TYPE.THREE_BASE_HIT_COUNT:				return "ThreeBaseHitCount";
			case BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT:					return "HomeRunCount";
			case BATTING_RECORD_SORT_TYPE.SCORE_COUNT:						return "ScoreCount";
			case BATTING_RECORD_SORT_TYPE.SLUGGING_PERCENTAGE:				return "SluggingPercentage";
			case BATTING_RECORD_SORT_TYPE.STRIKLEOUTS_COUNT:				return "StrikleoutsCount";
			case BATTING_RECORD_SORT_TYPE.FOUR_BALL_COUNT:					return "FourBallCount";
			case BATTING_RECORD_SORT_TYPE.STEAL_COUNT:						return "StealCount";
			case BATTING_RECORD_SORT_TYPE.ON_BASE_PERCENTAGE:				return "OnBasePercentage";
		}
		// Any value outside the fifteen cases, including the parse error value from fromString,
		// ends here and yields an empty string rather than an exception.
		return System.String.Empty;
	}

	[System.Obsolete( "Use toUpperCamel( this BATTING_RECORD_SORT_TYPE ) : string")]
	public static System.String toUpperCamel( int val )
	{
		// The cast does not check range, so an int that is not a listed value gives the empty
		// string from the fallback.
		return toUpperCamel( (BATTING_RECORD_SORT_TYPE)val );
	}
	
	public static System.String toLowerCamel( this BATTING_RECORD_SORT_TYPE self )
	{
		// Same words as toUpperCamel but with a lowercase first letter, e.g. ON_BASE_PERCENTAGE
		// gives "onBasePercentage".
		switch( self ){
			case BATTING_RECORD_SORT_TYPE.BTTING_RATE:						return "bttingRate";
			case BATTING_RECORD_SORT_TYPE.GAME_COUNT:						return "gameCount";
			case BATTING_RECORD_SORT_TYPE.BOX_COUNT:						return "boxCount";
			case BATTING_RECORD_SORT_TYPE.BAT_COUNT:						return "batCount";
			case BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT:					return "ownScoreCount";
			case BATTING_RECORD_SORT_TYPE.HIT_COUNT:						return "hitCount";
			case BATTING_RECORD_SORT_TYPE.TWO_BASE_HIT_COUNT:				return "twoBaseHitCount";
			case BATTING_RECORD_SORT_TYPE.THREE_BASE_HIT_COUNT:				return "threeBaseHitCount";
			case BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT:					return "homeRunCount";
			case BATTING_RECORD_SORT_TYPE.SCORE_COUNT:						return "scoreCount";
			case BATTING_RECORD_SORT_TYPE.SLUGGING_PERCENTAGE:				return "sluggingPercentage";
			case BATTING_RECORD_SORT_TYPE.STRIKLEOUTS_COUNT:				return "strikleoutsCount";
			case BATTING_RECORD_SORT_TYPE.FOUR_BALL_COUNT:					return "fourBallCount";
			case BATTING_RECORD_SORT_TYPE.STEAL_COUNT:						return "stealCount";
			case BATTING_RECORD_SORT_TYPE.ON_BASE_PERCENTAGE:				return "onBasePercentage";
		}
		// Unlisted values, such as the parse error value, return an empty string.
		return System.String.Empty;
	}

	[System.Obsolete( "Use toLowerCamel( this BATTING_RECORD_SORT_TYPE ) : string")]
	public static System.String toLowerCamel( int val )
	{
		return toLowerCamel( (BATTING_RECORD_SORT_TYPE)val );
	}
	
	public static System.String toUpper( this BATTING_RECORD_SORT_TYPE self )
	{
		// These strings match the case labels in fromString one for one; a value added here needs
		// the same spelling added there, or parsing its own output fails.
		switch( self ){
			case BATTING_RECORD_SORT_TYPE.BTTING_RATE:						return "BTTING_RATE";
			case BATTING_RECORD_SORT_TYPE.GAME_COUNT:						return "GAME_COUNT";
			case BATTING_RECORD_SORT_TYPE.BOX_COUNT:						return "BOX_COUNT";
			case BATTING_RECORD_SORT_TYPE.BAT_COUNT:						return "BAT_COUNT";
			case BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT:					return "OWN_SCORE_COUNT";
			case BATTING_RECORD_SORT_TYPE.HIT_COUNT:						return "HIT_COUNT";
			case BATTING_RECORD_SORT_TYPE.TWO_BASE_HIT_COUNT:				return "TWO_BASE_HIT_COUNT";
			case BATTING_RECORD_SORT_TYPE.THREE_BASE_HIT_COUNT:				return "THREE_BASE_HIT_COUNT";
			case BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT:					return "HOME_RUN_COUNT";
			case BATTING_RECORD_SORT_TYPE.SCORE_COUNT:						return "SCORE_COUNT";
			case BATTING_RECORD_SORT_TYPE.SLUGGING_PERCENTAGE:				return "SLUGGING_PERCENTAGE";
			case BATTING_RECORD_SORT_TYPE.STRIKLEOUTS_COUNT:				return "STRIKLEOUTS_COUNT";
			case BATTING_RECORD_SORT_TYPE.FOUR_BALL_COUNT:					return "FOUR_BALL_COUNT";
			case BATTING_RECORD_SORT_TYPE.STEAL_COUNT:						return "STEAL_COUNT";
			case BATTING_RECORD_SORT_TYPE.ON_BASE_PERCENTAGE:				return "ON_BASE_PERCENTAGE";
		}
		// Unlisted values return an empty string, which fromString would map back to the parse
		// error value.
		return System.String.Empty;
	}

	[System.Obsolete( "Use toUpper( this BATTING_RECORD_SORT_TYPE ) : string")]
	public static System.String toUpper( int val )
	{
		// Casts without range checking, so any int outside the listed values comes back as an
		// empty string.
		return toUpper( (BATTING_RECORD_SORT_TYPE)val );
	}
	
	public static System.String toLower( this BATTING_RECORD_SORT_TYPE self )
	{
		// Lowercase form of the upper-snake name with underscores kept, e.g. THREE_BASE_HIT_COUNT
		// gives "three_base_hit_count"; fromString does not accept this form.
		switch( self ){
			case BATTING_RECORD_SORT_TYPE.BTTING_RATE:						return "btting_rate";
			case BATTING_RECORD_SORT_TYPE.GAME_COUNT:						return "game_count";
			case BATTING_RECORD_SORT_TYPE.BOX_COUNT:						return "box_count";
			case BATTING_RECORD_SORT_TYPE.BAT_COUNT:						return "bat_count";
			case BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT:					return "own_score_count";
			case BATTING_RECORD_SORT_TYPE.HIT_COUNT:						return "hit_count";
			case BATTING_RECORD_SORT_TYPE.TWO_BASE_HIT_COUNT:				return "two_base_hit_count";
			case BATTING_RECORD_SORT_TYPE.THREE_BASE_HIT_COUNT:				return "three_base_hit_count";
			case BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT:					return "home_run_count";
			case BATTING_RECORD_SORT_TYPE.SCORE_COUNT:						return "score_count";
			case BATTING_RECORD_SORT_TYPE.SLUGGING_PERCENTAGE:				return "slugging_percentage";
			case BATTING_RECORD_SORT_TYPE.STRIKLEOUTS_COUNT:				return "strikleouts_count";
			case BATTING_RECORD_SORT_TYPE.FOUR_BALL_COUNT:					return "four_ball_count";
			case BATTING_RECORD_SORT_TYPE.STEAL_COUNT:						return "steal_count";
			case BATTING_RECORD_SORT_TYPE.ON_BASE_PERCENTAGE:				return "on_base_percentage";
		}
		// Unlike the other writers, this one returns the marker text "_ERROR" for unlisted values
		// instead of an empty string, so callers checking for failure must test for that text
		// here.
		return "_ERROR";
	}

	[System.Obsolete( "Use toLower( this BATTING_RECORD_SORT_TYPE ) : string")]
	public static System.String toLower( int val )
	{
		return toLower( (BATTING_RECORD_SORT_TYPE)val );
	}

	public static System.String toComment( this BATTING_RECORD_SORT_TYPE self )
	{
		// Returns a short Japanese display label for each sort type; these labels cannot be parsed
		// back by fromString.
		switch( self ){
			case BATTING_RECORD_SORT_TYPE.BTTING_RATE:						return "打率";
			case BATTING_RECORD_SORT_TYPE.GAME_COUNT:						return "試合";
			case BATTING_RECORD_SORT_TYPE.BOX_COUNT:						return "打席";
			case BATTING_RECORD_SORT_TYPE.BAT_COUNT:						return "打数";
			case BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT:					return "得点";
			case BATTING_RECORD_SORT_TYPE.HIT_COUNT:						return "安打";
			case BATTING_RECORD_SORT_TYPE.TWO_BASE_HIT_COUNT:				return "二塁打";
			case BATTING_RECORD_SORT_TYPE.THREE_BASE_HIT_COUNT:				return "三塁打";
			case BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT:					return "本塁打";
			case BATTING_RECORD_SORT_TYPE.SCORE_COUNT:						return "打点";
			case BATTING_RECORD_SORT_TYPE.SLUGGING_PERCENTAGE:				return "長打率";
			case BATTING_RECORD_SORT_TYPE.STRIKLEOUTS_COUNT:				return "三振";
			case BATTING_RECORD_SORT_TYPE.FOUR_BALL_COUNT:					return "四球";
			case BATTING_RECORD_SORT_TYPE.STEAL_COUNT:						return "盗塁";
			case BATTING_RECORD_SORT_TYPE.ON_BASE_PERCENTAGE:				return "出塁率";
		}
		// Unlisted values give an empty string.
		return System.String.Empty;
	}

	//リスト
	public static BATTING_RECORD_SORT_TYPE[] List {
		get {
			// Built lazily on the first get; the array order here is the order callers iterate in
			// and matches the case order used by the converters above.
			if( mList == null ){
				mList = new BATTING_RECORD_SORT_TYPE[]{
					BATTING_RECORD_SORT_TYPE.BTTING_RATE,
					BATTING_RECORD_SORT_TYPE.GAME_COUNT,
					BATTING_RECORD_SORT_TYPE.BOX_COUNT,
					BATTING_RECORD_SORT_TYPE.BAT_COUNT,
					BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT,
					BATTING_RECORD_SORT_TYPE.HIT_COUNT,
					BATTING_RECORD_SORT_TYPE.TWO_BASE_HIT_COUNT,
					BATTING_RECORD_SORT_TYPE.THREE_BASE_HIT_COUNT,
					BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT,
					BATTING_RECORD_SORT_TYPE.SCORE_COUNT,
					BATTING_RECORD_SORT_TYPE.SLUGGING_PERCENTAGE,
					BATTING_RECORD_SORT_TYPE.STRIKLEOUTS_COUNT,
					BATTING_RECORD_SORT_TYPE.FOUR_BALL_COUNT,
					BATTING_RECORD_SORT_TYPE.STEAL_COUNT,
					BATTING_RECORD_SORT_TYPE.ON_BASE_PERCENTAGE,
				};
			}
			// The same array object is returned on every call, so writing into it changes what
			// every later caller of List sees.
			return mList;
		}
	}

	//_NONE以外のリスト
	public static BATTING_RECORD_SORT_TYPE[] ListWithoutNone {
		get {
			// Holds the same fifteen values in the same order as List, but as a separate array
			// stored in its own field.
			if( mListWithoutNone == null ){
				mListWithoutNone = new BATTING_RECORD_SORT_TYPE[]{
					BATTING_RECORD_SORT_TYPE.BTTING_RATE,
					BATTING_RECORD_SORT_TYPE.GAME_COUNT,
					BATTING_RECORD_SORT_TYPE.BOX_COUNT,
					BATTING_RECORD_SORT_TYPE.BAT_COUNT,
					BATTING_RECORD_SORT_TYPE.OWN_SCORE_COUNT,
					BATTING_RECORD_SORT_TYPE.HIT_COUNT,
					BATTING_RECORD_SORT_TYPE.TWO_BASE_HIT_COUNT,
					BATTING_RECORD_SORT_TYPE.THREE_BASE_HIT_COUNT,
					BATTING_RECORD_SORT_TYPE.HOME_RUN_COUNT,
					BATTING_RECORD_SORT_TYPE.SCORE_COUNT,
					BATTING_RECORD_SORT_TYPE.SLUGGING_PERCENTAGE,
					BATTING_RECORD_SORT_TYPE.STRIKLEOUTS_COUNT,
					BATTING_RECORD_SORT_TYPE.FOUR_BALL_COUNT,
					BATTING_RECORD_SORT_TYPE.STEAL_COUNT,
					BATTING_RECORD_SORT_TYPE.ON_BASE_PERCENTAGE,
				};
			}
			// As with List, this cached instance is shared by all callers for the life of the
			// program.
			return mListWithoutNone;
		}
	}
}
