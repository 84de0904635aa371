/// <summary>
/// Converts SKILL_TYPE values to and from text. fromString matches the exact upper-case names NONE,
/// PARAM, TENSION and STAMINA, and extension methods render each of the four values in four casings
/// or as a Japanese label. The obsolete int overloads cast and forward to the extension methods.
/// List and ListWithoutNone create their arrays on first access and return the cached instance on
/// every later call.
/// </summary>
public static class CEnumSkillType
{
	public const int _ERR_PARSE = -1;
	static SKILL_TYPE[] mList = null;
	static SKILL_TYPE[] mListWithoutNone;

	/// <summary>
	/// Exact, case-sensitive match. "TENSION" returns TENSION, while "Tension", an empty string or
	/// null falls to default and gives (SKILL_TYPE)_ERR_PARSE.
	/// </summary>
	public static SKILL_TYPE fromString(string str)
	{
		switch(str)
		{
            case "NONE": return SKILL_TYPE.NONE;
            case "PARAM": return SKILL_TYPE.PARAM;
            case "TENSION": return SKILL_TYPE.TENSION;
            case "STAMINA": return SKILL_TYPE.STAMINA;
			default: return (SKILL_TYPE)_ERR_PARSE;
		}
	}

	/// <summary>
	/// Routes through the int toUpper, which casts to SKILL_TYPE, so toString(n) equals
	/// ((SKILL_TYPE)n).toUpper().
	/// </summary>
	[System.Obsolete("Use toUpper( this SKILL_TYPE ) : string")]
	public static string toString(int val) { return toUpper(val); }

	public static string toUpperCamel(this SKILL_TYPE self)
	{
		switch(self)
		{
			case SKILL_TYPE.NONE: return "None";
			case SKILL_TYPE.PARAM: return "Param";
			case SKILL_TYPE.TENSION: return "Tension";
			case SKILL_TYPE.STAMINA: return "Stamina";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpperCamel( this SKILL_TYPE ) : string")]
	public static string toUpperCamel(int val) { return toUpperCamel((SKILL_TYPE)val); }

	public static string toLowerCamel(this SKILL_TYPE self)
	{
		switch(self)
		{
			case SKILL_TYPE.NONE: return "none";
			case SKILL_TYPE.PARAM: return "param";
			case SKILL_TYPE.TENSION: return "tension";
			case SKILL_TYPE.STAMINA: return "stamina";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toLowerCamel( this SKILL_TYPE ) : string")]
	public static string toLowerCamel(int val) { return toLowerCamel((SKILL_TYPE)val); }

	public static string toUpper(this SKILL_TYPE self)
	{
		switch(self)
		{
			case SKILL_TYPE.NONE: return "NONE";
			case SKILL_TYPE.PARAM: return "PARAM";
			case SKILL_TYPE.TENSION: return "TENSION";
			case SKILL_TYPE.STAMINA: return "STAMINA";
			default: return string.Empty;
		}
	}
	[System.Obsolete("Use toUpper( this SKILL_TYPE ) : string")]
	public static string toUpper(int val) { return toUpper((SKILL_TYPE)val); }

	/// <summary>
	/// Same output as toLowerCamel for the four listed values. An unmatched value returns "_ERROR"
	/// rather than an empty string.
	/// </summary>
	public static string toLower(this SKILL_TYPE self)
	{
		switch(self)
		{
			case SKILL_TYPE.NONE: return "none";
			case SKILL_TYPE.PARAM: return "param";
			case SKILL_TYPE.TENSION: return "tension";
			case SKILL_TYPE.STAMINA: return "stamina";
			default: return "_ERROR";
		}
	}
	[System.Obsolete("Use toLower( this SKILL_TYPE ) : string")]
	public static string toLower(int val) { return toLower((SKILL_TYPE)val); }

	/// <summary>
	/// Japanese label for each listed value. Values with no case return an empty string.
	/// </summary>
	public static string toComment(this SKILL_TYPE self)
	{
		switch(self)
		{
			case SKILL_TYPE.NONE: return "無し";
			case SKILL_TYPE.PARAM: return "パラメータ";
			case SKILL_TYPE.TENSION: return "調子";
			case SKILL_TYPE.STAMINA: return "スタミナ";
			default: return string.Empty;
		}
	}
	public static SKILL_TYPE[] List
	{
		get
		{
			// Created on first read only. The returned array is shared, so changes a caller makes
			// to it are seen by all later callers.
			if(mList == null)
			{
                mList = new SKILL_TYPE[]{ SKILL_TYPE.NONE, SKILL_TYPE.PARAM, SKILL_TYPE.TENSION, SKILL_TYPE.STAMINA, };
			}
			return mList;
		}
	}

	/// <summary>
	/// The three values other than NONE, in List's order, cached separately from List.
	/// </summary>
	public static SKILL_TYPE[] ListWithoutNone
	{
		get
		{
			if(mListWithoutNone == null)
			{
                mListWithoutNone = new SKILL_TYPE[]{ SKILL_TYPE.PARAM, SKILL_TYPE.TENSION, SKILL_TYPE.STAMINA, };
			}
			return mListWithoutNone;
		}
	}
}
