/*
 * Converts USE_HAND_TYPE values to and from text. fromString parses the exact upper-case name. The
 * toUpper, toLower, toUpperCamel, toLowerCamel and toComment extensions render a member in
 * different forms. The obsolete int overloads cast and forward to those extensions. List and
 * ListWithoutNone return arrays, cached after first use, of the eight named members and the seven
 * without NONE. The three single-hand members and the four two-part members appear together in
 * both lists, and the renderers treat both kinds alike.
 */
using System;
using System.Collections.Generic;

public static class CEnumUseHandType
{
	/// <summary>
	/// fromString returns this value, cast to USE_HAND_TYPE, when no case matches.
	/// </summary>
	public const int _ERR_PARSE = -1;
		
	public static USE_HAND_TYPE fromString( string str )
	{
		// Matching is exact and case-sensitive. "LEFT_RIGHT" parses, but "LeftRight" or
		// "left_right" returns the -1 value, as does null.
		switch( str )
		{
		case "NONE":
			return USE_HAND_TYPE.NONE;
		case "LEFT":
			return USE_HAND_TYPE.LEFT;
		case "RIGHT":
			return USE_HAND_TYPE.RIGHT;
		case "BOTH":
			return USE_HAND_TYPE.BOTH;
		case "LEFT_LEFT":
			return USE_HAND_TYPE.LEFT_LEFT;
		case "LEFT_RIGHT":
			return USE_HAND_TYPE.LEFT_RIGHT;
		case "RIGHT_LEFT":
			return USE_HAND_TYPE.RIGHT_LEFT;
		case "RIGHT_RIGHT":
			return USE_HAND_TYPE.RIGHT_RIGHT;
		default:
			return (USE_HAND_TYPE)( _ERR_PARSE );
		}	
	}

	[Obsolete( "Use toUpper( this USE_HAND_TYPE ) : string" )]
	public static string toString( int val )
	{
		// val is an int, so this resolves to the obsolete toUpper(int) overload, which casts
		// before rendering.
		return toUpper( val );
	}

	public static string toUpperCamel( this USE_HAND_TYPE self )
	{
		switch( self )
		{
		case USE_HAND_TYPE.NONE:
			return "None";
		case USE_HAND_TYPE.LEFT:
			return "Left";
		case USE_HAND_TYPE.RIGHT:
			return "Right";
		case USE_HAND_TYPE.BOTH:
			return "Both";
		case USE_HAND_TYPE.LEFT_LEFT:
			// Two-part names drop the underscore and capitalise both halves, for example
			// RIGHT_LEFT becomes "RightLeft".
			return "LeftLeft";
		case USE_HAND_TYPE.LEFT_RIGHT:
			return "LeftRight";
		case USE_HAND_TYPE.RIGHT_LEFT:
			return "RightLeft";
		case USE_HAND_TYPE.RIGHT_RIGHT:
			return "RightRight";
		default:
			return string.Empty;
		}
	}

