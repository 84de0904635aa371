using UnityEngine;
using System;
using System.Collections.Generic;
#if true

public static class CEnumDraftUpdateType
{
	public const int _ERR_PARSE = -1;
	
	public static DRAFT_UPDATE_TYPE fromString( string str )
	{
		switch( str )
		{
			case "NONE":	return DRAFT_UPDATE_TYPE.NONE;
			case "APPEND":	return DRAFT_UPDATE_TYPE.APPEND;
			case "JOIN":	return DRAFT_UPDATE_TYPE.JOIN;
			case "CHANGE":	return DRAFT_UPDATE_TYPE.CHANGE;
		}
		return (DRAFT_UPDATE_TYPE)_ERR_PARSE;
	}
	
	[ Obsolete( "Use toUpper( this DRAFT_UPDATE_TYPE ) : string" ) ]
	public static string toString( int val )
	{
		return toUpper( val );
	}

	public static string toUpperCamel( this DRAFT_UPDATE_TYPE self )
	{
		switch( self )
		{
			case DRAFT_UPDATE_TYPE.NONE:	return "None";
			case DRAFT_UPDATE_TYPE.APPEND:	return "Append";
			case DRAFT_UPDATE_TYPE.JOIN:	return "Join";
			case DRAFT_UPDATE_TYPE.CHANGE:	return "Change";
		}
		return string.Empty;
	}

	[ Obsolete( "Use toUpperCamel( this DRAFT_UPDATE_TYPE ) : string" ) ]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (DRAFT_UPDATE_TYPE)val );
	}
	
	public static string toLowerCamel( this DRAFT_UPDATE_TYPE self )
	{
		switch( self )
		{
			case DRAFT_UPDATE_TYPE.NONE:	return "none";
			case DRAFT_UPDATE_TYPE.APPEND:	return "append";
			case DRAFT_UPDATE_TYPE.JOIN:	return "join";
			case DRAFT_UPDATE_TYPE.CHANGE:	return "change";
		}
		return string.Empty;
	}

	[ Obsolete( "Use toLowerCamel( this DRAFT_UPDATE_TYPE ) : string" ) ]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (DRAFT_UPDATE_TYPE)val );
	}

	public static string toUpper( this DRAFT_UPDATE_TYPE self )
	{
		switch( self )
		{
			case DRAFT_UPDATE_TYPE.NONE:	return "NONE";
			case DRAFT_UPDATE_TYPE.APPEND:	return "APPEND";
			case DRAFT_UPDATE_TYPE.JOIN:	return "JOIN";
			case DRAFT_UPDATE_TYPE.CHANGE:	return "CHANGE";
		}
		return string.Empty;
	}
	
	[ Obsolete( "Use toUpper( this DRAFT_UPDATE_TYPE ) : string" ) ]
	public static string toUpper( int val )
	{
		return toUpper( (DRAFT_UPDATE_TYPE)val );
	}

	public static string toLower( this DRAFT_UPDATE_TYPE self )
	{
		switch( self )
		{
			case DRAFT_UPDATE_TYPE.NONE:	return "none";
			case DRAFT_UPDATE_TYPE.APPEND:	return "append";
			case DRAFT_UPDATE_TYPE.JOIN:	return "join";
			case DRAFT_UPDATE_TYPE.CHANGE:	return "change";
		}
		return "_ERROR";
	}
	
	[ Obsolete( "Use toLower( this DRAFT_UPDATE_TYPE ) : string" ) ]
	public static string toLower( int val )
	{
		return toLower( (DRAFT_UPDATE_TYPE)val );
	}

	public static string toComment( this DRAFT_UPDATE_TYPE self )
	{
		switch( self )
		{
			case DRAFT_UPDATE_TYPE.NONE:	return "なし";
			case DRAFT_UPDATE_TYPE.APPEND:	return "追加";
			case DRAFT_UPDATE_TYPE.JOIN:	return "入団";
			case DRAFT_UPDATE_TYPE.CHANGE:	return "変動";
		}
		return string.Empty;
	}

	private static DRAFT_UPDATE_TYPE[] mList = null;
	public static DRAFT_UPDATE_TYPE[] List
	{
		get
		{
			if( mList == null )
			{
				mList = new DRAFT_UPDATE_TYPE[]
				{
					DRAFT_UPDATE_TYPE.NONE,
					DRAFT_UPDATE_TYPE.APPEND,
					DRAFT_UPDATE_TYPE.JOIN,
					DRAFT_UPDATE_TYPE.CHANGE,
				};
			}
			return mList;
		}
	}
	
	private static DRAFT_UPDATE_TYPE[] mListWithoutNone;
	public static DRAFT_UPDATE_TYPE[] ListWithoutNone
	{
		get
		{
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new DRAFT_UPDATE_TYPE[]
				{
					DRAFT_UPDATE_TYPE.APPEND,
					DRAFT_UPDATE_TYPE.JOIN,
					DRAFT_UPDATE_TYPE.CHANGE,
				};
			}
			return mListWithoutNone;
		}
	}
}
#endif
