/*
 * Maps TOPICS_CATEGORY_TYPE to and from its spellings and Japanese labels and serves cached member
 * arrays, following the same pattern as the match-type helper. fromString reads only the upper
 * snake form; every to* method returns an empty string for an unlisted value except toLower, which
 * returns "_ERROR".
 */
using UnityEngine;

public static class CEnumTopicsCategoryType
{
	public const int _ERR_PARSE = -1;
	
	private static TOPICS_CATEGORY_TYPE[] mList = null;
	private static TOPICS_CATEGORY_TYPE[] mListWithoutNone;
	
	/// <summary>
	/// Returns (TOPICS_CATEGORY_TYPE)-1 for anything but the three exact upper-case names,
	/// including null and the camel or lower spellings produced below; for example
	/// fromString("MONTHLY") gives MONTHLY but fromString("monthly") does not.
	/// </summary>
	public static TOPICS_CATEGORY_TYPE fromString( string str )
	{
		switch( str )
		{
		case "NONE": return TOPICS_CATEGORY_TYPE.NONE;
		case "MONTHLY": return TOPICS_CATEGORY_TYPE.MONTHLY;
		case "BUILDING_EFFECT": return TOPICS_CATEGORY_TYPE.BUILDING_EFFECT;
		}
		return (TOPICS_CATEGORY_TYPE)_ERR_PARSE;
	}
	
	/// <summary>
	/// The int overloads cast without any range check; an int matching no case lands in each
	/// method's fallback return.
	/// </summary>
	[System.Obsolete( "Use toUpper( this TOPICS_CATEGORY_TYPE ) : string" )]
	public static string toString( int val )
	{
		return toUpper( val );
	}
	
	public static string toUpperCamel( this TOPICS_CATEGORY_TYPE self )
	{
		switch( self )
		{
		case TOPICS_CATEGORY_TYPE.NONE: return "None";
		case TOPICS_CATEGORY_TYPE.MONTHLY: return "Monthly";
		case TOPICS_CATEGORY_TYPE.BUILDING_EFFECT: return "BuildingEffect";
		}
		return string.Empty;
	}
	
	[System.Obsolete( "Use toUpperCamel( this TOPICS_CATEGORY_TYPE ) : string" )]
	public static string toUpperCamel( int val )
	{
		return toUpperCamel( (TOPICS_CATEGORY_TYPE)val );
	}
	public static string toLowerCamel( this TOPICS_CATEGORY_TYPE self )
	{
		switch( self )
		{
		case TOPICS_CATEGORY_TYPE.NONE: return "none";
		case TOPICS_CATEGORY_TYPE.MONTHLY: return "monthly";
		case TOPICS_CATEGORY_TYPE.BUILDING_EFFECT: return "buildingEffect";
		}
		return string.Empty;
	}
	
	[System.Obsolete( "Use toLowerCamel( this TOPICS_CATEGORY_TYPE ) : string" )]
	public static string toLowerCamel( int val )
	{
		return toLowerCamel( (TOPICS_CATEGORY_TYPE)val );
	}
	public static string toUpper( this TOPICS_CATEGORY_TYPE self )
	{
		switch( self )
		{
		case TOPICS_CATEGORY_TYPE.NONE: return "NONE";
		case TOPICS_CATEGORY_TYPE.MONTHLY: return "MONTHLY";
		case TOPICS_CATEGORY_TYPE.BUILDING_EFFECT: return "BUILDING_EFFECT";
		}
		return string.Empty;
	}
	
	[System.Obsolete( "Use toUpper( this TOPICS_CATEGORY_TYPE ) : string" )]
	public static string toUpper( int val )
	{
		return toUpper( (TOPICS_CATEGORY_TYPE)val );
	}
	public static string toLower( this TOPICS_CATEGORY_TYPE self )
	{
		switch( self )
		{
		case TOPICS_CATEGORY_TYPE.NONE: return "none";
		case TOPICS_CATEGORY_TYPE.MONTHLY: return "monthly";
		case TOPICS_CATEGORY_TYPE.BUILDING_EFFECT: return "building_effect";
		}
		// This "_ERROR" fallback differs from the empty string used by the sibling methods.
		return "_ERROR";
	}
	
	[System.Obsolete( "Use toLower( this TOPICS_CATEGORY_TYPE ) : string" )]
	public static string toLower( int val )
	{
		return toLower( (TOPICS_CATEGORY_TYPE)val );
	}
	public static string toComment( this TOPICS_CATEGORY_TYPE self )
	{
		switch( self )
		{
		case TOPICS_CATEGORY_TYPE.NONE: return "無し";
		case TOPICS_CATEGORY_TYPE.MONTHLY: return "月間イベント";
		case TOPICS_CATEGORY_TYPE.BUILDING_EFFECT: return "施設効果";
		}
		return string.Empty;
	}
	
	public static TOPICS_CATEGORY_TYPE[] List
	{
		get
		{
			// Lazily built and cached; here NONE comes first, so index 0 is NONE, whereas
			// ListWithoutNone starts at MONTHLY and is one element shorter.
			if( mList == null )
			{
				mList = new TOPICS_CATEGORY_TYPE[]
				{
					TOPICS_CATEGORY_TYPE.NONE,
					TOPICS_CATEGORY_TYPE.MONTHLY,
					TOPICS_CATEGORY_TYPE.BUILDING_EFFECT
				};
			}
			
			return mList;
		}
	}

	public static TOPICS_CATEGORY_TYPE[] ListWithoutNone
	{
		get
		{
			// Same caching as List: one shared instance, so writes by one caller are seen by all
			// later readers.
			if( mListWithoutNone == null )
			{
				mListWithoutNone = new TOPICS_CATEGORY_TYPE[]
				{
					TOPICS_CATEGORY_TYPE.MONTHLY,
					TOPICS_CATEGORY_TYPE.BUILDING_EFFECT
				};
			}
			
			return mListWithoutNone;
		}
	}
}