	[Obsolete( "Use toUpperCamel( this USE_HAND_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (USE_HAND_TYPE)val );
	}

	public static string toLowerCamel( this USE_HAND_TYPE self )
	{
		switch( self )
		{
		case USE_HAND_TYPE.NONE:
			return "none";
		case USE_HAND_TYPE.LEFT:
			return "left";
		case USE_HAND_TYPE.RIGHT:
			return "right";
		case USE_HAND_TYPE.BOTH:
			return "both";
		case USE_HAND_TYPE.LEFT_LEFT:
			// This is the camel form with only the first letter lowered, for example LEFT_RIGHT
			// becomes "leftRight".
			return "leftLeft";
		case USE_HAND_TYPE.LEFT_RIGHT:
			return "leftRight";
		case USE_HAND_TYPE.RIGHT_LEFT:
			return "rightLeft";
		case USE_HAND_TYPE.RIGHT_RIGHT:
			return "rightRight";
		default:
			return string.Empty;
		}
	}

	[Obsolete( "Use toLowerCamel( this USE_HAND_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (USE_HAND_TYPE)val );
	}

	public static string toUpper( this USE_HAND_TYPE self )
	{
		switch( self )
		{
		case USE_HAND_TYPE.NONE:
			return "NONE";
		case USE_HAND_TYPE.LEFT:
			return "LEFT";
		case USE_HAND_TYPE.RIGHT:
			return "RIGHT";
		case USE_HAND_TYPE.BOTH:
			return "BOTH";
		case USE_HAND_TYPE.LEFT_LEFT:
			return "LEFT_LEFT";
		case USE_HAND_TYPE.LEFT_RIGHT:
			return "LEFT_RIGHT";
		case USE_HAND_TYPE.RIGHT_LEFT:
			return "RIGHT_LEFT";
		case USE_HAND_TYPE.RIGHT_RIGHT:
			return "RIGHT_RIGHT";
		default:
			// An unmatched value, including the -1 from fromString, renders as an empty string.
			return string.Empty;
		}
	}

	[Obsolete( "Use toUpper( this USE_HAND_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (USE_HAND_TYPE)val );
	}

	public static string toLower( this USE_HAND_TYPE self )
	{
		switch( self )
		{
		case USE_HAND_TYPE.NONE:
			return "none";
		case USE_HAND_TYPE.LEFT:
			return "left";
		case USE_HAND_TYPE.RIGHT:
			return "right";
		case USE_HAND_TYPE.BOTH:
			return "both";
		case USE_HAND_TYPE.LEFT_LEFT:
			// Lower case keeps the underscore, for example LEFT_RIGHT becomes "left_right".
			return "left_left";
		case USE_HAND_TYPE.LEFT_RIGHT:
			return "left_right";
		case USE_HAND_TYPE.RIGHT_LEFT:
			return "right_left";
		case USE_HAND_TYPE.RIGHT_RIGHT:
			return "right_right";
		default:
			// Only toLower returns "_ERROR" for an unmatched value; the other renderers give an
			// empty string.
			return "_ERROR";
		}
	}

	[Obsolete( "Use toLower( this USE_HAND_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (USE_HAND_TYPE)val );
	}

	public static string toComment( this USE_HAND_TYPE self )
	{
		switch( self )
		{
		case USE_HAND_TYPE.NONE:
			// These return the Japanese display labels. An unmatched value gets an empty string.
			return "なし";
		case USE_HAND_TYPE.LEFT:
			return "左利き";
		case USE_HAND_TYPE.RIGHT:
			return "右利き";
		case USE_HAND_TYPE.BOTH:
			return "両方";
		case USE_HAND_TYPE.LEFT_LEFT:
			return "左投左打";
		case USE_HAND_TYPE.LEFT_RIGHT:
			return "左投右打";
		case USE_HAND_TYPE.RIGHT_LEFT:
			return "右投左打";
		case USE_HAND_TYPE.RIGHT_RIGHT:
			return "右投右打";
		default:
			return string.Empty;
		}
	}

	private static USE_HAND_TYPE[] mList = null;
	public static USE_HAND_TYPE[] List
	{
		get
		{
			// The array is created on first read and cached, so every caller shares one array
			// instance.
			if( mList == null )
			{
				mList = new USE_HAND_TYPE[ ]
				{
					USE_HAND_TYPE.NONE,
					USE_HAND_TYPE.LEFT,
					USE_HAND_TYPE.RIGHT,
					USE_HAND_TYPE.BOTH,
					USE_HAND_TYPE.LEFT_LEFT,
					USE_HAND_TYPE.LEFT_RIGHT,
					USE_HAND_TYPE.RIGHT_LEFT,
					USE_HAND_TYPE.RIGHT_RIGHT,
				};
			}
			return mList;
		}
	}

	private static USE_HAND_TYPE[] mListWithoutNone;
	public static USE_HAND_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// This lists every member of List except NONE, in the same order, and is cached
				// the same way.
				mListWithoutNone = new USE_HAND_TYPE[ ]
				{
					USE_HAND_TYPE.LEFT,
					USE_HAND_TYPE.RIGHT,
					USE_HAND_TYPE.BOTH,
					USE_HAND_TYPE.LEFT_LEFT,
					USE_HAND_TYPE.LEFT_RIGHT,
					USE_HAND_TYPE.RIGHT_LEFT,
					USE_HAND_TYPE.RIGHT_RIGHT,
				};
			}
			return mListWithoutNone;
		}
	}
}
