/*
 * Converts GROWTH_TYPE values to and from text, and provides cached arrays of its four members.
 * fromString accepts only the upper-case names that toUpper returns, so the two round-trip. The
 * casing variants and Japanese labels come from per-member switches whose default returns
 * string.Empty, except toLower, which returns "_ERROR". Each obsolete int overload casts its
 * argument and forwards to the extension method of the same name.
 */
using System;

public static class CEnumGrowthType
{
  /// <summary>
  /// fromString returns this value, cast to GROWTH_TYPE, for text it does not recognise.
  /// </summary>
  public const int _ERR_PARSE = -1;

  private static GROWTH_TYPE[] mList = null;
  private static GROWTH_TYPE[] mListWithoutNone;

  /// <summary>
  /// Case-sensitive: "FAST" parses, while "fast", "Fast" and null all fall through to default and
  /// give (GROWTH_TYPE)-1.
  /// </summary>
  public static GROWTH_TYPE fromString(string str)
  {
    switch (str)
    {
      case "NONE":
        return GROWTH_TYPE.NONE;
      case "NORMAL":
        return GROWTH_TYPE.NORMAL;
      case "FAST":
        return GROWTH_TYPE.FAST;
      case "SLOW":
        return GROWTH_TYPE.SLOW;
      default:
        return (GROWTH_TYPE) CEnumGrowthType._ERR_PARSE;
    }
  }

  [Obsolete("Use toUpper( this GROWTH_TYPE ) : string")]
  public static string toString(int val)
  {
    // Routes through the obsolete int toUpper, so a number that is not a member yields
    // string.Empty.
    return CEnumGrowthType.toUpper(val);
  }

  public static string toUpperCamel(this GROWTH_TYPE self)
  {
    switch (self)
    {
      case GROWTH_TYPE.NONE:
        return "None";
      case GROWTH_TYPE.NORMAL:
        return "Normal";
      case GROWTH_TYPE.FAST:
        return "Fast";
      case GROWTH_TYPE.SLOW:
        return "Slow";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toUpperCamel( this GROWTH_TYPE ) : string")]
  public static string toUpperCamel(int val)
  {
    // Casting never throws for an out-of-range int; such values land in the default branch.
    return CEnumGrowthType.toUpperCamel((GROWTH_TYPE) val);
  }

  public static string toLowerCamel(this GROWTH_TYPE self)
  {
    switch (self)
    {
      case GROWTH_TYPE.NONE:
        return "none";
      case GROWTH_TYPE.NORMAL:
        return "normal";
      case GROWTH_TYPE.FAST:
        return "fast";
      case GROWTH_TYPE.SLOW:
        return "slow";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toLowerCamel( this GROWTH_TYPE ) : string")]
  public static string toLowerCamel(int val)
  {
    return CEnumGrowthType.toLowerCamel((GROWTH_TYPE) val);
  }

  public static string toUpper(this GROWTH_TYPE self)
  {
    switch (self)
    {
      case GROWTH_TYPE.NONE:
        return "NONE";
      case GROWTH_TYPE.NORMAL:
        return "NORMAL";
      case GROWTH_TYPE.FAST:
        return "FAST";
      case GROWTH_TYPE.SLOW:
        return "SLOW";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toUpper( this GROWTH_TYPE ) : string")]
  public static string toUpper(int val)
  {
    return CEnumGrowthType.toUpper((GROWTH_TYPE) val);
  }

  /// <summary>
  /// For these one-word names, toLower and toLowerCamel give identical text for every member. They
  /// differ only for unknown values: "_ERROR" here, string.Empty there.
  /// </summary>
  public static string toLower(this GROWTH_TYPE self)
  {
    switch (self)
    {
      case GROWTH_TYPE.NONE:
        return "none";
      case GROWTH_TYPE.NORMAL:
        return "normal";
      case GROWTH_TYPE.FAST:
        return "fast";
      case GROWTH_TYPE.SLOW:
        return "slow";
      default:
        return "_ERROR";
    }
  }

  [Obsolete("Use toLower( this GROWTH_TYPE ) : string")]
  public static string toLower(int val)
  {
    return CEnumGrowthType.toLower((GROWTH_TYPE) val);
  }

  /// <summary>
  /// Returns a Japanese display label, or string.Empty for values outside the four cases.
  /// </summary>
  public static string toComment(this GROWTH_TYPE self)
  {
    switch (self)
    {
      case GROWTH_TYPE.NONE:
        return "なし";
      case GROWTH_TYPE.NORMAL:
        return "普通";
      case GROWTH_TYPE.FAST:
        return "早熟";
      case GROWTH_TYPE.SLOW:
        return "晩成";
      default:
        return string.Empty;
    }
  }

  public static GROWTH_TYPE[] List
  {
    get
    {
      // Built lazily and cached, so callers share one array, and a change made through one caller
      // is visible to the rest.
      if (CEnumGrowthType.mList == null)
        CEnumGrowthType.mList = new GROWTH_TYPE[4]
        {
          GROWTH_TYPE.NONE,
          GROWTH_TYPE.NORMAL,
          GROWTH_TYPE.FAST,
          GROWTH_TYPE.SLOW
        };
      return CEnumGrowthType.mList;
    }
  }

  public static GROWTH_TYPE[] ListWithoutNone
  {
    get
    {
      // Uses the same order as List with NONE dropped, held in its own cached array of three.
      if (CEnumGrowthType.mListWithoutNone == null)
        CEnumGrowthType.mListWithoutNone = new GROWTH_TYPE[3]
        {
          GROWTH_TYPE.NORMAL,
          GROWTH_TYPE.FAST,
          GROWTH_TYPE.SLOW
        };
      return CEnumGrowthType.mListWithoutNone;
    }
  }
}
