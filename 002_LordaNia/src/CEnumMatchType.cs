/*
 * Converts MATCH_TYPE values between the enum, four string spellings (upper snake, upper camel,
 * lower camel, lower snake) and a Japanese display label, and exposes cached arrays of its
 * members. Parsing accepts only the upper snake spelling, so only text from toUpper round-trips;
 * the other spellings are output-only. The int overloads cast and forward to the enum extensions.
 * Each list property builds its own array once, on first read.
 */
using UnityEngine;

public static class CEnumMatchType
{
	/// <summary>
	/// fromString casts this into the enum when no name matches; the to* methods then treat it like
	/// any other unlisted value.
	/// </summary>
	public const int _ERR_PARSE = -1;
	
	private static MATCH_TYPE[] mList = null;
	private static MATCH_TYPE[] mListWithoutNone;
	
	/// <summary>
	/// Exact, case-sensitive match: "pennant" or "Pennant" fall through to (MATCH_TYPE)-1, and so
	/// does null, since a null string matches no case label.
	/// </summary>
	public static MATCH_TYPE fromString( string str )
	{
		switch( str )
		{
		case "CLIMAX_SERIES": return MATCH_TYPE.CLIMAX_SERIES;
		case "JAPAN_SERIES": return MATCH_TYPE.JAPAN_SERIES;
		case "INTERLEAGUE_MATCH": return MATCH_TYPE.INTERLEAGUE_MATCH;
		case "PENNANT": return MATCH_TYPE.PENNANT;
		case "NONE": return MATCH_TYPE.NONE;
		}
		return (MATCH_TYPE)_ERR_PARSE;
	}
	
	/// <summary>
	/// Forwards to the int overload of toUpper, which casts and calls the extension, so an unlisted
	/// int yields an empty string.
	/// </summary>
	[System.Obsolete( "Use toUpper( this MATCH_TYPE ) : string" )]
	public static string toString( int val )
	{
		return toUpper( val );
	}
	
	public static string toUpperCamel( this MATCH_TYPE self )
	{
		switch( self )
		{
		case MATCH_TYPE.CLIMAX_SERIES: return "ClimaxSeries";
		case MATCH_TYPE.JAPAN_SERIES: return "JapanSeries";
		case MATCH_TYPE.INTERLEAGUE_MATCH: return "InterleagueMatch";
		case MATCH_TYPE.PENNANT: return "Pennant";
		case MATCH_TYPE.NONE: return "None";
		}
		return string.Empty;
	}
	
	[System.Obsolete( "Use toUpperCamel( this MATCH_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (MATCH_TYPE)val );
	}
	public static string toLowerCamel( this MATCH_TYPE self )
	{
		switch( self )
		{
		case MATCH_TYPE.CLIMAX_SERIES: return "climaxSeries";
		case MATCH_TYPE.JAPAN_SERIES: return "japanSeries";
		case MATCH_TYPE.INTERLEAGUE_MATCH: return "interleagueMatch";
		case MATCH_TYPE.PENNANT: return "pennant";
		case MATCH_TYPE.NONE: return "none";
		}
		return string.Empty;
	}
	
	[System.Obsolete( "Use toLowerCamel( this MATCH_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (MATCH_TYPE)val );
	}
	public static string toUpper( this MATCH_TYPE self )
	{
		switch( self )
		{
		case MATCH_TYPE.CLIMAX_SERIES: return "CLIMAX_SERIES";
		case MATCH_TYPE.JAPAN_SERIES: return "JAPAN_SERIES";
		case MATCH_TYPE.INTERLEAGUE_MATCH: return "INTERLEAGUE_MATCH";
		case MATCH_TYPE.PENNANT: return "PENNANT";
		case MATCH_TYPE.NONE: return "NONE";
		}
		return string.Empty;
	}
	
	[System.Obsolete( "Use toUpper( this MATCH_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (MATCH_TYPE)val );
	}
	public static string toLower( this MATCH_TYPE self )
	{
		switch( self )
		{
		case MATCH_TYPE.CLIMAX_SERIES: return "climax_series";
		case MATCH_TYPE.JAPAN_SERIES: return "japan_series";
		case MATCH_TYPE.INTERLEAGUE_MATCH: return "interleague_match";
		case MATCH_TYPE.PENNANT: return "pennant";
		case MATCH_TYPE.NONE: return "none";
		}
		// Unlike the other spellings, an unlisted value yields "_ERROR" here rather than an empty
		// string, so a check for empty will not catch it.
		return "_ERROR";
	}
	
	[System.Obsolete( "Use toLower( this MATCH_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (MATCH_TYPE)val );
	}
	public static string toComment( this MATCH_TYPE self )
	{
		switch( self )
		{
		case MATCH_TYPE.CLIMAX_SERIES: return "クライマックスシリーズ";
		case MATCH_TYPE.JAPAN_SERIES: return "日本シリーズ";
		case MATCH_TYPE.INTERLEAGUE_MATCH: return "交流戦";
		case MATCH_TYPE.PENNANT: return "ペナントレース";
		case MATCH_TYPE.NONE: return "指定なし";
		}
		return string.Empty;
	}
	
	public static MATCH_TYPE[] List
	{
		get
		{
			// Built on first read and cached; every later read returns the same array instance, so
			// a caller that writes into it changes what all later readers see. NONE is last in
			// this order.
			if( mList == null )
			{
				mList = new MATCH_TYPE[]
				{
					MATCH_TYPE.CLIMAX_SERIES,
					MATCH_TYPE.JAPAN_SERIES,
					MATCH_TYPE.INTERLEAGUE_MATCH,
					MATCH_TYPE.PENNANT,
					MATCH_TYPE.NONE
				};
			}
			
			return mList;
		}
	}

	public static MATCH_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new MATCH_TYPE[]
				{
					MATCH_TYPE.CLIMAX_SERIES,
					MATCH_TYPE.JAPAN_SERIES,
					MATCH_TYPE.INTERLEAGUE_MATCH,
					MATCH_TYPE.PENNANT
				};
			}
			
			return mListWithoutNone;
		}
	}
}
