// CEnumItemEffectRangeのクラスです.
// enumの列挙子名で引くと, stringやコメントが引けます.
public static class CEnumItemEffectRange
{


	static System.Collections.Generic.Dictionary<string, int> mNameTable;

	/// <summary>
	/// Returned, cast to ITEM_EFFECT_RANGE, by fromString for any string that is not one of the
	/// eight names. No exception is thrown, so callers must compare the result against this value.
	/// </summary>
	public const int _ERR_PARSE = -1;

	// string型から型を返します．null が渡されたときに返ってくる値は._ERR_PARSE です
	public static ITEM_EFFECT_RANGE fromString( string str )
	{
		// Matching is exact and case-sensitive on the upper-case names, which are the strings
		// toUpper produces. "ALL" parses, but "all" or " ALL" goes to default, and so does a null
		// string.
		switch( str )
		{
		
			case "NONE":
				return ITEM_EFFECT_RANGE.NONE;
		
			case "PLAYER":
				return ITEM_EFFECT_RANGE.PLAYER;
		
			case "ALL":
				return ITEM_EFFECT_RANGE.ALL;
		
			case "AROUND":
				return ITEM_EFFECT_RANGE.AROUND;
		
			case "RIGHT":
				return ITEM_EFFECT_RANGE.RIGHT;
		
			case "LEFT":
				return ITEM_EFFECT_RANGE.LEFT;
		
			case "UP":
				return ITEM_EFFECT_RANGE.UP;
		
			case "DOWN":
				return ITEM_EFFECT_RANGE.DOWN;
		
			default:
				return (ITEM_EFFECT_RANGE)_ERR_PARSE;
		}
	}


	[System.Obsolete( "Use toUpper( this ITEM_EFFECT_RANGE ) : string" )]
	public static string toString( int val )
	{
		// Forwards to the obsolete toUpper(int), which casts and calls the extension, so this
		// returns the same text as toUpper for that value.
		return toUpper( val );
	}

	public static string toUpperCamel( this ITEM_EFFECT_RANGE self )
	{
		// Every name here is a single word, so the upper camel form is just the word with only its
		// first letter upper case, e.g. AROUND gives "Around".
		switch( self )
		{
		
			case ITEM_EFFECT_RANGE.NONE:
				return "None";
		
			case ITEM_EFFECT_RANGE.PLAYER:
				return "Player";
		
			case ITEM_EFFECT_RANGE.ALL:
				return "All";
		
			case ITEM_EFFECT_RANGE.AROUND:
				return "Around";
		
			case ITEM_EFFECT_RANGE.RIGHT:
				return "Right";
		
			case ITEM_EFFECT_RANGE.LEFT:
				return "Left";
		
			case ITEM_EFFECT_RANGE.UP:
				return "Up";
		
			case ITEM_EFFECT_RANGE.DOWN:
				return "Down";
		
			default:
				// Any value outside the eight listed members, such as an arbitrary int cast
				// through the obsolete overload, gives an empty string.
				return string.Empty;
		}
	}

	[System.Obsolete( "Use toUpperCamel( this ITEM_EFFECT_RANGE ) : string" )]
	public static string toUpperCamel( int val )
	{
		// The int is cast with no range check, so any integer is accepted, and one that matches no
		// member gets the default branch.
		return toUpperCamel( (ITEM_EFFECT_RANGE)val );
	}

	public static string toLowerCamel( this ITEM_EFFECT_RANGE self )
	{
		// No name in this enum contains an underscore, so for every listed member this gives the
		// same string as toLower.
		switch( self )
		{
		
			case ITEM_EFFECT_RANGE.NONE:
				return "none";
		
			case ITEM_EFFECT_RANGE.PLAYER:
				return "player";
		
			case ITEM_EFFECT_RANGE.ALL:
				return "all";
		
			case ITEM_EFFECT_RANGE.AROUND:
				return "around";
		
			case ITEM_EFFECT_RANGE.RIGHT:
				return "right";
		
			case ITEM_EFFECT_RANGE.LEFT:
				return "left";
		
			case ITEM_EFFECT_RANGE.UP:
				return "up";
		
			case ITEM_EFFECT_RANGE.DOWN:
				return "down";
		
			default:
				return string.Empty;
		}
	}

