/*
 * Converts MATCH_MEMBER_TYPE values to and from text. fromString parses the exact upper-case name.
 * The toUpper, toLower, toUpperCamel and toLowerCamel extensions each render a member in one
 * casing, and toComment gives a Japanese display label. The int overloads are marked obsolete and
 * only cast their argument and forward to the extension of the same name. List and ListWithoutNone
 * return arrays of the named members that are built on first read and then cached. For every
 * member x in List, fromString(x.toUpper()) returns x.
 */
using System;
using System.Collections.Generic;

public static class CEnumMatchMemberType
{
	/// <summary>
	/// fromString casts this value to MATCH_MEMBER_TYPE and returns it when no case matches.
	/// </summary>
	public const int _ERR_PARSE = -1;
		
	public static MATCH_MEMBER_TYPE fromString( string str )
	{
		// Matching is exact and case-sensitive, so "bench" and "Bench" both fall to the default. A
		// null string also reaches the default.
		switch( str )
		{
		case "NONE":
			return MATCH_MEMBER_TYPE.NONE;
		case "STARTING":
			return MATCH_MEMBER_TYPE.STARTING;
		case "BENCH":
			return MATCH_MEMBER_TYPE.BENCH;
		case "TRAINING":
			return MATCH_MEMBER_TYPE.TRAINING;
		case "PRESENT":
			return MATCH_MEMBER_TYPE.PRESENT;
		case "MAX":
			return MATCH_MEMBER_TYPE.MAX;
		default:
			return (MATCH_MEMBER_TYPE)( _ERR_PARSE );
		}	
	}

	[Obsolete( "Use toUpper( this MATCH_MEMBER_TYPE ) : string" )]
	public static string toString( int val )
	{
		// val is an int, so this binds to the obsolete toUpper(int) overload, which casts and
		// calls the extension. For example, 3 and (MATCH_MEMBER_TYPE)3 give the same text.
		return toUpper( val );
	}

	public static string toUpperCamel( this MATCH_MEMBER_TYPE self )
	{
		switch( self )
		{
		case MATCH_MEMBER_TYPE.NONE:
			return "None";
		case MATCH_MEMBER_TYPE.STARTING:
			return "Starting";
		case MATCH_MEMBER_TYPE.BENCH:
			return "Bench";
		case MATCH_MEMBER_TYPE.TRAINING:
			return "Training";
		case MATCH_MEMBER_TYPE.PRESENT:
			return "Present";
		case MATCH_MEMBER_TYPE.MAX:
			return "Max";
		default:
			// A value that matches no case, such as the -1 from a failed fromString, yields an
			// empty string here.
			return string.Empty;
		}
	}

	[Obsolete( "Use toUpperCamel( this MATCH_MEMBER_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (MATCH_MEMBER_TYPE)val );
	}

	public static string toLowerCamel( this MATCH_MEMBER_TYPE self )
	{
		switch( self )
		{
		case MATCH_MEMBER_TYPE.NONE:
			return "none";
		case MATCH_MEMBER_TYPE.STARTING:
			return "starting";
		case MATCH_MEMBER_TYPE.BENCH:
			return "bench";
		case MATCH_MEMBER_TYPE.TRAINING:
			return "training";
		case MATCH_MEMBER_TYPE.PRESENT:
			return "present";
		case MATCH_MEMBER_TYPE.MAX:
			return "max";
		default:
			return string.Empty;
		}
	}

	[Obsolete( "Use toLowerCamel( this MATCH_MEMBER_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (MATCH_MEMBER_TYPE)val );
	}

	public static string toUpper( this MATCH_MEMBER_TYPE self )
	{
		switch( self )
		{
		case MATCH_MEMBER_TYPE.NONE:
			return "NONE";
		case MATCH_MEMBER_TYPE.STARTING:
			return "STARTING";
		case MATCH_MEMBER_TYPE.BENCH:
			return "BENCH";
		case MATCH_MEMBER_TYPE.TRAINING:
			return "TRAINING";
		case MATCH_MEMBER_TYPE.PRESENT:
			return "PRESENT";
		case MATCH_MEMBER_TYPE.MAX:
			return "MAX";
		default:
			return string.Empty;
		}
	}

	[Obsolete( "Use toUpper( this MATCH_MEMBER_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (MATCH_MEMBER_TYPE)val );
	}

	public static string toLower( this MATCH_MEMBER_TYPE self )
	{
		switch( self )
		{
		case MATCH_MEMBER_TYPE.NONE:
			return "none";
		case MATCH_MEMBER_TYPE.STARTING:
			return "starting";
		case MATCH_MEMBER_TYPE.BENCH:
			return "bench";
		case MATCH_MEMBER_TYPE.TRAINING:
			return "training";
		case MATCH_MEMBER_TYPE.PRESENT:
			return "present";
		case MATCH_MEMBER_TYPE.MAX:
			return "max";
		default:
			// Unlike the other renderers, toLower returns the marker "_ERROR" for an unmatched
			// value instead of an empty string.
			return "_ERROR";
		}
	}

	[Obsolete( "Use toLower( this MATCH_MEMBER_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (MATCH_MEMBER_TYPE)val );
	}

	public static string toComment( this MATCH_MEMBER_TYPE self )
	{
		switch( self )
		{
		case MATCH_MEMBER_TYPE.NONE:
			// Only the first five members get a Japanese label; MAX returns its plain name.
			return "なし";
		case MATCH_MEMBER_TYPE.STARTING:
			return "スターティングメンバー";
		case MATCH_MEMBER_TYPE.BENCH:
			return "控え";
		case MATCH_MEMBER_TYPE.TRAINING:
			return "育成枠";
		case MATCH_MEMBER_TYPE.PRESENT:
			return "プレゼントBOX枠";
		case MATCH_MEMBER_TYPE.MAX:
			return "MAX";
		default:
			return string.Empty;
		}
	}

	private static MATCH_MEMBER_TYPE[] mList = null;
	public static MATCH_MEMBER_TYPE[] List
	{
		get
		{
			// The array is built on first read and kept. Every later read returns the same
			// instance, so writing into it changes what all callers see.
			if( mList == null )
			{
				mList = new MATCH_MEMBER_TYPE[ ]
				{
					MATCH_MEMBER_TYPE.NONE,
					MATCH_MEMBER_TYPE.STARTING,
					MATCH_MEMBER_TYPE.BENCH,
					MATCH_MEMBER_TYPE.TRAINING,
					MATCH_MEMBER_TYPE.PRESENT,
					MATCH_MEMBER_TYPE.MAX,
				};
			}
			return mList;
		}
	}

	private static MATCH_MEMBER_TYPE[] mListWithoutNone;
	public static MATCH_MEMBER_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// This holds the same members as List without NONE, so MAX is still included. It
				// is cached in the same way.
				mListWithoutNone = new MATCH_MEMBER_TYPE[ ]
				{
					MATCH_MEMBER_TYPE.STARTING,
					MATCH_MEMBER_TYPE.BENCH,
					MATCH_MEMBER_TYPE.TRAINING,
					MATCH_MEMBER_TYPE.PRESENT,
					MATCH_MEMBER_TYPE.MAX,
				};
			}
			return mListWithoutNone;
		}
	}
}
