/*
 * Converts MATCH_PITCHER_STAMINA_MST_TYPE values to and from text. fromString parses the exact
 * upper-case name. The extensions render a member as the name itself, as snake lower case, as
 * upper or lower camel case, or as a Japanese comment. The obsolete int overloads cast and forward
 * to those extensions. List and ListWithoutNone return cached arrays of the eight and seven named
 * members. Only the toUpper form is accepted by fromString, so fromString(x.toUpper()) returns x,
 * while camel or lower-case text does not parse.
 */
using System;
using System.Collections.Generic;

public static class CEnumMatchPitcherStaminaMstType
{
	/// <summary>
	/// fromString casts this value to the enum and returns it when no case matches.
	/// </summary>
	public const int _ERR_PARSE = -1;
		
	public static MATCH_PITCHER_STAMINA_MST_TYPE fromString( string str )
	{
		// The comparison is case-sensitive and exact. "COST_HR" parses, but "cost_hr" or "CostHr"
		// falls to the default and yields the -1 value.
		switch( str )
		{
		case "NONE":
			return MATCH_PITCHER_STAMINA_MST_TYPE.NONE;
		case "COST_DASEKI":
			return MATCH_PITCHER_STAMINA_MST_TYPE.COST_DASEKI;
		case "COST_1BH":
			return MATCH_PITCHER_STAMINA_MST_TYPE.COST_1BH;
		case "COST_2BH":
			return MATCH_PITCHER_STAMINA_MST_TYPE.COST_2BH;
		case "COST_3BH":
			return MATCH_PITCHER_STAMINA_MST_TYPE.COST_3BH;
		case "COST_HR":
			return MATCH_PITCHER_STAMINA_MST_TYPE.COST_HR;
		case "COST_BB":
			return MATCH_PITCHER_STAMINA_MST_TYPE.COST_BB;
		case "RECOVER_ONE_MATCH":
			return MATCH_PITCHER_STAMINA_MST_TYPE.RECOVER_ONE_MATCH;
		default:
			return (MATCH_PITCHER_STAMINA_MST_TYPE)( _ERR_PARSE );
		}	
	}

	[Obsolete( "Use toUpper( this MATCH_PITCHER_STAMINA_MST_TYPE ) : string" )]
	public static string toString( int val )
	{
		// Because val is an int, this calls the obsolete toUpper(int) overload, which casts to the
		// enum and renders the upper-case name.
		return toUpper( val );
	}

	public static string toUpperCamel( this MATCH_PITCHER_STAMINA_MST_TYPE self )
	{
		switch( self )
		{
		case MATCH_PITCHER_STAMINA_MST_TYPE.NONE:
			return "None";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_DASEKI:
			return "CostDaseki";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_1BH:
			// Camel forms drop the underscores and capitalise only the first letter of each part,
			// and digits stay in place. For example, COST_1BH becomes "Cost1bh" here, "cost1bh" in
			// toLowerCamel and "cost_1bh" in toLower.
			return "Cost1bh";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_2BH:
			return "Cost2bh";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_3BH:
			return "Cost3bh";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_HR:
			return "CostHr";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_BB:
			return "CostBb";
		case MATCH_PITCHER_STAMINA_MST_TYPE.RECOVER_ONE_MATCH:
			return "RecoverOneMatch";
		default:
			// A value that matches no case gets an empty string, so a failed fromString result
			// renders as "".
			return string.Empty;
		}
	}

