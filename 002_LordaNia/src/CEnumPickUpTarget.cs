/// <summary>
///　列挙型 PICK_UP_TARGET の値定義・拡張に関する静的クラス。
/// </summary>
public static class CEnumPickUpTarget
{
	/// <summary>
	/// 無効な列挙値。
	/// </summary>
	public const int _ERR_PARSE = -1;
		
	/// <summary>
	/// 全列挙子の配列。
	/// </summary>
	public static PICK_UP_TARGET[] List { get { if (mList == null) { mList = new PICK_UP_TARGET[]{PICK_UP_TARGET.TEAM, PICK_UP_TARGET.BATTER, PICK_UP_TARGET.PITCHER, PICK_UP_TARGET.BATTER_AND_PITCHER, PICK_UP_TARGET.DIFFENCE}; } return mList; } }
	
	/// <summary>
	/// Built lazily on first read and then shared, so a caller that writes into the returned array
	/// changes it for every later caller.
	/// </summary>
	private static PICK_UP_TARGET[] mList = null;
	
	/// <summary>
	/// NONE を除く列挙子の配列。
	/// </summary>
	public static PICK_UP_TARGET[] ListWithoutNone { get { if (mListWithoutNone == null) { mListWithoutNone = new PICK_UP_TARGET[]{PICK_UP_TARGET.TEAM, PICK_UP_TARGET.BATTER, PICK_UP_TARGET.PITCHER, PICK_UP_TARGET.BATTER_AND_PITCHER, PICK_UP_TARGET.DIFFENCE}; } return mListWithoutNone; } }
	
	/// <summary>
	/// Holds the same five enumerators as mList in the same order, and is shared the same way once
	/// built.
	/// </summary>
	private static PICK_UP_TARGET[] mListWithoutNone;
	
	/// <summary>
	/// 文字列に対応する enum 列挙子を返す。
	/// </summary>
	/// <param name="str">enum 列挙子名</param>
	/// <returns>
	/// 文字列の表す enum 列挙子。
	/// 無効な文字列の場合にはエラー値を返す。
	/// </returns>
	public static PICK_UP_TARGET fromString(string str)
	{
		// Matching is exact and case-sensitive, so only the upper-case names parse; "team", "Team"
		// or null all fall to the error value.
		switch(str)
		{
		case "TEAM":
			return PICK_UP_TARGET.TEAM;
		case "BATTER":
			return PICK_UP_TARGET.BATTER;
		case "PITCHER":
			return PICK_UP_TARGET.PITCHER;
		case "BATTER_AND_PITCHER":
			return PICK_UP_TARGET.BATTER_AND_PITCHER;
		case "DIFFENCE":
			return PICK_UP_TARGET.DIFFENCE;
		default:
			// The cast yields -1, which is not one of the enumerators, so callers must compare
			// against _ERR_PARSE rather than switch on the result; every to* method maps it to its
			// default branch.
			return (PICK_UP_TARGET) _ERR_PARSE;
		}
	}
		
	/// <summary>
	/// 値に対応する列挙子名を返す。
	/// </summary>
	/// <param name="val">列挙子に対応する値</param>
	/// <returns>
	/// 値に対応する列挙子名。
	/// 無効な値に対し空文字列を返す。
	/// </returns>
	[System.Obsolete("Use toUpper( this PICK_UP_TARGET ) : string")]
	public static string toString(int val)
	{
		// Forwards to the int overload of toUpper, so an unknown value gives an empty string.
		return toUpper(val);
	}