	[System.Obsolete( "Use toLowerCamel( this ITEM_EFFECT_RANGE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (ITEM_EFFECT_RANGE)val );
	}

	public static string toUpper( this ITEM_EFFECT_RANGE self )
	{
		// Gives exactly the strings fromString accepts, so fromString(x.toUpper()) returns x for
		// each listed member.
		switch( self )
		{
		
			case ITEM_EFFECT_RANGE.NONE:
				return "NONE";
		
			case ITEM_EFFECT_RANGE.PLAYER:
				return "PLAYER";
		
			case ITEM_EFFECT_RANGE.ALL:
				return "ALL";
		
			case ITEM_EFFECT_RANGE.AROUND:
				return "AROUND";
		
			case ITEM_EFFECT_RANGE.RIGHT:
				return "RIGHT";
		
			case ITEM_EFFECT_RANGE.LEFT:
				return "LEFT";
		
			case ITEM_EFFECT_RANGE.UP:
				return "UP";
		
			case ITEM_EFFECT_RANGE.DOWN:
				return "DOWN";
		
			default:
				return string.Empty;
		}
	}

	[System.Obsolete( "Use toUpper( this ITEM_EFFECT_RANGE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (ITEM_EFFECT_RANGE)val );
	}

	public static string toLower( this ITEM_EFFECT_RANGE self )
	{
		switch( self )
		{
		
			case ITEM_EFFECT_RANGE.NONE:
				return "none";
		
			case ITEM_EFFECT_RANGE.PLAYER:
				return "player";
		
			case ITEM_EFFECT_RANGE.ALL:
				return "all";
		
			case ITEM_EFFECT_RANGE.AROUND:
				return "around";
		
			case ITEM_EFFECT_RANGE.RIGHT:
				return "right";
		
			case ITEM_EFFECT_RANGE.LEFT:
				return "left";
		
			case ITEM_EFFECT_RANGE.UP:
				return "up";
		
			case ITEM_EFFECT_RANGE.DOWN:
				return "down";
		
			default:
				// An unmatched value gives "_ERROR" here, not string.Empty as in the other
				// converters, so a caller that tests for an empty result will not see the failure.
				return "_ERROR"; // エラー
		}
	}

	[System.Obsolete( "Use toLower( this ITEM_EFFECT_RANGE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (ITEM_EFFECT_RANGE)val );
	}

	public static string toComment( this ITEM_EFFECT_RANGE self )
	{
		// Returns the Japanese label for each member; AROUND's label notes eight directions.
		// Unmatched values give string.Empty.
		switch( self )
		{
		
			case ITEM_EFFECT_RANGE.NONE:
				return "なし";
		
			case ITEM_EFFECT_RANGE.PLAYER:
				return "プレイヤー(プレイヤー位置)";
		
			case ITEM_EFFECT_RANGE.ALL:
				return "全体";
		
			case ITEM_EFFECT_RANGE.AROUND:
				return "周囲(8方向)";
		
			case ITEM_EFFECT_RANGE.RIGHT:
				return "右方向";
		
			case ITEM_EFFECT_RANGE.LEFT:
				return "左方向";
		
			case ITEM_EFFECT_RANGE.UP:
				return "上方向";
		
			case ITEM_EFFECT_RANGE.DOWN:
				return "下方向";
		
			default:
				return string.Empty;
		}

	}

	static ITEM_EFFECT_RANGE[] mList = null;

	// 列挙子を配列で返します
	public static ITEM_EFFECT_RANGE[] List
	{
		get
		{
			// The array is built on first access and cached. Each later call returns the same
			// instance, so anything written into it is seen by all later callers.
			if( mList == null )
			{
				// All eight members in the same order as the switch cases in each converter, with
				// NONE first.
				mList = new ITEM_EFFECT_RANGE[]
				{
					ITEM_EFFECT_RANGE.NONE,
					ITEM_EFFECT_RANGE.PLAYER,
					ITEM_EFFECT_RANGE.ALL,
					ITEM_EFFECT_RANGE.AROUND,
					ITEM_EFFECT_RANGE.RIGHT,
					ITEM_EFFECT_RANGE.LEFT,
					ITEM_EFFECT_RANGE.UP,
					ITEM_EFFECT_RANGE.DOWN,
				};
			}
			return mList;
		}
	}

	static ITEM_EFFECT_RANGE[] mListWithoutNone = null;

	// 列挙子を配列で返します
	public static ITEM_EFFECT_RANGE[] ListWithoutNone
	{
		get
		{
			// Cached separately from mList, so changing one array does not change the other.
			if( mListWithoutNone == null )
			{
				// The same order as List with NONE left out, giving seven entries.
				mListWithoutNone = new ITEM_EFFECT_RANGE[]
				{
					ITEM_EFFECT_RANGE.PLAYER,
					ITEM_EFFECT_RANGE.ALL,
					ITEM_EFFECT_RANGE.AROUND,
					ITEM_EFFECT_RANGE.RIGHT,
					ITEM_EFFECT_RANGE.LEFT,
					ITEM_EFFECT_RANGE.UP,
					ITEM_EFFECT_RANGE.DOWN,
				};
			}
			return mListWithoutNone;
		}
	}



}
