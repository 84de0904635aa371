// CEnumSellPointTypeのクラスです.
// enumの列挙子名で引くと, stringやコメントが引けます.
public static class CEnumSellPointType
{


	static System.Collections.Generic.Dictionary<string, int> mNameTable;

	/// <summary>
	/// Returned, cast to SELL_POINT_TYPE, by fromString for any string other than the three names.
	/// No exception is thrown.
	/// </summary>
	public const int _ERR_PARSE = -1;

	// string型から型を返します．null が渡されたときに返ってくる値は._ERR_PARSE です
	public static SELL_POINT_TYPE fromString( string str )
	{
		// An exact, case-sensitive match on "NONE", "MONEY" or "DRAFT_POINT". "draft_point" from
		// toLower and "DraftPoint" from toUpperCamel do not parse, and null reaches default.
		switch( str )
		{
		
			case "NONE":
				return SELL_POINT_TYPE.NONE;
		
			case "MONEY":
				return SELL_POINT_TYPE.MONEY;
		
			case "DRAFT_POINT":
				return SELL_POINT_TYPE.DRAFT_POINT;
		
			default:
				return (SELL_POINT_TYPE)_ERR_PARSE;
		}
	}


	[System.Obsolete( "Use toUpper( this SELL_POINT_TYPE ) : string" )]
	public static string toString( int val )
	{
		// Forwards through the obsolete toUpper(int), so it returns the same text as the toUpper
		// extension.
		return toUpper( val );
	}

	public static string toUpperCamel( this SELL_POINT_TYPE self )
	{
		// DRAFT_POINT becomes "DraftPoint": the underscore is dropped and each word is
		// capitalised.
		switch( self )
		{
		
			case SELL_POINT_TYPE.NONE:
				return "None";
		
			case SELL_POINT_TYPE.MONEY:
				return "Money";
		
			case SELL_POINT_TYPE.DRAFT_POINT:
				return "DraftPoint";
		
			default:
				return string.Empty;
		}
	}

	[System.Obsolete( "Use toUpperCamel( this SELL_POINT_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		// The int is cast without a range check, so an integer that matches no member returns an
		// empty string.
		return toUpperCamel( (SELL_POINT_TYPE)val );
	}

	public static string toLowerCamel( this SELL_POINT_TYPE self )
	{
		// Only DRAFT_POINT differs from toLower here, giving "draftPoint" against "draft_point".
		switch( self )
		{
		
			case SELL_POINT_TYPE.NONE:
				return "none";
		
			case SELL_POINT_TYPE.MONEY:
				return "money";
		
			case SELL_POINT_TYPE.DRAFT_POINT:
				return "draftPoint";
		
			default:
				return string.Empty;
		}
	}

	[System.Obsolete( "Use toLowerCamel( this SELL_POINT_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (SELL_POINT_TYPE)val );
	}

	public static string toUpper( this SELL_POINT_TYPE self )
	{
		// The only form fromString reads back, e.g. fromString(MONEY.toUpper()) gives MONEY.
		switch( self )
		{
		
			case SELL_POINT_TYPE.NONE:
				return "NONE";
		
			case SELL_POINT_TYPE.MONEY:
				return "MONEY";
		
			case SELL_POINT_TYPE.DRAFT_POINT:
				return "DRAFT_POINT";
		
			default:
				return string.Empty;
		}
	}

	[System.Obsolete( "Use toUpper( this SELL_POINT_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (SELL_POINT_TYPE)val );
	}

	public static string toLower( this SELL_POINT_TYPE self )
	{
		switch( self )
		{
		
			case SELL_POINT_TYPE.NONE:
				return "none";
		
			case SELL_POINT_TYPE.MONEY:
				return "money";
		
			case SELL_POINT_TYPE.DRAFT_POINT:
				return "draft_point";
		
			default:
				// Unmatched values give "_ERROR" here, not the empty string the other converters
				// return.
				return "_ERROR"; // エラー
		}
	}

	[System.Obsolete( "Use toLower( this SELL_POINT_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (SELL_POINT_TYPE)val );
	}

	public static string toComment( this SELL_POINT_TYPE self )
	{
		// Returns Japanese labels: MONEY is labelled as free in-game currency and DRAFT_POINT as
		// draft points.
		switch( self )
		{
		
			case SELL_POINT_TYPE.NONE:
				return "なし";
		
			case SELL_POINT_TYPE.MONEY:
				return "ゲーム内無料通貨";
		
			case SELL_POINT_TYPE.DRAFT_POINT:
				return "ドラフトポイント";
		
			default:
				return string.Empty;
		}

	}

	static SELL_POINT_TYPE[] mList = null;

	// 列挙子を配列で返します
	public static SELL_POINT_TYPE[] List
	{
		get
		{
			// The array is cached on first read. The same instance is returned every time, so
			// anything written into it is seen by all later callers.
			if( mList == null )
			{
				mList = new SELL_POINT_TYPE[]
				{
					SELL_POINT_TYPE.NONE,
					SELL_POINT_TYPE.MONEY,
					SELL_POINT_TYPE.DRAFT_POINT,
				};
			}
			return mList;
		}
	}

	static SELL_POINT_TYPE[] mListWithoutNone = null;

	// 列挙子を配列で返します
	public static SELL_POINT_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// MONEY and DRAFT_POINT only, with NONE left out, held in a cached array separate
				// from mList.
				mListWithoutNone = new SELL_POINT_TYPE[]
				{
					SELL_POINT_TYPE.MONEY,
					SELL_POINT_TYPE.DRAFT_POINT,
				};
			}
			return mListWithoutNone;
		}
	}



}
