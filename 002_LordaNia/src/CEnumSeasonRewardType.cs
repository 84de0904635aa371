/*
 * Converts SEASON_REWARD_TYPE values between enum and text, and exposes cached arrays of its
 * members. fromString parses the upper-case identifier text that toUpper emits, so for each of the
 * twenty-one members, toUpper then fromString yields the starting value. Upper camel, lower camel
 * and snake case names, and a Japanese display label, each come from a separate switch. A new
 * member needs a case in every switch and an entry in both arrays, in matching order. The int
 * overloads cast the number to the enum and forward to the extension methods.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Static so the to* methods can be called as extension methods on any SEASON_REWARD_TYPE value,
/// for example SEASON_REWARD_TYPE.MVP.toLower().
/// </summary>
public static class CEnumSeasonRewardType
{
	/// <summary>
	/// Cache behind List; it stays null until the first read of that property.
	/// </summary>
	private static SEASON_REWARD_TYPE[] mList = null;
	/// <summary>
	/// Cache behind ListWithoutNone; it starts as the default null even without an initialiser.
	/// </summary>
	private static SEASON_REWARD_TYPE[] mListWithoutNone;

	/// <summary>
	/// Returned by fromString, cast to SEASON_REWARD_TYPE, when the text matches no case.
	/// </summary>
	public const int _ERR_PARSE = -1;

	/// <summary>
	/// Exact, case-sensitive parse of the upper-case identifier: "MOST_HOMERUN" gives MOST_HOMERUN,
	/// but "most_homerun" or "MostHomerun" fall through to the error value. A null str falls
	/// through as well.
	/// </summary>
	public static SEASON_REWARD_TYPE fromString( string str )
	{
		// Spaces are not trimmed, so " MVP" or "MVP " also fail to match.
		switch( str )
		{
		case "NONE": return SEASON_REWARD_TYPE.NONE;
		case "MVP": return SEASON_REWARD_TYPE.MVP;
		case "ROOKIE": return SEASON_REWARD_TYPE.ROOKIE;
		case "GOLDEN_GLOVE": return SEASON_REWARD_TYPE.GOLDEN_GLOVE;
		case "BEST_NINE": return SEASON_REWARD_TYPE.BEST_NINE;
		case "BEST_PITCHER": return SEASON_REWARD_TYPE.BEST_PITCHER;
		case "MOST_WIN": return SEASON_REWARD_TYPE.MOST_WIN;
		case "HIGHEST_WIN_RATE": return SEASON_REWARD_TYPE.HIGHEST_WIN_RATE;
		case "BEST_RELIEVER": return SEASON_REWARD_TYPE.BEST_RELIEVER;
		case "BEST_SAVE": return SEASON_REWARD_TYPE.BEST_SAVE;
		case "MOST_STRIKEOUTS": return SEASON_REWARD_TYPE.MOST_STRIKEOUTS;
		case "BEST_WHIP": return SEASON_REWARD_TYPE.BEST_WHIP;
		case "BEST_BATTER": return SEASON_REWARD_TYPE.BEST_BATTER;
		case "HIGHEST_BASE_RATE": return SEASON_REWARD_TYPE.HIGHEST_BASE_RATE;
		case "MOST_HOMERUN": return SEASON_REWARD_TYPE.MOST_HOMERUN;
		case "MOST_DATEN": return SEASON_REWARD_TYPE.MOST_DATEN;
		case "MOST_HIT": return SEASON_REWARD_TYPE.MOST_HIT;
		case "MOST_STOLEN_BASE": return SEASON_REWARD_TYPE.MOST_STOLEN_BASE;
		case "MOST_SACRIFICE": return SEASON_REWARD_TYPE.MOST_SACRIFICE;
		case "HIGHEST_BATTING_AVERAGE": return SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE;
		case "OPS": return SEASON_REWARD_TYPE.OPS;
		}

		// Passing this value to toUpper, toUpperCamel, toLowerCamel or toComment gives an empty
		// string, and passing it to toLower gives "_ERROR", unless some listed member equals -1.
		return (SEASON_REWARD_TYPE)_ERR_PARSE;
	}
	[Obsolete("Use toUpper( this SEASON_REWARD_TYPE ) : string")]
	public static string toString( int val )
	{
		// Resolves to the int overload of toUpper, which casts and forwards, so this returns the
		// same text as toUpper.
		return toUpper( val );
	}

    /// <summary>
    /// Each underscore-separated word is capitalised and the underscores are removed. Abbreviations
    /// are treated as words, so MVP becomes "Mvp" and BEST_WHIP becomes "BestWhip".
    /// </summary>
    public static string toUpperCamel( this SEASON_REWARD_TYPE self )
    {
		switch( self )
		{
		case SEASON_REWARD_TYPE.NONE: return "None";
		case SEASON_REWARD_TYPE.MVP: return "Mvp";
		case SEASON_REWARD_TYPE.ROOKIE: return "Rookie";
		case SEASON_REWARD_TYPE.GOLDEN_GLOVE: return "GoldenGlove";
		case SEASON_REWARD_TYPE.BEST_NINE: return "BestNine";
		case SEASON_REWARD_TYPE.BEST_PITCHER: return "BestPitcher";
		case SEASON_REWARD_TYPE.MOST_WIN: return "MostWin";
		case SEASON_REWARD_TYPE.HIGHEST_WIN_RATE: return "HighestWinRate";
		case SEASON_REWARD_TYPE.BEST_RELIEVER: return "BestReliever";
		case SEASON_REWARD_TYPE.BEST_SAVE: return "BestSave";
		case SEASON_REWARD_TYPE.MOST_STRIKEOUTS: return "MostStrikeouts";
		case SEASON_REWARD_TYPE.BEST_WHIP: return "BestWhip";
		case SEASON_REWARD_TYPE.BEST_BATTER: return "BestBatter";
		case SEASON_REWARD_TYPE.HIGHEST_BASE_RATE: return "HighestBaseRate";
		case SEASON_REWARD_TYPE.MOST_HOMERUN: return "MostHomerun";
		case SEASON_REWARD_TYPE.MOST_DATEN: return "MostDaten";
		case SEASON_REWARD_TYPE.MOST_HIT: return "MostHit";
		case SEASON_REWARD_TYPE.MOST_STOLEN_BASE: return "MostStolenBase";
		case SEASON_REWARD_TYPE.MOST_SACRIFICE: return "MostSacrifice";
		case SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE: return "HighestBattingAverage";
		case SEASON_REWARD_TYPE.OPS: return "Ops";
		}

		// Reached by any value not listed above.
		return string.Empty;
	}
	/// <summary>
	/// Casts the integer without a range check; an integer that matches no member reaches the
	/// empty-string fallback.
	/// </summary>
	[Obsolete("Use toUpperCamel( this SEASON_REWARD_TYPE ) : string")]
    public static string toUpperCamel( int val )
    {
        return toUpperCamel( (SEASON_REWARD_TYPE)val );
    }

    /// <summary>
    /// The toUpperCamel form with the first character lowered, so HIGHEST_BATTING_AVERAGE gives
    /// "highestBattingAverage".
    /// </summary>
    public static string toLowerCamel( this SEASON_REWARD_TYPE self )
    {
		switch( self )
		{
		case SEASON_REWARD_TYPE.NONE: return "none";
		case SEASON_REWARD_TYPE.MVP: return "mvp";
		case SEASON_REWARD_TYPE.ROOKIE: return "rookie";
		case SEASON_REWARD_TYPE.GOLDEN_GLOVE: return "goldenGlove";
		case SEASON_REWARD_TYPE.BEST_NINE: return "bestNine";
		case SEASON_REWARD_TYPE.BEST_PITCHER: return "bestPitcher";
		case SEASON_REWARD_TYPE.MOST_WIN: return "mostWin";
		case SEASON_REWARD_TYPE.HIGHEST_WIN_RATE: return "highestWinRate";
		case SEASON_REWARD_TYPE.BEST_RELIEVER: return "bestReliever";
		case SEASON_REWARD_TYPE.BEST_SAVE: return "bestSave";
		case SEASON_REWARD_TYPE.MOST_STRIKEOUTS: return "mostStrikeouts";
		case SEASON_REWARD_TYPE.BEST_WHIP: return "bestWhip";
		case SEASON_REWARD_TYPE.BEST_BATTER: return "bestBatter";
		case SEASON_REWARD_TYPE.HIGHEST_BASE_RATE: return "highestBaseRate";
		case SEASON_REWARD_TYPE.MOST_HOMERUN: return "mostHomerun";
		case SEASON_REWARD_TYPE.MOST_DATEN: return "mostDaten";
		case SEASON_REWARD_TYPE.MOST_HIT: return "mostHit";
		case SEASON_REWARD_TYPE.MOST_STOLEN_BASE: return "mostStolenBase";
		case SEASON_REWARD_TYPE.MOST_SACRIFICE: return "mostSacrifice";
		case SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE: return "highestBattingAverage";
		case SEASON_REWARD_TYPE.OPS: return "ops";
		}

		return string.Empty;
	}
	[Obsolete("Use toLowerCamel( this SEASON_REWARD_TYPE ) : string")]
    public static string toLowerCamel( int val )
    {
        return toLowerCamel( (SEASON_REWARD_TYPE)val );
    }

    /// <summary>
    /// Yields the identifier text itself, the only form fromString accepts back.
    /// </summary>
    public static string toUpper( this SEASON_REWARD_TYPE self )
    {
		switch( self )
		{
		case SEASON_REWARD_TYPE.NONE: return "NONE";
		case SEASON_REWARD_TYPE.MVP: return "MVP";
		case SEASON_REWARD_TYPE.ROOKIE: return "ROOKIE";
		case SEASON_REWARD_TYPE.GOLDEN_GLOVE: return "GOLDEN_GLOVE";
		case SEASON_REWARD_TYPE.BEST_NINE: return "BEST_NINE";
		case SEASON_REWARD_TYPE.BEST_PITCHER: return "BEST_PITCHER";
		case SEASON_REWARD_TYPE.MOST_WIN: return "MOST_WIN";
		case SEASON_REWARD_TYPE.HIGHEST_WIN_RATE: return "HIGHEST_WIN_RATE";
		case SEASON_REWARD_TYPE.BEST_RELIEVER: return "BEST_RELIEVER";
		case SEASON_REWARD_TYPE.BEST_SAVE: return "BEST_SAVE";
		case SEASON_REWARD_TYPE.MOST_STRIKEOUTS: return "MOST_STRIKEOUTS";
		case SEASON_REWARD_TYPE.BEST_WHIP: return "BEST_WHIP";
		case SEASON_REWARD_TYPE.BEST_BATTER: return "BEST_BATTER";
		case SEASON_REWARD_TYPE.HIGHEST_BASE_RATE: return "HIGHEST_BASE_RATE";
		case SEASON_REWARD_TYPE.MOST_HOMERUN: return "MOST_HOMERUN";
		case SEASON_REWARD_TYPE.MOST_DATEN: return "MOST_DATEN";
		case SEASON_REWARD_TYPE.MOST_HIT: return "MOST_HIT";
		case SEASON_REWARD_TYPE.MOST_STOLEN_BASE: return "MOST_STOLEN_BASE";
		case SEASON_REWARD_TYPE.MOST_SACRIFICE: return "MOST_SACRIFICE";
		case SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE: return "HIGHEST_BATTING_AVERAGE";
		case SEASON_REWARD_TYPE.OPS: return "OPS";
		}

        // Empty for unmatched values; feeding that empty string back to fromString returns the
        // _ERR_PARSE value again.
        return string.Empty;
    }
	[Obsolete("Use toUpper( this SEASON_REWARD_TYPE ) : string")]
    public static string toUpper( int val )
    {
        return toUpper( (SEASON_REWARD_TYPE)val );
    }

    /// <summary>
    /// Lower case with the underscores kept, so MOST_STOLEN_BASE gives "most_stolen_base".
    /// </summary>
    public static string toLower( this SEASON_REWARD_TYPE self )
    {
		switch( self )
		{
		case SEASON_REWARD_TYPE.NONE: return "none";
		case SEASON_REWARD_TYPE.MVP: return "mvp";
		case SEASON_REWARD_TYPE.ROOKIE: return "rookie";
		case SEASON_REWARD_TYPE.GOLDEN_GLOVE: return "golden_glove";
		case SEASON_REWARD_TYPE.BEST_NINE: return "best_nine";
		case SEASON_REWARD_TYPE.BEST_PITCHER: return "best_pitcher";
		case SEASON_REWARD_TYPE.MOST_WIN: return "most_win";
		case SEASON_REWARD_TYPE.HIGHEST_WIN_RATE: return "highest_win_rate";
		case SEASON_REWARD_TYPE.BEST_RELIEVER: return "best_reliever";
		case SEASON_REWARD_TYPE.BEST_SAVE: return "best_save";
		case SEASON_REWARD_TYPE.MOST_STRIKEOUTS: return "most_strikeouts";
		case SEASON_REWARD_TYPE.BEST_WHIP: return "best_whip";
		case SEASON_REWARD_TYPE.BEST_BATTER: return "best_batter";
		case SEASON_REWARD_TYPE.HIGHEST_BASE_RATE: return "highest_base_rate";
		case SEASON_REWARD_TYPE.MOST_HOMERUN: return "most_homerun";
		case SEASON_REWARD_TYPE.MOST_DATEN: return "most_daten";
		case SEASON_REWARD_TYPE.MOST_HIT: return "most_hit";
		case SEASON_REWARD_TYPE.MOST_STOLEN_BASE: return "most_stolen_base";
		case SEASON_REWARD_TYPE.MOST_SACRIFICE: return "most_sacrifice";
		case SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE: return "highest_batting_average";
		case SEASON_REWARD_TYPE.OPS: return "ops";
		}

        // Only this converter uses a non-empty marker for unmatched values. Code that checks
        // results from several converters must test for both "" and "_ERROR".
        return "_ERROR";
    }
	[Obsolete("Use toLower( this SEASON_REWARD_TYPE ) : string")]
    public static string toLower( int val )
    {
        return toLower( (SEASON_REWARD_TYPE)val );
    }

	/// <summary>
	/// Japanese display label for each member. NONE has a label of its own, and unmatched values
	/// get an empty string.
	/// </summary>
	public static string toComment( this SEASON_REWARD_TYPE self )
	{
		switch( self )
		{
		case SEASON_REWARD_TYPE.NONE: return "無し";
		case SEASON_REWARD_TYPE.MVP: return "最優秀選手";
		case SEASON_REWARD_TYPE.ROOKIE: return "新人賞";
		case SEASON_REWARD_TYPE.GOLDEN_GLOVE: return "ゴールデングラブ";
		case SEASON_REWARD_TYPE.BEST_NINE: return "ベストナイン";
		case SEASON_REWARD_TYPE.BEST_PITCHER: return "最優秀防御率";
		case SEASON_REWARD_TYPE.MOST_WIN: return "最多勝利";
		case SEASON_REWARD_TYPE.HIGHEST_WIN_RATE: return "最高勝率";
		case SEASON_REWARD_TYPE.BEST_RELIEVER: return "最優秀中継ぎ";
		case SEASON_REWARD_TYPE.BEST_SAVE: return "最多セーブ";
		case SEASON_REWARD_TYPE.MOST_STRIKEOUTS: return "最多奪三振";
		case SEASON_REWARD_TYPE.BEST_WHIP: return "最優秀WHIP";
		case SEASON_REWARD_TYPE.BEST_BATTER: return "首位打者";
		case SEASON_REWARD_TYPE.HIGHEST_BASE_RATE: return "最高出塁率";
		case SEASON_REWARD_TYPE.MOST_HOMERUN: return "最多本塁打";
		case SEASON_REWARD_TYPE.MOST_DATEN: return "最多打点";
		case SEASON_REWARD_TYPE.MOST_HIT: return "最多安打";
		case SEASON_REWARD_TYPE.MOST_STOLEN_BASE: return "最多盗塁";
		case SEASON_REWARD_TYPE.MOST_SACRIFICE: return "最多犠打・犠飛";
		case SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE: return "最高長打率";
		// OPS keeps its Latin abbreviation in the label as well.
		case SEASON_REWARD_TYPE.OPS: return "OPS";
		}

		return string.Empty;
	}

	/// <summary>
	/// Every member in the same order as the switches, NONE first: twenty-one entries.
	/// </summary>
	public static SEASON_REWARD_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				// Built once, and the same array instance is handed to every caller, so changes to
				// its elements are visible to all later reads.
				mList = new SEASON_REWARD_TYPE[]
				{
					SEASON_REWARD_TYPE.NONE,
					 SEASON_REWARD_TYPE.MVP,
					 SEASON_REWARD_TYPE.ROOKIE,
					 SEASON_REWARD_TYPE.GOLDEN_GLOVE,
					 SEASON_REWARD_TYPE.BEST_NINE,
					 SEASON_REWARD_TYPE.BEST_PITCHER,
					 SEASON_REWARD_TYPE.MOST_WIN,
					 SEASON_REWARD_TYPE.HIGHEST_WIN_RATE,
					 SEASON_REWARD_TYPE.BEST_RELIEVER,
					 SEASON_REWARD_TYPE.BEST_SAVE,
					 SEASON_REWARD_TYPE.MOST_STRIKEOUTS,
					 SEASON_REWARD_TYPE.BEST_WHIP,
					 SEASON_REWARD_TYPE.BEST_BATTER,
					 SEASON_REWARD_TYPE.HIGHEST_BASE_RATE,
					 SEASON_REWARD_TYPE.MOST_HOMERUN,
					 SEASON_REWARD_TYPE.MOST_DATEN,
					 SEASON_REWARD_TYPE.MOST_HIT,
					 SEASON_REWARD_TYPE.MOST_STOLEN_BASE,
					 SEASON_REWARD_TYPE.MOST_SACRIFICE,
					 SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE,
					 SEASON_REWARD_TYPE.OPS,
				};
			}
			// Returned by reference; copy it before sorting or editing it.
			return mList;
		}
	}

	/// <summary>
	/// List minus NONE, in the same order: twenty entries, for iterating every member except NONE.
	/// </summary>
	public static SEASON_REWARD_TYPE[] ListWithoutNone
	{
		get
		{
			// The same build-once pattern as List, with its own cache field.
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new SEASON_REWARD_TYPE[]
				{
					SEASON_REWARD_TYPE.MVP,
					SEASON_REWARD_TYPE.ROOKIE,
					SEASON_REWARD_TYPE.GOLDEN_GLOVE,
					SEASON_REWARD_TYPE.BEST_NINE,
					SEASON_REWARD_TYPE.BEST_PITCHER,
					SEASON_REWARD_TYPE.MOST_WIN,
					SEASON_REWARD_TYPE.HIGHEST_WIN_RATE,
					SEASON_REWARD_TYPE.BEST_RELIEVER,
					SEASON_REWARD_TYPE.BEST_SAVE,
					SEASON_REWARD_TYPE.MOST_STRIKEOUTS,
					SEASON_REWARD_TYPE.BEST_WHIP,
					SEASON_REWARD_TYPE.BEST_BATTER,
					SEASON_REWARD_TYPE.HIGHEST_BASE_RATE,
					SEASON_REWARD_TYPE.MOST_HOMERUN,
					SEASON_REWARD_TYPE.MOST_DATEN,
					SEASON_REWARD_TYPE.MOST_HIT,
					SEASON_REWARD_TYPE.MOST_STOLEN_BASE,
					SEASON_REWARD_TYPE.MOST_SACRIFICE,
					SEASON_REWARD_TYPE.HIGHEST_BATTING_AVERAGE,
					SEASON_REWARD_TYPE.OPS,
				};
			}
			// A shared instance, as with List.
			return mListWithoutNone;
		}
	}
}
