// CEnumSeasonDelimiterTypeのクラスです.
// enumの列挙子名で引くと, stringやコメントが引けます.
public static class CEnumSeasonDelimiterType
{


	static System.Collections.Generic.Dictionary<string, int> mNameTable;

	/// <summary>
	/// Returned, cast to SEASON_DELIMITER_TYPE, by fromString for any string outside the eleven
	/// names. No exception is thrown, so callers must compare the result against this value.
	/// </summary>
	public const int _ERR_PARSE = -1;

	// string型から型を返します．null が渡されたときに返ってくる値は._ERR_PARSE です
	public static SEASON_DELIMITER_TYPE fromString( string str )
	{
		// Only the exact upper-case snake names match, which is the spelling toUpper returns.
		// "MONTH_3_4" parses, while "Month34" from toUpperCamel and "month_3_4" from toLower do
		// not. A null string also falls through to default.
		switch( str )
		{
		
			case "NONE":
				return SEASON_DELIMITER_TYPE.NONE;
		
			case "MONTH_3_4":
				return SEASON_DELIMITER_TYPE.MONTH_3_4;
		
			case "MONTH_5":
				return SEASON_DELIMITER_TYPE.MONTH_5;
		
			case "MONTH_6":
				return SEASON_DELIMITER_TYPE.MONTH_6;
		
			case "MONTH_7":
				return SEASON_DELIMITER_TYPE.MONTH_7;
		
			case "MONTH_8":
				return SEASON_DELIMITER_TYPE.MONTH_8;
		
			case "MONTH_9":
				return SEASON_DELIMITER_TYPE.MONTH_9;
		
			case "MONTH_10":
				return SEASON_DELIMITER_TYPE.MONTH_10;
		
			case "CLIMAX_SERIES":
				return SEASON_DELIMITER_TYPE.CLIMAX_SERIES;
		
			case "JAPAN_SERIES":
				return SEASON_DELIMITER_TYPE.JAPAN_SERIES;
		
			case "SEASON_OFF":
				return SEASON_DELIMITER_TYPE.SEASON_OFF;
		
			default:
				return (SEASON_DELIMITER_TYPE)_ERR_PARSE;
		}
	}


	[System.Obsolete( "Use toUpper( this SEASON_DELIMITER_TYPE ) : string" )]
	public static string toString( int val )
	{
		// Routes through the obsolete toUpper(int), which casts and calls the extension, so the
		// result equals toUpper for that value.
		return toUpper( val );
	}

	public static string toUpperCamel( this SEASON_DELIMITER_TYPE self )
	{
		// Underscores are dropped and each part is capitalised, with digits kept as they stand.
		// MONTH_3_4 becomes "Month34" and CLIMAX_SERIES becomes "ClimaxSeries".
		switch( self )
		{
		
			case SEASON_DELIMITER_TYPE.NONE:
				return "None";
		
			case SEASON_DELIMITER_TYPE.MONTH_3_4:
				return "Month34";
		
			case SEASON_DELIMITER_TYPE.MONTH_5:
				return "Month5";
		
			case SEASON_DELIMITER_TYPE.MONTH_6:
				return "Month6";
		
			case SEASON_DELIMITER_TYPE.MONTH_7:
				return "Month7";
		
			case SEASON_DELIMITER_TYPE.MONTH_8:
				return "Month8";
		
			case SEASON_DELIMITER_TYPE.MONTH_9:
				return "Month9";
		
			case SEASON_DELIMITER_TYPE.MONTH_10:
				return "Month10";
		
			case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
				return "ClimaxSeries";
		
			case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
				return "JapanSeries";
		
			case SEASON_DELIMITER_TYPE.SEASON_OFF:
				return "SeasonOff";
		
			default:
				// Any value outside the eleven members gives an empty string.
				return string.Empty;
		}
	}

