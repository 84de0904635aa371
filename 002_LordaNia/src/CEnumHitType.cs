using UnityEngine;
using System;
using System.Collections.Generic;
#if true

public static class CEnumHitType
{
	public const int _ERR_PARSE = -1;
	
	public static HIT_TYPE fromString( string str )
	{
		switch( str )
		{
			case "NONE":	return HIT_TYPE.NONE;
			case "PITCHER_HIT":	return HIT_TYPE.PITCHER_HIT;
			case "CACHER_HIT":	return HIT_TYPE.CACHER_HIT;
			case "FIRST_HIT":	return HIT_TYPE.FIRST_HIT;
			case "SECOND_HIT":	return HIT_TYPE.SECOND_HIT;
			case "THIRD_HIT":	return HIT_TYPE.THIRD_HIT;
			case "SHORT_HIT":	return HIT_TYPE.SHORT_HIT;
			case "LEFT_HIT":	return HIT_TYPE.LEFT_HIT;
			case "CENTER_HIT":	return HIT_TYPE.CENTER_HIT;
			case "RIGHT_HIT":	return HIT_TYPE.RIGHT_HIT;
		}
		return (HIT_TYPE)_ERR_PARSE;
	}
	
	[ Obsolete( "Use toUpper( this HIT_TYPE ) : string" ) ]
	public static string toString( int val )
	{
		return toUpper( val );
	}

	public static string toUpperCamel( this HIT_TYPE self )
	{
		switch( self )
		{
			case HIT_TYPE.NONE:	return "None";
			case HIT_TYPE.PITCHER_HIT:	return "PitcherHit";
			case HIT_TYPE.CACHER_HIT:	return "CacherHit";
			case HIT_TYPE.FIRST_HIT:	return "FirstHit";
			case HIT_TYPE.SECOND_HIT:	return "SecondHit";
			case HIT_TYPE.THIRD_HIT:	return "ThirdHit";
			case HIT_TYPE.SHORT_HIT:	return "ShortHit";
			case HIT_TYPE.LEFT_HIT:	return "LeftHit";
			case HIT_TYPE.CENTER_HIT:	return "CenterHit";
			case HIT_TYPE.RIGHT_HIT:	return "RightHit";
		}
		return string.Empty;
	}

	[ Obsolete( "Use toUpperCamel( this HIT_TYPE ) : string" ) ]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (HIT_TYPE)val );
	}
	
	public static string toLowerCamel( this HIT_TYPE self )
	{
		switch( self )
		{
			case HIT_TYPE.NONE:	return "none";
			case HIT_TYPE.PITCHER_HIT:	return "pitcherHit";
			case HIT_TYPE.CACHER_HIT:	return "cacherHit";
			case HIT_TYPE.FIRST_HIT:	return "firstHit";
			case HIT_TYPE.SECOND_HIT:	return "secondHit";
			case HIT_TYPE.THIRD_HIT:	return "thirdHit";
			case HIT_TYPE.SHORT_HIT:	return "shortHit";
			case HIT_TYPE.LEFT_HIT:	return "leftHit";
			case HIT_TYPE.CENTER_HIT:	return "centerHit";
			case HIT_TYPE.RIGHT_HIT:	return "rightHit";
		}
		return string.Empty;
	}

	[ Obsolete( "Use toLowerCamel( this HIT_TYPE ) : string" ) ]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (HIT_TYPE)val );
	}

	public static string toUpper( this HIT_TYPE self )
	{
		switch( self )
		{
			case HIT_TYPE.NONE:	return "NONE";
			case HIT_TYPE.PITCHER_HIT:	return "PITCHER_HIT";
			case HIT_TYPE.CACHER_HIT:	return "CACHER_HIT";
			case HIT_TYPE.FIRST_HIT:	return "FIRST_HIT";
			case HIT_TYPE.SECOND_HIT:	return "SECOND_HIT";
			case HIT_TYPE.THIRD_HIT:	return "THIRD_HIT";
			case HIT_TYPE.SHORT_HIT:	return "SHORT_HIT";
			case HIT_TYPE.LEFT_HIT:	return "LEFT_HIT";
			case HIT_TYPE.CENTER_HIT:	return "CENTER_HIT";
			case HIT_TYPE.RIGHT_HIT:	return "RIGHT_HIT";
		}
		return string.Empty;
	}
	
	[ Obsolete( "Use toUpper( this HIT_TYPE ) : string" ) ]
	public static string toUpper( int val )
	{
		return toUpper( (HIT_TYPE)val );
	}

	public static string toLower( this HIT_TYPE self )
	{
		switch( self )
		{
			case HIT_TYPE.NONE:	return "none";
			case HIT_TYPE.PITCHER_HIT:	return "pitcher_hit";
			case HIT_TYPE.CACHER_HIT:	return "cacher_hit";
			case HIT_TYPE.FIRST_HIT:	return "first_hit";
			case HIT_TYPE.SECOND_HIT:	return "second_hit";
			case HIT_TYPE.THIRD_HIT:	return "third_hit";
			case HIT_TYPE.SHORT_HIT:	return "short_hit";
			case HIT_TYPE.LEFT_HIT:	return "left_hit";
			case HIT_TYPE.CENTER_HIT:	return "center_hit";
			case HIT_TYPE.RIGHT_HIT:	return "right_hit";
		}
		return "_ERROR";
	}
	
	[ Obsolete( "Use toLower( this HIT_TYPE ) : string" ) ]
	public static string toLower( int val )
	{
		return toLower( (HIT_TYPE)val );
	}

	public static string toComment( this HIT_TYPE self )
	{
		switch( self )
		{
			case HIT_TYPE.NONE:	return "なし";
			case HIT_TYPE.PITCHER_HIT:	return "投ヒット";
			case HIT_TYPE.CACHER_HIT:	return "捕ヒット";
			case HIT_TYPE.FIRST_HIT:	return "一ヒット";
			case HIT_TYPE.SECOND_HIT:	return "二ヒット";
			case HIT_TYPE.THIRD_HIT:	return "三ヒット";
			case HIT_TYPE.SHORT_HIT:	return "遊ヒット";
			case HIT_TYPE.LEFT_HIT:	return "左ヒット";
			case HIT_TYPE.CENTER_HIT:	return "中ヒット";
			case HIT_TYPE.RIGHT_HIT:	return "右ヒット";
		}
		return string.Empty;
	}

	private static HIT_TYPE[] mList = null;
	public static HIT_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new HIT_TYPE[]
				{
					HIT_TYPE.NONE,
					HIT_TYPE.PITCHER_HIT,
					HIT_TYPE.CACHER_HIT,
					HIT_TYPE.FIRST_HIT,
					HIT_TYPE.SECOND_HIT,
					HIT_TYPE.THIRD_HIT,
					HIT_TYPE.SHORT_HIT,
					HIT_TYPE.LEFT_HIT,
					HIT_TYPE.CENTER_HIT,
					HIT_TYPE.RIGHT_HIT,
				};
			}
			return mList;
		}
	}
	
	private static HIT_TYPE[] mListWithoutNone;
	public static HIT_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new HIT_TYPE[]
				{
					HIT_TYPE.PITCHER_HIT,
					HIT_TYPE.CACHER_HIT,
					HIT_TYPE.FIRST_HIT,
					HIT_TYPE.SECOND_HIT,
					HIT_TYPE.THIRD_HIT,
					HIT_TYPE.SHORT_HIT,
					HIT_TYPE.LEFT_HIT,
					HIT_TYPE.CENTER_HIT,
					HIT_TYPE.RIGHT_HIT,
				};
			}
			return mListWithoutNone;
		}
	}
}
#endif
