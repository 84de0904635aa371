/*
 * Converts THROW_FORM_TYPE values to and from text, and offers cached arrays of its members.
 * Parsing with fromString accepts only the upper-case names returned by toUpper, so NONE, OVER,
 * SIDE and UNDER each survive a round trip. The remaining extension methods give camel case, lower
 * case and Japanese labels through per-member switches. The obsolete int overloads cast and
 * delegate to those switches. Unknown values produce string.Empty, except from toLower, which
 * produces "_ERROR".
 */
using System;

public static class CEnumThrowFormType
{
  /// <summary>
  /// fromString returns this value, cast to THROW_FORM_TYPE, when parsing fails; callers compare
  /// against it to detect unrecognised input.
  /// </summary>
  public const int _ERR_PARSE = -1;

  private static THROW_FORM_TYPE[] mList = null;
  private static THROW_FORM_TYPE[] mListWithoutNone;

  /// <summary>
  /// Case-sensitive exact match: "SIDE" parses, but "side", "Side" and null hit default and return
  /// (THROW_FORM_TYPE)-1.
  /// </summary>
  public static THROW_FORM_TYPE fromString(string str)
  {
    switch (str)
    {
      case "NONE":
        return THROW_FORM_TYPE.NONE;
      case "OVER":
        return THROW_FORM_TYPE.OVER;
      case "SIDE":
        return THROW_FORM_TYPE.SIDE;
      case "UNDER":
        return THROW_FORM_TYPE.UNDER;
      default:
        return (THROW_FORM_TYPE) CEnumThrowFormType._ERR_PARSE;
    }
  }

  [Obsolete("Use toUpper( this THROW_FORM_TYPE ) : string")]
  public static string toString(int val)
  {
    // Delegates to the obsolete int toUpper, so the result matches toUpper on the cast value,
    // including string.Empty for non-members.
    return CEnumThrowFormType.toUpper(val);
  }

  public static string toUpperCamel(this THROW_FORM_TYPE self)
  {
    switch (self)
    {
      case THROW_FORM_TYPE.NONE:
        return "None";
      case THROW_FORM_TYPE.OVER:
        return "Over";
      case THROW_FORM_TYPE.SIDE:
        return "Side";
      case THROW_FORM_TYPE.UNDER:
        return "Under";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toUpperCamel( this THROW_FORM_TYPE ) : string")]
  public static string toUpperCamel(int val)
  {
    // The int is cast without a range check, which C# allows, so a stray number returns
    // string.Empty instead of throwing.
    return CEnumThrowFormType.toUpperCamel((THROW_FORM_TYPE) val);
  }

  public static string toLowerCamel(this THROW_FORM_TYPE self)
  {
    switch (self)
    {
      case THROW_FORM_TYPE.NONE:
        return "none";
      case THROW_FORM_TYPE.OVER:
        return "over";
      case THROW_FORM_TYPE.SIDE:
        return "side";
      case THROW_FORM_TYPE.UNDER:
        return "under";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toLowerCamel( this THROW_FORM_TYPE ) : string")]
  public static string toLowerCamel(int val)
  {
    return CEnumThrowFormType.toLowerCamel((THROW_FORM_TYPE) val);
  }

  public static string toUpper(this THROW_FORM_TYPE self)
  {
    switch (self)
    {
      case THROW_FORM_TYPE.NONE:
        return "NONE";
      case THROW_FORM_TYPE.OVER:
        return "OVER";
      case THROW_FORM_TYPE.SIDE:
        return "SIDE";
      case THROW_FORM_TYPE.UNDER:
        return "UNDER";
      default:
        return string.Empty;
    }
  }

  [Obsolete("Use toUpper( this THROW_FORM_TYPE ) : string")]
  public static string toUpper(int val)
  {
    return CEnumThrowFormType.toUpper((THROW_FORM_TYPE) val);
  }

  /// <summary>
  /// Each member here is a single word, so the output matches toLowerCamel except for unknown
  /// values, which give "_ERROR" rather than string.Empty.
  /// </summary>
  public static string toLower(this THROW_FORM_TYPE self)
  {
    switch (self)
    {
      case THROW_FORM_TYPE.NONE:
        return "none";
      case THROW_FORM_TYPE.OVER:
        return "over";
      case THROW_FORM_TYPE.SIDE:
        return "side";
      case THROW_FORM_TYPE.UNDER:
        return "under";
      default:
        return "_ERROR";
    }
  }

  [Obsolete("Use toLower( this THROW_FORM_TYPE ) : string")]
  public static string toLower(int val)
  {
    return CEnumThrowFormType.toLower((THROW_FORM_TYPE) val);
  }

  /// <summary>
  /// Returns a Japanese display label, with string.Empty for anything outside the four members.
  /// </summary>
  public static string toComment(this THROW_FORM_TYPE self)
  {
    switch (self)
    {
      case THROW_FORM_TYPE.NONE:
        return "なし";
      case THROW_FORM_TYPE.OVER:
        return "オーバー";
      case THROW_FORM_TYPE.SIDE:
        return "サイド";
      case THROW_FORM_TYPE.UNDER:
        return "アンダー";
      default:
        return string.Empty;
    }
  }

  public static THROW_FORM_TYPE[] List
  {
    get
    {
      // Created on first use and kept, so every caller gets the same array object, and in-place
      // edits would change it for everyone.
      if (CEnumThrowFormType.mList == null)
        CEnumThrowFormType.mList = new THROW_FORM_TYPE[4]
        {
          THROW_FORM_TYPE.NONE,
          THROW_FORM_TYPE.OVER,
          THROW_FORM_TYPE.SIDE,
          THROW_FORM_TYPE.UNDER
        };
      return CEnumThrowFormType.mList;
    }
  }

  public static THROW_FORM_TYPE[] ListWithoutNone
  {
    get
    {
      // Lists the three members other than NONE in List's order, stored in a separate lazily built
      // array.
      if (CEnumThrowFormType.mListWithoutNone == null)
        CEnumThrowFormType.mListWithoutNone = new THROW_FORM_TYPE[3]
        {
          THROW_FORM_TYPE.OVER,
          THROW_FORM_TYPE.SIDE,
          THROW_FORM_TYPE.UNDER
        };
      return CEnumThrowFormType.mListWithoutNone;
    }
  }
}
