/// <summary>
/// Text conversions for RELIABILITY_RANK. The letter ranks S and A to F, SS and NONE appear by hand
/// in every switch and in both lists.
/// </summary>
public static class CEnumReliabilityRank
{
	/// <summary>
	/// fromString returns this value, cast to RELIABILITY_RANK, when the text matches no rank name.
	/// </summary>
	public const int _ERR_PARSE = -1;

	public static RELIABILITY_RANK fromString( string str )
	{
		// Matching is exact and case-sensitive, and "SS" and "S" are separate cases. So "SS" gives
		// SS, while "ss", " S" or null reach the default.
		switch( str ) {
		case "NONE": return RELIABILITY_RANK.NONE;
		case "S": return RELIABILITY_RANK.S;
		case "A": return RELIABILITY_RANK.A;
		case "B": return RELIABILITY_RANK.B;
		case "C": return RELIABILITY_RANK.C;
		case "D": return RELIABILITY_RANK.D;
		case "E": return RELIABILITY_RANK.E;
		case "F": return RELIABILITY_RANK.F;
		case "SS": return RELIABILITY_RANK.SS;
		default: return (RELIABILITY_RANK)CEnumReliabilityRank._ERR_PARSE;
		}
	}

	/// <summary>
	/// Forwards through the obsolete int overload of toUpper, so a rank's value yields the same
	/// one- or two-letter text that fromString accepts.
	/// </summary>
	[System.ObsoleteAttribute( "Use toUpper( this RELIABILITY_RANK ) : string" )] 
	public static string toString( int val ) => toUpper( val );

	/// <summary>
	/// Only NONE differs from toUpper here ("None" against "NONE"). Every letter rank keeps its
	/// upper-case letters, so S and SS give "S" and "SS".
	/// </summary>
	public static string toUpperCamel( this RELIABILITY_RANK self )
	{
		switch( self ) {
		case RELIABILITY_RANK.NONE: return "None";
		case RELIABILITY_RANK.S: return "S";
		case RELIABILITY_RANK.A: return "A";
		case RELIABILITY_RANK.B: return "B";
		case RELIABILITY_RANK.C: return "C";
		case RELIABILITY_RANK.D: return "D";
		case RELIABILITY_RANK.E: return "E";
		case RELIABILITY_RANK.F: return "F";
		case RELIABILITY_RANK.SS: return "SS";
		default: return string.Empty;
		}
	}
	/// <summary>
	/// The int is cast without a range check, so a value matching no listed rank reaches the
	/// default and yields an empty string. The cast also makes the call bind to the enum overload
	/// instead of recursing into this one.
	/// </summary>
	[System.ObsoleteAttribute( "Use toUpperCamel( this RELIABILITY_RANK ) : string" )] 
	public static string toUpperCamel( int val ) => toUpperCamel( (RELIABILITY_RANK)val );

	/// <summary>
	/// Each letter rank maps to its lower-case letters, so S gives "s", the same as toLower.
	/// </summary>
	public static string toLowerCamel( this RELIABILITY_RANK self )
	{
		switch( self ) {
		case RELIABILITY_RANK.NONE: return "none";
		case RELIABILITY_RANK.S: return "s";
		case RELIABILITY_RANK.A: return "a";
		case RELIABILITY_RANK.B: return "b";
		case RELIABILITY_RANK.C: return "c";
		case RELIABILITY_RANK.D: return "d";
		case RELIABILITY_RANK.E: return "e";
		case RELIABILITY_RANK.F: return "f";
		case RELIABILITY_RANK.SS: return "ss";
		default: return string.Empty;
		}
	}
	[System.ObsoleteAttribute( "Use toLowerCamel( this RELIABILITY_RANK ) : string" )] 
	public static string toLowerCamel( int val ) => toLowerCamel( (RELIABILITY_RANK)val );

