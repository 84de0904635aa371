/// <summary>
/// Converts GAME_EVENT_CATEGORY values to and from text. fromString parses the exact upper-case
/// names, and the extension methods render a value in upper, lower, camel-case or Japanese label
/// form. The three members are named by hand in every switch and in both cached arrays, so a new
/// member has to be added to each of them. The int overloads cast the number and forward to the
/// enum forms.
/// </summary>
public static class CEnumGameEventCategory
{
	/// <summary>
	/// fromString returns this value, cast to the enum, when no name matches. toLower then renders
	/// it as "_ERROR" and the other renderers as an empty string.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static GAME_EVENT_CATEGORY fromString( string str )
	{
		// Matching is exact and case-sensitive, so "story" or "Story" reaches the default. A null
		// string also reaches the default instead of throwing.
		switch( str ) {
		case "NONE": return GAME_EVENT_CATEGORY.NONE;
		case "STORY": return GAME_EVENT_CATEGORY.STORY;
		case "DREAM_MATCH": return GAME_EVENT_CATEGORY.DREAM_MATCH;
		default: return (GAME_EVENT_CATEGORY)CEnumGameEventCategory._ERR_PARSE;
		}
	}

	/// <summary>
	/// Forwards through the int overload of toUpper, so the result is the upper-case name, which is
	/// the same text fromString accepts.
	/// </summary>
	[System.ObsoleteAttribute( "Use toUpper( this GAME_EVENT_CATEGORY ) : string" )] 
	public static string toString( int val ) => toUpper( val );

	public static string toUpperCamel( this GAME_EVENT_CATEGORY self )
	{
		switch( self ) {
		case GAME_EVENT_CATEGORY.NONE: return "None";
		case GAME_EVENT_CATEGORY.STORY: return "Story";
		case GAME_EVENT_CATEGORY.DREAM_MATCH: return "DreamMatch";
		default: return string.Empty;
		}
	}
	/// <summary>
	/// The cast makes the call bind to the enum overload; without it the call would resolve to this
	/// int method again and recurse.
	/// </summary>
	[System.ObsoleteAttribute( "Use toUpperCamel( this GAME_EVENT_CATEGORY ) : string" )] 
	public static string toUpperCamel( int val ) => toUpperCamel( (GAME_EVENT_CATEGORY)val );

	public static string toLowerCamel( this GAME_EVENT_CATEGORY self )
	{
		switch( self ) {
		case GAME_EVENT_CATEGORY.NONE: return "none";
		case GAME_EVENT_CATEGORY.STORY: return "story";
		case GAME_EVENT_CATEGORY.DREAM_MATCH: return "dreamMatch";
		default: return string.Empty;
		}
	}
	[System.ObsoleteAttribute( "Use toLowerCamel( this GAME_EVENT_CATEGORY ) : string" )] 
	public static string toLowerCamel( int val ) => toLowerCamel( (GAME_EVENT_CATEGORY)val );

	public static string toUpper( this GAME_EVENT_CATEGORY self )
	{
		switch( self ) {
		case GAME_EVENT_CATEGORY.NONE: return "NONE";
		case GAME_EVENT_CATEGORY.STORY: return "STORY";
		case GAME_EVENT_CATEGORY.DREAM_MATCH: return "DREAM_MATCH";
		default: return string.Empty;
		}
	}
	[System.ObsoleteAttribute( "Use toUpper( this GAME_EVENT_CATEGORY ) : string" )] 
	public static string toUpper( int val ) => toUpper( (GAME_EVENT_CATEGORY)val );

	public static string toLower( this GAME_EVENT_CATEGORY self )
	{
		switch( self ) {
		case GAME_EVENT_CATEGORY.NONE: return "none";
		case GAME_EVENT_CATEGORY.STORY: return "story";
		case GAME_EVENT_CATEGORY.DREAM_MATCH: return "dream_match";
		default: return "_ERROR";
		}
	}
	[System.ObsoleteAttribute( "Use toLower( this GAME_EVENT_CATEGORY ) : string" )] 
	public static string toLower( int val ) => toLower( (GAME_EVENT_CATEGORY)val );

	public static string toComment( this GAME_EVENT_CATEGORY self )
	{
		switch( self ) {
		case GAME_EVENT_CATEGORY.NONE: return "無し";
		case GAME_EVENT_CATEGORY.STORY: return "ストーリーイベント";
		case GAME_EVENT_CATEGORY.DREAM_MATCH: return "ドリームマッチイベント";
		default: return string.Empty;
		}
	}

	private static GAME_EVENT_CATEGORY[] mList = null;
	public static GAME_EVENT_CATEGORY[] List {
		get {
			// The array is built on first read and cached, so every caller gets the same instance
			// and a write to one of its elements is seen by all later callers.
			if( mList == null ) {
				mList = new GAME_EVENT_CATEGORY[] {
					GAME_EVENT_CATEGORY.NONE,
					GAME_EVENT_CATEGORY.STORY,
					GAME_EVENT_CATEGORY.DREAM_MATCH,
				};
			}
			return mList;
		}
	}

	private static GAME_EVENT_CATEGORY[] mListWithoutNone;
	public static GAME_EVENT_CATEGORY[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new GAME_EVENT_CATEGORY[] {
					GAME_EVENT_CATEGORY.STORY,
					GAME_EVENT_CATEGORY.DREAM_MATCH,
				};
			}
			return mListWithoutNone;
		}
	}
}
