/*
 * Converts RANK values to and from text. fromString accepts only the exact upper-case names. The
 * casing extensions render each member, and the obsolete int overloads cast and forward to them.
 * Cached arrays list the ranks in the order NONE, D, C, B, A, S.
 */
using System;
using System.Collections.Generic;

public static class CEnumRank
{
	/// <summary>
	/// fromString returns this value, cast to RANK, for any unmatched string.
	/// </summary>
	public const int _ERR_PARSE = -1;
		
	public static RANK fromString( string str )
	{
		// The match is case-sensitive, so "a" or a null string returns the -1 value.
		switch( str )
		{
		case "NONE":
			return RANK.NONE;
		case "D":
			return RANK.D;
		case "C":
			return RANK.C;
		case "B":
			return RANK.B;
		case "A":
			return RANK.A;
		case "S":
			return RANK.S;
		default:
			return (RANK)( _ERR_PARSE );
		}	
	}

	[Obsolete( "Use toUpper( this RANK ) : string" )]
	public static string toString( int val )
	{
		// The int argument selects the obsolete toUpper(int) overload, which casts to RANK before
		// rendering.
		return toUpper( val );
	}

	public static string toUpperCamel( this RANK self )
	{
		switch( self )
		{
		case RANK.NONE:
			return "None";
		case RANK.D:
			// Single-letter ranks are the same in both upper and camel forms, so only NONE differs
			// between the renderers ("None", "NONE", "none").
			return "D";
		case RANK.C:
			return "C";
		case RANK.B:
			return "B";
		case RANK.A:
			return "A";
		case RANK.S:
			return "S";
		default:
			return string.Empty;
		}
	}

	[Obsolete( "Use toUpperCamel( this RANK ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (RANK)val );
	}

	public static string toLowerCamel( this RANK self )
	{
		switch( self )
		{
		case RANK.NONE:
			return "none";
		case RANK.D:
			return "d";
		case RANK.C:
			return "c";
		case RANK.B:
			return "b";
		case RANK.A:
			return "a";
		case RANK.S:
			return "s";
		default:
			return string.Empty;
		}
	}

	[Obsolete( "Use toLowerCamel( this RANK ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (RANK)val );
	}

	public static string toUpper( this RANK self )
	{
		switch( self )
		{
		case RANK.NONE:
			return "NONE";
		case RANK.D:
			return "D";
		case RANK.C:
			return "C";
		case RANK.B:
			return "B";
		case RANK.A:
			return "A";
		case RANK.S:
			return "S";
		default:
			return string.Empty;
		}
	}

	[Obsolete( "Use toUpper( this RANK ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (RANK)val );
	}

	public static string toLower( this RANK self )
	{
		switch( self )
		{
		case RANK.NONE:
			return "none";
		case RANK.D:
			return "d";
		case RANK.C:
			return "c";
		case RANK.B:
			return "b";
		case RANK.A:
			return "a";
		case RANK.S:
			return "s";
		default:
			// Unlike the other renderers, toLower returns "_ERROR" for an unmatched value instead
			// of an empty string.
			return "_ERROR";
		}
	}

	[Obsolete( "Use toLower( this RANK ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (RANK)val );
	}

	public static string toComment( this RANK self )
	{
		switch( self )
		{
		case RANK.NONE:
			// Only NONE gets a Japanese label; the letter ranks are returned unchanged.
			return "なし";
		case RANK.D:
			return "D";
		case RANK.C:
			return "C";
		case RANK.B:
			return "B";
		case RANK.A:
			return "A";
		case RANK.S:
			return "S";
		default:
			return string.Empty;
		}
	}

	private static RANK[] mList = null;
	public static RANK[] List
	{
		get
		{
			if( mList == null )
			{
				// The array is built on first read and then reused, so the same array instance is
				// returned each time.
				mList = new RANK[ ]
				{
					RANK.NONE,
					RANK.D,
					RANK.C,
					RANK.B,
					RANK.A,
					RANK.S,
				};
			}
			return mList;
		}
	}

	private static RANK[] mListWithoutNone;
	public static RANK[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// This is List without NONE, keeping the order D, C, B, A, S.
				mListWithoutNone = new RANK[ ]
				{
					RANK.D,
					RANK.C,
					RANK.B,
					RANK.A,
					RANK.S,
				};
			}
			return mListWithoutNone;
		}
	}
}
