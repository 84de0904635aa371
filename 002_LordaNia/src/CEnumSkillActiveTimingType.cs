/// <summary>
/// Converts SKILL_ACTIVE_TIMING_TYPE values to and from text. fromString parses the exact
/// upper-case names, and extension methods render each value in four casings or as a Japanese label
/// from toComment. The obsolete int overloads cast and forward to those extension methods, so both
/// give the same text. List and ListWithoutNone build their arrays on first read and return that
/// same cached instance afterwards.
/// </summary>
public static class CEnumSkillActiveTimingType
{
	/// <summary>
	/// The value cast to the enum when parsing fails, so callers can compare a fromString result
	/// against it.
	/// </summary>
	public const int _ERR_PARSE = -1;
	static SKILL_ACTIVE_TIMING_TYPE[] mList = null;
	static SKILL_ACTIVE_TIMING_TYPE[] mListWithoutNone;

	/// <summary>
	/// Matching is exact and case-sensitive. "MATCH" returns MATCH, while "match" or a null string
	/// reaches default and yields (SKILL_ACTIVE_TIMING_TYPE)_ERR_PARSE. Each string toUpper
	/// produces parses back to the same value here.
	/// </summary>
	public static SKILL_ACTIVE_TIMING_TYPE fromString(string str)
	{
		switch(str)
		{
            case "NONE": return SKILL_ACTIVE_TIMING_TYPE.NONE;
            case "DASEKI": return SKILL_ACTIVE_TIMING_TYPE.DASEKI;
            case "MATCH": return SKILL_ACTIVE_TIMING_TYPE.MATCH;
			default: return (SKILL_ACTIVE_TIMING_TYPE)_ERR_PARSE;
		}
	}

	/// <summary>
	/// Forwards to the int overload of toUpper, which casts and forwards again to the extension
	/// toUpper.
	/// </summary>
	[System.Obsolete("Use toUpper( this SKILL_ACTIVE_TIMING_TYPE ) : string")]
	public static string toString(int val) { return toUpper(val); }

	public static string toUpperCamel(this SKILL_ACTIVE_TIMING_TYPE self)
	{
		switch(self)
		{
			case SKILL_ACTIVE_TIMING_TYPE.NONE: return "None";
			case SKILL_ACTIVE_TIMING_TYPE.DASEKI: return "Daseki";
			case SKILL_ACTIVE_TIMING_TYPE.MATCH: return "Match";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpperCamel( this SKILL_ACTIVE_TIMING_TYPE ) : string")]
	public static string toUpperCamel(int val) { return toUpperCamel((SKILL_ACTIVE_TIMING_TYPE)val); }

	public static string toLowerCamel(this SKILL_ACTIVE_TIMING_TYPE self)
	{
		switch(self)
		{
			case SKILL_ACTIVE_TIMING_TYPE.NONE: return "none";
			case SKILL_ACTIVE_TIMING_TYPE.DASEKI: return "daseki";
			case SKILL_ACTIVE_TIMING_TYPE.MATCH: return "match";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toLowerCamel( this SKILL_ACTIVE_TIMING_TYPE ) : string")]
	public static string toLowerCamel(int val) { return toLowerCamel((SKILL_ACTIVE_TIMING_TYPE)val); }

	public static string toUpper(this SKILL_ACTIVE_TIMING_TYPE self)
	{
		switch(self)
		{
			case SKILL_ACTIVE_TIMING_TYPE.NONE: return "NONE";
			case SKILL_ACTIVE_TIMING_TYPE.DASEKI: return "DASEKI";
			case SKILL_ACTIVE_TIMING_TYPE.MATCH: return "MATCH";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpper( this SKILL_ACTIVE_TIMING_TYPE ) : string")]
	public static string toUpper(int val) { return toUpper((SKILL_ACTIVE_TIMING_TYPE)val); }

	/// <summary>
	/// Gives the same text as toLowerCamel for the three listed values. Only an unmatched value
	/// differs, getting "_ERROR" instead of an empty string.
	/// </summary>
	public static string toLower(this SKILL_ACTIVE_TIMING_TYPE self)
	{
		switch(self)
		{
			case SKILL_ACTIVE_TIMING_TYPE.NONE: return "none";
			case SKILL_ACTIVE_TIMING_TYPE.DASEKI: return "daseki";
			case SKILL_ACTIVE_TIMING_TYPE.MATCH: return "match";
			default: return "_ERROR";
		}
	}
	[System.Obsolete("Use toLower( this SKILL_ACTIVE_TIMING_TYPE ) : string")]
	public static string toLower(int val) { return toLower((SKILL_ACTIVE_TIMING_TYPE)val); }

	public static string toComment(this SKILL_ACTIVE_TIMING_TYPE self)
	{
		switch(self)
		{
			case SKILL_ACTIVE_TIMING_TYPE.NONE: return "無し";
			case SKILL_ACTIVE_TIMING_TYPE.DASEKI: return "毎打席";
			case SKILL_ACTIVE_TIMING_TYPE.MATCH: return "試合前";
			default: return string.Empty;
		}
	}
	public static SKILL_ACTIVE_TIMING_TYPE[] List
	{
		get
		{
			// Built once, on first read. Later reads return this same array, so a caller that
			// writes into it changes what every later reader sees.
			if(mList == null)
			{
                mList = new SKILL_ACTIVE_TIMING_TYPE[]{ SKILL_ACTIVE_TIMING_TYPE.NONE, SKILL_ACTIVE_TIMING_TYPE.DASEKI, SKILL_ACTIVE_TIMING_TYPE.MATCH, };
			}
			return mList;
		}
	}

	/// <summary>
	/// Holds the same values as List with NONE dropped, in the same order and cached the same way.
	/// </summary>
	public static SKILL_ACTIVE_TIMING_TYPE[] ListWithoutNone
	{
		get
		{
			if(mListWithoutNone == null)
			{
                mListWithoutNone = new SKILL_ACTIVE_TIMING_TYPE[]{ SKILL_ACTIVE_TIMING_TYPE.DASEKI, SKILL_ACTIVE_TIMING_TYPE.MATCH, };
			}
			return mListWithoutNone;
		}
	}
}
