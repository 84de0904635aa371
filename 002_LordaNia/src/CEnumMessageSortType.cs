/// <summary>
/// Converts MESSAGE_SORT_TYPE values to and from text. fromString accepts only the exact
/// UPPER_SNAKE names, and the extension methods render a value as UpperCamel, lowerCamel,
/// UPPER_SNAKE, lower_snake or a Japanese display label. Only toUpper's output round-trips through
/// fromString: LIMIT_FAR becomes "LIMIT_FAR" and parses back to LIMIT_FAR. The obsolete int
/// overloads cast the number to the enum and forward to the matching extension method. List and
/// ListWithoutNone are built lazily and then shared as cached arrays.
/// </summary>
public static class CEnumMessageSortType
{
	/// <summary>
	/// fromString returns this value, cast to MESSAGE_SORT_TYPE, for text it does not recognise;
	/// compare against it to detect a failed parse.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static MESSAGE_SORT_TYPE fromString( string str )
	{
		// The match is exact and case-sensitive: "RECV_NEW" gives RECV_NEW, but toLower's
		// "recv_new" or toUpperCamel's "RecvNew" falls to the default, as does null.
		switch( str )
		{
			case "NONE": return MESSAGE_SORT_TYPE.NONE;
			case "RECV_NEW": return MESSAGE_SORT_TYPE.RECV_NEW;
			case "RECV_OLD": return MESSAGE_SORT_TYPE.RECV_OLD;
			case "LIMIT_NEAR": return MESSAGE_SORT_TYPE.LIMIT_NEAR;
			case "LIMIT_FAR": return MESSAGE_SORT_TYPE.LIMIT_FAR;

			default: return ( MESSAGE_SORT_TYPE )_ERR_PARSE;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpper( this MESSAGE_SORT_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//UpperCamel
	public static string toUpperCamel( this MESSAGE_SORT_TYPE self )
	{
		// Multi-word names drop their underscores and capitalise each word, so RECV_OLD becomes
		// "RecvOld"; unmatched values give an empty string.
		switch( self )
		{
			case MESSAGE_SORT_TYPE.NONE: return "None";
			case MESSAGE_SORT_TYPE.RECV_NEW: return "RecvNew";
			case MESSAGE_SORT_TYPE.RECV_OLD: return "RecvOld";
			case MESSAGE_SORT_TYPE.LIMIT_NEAR: return "LimitNear";
			case MESSAGE_SORT_TYPE.LIMIT_FAR: return "LimitFar";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpperCamel( this MESSAGE_SORT_TYPE ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( ( MESSAGE_SORT_TYPE )val ); }

	//lowerCamel
	public static string toLowerCamel( this MESSAGE_SORT_TYPE self )
	{
		// This agrees with toLower only for the single-word NONE; for RECV_NEW it gives "recvNew"
		// where toLower gives "recv_new".
		switch( self )
		{
			case MESSAGE_SORT_TYPE.NONE: return "none";
			case MESSAGE_SORT_TYPE.RECV_NEW: return "recvNew";
			case MESSAGE_SORT_TYPE.RECV_OLD: return "recvOld";
			case MESSAGE_SORT_TYPE.LIMIT_NEAR: return "limitNear";
			case MESSAGE_SORT_TYPE.LIMIT_FAR: return "limitFar";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toLowerCamel( this MESSAGE_SORT_TYPE ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( ( MESSAGE_SORT_TYPE )val ); }

	//UPPER_SNAKE
	public static string toUpper( this MESSAGE_SORT_TYPE self )
	{
		switch( self )
		{
			case MESSAGE_SORT_TYPE.NONE: return "NONE";
			case MESSAGE_SORT_TYPE.RECV_NEW: return "RECV_NEW";
			case MESSAGE_SORT_TYPE.RECV_OLD: return "RECV_OLD";
			case MESSAGE_SORT_TYPE.LIMIT_NEAR: return "LIMIT_NEAR";
			case MESSAGE_SORT_TYPE.LIMIT_FAR: return "LIMIT_FAR";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpper( this MESSAGE_SORT_TYPE ) : string" )]
	public static string toUpper( int val ) { return toUpper( ( MESSAGE_SORT_TYPE )val ); }

	//lower_snake
	//エラー時は _ERROR を返します。
	public static string toLower( this MESSAGE_SORT_TYPE self )
	{
		// An unmatched value yields "_ERROR" here rather than the empty string the other renderers
		// return.
		switch( self )
		{
			case MESSAGE_SORT_TYPE.NONE: return "none";
			case MESSAGE_SORT_TYPE.RECV_NEW: return "recv_new";
			case MESSAGE_SORT_TYPE.RECV_OLD: return "recv_old";
			case MESSAGE_SORT_TYPE.LIMIT_NEAR: return "limit_near";
			case MESSAGE_SORT_TYPE.LIMIT_FAR: return "limit_far";

			default: return "_ERROR";
		}
	}

	//エラー時は _ERROR を返します。
	[System.Obsolete( "Use toLower( this MESSAGE_SORT_TYPE ) : string" )]
	public static string toLower( int val ) { return toLower( ( MESSAGE_SORT_TYPE )val ); }

	//comment
	public static string toComment( this MESSAGE_SORT_TYPE self )
	{
		// These labels are Japanese display text for each sort order, and none of them is accepted
		// by fromString.
		switch( self )
		{
			case MESSAGE_SORT_TYPE.NONE: return "なし";
			case MESSAGE_SORT_TYPE.RECV_NEW: return "受け取り新しい順";
			case MESSAGE_SORT_TYPE.RECV_OLD: return "受け取り古い順";
			case MESSAGE_SORT_TYPE.LIMIT_NEAR: return "期限近い順";
			case MESSAGE_SORT_TYPE.LIMIT_FAR: return "期限遠い順";

			default: return string.Empty;
		}
	}

	//コレクションが必要な場合

	//list
	static MESSAGE_SORT_TYPE[] mList = null;
	public static MESSAGE_SORT_TYPE[] List
	{
		get
		{
			// The array is created on the first read only; later reads return the same array, so a
			// change one caller makes to an element is visible to every caller.
			if( mList == null )
			{
				mList = new[]
				{
					MESSAGE_SORT_TYPE.NONE
					,MESSAGE_SORT_TYPE.RECV_NEW
					,MESSAGE_SORT_TYPE.RECV_OLD
					,MESSAGE_SORT_TYPE.LIMIT_NEAR
					,MESSAGE_SORT_TYPE.LIMIT_FAR
				};
			}
			return mList;
		}
	}

	//listWithoutNone
	static MESSAGE_SORT_TYPE[] mListWithoutNone;
	public static MESSAGE_SORT_TYPE[] ListWithoutNone
	{
		get
		{
			// Cached like List, this holds the four sort orders in List's order with NONE left
			// out.
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new[]
				{
					MESSAGE_SORT_TYPE.RECV_NEW
					,MESSAGE_SORT_TYPE.RECV_OLD
					,MESSAGE_SORT_TYPE.LIMIT_NEAR
					,MESSAGE_SORT_TYPE.LIMIT_FAR
				};
			}
			return mListWithoutNone;
		}
	}
}
