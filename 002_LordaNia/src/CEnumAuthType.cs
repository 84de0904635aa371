/// <summary>
/// Converts the authorization enum to and from text. fromString parses the upper-case names, and
/// the extension methods render a value as upper, lower, UpperCamel or lowerCamel text or as a
/// Japanese display label. The int overloads are obsolete: each casts the int to the enum and then
/// calls the matching extension method. List and ListWithoutNone each build their array on first
/// access and keep it in a static field, so every later call returns that same array.
/// </summary>
public static class CEnumAuthType
{
	public const int _ERR_PARSE = -1;

	//-----------------------------------------------------------------

	public static AUTH_TYPE fromString( string str )
	{
		// Matching is exact and case-sensitive, so "normal" or " NORMAL" is not recognized. A null
		// or empty string also falls through to the default branch.
		switch ( str )
		{
		case	"NORMAL"	:	return	AUTH_TYPE.NORMAL		;
		case	"SPECIAL"	:	return	AUTH_TYPE.SPECIAL		;
		// The result is -1 cast to the enum, which matches no case in this class. Passing it back
		// through toUpper gives string.Empty, and toLower gives "_ERROR".
		default				:	return	( AUTH_TYPE )_ERR_PARSE	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpper( this AUTH_TYPE ) : string")]
	public static string toString( int val )
	{
		// This goes through the obsolete int toUpper overload. It therefore returns the same
		// upper-case text that fromString accepts.
		return toUpper( val );
	}

	public static string toUpperCamel( this AUTH_TYPE self )
	{
		switch ( self )
		{
		case AUTH_TYPE.NORMAL		:	return	"Normal"		;
		case AUTH_TYPE.SPECIAL		:	return	"Special"		;
		default						:	return	string.Empty	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpperCamel( this AUTH_TYPE ) : string")]
	public static string toUpperCamel( int val )
	{
		return (( AUTH_TYPE )val).toUpperCamel();
	}

	public static string toLowerCamel( this AUTH_TYPE self )
	{
		switch ( self )
		{
		case AUTH_TYPE.NORMAL		:		return	"normal"	;
		case AUTH_TYPE.SPECIAL		:		return	"special"	;
		default						:		return	string.Empty;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toLowerCamel( this AUTH_TYPE ) : string")]
	public static string toLowerCamel( int val )
	{
		return (( AUTH_TYPE )val).toLowerCamel();
	}

	//-----------------------------------------------------------------

	public static string toUpper( this AUTH_TYPE self )
	{
		switch ( self )
		{
		case AUTH_TYPE.NORMAL		:	return	"NORMAL"		;
		case AUTH_TYPE.SPECIAL		:	return	"SPECIAL"		;
		default						:	return	string.Empty	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpper( this AUTH_TYPE ) : string")]
	public static string toUpper( int val )
	{
		return (( AUTH_TYPE )val).toUpper();
	}

	public static string toLower( this AUTH_TYPE self )
	{
		switch ( self )
		{
		case AUTH_TYPE.NORMAL		: return	"normal"	;
		case AUTH_TYPE.SPECIAL		: return	"special"	;
		// Unlike the other renderers, which return string.Empty, toLower returns the "_ERROR"
		// marker for an unknown value.
		default						: return	"_ERROR"	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toLower( this AUTH_TYPE ) : string")]
	public static string toLower( int val )
	{
		return (( AUTH_TYPE )val).toLower();
	}

	public static string toComment( this AUTH_TYPE self )
	{
		switch ( self )
		{
		case AUTH_TYPE.NORMAL		:	return	"通常"	;
		case AUTH_TYPE.SPECIAL		:	return	"特権"	;
		default						:	return	string.Empty;
		}
	}

	//-----------------------------------------------------------------

	private static AUTH_TYPE[]						mList					=	null;
	private static AUTH_TYPE[]						mListWithoutNone		=	null;
	private static System.Collections.Generic.Dictionary< string, int > 			mDictinaryToCode		=	null;

	public static AUTH_TYPE[] List
	{
	    get
	    {
			// The array is created on the first get and cached. Callers share that one instance,
			// so writing into it changes what every later caller sees.
			if ( mList == null )
			{
				mList			=	new AUTH_TYPE[]
				{
					AUTH_TYPE.NORMAL,
					AUTH_TYPE.SPECIAL,
				};
			}
	        return mList;
	    }
	}

	public static AUTH_TYPE[] ListWithoutNone
	{
		get
		{
			// No member is treated as "none" here, so this array holds the same two values, NORMAL
			// and SPECIAL, as List.
			if ( mListWithoutNone == null )
			{
				mListWithoutNone	=	new AUTH_TYPE[]
				{
					AUTH_TYPE.NORMAL,
					AUTH_TYPE.SPECIAL,
				};
			}
			return mListWithoutNone;
		}
	}

	//-----------------------------------------------------------------
}
