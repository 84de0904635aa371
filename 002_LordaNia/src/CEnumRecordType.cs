/*
 * Converts RECORD_TYPE values to and from text and lists them for iteration. fromString parses the
 * upper snake-case names, which are the same strings toUpper produces, so the two round-trip for
 * every listed member. The naming converters (upper camel, lower camel, upper, lower) and
 * toComment each use their own switch. Each has an obsolete int overload that casts the int and
 * forwards to the enum version. List and ListWithoutNone build their arrays on first access and
 * cache them in static fields. Adding a member means editing every switch and both arrays.
 */
using System.Collections.Generic;
// =================================
// PrjUtil: 自動生成クラス(列挙)
// =================================
public static class CEnumRecordType
{
	/// <summary>
	/// Value returned, cast to RECORD_TYPE, when fromString finds no match.
	/// </summary>
	public const int _ERR_PARSE = -1;
	
	/// <summary>
	/// Matching is exact and case-sensitive. For example, "HIT_3_BASE" gives
	/// RECORD_TYPE.HIT_3_BASE, but "hit_3_base" or "Hit3Base" gives (RECORD_TYPE)-1.
	/// </summary>
	public static RECORD_TYPE fromString( string str )
	{
		// A null str matches no case label, so it also falls to default.
		switch( str )
		{
		case "NONE" : return RECORD_TYPE.NONE;
		case "PERFECT_GAME" : return RECORD_TYPE.PERFECT_GAME;
		case "NO_HIT_NO_RUN" : return RECORD_TYPE.NO_HIT_NO_RUN;
		case "SAYONARA_HIT" : return RECORD_TYPE.SAYONARA_HIT;
		case "SAYONARA_HOMERUN" : return RECORD_TYPE.SAYONARA_HOMERUN;
		case "SHUTOUT" : return RECORD_TYPE.SHUTOUT;
		case "WIN_PITCHER" : return RECORD_TYPE.WIN_PITCHER;
		case "HOLD_PITCHER" : return RECORD_TYPE.HOLD_PITCHER;
		case "SAVE_PITCHER" : return RECORD_TYPE.SAVE_PITCHER;
		case "COMPLETE_PITCHER" : return RECORD_TYPE.COMPLETE_PITCHER;
		case "WINNING_SCORE_BATTER" : return RECORD_TYPE.WINNING_SCORE_BATTER;
		case "CYCLE_HIT_BATTER" : return RECORD_TYPE.CYCLE_HIT_BATTER;
		case "MANY_ANDA" : return RECORD_TYPE.MANY_ANDA;
		case "HOMERUN" : return RECORD_TYPE.HOMERUN;
		case "HIT_3_BASE" : return RECORD_TYPE.HIT_3_BASE;
		case "HIT_2_BASE" : return RECORD_TYPE.HIT_2_BASE;
		case "HIT_1_BASE" : return RECORD_TYPE.HIT_1_BASE;
		case "DATEN" : return RECORD_TYPE.DATEN;
		case "STRUCK_OUT" : return RECORD_TYPE.STRUCK_OUT;
		case "BASE_STESL" : return RECORD_TYPE.BASE_STESL;
			
		// Callers detect failure by comparing the result with (RECORD_TYPE)_ERR_PARSE; no
		// exception is thrown.
		default: return (RECORD_TYPE)_ERR_PARSE;
		}
	}
	/// <summary>
	/// Returns the same upper snake-case name as toUpper.
	/// </summary>
	[System.Obsolete( "Use toUpper( this RECORD_TYPE ) : string" )]
	public static string toString( int val )
	{
		// The int argument binds to the toUpper(int) overload, since an int does not implicitly
		// convert to the enum; that overload then casts and calls the enum version.
		return toUpper( val );
	}
	
