/*
 * Converts GAME_EVENT_STATUS values to and from text. fromString accepts only the exact upper-case
 * names. toUpper, toLower, the two camel forms and toComment render a value, and toComment gives a
 * Japanese label for each period. The six members appear by hand, in one order, in every switch
 * and in both cached arrays, so all of them must be edited together.
 */
using LordaNia;

public static class CEnumGameEventStatus
{
	/// <summary>
	/// This is the sentinel fromString returns for unknown text. Fed back to the renderers it gives
	/// an empty string from most of them but "_ERROR" from toLower, so a failure check depends on
	/// which renderer was used.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static GAME_EVENT_STATUS fromString( string str )
	{
		// For example, "OPEN" gives OPEN, while "open" or "Open" match nothing and return the -1
		// sentinel.
		switch( str ) {
		case "NONE": return GAME_EVENT_STATUS.NONE;
		case "BEFORE": return GAME_EVENT_STATUS.BEFORE;
		case "NOTICE": return GAME_EVENT_STATUS.NOTICE;
		case "OPEN": return GAME_EVENT_STATUS.OPEN;
		case "RESULT": return GAME_EVENT_STATUS.RESULT;
		case "END": return GAME_EVENT_STATUS.END;
		default: return (GAME_EVENT_STATUS)CEnumGameEventStatus._ERR_PARSE;
		}
	}

	[System.ObsoleteAttribute( "Use toUpper( this GAME_EVENT_STATUS ) : string" )] 
	public static string toString( int val ) => toUpper( val );

	public static string toUpperCamel( this GAME_EVENT_STATUS self )
	{
		switch( self ) {
		case GAME_EVENT_STATUS.NONE: return "None";
		case GAME_EVENT_STATUS.BEFORE: return "Before";
		case GAME_EVENT_STATUS.NOTICE: return "Notice";
		case GAME_EVENT_STATUS.OPEN: return "Open";
		case GAME_EVENT_STATUS.RESULT: return "Result";
		case GAME_EVENT_STATUS.END: return "End";
		default: return string.Empty;
		}
	}
	[System.ObsoleteAttribute( "Use toUpperCamel( this GAME_EVENT_STATUS ) : string" )] 
	public static string toUpperCamel( int val ) => toUpperCamel( (GAME_EVENT_STATUS)val );

	public static string toLowerCamel( this GAME_EVENT_STATUS self )
	{
		switch( self ) {
		case GAME_EVENT_STATUS.NONE: return "none";
		case GAME_EVENT_STATUS.BEFORE: return "before";
		case GAME_EVENT_STATUS.NOTICE: return "notice";
		case GAME_EVENT_STATUS.OPEN: return "open";
		case GAME_EVENT_STATUS.RESULT: return "result";
		case GAME_EVENT_STATUS.END: return "end";
		default: return string.Empty;
		}
	}
	[System.ObsoleteAttribute( "Use toLowerCamel( this GAME_EVENT_STATUS ) : string" )] 
	public static string toLowerCamel( int val ) => toLowerCamel( (GAME_EVENT_STATUS)val );

	public static string toUpper( this GAME_EVENT_STATUS self )
	{
		switch( self ) {
		case GAME_EVENT_STATUS.NONE: return "NONE";
		case GAME_EVENT_STATUS.BEFORE: return "BEFORE";
		case GAME_EVENT_STATUS.NOTICE: return "NOTICE";
		case GAME_EVENT_STATUS.OPEN: return "OPEN";
		case GAME_EVENT_STATUS.RESULT: return "RESULT";
		case GAME_EVENT_STATUS.END: return "END";
		default: return string.Empty;
		}
	}
	[System.ObsoleteAttribute( "Use toUpper( this GAME_EVENT_STATUS ) : string" )] 
	public static string toUpper( int val ) => toUpper( (GAME_EVENT_STATUS)val );

	/// <summary>
	/// Unlike the other renderers, an unknown value here gives "_ERROR" rather than an empty
	/// string. For these single-word names the output equals toLowerCamel.
	/// </summary>
	public static string toLower( this GAME_EVENT_STATUS self )
	{
		switch( self ) {
		case GAME_EVENT_STATUS.NONE: return "none";
		case GAME_EVENT_STATUS.BEFORE: return "before";
		case GAME_EVENT_STATUS.NOTICE: return "notice";
		case GAME_EVENT_STATUS.OPEN: return "open";
		case GAME_EVENT_STATUS.RESULT: return "result";
		case GAME_EVENT_STATUS.END: return "end";
		default: return "_ERROR";
		}
	}
	[System.ObsoleteAttribute( "Use toLower( this GAME_EVENT_STATUS ) : string" )] 
	public static string toLower( int val ) => toLower( (GAME_EVENT_STATUS)val );

	public static string toComment( this GAME_EVENT_STATUS self )
	{
		switch( self ) {
		case GAME_EVENT_STATUS.NONE: return "無し";
		case GAME_EVENT_STATUS.BEFORE: return "開始前";
		case GAME_EVENT_STATUS.NOTICE: return "予告期間";
		case GAME_EVENT_STATUS.OPEN: return "開催期間";
		case GAME_EVENT_STATUS.RESULT: return "結果期間";
		case GAME_EVENT_STATUS.END: return "終了";
		default: return string.Empty;
		}
	}

	private static GAME_EVENT_STATUS[] mList = null;
	/// <summary>
	/// The array is built once on first read. Each later read returns that same array, so a change
	/// to one of its elements is seen by every caller.
	/// </summary>
	public static GAME_EVENT_STATUS[] List {
		get {
			if( mList == null ) {
				mList = new GAME_EVENT_STATUS[] {
					GAME_EVENT_STATUS.NONE,
					GAME_EVENT_STATUS.BEFORE,
					GAME_EVENT_STATUS.NOTICE,
					GAME_EVENT_STATUS.OPEN,
					GAME_EVENT_STATUS.RESULT,
					GAME_EVENT_STATUS.END,
				};
			}
			return mList;
		}
	}

	private static GAME_EVENT_STATUS[] mListWithoutNone;
	/// <summary>
	/// This is List without NONE, cached separately. The field has no explicit initializer, but a
	/// static array field starts as null, so the first read still builds it.
	/// </summary>
	public static GAME_EVENT_STATUS[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new GAME_EVENT_STATUS[] {
					GAME_EVENT_STATUS.BEFORE,
					GAME_EVENT_STATUS.NOTICE,
					GAME_EVENT_STATUS.OPEN,
					GAME_EVENT_STATUS.RESULT,
					GAME_EVENT_STATUS.END,
				};
			}
			return mListWithoutNone;
		}
	}
}