	[System.Obsolete( "Use toUpperCamel( this SEASON_DELIMITER_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		// The int is cast with no range check, so any integer is accepted, and one that matches no
		// member gets the default branch's empty string.
		return toUpperCamel( (SEASON_DELIMITER_TYPE)val );
	}

	public static string toLowerCamel( this SEASON_DELIMITER_TYPE self )
	{
		// The same as toUpperCamel with the first letter lowered, e.g. "month34", "climaxSeries",
		// "seasonOff". Because the digits run together, "month34" cannot be split back into 3 and
		// 4 from the string alone.
		switch( self )
		{
		
			case SEASON_DELIMITER_TYPE.NONE:
				return "none";
		
			case SEASON_DELIMITER_TYPE.MONTH_3_4:
				return "month34";
		
			case SEASON_DELIMITER_TYPE.MONTH_5:
				return "month5";
		
			case SEASON_DELIMITER_TYPE.MONTH_6:
				return "month6";
		
			case SEASON_DELIMITER_TYPE.MONTH_7:
				return "month7";
		
			case SEASON_DELIMITER_TYPE.MONTH_8:
				return "month8";
		
			case SEASON_DELIMITER_TYPE.MONTH_9:
				return "month9";
		
			case SEASON_DELIMITER_TYPE.MONTH_10:
				return "month10";
		
			case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
				return "climaxSeries";
		
			case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
				return "japanSeries";
		
			case SEASON_DELIMITER_TYPE.SEASON_OFF:
				return "seasonOff";
		
			default:
				return string.Empty;
		}
	}

	[System.Obsolete( "Use toLowerCamel( this SEASON_DELIMITER_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (SEASON_DELIMITER_TYPE)val );
	}

	public static string toUpper( this SEASON_DELIMITER_TYPE self )
	{
		// Mirrors the enum names exactly and is the only form fromString reads back, e.g.
		// fromString(MONTH_3_4.toUpper()) gives MONTH_3_4.
		switch( self )
		{
		
			case SEASON_DELIMITER_TYPE.NONE:
				return "NONE";
		
			case SEASON_DELIMITER_TYPE.MONTH_3_4:
				return "MONTH_3_4";
		
			case SEASON_DELIMITER_TYPE.MONTH_5:
				return "MONTH_5";
		
			case SEASON_DELIMITER_TYPE.MONTH_6:
				return "MONTH_6";
		
			case SEASON_DELIMITER_TYPE.MONTH_7:
				return "MONTH_7";
		
			case SEASON_DELIMITER_TYPE.MONTH_8:
				return "MONTH_8";
		
			case SEASON_DELIMITER_TYPE.MONTH_9:
				return "MONTH_9";
		
			case SEASON_DELIMITER_TYPE.MONTH_10:
				return "MONTH_10";
		
			case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
				return "CLIMAX_SERIES";
		
			case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
				return "JAPAN_SERIES";
		
			case SEASON_DELIMITER_TYPE.SEASON_OFF:
				return "SEASON_OFF";
		
			default:
				return string.Empty;
		}
	}

	[System.Obsolete( "Use toUpper( this SEASON_DELIMITER_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (SEASON_DELIMITER_TYPE)val );
	}

	public static string toLower( this SEASON_DELIMITER_TYPE self )
	{
		// Keeps the underscores and lowers every letter, e.g. "month_3_4" and "climax_series";
		// this is how it differs from toLowerCamel.
		switch( self )
		{
		
			case SEASON_DELIMITER_TYPE.NONE:
				return "none";
		
			case SEASON_DELIMITER_TYPE.MONTH_3_4:
				return "month_3_4";
		
			case SEASON_DELIMITER_TYPE.MONTH_5:
				return "month_5";
		
			case SEASON_DELIMITER_TYPE.MONTH_6:
				return "month_6";
		
			case SEASON_DELIMITER_TYPE.MONTH_7:
				return "month_7";
		
			case SEASON_DELIMITER_TYPE.MONTH_8:
				return "month_8";
		
			case SEASON_DELIMITER_TYPE.MONTH_9:
				return "month_9";
		
			case SEASON_DELIMITER_TYPE.MONTH_10:
				return "month_10";
		
			case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
				return "climax_series";
		
			case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
				return "japan_series";
		
			case SEASON_DELIMITER_TYPE.SEASON_OFF:
				return "season_off";
		
			default:
				// Unmatched values give "_ERROR" here rather than string.Empty as the other
				// converters do, so a test for an empty result misses them.
				return "_ERROR"; // エラー
		}
	}

	[System.Obsolete( "Use toLower( this SEASON_DELIMITER_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (SEASON_DELIMITER_TYPE)val );
	}

	public static string toComment( this SEASON_DELIMITER_TYPE self )
	{
		// Returns Japanese labels. Each month entry is its number followed by 月, and MONTH_3_4
		// shows both months as "3,4月".
		switch( self )
		{
		
			case SEASON_DELIMITER_TYPE.NONE:
				return "なし";
		
			case SEASON_DELIMITER_TYPE.MONTH_3_4:
				return "3,4月";
		
			case SEASON_DELIMITER_TYPE.MONTH_5:
				return "5月";
		
			case SEASON_DELIMITER_TYPE.MONTH_6:
				return "6月";
		
			case SEASON_DELIMITER_TYPE.MONTH_7:
				return "7月";
		
			case SEASON_DELIMITER_TYPE.MONTH_8:
				return "8月";
		
			case SEASON_DELIMITER_TYPE.MONTH_9:
				return "9月";
		
			case SEASON_DELIMITER_TYPE.MONTH_10:
				return "10月";
		
			case SEASON_DELIMITER_TYPE.CLIMAX_SERIES:
				return "cs";
		
			case SEASON_DELIMITER_TYPE.JAPAN_SERIES:
				return "日本s";
		
			case SEASON_DELIMITER_TYPE.SEASON_OFF:
				return "シーズンオフ";
		
			default:
				// Unmatched values give an empty string, the same as toUpper and the camel forms.
				return string.Empty;
		}

	}

	static SEASON_DELIMITER_TYPE[] mList = null;

	// 列挙子を配列で返します
	public static SEASON_DELIMITER_TYPE[] List
	{
		get
		{
			// The array is built lazily on first read and cached. Each later call returns that
			// same instance, so changes written into it persist for all callers.
			if( mList == null )
			{
				// Eleven entries: NONE first, then the months in order from 3-4 through 10, then
				// CLIMAX_SERIES, JAPAN_SERIES and SEASON_OFF. This matches the case order in each
				// converter's switch.
				mList = new SEASON_DELIMITER_TYPE[]
				{
					SEASON_DELIMITER_TYPE.NONE,
					SEASON_DELIMITER_TYPE.MONTH_3_4,
					SEASON_DELIMITER_TYPE.MONTH_5,
					SEASON_DELIMITER_TYPE.MONTH_6,
					SEASON_DELIMITER_TYPE.MONTH_7,
					SEASON_DELIMITER_TYPE.MONTH_8,
					SEASON_DELIMITER_TYPE.MONTH_9,
					SEASON_DELIMITER_TYPE.MONTH_10,
					SEASON_DELIMITER_TYPE.CLIMAX_SERIES,
					SEASON_DELIMITER_TYPE.JAPAN_SERIES,
					SEASON_DELIMITER_TYPE.SEASON_OFF,
				};
			}
			return mList;
		}
	}

	static SEASON_DELIMITER_TYPE[] mListWithoutNone = null;

	// 列挙子を配列で返します
	public static SEASON_DELIMITER_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// The same sequence without NONE, giving ten entries, held in its own cached array
				// separate from mList.
				mListWithoutNone = new SEASON_DELIMITER_TYPE[]
				{
					SEASON_DELIMITER_TYPE.MONTH_3_4,
					SEASON_DELIMITER_TYPE.MONTH_5,
					SEASON_DELIMITER_TYPE.MONTH_6,
					SEASON_DELIMITER_TYPE.MONTH_7,
					SEASON_DELIMITER_TYPE.MONTH_8,
					SEASON_DELIMITER_TYPE.MONTH_9,
					SEASON_DELIMITER_TYPE.MONTH_10,
					SEASON_DELIMITER_TYPE.CLIMAX_SERIES,
					SEASON_DELIMITER_TYPE.JAPAN_SERIES,
					SEASON_DELIMITER_TYPE.SEASON_OFF,
				};
			}
			return mListWithoutNone;
		}
	}



}