	/// <summary>
	/// PICK_UP_TARGET enum 列挙子を "UpperCamel" 形式の文字列に変換する。
	/// </summary>
	/// <returns>
	/// enum 列挙子の名前を変換した "UpperCamel" 表記形式の文字列。
	/// </returns>
	public static string toUpperCamel(this PICK_UP_TARGET self)
	{
		switch( self )
		{
		case PICK_UP_TARGET.TEAM:
			return "Team";
		case PICK_UP_TARGET.BATTER:
			return "Batter";
		case PICK_UP_TARGET.PITCHER:
			return "Pitcher";
		case PICK_UP_TARGET.BATTER_AND_PITCHER:
			return "BatterAndPitcher";
		case PICK_UP_TARGET.DIFFENCE:
			// This spelling must stay in step with the enumerator name, since the other converters
			// and fromString use the same stem.
			return "Diffence";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// 値に対応する列挙子名を "UpperCamel" 形式に変換して返す。
	/// </summary>
	/// <param name="val">列挙子に対応する値</param>
	/// <returns>
	/// 値に対応する列挙子名。
	/// 無効な値に対し空文字列を返す。
	/// </returns>
	[System.Obsolete("Use toUpperCamel( this PICK_UP_TARGET ) : string")]
	public static string toUpperCamel(int val)
	{
		// Any int is accepted by the cast; values outside the five enumerators land in the default
		// branch and give an empty string.
		return toUpperCamel( (PICK_UP_TARGET) val );
	}

	/// <summary>
	/// PICK_UP_TARGET enum 列挙子を "lowerCamel" 形式の文字列に変換する。
	/// </summary>
	/// <returns>
	/// enum 列挙子の名前を変換した "lowerCamel" 表記形式の文字列。
	/// </returns>
	public static string toLowerCamel(this PICK_UP_TARGET self)
	{
		switch( self )
		{
		case PICK_UP_TARGET.TEAM:
			return "team";
		case PICK_UP_TARGET.BATTER:
			return "batter";
		case PICK_UP_TARGET.PITCHER:
			return "pitcher";
		case PICK_UP_TARGET.BATTER_AND_PITCHER:
			return "batterAndPitcher";
		case PICK_UP_TARGET.DIFFENCE:
			return "diffence";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// 値に対応する列挙子名を "lowerCamel" 形式に変換して返す。
	/// </summary>
	/// <param name="val">列挙子に対応する値</param>
	/// <returns>
	/// 値に対応する列挙子名。
	/// 無効な値に対し空文字列を返す。
	/// </returns>
	[System.Obsolete("Use toLowerCamel( this PICK_UP_TARGET ) : string")]
	public static string toLowerCamel(int val)
	{
		return toLowerCamel( (PICK_UP_TARGET) val );
	}


	/// <summary>
	/// PICK_UP_TARGET enum 列挙子を大文字表記の文字列に変換する。
	/// </summary>
	/// <returns>
	/// enum 列挙子の名前を大文字変換した文字列。
	/// </returns>
	public static string toUpper(this PICK_UP_TARGET self)
	{
		switch( self )
		{
		case PICK_UP_TARGET.TEAM:
			return "TEAM";
		case PICK_UP_TARGET.BATTER:
			return "BATTER";
		case PICK_UP_TARGET.PITCHER:
			return "PITCHER";
		case PICK_UP_TARGET.BATTER_AND_PITCHER:
			return "BATTER_AND_PITCHER";
		case PICK_UP_TARGET.DIFFENCE:
			return "DIFFENCE";
		default:
			return string.Empty;
		}
	}
	
	/// <summary>
	/// 値に対応する列挙子名を大文字表記に変換して返す。
	/// </summary>
	/// <param name="val">列挙子に対応する値</param>
	/// <returns>
	/// 値に対応する列挙子名。
	/// 無効な値に対し空文字列を返す。
	/// </returns>
	[System.Obsolete("Use toUpper( this PICK_UP_TARGET ) : string")]
	public static string toUpper(int val)
	{
		return toUpper( (PICK_UP_TARGET) val );
	}

	/// <summary>
	/// PICK_UP_TARGET enum 列挙子を小文字表記の文字列に変換する。
	/// </summary>
	/// <returns>
	/// enum 列挙子の名前を小文字変換した文字列。
	/// </returns>
	public static string toLower(this PICK_UP_TARGET self)
	{
		switch( self )
		{
		case PICK_UP_TARGET.TEAM:
			return "team";
		case PICK_UP_TARGET.BATTER:
			return "batter";
		case PICK_UP_TARGET.PITCHER:
			return "pitcher";
		case PICK_UP_TARGET.BATTER_AND_PITCHER:
			// Lower case keeps the underscores, while toLowerCamel drops them, so the two forms
			// differ only for this enumerator.
			return "batter_and_pitcher";
		case PICK_UP_TARGET.DIFFENCE:
			return "diffence";
		default:
			// Unlike the other converters, unknown values give "_ERROR" rather than an empty
			// string, so an empty check here never detects a bad value.
			return "_ERROR";
		}
	}
	
	/// <summary>
	/// 値に対応する列挙子名を小文字表記に変換して返す。
	/// </summary>
	/// <param name="val">列挙子に対応する値</param>
	/// <returns>
	/// 値に対応する列挙子名。
	/// 無効な値に対し "_ERROR" を返す。
	/// </returns>
	[System.Obsolete("Use toLower( this PICK_UP_TARGET ) : string")]
	public static string toLower(int val)
	{
		return toLower( (PICK_UP_TARGET) val );
	}
	
	/// <summary>
	/// PICK_UP_TARGET enum 列挙子をコメントに変換する。
	/// </summary>
	/// <returns>
	/// enum 列挙子のコメント。
	/// </returns>
	public static string toComment(this PICK_UP_TARGET self)
	{
		switch( self )
		{
		case PICK_UP_TARGET.TEAM:
			return "チーム";
		case PICK_UP_TARGET.BATTER:
			return "打者";
		case PICK_UP_TARGET.PITCHER:
			return "投手";
		case PICK_UP_TARGET.BATTER_AND_PITCHER:
			return "打者/投手";
		case PICK_UP_TARGET.DIFFENCE:
			// The label for DIFFENCE is the fielding label, not a translation of the name.
			return "守備";
		default:
			return string.Empty;
		}
	}

}