	[Obsolete( "Use toUpperCamel( this MATCH_PITCHER_STAMINA_MST_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (MATCH_PITCHER_STAMINA_MST_TYPE)val );
	}

	public static string toLowerCamel( this MATCH_PITCHER_STAMINA_MST_TYPE self )
	{
		switch( self )
		{
		case MATCH_PITCHER_STAMINA_MST_TYPE.NONE:
			return "none";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_DASEKI:
			// This is the same as toUpperCamel with only the first character lowered, for example
			// RECOVER_ONE_MATCH becomes "recoverOneMatch".
			return "costDaseki";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_1BH:
			return "cost1bh";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_2BH:
			return "cost2bh";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_3BH:
			return "cost3bh";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_HR:
			return "costHr";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_BB:
			return "costBb";
		case MATCH_PITCHER_STAMINA_MST_TYPE.RECOVER_ONE_MATCH:
			return "recoverOneMatch";
		default:
			return string.Empty;
		}
	}

	[Obsolete( "Use toLowerCamel( this MATCH_PITCHER_STAMINA_MST_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (MATCH_PITCHER_STAMINA_MST_TYPE)val );
	}

	public static string toUpper( this MATCH_PITCHER_STAMINA_MST_TYPE self )
	{
		switch( self )
		{
		case MATCH_PITCHER_STAMINA_MST_TYPE.NONE:
			return "NONE";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_DASEKI:
			return "COST_DASEKI";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_1BH:
			return "COST_1BH";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_2BH:
			return "COST_2BH";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_3BH:
			return "COST_3BH";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_HR:
			return "COST_HR";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_BB:
			return "COST_BB";
		case MATCH_PITCHER_STAMINA_MST_TYPE.RECOVER_ONE_MATCH:
			return "RECOVER_ONE_MATCH";
		default:
			// A value that matches no case returns an empty string, which fromString does not map
			// back to any member.
			return string.Empty;
		}
	}

	[Obsolete( "Use toUpper( this MATCH_PITCHER_STAMINA_MST_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (MATCH_PITCHER_STAMINA_MST_TYPE)val );
	}

	public static string toLower( this MATCH_PITCHER_STAMINA_MST_TYPE self )
	{
		switch( self )
		{
		case MATCH_PITCHER_STAMINA_MST_TYPE.NONE:
			return "none";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_DASEKI:
			// Lower case keeps the underscores of the member name, which the camel forms remove.
			return "cost_daseki";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_1BH:
			return "cost_1bh";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_2BH:
			return "cost_2bh";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_3BH:
			return "cost_3bh";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_HR:
			return "cost_hr";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_BB:
			return "cost_bb";
		case MATCH_PITCHER_STAMINA_MST_TYPE.RECOVER_ONE_MATCH:
			return "recover_one_match";
		default:
			// toLower alone returns "_ERROR" for an unmatched value, while its sibling renderers
			// return an empty string.
			return "_ERROR";
		}
	}

	[Obsolete( "Use toLower( this MATCH_PITCHER_STAMINA_MST_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (MATCH_PITCHER_STAMINA_MST_TYPE)val );
	}

	public static string toComment( this MATCH_PITCHER_STAMINA_MST_TYPE self )
	{
		switch( self )
		{
		case MATCH_PITCHER_STAMINA_MST_TYPE.NONE:
			// These are Japanese display labels. The COST_* ones embed the same abbreviations as
			// the member names.
			return "なし";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_DASEKI:
			return "打席毎のコスト";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_1BH:
			return "1BHのコスト";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_2BH:
			return "2BHのコスト";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_3BH:
			return "3BHのコスト";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_HR:
			return "HRのコスト";
		case MATCH_PITCHER_STAMINA_MST_TYPE.COST_BB:
			return "BBのコスト";
		case MATCH_PITCHER_STAMINA_MST_TYPE.RECOVER_ONE_MATCH:
			return "1試合毎の回復量";
		default:
			return string.Empty;
		}
	}

	private static MATCH_PITCHER_STAMINA_MST_TYPE[] mList = null;
	public static MATCH_PITCHER_STAMINA_MST_TYPE[] List
	{
		get
		{
			// The array is built once on first access, and every call returns that same array, so
			// an element written by one caller is seen by all.
			if( mList == null )
			{
				mList = new MATCH_PITCHER_STAMINA_MST_TYPE[ ]
				{
					MATCH_PITCHER_STAMINA_MST_TYPE.NONE,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_DASEKI,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_1BH,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_2BH,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_3BH,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_HR,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_BB,
					MATCH_PITCHER_STAMINA_MST_TYPE.RECOVER_ONE_MATCH,
				};
			}
			return mList;
		}
	}

	private static MATCH_PITCHER_STAMINA_MST_TYPE[] mListWithoutNone;
	public static MATCH_PITCHER_STAMINA_MST_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				// This is List without NONE; all seven other members keep the same order.
				mListWithoutNone = new MATCH_PITCHER_STAMINA_MST_TYPE[ ]
				{
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_DASEKI,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_1BH,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_2BH,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_3BH,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_HR,
					MATCH_PITCHER_STAMINA_MST_TYPE.COST_BB,
					MATCH_PITCHER_STAMINA_MST_TYPE.RECOVER_ONE_MATCH,
				};
			}
			return mListWithoutNone;
		}
	}
}
