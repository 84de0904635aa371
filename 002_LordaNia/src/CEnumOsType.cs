/// <summary>
/// Converts the operating-system enum, whose placeholder member is NON, to and from text.
/// fromString accepts the exact upper-case names. The extension methods render upper, lower,
/// camel-case and comment forms, and the obsolete int overloads cast and delegate to them. List
/// holds NON, ANDROID and IOS, while ListWithoutNone omits NON. Both arrays are built on first
/// access and cached in static fields.
/// </summary>
public static class CEnumOsType
{
	public const int _ERR_PARSE = -1;

	//-----------------------------------------------------------------

	public static OS_TYPE fromString( string str )
	{
		switch ( str )
		{
		// The placeholder is spelled "NON", not "NONE". Input "NONE" therefore fails to parse and
		// yields the -1 sentinel.
		case	"NON"		:	return	OS_TYPE.NON			;
		case	"ANDROID"	:	return	OS_TYPE.ANDROID		;
		case	"IOS"		:	return	OS_TYPE.IOS			;
		// Unknown, null or differently cased text, such as "ios", produces the enum cast from -1.
		default				:	return	( OS_TYPE )_ERR_PARSE	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpper( this OS_TYPE ) : string")]
	public static string toString( int val )
	{
		return toUpper( val );
	}

	public static string toUpperCamel( this OS_TYPE self )
	{
		switch ( self )
		{
		// These camel forms come from the enum names: IOS becomes "Ios" here, even though
		// toComment shows "iOS".
		case OS_TYPE.NON		:	return	"Non"		;
		case OS_TYPE.ANDROID	:	return	"Android"	;
		case OS_TYPE.IOS		:	return	"Ios"		;
		default					:	return	string.Empty;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpperCamel( this OS_TYPE ) : string")]
	public static string toUpperCamel( int val )
	{
		return (( OS_TYPE )val).toUpperCamel();
	}

	public static string toLowerCamel( this OS_TYPE self )
	{
		switch ( self )
		{
		case OS_TYPE.NON		: return	"non"		;
		case OS_TYPE.ANDROID	: return	"android"	;
		case OS_TYPE.IOS		: return	"ios"		;
		default					: return	string.Empty;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toLowerCamel( this OS_TYPE ) : string")]
	public static string toLowerCamel( int val )
	{
		return (( OS_TYPE )val).toLowerCamel();
	}

	//-----------------------------------------------------------------

	public static string toUpper( this OS_TYPE self )
	{
		switch ( self )
		{
		case OS_TYPE.NON		:	return	"NON"		;
		case OS_TYPE.ANDROID	:	return	"ANDROID"	;
		case OS_TYPE.IOS		:	return	"IOS"		;
		default					:	return	string.Empty;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpper( this OS_TYPE ) : string")]
	public static string toUpper( int val )
	{
		return (( OS_TYPE )val).toUpper();
	}

	public static string toLower( this OS_TYPE self )
	{
		switch ( self )
		{
		case OS_TYPE.NON		: return	"non"		;
		case OS_TYPE.ANDROID	: return	"android"	;
		case OS_TYPE.IOS		: return	"ios"		;
		// The unknown-value result here is "_ERROR", where every other renderer in this class
		// returns string.Empty.
		default					: return	"_ERROR"	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toLower( this OS_TYPE ) : string")]
	public static string toLower( int val )
	{
		return (( OS_TYPE )val).toLower();
	}

	public static string toComment( this OS_TYPE self )
	{
		switch ( self )
		{
		// For the placeholder, the comment label is Japanese text, while the two platforms use
		// their usual display spellings.
		case OS_TYPE.NON		:	return	"不明"		;
		case OS_TYPE.ANDROID	:	return	"Android"	;
		case OS_TYPE.IOS		:	return	"iOS"		;
		default					:	return	string.Empty;
		}
	}

	//-----------------------------------------------------------------

	private static OS_TYPE[]						mList					=	null;
	private static OS_TYPE[]						mListWithoutNone		=	null;
	private static System.Collections.Generic.Dictionary< string, int > 			mDictinaryToCode		=	null;

	public static OS_TYPE[] List
	{
	    get
	    {
			// The array is built lazily and shared. It holds three entries, with NON first.
			if ( mList == null )
			{
				mList			=	new OS_TYPE[]
				{
					OS_TYPE.NON,
					OS_TYPE.ANDROID,
					OS_TYPE.IOS,
				};
			}
	        return mList;
	    }
	}

	public static OS_TYPE[] ListWithoutNone
	{
		get
		{
			if ( mListWithoutNone == null )
			{
				// NON is left out, so this array has two entries: ANDROID, then IOS.
				mListWithoutNone	=	new OS_TYPE[]
				{
					OS_TYPE.ANDROID,
					OS_TYPE.IOS,
				};
			}
			return mListWithoutNone;
		}
	}

	//-----------------------------------------------------------------
}
