using UnityEngine;
using System;
using System.Collections.Generic;
#if true

public static class CEnumGroundoutType
{
	public const int _ERR_PARSE = -1;
	
	public static GROUNDOUT_TYPE fromString( string str )
	{
		switch( str )
		{
			case "NONE":	return GROUNDOUT_TYPE.NONE;
			case "PITCHER_GROUNDOUT":	return GROUNDOUT_TYPE.PITCHER_GROUNDOUT;
			case "FIRST_GROUNDOUT":	return GROUNDOUT_TYPE.FIRST_GROUNDOUT;
			case "SECOND_GROUNDOUT":	return GROUNDOUT_TYPE.SECOND_GROUNDOUT;
			case "THIRD_GROUNDOUT":	return GROUNDOUT_TYPE.THIRD_GROUNDOUT;
			case "SHORT_GROUNDOUT":	return GROUNDOUT_TYPE.SHORT_GROUNDOUT;
		}
		return (GROUNDOUT_TYPE)_ERR_PARSE;
	}
	
	[ Obsolete( "Use toUpper( this GROUNDOUT_TYPE ) : string" ) ]
	public static string toString( int val )
	{
		return toUpper( val );
	}

	public static string toUpperCamel( this GROUNDOUT_TYPE self )
	{
		switch( self )
		{
			case GROUNDOUT_TYPE.NONE:	return "None";
			case GROUNDOUT_TYPE.PITCHER_GROUNDOUT:	return "PitcherGroundout";
			case GROUNDOUT_TYPE.FIRST_GROUNDOUT:	return "FirstGroundout";
			case GROUNDOUT_TYPE.SECOND_GROUNDOUT:	return "SecondGroundout";
			case GROUNDOUT_TYPE.THIRD_GROUNDOUT:	return "ThirdGroundout";
			case GROUNDOUT_TYPE.SHORT_GROUNDOUT:	return "ShortGroundout";
		}
		return string.Empty;
	}

	[ Obsolete( "Use toUpperCamel( this GROUNDOUT_TYPE ) : string" ) ]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (GROUNDOUT_TYPE)val );
	}
	
	public static string toLowerCamel( this GROUNDOUT_TYPE self )
	{
		switch( self )
		{
			case GROUNDOUT_TYPE.NONE:	return "none";
			case GROUNDOUT_TYPE.PITCHER_GROUNDOUT:	return "pitcherGroundout";
			case GROUNDOUT_TYPE.FIRST_GROUNDOUT:	return "firstGroundout";
			case GROUNDOUT_TYPE.SECOND_GROUNDOUT:	return "secondGroundout";
			case GROUNDOUT_TYPE.THIRD_GROUNDOUT:	return "thirdGroundout";
			case GROUNDOUT_TYPE.SHORT_GROUNDOUT:	return "shortGroundout";
		}
		return string.Empty;
	}

	[ Obsolete( "Use toLowerCamel( this GROUNDOUT_TYPE ) : string" ) ]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (GROUNDOUT_TYPE)val );
	}

	public static string toUpper( this GROUNDOUT_TYPE self )
	{
		switch( self )
		{
			case GROUNDOUT_TYPE.NONE:	return "NONE";
			case GROUNDOUT_TYPE.PITCHER_GROUNDOUT:	return "PITCHER_GROUNDOUT";
			case GROUNDOUT_TYPE.FIRST_GROUNDOUT:	return "FIRST_GROUNDOUT";
			case GROUNDOUT_TYPE.SECOND_GROUNDOUT:	return "SECOND_GROUNDOUT";
			case GROUNDOUT_TYPE.THIRD_GROUNDOUT:	return "THIRD_GROUNDOUT";
			case GROUNDOUT_TYPE.SHORT_GROUNDOUT:	return "SHORT_GROUNDOUT";
		}
		return string.Empty;
	}
	
	[ Obsolete( "Use toUpper( this GROUNDOUT_TYPE ) : string" ) ]
	public static string toUpper( int val )
	{
		return toUpper( (GROUNDOUT_TYPE)val );
	}

	public static string toLower( this GROUNDOUT_TYPE self )
	{
		switch( self )
		{
			case GROUNDOUT_TYPE.NONE:	return "none";
			case GROUNDOUT_TYPE.PITCHER_GROUNDOUT:	return "pitcher_groundout";
			case GROUNDOUT_TYPE.FIRST_GROUNDOUT:	return "first_groundout";
			case GROUNDOUT_TYPE.SECOND_GROUNDOUT:	return "second_groundout";
			case GROUNDOUT_TYPE.THIRD_GROUNDOUT:	return "third_groundout";
			case GROUNDOUT_TYPE.SHORT_GROUNDOUT:	return "short_groundout";
		}
		return "_ERROR";
	}
	
	[ Obsolete( "Use toLower( this GROUNDOUT_TYPE ) : string" ) ]
	public static string toLower( int val )
	{
		return toLower( (GROUNDOUT_TYPE)val );
	}

	public static string toComment( this GROUNDOUT_TYPE self )
	{
		switch( self )
		{
			case GROUNDOUT_TYPE.NONE:	return "なし";
			case GROUNDOUT_TYPE.PITCHER_GROUNDOUT:	return "投ゴロ";
			case GROUNDOUT_TYPE.FIRST_GROUNDOUT:	return "一ゴロ";
			case GROUNDOUT_TYPE.SECOND_GROUNDOUT:	return "二ゴロ";
			case GROUNDOUT_TYPE.THIRD_GROUNDOUT:	return "三ゴロ";
			case GROUNDOUT_TYPE.SHORT_GROUNDOUT:	return "遊ゴロ";
		}
		return string.Empty;
	}

	private static GROUNDOUT_TYPE[] mList = null;
	public static GROUNDOUT_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new GROUNDOUT_TYPE[]
				{
					GROUNDOUT_TYPE.NONE,
					GROUNDOUT_TYPE.PITCHER_GROUNDOUT,
					GROUNDOUT_TYPE.FIRST_GROUNDOUT,
					GROUNDOUT_TYPE.SECOND_GROUNDOUT,
					GROUNDOUT_TYPE.THIRD_GROUNDOUT,
					GROUNDOUT_TYPE.SHORT_GROUNDOUT,
				};
			}
			return mList;
		}
	}
	
	private static GROUNDOUT_TYPE[] mListWithoutNone;
	public static GROUNDOUT_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new GROUNDOUT_TYPE[]
				{
					GROUNDOUT_TYPE.PITCHER_GROUNDOUT,
					GROUNDOUT_TYPE.FIRST_GROUNDOUT,
					GROUNDOUT_TYPE.SECOND_GROUNDOUT,
					GROUNDOUT_TYPE.THIRD_GROUNDOUT,
					GROUNDOUT_TYPE.SHORT_GROUNDOUT,
				};
			}
			return mListWithoutNone;
		}
	}
}
#endif
