/// <summary>
/// Converts SKILL_CLASS values to and from text. fromString matches the exact upper-case names
/// BATTER, PITCHER and COMMON, and extension methods render each value in four casings or as a
/// Japanese label. The obsolete int overloads cast the number and forward, so an int with no
/// matching case reaches each switch's default. Both lists are built on first read and cached.
/// </summary>
public static class CEnumSkillClass
{
	public const int _ERR_PARSE = -1;
	static SKILL_CLASS[] mList = null;
	static SKILL_CLASS[] mListWithoutNone;

	/// <summary>
	/// Case-sensitive: "PITCHER" returns PITCHER, matching what toUpper emits. "Pitcher" or null
	/// reaches default and returns (SKILL_CLASS)_ERR_PARSE.
	/// </summary>
	public static SKILL_CLASS fromString(string str)
	{
		switch(str)
		{
            case "BATTER": return SKILL_CLASS.BATTER;
            case "PITCHER": return SKILL_CLASS.PITCHER;
            case "COMMON": return SKILL_CLASS.COMMON;
			default: return (SKILL_CLASS)_ERR_PARSE;
		}
	}

	[System.Obsolete("Use toUpper( this SKILL_CLASS ) : string")]
	public static string toString(int val) { return toUpper(val); }

	public static string toUpperCamel(this SKILL_CLASS self)
	{
		switch(self)
		{
			case SKILL_CLASS.BATTER: return "Batter";
			case SKILL_CLASS.PITCHER: return "Pitcher";
			case SKILL_CLASS.COMMON: return "Common";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpperCamel( this SKILL_CLASS ) : string")]
	public static string toUpperCamel(int val) { return toUpperCamel((SKILL_CLASS)val); }

	public static string toLowerCamel(this SKILL_CLASS self)
	{
		switch(self)
		{
			case SKILL_CLASS.BATTER: return "batter";
			case SKILL_CLASS.PITCHER: return "pitcher";
			case SKILL_CLASS.COMMON: return "common";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toLowerCamel( this SKILL_CLASS ) : string")]
	public static string toLowerCamel(int val) { return toLowerCamel((SKILL_CLASS)val); }

	public static string toUpper(this SKILL_CLASS self)
	{
		switch(self)
		{
			case SKILL_CLASS.BATTER: return "BATTER";
			case SKILL_CLASS.PITCHER: return "PITCHER";
			case SKILL_CLASS.COMMON: return "COMMON";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpper( this SKILL_CLASS ) : string")]
	public static string toUpper(int val) { return toUpper((SKILL_CLASS)val); }

	/// <summary>
	/// Unmatched values give "_ERROR" here, where toLowerCamel and toUpper return an empty string.
	/// </summary>
	public static string toLower(this SKILL_CLASS self)
	{
		switch(self)
		{
			case SKILL_CLASS.BATTER: return "batter";
			case SKILL_CLASS.PITCHER: return "pitcher";
			case SKILL_CLASS.COMMON: return "common";
			default: return "_ERROR";
		}
	}
	[System.Obsolete("Use toLower( this SKILL_CLASS ) : string")]
	public static string toLower(int val) { return toLower((SKILL_CLASS)val); }

	/// <summary>
	/// Returns one Japanese label per listed value, and an empty string for anything else.
	/// </summary>
	public static string toComment(this SKILL_CLASS self)
	{
		switch(self)
		{
			case SKILL_CLASS.BATTER: return "打者専用スキル";
			case SKILL_CLASS.PITCHER: return "投手専用スキル";
			case SKILL_CLASS.COMMON: return "汎用";
			default: return string.Empty;
		}
	}
	public static SKILL_CLASS[] List
	{
		get
		{
			// Filled on first read and then shared. Every caller gets this one array, so writes
			// into it persist.
			if(mList == null)
			{
                mList = new SKILL_CLASS[]{ SKILL_CLASS.BATTER, SKILL_CLASS.PITCHER, SKILL_CLASS.COMMON, };
			}
			return mList;
		}
	}

	/// <summary>
	/// Holds the same three values as List, since none of them is NONE. It is still a separate
	/// array instance with its own cache.
	/// </summary>
	public static SKILL_CLASS[] ListWithoutNone
	{
		get
		{
			if(mListWithoutNone == null)
			{
                mListWithoutNone = new SKILL_CLASS[]{ SKILL_CLASS.BATTER, SKILL_CLASS.PITCHER, SKILL_CLASS.COMMON, };
			}
			return mListWithoutNone;
		}
	}
}
