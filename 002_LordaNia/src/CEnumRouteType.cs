/*
 * Translates ROUTE_TYPE values to and from strings and exposes cached member arrays. fromString is
 * the inverse of toUpper for the three members NONE, GACHA and DRAFT; any other text gives the
 * _ERR_PARSE value cast to ROUTE_TYPE. The formatters switch on each member and return
 * string.Empty for unknown values, except toLower, which returns "_ERROR". The obsolete int
 * overloads cast their argument and forward to these formatters.
 */
using System;

public static class CEnumRouteType
{
  /// <summary>
  /// fromString returns this, as a ROUTE_TYPE, when no name matches.
  /// </summary>
  public const int _ERR_PARSE = -1;

  private static ROUTE_TYPE[] mList = null;
  private static ROUTE_TYPE[] mListWithoutNone;

  /// <summary>
  /// Requires an exact, case-sensitive match, so "gacha" or a null string yields (ROUTE_TYPE)-1.
  /// </summary>
  public static ROUTE_TYPE fromString(string str)
  {
    switch (str)
    {
      case "NONE":
        return ROUTE_TYPE.NONE;
      case "GACHA":
        return ROUTE_TYPE.GACHA;
      case "DRAFT":
        return ROUTE_TYPE.DRAFT;
      default:
        return (ROUTE_TYPE) CEnumRouteType._ERR_PARSE;
    }
  }

  [Obsolete("Use toUpper( this ROUTE_TYPE ) : string")]
  public static string toString(int val)
  {
    // Forwards through the obsolete int toUpper, giving "GACHA" for the GACHA member's number and
    // string.Empty for a non-member.
    return CEnumRouteType.toUpper(val);
  }

  public static string toUpperCamel(this ROUTE_TYPE self)
  {
    switch (self)
    {
      case ROUTE_TYPE.NONE:
        return "None";
      case ROUTE_TYPE.GACHA:
        return "Gacha";
      case ROUTE_TYPE.DRAFT:
        return "Draft";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toUpperCamel( this ROUTE_TYPE ) : string")]
  public static string toUpperCamel(int val)
  {
    return CEnumRouteType.toUpperCamel((ROUTE_TYPE) val);
  }

  public static string toLowerCamel(this ROUTE_TYPE self)
  {
    switch (self)
    {
      case ROUTE_TYPE.NONE:
        return "none";
      case ROUTE_TYPE.GACHA:
        return "gacha";
      case ROUTE_TYPE.DRAFT:
        return "draft";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toLowerCamel( this ROUTE_TYPE ) : string")]
  public static string toLowerCamel(int val)
  {
    return CEnumRouteType.toLowerCamel((ROUTE_TYPE) val);
  }

  public static string toUpper(this ROUTE_TYPE self)
  {
    switch (self)
    {
      case ROUTE_TYPE.NONE:
        return "NONE";
      case ROUTE_TYPE.GACHA:
        return "GACHA";
      case ROUTE_TYPE.DRAFT:
        return "DRAFT";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toUpper( this ROUTE_TYPE ) : string")]
  public static string toUpper(int val)
  {
    // The cast accepts any int without an exception; numbers that are not members end up in the
    // default branch.
    return CEnumRouteType.toUpper((ROUTE_TYPE) val);
  }

  /// <summary>
  /// Unknown values give "_ERROR" here but string.Empty from the other formatters.
  /// </summary>
  public static string toLower(this ROUTE_TYPE self)
  {
    switch (self)
    {
      case ROUTE_TYPE.NONE:
        return "none";
      case ROUTE_TYPE.GACHA:
        return "gacha";
      case ROUTE_TYPE.DRAFT:
        return "draft";
      default:
        return "_ERROR";
    }
  }

  [Obsolete("Use toLower( this ROUTE_TYPE ) : string")]
  public static string toLower(int val)
  {
    return CEnumRouteType.toLower((ROUTE_TYPE) val);
  }

  /// <summary>
  /// Returns the Japanese label for display, or string.Empty for unknown values.
  /// </summary>
  public static string toComment(this ROUTE_TYPE self)
  {
    switch (self)
    {
      case ROUTE_TYPE.NONE:
        return "なし";
      case ROUTE_TYPE.GACHA:
        return "ガチャ";
      case ROUTE_TYPE.DRAFT:
        return "ドラフト";
      default:
        return string.Empty;
    }
  }

  public static ROUTE_TYPE[] List
  {
    get
    {
      // Built once on first read and then reused, so all callers receive the same array.
      if (CEnumRouteType.mList == null)
        CEnumRouteType.mList = new ROUTE_TYPE[3]
        {
          ROUTE_TYPE.NONE,
          ROUTE_TYPE.GACHA,
          ROUTE_TYPE.DRAFT
        };
      return CEnumRouteType.mList;
    }
  }

  public static ROUTE_TYPE[] ListWithoutNone
  {
    get
    {
      // Holds List without NONE: two entries, GACHA then DRAFT, cached separately.
      if (CEnumRouteType.mListWithoutNone == null)
        CEnumRouteType.mListWithoutNone = new ROUTE_TYPE[2]
        {
          ROUTE_TYPE.GACHA,
          ROUTE_TYPE.DRAFT
        };
      return CEnumRouteType.mListWithoutNone;
    }
  }
}
