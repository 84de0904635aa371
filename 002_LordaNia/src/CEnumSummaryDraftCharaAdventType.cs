using UnityEngine;
using System;
using System.Collections.Generic;
#if true

public static class CEnumSummaryDraftCharaAdventType
{
	public const int _ERR_PARSE = -1;
	public static SUMMARY_DRAFT_CHARA_ADVENT_TYPE fromString( string str )
	{
		switch( str )
		{
			case "NONE":	return SUMMARY_DRAFT_CHARA_ADVENT_TYPE.NONE;
			case "DEFAULT":	return SUMMARY_DRAFT_CHARA_ADVENT_TYPE.DEFAULT;
			case "TOWN_CHARA":	return SUMMARY_DRAFT_CHARA_ADVENT_TYPE.TOWN_CHARA;
		}
		return (SUMMARY_DRAFT_CHARA_ADVENT_TYPE)_ERR_PARSE;
	}
	
	[ Obsolete( "Use toUpper( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE ) : string" ) ]
	public static string toString( int val )
	{
		return toUpper( val );
	}

	public static string toUpperCamel( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE self )
	{
		switch( self )
		{
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.NONE:	return "None";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.DEFAULT:	return "Default";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.TOWN_CHARA:	return "TownChara";
		}
		return string.Empty;
	}

	[ Obsolete( "Use toUpperCamel( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE ) : string" ) ]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (SUMMARY_DRAFT_CHARA_ADVENT_TYPE)val );
	}
	
	public static string toLowerCamel( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE self )
	{
		switch( self )
		{
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.NONE:	return "none";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.DEFAULT:	return "default";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.TOWN_CHARA:	return "townChara";
		}
		return string.Empty;
	}

	[ Obsolete( "Use toLowerCamel( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE ) : string" ) ]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (SUMMARY_DRAFT_CHARA_ADVENT_TYPE)val );
	}

	public static string toUpper( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE self )
	{
		switch( self )
		{
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.NONE:	return "NONE";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.DEFAULT:	return "DEFAULT";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.TOWN_CHARA:	return "TOWN_CHARA";
		}
		return string.Empty;
	}
	
	[ Obsolete( "Use toUpper( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE ) : string" ) ]
	public static string toUpper( int val )
	{
		return toUpper( (SUMMARY_DRAFT_CHARA_ADVENT_TYPE)val );
	}

	public static string toLower( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE self )
	{
		switch( self )
		{
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.NONE:	return "none";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.DEFAULT:	return "default";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.TOWN_CHARA:	return "town_chara";
		}
		return "_ERROR";
	}
	
	[ Obsolete( "Use toLower( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE ) : string" ) ]
	public static string toLower( int val )
	{
		return toLower( (SUMMARY_DRAFT_CHARA_ADVENT_TYPE)val );
	}

	public static string toComment( this SUMMARY_DRAFT_CHARA_ADVENT_TYPE self )
	{
		switch( self )
		{
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.NONE:	return "なし";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.DEFAULT:	return "初期";
			case SUMMARY_DRAFT_CHARA_ADVENT_TYPE.TOWN_CHARA:	return "ちびキャラ";
		}
		return string.Empty;
	}

	private static SUMMARY_DRAFT_CHARA_ADVENT_TYPE[] mList = null;
	public static SUMMARY_DRAFT_CHARA_ADVENT_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new SUMMARY_DRAFT_CHARA_ADVENT_TYPE[]
				{
					SUMMARY_DRAFT_CHARA_ADVENT_TYPE.NONE,
					SUMMARY_DRAFT_CHARA_ADVENT_TYPE.DEFAULT,
					SUMMARY_DRAFT_CHARA_ADVENT_TYPE.TOWN_CHARA,
				};
			}
			return mList;
		}
	}
	
	private static SUMMARY_DRAFT_CHARA_ADVENT_TYPE[] mListWithoutNone;
	public static SUMMARY_DRAFT_CHARA_ADVENT_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new SUMMARY_DRAFT_CHARA_ADVENT_TYPE[]
				{
					SUMMARY_DRAFT_CHARA_ADVENT_TYPE.DEFAULT,
					SUMMARY_DRAFT_CHARA_ADVENT_TYPE.TOWN_CHARA,
				};
			}
			return mListWithoutNone;
		}
	}

}
#endif
