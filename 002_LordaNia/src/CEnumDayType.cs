/// <summary>
/// Maps the day-of-week enum, including NONE, to and from its text forms. fromString accepts the
/// upper-case spellings that toUpper produces, so text from toUpper parses back to the same value.
/// The other extension methods give lower-case, camel-case and Japanese single-character labels,
/// with "無し" for NONE. The obsolete int overloads cast the int and then call the extension method.
/// List holds all eight values in the order Sunday through Saturday, then NONE. ListWithoutNone
/// drops NONE. Each array is built lazily and then shared.
/// </summary>
public static class CEnumDayType
{
	public const int _ERR_PARSE = -1;

	//-----------------------------------------------------------------

	public static DAY_TYPE fromString( string str )
	{
		// The comparison is ordinal and case-sensitive. For example, "MONDAY" gives
		// DAY_TYPE.MONDAY, while "Monday", null or "" fall to the default branch.
		switch ( str )
		{
		case	"SUNDAY"	:	return	DAY_TYPE.SUNDAY			;
		case	"MONDAY"	:	return	DAY_TYPE.MONDAY			;
		case	"TUESDAY"	:	return	DAY_TYPE.TUESDAY		;
		case	"WEDNESDAY"	:	return	DAY_TYPE.WEDNESDAY		;
		case	"THURSDAY"	:	return	DAY_TYPE.THURSDAY		;
		case	"FRIDAY"	:	return	DAY_TYPE.FRIDAY			;
		case	"SATURDAY"	:	return	DAY_TYPE.SATURDAY		;
		// NONE is a real, parseable value, so "NONE" is not a parse failure. Only text that
		// matches none of these cases gives the -1 result.
		case	"NONE"		:	return	DAY_TYPE.NONE			;
		// The -1 sentinel has no case in any renderer. It renders as string.Empty in toUpper,
		// toUpperCamel, toLowerCamel and toComment, and as "_ERROR" in toLower.
		default				:	return	( DAY_TYPE )_ERR_PARSE	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpper( this DAY_TYPE ) : string")]
	public static string toString( int val )
	{
		// This goes through the obsolete int toUpper. For example, 1 is cast to DAY_TYPE and
		// returns whatever toUpper maps for that value.
		return toUpper( val );
	}

	public static string toUpperCamel( this DAY_TYPE self )
	{
		switch ( self )
		{
		case DAY_TYPE.SUNDAY		:	return	"Sunday"		;
		case DAY_TYPE.MONDAY		:	return	"Monday"		;
		case DAY_TYPE.TUESDAY		:	return	"Tuesday"		;
		case DAY_TYPE.WEDNESDAY		:	return	"Wednesday"		;
		case DAY_TYPE.THURSDAY		:	return	"Thursday"		;
		case DAY_TYPE.FRIDAY		:	return	"Friday"		;
		case DAY_TYPE.SATURDAY		:	return	"Saturday"		;
		case DAY_TYPE.NONE			:	return	"None"			;
		default						:	return	string.Empty	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpperCamel( this DAY_TYPE ) : string")]
	public static string toUpperCamel( int val )
	{
		return (( DAY_TYPE )val).toUpperCamel();
	}

	public static string toLowerCamel( this DAY_TYPE self )
	{
		switch ( self )
		{
		// For these single-word names, toLowerCamel and toLower give identical text. They differ
		// only for an unknown value: string.Empty here, "_ERROR" in toLower.
		case DAY_TYPE.SUNDAY		:		return	"sunday"	;
		case DAY_TYPE.MONDAY		:		return	"monday"	;
		case DAY_TYPE.TUESDAY		:		return	"tuesday"	;
		case DAY_TYPE.WEDNESDAY		:		return	"wednesday"	;
		case DAY_TYPE.THURSDAY		:		return	"thursday"	;
		case DAY_TYPE.FRIDAY		:		return	"friday"	;
		case DAY_TYPE.SATURDAY		:		return	"saturday"	;
		case DAY_TYPE.NONE			:		return	"none"		;
		default						:		return	string.Empty;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toLowerCamel( this DAY_TYPE ) : string")]
	public static string toLowerCamel( int val )
	{
		return (( DAY_TYPE )val).toLowerCamel();
	}

	//-----------------------------------------------------------------

	public static string toUpper( this DAY_TYPE self )
	{
		switch ( self )
		{
		case DAY_TYPE.SUNDAY		:	return	"SUNDAY"		;
		case DAY_TYPE.MONDAY		:	return	"MONDAY"		;
		case DAY_TYPE.TUESDAY		:	return	"TUESDAY"		;
		case DAY_TYPE.WEDNESDAY		:	return	"WEDNESDAY"		;
		case DAY_TYPE.THURSDAY		:	return	"THURSDAY"		;
		case DAY_TYPE.FRIDAY		:	return	"FRIDAY"		;
		case DAY_TYPE.SATURDAY		:	return	"SATURDAY"		;
		case DAY_TYPE.NONE			:	return	"NONE"			;
		default						:	return	string.Empty	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toUpper( this DAY_TYPE ) : string")]
	public static string toUpper( int val )
	{
		return (( DAY_TYPE )val).toUpper();
	}

	public static string toLower( this DAY_TYPE self )
	{
		switch ( self )
		{
		case DAY_TYPE.SUNDAY		: return	"sunday"	;
		case DAY_TYPE.MONDAY		: return	"monday"	;
		case DAY_TYPE.TUESDAY		: return	"tuesday"	;
		case DAY_TYPE.WEDNESDAY		: return	"wednesday"	;
		case DAY_TYPE.THURSDAY		: return	"thursday"	;
		case DAY_TYPE.FRIDAY		: return	"friday"	;
		case DAY_TYPE.SATURDAY		: return	"saturday"	;
		case DAY_TYPE.NONE			: return	"none"		;
		// Only toLower returns a non-empty marker for an unrecognized value. Code that checks for
		// an empty result will not catch a failure from this method.
		default						: return	"_ERROR"	;
		}
	}

	//-----------------------------------------------------------------

	[System.Obsolete("Use toLower( this DAY_TYPE ) : string")]
	public static string toLower( int val )
	{
		return (( DAY_TYPE )val).toLower();
	}

	public static string toComment( this DAY_TYPE self )
	{
		switch ( self )
		{
		case DAY_TYPE.SUNDAY		:	return	"日"	;
		case DAY_TYPE.MONDAY		:	return	"月"	;
		case DAY_TYPE.TUESDAY		:	return	"火"	;
		case DAY_TYPE.WEDNESDAY		:	return	"水"	;
		case DAY_TYPE.THURSDAY		:	return	"木"	;
		case DAY_TYPE.FRIDAY		:	return	"金"	;
		case DAY_TYPE.SATURDAY		:	return	"土"	;
		case DAY_TYPE.NONE			:	return	"無し"	;
		default						:	return	string.Empty;
		}
	}

	//-----------------------------------------------------------------

	private static DAY_TYPE[]						mList					=	null;
	private static DAY_TYPE[]						mListWithoutNone		=	null;
	private static System.Collections.Generic.Dictionary< string, int > 			mDictinaryToCode		=	null;

	public static DAY_TYPE[] List
	{
	    get
	    {
			// The array is created once, on the first read. It keeps the week order Sunday to
			// Saturday with NONE last. Index-based callers rely on that position.
			if ( mList == null )
			{
				mList			=	new DAY_TYPE[]
				{
					DAY_TYPE.SUNDAY,
					DAY_TYPE.MONDAY,
					DAY_TYPE.TUESDAY,
					DAY_TYPE.WEDNESDAY,
					DAY_TYPE.THURSDAY,
					DAY_TYPE.FRIDAY,
					DAY_TYPE.SATURDAY,
					DAY_TYPE.NONE,
				};
			}
	        // The cached instance itself is returned, not a copy, so changing an element alters
	        // List for all callers.
	        return mList;
	    }
	}

	public static DAY_TYPE[] ListWithoutNone
	{
		get
		{
			if ( mListWithoutNone == null )
			{
				// The array has seven entries, the same order as List minus the trailing NONE.
				mListWithoutNone	=	new DAY_TYPE[]
				{
					DAY_TYPE.SUNDAY,
					DAY_TYPE.MONDAY,
					DAY_TYPE.TUESDAY,
					DAY_TYPE.WEDNESDAY,
					DAY_TYPE.THURSDAY,
					DAY_TYPE.FRIDAY,
					DAY_TYPE.SATURDAY,
				};
			}
			return mListWithoutNone;
		}
	}

	//-----------------------------------------------------------------
}