	/// <summary>
	/// Its outputs are exactly the strings fromString accepts, so fromString(r.toUpper()) returns r
	/// for each listed rank.
	/// </summary>
	public static string toUpper( this RELIABILITY_RANK self )
	{
		switch( self ) {
		case RELIABILITY_RANK.NONE: return "NONE";
		case RELIABILITY_RANK.S: return "S";
		case RELIABILITY_RANK.A: return "A";
		case RELIABILITY_RANK.B: return "B";
		case RELIABILITY_RANK.C: return "C";
		case RELIABILITY_RANK.D: return "D";
		case RELIABILITY_RANK.E: return "E";
		case RELIABILITY_RANK.F: return "F";
		case RELIABILITY_RANK.SS: return "SS";
		default: return string.Empty;
		}
	}
	[System.ObsoleteAttribute( "Use toUpper( this RELIABILITY_RANK ) : string" )] 
	public static string toUpper( int val ) => toUpper( (RELIABILITY_RANK)val );

	/// <summary>
	/// This is the only renderer whose default is "_ERROR" instead of an empty string. For known
	/// ranks it gives the same text as toLowerCamel.
	/// </summary>
	public static string toLower( this RELIABILITY_RANK self )
	{
		switch( self ) {
		case RELIABILITY_RANK.NONE: return "none";
		case RELIABILITY_RANK.S: return "s";
		case RELIABILITY_RANK.A: return "a";
		case RELIABILITY_RANK.B: return "b";
		case RELIABILITY_RANK.C: return "c";
		case RELIABILITY_RANK.D: return "d";
		case RELIABILITY_RANK.E: return "e";
		case RELIABILITY_RANK.F: return "f";
		case RELIABILITY_RANK.SS: return "ss";
		default: return "_ERROR";
		}
	}
	[System.ObsoleteAttribute( "Use toLower( this RELIABILITY_RANK ) : string" )] 
	public static string toLower( int val ) => toLower( (RELIABILITY_RANK)val );

	/// <summary>
	/// Gives a Japanese label for display. NONE gives the word for none, and each letter rank gives
	/// its letters followed by the word for rank, so SS gives "SSランク".
	/// </summary>
	public static string toComment( this RELIABILITY_RANK self )
	{
		switch( self ) {
		case RELIABILITY_RANK.NONE: return "無し";
		case RELIABILITY_RANK.S: return "Sランク";
		case RELIABILITY_RANK.A: return "Aランク";
		case RELIABILITY_RANK.B: return "Bランク";
		case RELIABILITY_RANK.C: return "Cランク";
		case RELIABILITY_RANK.D: return "Dランク";
		case RELIABILITY_RANK.E: return "Eランク";
		case RELIABILITY_RANK.F: return "Fランク";
		case RELIABILITY_RANK.SS: return "SSランク";
		default: return string.Empty;
		}
	}

	private static RELIABILITY_RANK[] mList = null;
	/// <summary>
	/// The order is NONE, then S, then A through F, then SS. The array is built once and the same instance
	/// is shared by all callers.
	/// </summary>
	public static RELIABILITY_RANK[] List {
		get {
			if( mList == null ) {
				mList = new RELIABILITY_RANK[] {
					RELIABILITY_RANK.NONE,
					RELIABILITY_RANK.S,
					RELIABILITY_RANK.A,
					RELIABILITY_RANK.B,
					RELIABILITY_RANK.C,
					RELIABILITY_RANK.D,
					RELIABILITY_RANK.E,
					RELIABILITY_RANK.F,
					RELIABILITY_RANK.SS,
				};
			}
			return mList;
		}
	}

	/// <summary>
	/// This is a separate array in its own cached field, in List's order minus NONE, so S comes
	/// first and SS last.
	/// </summary>
	private static RELIABILITY_RANK[] mListWithoutNone;
	public static RELIABILITY_RANK[] ListWithoutNone {
		get {
			if( mListWithoutNone == null ) {
				mListWithoutNone = new RELIABILITY_RANK[] {
					RELIABILITY_RANK.S,
					RELIABILITY_RANK.A,
					RELIABILITY_RANK.B,
					RELIABILITY_RANK.C,
					RELIABILITY_RANK.D,
					RELIABILITY_RANK.E,
					RELIABILITY_RANK.F,
					RELIABILITY_RANK.SS,
				};
			}
			return mListWithoutNone;
		}
	}
}