	/// <summary>
	/// Produces PascalCase names with digits kept in place. For example, HIT_3_BASE becomes
	/// "Hit3Base" and NO_HIT_NO_RUN becomes "NoHitNoRun".
	/// </summary>
	public static string toUpperCamel( this RECORD_TYPE self )
	{
		switch( self )
		{
		case RECORD_TYPE.NONE : return "None"; 
		case RECORD_TYPE.PERFECT_GAME : return "PerfectGame"; 
		case RECORD_TYPE.NO_HIT_NO_RUN : return "NoHitNoRun"; 
		case RECORD_TYPE.SAYONARA_HIT : return "SayonaraHit"; 
		case RECORD_TYPE.SAYONARA_HOMERUN : return "SayonaraHomerun"; 
		case RECORD_TYPE.SHUTOUT : return "Shutout"; 
		case RECORD_TYPE.WIN_PITCHER : return "WinPitcher"; 
		case RECORD_TYPE.HOLD_PITCHER : return "HoldPitcher"; 
		case RECORD_TYPE.SAVE_PITCHER : return "SavePitcher"; 
		case RECORD_TYPE.COMPLETE_PITCHER : return "CompletePitcher"; 
		case RECORD_TYPE.WINNING_SCORE_BATTER : return "WinningScoreBatter"; 
		case RECORD_TYPE.CYCLE_HIT_BATTER : return "CycleHitBatter"; 
		case RECORD_TYPE.MANY_ANDA : return "ManyAnda"; 
		case RECORD_TYPE.HOMERUN : return "Homerun"; 
		case RECORD_TYPE.HIT_3_BASE : return "Hit3Base"; 
		case RECORD_TYPE.HIT_2_BASE : return "Hit2Base"; 
		case RECORD_TYPE.HIT_1_BASE : return "Hit1Base"; 
		case RECORD_TYPE.DATEN : return "Daten"; 
		case RECORD_TYPE.STRUCK_OUT : return "StruckOut"; 
		case RECORD_TYPE.BASE_STESL : return "BaseStesl"; 
		}
		// Any value not listed above, such as the -1 from a failed fromString, yields an empty
		// string.
		return string.Empty;
	}
	/// <summary>
	/// Takes a raw int, as found in stored data.
	/// </summary>
	[System.Obsolete( "Use toUpperCamel( this RECORD_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		// The cast does no range check, so an unknown int reaches the empty-string fallback.
		return toUpperCamel( (RECORD_TYPE)val );
	}
	
	/// <summary>
	/// Same as toUpperCamel but with a lowercase first letter. For example, CYCLE_HIT_BATTER
	/// becomes "cycleHitBatter".
	/// </summary>
	public static string toLowerCamel( this RECORD_TYPE self )
	{
		switch( self )
		{
		case RECORD_TYPE.NONE : return "none"; 
		case RECORD_TYPE.PERFECT_GAME : return "perfectGame"; 
		case RECORD_TYPE.NO_HIT_NO_RUN : return "noHitNoRun"; 
		case RECORD_TYPE.SAYONARA_HIT : return "sayonaraHit"; 
		case RECORD_TYPE.SAYONARA_HOMERUN : return "sayonaraHomerun"; 
		case RECORD_TYPE.SHUTOUT : return "shutout"; 
		case RECORD_TYPE.WIN_PITCHER : return "winPitcher"; 
		case RECORD_TYPE.HOLD_PITCHER : return "holdPitcher"; 
		case RECORD_TYPE.SAVE_PITCHER : return "savePitcher"; 
		case RECORD_TYPE.COMPLETE_PITCHER : return "completePitcher"; 
		case RECORD_TYPE.WINNING_SCORE_BATTER : return "winningScoreBatter"; 
		case RECORD_TYPE.CYCLE_HIT_BATTER : return "cycleHitBatter"; 
		case RECORD_TYPE.MANY_ANDA : return "manyAnda"; 
		case RECORD_TYPE.HOMERUN : return "homerun"; 
		case RECORD_TYPE.HIT_3_BASE : return "hit3Base"; 
		case RECORD_TYPE.HIT_2_BASE : return "hit2Base"; 
		case RECORD_TYPE.HIT_1_BASE : return "hit1Base"; 
		case RECORD_TYPE.DATEN : return "daten"; 
		case RECORD_TYPE.STRUCK_OUT : return "struckOut"; 
		case RECORD_TYPE.BASE_STESL : return "baseStesl"; 
		}
		// Unknown values yield an empty string, as in toUpperCamel.
		return string.Empty;
	}
	[System.Obsolete( "Use toLowerCamel( this RECORD_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (RECORD_TYPE)val );
	}
	
	/// <summary>
	/// These strings are the exact inputs fromString accepts, so fromString(x.toUpper()) returns x
	/// for every listed member.
	/// </summary>
	public static string toUpper( this RECORD_TYPE self )
	{
		switch( self )
		{
		case RECORD_TYPE.NONE : return "NONE"; 
		case RECORD_TYPE.PERFECT_GAME : return "PERFECT_GAME"; 
		case RECORD_TYPE.NO_HIT_NO_RUN : return "NO_HIT_NO_RUN"; 
		case RECORD_TYPE.SAYONARA_HIT : return "SAYONARA_HIT"; 
		case RECORD_TYPE.SAYONARA_HOMERUN : return "SAYONARA_HOMERUN"; 
		case RECORD_TYPE.SHUTOUT : return "SHUTOUT"; 
		case RECORD_TYPE.WIN_PITCHER : return "WIN_PITCHER"; 
		case RECORD_TYPE.HOLD_PITCHER : return "HOLD_PITCHER"; 
		case RECORD_TYPE.SAVE_PITCHER : return "SAVE_PITCHER"; 
		case RECORD_TYPE.COMPLETE_PITCHER : return "COMPLETE_PITCHER"; 
		case RECORD_TYPE.WINNING_SCORE_BATTER : return "WINNING_SCORE_BATTER"; 
		case RECORD_TYPE.CYCLE_HIT_BATTER : return "CYCLE_HIT_BATTER"; 
		case RECORD_TYPE.MANY_ANDA : return "MANY_ANDA"; 
		case RECORD_TYPE.HOMERUN : return "HOMERUN"; 
		case RECORD_TYPE.HIT_3_BASE : return "HIT_3_BASE"; 
		case RECORD_TYPE.HIT_2_BASE : return "HIT_2_BASE"; 
		case RECORD_TYPE.HIT_1_BASE : return "HIT_1_BASE"; 
		case RECORD_TYPE.DATEN : return "DATEN"; 
		case RECORD_TYPE.STRUCK_OUT : return "STRUCK_OUT"; 
		case RECORD_TYPE.BASE_STESL : return "BASE_STESL"; 
		}
		// Unknown values yield an empty string, so toUpper((RECORD_TYPE)_ERR_PARSE) is "".
		return string.Empty;
	}
	[System.Obsolete( "Use toUpper( this RECORD_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		// Unchecked cast; ints outside the enum reach the empty-string fallback.
		return toUpper( (RECORD_TYPE)val );
	}
	
	/// <summary>
	/// Lower snake-case form. fromString does not accept these strings, because it matches only the
	/// upper-case names.
	/// </summary>
	public static string toLower( this RECORD_TYPE self )
	{
		switch( self )
		{
		case RECORD_TYPE.NONE : return "none"; 
		case RECORD_TYPE.PERFECT_GAME : return "perfect_game"; 
		case RECORD_TYPE.NO_HIT_NO_RUN : return "no_hit_no_run"; 
		case RECORD_TYPE.SAYONARA_HIT : return "sayonara_hit"; 
		case RECORD_TYPE.SAYONARA_HOMERUN : return "sayonara_homerun"; 
		case RECORD_TYPE.SHUTOUT : return "shutout"; 
		case RECORD_TYPE.WIN_PITCHER : return "win_pitcher"; 
		case RECORD_TYPE.HOLD_PITCHER : return "hold_pitcher"; 
		case RECORD_TYPE.SAVE_PITCHER : return "save_pitcher"; 
		case RECORD_TYPE.COMPLETE_PITCHER : return "complete_pitcher"; 
		case RECORD_TYPE.WINNING_SCORE_BATTER : return "winning_score_batter"; 
		case RECORD_TYPE.CYCLE_HIT_BATTER : return "cycle_hit_batter"; 
		case RECORD_TYPE.MANY_ANDA : return "many_anda"; 
		case RECORD_TYPE.HOMERUN : return "homerun"; 
		case RECORD_TYPE.HIT_3_BASE : return "hit_3_base"; 
		case RECORD_TYPE.HIT_2_BASE : return "hit_2_base"; 
		case RECORD_TYPE.HIT_1_BASE : return "hit_1_base"; 
		case RECORD_TYPE.DATEN : return "daten"; 
		case RECORD_TYPE.STRUCK_OUT : return "struck_out"; 
		case RECORD_TYPE.BASE_STESL : return "base_stesl"; 
		}
		// Unlike the other converters, an unknown value here yields the marker "_ERROR" rather
		// than an empty string.
		return "_ERROR";
	}
	[System.Obsolete( "Use toLower( this RECORD_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (RECORD_TYPE)val );
	}
	
	/// <summary>
	/// Returns the Japanese display label for each member. Some labels are abbreviations (HOMERUN
	/// gives "HR"), and none of them can be parsed back by fromString.
	/// </summary>
	public static string toComment( this RECORD_TYPE self )
	{
		switch( self )
		{
		case RECORD_TYPE.NONE : return "なし"; 
		case RECORD_TYPE.PERFECT_GAME : return "完全試合"; 
		case RECORD_TYPE.NO_HIT_NO_RUN : return "ノーヒットノーラン"; 
		case RECORD_TYPE.SAYONARA_HIT : return "さよならヒット"; 
		case RECORD_TYPE.SAYONARA_HOMERUN : return "さよならホームラン"; 
		case RECORD_TYPE.SHUTOUT : return "完全勝利投手"; 
		case RECORD_TYPE.WIN_PITCHER : return "勝利投手"; 
		case RECORD_TYPE.HOLD_PITCHER : return "ホールド投手"; 
		case RECORD_TYPE.SAVE_PITCHER : return "セーブ投手"; 
		case RECORD_TYPE.COMPLETE_PITCHER : return "完封投手"; 
		case RECORD_TYPE.WINNING_SCORE_BATTER : return "決勝点"; 
		case RECORD_TYPE.CYCLE_HIT_BATTER : return "サイクルヒット"; 
		case RECORD_TYPE.MANY_ANDA : return "猛打賞"; 
		case RECORD_TYPE.HOMERUN : return "HR"; 
		case RECORD_TYPE.HIT_3_BASE : return "3塁打"; 
		case RECORD_TYPE.HIT_2_BASE : return "2塁打"; 
		case RECORD_TYPE.HIT_1_BASE : return "1塁打"; 
		case RECORD_TYPE.DATEN : return "打点"; 
		case RECORD_TYPE.STRUCK_OUT : return "三振"; 
		case RECORD_TYPE.BASE_STESL : return "盗塁"; 
		}
		// Unknown values yield an empty string.
		return string.Empty;
	}
	
	/// <summary>
	/// Cache for List; it stays null until the first read of List.
	/// </summary>
	private static RECORD_TYPE[] mList = null;
	public static RECORD_TYPE[] List {
		get {
			// The array is built only on the first access; later reads return the same instance.
			if( mList == null )
			{
				// Declaration order with NONE first, 20 entries; the order must match the switches
				// above when members are added.
				mList = new RECORD_TYPE[]{
					RECORD_TYPE.NONE,
					RECORD_TYPE.PERFECT_GAME,
					RECORD_TYPE.NO_HIT_NO_RUN,
					RECORD_TYPE.SAYONARA_HIT,
					RECORD_TYPE.SAYONARA_HOMERUN,
					RECORD_TYPE.SHUTOUT,
					RECORD_TYPE.WIN_PITCHER,
					RECORD_TYPE.HOLD_PITCHER,
					RECORD_TYPE.SAVE_PITCHER,
					RECORD_TYPE.COMPLETE_PITCHER,
					RECORD_TYPE.WINNING_SCORE_BATTER,
					RECORD_TYPE.CYCLE_HIT_BATTER,
					RECORD_TYPE.MANY_ANDA,
					RECORD_TYPE.HOMERUN,
					RECORD_TYPE.HIT_3_BASE,
					RECORD_TYPE.HIT_2_BASE,
					RECORD_TYPE.HIT_1_BASE,
					RECORD_TYPE.DATEN,
					RECORD_TYPE.STRUCK_OUT,
					RECORD_TYPE.BASE_STESL,
				};
			}
			// The cached array itself is returned, so writing into it changes what every later
			// caller of List sees.
			return mList;
		}
	}
	/// <summary>
	/// Cache for ListWithoutNone, filled on first read just like mList.
	/// </summary>
	private static RECORD_TYPE[] mListWithoutNone = null;
	public static RECORD_TYPE[] ListWithoutNone {
		get {
			if( mListWithoutNone == null )
			{
				// Same order as List minus NONE, 19 entries, for iterating over real record kinds
				// only.
				mListWithoutNone = new RECORD_TYPE[]{
					RECORD_TYPE.PERFECT_GAME,
					RECORD_TYPE.NO_HIT_NO_RUN,
					RECORD_TYPE.SAYONARA_HIT,
					RECORD_TYPE.SAYONARA_HOMERUN,
					RECORD_TYPE.SHUTOUT,
					RECORD_TYPE.WIN_PITCHER,
					RECORD_TYPE.HOLD_PITCHER,
					RECORD_TYPE.SAVE_PITCHER,
					RECORD_TYPE.COMPLETE_PITCHER,
					RECORD_TYPE.WINNING_SCORE_BATTER,
					RECORD_TYPE.CYCLE_HIT_BATTER,
					RECORD_TYPE.MANY_ANDA,
					RECORD_TYPE.HOMERUN,
					RECORD_TYPE.HIT_3_BASE,
					RECORD_TYPE.HIT_2_BASE,
					RECORD_TYPE.HIT_1_BASE,
					RECORD_TYPE.DATEN,
					RECORD_TYPE.STRUCK_OUT,
					RECORD_TYPE.BASE_STESL,
				};
			}
			// Returns the shared cached array, not a copy.
			return mListWithoutNone;
		}
	}
}
