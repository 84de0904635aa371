/// <summary>
/// Converts SUGOROKU_NPC_MOVE_TYPE values to and from text for eight members. fromString parses the
/// exact UPPER_SNAKE names, and the extension methods render UpperCamel, lowerCamel, UPPER_SNAKE,
/// lower_snake or Japanese label forms. toUpper and fromString are inverses over the listed
/// members, so FLEE becomes "FLEE" and parses back to FLEE. The obsolete int overloads cast the
/// number to the enum and call the matching extension method; toString(int) routes through toUpper.
/// List and ListWithoutNone lazily build and then reuse their arrays.
/// </summary>
public static class CEnumSugorokuNpcMoveType
{
	/// <summary>
	/// fromString returns this value, cast to SUGOROKU_NPC_MOVE_TYPE, for unrecognised text;
	/// callers compare against it to tell a failed parse from a real member.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static SUGOROKU_NPC_MOVE_TYPE fromString( string str )
	{
		// Matching is exact and case-sensitive: "SPIN" gives SPIN, but "spin" or "Spin" goes to
		// the default, as does null. A member added to the enum but not given a case here also
		// parses as the error value.
		switch( str )
		{
			case "NONE": return SUGOROKU_NPC_MOVE_TYPE.NONE;
			case "RANDOM": return SUGOROKU_NPC_MOVE_TYPE.RANDOM;
			case "GOAL": return SUGOROKU_NPC_MOVE_TYPE.GOAL;
			case "PLAYER": return SUGOROKU_NPC_MOVE_TYPE.PLAYER;
			case "STRAIGHT": return SUGOROKU_NPC_MOVE_TYPE.STRAIGHT;
			case "STAY": return SUGOROKU_NPC_MOVE_TYPE.STAY;
			case "FLEE": return SUGOROKU_NPC_MOVE_TYPE.FLEE;
			case "SPIN": return SUGOROKU_NPC_MOVE_TYPE.SPIN;

			default: return ( SUGOROKU_NPC_MOVE_TYPE )_ERR_PARSE;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpper( this SUGOROKU_NPC_MOVE_TYPE ) : string" )]
	public static string toString( int val ) { return toUpper( val ); }

	//UpperCamel
	public static string toUpperCamel( this SUGOROKU_NPC_MOVE_TYPE self )
	{
		// Every name here is a single word, so this only capitalises the first letter, for example
		// STRAIGHT to "Straight"; unmatched values give an empty string.
		switch( self )
		{
			case SUGOROKU_NPC_MOVE_TYPE.NONE: return "None";
			case SUGOROKU_NPC_MOVE_TYPE.RANDOM: return "Random";
			case SUGOROKU_NPC_MOVE_TYPE.GOAL: return "Goal";
			case SUGOROKU_NPC_MOVE_TYPE.PLAYER: return "Player";
			case SUGOROKU_NPC_MOVE_TYPE.STRAIGHT: return "Straight";
			case SUGOROKU_NPC_MOVE_TYPE.STAY: return "Stay";
			case SUGOROKU_NPC_MOVE_TYPE.FLEE: return "Flee";
			case SUGOROKU_NPC_MOVE_TYPE.SPIN: return "Spin";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpperCamel( this SUGOROKU_NPC_MOVE_TYPE ) : string" )]
	public static string toUpperCamel( int val ) { return toUpperCamel( ( SUGOROKU_NPC_MOVE_TYPE )val ); }

	//lowerCamel
	public static string toLowerCamel( this SUGOROKU_NPC_MOVE_TYPE self )
	{
		// With only single-word names, this returns the same strings as toLower for every listed
		// member; the two differ only for an unmatched value, which gives an empty string here and
		// "_ERROR" there.
		switch( self )
		{
			case SUGOROKU_NPC_MOVE_TYPE.NONE: return "none";
			case SUGOROKU_NPC_MOVE_TYPE.RANDOM: return "random";
			case SUGOROKU_NPC_MOVE_TYPE.GOAL: return "goal";
			case SUGOROKU_NPC_MOVE_TYPE.PLAYER: return "player";
			case SUGOROKU_NPC_MOVE_TYPE.STRAIGHT: return "straight";
			case SUGOROKU_NPC_MOVE_TYPE.STAY: return "stay";
			case SUGOROKU_NPC_MOVE_TYPE.FLEE: return "flee";
			case SUGOROKU_NPC_MOVE_TYPE.SPIN: return "spin";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toLowerCamel( this SUGOROKU_NPC_MOVE_TYPE ) : string" )]
	public static string toLowerCamel( int val ) { return toLowerCamel( ( SUGOROKU_NPC_MOVE_TYPE )val ); }

	//UPPER_SNAKE
	public static string toUpper( this SUGOROKU_NPC_MOVE_TYPE self )
	{
		switch( self )
		{
			case SUGOROKU_NPC_MOVE_TYPE.NONE: return "NONE";
			case SUGOROKU_NPC_MOVE_TYPE.RANDOM: return "RANDOM";
			case SUGOROKU_NPC_MOVE_TYPE.GOAL: return "GOAL";
			case SUGOROKU_NPC_MOVE_TYPE.PLAYER: return "PLAYER";
			case SUGOROKU_NPC_MOVE_TYPE.STRAIGHT: return "STRAIGHT";
			case SUGOROKU_NPC_MOVE_TYPE.STAY: return "STAY";
			case SUGOROKU_NPC_MOVE_TYPE.FLEE: return "FLEE";
			case SUGOROKU_NPC_MOVE_TYPE.SPIN: return "SPIN";

			default: return string.Empty;
		}
	}

	//エラー時は空文字を返します。
	[System.Obsolete( "Use toUpper( this SUGOROKU_NPC_MOVE_TYPE ) : string" )]
	public static string toUpper( int val ) { return toUpper( ( SUGOROKU_NPC_MOVE_TYPE )val ); }

	//lower_snake
	//エラー時は _ERROR を返します。
	public static string toLower( this SUGOROKU_NPC_MOVE_TYPE self )
	{
		// An unmatched value yields "_ERROR" here, where the other renderers return an empty
		// string.
		switch( self )
		{
			case SUGOROKU_NPC_MOVE_TYPE.NONE: return "none";
			case SUGOROKU_NPC_MOVE_TYPE.RANDOM: return "random";
			case SUGOROKU_NPC_MOVE_TYPE.GOAL: return "goal";
			case SUGOROKU_NPC_MOVE_TYPE.PLAYER: return "player";
			case SUGOROKU_NPC_MOVE_TYPE.STRAIGHT: return "straight";
			case SUGOROKU_NPC_MOVE_TYPE.STAY: return "stay";
			case SUGOROKU_NPC_MOVE_TYPE.FLEE: return "flee";
			case SUGOROKU_NPC_MOVE_TYPE.SPIN: return "spin";

			default: return "_ERROR";
		}
	}

	//エラー時は _ERROR を返します。
	[System.Obsolete( "Use toLower( this SUGOROKU_NPC_MOVE_TYPE ) : string" )]
	public static string toLower( int val ) { return toLower( ( SUGOROKU_NPC_MOVE_TYPE )val ); }

	//comment
	public static string toComment( this SUGOROKU_NPC_MOVE_TYPE self )
	{
		// These labels are Japanese display text for each movement behaviour; fromString does not
		// accept them, and an unmatched value gives an empty string.
		switch( self )
		{
			case SUGOROKU_NPC_MOVE_TYPE.NONE: return "無し";
			case SUGOROKU_NPC_MOVE_TYPE.RANDOM: return "ランダム";
			case SUGOROKU_NPC_MOVE_TYPE.GOAL: return "ゴールへ";
			case SUGOROKU_NPC_MOVE_TYPE.PLAYER: return "プレイヤーへ";
			case SUGOROKU_NPC_MOVE_TYPE.STRAIGHT: return "まっすぐ";
			case SUGOROKU_NPC_MOVE_TYPE.STAY: return "待機";
			case SUGOROKU_NPC_MOVE_TYPE.FLEE: return "逃走";
			case SUGOROKU_NPC_MOVE_TYPE.SPIN: return "旋回";

			default: return string.Empty;
		}
	}

	//コレクションが必要な場合

	//list
	static SUGOROKU_NPC_MOVE_TYPE[] mList = null;
	public static SUGOROKU_NPC_MOVE_TYPE[] List
	{
		get
		{
			// The array of all eight members is created on the first read, and every later read
			// returns the same array, so an element one caller changes is seen by all callers.
			if( mList == null )
			{
				mList = new[]
				{
					SUGOROKU_NPC_MOVE_TYPE.NONE
					,SUGOROKU_NPC_MOVE_TYPE.RANDOM
					,SUGOROKU_NPC_MOVE_TYPE.GOAL
					,SUGOROKU_NPC_MOVE_TYPE.PLAYER
					,SUGOROKU_NPC_MOVE_TYPE.STRAIGHT
					,SUGOROKU_NPC_MOVE_TYPE.STAY
					,SUGOROKU_NPC_MOVE_TYPE.FLEE
					,SUGOROKU_NPC_MOVE_TYPE.SPIN
				};
			}
			// The order here follows the case order used in fromString and in each renderer.
			return mList;
		}
	}

	//listWithoutNone
	static SUGOROKU_NPC_MOVE_TYPE[] mListWithoutNone;
	public static SUGOROKU_NPC_MOVE_TYPE[] ListWithoutNone
	{
		get
		{
			// Cached the same way as List, this holds the seven members other than NONE, in List's
			// order.
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new[]
				{
					SUGOROKU_NPC_MOVE_TYPE.RANDOM
					,SUGOROKU_NPC_MOVE_TYPE.GOAL
					,SUGOROKU_NPC_MOVE_TYPE.PLAYER
					,SUGOROKU_NPC_MOVE_TYPE.STRAIGHT
					,SUGOROKU_NPC_MOVE_TYPE.STAY
					,SUGOROKU_NPC_MOVE_TYPE.FLEE
					,SUGOROKU_NPC_MOVE_TYPE.SPIN
				};
			}
			// Callers get the shared cached array, not a copy.
			return mListWithoutNone;
		}
	}
}
